/*
 * Holds one persisted record (an integer key, two text fields, two timestamps and a list of Vin
 * objects) and lets Telerik OpenAccess track and load it. Each public property goes through a
 * static get/set pair. That pair either touches the private field directly or, once a state
 * manager and flags are attached, hands the read or write to the manager so it can load the value
 * or record the change. The static constructor registers the six private fields with the
 * OpenAccess registry by reflection, and slots 0 to 5 in every accessor, in ReplaceField and in
 * ProvideField follow that registration order. The NewInstance overloads set the shared manager
 * and flags through ReplaceStateManager and then ReplaceFlags, in that order, before copying the
 * key.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using LogidsTools.BaseDeDonnees;
namespace CaldaRix.FluentModel
{
    public class VinOrigine : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// The static constructor looks up these private field names by string, so renaming one
        /// without changing its GetField call there makes that lookup return null.
        /// </summary>
        private int _idOrigine;
        private string _intitule;
        private string _note;
        private System.DateTime _creation;
        private System.DateTime _lastUpdate;
        /// <summary>
        /// Reads come straight from the field because its getter ignores the state manager; writes
        /// go through the manager whenever one is attached.
        /// </summary>
        public virtual int IdOrigine
        {
            get
            {
                return OpenAccessEnhancedGet_idOrigine(this);
            }
            set
            {
                // Assigning the value already held raises no events and never reaches the state
                // manager, so nothing is recorded as changed.
                if (OpenAccessEnhancedGet_idOrigine(this) != value)
                {
                    OnPropertyChanging("IdOrigine");
                    OpenAccessEnhancedSet_idOrigine(this, value);
                    OnPropertyChanged("IdOrigine");
                }
            }
        }
        /// <summary>
        /// The string != operator compares by value, so an equal but distinct string counts as no
        /// change, while null and an empty string count as different values.
        /// </summary>
        public virtual string Intitule
        {
            get
            {
                return OpenAccessEnhancedGet_intitule(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_intitule(this) != value)
                {
                    OnPropertyChanging("Intitule");
                    OpenAccessEnhancedSet_intitule(this, value);
                    OnPropertyChanged("Intitule");
                }
            }
        }
        public virtual string Note
        {
            get
            {
                return OpenAccessEnhancedGet_note(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_note(this) != value)
                {
                    OnPropertyChanging("Note");
                    OpenAccessEnhancedSet_note(this, value);
                    OnPropertyChanged("Note");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so a new value that differs just in its Kind
        /// counts as unchanged and is not written.
        /// </summary>
        public virtual System.DateTime Creation
        {
            get
            {
                return OpenAccessEnhancedGet_creation(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_creation(this) != value)
                {
                    OnPropertyChanging("Creation");
                    OpenAccessEnhancedSet_creation(this, value);
                    OnPropertyChanged("Creation");
                }
            }
        }
        public virtual System.DateTime LastUpdate
        {
            get
            {
                return OpenAccessEnhancedGet_lastUpdate(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_lastUpdate(this) != value)
                {
                    OnPropertyChanging("LastUpdate");
                    OpenAccessEnhancedSet_lastUpdate(this, value);
                    OnPropertyChanged("LastUpdate");
                }
            }
        }
        /// <summary>
        /// There is no setter, so callers edit the contents of the returned list. The list
        /// reference itself is replaced only through OpenAccessEnhancedSet_vins or
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        public virtual System.Collections.Generic.IList<Vin> Vins
        {
            get
            {
                return OpenAccessEnhancedGet_vins(this);
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before the write, so handlers still read the old value through the property.
        /// </summary>
        protected virtual void OnPropertyChanging(System.String propertyName)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after the write, so handlers read the new value through the property.
        /// </summary>
        protected virtual void OnPropertyChanged(System.String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Starts as an empty list, so Vins is not null on an object with no state manager; for a
        /// managed object the manager can later swap this reference through ReplaceField.
        /// </summary>
        private System.Collections.Generic.IList<Vin> _vins = new System.Collections.Generic.List<Vin>();
        /// <summary>
        /// Also used by the registry factory and by both NewInstance overloads. It leaves the
        /// manager null and the flags zero, so every accessor uses the plain fields until a manager
        /// is attached.
        /// </summary>
        public VinOrigine()
        {
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new CaldaRix.FluentModel.VinOrigine();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VinOrigine()
        {
            // Six slots, matching the six entries registered below and the count returned by
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 6;
            // Entries are in alphabetical order of field name (_creation, _idOrigine, _intitule,
            // _lastUpdate, _note, _vins), which is also the order of slots 0 to 5 used by every
            // accessor. Adding a field therefore means renumbering slots everywhere. The IdOrigine
            // entry is the only one whose first flag is true, and Vins is the only one with all
            // three flags false.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[]{new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_creation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Creation"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_idOrigine", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "IdOrigine"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_intitule", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Intitule"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_lastUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LastUpdate"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_note", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Note"), new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinOrigine).GetField("_vins", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Vins")};
            // Null, so no persistent parent type is registered for this class.
            global::System.Type persistentBaseType = null;
            // The identity is a single int, matching the IntIdentity casts and constructions in
            // the key methods further down.
            global::System.Type OID_Type = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::CaldaRix.FluentModel.VinOrigine), OID_Type, registryFields, persistentBaseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedInheritedFieldCount;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override System.Boolean OpenAccessEnhancedIsPersistent()
        {
            // The cast to object forces a reference comparison, so any == overload on StateManager
            // is not used.
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override System.Boolean OpenAccessEnhancedIsTransactional()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override System.Boolean OpenAccessEnhancedIsNew()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override System.Boolean OpenAccessEnhancedIsDirty(System.String fieldName)
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override System.Boolean OpenAccessEnhancedIsDeleted()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(System.String fieldName)
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static global::System.DateTime OpenAccessEnhancedGet_creation(CaldaRix.FluentModel.VinOrigine owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    // With the inherited count at zero this is slot 0, the _creation entry
                    // registered first.
                    int fieldIndex = (0 + OpenAccessEnhancedInheritedFieldCount);
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<System.DateTime>(owner, fieldIndex, owner._creation);
                    }
                }
            }
            return owner._creation;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static void OpenAccessEnhancedSet_creation(CaldaRix.FluentModel.VinOrigine owner, global::System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    manager.SetField<System.DateTime>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._creation, value);
                    return;
                }
            }
            owner._creation = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_idOrigine(CaldaRix.FluentModel.VinOrigine owner)
        {
            return owner._idOrigine;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idOrigine(CaldaRix.FluentModel.VinOrigine owner, global::System.Int32 value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null )
            {
                manager.SetField<System.Int32>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._idOrigine, value);
                return;
            }
            owner._idOrigine = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static global::System.String OpenAccessEnhancedGet_intitule(CaldaRix.FluentModel.VinOrigine owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    int fieldIndex = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetStringField(owner, fieldIndex, owner._intitule);
                    }
                }
            }
            return owner._intitule;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static void OpenAccessEnhancedSet_intitule(CaldaRix.FluentModel.VinOrigine owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    manager.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._intitule, value);
                    return;
                }
            }
            owner._intitule = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static global::System.DateTime OpenAccessEnhancedGet_lastUpdate(CaldaRix.FluentModel.VinOrigine owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    int fieldIndex = (3 + OpenAccessEnhancedInheritedFieldCount);
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetField<System.DateTime>(owner, fieldIndex, owner._lastUpdate);
                    }
                }
            }
            return owner._lastUpdate;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static void OpenAccessEnhancedSet_lastUpdate(CaldaRix.FluentModel.VinOrigine owner, global::System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    manager.SetField<System.DateTime>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._lastUpdate, value);
                    return;
                }
            }
            owner._lastUpdate = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static global::System.String OpenAccessEnhancedGet_note(CaldaRix.FluentModel.VinOrigine owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    int fieldIndex = (4 + OpenAccessEnhancedInheritedFieldCount);
                    if (!manager.IsLoaded(owner, fieldIndex))
                    {
                        return manager.GetStringField(owner, fieldIndex, owner._note);
                    }
                }
            }
            return owner._note;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static void OpenAccessEnhancedSet_note(CaldaRix.FluentModel.VinOrigine owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
                if (manager != null )
                {
                    manager.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._note, value);
                    return;
                }
            }
            owner._note = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static global::System.Collections.Generic.IList<CaldaRix.FluentModel.Vin> OpenAccessEnhancedGet_vins(CaldaRix.FluentModel.VinOrigine owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null )
            {
                int fieldIndex = (5 + OpenAccessEnhancedInheritedFieldCount);
                if (!manager.IsLoaded(owner, fieldIndex))
                {
                    return (global::System.Collections.Generic.IList<CaldaRix.FluentModel.Vin>)manager.GetObjectField(owner, fieldIndex, owner._vins);
                }
            }
            return owner._vins;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2109")]
        public static void OpenAccessEnhancedSet_vins(CaldaRix.FluentModel.VinOrigine owner, global::System.Collections.Generic.IList<CaldaRix.FluentModel.Vin> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager manager = owner.OpenAccessEnhancedStateManager;
            if (manager != null )
            {
                manager.SetObjectField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._vins, value);
                return;
            }
            owner._vins = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if ((object) OpenAccessEnhancedStateManager != null )
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(System.Int32 fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case (0):
                    {
                        _creation = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                case (1):
                    {
                        _idOrigine = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                        break;
                    }
                case (2):
                    {
                        _intitule = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case (3):
                    {
                        _lastUpdate = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                        break;
                    }
                case (4):
                    {
                        _note = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        break;
                    }
                case (5):
                    {
                        _vins = (global::System.Collections.Generic.IList<CaldaRix.FluentModel.Vin>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        break;
                    }
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(System.Int32 fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case (0):
                    {
                        OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _creation);
                        break;
                    }
                case (1):
                    {
                        OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _idOrigine);
                        break;
                    }
                case (2):
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _intitule);
                        break;
                    }
                case (3):
                    {
                        OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _lastUpdate);
                        break;
                    }
                case (4):
                    {
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _note);
                        break;
                    }
                case (5):
                    {
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _vins);
                        break;
                    }
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly System.Int32 OpenAccessEnhancedSlotCount;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected System.Int16 OpenAccessEnhancedFlags;
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            if ((object) OpenAccessEnhancedStateManager == null )
            {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(System.Int32[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i += 1)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(System.Int32[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i += 1)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGetManagedFieldCount()
        {
            return 6 + OpenAccessEnhancedInheritedFieldCount;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            Telerik.OpenAccess.RT.OID.IntIdentity castId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            this._idOrigine = (System.Int32)castId.getKey();
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CaldaRix.FluentModel.VinOrigine), this._idOrigine);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(String idString)
        {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CaldaRix.FluentModel.VinOrigine), idString);
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            global::CaldaRix.FluentModel.VinOrigine res = new global::CaldaRix.FluentModel.VinOrigine();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            res.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return res;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::CaldaRix.FluentModel.VinOrigine res = new global::CaldaRix.FluentModel.VinOrigine();
            res.OpenAccessEnhancedReplaceStateManager(stateManager);
            res.OpenAccessEnhancedReplaceFlags();
            return res;
        }
    }
}
