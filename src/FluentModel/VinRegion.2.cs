/*
 * Defines a persistent region entity whose five private fields are read and written through static
 * accessor pairs. Each accessor either touches the field directly or routes through an attached
 * Telerik OpenAccess state manager. The public properties call those accessors and raise
 * PropertyChanging before a write and PropertyChanged after it, only when the value differs. The
 * state manager, attached by OpenAccessEnhancedReplaceStateManager, and the flags it supplies
 * decide which route each access takes. Field numbers 0 to 4 tie together the accessors, the
 * ReplaceField and ProvideField switches and the registry built in the static constructor, and
 * identity is an IntIdentity keyed on _idRegion.
 */
namespace CaldaRix.FluentModel {
using System;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using LogidsTools.BaseDeDonnees;

    public class VinRegion : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    /// <summary>
    /// Backing fields; outside the static accessors they are written only when the state manager
    /// replaces a field or when the key is copied from an object id. _idRegion is field number 2
    /// and also the identity key.
    /// </summary>
    private int _idRegion;

    private string _nomRegion;

    private int _idOrigine;

    private System.DateTime _creation;

    private System.DateTime _lastUpdate;

    
        /// <summary>
        /// Offset added to every field number. It is private static readonly and never assigned
        /// here, so it stays 0 and local numbers equal absolute ones; for example, _lastUpdate is
        /// field 3 in both senses.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Set only through OpenAccessEnhancedReplaceStateManager. While it is null, every accessor
        /// reads and writes the backing fields directly, and the status queries return false or
        /// null.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Supplied by the state manager in OpenAccessEnhancedReplaceFlags. Getters consult the
        /// manager only when this is positive, setters whenever it is nonzero, so a negative value
        /// sends writes through the manager but keeps reads on the fields.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    /// <summary>
    /// Set to 5 in the static constructor, matching the number of managed fields.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        /// <summary>
        /// Reads come straight from _idRegion, but the setter goes through any attached state
        /// manager regardless of the flags.
        /// </summary>
        public virtual int IdRegion {
            get {
                return OpenAccessEnhancedGet_idRegion(this);
            }
            set {
                // Events fire only on a real change; assigning the current id again raises nothing
                // and makes no state manager call.
                if (OpenAccessEnhancedGet_idRegion(this) != value) {
                        this.OnPropertyChanging("IdRegion");
                        OpenAccessEnhancedSet_idRegion(this, value);
                    
                    this.OnPropertyChanged("IdRegion");
                }
            }
        }

        public virtual string NomRegion {
            get {
                return OpenAccessEnhancedGet_nomRegion(this);
            }
            set {
                // Uses string value equality, so an equal string with the same characters counts
                // as unchanged, while going from null to empty counts as a change.
                if (OpenAccessEnhancedGet_nomRegion(this) != value) {
                        this.OnPropertyChanging("NomRegion");
                        OpenAccessEnhancedSet_nomRegion(this, value);
                    
                    this.OnPropertyChanged("NomRegion");
                }
            }
        }

        public virtual int IdOrigine {
            get {
                return OpenAccessEnhancedGet_idOrigine(this);
            }
            set {
                if (OpenAccessEnhancedGet_idOrigine(this) != value) {
                        this.OnPropertyChanging("IdOrigine");
                        OpenAccessEnhancedSet_idOrigine(this, value);
                    
                    this.OnPropertyChanged("IdOrigine");
                }
            }
        }

        public virtual System.DateTime Creation {
            get {
                return OpenAccessEnhancedGet_creation(this);
            }
            set {
                // DateTime equality compares ticks only, so an equal instant with a different Kind
                // raises no events and stores nothing.
                if (OpenAccessEnhancedGet_creation(this) != value) {
                        this.OnPropertyChanging("Creation");
                        OpenAccessEnhancedSet_creation(this, value);
                    
                    this.OnPropertyChanged("Creation");
                }
            }
        }

