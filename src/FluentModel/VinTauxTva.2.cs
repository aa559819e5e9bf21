/*
 * Persistent Telerik OpenAccess entity that links a Vin to a TauxTva over a period bounded by
 * DebutPeriode and FinPeriode, with Creation and LastUpdate stamps and an integer key. Each public
 * property reads and writes through a static OpenAccessEnhancedGet_/Set_ pair. That pair either
 * touches the private backing field directly or, once a StateManager is attached, routes the
 * access through it by slot number. The static constructor registers the nine slots, the
 * IntIdentity key type and a factory with PersistentClassesRegistry. The state manager then uses
 * NewInstance, ReplaceField and ProvideField to move values in and out of the backing fields by
 * those same slot numbers. Setters raise PropertyChanging before a real change and PropertyChanged
 * after it.
 */
namespace CaldaRix.FluentModel
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LogidsTools.BaseDeDonnees;
    using Telerik.OpenAccess.RT;
    using static Telerik.OpenAccess.RT.PersistentClassesRegistry;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT.OID;
    using Telerik.OpenAccess.SPI;
    using Telerik.OpenAccess.SPI.dataobjects;

    /// <summary>
    /// The lifecycle hooks below override members of EntitiesModelBaseClass, and the change events
    /// come from the two INotify interfaces.
    /// </summary>
    public class VinTauxTva : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, PersistenceCapable
    {
        /// <summary>
        /// Key column, stored in slot 5. Its getter never consults the state manager.
        /// CopyKeyFieldsFromObjectId fills it from an IntIdentity.
        /// </summary>
        private int _id_vin_taux_tva;
        /// <summary>
        /// Foreign key number for the Vin, in slot 4, held apart from the _vin reference in slot 8.
        /// Assigning one of them here does not change the other.
        /// </summary>
        private int _idVin;
        private Vin _vin;
        /// <summary>
        /// Foreign key number for the TauxTva, in slot 3, held apart from the _tauxTVA reference in
        /// slot 7. Assigning one does not change the other.
        /// </summary>
        private int _idTauxTVA;
        private TauxTva _tauxTVA;
        /// <summary>
        /// Period bounds, in slots 1 and 2. This class enforces no order between start and end.
        /// </summary>
        private DateTime _debutPeriode;
        private DateTime _finPeriode;
        /// <summary>
        /// Stamps in slots 0 and 6. They are plain values that this class never fills in by itself.
        /// </summary>
        private DateTime _creation;
        private DateTime _lastUpdate;

        /// <summary>
        /// Offset added to each local slot number to get the slot the state manager uses. It is
        /// never assigned in this class, so it keeps its default of 0 and local and absolute slots
        /// coincide: DebutPeriode is slot 1 + 0 = 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Null while the object is detached; every hook below then falls back to plain field
        /// access or to a false or null answer. NonSerialized keeps it out of binary serialization.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Written only by OpenAccessEnhancedReplaceFlags. Getters consult the state manager only
        /// when this is positive, while setters do so whenever it is non-zero.
        /// </summary>
        [NonSerialized, EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Number of slots this class declares, set to 9 in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Key property. As with every property here, the setter does nothing and raises no events
        /// when the new value equals the current one.
        /// </summary>
        public virtual int Id_vin_taux_tva
        {
            get
            {
                return OpenAccessEnhancedGet_id_vin_taux_tva(this);
            }
            set
            {
                // The comparison reads through the static getter, which for most fields may first
                // fetch the value from the state manager.
                if (OpenAccessEnhancedGet_id_vin_taux_tva(this) != value)
                {
                    // Changing is raised before the store is touched, so handlers still read the
                    // old value; Changed follows only after the static setter returns.
                    this.OnPropertyChanging("Id_vin_taux_tva");
                    OpenAccessEnhancedSet_id_vin_taux_tva(this, value);
                    this.OnPropertyChanged("Id_vin_taux_tva");
                }
            }
        }

        /// <summary>
        /// Changing this number does not reassign the Vin reference, nor does assigning Vin change
        /// this number.
        /// </summary>
        public virtual int IdVin
        {
            get
            {
                return OpenAccessEnhancedGet_idVin(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_idVin(this) != value)
                {
                    this.OnPropertyChanging("IdVin");
                    OpenAccessEnhancedSet_idVin(this, value);
                    this.OnPropertyChanged("IdVin");
                }
            }
        }

        /// <summary>
        /// XmlIgnore stops XmlSerializer from following the Vin reference, while the IdVin number
        /// is still serialized.
        /// </summary>
        [XmlIgnore]
        public virtual Vin Vin
        {
            get
            {
                return OpenAccessEnhancedGet_vin(this);
            }
            set
            {
                // Uses the != operator on Vin; if the same instance is assigned again, no events
                // fire.
                if (OpenAccessEnhancedGet_vin(this) != value)
                {
                    this.OnPropertyChanging("Vin");
                    OpenAccessEnhancedSet_vin(this, value);
                    this.OnPropertyChanged("Vin");
                }
            }
        }

        /// <summary>
        /// Foreign key number for the TauxTva; independent of the TauxTVA reference property below.
        /// </summary>
        public virtual int IdTauxTVA
        {
            get
            {
                return OpenAccessEnhancedGet_idTauxTVA(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_idTauxTVA(this) != value)
                {
                    this.OnPropertyChanging("IdTauxTVA");
                    OpenAccessEnhancedSet_idTauxTVA(this, value);
                    this.OnPropertyChanged("IdTauxTVA");
                }
            }
        }

        /// <summary>
        /// XmlIgnore keeps the referenced TauxTva out of XML output; IdTauxTVA carries the link
        /// instead.
        /// </summary>
        [XmlIgnore]
        public virtual TauxTva TauxTVA
        {
            get
            {
                return OpenAccessEnhancedGet_tauxTVA(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_tauxTVA(this) != value)
                {
                    this.OnPropertyChanging("TauxTVA");
                    OpenAccessEnhancedSet_tauxTVA(this, value);
                    this.OnPropertyChanged("TauxTVA");
                }
            }
        }

        /// <summary>
        /// Start of the period; stored in slot 1.
        /// </summary>
        public virtual DateTime DebutPeriode
        {
            get
            {
                return OpenAccessEnhancedGet_debutPeriode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_debutPeriode(this) != value)
                {
                    this.OnPropertyChanging("DebutPeriode");
                    OpenAccessEnhancedSet_debutPeriode(this, value);
                    this.OnPropertyChanged("DebutPeriode");
                }
            }
        }

        /// <summary>
        /// End of the period; stored in slot 2.
        /// </summary>
        public virtual DateTime FinPeriode
        {
            get
            {
                return OpenAccessEnhancedGet_finPeriode(this);
            }
            set
            {
                if (OpenAccessEnhancedGet_finPeriode(this) != value)
                {
                    this.OnPropertyChanging("FinPeriode");
                    OpenAccessEnhancedSet_finPeriode(this, value);
                    this.OnPropertyChanged("FinPeriode");
                }
            }
        }

        /// <summary>
        /// Stored in slot 0; a new instance starts at DateTime.MinValue until assigned.
        /// </summary>
        public virtual DateTime Creation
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
        /// Stored in slot 6; like Creation, it changes only when a caller assigns it.
        /// </summary>
        public virtual DateTime LastUpdate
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
        /// Raised by every property setter just before a real change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>Raise PropertyChanging event</summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // The args object is built even with no subscribers; the null-conditional invoke then
            // simply skips the call.
            var args = new PropertyChangingEventArgs(propertyName);
            PropertyChanging?.Invoke(this, args);
        }

        /// <summary>
        /// Raised after the static setter has run, so a handler that reads the property sees the
        /// new value, or whatever the state manager returns for it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var args = new PropertyChangedEventArgs(propertyName);
            PropertyChanged?.Invoke(this, args);
        }

        /// <summary>
        /// The parameterless constructor is what OpenAccessEnhancedCreateInstance and both
        /// NewInstance overloads use. It leaves DateTime fields at DateTime.MinValue, ints at 0 and
        /// references null.
        /// </summary>
        public VinTauxTva()
        {
        }

        /// <summary>
        /// Each lifecycle query forwards to the state manager. When detached it reports false, so a
        /// plain new VinTauxTva() counts as neither persistent, transactional, new nor deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed bool OpenAccessEnhancedIsPersistent()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.IsPersistent(this);
            }
            else
            {
                return false;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed bool OpenAccessEnhancedIsTransactional()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.IsTransactional(this);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// New here means new to an attached state manager; a detached object created with new
        /// still returns false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed bool OpenAccessEnhancedIsNew()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.IsNew(this);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The field name is passed on unchanged; when detached, every field reports clean.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
            }
            else
            {
                return false;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed bool OpenAccessEnhancedIsDeleted()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.IsDeleted(this);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// When detached, the call has no effect and raises no error, so nothing records the field
        /// as changed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
            }
        }

        /// <summary>
        /// Returns null for a detached object, so callers must check before using the result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Null when detached. When attached, the identity comes from the state manager, not from
        /// _id_vin_taux_tva.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override sealed IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                return this.OpenAccessEnhancedStateManager.GetObjectId(this);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Getter for slot 0. The state manager is asked only when the flags are positive, a
        /// manager is attached and the slot reports not loaded. GetField receives the current
        /// backing value, and its result is returned without being stored here. With flags at 0,
        /// the backing field is always returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_creation(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Local slot 0 plus the inherited offset. This index must match case 0 of
                    // ReplaceField and ProvideField and fields[0] in the static constructor.
                    int idx = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._creation);
                    }
                }
            }
            return owner._creation;
        }

        /// <summary>
        /// When the flags are non-zero and a manager is attached, the old and new values go to
        /// SetField and the method returns without writing _creation itself. The field is assigned
        /// directly only when detached or when the flags are 0. A negative flag value therefore
        /// sends writes, but not reads, through the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_creation(VinTauxTva owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
                    return;
                }
            }
            owner._creation = value;
        }

        /// <summary>
        /// Same read pattern as the Creation getter, for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_debutPeriode(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._debutPeriode);
                    }
                }
            }
            return owner._debutPeriode;
        }

        /// <summary>
        /// Same write pattern as the Creation setter, for slot 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_debutPeriode(VinTauxTva owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._debutPeriode, value);
                    return;
                }
            }
            owner._debutPeriode = value;
        }

        /// <summary>
        /// Same read pattern, for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_finPeriode(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._finPeriode);
                    }
                }
            }
            return owner._finPeriode;
        }

        /// <summary>
        /// Same write pattern, for slot 2.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_finPeriode(VinTauxTva owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._finPeriode, value);
                    return;
                }
            }
            owner._finPeriode = value;
        }

        /// <summary>
        /// Same read pattern, for slot 3.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_idTauxTVA(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._idTauxTVA);
                    }
                }
            }
            return owner._idTauxTVA;
        }

        /// <summary>
        /// Same write pattern, for slot 3; it does not touch _tauxTVA.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idTauxTVA(VinTauxTva owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._idTauxTVA, value);
                    return;
                }
            }
            owner._idTauxTVA = value;
        }

        /// <summary>
        /// Same read pattern, for slot 4.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_idVin(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._idVin);
                    }
                }
            }
            return owner._idVin;
        }

        /// <summary>
        /// Same write pattern, for slot 4; it does not touch _vin.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idVin(VinTauxTva owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._idVin, value);
                    return;
                }
            }
            owner._idVin = value;
        }

        /// <summary>
        /// The key getter skips the flags and the state manager entirely and always returns the
        /// backing field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id_vin_taux_tva(VinTauxTva owner)
        {
            return owner._id_vin_taux_tva;
        }

        /// <summary>
        /// The key setter ignores the flags. Any attached manager receives the change through
        /// SetField on slot 5, and only a detached object writes the field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id_vin_taux_tva(VinTauxTva owner, int value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._id_vin_taux_tva, value);
                return;
            }
            owner._id_vin_taux_tva = value;
        }

        /// <summary>
        /// Same read pattern, for slot 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static DateTime OpenAccessEnhancedGet_lastUpdate(VinTauxTva owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int idx = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, idx))
                    {
                        return sm.GetField(owner, idx, owner._lastUpdate);
                    }
                }
            }
            return owner._lastUpdate;
        }

        /// <summary>
        /// Same write pattern, for slot 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUpdate(VinTauxTva owner, DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._lastUpdate, value);
                    return;
                }
            }
            owner._lastUpdate = value;
        }

        /// <summary>
        /// Reference getter for slot 7. Unlike the value getters it checks only for an attached
        /// manager, not the flags. GetObjectField's result is cast to TauxTva, so any other type
        /// throws InvalidCastException.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TauxTva OpenAccessEnhancedGet_tauxTVA(VinTauxTva owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int idx = 7 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, idx))
                {
                    return (TauxTva)sm.GetObjectField(owner, idx, owner._tauxTVA);
                }
            }
            return owner._tauxTVA;
        }

        /// <summary>
        /// Reference setter for slot 7. It goes through SetObjectField whenever a manager is
        /// attached, whatever the flags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_tauxTVA(VinTauxTva owner, TauxTva value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._tauxTVA, value);
                return;
            }
            owner._tauxTVA = value;
        }

        /// <summary>
        /// Same reference read pattern as the TauxTVA getter, for slot 8, cast to Vin.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Vin OpenAccessEnhancedGet_vin(VinTauxTva owner)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int idx = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, idx))
                {
                    return (Vin)sm.GetObjectField(owner, idx, owner._vin);
                }
            }
            return owner._vin;
        }

        /// <summary>
        /// Same reference write pattern, for slot 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vin(VinTauxTva owner, Vin value)
        {
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._vin, value);
                return;
            }
            owner._vin = value;
        }

        /// <summary>
        /// If a manager is already attached, it is asked through ReplacingStateManager and whatever
        /// it returns is kept; otherwise the new one is adopted as is. The flags are not refreshed
        /// here, so NewInstance calls ReplaceFlags right after this.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else
            {
                this.OpenAccessEnhancedStateManager = stateManager;
            }
        }

        /// <summary>
        /// Called by the state manager to pull a value into a backing field. Subtracting the
        /// inherited offset gives the local slot. Each case number must agree with the
        /// getter/setter indexes and the static constructor's array order. The assignment bypasses
        /// the properties, so no change events fire.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this._creation = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 1:
                    this._debutPeriode = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 2:
                    this._finPeriode = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 3:
                    this._idTauxTVA = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    this._idVin = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 5:
                    this._id_vin_taux_tva = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 6:
                    this._lastUpdate = this.OpenAccessEnhancedStateManager.ReplacingField<DateTime>(this, fieldNumber);
                    return;
                case 7:
                    // Reference slots use ReplacingObjectField, and the result is cast to the
                    // field's type.
                    this._tauxTVA = (TauxTva)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 8:
                    this._vin = (Vin)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    // Any number outside local slots 0 to 8 ends here, including a number that
                    // belongs to no slot of this class.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of ReplaceField: hands the current backing value for one slot to the state
        /// manager. It reads the fields directly, not through the getters, so it never fetches a
        /// value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._creation);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._debutPeriode);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._finPeriode);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idTauxTVA);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idVin);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._id_vin_taux_tva);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._lastUpdate);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._tauxTVA);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._vin);
                    return;
                default:
                    // Raised for any number outside local slots 0 to 8.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Gives the attached manager a call before serialization; when detached it does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedStateManager.PreSerialize(this);
            }
        }

        /// <summary>
        /// When detached, the flags keep whatever value they had.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager != null)
            {
                this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
            }
        }

        /// <summary>
        /// Applies ReplaceField in array order, and an empty array does nothing. An invalid number
        /// throws after the earlier entries have already been written.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (var i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Applies ProvideField in array order, with the same behaviour on an empty array or an
        /// invalid number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (var i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry so it can build instances without reflection on the
        /// constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new VinTauxTva();
        }

        /// <summary>
        /// Runs once, before the type's first use, and builds the slot table the state manager
        /// works from.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static VinTauxTva()
        {
            OpenAccessEnhancedSlotCount = 9;
            // The array index is the local slot number used by every getter, setter and switch
            // above.
            RegistryFieldInfo[] fields = new RegistryFieldInfo[9];
            // Each backing field is found by its name string through reflection. Renaming a field
            // without updating the string makes GetField return null for that entry.
            fields[0] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_creation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Creation");
            fields[1] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_debutPeriode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "DebutPeriode");
            fields[2] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_finPeriode", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "FinPeriode");
            fields[3] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_idTauxTVA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IdTauxTVA");
            fields[4] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_idVin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IdVin");
            // The key field is the only entry whose first flag is true and second false. The
            // reference fields in slots 7 and 8 have all three flags false.
            fields[5] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_id_vin_taux_tva", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "Id_vin_taux_tva");
            fields[6] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_lastUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LastUpdate");
            fields[7] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_tauxTVA", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "TauxTVA");
            fields[8] = new RegistryFieldInfo(typeof(VinTauxTva).GetField("_vin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Vin");
            // No persistent base type is registered, consistent with an inherited field offset of
            // 0.
            Type baseType = null;
            // The identity is a single int, matching IntIdentity's use in the key methods below.
            Type idType = typeof(IntIdentity);
            PersistentClassesRegistry.RegisterType(typeof(VinTauxTva), idType, fields, baseType, OpenAccessEnhancedCreateInstance);
        }

        /// <summary>
        /// Total slots seen by the manager: inherited offset plus 9, so 9 with the default offset.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedInheritedFieldCount + 9;
        }

        /// <summary>
        /// Always throws, since this class identifies instances by the single IntIdentity key, not
        /// by copying key fields out.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// The cast throws InvalidCastException for any identity other than IntIdentity. The key is
        /// written straight to the field, with no SetField call and no events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
            IntIdentity oid2 = (IntIdentity)id;
            this._id_vin_taux_tva = oid2.getKey();
        }

        /// <summary>
        /// Wraps the current key value; on a fresh, unsaved object that is 0.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new IntIdentity(typeof(VinTauxTva), this._id_vin_taux_tva);
        }

        /// <summary>
        /// Parsing of the string is left to IntIdentity; this method adds nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new IntIdentity(typeof(VinTauxTva), idString);
        }

        /// <summary>
        /// Order matters: the manager must be attached before ReplaceFlags can read flags from it.
        /// The key is then copied from the identity into _id_vin_taux_tva.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            var result = new VinTauxTva();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }
        /// <summary>
        /// Same setup without an identity, so _id_vin_taux_tva stays 0 until something assigns it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            var result = new VinTauxTva();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
    }
}
