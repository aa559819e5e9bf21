// Stand-in for LogidsTools (the maker's helper library, not available here): the base class of
// the entities. Its OpenAccessEnhanced* members are what the woven entity code (FluentModel/*.2.cs)
// overrides; no state manager is ever attached, so the defaults do nothing. Every entity is a
// PersistenceCapable through it (Facture.2.cs returns `this` as one without naming the interface).
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace LogidsTools.BaseDeDonnees
{
    public class EntitiesModelBaseClass : PersistenceCapable
    {
        public virtual bool OpenAccessEnhancedIsPersistent() { return false; }
        public virtual bool OpenAccessEnhancedIsTransactional() { return false; }
        public virtual bool OpenAccessEnhancedIsNew() { return false; }
        public virtual bool OpenAccessEnhancedIsDirty(string fieldName) { return false; }
        public virtual bool OpenAccessEnhancedIsDeleted() { return false; }
        public virtual void OpenAccessEnhancedMakeDirty(string fieldName) { }
        public virtual IPersistenceManager OpenAccessEnhancedGetPersistenceManager() { return null; }
        public virtual IObjectId OpenAccessEnhancedGetObjectId() { return null; }
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager) { }
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) { }
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) { }
        public virtual void OpenAccessEnhancedPreSerialize() { }
        public virtual void OpenAccessEnhancedReplaceFlags() { }
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) { }
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) { }
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id) { }
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id) { }
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance() { return null; }
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) { return null; }
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager) { return null; }
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id) { return null; }
    }
}
