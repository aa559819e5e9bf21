/*
 * Holds a persistent record with an int key, a double, two strings, two DateTime stamps and a list
 * of Vin objects, and routes field access through Telerik OpenAccess hooks. The public properties
 * raise change events and call static get/set helpers. Those helpers check OpenAccessEnhancedFlags
 * and OpenAccessEnhancedStateManager and hand reads or writes to the manager when one is attached;
 * otherwise they use the backing fields directly. The manager in turn reads and writes the backing
 * fields by slot number through ReplaceField and ProvideField. The static constructor registers
 * the slot layout, the IntIdentity key type and a factory. The NewInstance overloads attach a
 * manager first, then load the flags, then copy the key.
 */
using System;

namespace CaldaRix.FluentModel
{
public partial class VinContenance : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    /// <summary>
    /// Partial method called at the end of the constructor; without an implementing declaration the
    /// call has no effect.
    /// </summary>
    partial void OnCreated();

    /// <summary>
    /// Backing fields used whenever no manager takes over. Their slot numbers (0 to 6 plus the
    /// inherited count) follow the alphabetical order of the field names, not declaration order:
    /// _creation 0, _idContenance 1, _lastUpdate 2, _note 3, _uniteContenance 4, _valeurContenance
    /// 5, _vins 6.
    /// </summary>
    private int _idContenance;
    private double _valeurContenance;
    private string _uniteContenance;
    private string _note;
    private DateTime _creation;
    private DateTime _lastUpdate;

	/// <summary>
	/// Key property: its getter reads _idContenance directly, while its setter hands the change to
	/// an attached state manager whatever the flags are.
	/// </summary>
	public virtual int IdContenance
	{
		get
		{
			return OpenAccessEnhancedGet_idContenance(this);
		}
		set
		{
			// Events fire only when the value actually differs, so setting the same id twice
			// raises nothing the second time.
			if (OpenAccessEnhancedGet_idContenance(this) != value)
			{
				OnPropertyChanging(nameof(IdContenance));
				OpenAccessEnhancedSet_idContenance(this, value);
				OnPropertyChanged(nameof(IdContenance));
			}
		}
	}
	
	public virtual double ValeurContenance
	{
		get
		{
			return OpenAccessEnhancedGet_valeurContenance(this);
		}
		set
		{
			// Assigning NaN always passes this inequality test because NaN != NaN, so each such
			// assignment raises both events and reaches the persistence setter.
			if (OpenAccessEnhancedGet_valeurContenance(this) != value)
			{
				OnPropertyChanging(nameof(ValeurContenance));
				OpenAccessEnhancedSet_valeurContenance(this, value);
				OnPropertyChanged(nameof(ValeurContenance));
			}
		}
	}
	
	public virtual string UniteContenance
	{
		get
		{
			return OpenAccessEnhancedGet_uniteContenance(this);
		}
		set
		{
			// Strings are compared by value here, so an equal but distinct string instance raises
			// no events; going from null to non-null, or back, counts as a change.
			if (OpenAccessEnhancedGet_uniteContenance(this) != value)
			{
				OnPropertyChanging(nameof(UniteContenance));
				OpenAccessEnhancedSet_uniteContenance(this, value);
				OnPropertyChanged(nameof(UniteContenance));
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
			// PropertyChanging is raised before the store and PropertyChanged after it, so
			// handlers of the first event still see the old value through the getter.
			if (OpenAccessEnhancedGet_note(this) != value)
			{
				OnPropertyChanging(nameof(Note));
				OpenAccessEnhancedSet_note(this, value);
				OnPropertyChanged(nameof(Note));
			}
		}
	}
	
	/// <summary>
	/// DateTime equality compares ticks only, so assigning a timestamp that differs only in Kind
	/// raises no events and leaves the stored value unchanged.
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
				OnPropertyChanging(nameof(Creation));
				OpenAccessEnhancedSet_creation(this, value);
				OnPropertyChanged(nameof(Creation));
			}
		}
	}
	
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
				OnPropertyChanging(nameof(LastUpdate));
				OpenAccessEnhancedSet_lastUpdate(this, value);
				OnPropertyChanged(nameof(LastUpdate));
			}
		}
	}
	
	/// <summary>
	/// Starts as an empty List, so a new instance with no manager already exposes a usable
	/// collection. It becomes null only if a persistence hook assigns null.
	/// </summary>
	private System.Collections.Generic.IList<Vin> _vins = new System.Collections.Generic.List<Vin>();
	
	/// <summary>
	/// Read-only property: callers change membership by editing the returned list. Only
	/// OpenAccessEnhancedSet_vins or ReplaceField can swap the list instance.
	/// </summary>
	public virtual System.Collections.Generic.IList<Vin> Vins
	{
		get
		{
			return OpenAccessEnhancedGet_vins(this);
		}
	}

    /// <summary>
    /// Both NewInstance overloads and the registered factory construct through here, so any
    /// OnCreated logic also runs for instances that the state manager creates.
    /// </summary>
    public VinContenance()
        : base()
    {
        OnCreated();
    }

    /// <summary>
    /// Each state query below returns false, or null for the manager and the object id, when no
    /// state manager is attached. That is the case for a freshly constructed object and for a
    /// deserialized copy.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsPersistent()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return false;
        }
