/*
 * Defines a Localite entity with an integer id, a name, a postal code and a list of
 * ClientValtaRex, persisted through Telerik OpenAccess. Each public property reads and writes
 * through a static OpenAccessEnhancedGet_/Set_ helper. That helper either touches the private
 * field directly or routes the access through the attached StateManager, using a fixed slot number
 * per field. The static constructor registers those slots with PersistentClassesRegistry, and the
 * slot numbers must match in the helpers, ReplaceField, ProvideField and the registry array.
 * Without a state manager the object behaves as a plain in-memory object, and the state queries
 * answer false or null.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Reflection;
using System.Collections.Generic;
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
	public class Localite : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		/// <summary>
		/// Backing fields are only read or written by the static helpers and the Replace/Provide
		/// methods, never directly by the properties. Their slot numbers follow alphabetical order
		/// of the field names (_clients 0, _codePostal 1, _idLocalite 2, _nom 3), not declaration
		/// order.
		/// </summary>
		private int _idLocalite;
		private string _nom;
		private int _codePostal;
		/// <summary>
		/// Starts as an empty list, so Clients returns a non-null collection on a new, unattached
		/// instance unless OpenAccessEnhancedSet_clients later stores null.
		/// </summary>
		private IList<ClientValtaRex> _clients = new List<ClientValtaRex>();

		public Localite() {
		}

		/// <summary>
		/// Events fire only when the new value differs from the current one, with PropertyChanging
		/// raised before the store and PropertyChanged after it. Setting 5 when the id is already 5
		/// raises nothing.
		/// </summary>
		public virtual int IdLocalite {
			get {
				return OpenAccessEnhancedGet_idLocalite(this);
			}
			set {
				if (OpenAccessEnhancedGet_idLocalite(this) != value) {
					OnPropertyChanging("IdLocalite");
					OpenAccessEnhancedSet_idLocalite(this, value);
					OnPropertyChanged("IdLocalite");
				}
			}
		}

		/// <summary>
		/// Uses string inequality, which compares contents, so assigning an equal but distinct
		/// string instance raises no events.
		/// </summary>
		public virtual string Nom {
			get {
				return OpenAccessEnhancedGet_nom(this);
			}
			set {
				if (OpenAccessEnhancedGet_nom(this) != value) {
					OnPropertyChanging("Nom");
					OpenAccessEnhancedSet_nom(this, value);
					OnPropertyChanged("Nom");
				}
			}
		}

		public virtual int CodePostal {
			get {
				return OpenAccessEnhancedGet_codePostal(this);
			}
			set {
				if (OpenAccessEnhancedGet_codePostal(this) != value) {
					OnPropertyChanging("CodePostal");
					OpenAccessEnhancedSet_codePostal(this, value);
					OnPropertyChanged("CodePostal");
				}
			}
		}

		/// <summary>
		/// Read-only: callers change membership by mutating the returned list rather than replacing
		/// it, so no property-change events fire for client additions or removals.
		/// </summary>
		public virtual IList<ClientValtaRex> Clients {
			get {
				return OpenAccessEnhancedGet_clients(this);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void OnPropertyChanging(string propertyName) {
			// Copying the delegate to a local keeps an unsubscribe on another thread from nulling
			// it between the check and the call.
			PropertyChangingEventHandler handler = PropertyChanging;
			if (handler != null) {
				handler(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName) {
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null) {
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#region OpenAccess weaved code

		#pragma warning disable 169
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;
		
		/// <summary>
		/// Marked NonSerialized, so a serialized and restored copy has no state manager and behaves
		/// as detached until a new one is attached.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		/// <summary>
		/// Read by the nom and codePostal accessors: while it is zero they use the private fields
		/// directly and skip the state manager. It is set only through
		/// OpenAccessEnhancedReplaceFlags.
		/// </summary>
		[NonSerialized]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		protected short OpenAccessEnhancedFlags;
		
		/// <summary>
		/// Must equal the number of managed fields; it sizes the registry array in the static
		/// constructor and matches the 4 in OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 4;

		#pragma warning restore 169
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsPersistent() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsTransactional() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsNew() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsDirty(string fieldName) {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override bool OpenAccessEnhancedIsDeleted() {
			if (OpenAccessEnhancedStateManager == null) {
				return false;
			}
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override void OpenAccessEnhancedMakeDirty(string fieldName) {
			if (OpenAccessEnhancedStateManager == null) {
				return ;
			}
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
			if (OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public sealed override Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
			if (OpenAccessEnhancedStateManager == null) {
				return null;
			}
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static IList<ClientValtaRex> OpenAccessEnhancedGet_clients(Localite owner) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				int index = (0 + OpenAccessEnhancedInheritedFieldCount);
				if (!stateManager.IsLoaded(owner, index)) {
					return (IList<ClientValtaRex>)stateManager.GetObjectField(owner, index, owner._clients);
				}
			}
			return owner._clients;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_clients(Localite owner, IList<ClientValtaRex> value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._clients, value);
				return ;
			}
			owner._clients = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_codePostal(Localite owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int index = (1 + OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, index)) {
						return (int)stateManager.GetField(owner, index, owner._codePostal);
					}
				}
			}
			return owner._codePostal;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_codePostal(Localite owner, int value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._codePostal, value);
					return ;
				}
			}
			owner._codePostal = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_idLocalite(Localite owner) {
			return owner._idLocalite;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_idLocalite(Localite owner, int value) {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null) {
				stateManager.SetField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._idLocalite, value);
				return ;
			}
			owner._idLocalite = value;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_nom(Localite owner) {
			if (owner.OpenAccessEnhancedFlags > 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					int index = (3 + OpenAccessEnhancedInheritedFieldCount);
					if (!stateManager.IsLoaded(owner, index)) {
						return (string)stateManager.GetStringField(owner, index, owner._nom);
					}
				}
			}
			return owner._nom;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_nom(Localite owner, string value) {
			if (owner.OpenAccessEnhancedFlags != 0) {
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
				if (stateManager != null) {
					stateManager.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._nom, value);
					return ;
				}
			}
			owner._nom = value;
		}

		#region Persistable interface methods

		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			if (OpenAccessEnhancedStateManager != null) {
				OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
				return ;
			}
			OpenAccessEnhancedStateManager = stateManager;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber) {
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					_clients = (IList<ClientValtaRex>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
					break;
				case 1:
					_codePostal = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
					break;
				case 2:
					_idLocalite = OpenAccessEnhancedStateManager.ReplacingField<Int32>(this, fieldNumber);
					break;
				case 3:
					_nom = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber) {
			switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
				case 0:
					OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _clients);
					break;
				case 1:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _codePostal);
					break;
				case 2:
					OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _idLocalite);
					break;
				case 3:
					OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _nom);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedPreSerialize() {
			if (OpenAccessEnhancedStateManager == null) {
				return ;
			}
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFlags() {
			if (OpenAccessEnhancedStateManager == null) {
				return ;
			}
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
			for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		#endregion

		#region Persistence-capable constructors
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
			return new Localite();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		static Localite() {
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Localite).GetField("_clients", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "Clients");
			fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Localite).GetField("_codePostal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "CodePostal");
			fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Localite).GetField("_idLocalite", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "IdLocalite");
			fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Localite).GetField("_nom", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Nom");
			System.Type keyType = null;
			System.Type identityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Localite), identityType, fields, keyType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() {
			return 4 + OpenAccessEnhancedInheritedFieldCount;
		}

		#region Oid methods
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
			Telerik.OpenAccess.RT.OID.IntIdentity cid = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			@_idLocalite = cid.getKey();
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Localite), @_idLocalite);
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
			return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Localite), idString);
		}

		#endregion

		#region Persistable object management methods
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
			Localite result = new Localite();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
			Localite result = new Localite();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
		
		#endregion

		#endregion
	}
}
