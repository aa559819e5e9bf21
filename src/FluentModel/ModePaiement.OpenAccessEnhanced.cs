/*
 * Gives ModePaiement the hooks a persistence runtime uses to track, load and write its fields.
 * Each managed field has a static get/set pair that goes through the attached StateManager when
 * one is present and falls back to the plain backing field otherwise. Slot indexes 0 to 5 must
 * stay aligned across the accessors, the ReplaceField/ProvideField switches and the registry array
 * built in the static constructor. OpenAccessEnhancedNewInstance creates an object, attaches the
 * manager, loads the flags and then copies the int key from an IntIdentity. The public properties
 * in the companion partial file call these accessors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess.RT;

namespace CaldaRix.FluentModel
{
    /// <summary>OpenAccess Enhanced class ModePaiement</summary>
    public partial class ModePaiement : global::LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Offset added to each local slot index so that slot ids continue after any managed fields
        /// of a base type. Nothing in this class assigns it, so it holds 0 and the slot ids here
        /// run from 0 to 5.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// State manager that owns this instance's persistence state. It is null while the object
        /// is detached; every accessor and status method below then falls back to plain field
        /// access or a false/null answer. It is excluded from serialization.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Flags value that the state manager supplies through OpenAccessEnhancedReplaceFlags. The
        /// Creation, Intitule and LastUpdate accessors read it to decide whether to consult the
        /// manager at all. They skip the manager while the value is 0, which is its value on a new
        /// object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized]
        protected global::System.Int16 OpenAccessEnhancedFlags;

        /// <summary>
        /// Number of managed fields declared here. It must match the six registry entries, the six
        /// switch cases and the 6 used in OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 6; // 6 is the number of declared fields

        /// <summary>
        /// Asks the state manager whether the instance is persistent. With no manager attached the
        /// object counts as transient and the method returns false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::System.Boolean OpenAccessEnhancedIsPersistent()
        {
            // The field is copied to a local, so the null test and the call that follows use the
            // same reference.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return false;

            return __manager.IsPersistent(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::System.Boolean OpenAccessEnhancedIsTransactional()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return false;

            return __manager.IsTransactional(this);
        }

        /// <summary>
        /// Same pattern as the other status queries: a detached instance is never reported as new.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::System.Boolean OpenAccessEnhancedIsNew()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return false;

            return __manager.IsNew(this);
        }

        /// <summary>
        /// The field name goes to the manager unchanged. A detached instance reports no field as
        /// dirty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::System.Boolean OpenAccessEnhancedIsDirty(global::System.String fieldName)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return false;

            return __manager.IsDirty(this, fieldName);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::System.Boolean OpenAccessEnhancedIsDeleted()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return false;

            return __manager.IsDeleted(this);
        }

        /// <summary>
        /// Marks a field as changed so the manager will treat it as modified. While the object is
        /// detached this does nothing, so no change is recorded this way before a manager is
        /// attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(global::System.String fieldName)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return;

            __manager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns the owning persistence manager, or null for a detached instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return null;

            return __manager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns the identity the manager holds. It returns null when detached, even if
        /// _idModePaiement already has a value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public sealed override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = OpenAccessEnhancedStateManager;
            if (__manager == null)
                return null;

            return __manager.GetObjectId(this);
        }

        #region Persistent field "CompoPaiements"
        /// <summary>
        /// Reads the collection in slot 0. Unlike the scalar getters it ignores the flags. When a
        /// manager is attached and the slot is not loaded, the manager supplies the list, with the
        /// current field value passed along; otherwise the field is returned as is.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<CompoPaiement> OpenAccessEnhancedGet_compoPaiements(ModePaiement owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
            if (__manager != null)
            {
                // Slot id is the local index plus the inherited count: here 0 + 0 = 0.
                global::System.Int32 __slotId = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!__manager.IsLoaded(owner, __slotId))
                    return (global::System.Collections.Generic.IList<CompoPaiement>)__manager.GetObjectField(owner, __slotId, owner._compoPaiements);
            }

            return owner._compoPaiements;
        }

        /// <summary>
        /// With a manager attached, the old and new lists are handed to it and the method returns
        /// without assigning the field itself. Only a detached instance stores the value directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_compoPaiements(ModePaiement owner, global::System.Collections.Generic.IList<CompoPaiement> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
            if (__manager != null)
            {
                __manager.SetObjectField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._compoPaiements, value);
                return;
            }

            owner._compoPaiements = value;
        }

        #endregion Persistent field "CompoPaiements"

        #region Persistent field "Creation"
        /// <summary>
        /// Getter for Creation in slot 1. The manager is consulted only when the flags are
        /// positive, a manager is attached and slot 1 is not loaded. In every other case, for
        /// example a fresh object with flags 0, the field is returned directly.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.DateTime OpenAccessEnhancedGet_creation(ModePaiement owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    global::System.Int32 __slotId = 1 + OpenAccessEnhancedInheritedFieldCount;
                    // For an unloaded slot the manager returns the value, receiving the in-memory
                    // value as the current one.
                    if (!__manager.IsLoaded(owner, __slotId))
                        return __manager.GetField<global::System.DateTime>(owner, __slotId, owner._creation);
                }

            }

            return owner._creation;
        }

        /// <summary>
        /// The gate here is != 0, while the getter uses &gt; 0. With negative flags, a write
        /// therefore goes to the manager while a read still takes the field directly. With flags 0
        /// or no manager, the field is assigned.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_creation(ModePaiement owner, global::System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    __manager.SetField<global::System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
                    return;
                }
            }

            owner._creation = value;
        }

        #endregion Persistent field "Creation"

        #region Persistent field "IdModePaiement"
        /// <summary>
        /// Returns the key field directly, with no manager or flags check. The value comes from the
        /// setter below or from OpenAccessEnhancedCopyKeyFieldsFromObjectId.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Int32 OpenAccessEnhancedGet_idModePaiement(ModePaiement owner)
        {
            return owner._idModePaiement;
        }

        /// <summary>
        /// Unlike the Creation, Intitule and LastUpdate setters, this one routes to the manager
        /// (slot 2) whenever one is attached, regardless of the flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idModePaiement(ModePaiement owner, global::System.Int32 value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
            if (__manager != null)
            {
                __manager.SetField<global::System.Int32>(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._idModePaiement, value);
                return;
            }

            owner._idModePaiement = value;
        }

        #endregion Persistent field "IdModePaiement"

        #region Persistent field "Intitule"
        /// <summary>
        /// Getter for Intitule in slot 3, with the same flags &gt; 0 gate as Creation. It uses the
        /// string-specific manager call instead of the generic GetField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.String OpenAccessEnhancedGet_intitule(ModePaiement owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    global::System.Int32 __slotId = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!__manager.IsLoaded(owner, __slotId))
                        return __manager.GetStringField(owner, __slotId, owner._intitule);
                }

            }

            return owner._intitule;
        }

        /// <summary>
        /// Same rule as the Creation setter, applied to slot 3: the manager is used only when the
        /// flags are nonzero and a manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_intitule(ModePaiement owner, global::System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    __manager.SetStringField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._intitule, value);
                    return;
                }
            }

            owner._intitule = value;
        }

        #endregion Persistent field "Intitule"

        #region Persistent field "LastUpdate"
        /// <summary>
        /// Getter for LastUpdate in slot 4, with the same flags and load checks as Creation.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.DateTime OpenAccessEnhancedGet_lastUpdate(ModePaiement owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    global::System.Int32 __slotId = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!__manager.IsLoaded(owner, __slotId))
                        return __manager.GetField<global::System.DateTime>(owner, __slotId, owner._lastUpdate);
                }

            }

            return owner._lastUpdate;
        }

        /// <summary>
        /// Setter for slot 4. It writes through the manager when the flags are nonzero and one is
        /// attached; otherwise it assigns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUpdate(ModePaiement owner, global::System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
                if (__manager != null)
                {
                    __manager.SetField<global::System.DateTime>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._lastUpdate, value);
                    return;
                }
            }

            owner._lastUpdate = value;
        }

        #endregion Persistent field "LastUpdate"

        #region Persistent field "Ventes"
        /// <summary>
        /// Reads the Ventes collection in slot 5, following the same flags-free pattern as
        /// CompoPaiements.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<Vente> OpenAccessEnhancedGet_ventes(ModePaiement owner)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
            if (__manager != null)
            {
                global::System.Int32 __slotId = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!__manager.IsLoaded(owner, __slotId))
                    return (global::System.Collections.Generic.IList<Vente>)__manager.GetObjectField(owner, __slotId, owner._ventes);
            }

            return owner._ventes;
        }

        /// <summary>
        /// Hands the old and new lists for slot 5 to an attached manager; a detached instance
        /// assigns the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_ventes(ModePaiement owner, global::System.Collections.Generic.IList<Vente> value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager __manager = owner.OpenAccessEnhancedStateManager;
            if (__manager != null)
            {
                __manager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._ventes, value);
                return;
            }

            owner._ventes = value;
        }

        #endregion Persistent field "Ventes"


        /// <summary>
        /// If a manager is already present, its ReplacingStateManager result becomes the new
        /// reference, so the current manager decides the outcome. If none is present, the argument
        /// is stored directly, null included.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Loads one field: the manager supplies the value and it is written straight into the
        /// backing field, bypassing the accessors and change events. The case is chosen by
        /// fieldNumber minus the inherited count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(global::System.Int32 fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // CompoPaiements
                    _compoPaiements = (global::System.Collections.Generic.IList<CompoPaiement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;
                case 1: // Creation
                    _creation = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber); break;
                case 2: // IdModePaiement
                    _idModePaiement = OpenAccessEnhancedStateManager.ReplacingField<global::System.Int32>(this, fieldNumber); break;
                case 3: // Intitule
                    _intitule = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber); break;
                case 4: // LastUpdate
                    _lastUpdate = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber); break;
                case 5: // Ventes
                    _ventes = (global::System.Collections.Generic.IList<Vente>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber); break;

                // Any slot outside 0 to 5 after the offset throws, for example fieldNumber 6 when
                // the inherited count is 0.
                default: throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Reverse of ReplaceField: passes the current backing value of a slot to the manager. It
        /// uses the same numbering and the same exception for unknown slots. Neither switch checks
        /// the manager for null, so both need a manager attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(global::System.Int32 fieldNumber)
        {
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: // CompoPaiements
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _compoPaiements); break;
                case 1: // Creation
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, _creation); break;
                case 2: // IdModePaiement
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.Int32>(this, fieldNumber, _idModePaiement); break;
                case 3: // Intitule
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _intitule); break;
                case 4: // LastUpdate
                    OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, _lastUpdate); break;
                case 5: // Ventes
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _ventes); break;

                default: throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets the manager act before serialization. A detached instance skips the call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Copies the manager's flags into OpenAccessEnhancedFlags, which the accessors check. A
        /// detached instance keeps its current flags.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;

            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces slots in array order. An invalid number throws partway through, leaving the
        /// earlier slots already replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(global::System.Int32[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        /// <summary>
        /// Provides slots in array order. As with ReplaceFields, an invalid number stops the loop
        /// after the earlier slots have been handed over.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(global::System.Int32[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// Factory passed to the registry as a delegate in the static constructor. It returns a
        /// blank instance with no manager attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ModePaiement();
        }

        /// <summary>
        /// Registers the type when it is first used. The array order defines the slot numbers. Each
        /// entry links a private field, found by reflection, to its alias and its flags.
        /// IntIdentity is named as the identity type, matching the single int key.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ModePaiement()
        {
            PersistentClassesRegistry.RegistryFieldInfo[] __registryFieldInfos = new PersistentClassesRegistry.RegistryFieldInfo[]
            {
                /* 00 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_compoPaiements", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: false, fieldPersistent: false, fieldLazyLoad: false, fieldFieldAlias: "CompoPaiements"),
                /* 01 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_creation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: false, fieldPersistent: true, fieldLazyLoad: false, fieldFieldAlias: "Creation"),
                /* 02 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_idModePaiement", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: true, fieldPersistent: false, fieldLazyLoad: false, fieldFieldAlias: "IdModePaiement"),
                /* 03 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_intitule", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: false, fieldPersistent: true, fieldLazyLoad: false, fieldFieldAlias: "Intitule"),
                /* 04 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_lastUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: false, fieldPersistent: true, fieldLazyLoad: false, fieldFieldAlias: "LastUpdate"),
                /* 05 */ new PersistentClassesRegistry.RegistryFieldInfo(typeof(ModePaiement).GetField("_ventes", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), fieldDataMember: false, fieldPersistent: false, fieldLazyLoad: false, fieldFieldAlias: "Ventes"),

            };

            // No facade type is registered.
            global::System.Type __facadeType = null;
            var __oidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
            PersistentClassesRegistry.RegisterType(typeof(ModePaiement), __oidType, __registryFieldInfos, __facadeType, new PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        #region OpenAccess Enhanced Infrastructure

        /// <summary>
        /// Total managed slots including inherited ones: 6 + 0 = 6 here.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() { return 6 + OpenAccessEnhancedInheritedFieldCount; }

        /// <summary>
        /// This type does not support copying key fields into an identity; the method always throws
        /// MemberAccessException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        /// <summary>
        /// Restores the key from an identity, writing the field directly rather than through the
        /// setter. An id that is not an IntIdentity makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            var __identity = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
            _idModePaiement = __identity.getKey();
        }
        /// <summary>
        /// Builds an identity from the in-memory key. For example, a key of 7 gives
        /// IntIdentity(typeof(ModePaiement), 7).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ModePaiement), this._idModePaiement);
        }
        /// <summary>
        /// Builds an identity from its string form; the IntIdentity constructor handles the
        /// conversion.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ModePaiement), idString);
        }
        /// <summary>
        /// Order matters: the manager is attached first because OpenAccessEnhancedReplaceFlags does
        /// nothing without one, then the flags are read, and the key is copied last.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            var pcInstance = new ModePaiement();
            pcInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            pcInstance.OpenAccessEnhancedReplaceFlags();
            pcInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return pcInstance;
        }

        /// <summary>
        /// Same steps as the overload above, but no key is copied, so _idModePaiement keeps its
        /// default of 0.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            var pcInstance = new ModePaiement();
            pcInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            pcInstance.OpenAccessEnhancedReplaceFlags();
            return pcInstance;
        }

        #endregion
    }
}
