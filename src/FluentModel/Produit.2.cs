/*
 * Defines the persistent product entity for Telerik OpenAccess: four scalar values and two child
 * collections, each held in a private backing field. Public properties read and write those fields
 * through static OpenAccessEnhancedGet_/Set_ accessors and raise PropertyChanging and
 * PropertyChanged around each real change. When a state manager is attached, the accessors send
 * writes, and reads of slots it reports as not loaded, to the state manager (some of them only
 * when the flags allow). Without one, the accessors touch the backing field directly. The state
 * manager pulls and pushes values by slot number through ReplaceField and ProvideField. The static
 * constructor registers the six slots, an int identity and a factory with the OpenAccess registry
 * before the type is first used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

#pragma warning disable 1591

namespace CaldaRix.FluentModel {








/// <summary>
/// The Entity class Produit.
/// </summary>
public  class Produit : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{

/// <summary>
/// Backing fields for the mapped scalar values. Writing them directly skips the state manager call
/// that the OpenAccessEnhancedSet_ accessors make, so other code should go through the properties.
/// </summary>
private int _idProduit;
private string _intituleProduit;
private System.DateTime _creation;
private System.DateTime _lastUpdate;


#pragma warning disable 1591

/// <summary>
/// Offset added to each local slot number (0 to 5) to form the slot number the state manager uses.
/// Nothing in this class assigns it, so it keeps the default 0, and Creation, for example, is slot
/// 0 + 0 = 0.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedInheritedFieldCount;

/// <summary>
/// The state manager that owns this instance while it is attached. It is null for an object created
/// with new and not yet handed to OpenAccess; then every accessor falls back to the plain backing
/// field. NonSerialized keeps it out of serialized output.
/// </summary>
[NonSerialized]
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

/// <summary>
/// Set from the state manager by OpenAccessEnhancedReplaceFlags and 0 until then. The Creation,
/// IntituleProduit and LastUpdate getters consult the state manager only when it is positive, and
/// their setters only when it is non-zero.
/// </summary>
[NonSerialized]
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
protected short OpenAccessEnhancedFlags;

/// <summary>
/// Assigned 6 by the static constructor, matching the six registered slots.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
private static readonly int OpenAccessEnhancedSlotCount;

#pragma warning restore 1591





/// <summary>
/// Key property, backed by the int identity registered in the static constructor.
/// </summary>
public virtual int IdProduit
{

	get
	{
		// Reads the backing field directly: unlike the other getters, it never asks the state
		// manager whether the slot is loaded.
		return OpenAccessEnhancedGet_idProduit(this);
	}
	set
	{
		// Setters first compare with the current value, so assigning an equal value raises no
		// events and makes no write. PropertyChanging fires before the write and PropertyChanged
		// after it.
		if (OpenAccessEnhancedGet_idProduit(this) != value)
		{
			this.OnPropertyChanging("IdProduit");
			OpenAccessEnhancedSet_idProduit(this, value);
			this.OnPropertyChanged("IdProduit");
		}
	}
}

public virtual string IntituleProduit
{

	get
	{
		return OpenAccessEnhancedGet_intituleProduit(this);
	}
	set
	{
		// String != compares contents, so assigning an equal but distinct string instance changes
		// nothing. Going from null to any text counts as a change and raises both events.
		if (OpenAccessEnhancedGet_intituleProduit(this) != value)
		{
			this.OnPropertyChanging("IntituleProduit");
			OpenAccessEnhancedSet_intituleProduit(this, value);
			this.OnPropertyChanged("IntituleProduit");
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

/// <summary>
/// Read-only, with no setter, so related ProduitAchat items are added or removed on the returned
/// list itself. Without a state manager this is the empty list created with the object.
/// </summary>
public virtual IList<CaldaRix.FluentModel.ProduitAchat> ProduitAchats
{

	get
	{
		return OpenAccessEnhancedGet_produitAchats(this);
	}
}

/// <summary>
/// Same pattern as ProduitAchats, for the ProduitPrixVente items in slot 5.
/// </summary>
public virtual IList<CaldaRix.FluentModel.ProduitPrixVente> ProduitPrixVentes
{

	get
	{
		return OpenAccessEnhancedGet_produitPrixVentes(this);
	}
}




public event PropertyChangingEventHandler PropertyChanging;

/// <summary>
/// Raises PropertyChanging only when a handler is attached; the null check avoids a
/// NullReferenceException otherwise. An override that skips the base call stops the event for every
/// property.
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
/// Counterpart of OnPropertyChanging, called after the new value has been stored.
/// </summary>
protected virtual void OnPropertyChanged(string propertyName)
{
	if (this.PropertyChanged != null)
	{
		this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));

	}
}





#region Relationships

/// <summary>
/// Both relationship lists start empty, so a Produit built with new exposes non-null collections
/// before it is ever attached.
/// </summary>
private IList<CaldaRix.FluentModel.ProduitAchat> _produitAchats = new System.Collections.Generic.List<CaldaRix.FluentModel.ProduitAchat>();
private IList<CaldaRix.FluentModel.ProduitPrixVente> _produitPrixVentes = new System.Collections.Generic.List<CaldaRix.FluentModel.ProduitPrixVente>();

#endregion

/// <summary>
/// Default constructor of Produit.
/// </summary>
public Produit ()
{
}

#region Database access methods


/// <summary>
/// Each state query from here down returns a neutral answer when no state manager is attached:
/// false, or null for the manager and the object id. Otherwise it delegates to the state manager,
/// passing this instance.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsPersistent()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return false;
	}
	return (OpenAccessEnhancedStateManager.IsPersistent(this));
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsTransactional()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return false;
	}
	return (OpenAccessEnhancedStateManager.IsTransactional(this));
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsNew()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return false;
	}
	return (OpenAccessEnhancedStateManager.IsNew(this));
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return false;
	}
	return (OpenAccessEnhancedStateManager.IsDirty(this, fieldName));
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override bool OpenAccessEnhancedIsDeleted()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return false;
	}
	return (OpenAccessEnhancedStateManager.IsDeleted(this));
}

/// <summary>
/// Without a state manager there is nothing to record, so the call does nothing.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return;
	}
	OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return null;
	}
	return (OpenAccessEnhancedStateManager.GetPersistenceManager(this));
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return null;
	}
	return (OpenAccessEnhancedStateManager.GetObjectId(this));
}

#pragma warning restore 1591




#endregion

#pragma warning disable 1591

/// <summary>
/// Returns the backing value unless three things hold: the flags are positive, a state manager is
/// attached, and it reports slot 0 as not loaded. In that case the result comes from GetField,
/// which also receives the current backing value.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_creation(CaldaRix.FluentModel.Produit owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int pos = 0 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, pos))
			{
				return stateManager.GetField(owner, pos, owner._creation);
			}
		}
	}
	return owner._creation;
}

/// <summary>
/// With non-zero flags and an attached state manager, the write goes to SetField with the old and
/// new values, and the backing field is not assigned here. Otherwise the field is assigned
/// directly.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_creation(CaldaRix.FluentModel.Produit owner, System.DateTime value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
			return;
		}
	}
	owner._creation = value;
}

[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGet_idProduit(CaldaRix.FluentModel.Produit owner)
{
	return owner._idProduit;
}

/// <summary>
/// Unlike the other scalar setters, there is no flags check: any attached state manager receives
/// the write for slot 1.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_idProduit(CaldaRix.FluentModel.Produit owner, int value)
{
	Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		stateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._idProduit, value);
		return;
	}
	owner._idProduit = value;
}

/// <summary>
/// Same flags, state manager and IsLoaded sequence as Creation, for slot 2, using the string
/// variants of the state manager calls.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static string OpenAccessEnhancedGet_intituleProduit(CaldaRix.FluentModel.Produit owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int pos = 2 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, pos))
			{
				return stateManager.GetStringField(owner, pos, owner._intituleProduit);
			}
		}
	}
	return owner._intituleProduit;
}

/// <summary>
/// String variant of the Creation setter, writing slot 2.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_intituleProduit(CaldaRix.FluentModel.Produit owner, string value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._intituleProduit, value);
			return;
		}
	}
	owner._intituleProduit = value;
}

/// <summary>
/// Same sequence as Creation, for slot 3.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static System.DateTime OpenAccessEnhancedGet_lastUpdate(CaldaRix.FluentModel.Produit owner)
{
	if (owner.OpenAccessEnhancedFlags > 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int pos = 3 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, pos))
			{
				return stateManager.GetField(owner, pos, owner._lastUpdate);
			}
		}
	}
	return owner._lastUpdate;
}

/// <summary>
/// Same as the Creation setter, for slot 3.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_lastUpdate(CaldaRix.FluentModel.Produit owner, System.DateTime value)
{
	if (owner.OpenAccessEnhancedFlags != 0)
	{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			stateManager.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._lastUpdate, value);
			return;
		}
	}
	owner._lastUpdate = value;
}

/// <summary>
/// Collection getters skip the flags check and consult the state manager whenever one is attached.
/// The object from GetObjectField is cast to the list type, so any other type raises
/// InvalidCastException.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static IList<CaldaRix.FluentModel.ProduitAchat> OpenAccessEnhancedGet_produitAchats(CaldaRix.FluentModel.Produit owner)
{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int pos = 4 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, pos))
			{
				return (System.Collections.Generic.IList<CaldaRix.FluentModel.ProduitAchat>)stateManager.GetObjectField(owner, pos, owner._produitAchats);
			}
		}
	return owner._produitAchats;
}

/// <summary>
/// Sends the replacement list to SetObjectField when attached; otherwise it swaps the backing list.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_produitAchats(CaldaRix.FluentModel.Produit owner, IList<CaldaRix.FluentModel.ProduitAchat> value)
{
	Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		stateManager.SetObjectField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._produitAchats, value);
		return;
	}
	owner._produitAchats = value;
}

/// <summary>
/// Same as the ProduitAchats getter, for slot 5.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static IList<CaldaRix.FluentModel.ProduitPrixVente> OpenAccessEnhancedGet_produitPrixVentes(CaldaRix.FluentModel.Produit owner)
{
		Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		if (stateManager != null)
		{
			int pos = 5 + OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, pos))
			{
				return (System.Collections.Generic.IList<CaldaRix.FluentModel.ProduitPrixVente>)stateManager.GetObjectField(owner, pos, owner._produitPrixVentes);
			}
		}
	return owner._produitPrixVentes;
}

/// <summary>
/// Same as the ProduitAchats setter, for slot 5.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static void OpenAccessEnhancedSet_produitPrixVentes(CaldaRix.FluentModel.Produit owner, IList<CaldaRix.FluentModel.ProduitPrixVente> value)
{
	Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
	if (stateManager != null)
	{
		stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._produitPrixVentes, value);
		return;
	}
	owner._produitPrixVentes = value;
}




/// <summary>
/// When a state manager is already attached, that manager decides the outcome through
/// ReplacingStateManager, and its return value is stored. Only a detached object takes the new
/// manager as is.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	if (OpenAccessEnhancedStateManager != null)
	{
		OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
	}
	else
	{
		OpenAccessEnhancedStateManager = stateManager;
	}
}

/// <summary>
/// Takes a global slot number; subtracting the inherited count gives the local slot 0 to 5, whose
/// backing field is overwritten with the value the state manager supplies. These numbers must stay
/// in step with the accessors, ProvideField and the registry array. Any other number, for example 6
/// with an inherited count of 0, throws MemberAccessException. The state manager is used without a
/// null check, so this must run only while one is attached.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceField(int fieldNumber)
{
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
     		case 0:
     		_creation = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
		break;
     		case 1:
     		_idProduit = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
		break;
     		case 2:
     		_intituleProduit = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
		break;
     		case 3:
     		_lastUpdate = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
		break;
     		case 4:
     		_produitAchats = (System.Collections.Generic.IList<CaldaRix.FluentModel.ProduitAchat>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		break;
     		case 5:
     		_produitPrixVentes = (System.Collections.Generic.IList<CaldaRix.FluentModel.ProduitPrixVente>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
		break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
	}
}

/// <summary>
/// Reverse of ReplaceField: hands the current backing value of the local slot to the state manager.
/// It uses the same slot numbering and throws the same exception for an unknown slot.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideField(int fieldNumber)
{
	switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
	{
     		case 0:
     		this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _creation);
		break;
     		case 1:
     		this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _idProduit);
		break;
     		case 2:
     		this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _intituleProduit);
		break;
     		case 3:
     		this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, _lastUpdate);
		break;
     		case 4:
     		this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _produitAchats);
		break;
     		case 5:
     		this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _produitPrixVentes);
		break;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
	}
}

/// <summary>
/// Does nothing for a detached object.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedPreSerialize()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return;
	}
	OpenAccessEnhancedStateManager.PreSerialize(this);
}

/// <summary>
/// A detached object keeps its current flags.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceFlags()
{
	if (OpenAccessEnhancedStateManager == null)
	{
		return;
	}
	OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
}

/// <summary>
/// Replaces slots in array order. A bad number throws after the earlier slots have already been
/// replaced, a null array throws NullReferenceException, and an empty array does nothing.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
{
	for (int i = 0; i < fieldNumbers.Length; ++i)
	{
		OpenAccessEnhancedReplaceField(fieldNumbers[i]);
	}
}

/// <summary>
/// Same loop as OpenAccessEnhancedReplaceFields, calling ProvideField for each number.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
{
	for (int i = 0; i < fieldNumbers.Length; ++i)
	{
		OpenAccessEnhancedProvideField(fieldNumbers[i]);
	}
}

/// <summary>
/// Factory handed to the registry in the static constructor.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
{
	return new Produit();
}
/// <summary>
/// Runs once, before any Produit is created or any static member is used, so registration precedes
/// every load. Array index i describes slot i and must match the switch cases in ReplaceField and
/// ProvideField.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
static Produit()
{
    OpenAccessEnhancedSlotCount = 6;
	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfo = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
	// Each backing field is found by name through reflection. Renaming a field without updating
	// its string makes GetField return null here.
	registryFieldInfo[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_creation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Creation");
	registryFieldInfo[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_idProduit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "IdProduit");
	registryFieldInfo[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_intituleProduit", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "IntituleProduit");
	registryFieldInfo[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_lastUpdate", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "LastUpdate");
	registryFieldInfo[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_produitAchats", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ProduitAchats");
	registryFieldInfo[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Produit).GetField("_produitPrixVentes", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ProduitPrixVentes");

	// Registers Produit with IntIdentity as its identity type, along with the six slot
	// descriptions and the factory.
	Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Produit), typeof(Telerik.OpenAccess.RT.OID.IntIdentity), registryFieldInfo, null,
		new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));

}

/// <summary>
/// The 6 local slots plus the inherited count; with the count at 0 this is 6.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public static int OpenAccessEnhancedGetManagedFieldCount()
{
	return 6 + OpenAccessEnhancedInheritedFieldCount;
}


/// <summary>
/// Always throws MemberAccessException, so the key cannot be copied into an existing id through
/// this method.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
{
	throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
}

/// <summary>
/// Casts the id to IntIdentity and stores its key straight into _idProduit. This bypasses the
/// setter, so no events fire and no state manager call is made. An id of another type throws
/// InvalidCastException, and a null id throws NullReferenceException at getKey.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
{

	Telerik.OpenAccess.RT.OID.IntIdentity KeyOfTypeInt32 = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
	_idProduit = KeyOfTypeInt32.getKey();
}

/// <summary>
/// Builds the id from the current key, so an object whose IdProduit was never set yields key 0.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
{
	return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CaldaRix.FluentModel.Produit), _idProduit);
}

/// <summary>
/// The string goes to IntIdentity unchanged; this method does no parsing of its own.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
{
	return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(CaldaRix.FluentModel.Produit), idString);
}

/// <summary>
/// Order matters: the state manager is attached first because ReplaceFlags does nothing without
/// one, and the key is copied last. No property events fire, because no setter runs.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
{
	CaldaRix.FluentModel.Produit result = new Produit();
	result.OpenAccessEnhancedReplaceStateManager(stateManager);
	result.OpenAccessEnhancedReplaceFlags();
	result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
	return result;
}

/// <summary>
/// Same as the overload above but skips the key copy, so IdProduit stays at 0.
/// </summary>
[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
{
	CaldaRix.FluentModel.Produit result = new Produit();
	result.OpenAccessEnhancedReplaceStateManager(stateManager);
	result.OpenAccessEnhancedReplaceFlags();
	return result;
}


#pragma warning restore 1591

}

}

#pragma warning restore 1591
