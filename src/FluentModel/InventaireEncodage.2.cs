/*
 * Represents one persistable record that ties an Inventaire, an InventaireEncodageType and a Vin
 * together, both by integer keys and by object references, and holds a Comptage count and Creation
 * and Modification timestamps. Each public property raises PropertyChanging before a write and
 * PropertyChanged after it. Reads and writes go through a static OpenAccessEnhancedGet_/Set_ pair,
 * which either uses the private field directly or defers to the attached Telerik OpenAccess
 * StateManager. The state manager is attached through OpenAccessEnhancedReplaceStateManager and
 * then moves single values in and out by slot number through ReplaceField and ProvideField. The
 * static constructor registers the ten slots and an IntIdentity key built from _iD, so the slot
 * numbers must agree across the registry array, the two switch statements and the accessor
 * offsets.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Modificationchecking;
using Telerik.OpenAccess.Spatial;
using LogidsTools.BaseDeDonnees;
using CaldaRix.FluentModel;
namespace CaldaRix.FluentModel
{
	/// <summary>
	/// Persistable entity whose identity is a single int (_iD) wrapped in IntIdentity, with no
	/// persistent superclass. It also raises the INotifyPropertyChanging and INotifyPropertyChanged
	/// events whenever a property value actually changes.
	/// </summary>
	public class InventaireEncodage : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
	{
		
		/// <summary>
		/// Key slot 4. OpenAccessEnhancedGet_iD reads it directly, and
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId and ReplaceField write it directly, without
		/// raising events.
		/// </summary>
		private  int _iD;
		
		/// <summary>
		/// Scalar key of the linked Inventaire, in slot 6. It is stored separately from
		/// _inventaire, and no shown code keeps the two in step.
		/// </summary>
		private  int _inventaireID;
		
		/// <summary>
		/// Reference slot 5. Its accessors consult the state manager whether or not
		/// OpenAccessEnhancedFlags is set.
		/// </summary>
		private  Inventaire _inventaire;
		
		/// <summary>
		/// Scalar slot 3, stored next to the reference in slot 2.
		/// </summary>
		private  int _encodageTypeID;
		
		private  InventaireEncodageType _encodageType;
		
		private  int _vinID;
		
		/// <summary>
		/// Reference slot 8, paired with the scalar _vinID in slot 9.
		/// </summary>
		private  Vin _vin;
		
		/// <summary>
		/// Slot 0, the first slot, because slots follow the alphabetical order of the backing-field
		/// names.
		/// </summary>
		private  int _comptage;
		
		/// <summary>
		/// Slot 1. Default(DateTime) until it is assigned or loaded.
		/// </summary>
		private  DateTime _creation;
		
		/// <summary>
		/// Slot 7.
		/// </summary>
		private  DateTime _modification;


		
		public virtual int ID
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			[System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1044")]
			get
			{
				// Returns the raw field only, because the static key getter never asks the state
				// manager to load the key.
				return OpenAccessEnhancedGet_iD(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Comparing first means that assigning the current value raises no events and
				// makes no state-manager call. For example, setting ID to 12 when it is already 12
				// does nothing.
				if (OpenAccessEnhancedGet_iD(this) != value)
				{
					OnPropertyChanging("ID");
					// The write sits between the two notifications, so PropertyChanging handlers
					// still see the old value and PropertyChanged handlers see the new one.
					OpenAccessEnhancedSet_iD(this, value);
					OnPropertyChanged("ID");
				}
			}
		}

		public virtual int InventaireID
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_inventaireID(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Same guard, notify, write, notify order as ID. Here the read inside the
				// comparison can itself fetch the value through the state manager when flags are
				// positive and the slot is not yet loaded.
				if (OpenAccessEnhancedGet_inventaireID(this) != value)
				{
					OnPropertyChanging("InventaireID");
					OpenAccessEnhancedSet_inventaireID(this, value);
					OnPropertyChanged("InventaireID");
				} 
			}
		}
		/// <summary>
		/// XmlIgnore stops XmlSerializer from writing the related object, so an XML copy carries
		/// only InventaireID for this link.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Inventaire Inventaire
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_inventaire(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Casting both sides to object forces a reference comparison. Assigning a
				// different instance that is equal by value still raises both events and writes
				// the slot.
				if ((object)OpenAccessEnhancedGet_inventaire(this) != (object)value)
				{
					OnPropertyChanging("Inventaire");
					OpenAccessEnhancedSet_inventaire(this, value);
					OnPropertyChanged("Inventaire");
				}
			}
		}

		public virtual int EncodageTypeID
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_encodageTypeID(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// An unchanged key raises nothing. Changing EncodageTypeID does not update the
				// EncodageType reference, and changing the reference does not update the key.
				if (OpenAccessEnhancedGet_encodageTypeID(this) != value)
				{
					OnPropertyChanging("EncodageTypeID");
					OpenAccessEnhancedSet_encodageTypeID(this, value);
					OnPropertyChanged("EncodageTypeID");
				} 
			}
		}
		[System.Xml.Serialization.XmlIgnore] 
		public virtual InventaireEncodageType EncodageType
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_encodageType(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if ((object)OpenAccessEnhancedGet_encodageType(this) != (object)value)
				{
					OnPropertyChanging("EncodageType");
					OpenAccessEnhancedSet_encodageType(this, value);
					OnPropertyChanged("EncodageType");
				}
			}
		}

		public virtual int VinID
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_vinID(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (OpenAccessEnhancedGet_vinID(this) != value)
				{
					OnPropertyChanging("VinID");
					OpenAccessEnhancedSet_vinID(this, value);
					OnPropertyChanged("VinID");
				} 
			}
		}
		/// <summary>
		/// As with Inventaire and EncodageType, only the scalar VinID is kept in XML output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore] 
		public virtual Vin Vin
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_vin(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if ((object)OpenAccessEnhancedGet_vin(this) != (object)value)
				{
					OnPropertyChanging("Vin");
					OpenAccessEnhancedSet_vin(this, value);
					OnPropertyChanged("Vin");
				}
			}
		}

		public virtual int Comptage
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_comptage(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				if (OpenAccessEnhancedGet_comptage(this) != value)
				{
					OnPropertyChanging("Comptage");
					OpenAccessEnhancedSet_comptage(this, value);
					OnPropertyChanged("Comptage");
				}
			}
		}

		public virtual DateTime Creation
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_creation(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// DateTime inequality compares ticks only. Assigning the same instant with a
				// different DateTimeKind therefore counts as no change: no event fires and the
				// stored Kind is left as it was.
				if (OpenAccessEnhancedGet_creation(this) != value)
				{
					OnPropertyChanging("Creation");
					OpenAccessEnhancedSet_creation(this, value);
					OnPropertyChanged("Creation");
				}
			}
		}

		public virtual DateTime Modification
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return OpenAccessEnhancedGet_modification(this);
			}
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Same tick-only comparison as Creation. Nothing here stamps Modification
				// automatically when other properties change.
				if (OpenAccessEnhancedGet_modification(this) != value)
				{
					OnPropertyChanging("Modification");
					OpenAccessEnhancedSet_modification(this, value);
					OnPropertyChanged("Modification");
				}
			}
		}

  		
		/// <summary>
		/// Raised by every property setter before the value changes, carrying the property name as
		/// a string literal.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		protected virtual void OnPropertyChanging(string propertyName)
		{
			// Raising is skipped when no handler is subscribed. The name string comes from each
			// setter, so those literals must match the property names for bound views to react.
			if (this.PropertyChanging != null)
				PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
		}


		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}

		
		/// <summary>
		/// Leaves the state manager null and the flags at 0, so a new instance is detached: every
		/// accessor works on the private fields and the state queries below report false or null.
		/// </summary>
		public InventaireEncodage() 
		{
		}

		/// <summary>
		/// Link to the OpenAccess runtime for this instance, null until
		/// OpenAccessEnhancedReplaceStateManager runs. Because of NonSerialized, serializers that
		/// honour that attribute produce copies without it, and those copies behave as detached
		/// objects.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Never assigned in shown code, so it stays 0 and each absolute slot number equals its
		/// local offset. Every accessor adds it and both switches subtract it, which keeps the
		/// local numbering 0 to 9 consistent.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set only by OpenAccessEnhancedReplaceFlags, from the state manager. Scalar getters
		/// consult the state manager only when the value is positive, while scalar setters do so
		/// whenever it is non-zero. For example, at -1 a read of Comptage returns _comptage
		/// directly, but a write still goes through SetField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Assigned 10 in the static constructor, matching the ten RegistryFieldInfo entries. No
		/// shown code reads it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// This and each query below return false or null when no state manager is attached.
		/// Otherwise they pass this instance to the matching state-manager call.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return false;
			else
				return OpenAccessEnhancedStateManager.IsPersistent((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return false;
			else
				return OpenAccessEnhancedStateManager.IsTransactional((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return false;
			else
				return OpenAccessEnhancedStateManager.IsNew((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// fieldName is passed through unchanged; its expected form is defined by the state
		/// manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) 
				return false;
			else
				return OpenAccessEnhancedStateManager.IsDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return false;
			else
				return OpenAccessEnhancedStateManager.IsDeleted((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// Does nothing on a detached instance, so marking a field dirty before attachment leaves
		/// no trace.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) 
				return;
			else
				this.OpenAccessEnhancedStateManager.MakeDirty((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldName);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return null;
			else
				return OpenAccessEnhancedStateManager.GetPersistenceManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// Returns null for a detached instance even when _iD is set.
		/// OpenAccessEnhancedNewObjectIdInstance, by contrast, builds an id from _iD without
		/// needing a state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public sealed IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) 
				return null;
			else
				return OpenAccessEnhancedStateManager.GetObjectId((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// Scalar read path. It returns the raw field unless flags are positive, a state manager
		/// exists and slot 0 is not loaded. In that case GetField supplies the value and receives
		/// the current field as its last argument. This method does not itself write the returned
		/// value into _comptage.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_comptage(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Local slot 0 plus the inherited count, which is 0 while that count is 0. It
					// must equal the index of _comptage in the registry array and its case number
					// in ReplaceField and ProvideField.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<int>(owner, fieldNo, owner._comptage);
				}
			}
			return owner._comptage;
		}
		/// <summary>
		/// Scalar write path. With non-zero flags and a state manager, SetField receives the slot,
		/// the old value and the new value, and the method returns without touching the field. In
		/// every other case the value is stored directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_comptage(global::CaldaRix.FluentModel.InventaireEncodage owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<int>(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._comptage, value);
					// Without this return, execution would fall through and also assign the field
					// directly, in addition to handing the change to the state manager.
					return;
				}
			}
			owner._comptage = value;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.DateTime OpenAccessEnhancedGet_creation(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 1 is _creation.
					int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<global::System.DateTime>(owner, fieldNo, owner._creation);
				}
			}
			return owner._creation;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_creation(global::CaldaRix.FluentModel.InventaireEncodage owner, global::System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<global::System.DateTime>(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._creation, value);
					return;
				}
			}
			owner._creation = value;
		}

		/// <summary>
		/// The reference read path differs from the scalar one. It ignores OpenAccessEnhancedFlags
		/// and asks the state manager whenever one is attached and slot 2 is not loaded, then casts
		/// the returned object back to InventaireEncodageType.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::CaldaRix.FluentModel.InventaireEncodageType OpenAccessEnhancedGet_encodageType(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNo = 2 + OpenAccessEnhancedInheritedFieldCount;
				if(!sm.IsLoaded(owner, fieldNo))
					return (global::CaldaRix.FluentModel.InventaireEncodageType)sm.GetObjectField(owner, fieldNo, owner._encodageType);
			}
			return owner._encodageType;
		}
		/// <summary>
		/// The reference write also ignores flags: any attached state manager receives the old and
		/// new references through SetObjectField. The field is assigned directly only on a detached
		/// instance.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_encodageType(global::CaldaRix.FluentModel.InventaireEncodage owner, global::CaldaRix.FluentModel.InventaireEncodageType value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._encodageType, value);
				return;
			}
			owner._encodageType = value;
		}

		/// <summary>
		/// _encodageTypeID is slot 3, sorted just after _encodageType in the alphabetical slot
		/// order.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_encodageTypeID(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 3 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<int>(owner, fieldNo, owner._encodageTypeID);
				}
			}
			return owner._encodageTypeID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_encodageTypeID(global::CaldaRix.FluentModel.InventaireEncodage owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<int>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._encodageTypeID, value);
					return;
				}
			}
			owner._encodageTypeID = value;
		}

		/// <summary>
		/// The key getter has no state-manager branch, so ID is never fetched on demand. Its value
		/// comes from the default, the setter, CopyKeyFieldsFromObjectId or ReplaceField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_iD(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			return owner._iD;
		}
		/// <summary>
		/// Unlike the other scalar setters, the key setter ignores the flags and defers to any
		/// attached state manager, using slot 4.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_iD(global::CaldaRix.FluentModel.InventaireEncodage owner, int value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<int>(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._iD, value);
				return;
			}
			owner._iD = value;
		}

		/// <summary>
		/// Slot 5. Same unconditional state-manager path as the other reference getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::CaldaRix.FluentModel.Inventaire OpenAccessEnhancedGet_inventaire(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNo = 5 + OpenAccessEnhancedInheritedFieldCount;
				if(!sm.IsLoaded(owner, fieldNo))
					return (global::CaldaRix.FluentModel.Inventaire)sm.GetObjectField(owner, fieldNo, owner._inventaire);
			}
			return owner._inventaire;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_inventaire(global::CaldaRix.FluentModel.InventaireEncodage owner, global::CaldaRix.FluentModel.Inventaire value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._inventaire, value);
				return;
			}
			owner._inventaire = value;
		}

		/// <summary>
		/// Slot 6, using the flag-gated scalar path.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_inventaireID(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 6 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<int>(owner, fieldNo, owner._inventaireID);
				}
			}
			return owner._inventaireID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_inventaireID(global::CaldaRix.FluentModel.InventaireEncodage owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<int>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._inventaireID, value);
					return;
				}
			}
			owner._inventaireID = value;
		}

		/// <summary>
		/// Slot 7.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.DateTime OpenAccessEnhancedGet_modification(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 7 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<global::System.DateTime>(owner, fieldNo, owner._modification);
				}
			}
			return owner._modification;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_modification(global::CaldaRix.FluentModel.InventaireEncodage owner, global::System.DateTime value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<global::System.DateTime>(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._modification, value);
					return;
				}
			}
			owner._modification = value;
		}

		/// <summary>
		/// Slot 8, using the reference path, so the flags are not consulted.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static global::CaldaRix.FluentModel.Vin OpenAccessEnhancedGet_vin(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int fieldNo = 8 + OpenAccessEnhancedInheritedFieldCount;
				if(!sm.IsLoaded(owner, fieldNo))
					return (global::CaldaRix.FluentModel.Vin)sm.GetObjectField(owner, fieldNo, owner._vin);
			}
			return owner._vin;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vin(global::CaldaRix.FluentModel.InventaireEncodage owner, global::CaldaRix.FluentModel.Vin value)
		{
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._vin, value);
				return;
			}
			owner._vin = value;
		}

		/// <summary>
		/// Slot 9, the last slot, matching case 9 in both switches.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_vinID(global::CaldaRix.FluentModel.InventaireEncodage owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int fieldNo = 9 + OpenAccessEnhancedInheritedFieldCount;
					if(!sm.IsLoaded(owner, fieldNo))
						return sm.GetField<int>(owner, fieldNo, owner._vinID);
				}
			}
			return owner._vinID;
		}
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vinID(global::CaldaRix.FluentModel.InventaireEncodage owner, int value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetField<int>(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._vinID, value);
					return;
				}
			}
			owner._vinID = value;
		}

		/// <summary>
		/// When a state manager is already attached, that manager decides the outcome of the swap
		/// through ReplacingStateManager, given this instance and the candidate. Only a detached
		/// instance takes the argument as it is.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null) 
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the state manager into the matching private field, bypassing the
		/// property setters so no change events fire. It dereferences the state manager without a
		/// null check, so one must be attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Subtracting the inherited count maps the absolute slot to its local case. For
			// example, fieldNumber 7 with a zero count lands on case 7 and fills _modification.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this._comptage = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 1:
					this._creation = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 2:
					// Reference slots use ReplacingObjectField and a cast, which throws
					// InvalidCastException if the returned object is not an
					// InventaireEncodageType.
					this._encodageType = (global::CaldaRix.FluentModel.InventaireEncodageType)this.OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 3:
					this._encodageTypeID = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 4:
					this._iD = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 5:
					this._inventaire = (global::CaldaRix.FluentModel.Inventaire)this.OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 6:
					this._inventaireID = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 7:
					this._modification = this.OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 8:
					this._vin = (global::CaldaRix.FluentModel.Vin)this.OpenAccessEnhancedStateManager.ReplacingObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				case 9:
					this._vinID = this.OpenAccessEnhancedStateManager.ReplacingField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber);
					break;
				default:
					// Any number outside 0 to 9 after the subtraction, such as 10 or -1, throws
					// MemberAccessException. The message text is fixed and does not include the
					// number that was passed.
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// The reverse of ReplaceField: hands the current private-field value of one slot to the
		/// state manager. It reads the field directly, not through the properties, so no fetch is
		/// triggered.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._comptage);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._creation);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, (object)this._encodageType);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._encodageTypeID);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._iD);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, (object)this._inventaire);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._inventaireID);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedField<global::System.DateTime>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._modification);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, (object)this._vin);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this), fieldNumber, this._vinID);
					break;
				default:
					// Same range rule as ReplaceField: only local slots 0 to 9 are accepted.
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Does nothing on a detached instance. Otherwise it lets the state manager act on this
		/// object before serialization.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) 
				return;
			else
				this.OpenAccessEnhancedStateManager.PreSerialize((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// Copies the state manager's flag value into OpenAccessEnhancedFlags, which switches the
		/// scalar accessors between direct and managed access. On a detached instance the flags
		/// keep their previous value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) 
				return;
			else
				this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags((global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)(this));
		}

		/// <summary>
		/// Processes slots in array order. An empty array does nothing, a null array throws, and an
		/// invalid number throws partway through, after the earlier slots have already been
		/// replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, applied to
		/// ProvideField.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Factory passed to the registry as a CreateInstance delegate. It returns a detached
		/// instance made with the public constructor.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::CaldaRix.FluentModel.InventaireEncodage();
		}

		/// <summary>
		/// Runs once, before the type is first used, and registers it with
		/// PersistentClassesRegistry: ten field descriptors, IntIdentity as the id type, no
		/// superclass and the factory above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static InventaireEncodage()
		{
			OpenAccessEnhancedSlotCount = 10;
			// Each array index must equal the slot number used by the accessors and switches. For
			// example, index 4 holds _iD, matching case 4 and OpenAccessEnhancedSet_iD.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos1 = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
			// Fields are found by name string with Instance and NonPublic binding. Renaming a
			// private field without updating its string makes GetField return null for that entry.
			fieldInfos1[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_comptage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Comptage");
			fieldInfos1[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_creation", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Creation");
			fieldInfos1[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_encodageType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "EncodageType");
			fieldInfos1[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_encodageTypeID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "EncodageTypeID");
			// The _iD entry is the only one whose first boolean is true, and the three reference
			// fields are the only entries whose second boolean is false.
			fieldInfos1[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_iD", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "ID");
			fieldInfos1[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_inventaire", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Inventaire");
			fieldInfos1[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_inventaireID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "InventaireID");
			fieldInfos1[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_modification", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Modification");
			fieldInfos1[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_vin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "Vin");
			fieldInfos1[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::CaldaRix.FluentModel.InventaireEncodage).GetField("_vinID", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "VinID");
			// No persistent superclass is registered; the inherited field count likewise stays at
			// its default of 0.
			System.Type superClass1 = null;
			// IntIdentity matches the single int key: OpenAccessEnhancedNewObjectIdInstance builds
			// one from _iD, and CopyKeyFieldsFromObjectId reads the key back.
			System.Type idType1 = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::CaldaRix.FluentModel.InventaireEncodage), idType1, fieldInfos1, superClass1, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::CaldaRix.FluentModel.InventaireEncodage.OpenAccessEnhancedCreateInstance));
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Returns 10 while the inherited count is 0. It has to stay equal to the number of
			// registered slots.
			return 10 + OpenAccessEnhancedInheritedFieldCount;
		}


		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Always throws, whatever the argument. With this single-field IntIdentity, keys are
			// moved only through CopyKeyFieldsFromObjectId and NewObjectIdInstance.
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			// Casts to IntIdentity and stores its key in _iD directly, skipping the setter and its
			// events. A different id type throws InvalidCastException, and a null id throws
			// NullReferenceException at getKey.
			global::Telerik.OpenAccess.RT.OID.IntIdentity theId = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._iD = theId.getKey();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			// Works without a state manager. A detached object with _iD 42 yields an IntIdentity
			// for this type with key 42.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.InventaireEncodage), this._iD);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			// Any parsing of idString happens in the IntIdentity constructor; nothing in this
			// method checks it.
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::CaldaRix.FluentModel.InventaireEncodage), idString);
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, IObjectId id)
		{
			// Builds an attached instance in a fixed order: state manager first, because
			// ReplaceFlags returns early when none is attached, then the flags, then the key from
			// id.
			global::CaldaRix.FluentModel.InventaireEncodage r = new global::CaldaRix.FluentModel.InventaireEncodage();
			r.OpenAccessEnhancedReplaceStateManager(stateManager);
			r.OpenAccessEnhancedReplaceFlags();
			// Writes _iD straight from the id, without events. A non-IntIdentity id makes this
			// throw after the state manager and flags have already been set on the new object.
			r.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return r;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		override public global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			// Same as the overload above but without an id, so _iD stays 0 until a key is copied
			// in or replaced through ReplaceField.
			global::CaldaRix.FluentModel.InventaireEncodage r = new global::CaldaRix.FluentModel.InventaireEncodage();
			r.OpenAccessEnhancedReplaceStateManager(stateManager);
			r.OpenAccessEnhancedReplaceFlags();
			return r;
		}
	}
}
