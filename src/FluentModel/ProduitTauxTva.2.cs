/*
 * Defines a persistent entity that ties a product id to a VAT rate id and a linked TauxTva object,
 * with a start and end of period and creation and last-update timestamps, and tells listeners
 * about changes through the standard property change events. Each public property goes through a
 * pair of static accessors that either touch the private backing field directly or hand the read
 * or write to the Telerik OpenAccess StateManager attached to the instance. The runtime talks to
 * the entity through fixed slot numbers 0 to 7, which must agree across the accessors,
 * OpenAccessEnhancedReplaceField, OpenAccessEnhancedProvideField and the field table built in the
 * static constructor. The static constructor registers the type, its fields and an integer
 * identity with the OpenAccess registry. New instances built by the runtime get a state manager
 * first, then flags, then their key.
 */
namespace CaldaRix.FluentModel
{
    using System;
    using System.ComponentModel;
    using LogidsTools.BaseDeDonnees;
    using System.Xml.Serialization;

        /// <summary>
        /// Plain C# properties sit on top of the OpenAccess plumbing, so code using the entity sees
        /// ordinary get/set behaviour whether or not a state manager is attached.
        /// </summary>
        public class ProduitTauxTva : global::LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
        {
            /// <summary>
            /// Offset added to every local slot number to get the runtime field number. Nothing in
            /// this class assigns it, so it stays at the default 0, and field numbers equal local
            /// slots, for example 3 + 0 = 3 for _idProduit.
            /// </summary>
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            private static readonly int OpenAccessEnhancedInheritedFieldCount;

            /// <summary>
            /// Non-null only while the runtime manages this instance; every accessor and state
            /// query first checks it and falls back to the plain field when it is null.
            /// NonSerialized means a binary-serialized copy comes back with no manager.
            /// </summary>
            [global::System.NonSerialized]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

            /// <summary>
            /// Set only from the state manager in OpenAccessEnhancedReplaceFlags. Getters route
            /// through the manager only when it is above zero and setters only when it is non-zero;
            /// at 0 both use the backing field directly. It is also left out of binary
            /// serialization, so it is back to 0 after deserialization.
            /// </summary>
            [global::System.NonSerialized]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected short OpenAccessEnhancedFlags;