        public virtual System.DateTime LastUpdate {
            get {
                return OpenAccessEnhancedGet_lastUpdate(this);
            }
            set {
                if (OpenAccessEnhancedGet_lastUpdate(this) != value) {
                        this.OnPropertyChanging("LastUpdate");
                        OpenAccessEnhancedSet_lastUpdate(this, value);
                    
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }
    /// <summary>
    /// Raised before the accessor writes, so handlers still read the old value through the
    /// property.
    /// </summary>
    protected virtual void OnPropertyChanging(string propertyName) {
        if (this.PropertyChanging != null) {
            this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }
    }

    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Raised after the write, so handlers read the new value.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName) {
        if (this.PropertyChanged != null) {
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    
        /// <summary>
        /// This parameterless constructor is also what OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads use to build instances.
        /// </summary>
        public VinRegion() {
        }


    
        /// <summary>
        /// This and the status queries below return false, or null for the reference-returning
        /// ones, when no state manager is attached; otherwise they delegate to the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        
        /// <summary>
        /// Without a state manager the call is silently ignored, so marking a detached object dirty
        /// has no effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        
        /// <summary>
        /// Field 0. When the flags are positive and a manager exists, the manager is asked for the
        /// value only if it reports the field as not loaded, and it receives the current _creation.
        /// In every other case the backing field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_creation(VinRegion owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (0
                                + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetField(owner, fieldNo, owner._creation);
                    }
                }
            }
            return owner._creation;
        }

        /// <summary>
        /// With nonzero flags and a manager attached, the manager gets the field number plus the
        /// old and new values, and the method returns without touching _creation. Otherwise the
        /// value is stored directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_creation(VinRegion owner, DateTime value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (0
                                    + OpenAccessEnhancedInheritedFieldCount), owner._creation, value);
                    return;
                }
            }
            owner._creation = value;
        }

        
        /// <summary>
        /// Field 1; follows the same loading rule as the Creation getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_idOrigine(VinRegion owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (1
                                + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetField(owner, fieldNo, owner._idOrigine);
                    }
                }
            }
            return owner._idOrigine;
        }

        /// <summary>
        /// Field 1; follows the same routing as the Creation setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idOrigine(VinRegion owner, int value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (1
                                    + OpenAccessEnhancedInheritedFieldCount), owner._idOrigine, value);
                    return;
                }
            }
            owner._idOrigine = value;
        }

        
        /// <summary>
        /// Key field 2 is always returned from memory, with no flag or loaded check. An instance
        /// built with an id gets it from OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_idRegion(VinRegion owner) {
            return owner._idRegion;
        }

        /// <summary>
        /// Unlike the other setters, this ignores the flags: any attached manager handles the
        /// write, so even with flags at 0 the manager sees key changes.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idRegion(VinRegion owner, int value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if ((stateManager != null)) {
                stateManager.SetField(owner, (2
                                + OpenAccessEnhancedInheritedFieldCount), owner._idRegion, value);
                return;
            }
            owner._idRegion = value;
        }

        
        /// <summary>
        /// Field 3; follows the same loading rule as the Creation getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_lastUpdate(VinRegion owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (3
                                + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetField(owner, fieldNo, owner._lastUpdate);
                    }
                }
            }
            return owner._lastUpdate;
        }

        /// <summary>
        /// Field 3; follows the same routing as the Creation setter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUpdate(VinRegion owner, DateTime value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetField(owner, (3
                                    + OpenAccessEnhancedInheritedFieldCount), owner._lastUpdate, value);
                    return;
                }
            }
            owner._lastUpdate = value;
        }

        
        /// <summary>
        /// Field 4. Strings use GetStringField rather than the generic GetField, but the loading
        /// rule is the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nomRegion(VinRegion owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    int fieldNo = (4
                                + OpenAccessEnhancedInheritedFieldCount);
                    if (!stateManager.IsLoaded(owner, fieldNo)) {
                        return stateManager.GetStringField(owner, fieldNo, owner._nomRegion);
                    }
                }
            }
            return owner._nomRegion;
        }

        /// <summary>
        /// Field 4; uses SetStringField with the same flag and manager checks as the other non-key
        /// setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nomRegion(VinRegion owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if ((stateManager != null)) {
                    stateManager.SetStringField(owner, (4
                                    + OpenAccessEnhancedInheritedFieldCount), owner._nomRegion, value);
                    return;
                }
            }
            owner._nomRegion = value;
        }


    /// <summary>
    /// When a manager is already attached, the current one decides what gets attached by returning
    /// it from ReplacingStateManager. A first attach simply stores the argument.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((this.OpenAccessEnhancedStateManager != null)) {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }


        /// <summary>
        /// Loads a value from the manager into the backing field chosen by fieldNumber minus the
        /// inherited offset; for example, fieldNumber 4 gives case 4 and fills _nomRegion. Numbers
        /// outside 0 to 4 throw MemberAccessException. The manager is dereferenced without a check,
        /// so one must be attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    _creation = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 1:
                    _idOrigine = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    _idRegion = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 3:
                    _lastUpdate = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 4:
                    _nomRegion = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }


        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current backing value for the given
        /// number to the manager, using the same numbering and throwing the same exception for
        /// unknown numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._creation);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idOrigine);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idRegion);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._lastUpdate);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nomRegion);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }


    /// <summary>
    /// Does nothing when detached; otherwise lets the state manager handle this object before
    /// serialization.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }


    /// <summary>
    /// Refreshes the flags from the manager. With no manager they keep their current value, 0 for a
    /// new instance, so all accessors stay direct.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags() {
            if ((this.OpenAccessEnhancedStateManager == null)) {
                return;
            }
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        
        /// <summary>
        /// Replaces fields one by one in array order. An empty array does nothing, and an invalid
        /// number throws after the earlier entries have already been replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }


        /// <summary>
        /// Provides fields one by one in array order, with the same empty-array and invalid-number
        /// behavior as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }


        /// <summary>
        /// Factory passed to the registry as the CreateInstance delegate in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            VinRegion instance = new VinRegion();
            return instance;
        }

        
        /// <summary>
        /// Runs once per type and sets the slot count before registering. Each registry index must
        /// equal the field number used by the accessors and the switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VinRegion() {
            OpenAccessEnhancedSlotCount = 5;
            // Each entry pairs a private instance field, found by reflection, with its property
            // name, from index 0 for _creation to index 4 for _nomRegion.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = ((Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[])(new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5]));
            registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinRegion).GetField("_creation", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))))
                        , false, true, false, "Creation");
            registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinRegion).GetField("_idOrigine", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))))
                        , false, true, false, "IdOrigine");
            // Only the _idRegion entry has its first flag true and its second false; every other
            // entry is false, true, false.
            registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinRegion).GetField("_idRegion", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))))
                        , true, false, false, "IdRegion");
            registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinRegion).GetField("_lastUpdate", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))))
                        , false, true, false, "LastUpdate");
            registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinRegion).GetField("_nomRegion", ((System.Reflection.BindingFlags)(((System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)))))
                        , false, true, false, "NomRegion");
            // No separate key type is given; identity uses IntIdentity, which matches the casts
            // and constructors in the object id methods below.
            System.Type keyType = null;
            System.Type type = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VinRegion), type, registryFieldInfo, keyType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        
        /// <summary>
        /// Returns 5 plus the inherited offset, which is 5 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (5 + OpenAccessEnhancedInheritedFieldCount);
        }

        
        /// <summary>
        /// Always throws; this class copies key data only from an object id into the object, never
        /// the other way.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        
        /// <summary>
        /// Casting to IntIdentity means any other id type throws InvalidCastException, and a null
        /// id throws at getKey. The key goes straight into _idRegion, bypassing the setter, its
        /// events and the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.IntIdentity openAccess_ObjectId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
            _idRegion = openAccess_ObjectId.getKey();
        }


        /// <summary>
        /// Builds the identity from the current in-memory _idRegion; for example, a value of 7
        /// gives an IntIdentity for VinRegion with key 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VinRegion), this._idRegion);
        }


        /// <summary>
        /// The string is passed unchanged to IntIdentity together with this type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VinRegion), idString);
        }


        /// <summary>
        /// Order matters here. ReplaceFlags returns early without a manager, so the manager has to
        /// be attached first for the flags to be read. The key is then copied from the id into
        /// _idRegion.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            VinRegion instance = new VinRegion();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }


        /// <summary>
        /// Same steps without an id, so _idRegion stays 0 until it is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            VinRegion instance = new VinRegion();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
