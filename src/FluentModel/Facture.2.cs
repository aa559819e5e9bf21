/*
 * Defines a persistent entity whose data is stored and tracked through Telerik OpenAccess. Each
 * public property forwards to a static accessor pair: with a state manager attached, the accessor
 * asks it whether the slot is loaded and routes reads and writes through it; without one, it uses
 * the private backing field directly. The setters also raise PropertyChanging and PropertyChanged
 * around each real change. A fixed slot number per field (0 to 12, in alphabetical order of the
 * property names) is shared by the accessors, the ReplaceField and ProvideField switches and the
 * field table in the static constructor, so all four must stay in step. The static constructor
 * registers the type once, and the NewInstance overloads build instances already attached to a
 * state manager.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CaldaRix.FluentModel
{
    #region Class Facture
    public partial class Facture : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Private Fields
        /// <summary>
        /// Backing storage for the persistent values. Code outside the accessor methods should go
        /// through the OpenAccessEnhancedGet_/Set_ methods rather than these fields; when a state
        /// manager is attached, a field may hold a value that has not been loaded yet.
        /// </summary>
        private int _iDFacture;
        private string _nrFacture;
        private DateTime _dateFacture;
        private int _idClient;
        /// <summary>
        /// Holds the related object while IdClient keeps a plain int. Nothing in this class copies
        /// one into the other, so each can be set on its own and the two can disagree.
        /// </summary>
        private ClientValtaRex _client;
        private int _idVente;
        private Vente _vente;
        private DateTime _dateEcheance;
        private string _texteFacture;
        private string _fileID;
        private DateTime _creation;
        private DateTime _lastUpdate;
        #endregion

        #region Public Properties
        /// <summary>
        /// This is the identity property. Its getter reads _iDFacture directly through the
        /// accessor, while its setter may route through the state manager (see
        /// OpenAccessEnhancedSet_iDFacture).
        /// </summary>
        public virtual int IDFacture 
        {
            get { return OpenAccessEnhancedGet_iDFacture(this); }
            set 
            {
                // The same guard is used by every scalar property: events fire only when the value
                // actually changes. PropertyChanging is raised before the store and
                // PropertyChanged after it, so a PropertyChanging handler still reads the old
                // value and a PropertyChanged handler reads the new one.
                if (OpenAccessEnhancedGet_iDFacture(this) != value)
                {
                    OnPropertyChanging("IDFacture");
                    OpenAccessEnhancedSet_iDFacture(this, value);
                    OnPropertyChanged("IDFacture");
                }
            }
        }

        /// <summary>
        /// For strings, != compares contents rather than references. Assigning a different string
        /// instance with the same text raises no events, and changing from null to "" or back does
        /// raise them.
        /// </summary>
        public virtual string NrFacture 
        {
            get { return OpenAccessEnhancedGet_nrFacture(this); }
            set 
            {
                if (OpenAccessEnhancedGet_nrFacture(this) != value)
                {
                    OnPropertyChanging("NrFacture");
                    OpenAccessEnhancedSet_nrFacture(this, value);
                    OnPropertyChanged("NrFacture");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. If the same tick count is
        /// assigned with a different Kind, the guard sees no change: the stored value keeps its old
        /// Kind and no event fires.
        /// </summary>
        public virtual DateTime DateFacture 
        {
            get { return OpenAccessEnhancedGet_dateFacture(this); }
            set 
            {
                if (OpenAccessEnhancedGet_dateFacture(this) != value)
                {
                    OnPropertyChanging("DateFacture");
                    OpenAccessEnhancedSet_dateFacture(this, value);
                    OnPropertyChanged("DateFacture");
                }
            }
        }

        /// <summary>
        /// This is the integer counterpart of Client. Setting it fires change events for IdClient
        /// only; neither Client nor its events are touched here.
        /// </summary>
        public virtual int IdClient 
        {
            get { return OpenAccessEnhancedGet_idClient(this); }
            set 
            {
                if (OpenAccessEnhancedGet_idClient(this) != value)
                {
                    OnPropertyChanging("IdClient");
                    OpenAccessEnhancedSet_idClient(this, value);
                    OnPropertyChanged("IdClient");
                }
            }
        }

        /// <summary>
        /// XmlSerializer skips this reference property, while IdClient is still written. An XML
        /// round trip therefore keeps the client's id but leaves Client unset.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual ClientValtaRex Client 
        {
            get { return OpenAccessEnhancedGet_client(this); }
            set 
            {
                // This compares by reference through the object casts, bypassing any overloaded ==
                // on ClientValtaRex. Assigning a different instance that represents the same client
                // still raises both events. Reassigning the same instance raises none.
                if ((object)OpenAccessEnhancedGet_client(this) != (object)value)
                {
                    OnPropertyChanging("Client");
                    OpenAccessEnhancedSet_client(this, value);
                    OnPropertyChanged("Client");
                }
            }
        }

        /// <summary>
        /// This is the integer counterpart of Vente. Like IdClient, it is set independently of the
        /// related object reference.
        /// </summary>
        public virtual int IdVente 
        {
            get { return OpenAccessEnhancedGet_idVente(this); }
            set 
            {
                if (OpenAccessEnhancedGet_idVente(this) != value)
                {
                    OnPropertyChanging("IdVente");
                    OpenAccessEnhancedSet_idVente(this, value);
                    OnPropertyChanged("IdVente");
                }
            }
        }

        /// <summary>
        /// Vente is excluded from XML serialization like Client. Its setter uses the same reference
        /// comparison as Client, so only a different instance counts as a change.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Vente Vente 
        {
            get { return OpenAccessEnhancedGet_vente(this); }
            set 
            {
                if ((object)OpenAccessEnhancedGet_vente(this) != (object)value)
                {
                    OnPropertyChanging("Vente");
                    OpenAccessEnhancedSet_vente(this, value);
                    OnPropertyChanged("Vente");
                }
            }
        }

        /// <summary>
        /// The guard compares by ticks, as for DateFacture. Nothing in this class relates this date
        /// to DateFacture, for example by checking that one comes after the other.
        /// </summary>
        public virtual DateTime DateEcheance 
        {
            get { return OpenAccessEnhancedGet_dateEcheance(this); }
            set 
            {
                if (OpenAccessEnhancedGet_dateEcheance(this) != value)
                {
                    OnPropertyChanging("DateEcheance");
                    OpenAccessEnhancedSet_dateEcheance(this, value);
                    OnPropertyChanged("DateEcheance");
                }
            }
        }

        /// <summary>
        /// The text is stored through the string accessor pair (slot 11), and the guard compares
        /// contents as for NrFacture.
        /// </summary>
        public virtual string TexteFacture 
        {
            get { return OpenAccessEnhancedGet_texteFacture(this); }
            set 
            {
                if (OpenAccessEnhancedGet_texteFacture(this) != value)
                {
                    OnPropertyChanging("TexteFacture");
                    OpenAccessEnhancedSet_texteFacture(this, value);
                    OnPropertyChanged("TexteFacture");
                }
            }
        }

        /// <summary>
        /// FileID is a string stored at slot 4. It follows the same content-based change guard as
        /// the other string properties.
        /// </summary>
        public virtual string FileID 
        {
            get { return OpenAccessEnhancedGet_fileID(this); }
            set 
            {
                if (OpenAccessEnhancedGet_fileID(this) != value)
                {
                    OnPropertyChanging("FileID");
                    OpenAccessEnhancedSet_fileID(this, value);
                    OnPropertyChanged("FileID");
                }
            }
        }

        /// <summary>
        /// This is an ordinary settable value. Nothing in the shown code fills Creation or
        /// LastUpdate automatically, so they stay at DateTime.MinValue until something assigns
        /// them.
        /// </summary>
        public virtual DateTime Creation 
        {
            get { return OpenAccessEnhancedGet_creation(this); }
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

        /// <summary>
        /// LastUpdate uses slot 8. Like Creation, it is only changed when a caller sets it.
        /// </summary>
        public virtual DateTime LastUpdate 
        {
            get { return OpenAccessEnhancedGet_lastUpdate(this); }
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
        /// There is no setter. Callers change the contents of the returned list rather than replace
        /// it. Without a state manager this returns the list created by the _noteCredits
        /// initializer, so a new Facture yields an empty list, not null.
        /// </summary>
        public virtual System.Collections.Generic.IList<NoteCredit> NoteCredits 
        {
            get { return OpenAccessEnhancedGet_noteCredits(this); }
        }
        #endregion

        #region Property change notification
        /// <summary>
        /// Raised before a changed value is stored. The property name passed is the public property
        /// name, for example "IDFacture".
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// If nobody has subscribed, the call does nothing. The method is virtual, so a subclass
        /// can intercept every pre-change notification.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raised after a changed value has been stored, with the same property name that
        /// PropertyChanging received.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This mirrors OnPropertyChanging, and setters always call it second. A subscriber that
        /// changes another property from inside this handler will start a new Changing/Changed pair
        /// for that property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Collections
        /// <summary>
        /// The initializer gives every instance built with new Facture() its own empty list. Slot 9
        /// code may later replace the list through the state manager or
        /// OpenAccessEnhancedSet_noteCredits.
        /// </summary>
        private System.Collections.Generic.IList<NoteCredit> _noteCredits = new System.Collections.Generic.List<NoteCredit>();
        #endregion

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Facture ()
        {
        }
        #region Persistence Status

        /// <summary>The persistence status, one of persistent, transactional, persistent-new, persistent-new-deleted, persistent-dirty, hollow.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsPersistent()
        {
            // An instance made with the public constructor has no state manager until
            // OpenAccessEnhancedReplaceStateManager is called. Until then this and the other
            // status checks below return false.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return false;
            return sm.IsPersistent(this);
        }

        /// <summary>The persistence status, one of persistent, transactional, persistent-new, persistent-new-deleted, persistent-dirty, hollow.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsTransactional()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return false;
            return sm.IsTransactional(this);
        }

        /// <summary>The persistence status, one of persistent, transactional, persistent-new, persistent-new-deleted, persistent-dirty, hollow.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsNew()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return false;
            return sm.IsNew(this);
        }

        /// <summary>Is this field dirty?</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            // The dirty check is per field, by name. With no state manager every field reports not
            // dirty.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return false;
            return sm.IsDirty(this, fieldName);
        }

        /// <summary>The persistence status, one of persistent, transactional, persistent-new, persistent-new-deleted, persistent-dirty, hollow.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override bool OpenAccessEnhancedIsDeleted()
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return false;
            return sm.IsDeleted(this);
        }

        /// <summary>Mark a field dirty</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Without a state manager the request is silently dropped. Nothing records the field,
            // so marking it before attachment has no later effect.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return;
            sm.MakeDirty(this, fieldName);
        }

        /// <summary>Return the OpenAccess PersistenceManager related to this object</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // This returns null for an instance that has not been attached. Callers must handle
            // that case rather than assume every Facture has a manager.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return null;
            return sm.GetPersistenceManager(this);
        }

        /// <summary>Return the OpenAccess ObjectId related to the instance.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // This is null when detached. With a manager attached, the id comes from the manager
            // rather than from OpenAccessEnhancedNewObjectIdInstance.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = OpenAccessEnhancedStateManager;
            if (sm == null)
                return null;
            return sm.GetObjectId(this);
        }
        #endregion

        #region Enhanced Field Accessors
        #region Client
 
        /// <summary>Implements get for enhanced field Client.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ClientValtaRex OpenAccessEnhancedGet_client(Facture owner)
        {
            // Unlike the scalar getters, this one does not check OpenAccessEnhancedFlags. Whenever
            // a manager is attached, it asks whether slot 0 is loaded. If the slot is not loaded,
            // GetObjectField receives the current _client and its result is cast to
            // ClientValtaRex; otherwise _client is returned.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = Facture.OpenAccessEnhancedInheritedFieldCount + 0;
                if (!sm.IsLoaded(owner, index))
                    return (ClientValtaRex)sm.GetObjectField(owner, index, owner._client);
            }
            return owner._client;
        }

        /// <summary>Implements set for enhanced field Client.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_client(Facture owner, ClientValtaRex value)
        {
            // With a manager attached, it receives slot 0 together with the old and new references
            // and owns the store; this method does not write _client itself in that case.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 0, owner._client, value);
            else
                owner._client = value;
        }
        #endregion

        #region Creation
 
        /// <summary>Implements get for enhanced field Creation.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_creation(Facture owner)
        {
            // Scalar reads reach the state manager only when OpenAccessEnhancedFlags is positive
            // and a manager exists. With flags of zero or below, the backing field is returned as
            // it is.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 1;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.DateTime>(owner, index, owner._creation);
                }
            }
            return owner._creation;
        }

        /// <summary>Implements set for enhanced field Creation.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_creation(Facture owner, System.DateTime value)
        {
            // The write gate tests != 0 while the read gate tests > 0. With a negative flags
            // value, writes go through the manager but reads take _creation directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.DateTime>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 1, owner._creation, value);
                else
                    owner._creation = value;
            }
            else
                owner._creation = value;
        }
        #endregion

        #region DateEcheance
 
        /// <summary>Implements get for enhanced field DateEcheance.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_dateEcheance(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Worked example: OpenAccessEnhancedInheritedFieldCount is never assigned and
                    // so stays 0, giving index 0 + 2 = 2. That is the DateEcheance entry in the
                    // static field table and case 2 in both switches.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 2;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.DateTime>(owner, index, owner._dateEcheance);
                }
            }
            return owner._dateEcheance;
        }

        /// <summary>Implements set for enhanced field DateEcheance.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateEcheance(Facture owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.DateTime>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 2, owner._dateEcheance, value);
                else
                    owner._dateEcheance = value;
            }
            else
                owner._dateEcheance = value;
        }
        #endregion

        #region DateFacture
 
        /// <summary>Implements get for enhanced field DateFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_dateFacture(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 3 is DateFacture. If this number changes, the registry entry at
                    // fields[3] and cases 3 in ReplaceField and ProvideField must change with it.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 3;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.DateTime>(owner, index, owner._dateFacture);
                }
            }
            return owner._dateFacture;
        }

        /// <summary>Implements set for enhanced field DateFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateFacture(Facture owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.DateTime>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 3, owner._dateFacture, value);
                else
                    owner._dateFacture = value;
            }
            else
                owner._dateFacture = value;
        }
        #endregion

        #region FileID
 
        /// <summary>Implements get for enhanced field FileID.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_fileID(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // String fields use GetStringField and SetStringField instead of the generic
                    // GetField<T>. Slot 4 matches fields[4] ("FileID").
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 4;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._fileID);
                }
            }
            return owner._fileID;
        }

        /// <summary>Implements set for enhanced field FileID.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_fileID(Facture owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 4, owner._fileID, value);
                else
                    owner._fileID = value;
            }
            else
                owner._fileID = value;
        }
        #endregion

        #region IDFacture
 
        /// <summary>Implements get for enhanced field IDFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_iDFacture(Facture owner)
        {
            // The identity value is read straight from the field, with no flags or loaded check.
            // It is filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId or by ReplaceField case
            // 5.
            return owner._iDFacture;
        }

        /// <summary>Implements set for enhanced field IDFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_iDFacture(Facture owner, System.Int32 value)
        {
            // This setter has no flags gate: any attached manager receives the write for slot 5.
            // Only a detached instance stores into _iDFacture directly.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetField<System.Int32>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 5, owner._iDFacture, value);
            else
                owner._iDFacture = value;
        }
        #endregion

        #region IdClient
 
        /// <summary>Implements get for enhanced field IdClient.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_idClient(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 6 is IdClient, an int read through GetField<Int32>. When the field is
                    // not loaded, the current _idClient is passed in alongside the index.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 6;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.Int32>(owner, index, owner._idClient);
                }
            }
            return owner._idClient;
        }

        /// <summary>Implements set for enhanced field IdClient.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idClient(Facture owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.Int32>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 6, owner._idClient, value);
                else
                    owner._idClient = value;
            }
            else
                owner._idClient = value;
        }
        #endregion

        #region IdVente
 
        /// <summary>Implements get for enhanced field IdVente.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Int32 OpenAccessEnhancedGet_idVente(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 7 is IdVente. It follows the same flags-gated read path as the other
                    // int field.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 7;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.Int32>(owner, index, owner._idVente);
                }
            }
            return owner._idVente;
        }

        /// <summary>Implements set for enhanced field IdVente.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_idVente(Facture owner, System.Int32 value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.Int32>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 7, owner._idVente, value);
                else
                    owner._idVente = value;
            }
            else
                owner._idVente = value;
        }
        #endregion

        #region LastUpdate
 
        /// <summary>Implements get for enhanced field LastUpdate.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_lastUpdate(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 8 is LastUpdate. The index is 8 because LastUpdate falls between
                    // IdVente and NoteCredits in the alphabetical slot order.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 8;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetField<System.DateTime>(owner, index, owner._lastUpdate);
                }
            }
            return owner._lastUpdate;
        }

        /// <summary>Implements set for enhanced field LastUpdate.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_lastUpdate(Facture owner, System.DateTime value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetField<System.DateTime>(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 8, owner._lastUpdate, value);
                else
                    owner._lastUpdate = value;
            }
            else
                owner._lastUpdate = value;
        }
        #endregion

        #region NoteCredits
 
        /// <summary>Implements get for enhanced field NoteCredits.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Collections.Generic.IList<NoteCredit> OpenAccessEnhancedGet_noteCredits(Facture owner)
        {
            // Collections follow the reference-field pattern with no flags check. Slot 9 returns
            // whatever the manager supplies when the slot is not loaded, otherwise the current
            // list.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = Facture.OpenAccessEnhancedInheritedFieldCount + 9;
                if (!sm.IsLoaded(owner, index))
                    return (System.Collections.Generic.IList<NoteCredit>) sm.GetObjectField(owner, index, owner._noteCredits);
            }
            return owner._noteCredits;
        }

        /// <summary>Implements set for enhanced field NoteCredits.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_noteCredits(Facture owner, System.Collections.Generic.IList<NoteCredit> value)
        {
            // This is the only shown way to replace the whole NoteCredits list, since the property
            // has no setter. With a manager attached, the manager receives both the old and the
            // new list.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 9, owner._noteCredits, value);
            else
                owner._noteCredits = value;
        }
        #endregion

        #region NrFacture
 
        /// <summary>Implements get for enhanced field NrFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_nrFacture(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 10 is NrFacture. Reads go through GetStringField when the slot is not
                    // loaded.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 10;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._nrFacture);
                }
            }
            return owner._nrFacture;
        }

        /// <summary>Implements set for enhanced field NrFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_nrFacture(Facture owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 10, owner._nrFacture, value);
                else
                    owner._nrFacture = value;
            }
            else
                owner._nrFacture = value;
        }
        #endregion

        #region TexteFacture
 
        /// <summary>Implements get for enhanced field TexteFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_texteFacture(Facture owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 11 is TexteFacture, which is the last string slot before the Vente
                    // reference.
                    int index = Facture.OpenAccessEnhancedInheritedFieldCount + 11;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._texteFacture);
                }
            }
            return owner._texteFacture;
        }

        /// <summary>Implements set for enhanced field TexteFacture.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_texteFacture(Facture owner, System.String value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                    sm.SetStringField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 11, owner._texteFacture, value);
                else
                    owner._texteFacture = value;
            }
            else
                owner._texteFacture = value;
        }
        #endregion

        #region Vente
 
        /// <summary>Implements get for enhanced field Vente.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Vente OpenAccessEnhancedGet_vente(Facture owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 12 is Vente, the highest slot. It matches fields[12] and the size-13 arrays
                // and counts used elsewhere.
                int index = Facture.OpenAccessEnhancedInheritedFieldCount + 12;
                if (!sm.IsLoaded(owner, index))
                    return (Vente)sm.GetObjectField(owner, index, owner._vente);
            }
            return owner._vente;
        }

        /// <summary>Implements set for enhanced field Vente.</summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_vente(Facture owner, Vente value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetObjectField(owner, Facture.OpenAccessEnhancedInheritedFieldCount + 12, owner._vente, value);
            else
                owner._vente = value;
        }
        #endregion
        #endregion

        #region IPersistenceCapable implementation
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // If a manager is already attached, the new one is not taken as given. The current
            // manager's ReplacingStateManager decides the result, which is then stored. Only a
            // detached instance adopts stateManager directly.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers are absolute, so the inherited count is subtracted to get a local
            // slot. Worked example: fieldNumber 7 gives 7 - 0 = 7, and _idVente is overwritten
            // with the value the manager hands back. Writes here bypass the setters, so no change
            // events fire.
            switch (fieldNumber - Facture.OpenAccessEnhancedInheritedFieldCount) 
            {
                case 0:
                    _client = (ClientValtaRex)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;

                case 1:
                    _creation = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;

                case 2:
                    _dateEcheance = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;

                case 3:
                    _dateFacture = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;

                case 4:
                    _fileID = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 5:
                    _iDFacture = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    return;

                case 6:
                    _idClient = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    return;

                case 7:
                    _idVente = OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
                    return;

                case 8:
                    _lastUpdate = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;

                case 9:
                    _noteCredits = (System.Collections.Generic.IList<NoteCredit>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;

                case 10:
                    _nrFacture = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 11:
                    _texteFacture = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;

                case 12:
                    _vente = (Vente)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;

                // Any number outside 0 to 12 after the subtraction, including a negative one,
                // throws MemberAccessException. Every slot handled by the accessors therefore
                // needs a case here.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // This is the reverse of ReplaceField: it pushes the current raw backing value of one
            // slot to the manager. The value is read from the field directly, not through the
            // getters, so it triggers no load.
            switch (fieldNumber - Facture.OpenAccessEnhancedInheritedFieldCount) 
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _client);
                    return;

                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _creation);
                    return;

                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _dateEcheance);
                    return;

                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _dateFacture);
                    return;

                case 4:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _fileID);
                    return;

                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _iDFacture);
                    return;

                case 6:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _idClient);
                    return;

                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Int32>(this, fieldNumber, _idVente);
                    return;

                case 8:
                    OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _lastUpdate);
                    return;

                case 9:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _noteCredits);
                    return;

                case 10:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nrFacture);
                    return;

                case 11:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _texteFacture);
                    return;

                case 12:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _vente);
                    return;

                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedPreSerialize()
        {
            // This does nothing when detached. Otherwise the manager is given the chance to
            // prepare the instance before serialization.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFlags()
        {
            // Flags are refreshed only from an attached manager. A detached instance keeps its
            // current flags, which start at 0, so scalar accessors use the backing fields.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Numbers are processed in array order. If one is invalid, the exception leaves the
            // earlier slots already replaced and the later ones untouched. A null array throws
            // before anything is replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // This provides each listed slot in turn, with the same partial-progress behaviour as
            // ReplaceFields when a number is out of range.
            for (int i = 0; i < fieldNumbers.Length; i++)
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
        }

        /// <summary>
        /// This factory is handed to the registry. It builds a bare instance with no manager
        /// attached, the same as the public constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new Facture();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Facture()
        {
            // One entry per persistent field, indexed by slot number. The entries must follow the
            // same order as the accessor indexes and switch cases.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[13];
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_client", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Client");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_creation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Creation");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_dateEcheance", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DateEcheance");
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_dateFacture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "DateFacture");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_fileID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "FileID");
            // The _iDFacture entry is the only one whose first boolean is true. The three
            // related-object and collection entries (0, 9 and 12) have all three booleans false.
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_iDFacture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "IDFacture");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_idClient", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IdClient");
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_idVente", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IdVente");
            fields[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_lastUpdate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "LastUpdate");
            fields[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_noteCredits", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "NoteCredits");
            fields[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_nrFacture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "NrFacture");
            fields[11] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_texteFacture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "TexteFacture");
            fields[12] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Facture).GetField("_vente", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Vente");

            // Passing null as the supertype registers Facture with no persistent base type. This
            // is consistent with the inherited field count staying 0.
            Type superType = null;
            // The identity type is IntIdentity, which is the same type that the key-copy methods
            // below cast to and create.
            Type idType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);

            // This runs once, when the runtime initializes the Facture type. Registration happens
            // before any instance or static member is used.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(Facture),
                idType,
                fields,
                superType,
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        #endregion

        #region OpenAccessEnhanced Info
        /// <summary>
        /// A static readonly field can only be assigned in an initializer or the static
        /// constructor, and neither does so here. It therefore stays 0, and local slot numbers
        /// equal absolute field numbers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// The reference to the managing object is excluded from formatter serialization. A
        /// deserialized copy starts detached and falls back to its backing fields.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// The flags are refreshed by OpenAccessEnhancedReplaceFlags and read by the scalar
        /// accessors' gates. Like the manager, they are not serialized, so a deserialized copy
        /// starts at 0.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Equals the number of local slots (0 to 12) and the size of the registry field array.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount = 13;

        /// <summary>
        /// Returns the local count plus inherited fields, which is 13 + 0 = 13 here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 13 + Facture.OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // This always throws, whatever id is passed. Keys move only from an object id into the
            // instance, through the method below.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // A non-IntIdentity id is turned into a MemberAccessException that names the actual id
            // type. Only InvalidCastException is caught, so a null id fails with a different
            // exception. The key is written straight into _iDFacture, bypassing the state manager
            // and change events.
            try
            {
                Telerik.OpenAccess.RT.OID.IntIdentity keyValues = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
                _iDFacture = keyValues.getKey();
                return;
            }
            catch (InvalidCastException e)
            {
                throw new System.MemberAccessException("OID type <" + id.GetType().FullName + "> does not match Class or type of ID field <" + typeof(Telerik.OpenAccess.RT.OID.IntIdentity).FullName + ">. Probably a non-OpenAccess ID class was used.", e);
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // The id is built from the current raw _iDFacture. On an instance whose key was never
            // set, it carries 0.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Facture), _iDFacture);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The string is handed to the IntIdentity constructor as given, without any checking
            // in this class.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Facture), idString);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            // The order matters. ReplaceFlags returns early without a manager, so the manager must
            // be attached first; the key is then copied into _iDFacture directly.
            Facture pc = new Facture();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return pc;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // This does the same as the overload above but copies no key, so _iDFacture keeps its
            // default of 0 until set.
            Facture pc = new Facture();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;
        }

        #endregion
    }
    #endregion
}