            #region Persistent Fields

/// <summary>
/// Slot 4 and the only key field: it feeds the IntIdentity object id and is filled from that id
/// when the runtime builds an instance.
/// </summary>
private System.Int32 _idProduitTauxTVA;

private System.Int32 _idProduit;

private System.Int32 _idTauxTVA;

/// <summary>
/// Slot 7, an object reference rather than a value; it is read and written through the manager's
/// object-field calls, not the generic ones.
/// </summary>
private CaldaRix.FluentModel.TauxTva _tauxTVA;

private System.DateTime _debutPeriode;

private System.DateTime _finPeriode;

private System.DateTime _creation;

private System.DateTime _lastUpdate;

#endregion

#region Properties

/// <summary>
/// Identity of the row; the getter always reads the backing field, while the setter still goes
/// through the state manager whenever one is attached.
/// </summary>
public virtual System.Int32 IdProduitTauxTVA
{
    get
    {
        return OpenAccessEnhancedGet_idProduitTauxTVA(this);
    }
    set
    {
        // Assigning the value already held does nothing: no events fire and the state manager is
        // not called.
        if (OpenAccessEnhancedGet_idProduitTauxTVA(this) != value)
        {
            // Changing is raised before the write and Changed after it, so a Changing handler
            // still reads the old value and a Changed handler reads the new one.
            this.OnPropertyChanging("IdProduitTauxTVA");
            OpenAccessEnhancedSet_idProduitTauxTVA(this, value);
            this.OnPropertyChanged("IdProduitTauxTVA");
        }
    }
}

/// <summary>
/// Same compare, notify, write, notify sequence as IdProduitTauxTVA, but the getter here may ask
/// the state manager to load slot 3.
/// </summary>
public virtual System.Int32 IdProduit
{
    get
    {
        return OpenAccessEnhancedGet_idProduit(this);
    }
    set
    {
        if (OpenAccessEnhancedGet_idProduit(this) != value)
        {
            this.OnPropertyChanging("IdProduit");
            OpenAccessEnhancedSet_idProduit(this, value);
            this.OnPropertyChanged("IdProduit");
        }
    }
}

public virtual System.Int32 IdTauxTVA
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
/// Leaves the linked rate out of XmlSerializer output; only the IdTauxTVA number is written for it.
/// </summary>
[global::System.Xml.Serialization.XmlIgnore]
public virtual CaldaRix.FluentModel.TauxTva TauxTVA
{
    get
    {
        return OpenAccessEnhancedGet_tauxTVA(this);
    }
    set
    {
        // Compared by reference, so assigning a different TauxTva instance raises both events even
        // if it holds the same data, and assigning the same instance raises none.
        if ((object)OpenAccessEnhancedGet_tauxTVA(this) != (object)value)
        {
            this.OnPropertyChanging("TauxTVA");
            OpenAccessEnhancedSet_tauxTVA(this, value);
            this.OnPropertyChanged("TauxTVA");
        }
    }
}

/// <summary>
/// Period start, slot 1; the setter only reacts when the new DateTime differs from the current one
/// by the DateTime != operator.
/// </summary>
public virtual System.DateTime DebutPeriode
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

public virtual System.DateTime FinPeriode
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

#endregion

#region INotifyPropertyChanging Members

public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
/// <summary>
/// Raises PropertyChanging with the property name; when no handler is subscribed the call does
/// nothing.
/// </summary>
protected virtual void OnPropertyChanging(string propertyName)
{

    if (this.PropertyChanging != null)
    {
        this.PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
    }
}
#endregion

#region INotifyPropertyChanged Members

public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Raises PropertyChanged with the property name after the value has been written; with no
/// subscribers it does nothing.
/// </summary>
protected virtual void OnPropertyChanged(string propertyName)
{

    if (this.PropertyChanged != null)
    {
        this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
}
#endregion
/// <summary>
/// A detached instance, with no state manager, reports false here and in the other Is... queries
/// below instead of throwing.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsPersistent()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return this.OpenAccessEnhancedStateManager.IsPersistent(this);
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsTransactional()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return this.OpenAccessEnhancedStateManager.IsTransactional(this);
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsNew()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return this.OpenAccessEnhancedStateManager.IsNew(this);
}

/// <summary>
/// Per-field dirty query by field name; detached objects are never reported dirty.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsDeleted()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return false;
    }
    return this.OpenAccessEnhancedStateManager.IsDeleted(this);
}

/// <summary>
/// Asks the manager to mark the named field as changed; on a detached instance the call is silently
/// ignored.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
}

/// <summary>
/// Returns null when detached, so callers must handle a null persistence manager.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return null;
    }
    return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
}

/// <summary>
/// Returns null for a detached instance; otherwise the manager supplies the identity.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public sealed override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return null;
    }
    return this.OpenAccessEnhancedStateManager.GetObjectId(this);
}

/// <summary>
/// Getter pattern shared by most value slots: with positive flags and an attached manager, a slot
/// the manager reports as not loaded is fetched through the manager; in every other case the
/// backing field is returned as is.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_creation(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    // Flags at 0 or below skip the manager entirely, which is the path taken by freshly
    // constructed objects.
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            // Local slot 0 plus the inherited offset of 0 gives runtime field number 0, the same
            // number used in ReplaceField, ProvideField and fields[0].
            int index = 0 + (int)OpenAccessEnhancedInheritedFieldCount;
            // A loaded slot is read straight from the backing field without calling GetField.
            if (!sm.IsLoaded(owner, index))
            {
                // The current backing value is passed along and whatever the manager returns
                // becomes the property value.
                return sm.GetField<System.DateTime>(owner, index, owner._creation);
            }
        }
    }
    return owner._creation;
}

/// <summary>
/// Setter pattern for the value slots: with non-zero flags and a manager, the write goes to the
/// manager; otherwise it is a plain field assignment.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_creation(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.DateTime value)
{
    // Uses != 0, unlike the getter's > 0, so negative flags send writes to the manager but not
    // reads.
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            // Both the current and the new value are handed over, and the method returns without
            // assigning _creation itself.
            sm.SetField<System.DateTime>(owner, 0 + (int)OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
            return;
        }
    }
    // Reached when detached or when flags are 0, for example while a new object is filled in
    // before being added to a context.
    owner._creation = value;
}

