/*
 * Defines a persistent entity with an int key, a name, creation and last-update timestamps and a
 * list of Vin objects, wired into Telerik OpenAccess so that a state manager can load, track and
 * write its fields. Each public property goes through a static get or set helper. That helper
 * either uses the private backing field directly or, when a state manager is attached (and, for
 * most fields, the flags are set), routes the access through the manager by a fixed slot number.
 * The static constructor registers the five slots and an int identity type with the registry, and
 * the replace/provide switches map the same slot numbers back to the fields, so all three must
 * keep the same order. Property setters act only when the value differs, and wrap the write in
 * PropertyChanging and PropertyChanged notifications.
 */
namespace CaldaRix.FluentModel
{
    using LogidsTools.BaseDeDonnees;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Implements PersistenceCapable so OpenAccess can create instances, attach a state manager and
    /// read or replace field values by slot number; the two notification interfaces are served by
    /// the events at the end of the class.
    /// </summary>
    public class VinCepage : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Methods and events added by the enhancer.

        /// <summary>
        /// Offset added to every local slot number. Nothing in this class assigns it, so it keeps
        /// the default 0 and the slots used here are 0 to 4 (for example NomCepage is 3 + 0 = 3).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// State manager that owns this instance once attached; null for an object made with new
        /// and not yet handed to OpenAccess, in which case the accessors fall back to the backing
        /// fields. NonSerialized excludes it from field serialization.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Flags copied from the state manager by OpenAccessEnhancedReplaceFlags. While this is 0,
        /// the Creation, LastUpdate and NomCepage accessors read and write their backing fields
        /// directly, so it must be refreshed after a manager is attached.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of slots this class declares; the static constructor sets it to 5.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by application code and by the creation delegate registered in the static
        /// constructor; it leaves the state manager null and the flags at 0.
        /// </summary>
        public VinCepage()
        {
        }

        /// <summary>
        /// Each state query below answers false when no state manager is attached and otherwise
        /// asks the manager about this instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the manager unchanged; a detached object reports no field as
        /// dirty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return false;
            return this.OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// With no manager attached this does nothing, so marking a field dirty on a detached
        /// object has no effect.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a detached object, so callers must handle null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null for a detached object; otherwise the manager supplies the id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return null;
            return this.OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Reads slot 0. Only when the flags are positive and a manager is attached does it ask
        /// whether slot 0 is loaded; if not, the value comes from GetField, which is given the
        /// current backing value. In every other case _creation is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_creation(global::CaldaRix.FluentModel.VinCepage owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int onlyFieldIndex;

