/*
 * Holds one inventory line as a persistent entity: integer keys for the line, its parent
 * inventory, product type and product, five quantity fields, and a reference to the parent
 * Inventaire object. Each public property goes through a static accessor pair, and each setter
 * raises PropertyChanging and PropertyChanged around the write only when the value differs. The
 * accessors either use the backing field directly or route through the Telerik OpenAccess state
 * manager, depending on the shared OpenAccessEnhancedStateManager and OpenAccessEnhancedFlags
 * fields. The runtime attaches a state manager, then exchanges values by slot number, and that
 * slot order must match the registry built in the static constructor.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using LogidsTools.BaseDeDonnees;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
	public partial class LigneInventaire : EntitiesModelBaseClass , System.ComponentModel.INotifyPropertyChanging , System.ComponentModel.INotifyPropertyChanged , Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields
		/// <summary>
		/// Primary key of the line, slot 2. Its accessor pair differs from the others: reads always
		/// return this field, and writes go to the state manager whenever one is attached, whatever
		/// the flags.
		/// </summary>
		private int _idLigneInventaire;
		
		/// <summary>
		/// Parent inventory key, slot 1. Nothing in this class keeps it in step with _inventaire,
		/// and each is stored and tracked as its own slot.
		/// </summary>
		private int _idInventaire;

		/// <summary>
		/// Parent object reference, slot 5, the only non-int persistent field. It is read and
		/// written through the object-field calls of the state manager rather than
		/// GetField&lt;int&gt; and SetField&lt;int&gt;.
		/// </summary>
		private Inventaire _inventaire;
	
		/// <summary>
		/// Product type key, slot 4.
		/// </summary>
		private int _idTypeProduit;
		
		/// <summary>
		/// Product key, slot 3. Slot numbers follow the alphabetical order of the backing field
		/// names (_achete is 0 through _vendu at 9), not the order of declaration here.
		/// </summary>
		private int _idProduit;
		
		/// <summary>
		/// Previous balance, slot 7.
		/// </summary>
		private int _soldePrec;
		
		/// <summary>
		/// Bought quantity, slot 0.
		/// </summary>
		private int _achete;
		
		/// <summary>
		/// Sold quantity, slot 9.
		/// </summary>
		private int _vendu;
		
		/// <summary>
		/// Lost quantity, slot 6.
		/// </summary>
		private int _perdu;

		/// <summary>
		/// Slot 8. Like the other counters it is a plain int with no range check, so negative
		/// values are stored as given.
		/// </summary>
		private int _soldeReport;

		#endregion
		#region Properties

		///<summary>
		///Auto-Increment
		///</summary>
		public virtual int IdLigneInventaire
		{
			get
			{
				// Reads bypass the state manager entirely for this key, so an unloaded value is
				// never fetched here.
				return OpenAccessEnhancedGet_idLigneInventaire(this);
			}
		
			set
			{
				// Equal values return without raising events or touching the state manager, so
				// reassigning the same key changes nothing.
				if(OpenAccessEnhancedGet_idLigneInventaire(this) != value)
				{
					// Changing fires before the write, so its handlers still see the old value,
					// and Changed fires after it.
					this.OnPropertyChanging("IdLigneInventaire");
					OpenAccessEnhancedSet_idLigneInventaire(this, value);
					this.OnPropertyChanged("IdLigneInventaire");
				}
			}
		}
		
		///<summary>
		///Réf. de l'inventaire parent
		///</summary>
		public virtual int IdInventaire
		{
			get
			{
				return OpenAccessEnhancedGet_idInventaire(this);
			}
		
			set
			{
				// The comparison reads through the getter, so it may fetch the value from the
				// state manager before deciding whether anything changed.
				if(OpenAccessEnhancedGet_idInventaire(this) != value)
				{
					this.OnPropertyChanging("IdInventaire");
					OpenAccessEnhancedSet_idInventaire(this, value);
					this.OnPropertyChanged("IdInventaire");
				}
			}
		}
		
		/// <summary>
		/// XmlSerializer skips the parent object, so serialized lines carry only IdInventaire, and
		/// a line built by deserialization has a null Inventaire until it is set.
		/// </summary>
		[XmlIgnore()]
		public virtual Inventaire Inventaire
		{
			get
			{
				return OpenAccessEnhancedGet_inventaire(this);
			}
		
			set
			{
				// Compares by reference, not by Equals, so assigning a different instance that
				// represents the same inventory still raises both events and goes to the state
				// manager.
				if(!ReferenceEquals(OpenAccessEnhancedGet_inventaire(this), value))
				{
					this.OnPropertyChanging("Inventaire");
					OpenAccessEnhancedSet_inventaire(this, value);
					this.OnPropertyChanged("Inventaire");
				}
			}
		}

		///<summary>
		///Réf. du type de produit
		///</summary>
		public virtual int IdTypeProduit
		{
			get
			{
				return OpenAccessEnhancedGet_idTypeProduit(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_idTypeProduit(this) != value)
				{
					this.OnPropertyChanging("IdTypeProduit");
					OpenAccessEnhancedSet_idTypeProduit(this, value);
					this.OnPropertyChanged("IdTypeProduit");
				}
			}
		}
		
		///<summary>
		///Réf. du produit
		///</summary>
		public virtual int IdProduit
		{
			get
			{
				return OpenAccessEnhancedGet_idProduit(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_idProduit(this) != value)
				{
					this.OnPropertyChanging("IdProduit");
					OpenAccessEnhancedSet_idProduit(this, value);
					this.OnPropertyChanged("IdProduit");
				}
			}
		}
		
		///<summary>
		///Quantité en solde de l'inventaire précédent.
		///</summary>
		public virtual int SoldePrec
		{
			get
			{
				// When a state manager reports this slot as not loaded, the value comes from the
				// manager instead of the cached field.
				return OpenAccessEnhancedGet_soldePrec(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_soldePrec(this) != value)
				{
					this.OnPropertyChanging("SoldePrec");
					OpenAccessEnhancedSet_soldePrec(this, value);
					this.OnPropertyChanged("SoldePrec");
				}
			}
		}
		
		///<summary>
		///Quantité achetées depuis le dernier inventaire.
		///</summary>
		public virtual int Achete
		{
			get
			{
				return OpenAccessEnhancedGet_achete(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_achete(this) != value)
				{
					this.OnPropertyChanging("Achete");
					OpenAccessEnhancedSet_achete(this, value);
					this.OnPropertyChanged("Achete");
				}
			}
		}
		
		///<summary>
		///Quantité vendues depuis dernier inventaire.
		///</summary>
		public virtual int Vendu
		{
			get
			{
				return OpenAccessEnhancedGet_vendu(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_vendu(this) != value)
				{
					this.OnPropertyChanging("Vendu");
					OpenAccessEnhancedSet_vendu(this, value);
					this.OnPropertyChanged("Vendu");
				}
			}
		}
		
		///<summary>
		///Perte depuis le dernier inventaire.
		///</summary>
		public virtual int Perdu
		{
			get
			{
				return OpenAccessEnhancedGet_perdu(this);
			}
		
			set
			{
				if(OpenAccessEnhancedGet_perdu(this) != value)
				{
					this.OnPropertyChanging("Perdu");
					OpenAccessEnhancedSet_perdu(this, value);
					this.OnPropertyChanged("Perdu");
				}
			}
		}

		public virtual int SoldeReport
		{
			get
			{
				return OpenAccessEnhancedGet_soldeReport(this);
			}

			set
			{
				// Same pattern as the other counters: the getter comparison, the Changing event,
				// the routed write, then the Changed event.
				if (OpenAccessEnhancedGet_soldeReport(this) != value)
				{
					this.OnPropertyChanging("SoldeReport");
					OpenAccessEnhancedSet_soldeReport(this, value);
					this.OnPropertyChanged("SoldeReport");
				}
			}
		}

		#endregion
		#region Event
		

		/// <summary>
		/// Raised by each setter before the write and by Change for every name in its list.
		/// </summary>
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// A null handler list means no event is raised; being virtual, a derived class can
		/// intercept every notification here.
		/// </summary>
		protected virtual void OnPropertyChanging(string propertyName)
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
		}

		/// <summary>
		/// Raised after each write that changed a value, and by Change.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises a Changing/Changed pair for nine property names without altering any value, so
		/// bound listeners re-read every scalar property at once.
		/// </summary>
		public void Change()
		{
			// Inventaire is not in the list, so listeners to that property are not notified by
			// this method.
			string[] names = { "IdLigneInventaire", "IdInventaire", "IdTypeProduit", "IdProduit", "SoldePrec", "Achete", "Vendu", "Perdu", "SoldeReport" };
			foreach (string name in names)
			{
				// Each name gets its Changing immediately followed by its Changed, so listeners
				// see nine interleaved pairs rather than all Changing events first.
				this.OnPropertyChanging(name);
				this.OnPropertyChanged(name);
			}
		}

		/// <summary>
		/// Invoked after the backing value has been written, so handlers that read the property see
		/// the new value.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		
		/// <summary>
		/// Also used by the registered factory and by OpenAccessEnhancedNewInstance; fields start
		/// at 0 and null, with no state manager and flags at 0.
		/// </summary>
		public LigneInventaire()
		{
		}
    }
}
#pragma warning disable 1591

namespace CaldaRix.FluentModel {
	#region LigneInventaire

	public partial class LigneInventaire
	{
		#region Primitive field enhancement
		/// <summary>
		/// Static readonly with no initializer and not assigned in the static constructor, so it
		/// stays 0 and each slot number equals its local offset; for example the perdu accessors
		/// use slot 0 + 6 = 6.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Marked NonSerialized, so a copy made by binary serialization has no state manager and
		/// its accessors fall back to the raw fields.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		/// <summary>
		/// Also NonSerialized, so it resets to 0 on such a copy. Getters consult the state manager
		/// only when it is positive, setters whenever it is non-zero, so a negative value sends
		/// writes but not reads through the manager.
		/// </summary>
		[System.NonSerialized]
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 10 in the static constructor, the number of persistent slots this class declares.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		/// <summary>
		/// With no state manager attached the object counts as not persistent, and the status
		/// checks below likewise return false when detached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;

			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;

			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;

			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed through unchanged; with no manager every field reports clean.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;

			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;

			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing when detached, so marking a field dirty before a manager is attached
		/// records nothing.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;

			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null rather than throwing when detached, so callers must check for null.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;

			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Null when detached; otherwise the identity comes from the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;

			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Read path shared by the int fields other than the key: when flags are positive and a
		/// manager is attached, the manager is asked whether slot 0 is loaded; if not,
		/// GetField&lt;int&gt; supplies the value, receiving the current field as a fallback. In
		/// every other case the raw field is returned.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_achete(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 0;
					// A loaded slot returns the cached field without a further call into the
					// manager.
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._achete);
				}
			}

			return owner._achete;
		}

		/// <summary>
		/// Write path shared by these int fields: with non-zero flags and a manager,
		/// SetField&lt;int&gt; receives the slot, the old value and the new one; otherwise the
		/// field is assigned directly.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_achete(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 0, owner._achete, value);
			else
				owner._achete = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_idInventaire(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 1 matches fieldInfos[1] and case 1 of the replace and provide switches;
					// changing one without the others would mix up fields.
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 1;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._idInventaire);
				}
			}

			return owner._idInventaire;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_idInventaire(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 1, owner._idInventaire, value);
			else
				owner._idInventaire = value;
		}

		/// <summary>
		/// Returns the field without consulting the manager or the flags, unlike the other getters.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_idLigneInventaire(LigneInventaire owner)
		{
			return owner._idLigneInventaire;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_idLigneInventaire(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 2, owner._idLigneInventaire, value);
			else
				owner._idLigneInventaire = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_idProduit(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 3;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._idProduit);
				}
			}

			return owner._idProduit;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_idProduit(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 3, owner._idProduit, value);
			else
				owner._idProduit = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_idTypeProduit(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 4;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._idTypeProduit);
				}
			}

			return owner._idTypeProduit;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_idTypeProduit(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 4, owner._idTypeProduit, value);
			else
				owner._idTypeProduit = value;
		}

		/// <summary>
		/// The reference getter ignores the flags and asks the manager about slot 5 whenever one is
		/// attached; GetObjectField returns object, hence the cast to Inventaire.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static Inventaire OpenAccessEnhancedGet_inventaire(LigneInventaire owner)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int slotNr = OpenAccessEnhancedInheritedFieldCount + 5;
				if (!sm.IsLoaded(owner, slotNr))
					return (Inventaire)sm.GetObjectField(owner, slotNr, owner._inventaire);
			}

			return owner._inventaire;
		}

		/// <summary>
		/// Likewise ignores the flags and routes through SetObjectField whenever a manager is
		/// attached.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_inventaire(LigneInventaire owner, Inventaire value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, OpenAccessEnhancedInheritedFieldCount + 5, owner._inventaire, value);
			else
				owner._inventaire = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_perdu(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 6;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._perdu);
				}
			}

			return owner._perdu;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_perdu(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 6, owner._perdu, value);
			else
				owner._perdu = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_soldePrec(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 7;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._soldePrec);
				}
			}

			return owner._soldePrec;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_soldePrec(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 7, owner._soldePrec, value);
			else
				owner._soldePrec = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_soldeReport(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 8;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._soldeReport);
				}
			}

			return owner._soldeReport;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_soldeReport(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 8, owner._soldeReport, value);
			else
				owner._soldeReport = value;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_vendu(LigneInventaire owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					// Slot 9 is the last; with 10 slots, offsets run from 0 to 9.
					int slotNr = OpenAccessEnhancedInheritedFieldCount + 9;
					if (!sm.IsLoaded(owner, slotNr))
						return sm.GetField<int>(owner, slotNr, owner._vendu);
				}
			}

			return owner._vendu;
		}

		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_vendu(LigneInventaire owner, int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (owner.OpenAccessEnhancedFlags != 0 && sm != null)
				sm.SetField<int>(owner, OpenAccessEnhancedInheritedFieldCount + 9, owner._vendu, value);
			else
				owner._vendu = value;
		}
		#endregion

		#region Persistence operations
		/// <summary>
		/// An attached manager is asked, through ReplacingStateManager, for the manager to install
		/// instead of being overwritten; only a detached object takes the new manager as given.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		/// <summary>
		/// Pulls one value from the manager into its backing field by absolute field number; with
		/// the inherited count at 0, field 5 lands in _inventaire through ReplacingObjectField and
		/// the rest through ReplacingField&lt;int&gt;.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Each case dereferences the state manager without a null check, so a detached object
			// throws NullReferenceException even for a valid slot.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					// Writes the raw field, so no property events fire and the value is not sent
					// back through SetField.
					this._achete = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1:
					this._idInventaire = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 2:
					this._idLigneInventaire = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 3:
					this._idProduit = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 4:
					this._idTypeProduit = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 5:
					this._inventaire = (Inventaire)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 6:
					this._perdu = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 7:
					this._soldePrec = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 8:
					this._soldeReport = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 9:
					this._vendu = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				// Any number outside 0 to 9 after the offset, for example 10, throws
				// MemberAccessException.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Mirror of ReplaceField: hands the current raw value of one slot to the manager, again
		/// without events.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._achete);
					break;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idInventaire);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idLigneInventaire);
					break;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idProduit);
					break;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._idTypeProduit);
					break;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._inventaire);
					break;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._perdu);
					break;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._soldePrec);
					break;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._soldeReport);
					break;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._vendu);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Lets an attached manager act on the object before serialization; a detached object
		/// returns at once.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;

			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Copies the manager's flag value into OpenAccessEnhancedFlags, which decides whether the
		/// int accessors consult the manager; when detached the flags keep their current value.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;

			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies ReplaceField in array order: duplicates are replaced twice, an empty array does
		/// nothing, and a null array throws NullReferenceException.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
		}

		/// <summary>
		/// Same loop for providing values; an invalid entry throws partway, after earlier entries
		/// were already provided.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
		}

		/// <summary>
		/// Factory handed to the class registry as its CreateInstance delegate.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new LigneInventaire();
		}

		/// <summary>
		/// Runs once before the type is first used and registers the class with the persistence
		/// runtime: ten field descriptors found by reflection on private instance fields,
		/// IntIdentity as identity type, a null OID type, and the factory above.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		static LigneInventaire()
		{
			OpenAccessEnhancedSlotCount = 10;
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
			// Each array index must equal the slot number used by the accessors and switches, and
			// the last argument names the matching property. A renamed backing field makes
			// GetField return null here.
			fieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_achete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Achete");
			fieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_idInventaire", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IdInventaire");
			// The key is the only entry whose flag arguments read true, false, false, and the
			// parent reference at index 5 has all three false.
			fieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_idLigneInventaire", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "IdLigneInventaire");
			fieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_idProduit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IdProduit");
			fieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_idTypeProduit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "IdTypeProduit");
			fieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_inventaire", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Inventaire");
			fieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_perdu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Perdu");
			fieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_soldePrec", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SoldePrec");
			fieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_soldeReport", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "SoldeReport");
			fieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(LigneInventaire).GetField("_vendu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Vendu");
			System.Type OidType = null;
			System.Type IdentityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(LigneInventaire), IdentityType, fieldInfos, OidType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}

		/// <summary>
		/// 10 own slots plus the inherited count, which is 0, giving 10.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return 10 + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws, so the key can only be copied from an identity into the object, never the
		/// other way.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts the identity to IntIdentity, so any other identity type throws
		/// InvalidCastException; the key is written straight into the field, bypassing events and
		/// the manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity oid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._idLigneInventaire = oid.getKey();
		}

		/// <summary>
		/// Wraps the current raw key value, so a new line still at 0 gets an identity carrying 0.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(LigneInventaire), this._idLigneInventaire);
		}

		/// <summary>
		/// Parsing of idString is left to IntIdentity.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(LigneInventaire), idString);
		}

		/// <summary>
		/// Order matters: the manager must be attached before ReplaceFlags, which otherwise returns
		/// early and leaves flags at 0, and the key is copied last straight into the field. For an
		/// IntIdentity with key 42, the result has _idLigneInventaire 42 and every other field at
		/// its default until replaced.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			LigneInventaire result = new LigneInventaire();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}

		/// <summary>
		/// Same steps without an identity, so the key stays 0 until a value is replaced into it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			LigneInventaire result = new LigneInventaire();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
	}
	#endregion

}

#pragma warning restore 1591