/// <summary>
/// Slot 1, following the same read pattern as Creation.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_debutPeriode(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            int index = 1 + (int)OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
            {
                return sm.GetField<System.DateTime>(owner, index, owner._debutPeriode);
            }
        }
    }
    return owner._debutPeriode;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_debutPeriode(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.DateTime value)
{
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            sm.SetField<System.DateTime>(owner, 1 + (int)OpenAccessEnhancedInheritedFieldCount, owner._debutPeriode, value);
            return;
        }
    }
    owner._debutPeriode = value;
}

/// <summary>
/// Slot 2; index is 2 + 0 = 2 at runtime.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_finPeriode(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            int index = 2 + (int)OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
            {
                return sm.GetField<System.DateTime>(owner, index, owner._finPeriode);
            }
        }
    }
    return owner._finPeriode;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_finPeriode(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.DateTime value)
{
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            sm.SetField<System.DateTime>(owner, 2 + (int)OpenAccessEnhancedInheritedFieldCount, owner._finPeriode, value);
            return;
        }
    }
    owner._finPeriode = value;
}

/// <summary>
/// Slot 3, the product id; same loaded check and fallback as the date slots.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.Int32 OpenAccessEnhancedGet_idProduit(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            int index = 3 + (int)OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
            {
                return sm.GetField<System.Int32>(owner, index, owner._idProduit);
            }
        }
    }
    return owner._idProduit;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_idProduit(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.Int32 value)
{
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            sm.SetField<System.Int32>(owner, 3 + (int)OpenAccessEnhancedInheritedFieldCount, owner._idProduit, value);
            return;
        }
    }
    owner._idProduit = value;
}

/// <summary>
/// The key is always read from the backing field, with no flag check and no load request, so it is
/// available even before any fields are loaded.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.Int32 OpenAccessEnhancedGet_idProduitTauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    return owner._idProduitTauxTVA;
}

/// <summary>
/// Unlike the other value setters, no flag check here: any attached manager receives the write for
/// slot 4, and only a detached object assigns the field directly.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_idProduitTauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.Int32 value)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
    if ((object)sm != null)
    {
        sm.SetField<System.Int32>(owner, 4 + (int)OpenAccessEnhancedInheritedFieldCount, owner._idProduitTauxTVA, value);
        return;
    }
    owner._idProduitTauxTVA = value;
}

/// <summary>
/// Slot 5, the rate id, kept as a plain number next to the TauxTva reference in slot 7.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.Int32 OpenAccessEnhancedGet_idTauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            int index = 5 + (int)OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
            {
                return sm.GetField<System.Int32>(owner, index, owner._idTauxTVA);
            }
        }
    }
    return owner._idTauxTVA;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_idTauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.Int32 value)
{
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            sm.SetField<System.Int32>(owner, 5 + (int)OpenAccessEnhancedInheritedFieldCount, owner._idTauxTVA, value);
            return;
        }
    }
    owner._idTauxTVA = value;
}

/// <summary>
/// Slot 6, last update timestamp; same pattern as Creation.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_lastUpdate(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    if (owner.OpenAccessEnhancedFlags > 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            int index = 6 + (int)OpenAccessEnhancedInheritedFieldCount;
            if (!sm.IsLoaded(owner, index))
            {
                return sm.GetField<System.DateTime>(owner, index, owner._lastUpdate);
            }
        }
    }
    return owner._lastUpdate;
}

[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_lastUpdate(global::CaldaRix.FluentModel.ProduitTauxTva owner, System.DateTime value)
{
    if (owner.OpenAccessEnhancedFlags != 0)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
        if ((object)sm != null)
        {
            sm.SetField<System.DateTime>(owner, 6 + (int)OpenAccessEnhancedInheritedFieldCount, owner._lastUpdate, value);
            return;
        }
    }
    owner._lastUpdate = value;
}

