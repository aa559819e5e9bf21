/*
 * Holds one persisted record: an int key, a product id and a Produit reference, a double price and
 * four DateTime values, with property change notifications and the hooks Telerik OpenAccess uses
 * to track it. Each public setter compares the old and new value, raises PropertyChanging, stores
 * the value through a static accessor, then raises PropertyChanged. Each accessor either uses the
 * backing field directly or goes through the attached state manager, depending on that manager and
 * on OpenAccessEnhancedFlags. The static constructor registers the eight backing fields in a fixed
 * slot order (0 to 7), which every accessor and slot switch relies on. Until NewInstance or
 * ReplaceStateManager attaches a state manager, the object behaves as a plain in-memory object.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix.FluentModel {
  /// <summary>
  /// Both notification interfaces are met through the two events declared below. The
  /// persistence-state queries override members of EntitiesModelBaseClass.
  /// </summary>
  public class ProduitPrixVente : EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
    /// <summary>
    /// Key value, registered as slot 2. It is the only field copied to and from an IntIdentity
    /// object id.
    /// </summary>
    private int _idProduitPrixVente;
    private int _idProduit;
    /// <summary>
    /// _produit and _idProduit have separate setters, and nothing in this class keeps the reference
    /// and the number in step.
    /// </summary>
    private CaldaRix.FluentModel.Produit _produit;
    private double _prixVenteHTVA;
    private System.DateTime _periodeDebut;
    private System.DateTime _periodeFin;
    private System.DateTime _dateCreation;
    private System.DateTime _lastUpdate;
    /// <summary>
    /// The getter always returns the backing field, without asking the state manager. The setter
    /// still goes through the state manager when one is attached.
    /// </summary>
    public virtual int IdProduitPrixVente {
      get {
        return OpenAccessEnhancedGet_idProduitPrixVente(this);
      }
      set {
        // Events fire only on a real change: assigning the same id twice raises PropertyChanging
        // and PropertyChanged once. Every property here keeps the same order: Changing, store,
        // Changed.
        if (!(OpenAccessEnhancedGet_idProduitPrixVente(this) == value)) {
          this.OnPropertyChanging("IdProduitPrixVente");
          OpenAccessEnhancedSet_idProduitPrixVente(this, value);
          this.OnPropertyChanged("IdProduitPrixVente");
        }
      }
    }
    /// <summary>
    /// Changing IdProduit leaves Produit untouched, and the reverse holds too.
    /// </summary>
    public virtual int IdProduit {
      get {
        return OpenAccessEnhancedGet_idProduit(this);
      }
      set {
        if (!(OpenAccessEnhancedGet_idProduit(this) == value)) {
          this.OnPropertyChanging("IdProduit");
          OpenAccessEnhancedSet_idProduit(this, value);
          this.OnPropertyChanged("IdProduit");
        }
      }
    }
    /// <summary>
    /// XmlSerializer skips this reference, so an XML copy identifies the product only through
    /// IdProduit.
    /// </summary>
    [XmlIgnore()]
    public virtual CaldaRix.FluentModel.Produit Produit {
      get {
        return OpenAccessEnhancedGet_produit(this);
      }
      set {
        // The casts to object force reference comparison. A different Produit instance always
        // raises both events, even if it describes the same row; the same instance raises none.
        if (!((object)OpenAccessEnhancedGet_produit(this) == (object)value)) {
          this.OnPropertyChanging("Produit");
          OpenAccessEnhancedSet_produit(this, value);
          this.OnPropertyChanged("Produit");
        }
      }
    }
    public virtual double PrixVenteHTVA {
      get {
        return OpenAccessEnhancedGet_prixVenteHTVA(this);
      }
      set {
        // Double equality is false for NaN against NaN. Assigning NaN when NaN is already stored
        // therefore still raises both events and writes again.
        if (!(OpenAccessEnhancedGet_prixVenteHTVA(this) == value)) {
          this.OnPropertyChanging("PrixVenteHTVA");
          OpenAccessEnhancedSet_prixVenteHTVA(this, value);
          this.OnPropertyChanged("PrixVenteHTVA");
        }
      }
    }
    public virtual System.DateTime PeriodeDebut {
      get {
        return OpenAccessEnhancedGet_periodeDebut(this);
      }
      set {
        // DateTime equality compares ticks and ignores Kind. A value with the same ticks but a
        // different Kind counts as no change and is not stored.
        if (!(OpenAccessEnhancedGet_periodeDebut(this) == value)) {
          this.OnPropertyChanging("PeriodeDebut");
          OpenAccessEnhancedSet_periodeDebut(this, value);
          this.OnPropertyChanged("PeriodeDebut");
        }
      }
    }
    public virtual System.DateTime PeriodeFin {
      get {
        return OpenAccessEnhancedGet_periodeFin(this);
      }
      set {
        if (!(OpenAccessEnhancedGet_periodeFin(this) == value)) {
          this.OnPropertyChanging("PeriodeFin");
          OpenAccessEnhancedSet_periodeFin(this, value);
          this.OnPropertyChanged("PeriodeFin");
        }
      }
    }
    public virtual System.DateTime DateCreation {
      get {
        return OpenAccessEnhancedGet_dateCreation(this);
      }
      set {
        if (!(OpenAccessEnhancedGet_dateCreation(this) == value)) {
          this.OnPropertyChanging("DateCreation");
          OpenAccessEnhancedSet_dateCreation(this, value);
          this.OnPropertyChanged("DateCreation");
        }
      }
    }
    public virtual System.DateTime LastUpdate {
      get {
        return OpenAccessEnhancedGet_lastUpdate(this);
      }
      set {
        if (!(OpenAccessEnhancedGet_lastUpdate(this) == value)) {
          this.OnPropertyChanging("LastUpdate");
          OpenAccessEnhancedSet_lastUpdate(this, value);
          this.OnPropertyChanged("LastUpdate");
        }
      }
    }
    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// Without subscribers this does nothing. The sender is always this instance, and it runs
    /// before the value is stored.
    /// </summary>
    protected virtual void OnPropertyChanging(string propertyName) {
      if ((this.PropertyChanging != null)) {
        PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
      }
    }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Runs after the store, so handlers reading the property see the new value.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName) {
      if ((this.PropertyChanged != null)) {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    /// <summary>
    /// Leaves every field at its default with no state manager attached. The registry factory and
    /// both NewInstance overloads create objects through it.
    /// </summary>
    public ProduitPrixVente() {
    }
    /// <summary>
    /// Stays 0, because it has no initializer and the static constructor never assigns it. Global
    /// slot numbers below therefore equal local ones: _dateCreation is 0 and _produit is 7.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    /// <summary>
    /// Null while detached, and almost every persistence hook checks it first. Being NonSerialized,
    /// it is not carried by a binary-serialized copy.
    /// </summary>
    [field:System.NonSerialized()]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    /// <summary>
    /// Changed only by OpenAccessEnhancedReplaceFlags. Value getters consult the state manager only
    /// when flags are above 0, but value setters do so whenever flags are not 0. A negative value
    /// therefore reads fields directly yet writes through SetField.
    /// </summary>
    [field:System.NonSerialized()]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;
    /// <summary>
    /// Set to 8 in the static constructor, matching the eight registered slots.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;
    #region Boilerplate methods for OpenAccess
    /// <summary>
    /// Each state query below returns false, returns null or does nothing when no state manager is
    /// attached. A freshly constructed object thus reports itself as not persistent, not
    /// transactional, not new, not dirty and not deleted. Otherwise the query is forwarded with
    /// this instance.
    /// </summary>
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsPersistent() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return false;
      }
      return this.OpenAccessEnhancedStateManager.IsPersistent(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsTransactional() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return false;
      }
      return this.OpenAccessEnhancedStateManager.IsTransactional(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsNew() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return false;
      }
      return this.OpenAccessEnhancedStateManager.IsNew(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsDirty(string fieldName) {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return false;
      }
      return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsDeleted() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return false;
      }
      return this.OpenAccessEnhancedStateManager.IsDeleted(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override void OpenAccessEnhancedMakeDirty(string fieldName) {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return;
      }
      this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return null;
      }
      return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return null;
      }
      return this.OpenAccessEnhancedStateManager.GetObjectId(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_dateCreation(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (0 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._dateCreation);
        }
      }
      return owner._dateCreation;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_dateCreation(ProduitPrixVente owner, System.DateTime value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._dateCreation = value;
      }
      else {
        stateManager.SetField(owner, (0 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._dateCreation, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_idProduit(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (1 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._idProduit);
        }
      }
      return owner._idProduit;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_idProduit(ProduitPrixVente owner, int value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._idProduit = value;
      }
      else {
        stateManager.SetField(owner, (1 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._idProduit, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_idProduitPrixVente(ProduitPrixVente owner) {
      return owner._idProduitPrixVente;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_idProduitPrixVente(ProduitPrixVente owner, int value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager == null)) {
        owner._idProduitPrixVente = value;
      }
      else {
        stateManager.SetField(owner, (2 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._idProduitPrixVente, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_lastUpdate(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (3 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._lastUpdate);
        }
      }
      return owner._lastUpdate;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_lastUpdate(ProduitPrixVente owner, System.DateTime value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._lastUpdate = value;
      }
      else {
        stateManager.SetField(owner, (3 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._lastUpdate, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_periodeDebut(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (4 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._periodeDebut);
        }
      }
      return owner._periodeDebut;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_periodeDebut(ProduitPrixVente owner, System.DateTime value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._periodeDebut = value;
      }
      else {
        stateManager.SetField(owner, (4 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._periodeDebut, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static System.DateTime OpenAccessEnhancedGet_periodeFin(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (5 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._periodeFin);
        }
      }
      return owner._periodeFin;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_periodeFin(ProduitPrixVente owner, System.DateTime value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._periodeFin = value;
      }
      else {
        stateManager.SetField(owner, (5 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._periodeFin, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static double OpenAccessEnhancedGet_prixVenteHTVA(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags > 0) 
                  && (stateManager != null))) {
        global::System.Int32 globalFieldIndex = (6 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return stateManager.GetField(owner, globalFieldIndex, owner._prixVenteHTVA);
        }
      }
      return owner._prixVenteHTVA;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_prixVenteHTVA(ProduitPrixVente owner, double value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if (((owner.OpenAccessEnhancedFlags == 0) 
                  || (stateManager == null))) {
        owner._prixVenteHTVA = value;
      }
      else {
        stateManager.SetField(owner, (6 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._prixVenteHTVA, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static CaldaRix.FluentModel.Produit OpenAccessEnhancedGet_produit(ProduitPrixVente owner) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager != null)) {
        global::System.Int32 globalFieldIndex = (7 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
        if (!stateManager.IsLoaded(owner, globalFieldIndex)) {
          return ((CaldaRix.FluentModel.Produit)(stateManager.GetObjectField(owner, globalFieldIndex, owner._produit)));
        }
      }
      return owner._produit;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_produit(ProduitPrixVente owner, CaldaRix.FluentModel.Produit value) {
      Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
      if ((stateManager == null)) {
        owner._produit = value;
      }
      else {
        stateManager.SetObjectField(owner, (7 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount), owner._produit, value);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      if ((this.OpenAccessEnhancedStateManager != null)) {
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
      }
      else {
        this.OpenAccessEnhancedStateManager = stateManager;
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
      switch (fieldNumber - ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount) {
        case 0:
          _dateCreation = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 1:
          _idProduit = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 2:
          _idProduitPrixVente = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
          break;
        case 3:
          _lastUpdate = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 4:
          _periodeDebut = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 5:
          _periodeFin = OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
          break;
        case 6:
          _prixVenteHTVA = OpenAccessEnhancedStateManager.ReplacingField<double>(this, fieldNumber);
          break;
        case 7:
          _produit = ((CaldaRix.FluentModel.Produit)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
          break;
        // Any number outside 0 to 7, negative ones included, throws MemberAccessException.
        default:
          throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber) {
      switch ((fieldNumber - ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount)) {
        case 0:
          OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._dateCreation);
          break;
        case 1:
          OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idProduit);
          break;
        case 2:
          OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idProduitPrixVente);
          break;
        case 3:
          OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._lastUpdate);
          break;
        case 4:
          OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._periodeDebut);
          break;
        case 5:
          OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._periodeFin);
          break;
        case 6:
          OpenAccessEnhancedStateManager.ProvidedField<double>(this, fieldNumber, this._prixVenteHTVA);
          break;
        case 7:
          OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._produit);
          break;
        default:
          throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedPreSerialize() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return;
      }
      this.OpenAccessEnhancedStateManager.PreSerialize(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags() {
      if ((this.OpenAccessEnhancedStateManager == null)) {
        return;
      }
      this.OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
      global::System.Int32 length = fieldNumbers.Length;
      for (int i = 0; (i < length); i = (i + 1)) {
        OpenAccessEnhancedReplaceField(fieldNumbers[i]);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
      global::System.Int32 length = fieldNumbers.Length;
      for (int i = 0; (i < length); i = (i + 1)) {
        OpenAccessEnhancedProvideField(fieldNumbers[i]);
      }
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
      return new ProduitPrixVente();
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    static ProduitPrixVente() {
      ProduitPrixVente.OpenAccessEnhancedSlotCount = 8;
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistryInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
      fieldRegistryInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_dateCreation", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "DateCreation");
      fieldRegistryInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_idProduit", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "IdProduit");
      // The only entry with this flag pattern. It is also the field that CopyKeyFieldsFromObjectId
      // and NewObjectIdInstance use.
      fieldRegistryInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_idProduitPrixVente", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), true, false, false, "IdProduitPrixVente");
      fieldRegistryInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_lastUpdate", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "LastUpdate");
      fieldRegistryInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_periodeDebut", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "PeriodeDebut");
      fieldRegistryInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_periodeFin", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "PeriodeFin");
      fieldRegistryInfo[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_prixVenteHTVA", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, true, false, "PrixVenteHTVA");
      // Registered with all three flags false, unlike the plain value fields, which share the
      // pattern false, true, false.
      fieldRegistryInfo[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProduitPrixVente).GetField("_produit", (System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)), false, false, false, "Produit");
      global::System.Type tempTelerikInheritAccessAssembliesType = null;
      // The id class matches the int key: both NewObjectIdInstance overloads build an IntIdentity.
      global::System.Type idClass = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
      Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ProduitPrixVente), idClass, fieldRegistryInfo, tempTelerikInheritAccessAssembliesType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount() {
      return (8 + ProduitPrixVente.OpenAccessEnhancedInheritedFieldCount);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
      throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
      Telerik.OpenAccess.RT.OID.IntIdentity castedId = ((Telerik.OpenAccess.RT.OID.IntIdentity)(id));
      this._idProduitPrixVente = castedId.getKey();
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ProduitPrixVente), this._idProduitPrixVente);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
      return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(ProduitPrixVente), idString);
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
      ProduitPrixVente persistenceCapableNewInstance = new ProduitPrixVente();
      persistenceCapableNewInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
      persistenceCapableNewInstance.OpenAccessEnhancedReplaceFlags();
      persistenceCapableNewInstance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
      return persistenceCapableNewInstance;
    }
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
    public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
      ProduitPrixVente persistenceCapableNewInstance = new ProduitPrixVente();
      persistenceCapableNewInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
      persistenceCapableNewInstance.OpenAccessEnhancedReplaceFlags();
      return persistenceCapableNewInstance;
    }
    #endregion
  }
}
