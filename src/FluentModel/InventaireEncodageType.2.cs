/*
 * Holds a persistent InventaireEncodageType entity for Telerik OpenAccess, made of an int key, a
 * string Nom, a bool Actif and a list of InventaireEncodage objects. Each public property reads
 * and writes through a static OpenAccessEnhancedGet_ or OpenAccessEnhancedSet_ helper. A helper
 * hands the work to the attached StateManager when there is one, and otherwise uses the private
 * field directly. The static constructor registers the four fields by slot number: 0 Actif, 1 ID,
 * 2 the list and 3 Nom. The state manager then moves data in and out through ReplaceField and
 * ProvideField using those same numbers, so the registry array, the helpers and both switches must
 * keep one slot order.
 */
namespace CaldaRix.FluentModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Reflection;
    using LogidsTools.BaseDeDonnees;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

    public class InventaireEncodageType : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        private int _iD;
        private string _nom;
        private bool _actif;

        /// <summary>
        /// Offset added to each local slot number to form the field number the state manager uses.
        /// No persistent base type is registered and nothing here assigns it, so it keeps its
        /// default of zero. Nom is therefore field 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null while the object is not attached to a manager, and then every helper falls back to
        /// the plain fields. Marked NonSerialized, so a deserialized copy starts detached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Copied from the manager by OpenAccessEnhancedReplaceFlags. The Actif and Nom getters
        /// consult the manager only when this is positive, and their setters only when it is
        /// nonzero.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 4 in the static constructor, matching the registry array and
        /// OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        #region Properties
        public virtual int ID
        {
            get
            {
                // The key getter returns _iD with no load check, because _iD is filled from the
                // object id by OpenAccessEnhancedCopyKeyFieldsFromObjectId.
                return OpenAccessEnhancedGet_iD(this);
            }
            set
            {
                // The old value is read through the getter, which may ask the manager for the
                // field if it is not loaded. Events fire only on a real change.
                if (OpenAccessEnhancedGet_iD(this) != value)
                {
                    OnPropertyChanging("ID");
                    OpenAccessEnhancedSet_iD(this, value);
                    OnPropertyChanged("ID");
                }
            }
        }

        public virtual string Nom
        {
            get
            {
                return OpenAccessEnhancedGet_nom(this);
            }
            set
            {
                // String != compares by value, so assigning an equal string, or null over null,
                // raises no events.
                if (OpenAccessEnhancedGet_nom(this) != value)
                {
                    OnPropertyChanging("Nom");
                    OpenAccessEnhancedSet_nom(this, value);
                    OnPropertyChanged("Nom");
                }
            }
        }

        public virtual bool Actif
        {
            get
            {
                return OpenAccessEnhancedGet_actif(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_actif(this) != value)
                {
                    OnPropertyChanging("Actif");
                    OpenAccessEnhancedSet_actif(this, value);
                    OnPropertyChanged("Actif");
                }
            }
        }

        /// <summary>
        /// There is no public setter, so callers change the returned list's contents. The list
        /// object itself is replaced only through OpenAccessEnhancedSet_inventaireEncodages or
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        public virtual IList<InventaireEncodage> InventaireEncodages
        {
            get
            {
                return OpenAccessEnhancedGet_inventaireEncodages(this);
            }
        }
        #endregion

        #region Events
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before the new value is stored, so handlers still read the old value. It is
        /// virtual, so subclasses can add behaviour.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after the store, so handlers reading the property see the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Navigation properties
        /// <summary>
        /// Starts as an empty list, so a detached object returns an empty collection rather than
        /// null. The initializer also runs for instances built in OpenAccessEnhancedNewInstance.
        /// </summary>
        private IList<InventaireEncodage> _inventaireEncodages = new List<InventaireEncodage>();
        #endregion

        /// <summary>
        /// The parameterless constructor is what OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads call.
        /// </summary>
        public InventaireEncodageType()
        {
        }

        #region Persistence
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsPersistent()
        {
            // Each state query below answers false or null when no manager is attached. A freshly
            // constructed object reports not persistent, not new, not dirty and not deleted.
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // On a detached object, marking a field dirty silently does nothing.
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGet_actif(InventaireEncodageType owner)
        {
            // With flags zero or negative the raw field is returned, even when a manager is
            // attached.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Actif is local slot 0. With a zero offset, its field number is 0.
                    int fieldNumber = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // Only a field the manager reports as not loaded is fetched. The current field
                    // value is passed along as the fallback.
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetField<bool>(owner, fieldNumber, owner._actif);
                    }
                }
            }
            return owner._actif;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_actif(InventaireEncodageType owner, bool value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // The manager receives the old and new values, and the method returns without
                    // writing _actif itself.
                    stateManager.SetField<bool>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._actif, value);
                    return;
                }
            }
            owner._actif = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_iD(InventaireEncodageType owner)
        {
            return owner._iD;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iD(InventaireEncodageType owner, int value)
        {
            // Unlike the Actif and Nom setters, the key setter ignores the flags, so any attached
            // manager is told of a key change.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._iD, value);
                return;
            }
            owner._iD = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<InventaireEncodage> OpenAccessEnhancedGet_inventaireEncodages(InventaireEncodageType owner)
        {
            // The list getter also ignores the flags and checks only whether slot 2 is loaded.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldNumber = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldNumber))
                {
                    return (IList<InventaireEncodage>)stateManager.GetObjectField(owner, fieldNumber, owner._inventaireEncodages);
                }
            }
            return owner._inventaireEncodages;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_inventaireEncodages(InventaireEncodageType owner, IList<InventaireEncodage> value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Hands both the current list and the replacement to the manager instead of
                // storing the replacement directly.
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._inventaireEncodages, value);
                return;
            }
            owner._inventaireEncodages = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nom(InventaireEncodageType owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    int fieldNumber = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldNumber))
                    {
                        return stateManager.GetStringField(owner, fieldNumber, owner._nom);
                    }
                }
            }
            return owner._nom;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nom(InventaireEncodageType owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._nom, value);
                    return;
                }
            }
            owner._nom = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // An existing manager decides, through ReplacingStateManager, which manager takes
            // over. Only a detached object takes the argument as given.
            if (OpenAccessEnhancedStateManager != null)
            {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Converts the manager's field number back to a local slot. For example, field 3 with
            // a zero offset selects case 3 and loads _nom.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    _actif = OpenAccessEnhancedStateManager.ReplacingField<bool>(this, fieldNumber);
                    return;
                case 1:
                    _iD = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    _inventaireEncodages = (IList<InventaireEncodage>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3:
                    _nom = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    // Any number outside slots 0 to 3 throws MemberAccessException.
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: the current value of the chosen slot
            // is pushed to the manager.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField<bool>(this, fieldNumber, _actif);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _iD);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _inventaireEncodages);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nom);
                    return;
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // A detached object has nothing to prepare, so serialization proceeds on the plain
            // fields.
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Needs a manager, which is why both OpenAccessEnhancedNewInstance overloads attach
            // one before calling this.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Fields are replaced in array order, and an empty array does nothing. An invalid
            // number throws partway through, leaving the earlier slots already replaced.
            for (int index = 0; index < fieldNumbers.Length; index++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[index]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same ordering and failure behaviour as OpenAccessEnhancedReplaceFields, in the
            // providing direction.
            for (int index = 0; index < fieldNumbers.Length; index++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[index]);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Factory handed to the registry so OpenAccess can create instances of this type.
            return new InventaireEncodageType();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static InventaireEncodageType()
        {
            // Four managed slots, the same count used by the fields array and
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 4;
            PersistentClassesRegistry.RegistryFieldInfo[] fields = new PersistentClassesRegistry.RegistryFieldInfo[4];
            // The array index is the slot number. Each entry looks up a private field by its name
            // string, so renaming a field without updating the string makes GetField return null.
            fields[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InventaireEncodageType).GetField("_actif", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Actif");
            fields[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InventaireEncodageType).GetField("_iD", BindingFlags.NonPublic | BindingFlags.Instance), true, false, false, "ID");
            fields[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InventaireEncodageType).GetField("_inventaireEncodages", BindingFlags.NonPublic | BindingFlags.Instance), false, false, false, "InventaireEncodages");
            fields[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(InventaireEncodageType).GetField("_nom", BindingFlags.NonPublic | BindingFlags.Instance), false, true, false, "Nom");
            // No persistent base type, and identity is a single int key held in IntIdentity.
            Type baseType = null;
            Type identityType = typeof(IntIdentity);
            PersistentClassesRegistry.RegisterType(typeof(InventaireEncodageType), identityType, fields, baseType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Four local slots plus the inherited offset. With a zero offset this returns 4.
            return 4 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            // Always throws, because the key moves the other way here: identities are built from
            // _iD by OpenAccessEnhancedNewObjectIdInstance.
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            // Any id that is not an IntIdentity fails the cast with InvalidCastException.
            IntIdentity identity = (IntIdentity)id;
            // Writes _iD directly, bypassing the setter, so no events fire and the manager is not
            // told of the change.
            _iD = identity.getKey();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the identity from the current key. An _iD of 42 yields an IntIdentity for
            // this type with key 42.
            return new IntIdentity(typeof(InventaireEncodageType), _iD);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // How the string becomes a key is left to the IntIdentity constructor.
            return new IntIdentity(typeof(InventaireEncodageType), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            // The steps must run in this order: manager first, because ReplaceFlags returns early
            // without one, then flags, then the key taken from the id.
            InventaireEncodageType instance = new InventaireEncodageType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same as the overload above but without an id, so _iD stays 0 until it is set or
            // replaced.
            InventaireEncodageType instance = new InventaireEncodageType();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        #endregion
    }
}