/// <summary>
/// Reference slot 7 is checked for loading whenever a manager is attached, with no flag test, so
/// navigating to the rate can trigger a fetch.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static CaldaRix.FluentModel.TauxTva OpenAccessEnhancedGet_tauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
    if ((object)sm != null)
    {
        int index = 7 + (int)OpenAccessEnhancedInheritedFieldCount;
        if (!sm.IsLoaded(owner, index))
        {
            // GetObjectField returns object, so the result is cast to TauxTva; a value of another
            // type would throw InvalidCastException here.
            return (CaldaRix.FluentModel.TauxTva)sm.GetObjectField(owner, index, owner._tauxTVA);
        }
    }
    return owner._tauxTVA;
}

/// <summary>
/// Writes to the reference go to any attached manager without a flag test; only detached instances
/// assign _tauxTVA directly.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_tauxTVA(global::CaldaRix.FluentModel.ProduitTauxTva owner, CaldaRix.FluentModel.TauxTva value)
{
    global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
    if ((object)sm != null)
    {
        // The manager gets the old and new reference and the method returns without assigning the
        // field.
        sm.SetObjectField(owner, 7 + (int)OpenAccessEnhancedInheritedFieldCount, owner._tauxTVA, value);
        return;
    }
    owner._tauxTVA = value;
}
/// <summary>
/// Called by the runtime to attach, swap or detach the manager.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
    if (this.OpenAccessEnhancedStateManager != null)
    {
        // An existing manager decides what replaces it, and its return value is stored, not
        // necessarily the stateManager argument.
        this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
    }
    else
    {
        this.OpenAccessEnhancedStateManager = stateManager;
    }
}

/// <summary>
/// Runtime writes a value it holds into one backing field; the fields are assigned directly, so no
/// property events fire and the state manager is not called back.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
    // Subtracting the inherited offset turns a runtime field number into a local slot; with the
    // offset at 0, field 5 maps to case 5, _idTauxTVA.
    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0: 
            // Needs an attached manager; calling this on a detached instance would throw
            // NullReferenceException.
            this._creation = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
            break;
        case 1: 
            this._debutPeriode = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
            break;
        case 2: 
            this._finPeriode = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
            break;
        case 3: 
            this._idProduit = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
            break;
        case 4: 
            this._idProduitTauxTVA = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
            break;
        case 5: 
            this._idTauxTVA = this.OpenAccessEnhancedStateManager.ReplacingField<System.Int32>(this, fieldNumber);
            break;
        case 6: 
            this._lastUpdate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
            break;
        case 7: 
            // Reference slot uses ReplacingObjectField and a cast instead of the generic call.
            this._tauxTVA = (CaldaRix.FluentModel.TauxTva)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
            break;
        // Any field number outside 0 to 7 is rejected with MemberAccessException.
        default: 
            throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
    }
}

/// <summary>
/// Reverse of ReplaceField: hands the current backing value of one slot to the manager, with the
/// same slot numbering and the same exception for unknown numbers.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
    // Same slot mapping as ReplaceField; both switches must change together if a slot is added or
    // renumbered.
    switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
    {
        case 0: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._creation);
            break;
        case 1: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._debutPeriode);
            break;
        case 2: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._finPeriode);
            break;
        case 3: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idProduit);
            break;
        case 4: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idProduitTauxTVA);
            break;
        case 5: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._idTauxTVA);
            break;
        case 6: 
            this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, this._lastUpdate);
            break;
        case 7: 
            // The TauxTva reference goes through ProvidedObjectField, matching how slot 7 is read
            // and written elsewhere.
            this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._tauxTVA);
            break;
        default: 
            throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
    }
}

/// <summary>
/// Lets the manager prepare the object before serialization; detached objects skip this.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedPreSerialize()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    this.OpenAccessEnhancedStateManager.PreSerialize(this);
}

/// <summary>
/// Copies the flag value from the manager into OpenAccessEnhancedFlags, which then steers every
/// accessor; without a manager the flags keep their current value.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceFlags()
{
    if (this.OpenAccessEnhancedStateManager == null)
    {
        return;
    }
    // After this, a positive value sends reads of not-loaded slots to the manager and any non-zero
    // value sends writes there.
    this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
}