#pragma warning disable CS0252
        return OpenAccessEnhancedStateManager.IsPersistent(this);
#pragma warning restore CS0252
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsTransactional()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return false;
        }
#pragma warning disable CS0252
        return OpenAccessEnhancedStateManager.IsTransactional(this);
#pragma warning restore CS0252
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsNew()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return false;
        }
#pragma warning disable CS0252
        return OpenAccessEnhancedStateManager.IsNew(this);
#pragma warning restore CS0252
    }
    
    /// <summary>
    /// The field name is passed to the manager unchanged; no check against the registered field
    /// names happens here.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return false;
        }
#pragma warning disable CS0252
        return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
#pragma warning restore CS0252
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override bool OpenAccessEnhancedIsDeleted()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return false;
        }
#pragma warning disable CS0252
        return OpenAccessEnhancedStateManager.IsDeleted(this);
#pragma warning restore CS0252
    }
    
    /// <summary>
    /// Without a state manager there is nothing to mark, so the call is silently ignored.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return;
        }
        OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return null;
        }
        return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
    }

    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public sealed override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return null;
        }
        return OpenAccessEnhancedStateManager.GetObjectId(this);
    }

    /// <summary>
    /// Getter pattern shared by the non-key scalar fields. The manager supplies the value only if
    /// the flags are positive, a manager exists and the slot is reported as not loaded; it receives
    /// the current local value too. In every other case the local field is returned. With an
    /// inherited count of 0, Creation uses slot 0.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.DateTime OpenAccessEnhancedGet_creation(VinContenance owner)
    {
        global::System.DateTime tmp0;
        // Only a strictly positive flag value leads to the manager; zero or a negative short goes
        // straight to the field.
        if ((owner.OpenAccessEnhancedFlags > 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
            if ((tmp4 != null))
            {
                int tmp3 = (0 + OpenAccessEnhancedInheritedFieldCount);
                if ((tmp4.IsLoaded(owner, tmp3) == false))
                {
                    return tmp4.GetField<global::System.DateTime>(owner, tmp3, owner._creation);
                }
            }
        }
        tmp0 = owner._creation;
        return tmp0;
    }
    
    /// <summary>
    /// Setter pattern: any non-zero flag value plus an attached manager passes both the old and the
    /// new value to SetField and returns without writing the field here. Otherwise the value is
    /// written directly.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_creation(VinContenance owner, global::System.DateTime value)
    {
        if ((owner.OpenAccessEnhancedFlags != 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
            if ((tmp0 != null))
            {
                tmp0.SetField<global::System.DateTime>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._creation, value);
                return;
            }
        }
        owner._creation = value;
    }
    
    /// <summary>
    /// Reads the key straight from the field with no loaded check, so the result never depends on
    /// the flags or the state manager.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGet_idContenance(VinContenance owner)
    {
        int tmp0 = owner._idContenance;
        return tmp0;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_idContenance(VinContenance owner, int value)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
        if ((tmp0 != null))
        {
            tmp0.SetField<int>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._idContenance, value);
        }
        else
        {
            owner._idContenance = value;
        }
    }
    
    /// <summary>
    /// Same pattern as Creation, at slot 2.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.DateTime OpenAccessEnhancedGet_lastUpdate(VinContenance owner)
    {
        global::System.DateTime tmp0;
        if ((owner.OpenAccessEnhancedFlags > 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
            if ((tmp4 != null))
            {
                int tmp3 = (2 + OpenAccessEnhancedInheritedFieldCount);
                if ((tmp4.IsLoaded(owner, tmp3) == false))
                {
                    return tmp4.GetField<global::System.DateTime>(owner, tmp3, owner._lastUpdate);
                }
            }
        }
        tmp0 = owner._lastUpdate;
        return tmp0;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_lastUpdate(VinContenance owner, global::System.DateTime value)
    {
        if ((owner.OpenAccessEnhancedFlags != 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
            if ((tmp0 != null))
            {
                tmp0.SetField<global::System.DateTime>(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._lastUpdate, value);
                return;
            }
        }
        owner._lastUpdate = value;
    }
    
    /// <summary>
    /// Strings use the dedicated GetStringField and SetStringField calls instead of the generic
    /// ones; Note is slot 3.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_note(VinContenance owner)
    {
        string tmp0;
        if ((owner.OpenAccessEnhancedFlags > 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
            if ((tmp4 != null))
            {
                int tmp3 = (3 + OpenAccessEnhancedInheritedFieldCount);
                if ((tmp4.IsLoaded(owner, tmp3) == false))
                {
                    return tmp4.GetStringField(owner, tmp3, owner._note);
                }
            }
        }
        tmp0 = owner._note;
        return tmp0;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_note(VinContenance owner, string value)
    {
        if ((owner.OpenAccessEnhancedFlags != 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
            if ((tmp0 != null))
            {
                tmp0.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._note, value);
                return;
            }
        }
        owner._note = value;
    }
    
    /// <summary>
    /// Same string pattern as Note, at slot 4.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static string OpenAccessEnhancedGet_uniteContenance(VinContenance owner)
    {
        string tmp0;
        if ((owner.OpenAccessEnhancedFlags > 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
            if ((tmp4 != null))
            {
                int tmp3 = (4 + OpenAccessEnhancedInheritedFieldCount);
                if ((tmp4.IsLoaded(owner, tmp3) == false))
                {
                    return tmp4.GetStringField(owner, tmp3, owner._uniteContenance);
                }
            }
        }
        tmp0 = owner._uniteContenance;
        return tmp0;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_uniteContenance(VinContenance owner, string value)
    {
        if ((owner.OpenAccessEnhancedFlags != 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
            if ((tmp0 != null))
            {
                tmp0.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._uniteContenance, value);
                return;
            }
        }
        owner._uniteContenance = value;
    }
    
    /// <summary>
    /// Same generic pattern as Creation, with double, at slot 5.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static double OpenAccessEnhancedGet_valeurContenance(VinContenance owner)
    {
        double tmp0;
        if ((owner.OpenAccessEnhancedFlags > 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
            if ((tmp4 != null))
            {
                int tmp3 = (5 + OpenAccessEnhancedInheritedFieldCount);
                if ((tmp4.IsLoaded(owner, tmp3) == false))
                {
                    return tmp4.GetField<double>(owner, tmp3, owner._valeurContenance);
                }
            }
        }
        tmp0 = owner._valeurContenance;
        return tmp0;
    }
    
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_valeurContenance(VinContenance owner, double value)
    {
        if ((owner.OpenAccessEnhancedFlags != 0))
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
            if ((tmp0 != null))
            {
                tmp0.SetField<double>(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._valeurContenance, value);
                return;
            }
        }
        owner._valeurContenance = value;
    }
    
    /// <summary>
    /// The collection getter skips the flag test used by the scalar getters. Any attached manager
    /// is asked whether slot 6 is loaded, and its object result is cast back to IList&lt;Vin&gt;;
    /// an object of another type makes that cast throw InvalidCastException.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static global::System.Collections.Generic.IList<Vin> OpenAccessEnhancedGet_vins(VinContenance owner)
    {
        System.Collections.Generic.IList<Vin> tmp0;
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp4 = owner.OpenAccessEnhancedStateManager;
        if ((tmp4 != null))
        {
            int tmp3 = (6 + OpenAccessEnhancedInheritedFieldCount);
            if ((tmp4.IsLoaded(owner, tmp3) == false))
            {
                return (System.Collections.Generic.IList<Vin>)tmp4.GetObjectField(owner, tmp3, owner._vins);
            }
        }
        tmp0 = owner._vins;
        return tmp0;
    }
    
    /// <summary>
    /// Mirrors the id setter: there is no flag check, and with a manager present the local field is
    /// left for the manager to update.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static void OpenAccessEnhancedSet_vins(VinContenance owner, System.Collections.Generic.IList<Vin> value)
    {
        global::Telerik.OpenAccess.SPI.dataobjects.StateManager tmp0 = owner.OpenAccessEnhancedStateManager;
        if ((tmp0 != null))
        {
            tmp0.SetObjectField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._vins, value);
        }
        else
        {
            owner._vins = value;
        }
    }    

    /// <summary>
    /// When a manager is already attached, it decides the replacement through ReplacingStateManager
    /// and whatever it returns is stored. Only an object with no manager takes the argument as is,
    /// and that argument may be null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        if ((OpenAccessEnhancedStateManager != null))
        {
#pragma warning disable CS0252
            OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
#pragma warning restore CS0252
        }
        else
        {
            OpenAccessEnhancedStateManager = stateManager;
        }
    }

    /// <summary>
    /// Loads one slot from the manager into its backing field by subtracting the inherited count
    /// from the slot number. For example, slot 4 with an inherited count of 0 updates
    /// _uniteContenance. The manager is used without a null check, so it must already be attached.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceField(int fieldNumber)
    {
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
        {
            case 0:
                _creation = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
                return;
            case 1:
                _idContenance = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                return;
            case 2:
                _lastUpdate = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
                return;
            case 3:
                _note = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 4:
                _uniteContenance = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                return;
            case 5:
                _valeurContenance = OpenAccessEnhancedStateManager.ReplacingField<double>(this, fieldNumber);
                return;
            case 6:
#pragma warning disable CS0252
                _vins = (System.Collections.Generic.IList<Vin>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
#pragma warning restore CS0252
                return;
            // Any slot outside 0 to 6 after the subtraction, including slots that belong to an
            // ancestor, throws MemberAccessException.
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// Reverse of ReplaceField: pushes the current backing value of one slot to the manager with
    /// the same numbering. It reads the fields directly rather than through the accessors, so no
    /// loaded check or change event occurs.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideField(int fieldNumber)
    {
        switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount))
        {
            case 0:
                OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, _creation);
                return;
            case 1:
                OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, _idContenance);
                return;
            case 2:
                OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>(this, fieldNumber, _lastUpdate);
                return;
            case 3:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _note);
                return;
            case 4:
                OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _uniteContenance);
                return;
            case 5:
                OpenAccessEnhancedStateManager.ProvidedField<double>(this, fieldNumber, _valeurContenance);
                return;
            case 6:
                OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _vins);
                return;
            default:
                throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
        }
    }
    
    /// <summary>
    /// Lets an attached manager act on the object before serialization; an object with no manager
    /// skips the step.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedPreSerialize()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return;
        }

		OpenAccessEnhancedStateManager.PreSerialize(this);
    }

    /// <summary>
    /// Copies the flag value from the manager. The accessors depend on this value, so it must be
    /// refreshed after a manager is attached; without a manager the old flags stay.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFlags()
    {
        if ((OpenAccessEnhancedStateManager == null))
        {
            return;
        }
        OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
    }
    
    /// <summary>
    /// Applies ReplaceField to each slot in array order. An empty array does nothing and a null
    /// array throws NullReferenceException; an invalid slot throws only after the earlier slots
    /// were already replaced.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
    {
        int tmp0 = fieldNumbers.Length;
        int tmp1 = 0;
        for (; (tmp1 < tmp0); tmp1 = (tmp1 + 1))
        {
            OpenAccessEnhancedReplaceField(fieldNumbers[tmp1]);
        }
    }
    
    /// <summary>
    /// Same loop for ProvideField, with the same behaviour for empty, null or invalid input.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
    {
        int tmp5 = fieldNumbers.Length;
        int tmp6 = 0;
        for (; (tmp6 < tmp5); tmp6 = (tmp6 + 1))
        {
            OpenAccessEnhancedProvideField(fieldNumbers[tmp6]);
        }
    }

    /// <summary>
    /// Factory handed to the registry in the static constructor; it returns a plain instance with
    /// no manager and zero flags.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
    {
        return new VinContenance();
    }
            
    /// <summary>
    /// Offset added to every local slot number. It has no initializer and the static constructor
    /// does not assign it, so it stays 0 and local and absolute slot numbers coincide.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    
    /// <summary>
    /// Excluded from field-based serialization, so a deserialized copy has no manager and every
    /// accessor falls back to the plain fields.
    /// </summary>
    [NonSerialized]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
    
    /// <summary>
    /// Also excluded from serialization. Its default of 0 sends every scalar accessor to the
    /// backing field.
    /// </summary>
    [NonSerialized]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    protected short OpenAccessEnhancedFlags;

    public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Raises PropertyChanging only when at least one handler is subscribed; the property setters
    /// call it before storing a new value.
    /// </summary>
    protected virtual void OnPropertyChanging(string propertyName)
    {
        if ((this.PropertyChanging != null))
        {
            this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
        }
    }
    
    public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Counterpart raised after the store, again only when a handler is subscribed.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Set to 7 in the static constructor, matching the seven registered fields and the cases 0 to
    /// 6 in the switch methods.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedSlotCount;

    /// <summary>
    /// Registers the persistent layout once per type. Each backing field gets a RegistryFieldInfo,
    /// looked up by name through reflection and placed in slot order. The registry also receives
    /// IntIdentity as the key type and OpenAccessEnhancedCreateInstance as the factory. Array
    /// positions must match the slot numbers used by the accessors and switches; renaming a field
    /// without updating its string makes GetField return null.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    static VinContenance()
    {
        OpenAccessEnhancedSlotCount = 7;
        Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] tmp0 = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[7];
        tmp0[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_creation", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Creation");
        // Only the key entry has the first flag true and the second false; the _vins entry is the
        // only one with all three flags false.
        tmp0[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_idContenance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "IdContenance");
        tmp0[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_lastUpdate", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "LastUpdate");
        tmp0[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_note", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Note");
        tmp0[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_uniteContenance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UniteContenance");
        tmp0[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_valeurContenance", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ValeurContenance");
        tmp0[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(VinContenance).GetField("_vins", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Vins");
        // The fourth argument to RegisterType is passed as null.
        System.Type tmp1 = null;
        System.Type tmp2 = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
        global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(VinContenance), tmp2, tmp0, tmp1, OpenAccessEnhancedCreateInstance);
    }

    /// <summary>
    /// Returns the inherited count plus this class's seven slots, which is 7 here since the
    /// inherited count is 0.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public static int OpenAccessEnhancedGetManagedFieldCount()
    {
        return (7 + OpenAccessEnhancedInheritedFieldCount);
    }

    /// <summary>
    /// The key is a single int held in an IntIdentity, and this direction throws
    /// MemberAccessException on every call.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
    {
        throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
    }
    
    /// <summary>
    /// Casts the id to IntIdentity and writes its key into _idContenance directly, bypassing the
    /// setter and its events. An id of another type throws InvalidCastException, and a null id
    /// throws NullReferenceException at getKey.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
    {
        global::Telerik.OpenAccess.RT.OID.IntIdentity tmp1 = ((global::Telerik.OpenAccess.RT.OID.IntIdentity)(id));
        _idContenance = tmp1.getKey();
    }
    
    /// <summary>
    /// Builds an IntIdentity from the current key; for an object whose key was never set, that key
    /// is 0.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
    {
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VinContenance), _idContenance);
    }
    
    /// <summary>
    /// Builds the identity from a string; parsing and any format error are left to IntIdentity.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
    {
        return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(VinContenance), idString);
    }
        
    /// <summary>
    /// Creates an attached instance for a known id. The order matters: ReplaceFlags reads from the
    /// manager and does nothing before one is attached, and the key is copied last from the id.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
    {
        VinContenance tmp1 = new VinContenance();
        tmp1.OpenAccessEnhancedReplaceStateManager(stateManager);
        tmp1.OpenAccessEnhancedReplaceFlags();
        tmp1.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
        return tmp1;
    }
    
    /// <summary>
    /// Same as the other overload but copies no key, so _idContenance stays 0 until it is set.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
    {
        VinContenance result = new VinContenance();
        result.OpenAccessEnhancedReplaceStateManager(stateManager);
        result.OpenAccessEnhancedReplaceFlags();
        return result;
    }
}
}
