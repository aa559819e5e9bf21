/*
 * Holds one Inventaire record's scalar values and two child lists, and raises change notifications
 * around every scalar write. Each setter compares the new value with the stored one and, only when
 * they differ, raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. Listeners therefore read the old value in the first event and the new value in
 * the second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace CaldaRix.FluentModel
{
	public class Inventaire : global::LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
	{
		private int _idInventaire;

		public virtual int IdInventaire
		{
			get
			{
				return this._idInventaire;
			}
			set
			{
				// Assigning the value already stored is a no-op and raises neither event.
				if (this._idInventaire != value)
				{
					this.OnPropertyChanging("IdInventaire");
					this._idInventaire = value;
					this.OnPropertyChanged("IdInventaire");
				}
			}
		}

		private int _exercice;

		public virtual int Exercice
		{
			get
			{
				return this._exercice;
			}
			set
			{
				if (this._exercice != value)
				{
					this.OnPropertyChanging("Exercice");
					this._exercice = value;
					this.OnPropertyChanged("Exercice");
				}
			}
		}

		private DateTime _dateCreation;

		public virtual DateTime DateCreation
		{
			get
			{
				return this._dateCreation;
			}
			set
			{
				if (this._dateCreation != value)
				{
					this.OnPropertyChanging("DateCreation");
					this._dateCreation = value;
					this.OnPropertyChanged("DateCreation");
				}
			}
		}

		private DateTime _lastUpdate;

		public virtual DateTime LastUpdate
		{
			get
			{
				return this._lastUpdate;
			}
			set
			{
				if (this._lastUpdate != value)
				{
					this.OnPropertyChanging("LastUpdate");
					this._lastUpdate = value;
					this.OnPropertyChanged("LastUpdate");
				}
			}
		}

		private string _fichier;

		public virtual string Fichier
		{
			get
			{
				return this._fichier;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events, and neither does assigning null when the field is already null.
				if (this._fichier != value)
				{
					this.OnPropertyChanging("Fichier");
					this._fichier = value;
					this.OnPropertyChanged("Fichier");
				}
			}
		}

		private DateTime _dateGeneration;

		public virtual DateTime DateGeneration
		{
			get
			{
				return this._dateGeneration;
			}
			set
			{
				if (this._dateGeneration != value)
				{
					this.OnPropertyChanging("DateGeneration");
					this._dateGeneration = value;
					this.OnPropertyChanged("DateGeneration");
				}
			}
		}

		/// <summary>
		/// The list is created with the object and its property has no setter, so it is never null
		/// and callers change its contents in place.
		/// </summary>
		private IList<InventaireEncodage> _inventaireEncodages = new List<InventaireEncodage>();

		public virtual IList<InventaireEncodage> InventaireEncodages
		{
			get
			{
				return this._inventaireEncodages;
			}
		}

		private IList<LigneInventaire> _ligneInventaires = new List<LigneInventaire>();

		public virtual IList<LigneInventaire> LigneInventaires
		{
			get
			{
				return this._ligneInventaires;
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void OnPropertyChanging(string propertyName)
		{
			// The event is null until a handler subscribes, so without subscribers a change raises
			// nothing.
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