/// <summary>
/// Processes the given numbers in order through ReplaceField; an empty array does nothing, a null
/// one throws NullReferenceException, and an invalid number stops the loop part way with
/// MemberAccessException.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
{
    for (int i = 0; i < fieldNumbers.Length; ++i)
    {
        this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
    }
}

/// <summary>
/// Same loop over ProvideField, with the same behaviour on empty, null or invalid input.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
{
    for (int i = 0; i < fieldNumbers.Length; ++i)
    {
        this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
    }
}

/// <summary>
/// Factory handed to the registry, which uses it to create blank instances of this type.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
    return new global::CaldaRix.FluentModel.ProduitTauxTva();
}

/// <summary>
/// Eight slots, matching the eight cases in each switch and the eight entries in the registry field
/// table.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount = 8;

/// <summary>
/// Runs once before the type is first used and registers it with the OpenAccess runtime, so the
/// runtime can find its fields by slot number.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
static ProduitTauxTva()
{
    // Array index is the slot number, so the entries must stay in the same order as the cases in
    // ReplaceField and ProvideField.
    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
    fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_creation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "Creation");
    fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_debutPeriode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "DebutPeriode");
    fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_finPeriode", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "FinPeriode");
    fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_idProduit", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IdProduit");
    // The key field alone gets the true, false, false flag pattern; the other value fields use
    // false, true, false.
    fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_idProduitTauxTVA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), true, false, false, "IdProduitTauxTVA");
    fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_idTauxTVA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "IdTauxTVA");
    fields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_lastUpdate", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, true, false, "LastUpdate");
    // The TauxTva reference is the only entry with all three flags false.
    fields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.ProduitTauxTva).GetField("_tauxTVA", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic), false, false, false, "TauxTVA");
    // Null base type: nothing persistent is inherited, consistent with the offset of 0 in
    // OpenAccessEnhancedInheritedFieldCount.
    global::System.Type persistentBaseType = null;
    global::System.Type oidType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
    // IntIdentity is the object id type, so the key is a single int, _idProduitTauxTVA.
    global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::CaldaRix.FluentModel.ProduitTauxTva), oidType, fields, persistentBaseType, OpenAccessEnhancedCreateInstance);
}

/// <summary>
/// Total runtime field count, 8 + 0 = 8 here.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
    return 8 + (int)OpenAccessEnhancedInheritedFieldCount;
}

/// <summary>
/// Any call throws MemberAccessException; key data only moves from an id into the instance, in
/// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
{
    throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}

/// <summary>
/// Writes the key straight into the backing field, bypassing the setter and the manager.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
{
    // The id must be an IntIdentity: any other type throws InvalidCastException, and a null id
    // throws NullReferenceException on the next line.
    global::Telerik.OpenAccess.RT.OID.IntIdentity key = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
    this._idProduitTauxTVA = key.getKey();
}

/// <summary>
/// Builds an id from the current key value; on a new, unsaved object that value is whatever
/// _idProduitTauxTVA holds, 0 by default.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
{
    return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.ProduitTauxTva), this._idProduitTauxTVA);
}

/// <summary>
/// Builds an id from its string form; parsing the string is left to IntIdentity.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
{
    return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.ProduitTauxTva), idString);
}

/// <summary>
/// Runtime path for loading an existing row: a blank instance is attached, given flags and then its
/// key.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
{
    global::CaldaRix.FluentModel.ProduitTauxTva instance = new global::CaldaRix.FluentModel.ProduitTauxTva();
    // The manager must be attached first, because ReplaceFlags returns early when there is none.
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    // Flags are set before any field access, so later property reads go through the manager for
    // slots not yet loaded.
    instance.OpenAccessEnhancedReplaceFlags();
    // The key is copied last, straight into the field, so IdProduitTauxTVA is correct before the
    // other fields are loaded.
    instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
    return instance;
}

/// <summary>
/// Same attach sequence without a key, leaving _idProduitTauxTVA at 0 until the runtime supplies
/// it.
/// </summary>
[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
    global::CaldaRix.FluentModel.ProduitTauxTva instance = new global::CaldaRix.FluentModel.ProduitTauxTva();
    instance.OpenAccessEnhancedReplaceStateManager(stateManager);
    instance.OpenAccessEnhancedReplaceFlags();
    return instance;
}

        }
}