                    onlyFieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, onlyFieldIndex))
                        return stateManager.GetField<DateTime>(owner, onlyFieldIndex, owner._creation);
                }
            }

            return owner._creation;
        }

        /// <summary>
        /// With flags at 0, or no manager, the value goes straight into _creation. Otherwise
        /// SetField receives the slot, the old value and the new value, and this method does not
        /// assign _creation itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_creation(global::CaldaRix.FluentModel.VinCepage owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._creation = value;
                return;
            }

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;

            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                owner._creation = value;
            else
                stateManager.SetField<DateTime>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
        }

        /// <summary>
        /// The key slot is read straight from _idCepage with no flag or load check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_idCepage(global::CaldaRix.FluentModel.VinCepage owner)
        {
            return owner._idCepage;
        }

        /// <summary>
        /// Unlike the other scalar setters this ignores the flags: any attached manager receives
        /// the change for slot 1 with the old and new id, and only without a manager is _idCepage
        /// written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idCepage(global::CaldaRix.FluentModel.VinCepage owner, int value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;

            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                owner._idCepage = value;
            else
                stateManager.SetField<int>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._idCepage, value);
        }

        /// <summary>
        /// Same load check as the Creation getter, for slot 2 (2 + 0 = 2).
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_lastUpdate(global::CaldaRix.FluentModel.VinCepage owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int onlyFieldIndex;

                    onlyFieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, onlyFieldIndex))
                        return stateManager.GetField<DateTime>(owner, onlyFieldIndex, owner._lastUpdate);
                }
            }

            return owner._lastUpdate;
        }

        /// <summary>
        /// Same logic as the Creation setter, for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUpdate(global::CaldaRix.FluentModel.VinCepage owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._lastUpdate = value;
                return;
            }

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;

            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                owner._lastUpdate = value;
            else
                stateManager.SetField<DateTime>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._lastUpdate, value);
        }

        /// <summary>
        /// Same load check as the DateTime getters, for slot 3, using the string-specific
        /// GetStringField call.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_nomCepage(global::CaldaRix.FluentModel.VinCepage owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                {
                    int onlyFieldIndex;

                    onlyFieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, onlyFieldIndex))
                        return stateManager.GetStringField(owner, onlyFieldIndex, owner._nomCepage);
                }
            }

            return owner._nomCepage;
        }

        /// <summary>
        /// Writes slot 3 through SetStringField when the flags are nonzero and a manager is
        /// attached; otherwise stores into _nomCepage. A null name is passed along without any
        /// check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nomCepage(global::CaldaRix.FluentModel.VinCepage owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._nomCepage = value;
                return;
            }

            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;

            stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager == null)
                owner._nomCepage = value;
            else
                stateManager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._nomCepage, value);
        }

        /// <summary>
        /// The collection getter skips the flags check: with any attached manager it asks whether
        /// slot 4 is loaded and, if not, casts what GetObjectField returns to IList&lt;Vin&gt;; a
        /// non-null object of another type would make the cast throw InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::CaldaRix.FluentModel.Vin> OpenAccessEnhancedGet_vins(global::CaldaRix.FluentModel.VinCepage owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
            {
                int onlyFieldIndex;

                onlyFieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, onlyFieldIndex))
                    return (IList<global::CaldaRix.FluentModel.Vin>)stateManager.GetObjectField(owner, onlyFieldIndex, owner._vins);
            }
            return owner._vins;
        }

        /// <summary>
        /// Setter for slot 4, also without a flags check; the Vins property has no setter and does
        /// not call this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vins(global::CaldaRix.FluentModel.VinCepage owner, IList<global::CaldaRix.FluentModel.Vin> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
            if ((object)(stateManager = owner.OpenAccessEnhancedStateManager) != null)
                stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._vins, value);
            else
                owner._vins = value;
        }

        /// <summary>
        /// If a manager is already attached, that manager's ReplacingStateManager is called with
        /// the new one and its return value is stored; with none attached, the argument is stored
        /// directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                this.OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Pulls one value from the manager into its backing field. fieldNumber minus the offset
        /// picks the slot: with offset 0, fieldNumber 3 sets _nomCepage from ReplacingStringField.
        /// A manager must be attached, or the call throws NullReferenceException; any slot outside
        /// 0 to 4 throws MemberAccessException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // Creation
                    this._creation = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    break;
                case 1: // IdCepage
                    this._idCepage = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 2: // LastUpdate
                    this._lastUpdate = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    break;
                case 3: // NomCepage
                    this._nomCepage = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 4: // Vins
                    this._vins = (IList<global::CaldaRix.FluentModel.Vin>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current backing value of the chosen
        /// slot to the manager through the matching Provided call. It reads the field directly, so
        /// no load is triggered, and it uses the same slot mapping and exception for unknown
        /// numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // Creation
                    this.OpenAccessEnhancedStateManager.ProvidedField<DateTime>(this, fieldNumber, this._creation);
                    break;
                case 1: // IdCepage
                    this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idCepage);
                    break;
                case 2: // LastUpdate
                    this.OpenAccessEnhancedStateManager.ProvidedField<DateTime>(this, fieldNumber, this._lastUpdate);
                    break;
                case 3: // NomCepage
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._nomCepage);
                    break;
                case 4: // Vins
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._vins);
                    break;
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets an attached manager prepare this instance before serialization; a detached object
        /// is left alone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags; with no manager the existing
        /// flags are kept, so a fresh object stays at 0 and its accessors use the backing fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Applies each number in order. An invalid number throws midway and leaves the earlier
        /// slots already replaced; a null array throws before any work.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Same loop for providing values; an empty array does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Creation delegate registered in the static constructor; returns a plain new instance
        /// with no manager and flags 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new global::CaldaRix.FluentModel.VinCepage();
        }

        /// <summary>
        /// Registers the class with PersistentClassesRegistry before the type is first used. Array
        /// position i describes slot i, so the positions must match the switch cases and the slot
        /// numbers in the accessors. Each entry finds its backing field by name with Instance and
        /// NonPublic binding, so renaming a field makes GetField return null for that entry.
        /// baseClass is null and the identity type is IntIdentity, matching the int key handling
        /// further down.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VinCepage()
        {
            OpenAccessEnhancedSlotCount = 5;
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[5];
            registryFieldInfo[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinCepage).GetField("_creation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Creation");
            registryFieldInfo[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinCepage).GetField("_idCepage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "IdCepage");
            registryFieldInfo[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinCepage).GetField("_lastUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LastUpdate");
            registryFieldInfo[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinCepage).GetField("_nomCepage", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "NomCepage");
            registryFieldInfo[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.VinCepage).GetField("_vins", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "Vins");
            Type baseClass = null;
            Type idClass = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::CaldaRix.FluentModel.VinCepage), idClass, registryFieldInfo, baseClass, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// Total slots including inherited ones: 5 + 0 = 5 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// The identity is a single-field IntIdentity, so copying key fields into an id object is
        /// not supported and this always throws.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Casts the id to IntIdentity: another id type throws InvalidCastException, and a null id
        /// throws NullReferenceException at getKey. It then writes _idCepage directly, bypassing
        /// the manager and the change events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            global::Telerik.OpenAccess.RT.OID.IntIdentity keyObject = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _idCepage = keyObject.getKey();
        }

        /// <summary>
        /// Builds an IntIdentity for this type from the backing key value, without going through
        /// the getter.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.VinCepage), this._idCepage);
        }

        /// <summary>
        /// Builds an IntIdentity for this type from the string form of an id; reading the string is
        /// left to IntIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.VinCepage), idString);
        }

        /// <summary>
        /// Makes a new instance owned by stateManager with its key taken from id. The manager must
        /// be attached before ReplaceFlags, which does nothing without one; the key is then copied
        /// from id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            global::CaldaRix.FluentModel.VinCepage result = new global::CaldaRix.FluentModel.VinCepage();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above but leaves _idCepage at its default 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            global::CaldaRix.FluentModel.VinCepage result = new global::CaldaRix.FluentModel.VinCepage();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }

        #endregion
        /// <summary>
        /// Backing field for slot 1, the int key.
        /// </summary>
        private int _idCepage;
        /// <summary>
        /// The setter reads the current key through the getter and, only if it differs, raises
        /// PropertyChanging, writes through the static setter and raises PropertyChanged; assigning
        /// the same id raises nothing.
        /// </summary>
        public virtual int IdCepage
        {
            get
            {
                return OpenAccessEnhancedGet_idCepage(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_idCepage(this) != value)
                {
                    this.OnPropertyChanging("IdCepage");
                    OpenAccessEnhancedSet_idCepage(this, value);
                    this.OnPropertyChanged("IdCepage");
                }
            }
        }

        /// <summary>
        /// Backing field for slot 3.
        /// </summary>
        private string _nomCepage;
        /// <summary>
        /// The getter may ask the manager to load slot 3. The setter compares with != on strings,
        /// which is value equality, so assigning an equal string, or null over null, raises no
        /// events.
        /// </summary>
        public virtual string NomCepage
        {
            get
            {
                return OpenAccessEnhancedGet_nomCepage(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_nomCepage(this) != value)
                {
                    this.OnPropertyChanging("NomCepage");
                    OpenAccessEnhancedSet_nomCepage(this, value);
                    this.OnPropertyChanged("NomCepage");
                }
            }
        }

        /// <summary>
        /// Backing field for slot 0.
        /// </summary>
        private System.DateTime _creation;
        /// <summary>
        /// The setter's comparison calls the getter first, so with a manager attached, flags set
        /// and slot 0 not loaded, setting Creation first fetches the stored value through GetField.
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
                    this.OnPropertyChanging("Creation");
                    OpenAccessEnhancedSet_creation(this, value);
                    this.OnPropertyChanged("Creation");
                }
            }
        }

        /// <summary>
        /// Backing field for slot 2.
        /// </summary>
        private System.DateTime _lastUpdate;
        /// <summary>
        /// Same change detection as Creation. DateTime != compares ticks and ignores Kind, so a
        /// value that differs only in Kind counts as unchanged and raises no events.
        /// </summary>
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
                    this.OnPropertyChanging("LastUpdate");
                    OpenAccessEnhancedSet_lastUpdate(this, value);
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }

        /// <summary>
        /// Starts as an empty List, so a detached object returns an empty collection rather than
        /// null; ReplaceField for slot 4 can swap in another list.
        /// </summary>
        private IList<global::CaldaRix.FluentModel.Vin> _vins = new List<global::CaldaRix.FluentModel.Vin>();
        /// <summary>
        /// Read-only property: callers change membership by editing the returned list, and no
        /// property-change event is raised for that.
        /// </summary>
        public virtual IList<global::CaldaRix.FluentModel.Vin> Vins
        {
            get
            {
                return OpenAccessEnhancedGet_vins(this);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raises PropertyChanging only when there are subscribers; being virtual, subclasses can
        /// override it.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged, after the value has been written, only when there are
        /// subscribers.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
