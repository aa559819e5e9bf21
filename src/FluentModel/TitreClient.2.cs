/*
 * A persistable entity for a client title, stored in long and short forms with an integer key,
 * creation and last-update timestamps, and a list of ClientValtaRex objects. Each scalar setter
 * raises PropertyChanging before writing its field and PropertyChanged after it, so listeners can
 * see both the old and the new state.
 */
using System.Collections.Generic;
using System;
using Telerik.OpenAccess;
namespace CaldaRix.FluentModel
{
	public class TitreClient : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		private int _idTitreClient;
		private string _titreClientLong;
		private string _titreClientCourt;
		private DateTime _creation;
		private DateTime _lastUpdate;
		public virtual int IdTitreClient
		{
			get
			{
				return this._idTitreClient;
			}
			set
			{
				// Assigning the value already held raises no events.
				if (this._idTitreClient != value)
				{
					this.OnPropertyChanging("IdTitreClient");
					this._idTitreClient = value;
					this.OnPropertyChanged("IdTitreClient");
				}
			}
		}
		public virtual string TitreClientLong
		{
			get
			{
				return this._titreClientLong;
			}
			set
			{
				// String inequality compares text rather than references, so an equal string in a
				// new instance raises nothing, while null and empty count as different.
				if (this._titreClientLong != value)
				{
					this.OnPropertyChanging("TitreClientLong");
					this._titreClientLong = value;
					this.OnPropertyChanged("TitreClientLong");
				}
			}
		}
		public virtual string TitreClientCourt
		{
			get
			{
				return this._titreClientCourt;
			}
			set
			{
				if (this._titreClientCourt != value)
				{
					this.OnPropertyChanging("TitreClientCourt");
					this._titreClientCourt = value;
					this.OnPropertyChanged("TitreClientCourt");
				}
			}
		}
		public virtual DateTime Creation
		{
			get
			{
				return this._creation;
			}
			set
			{
				// DateTime equality compares ticks only, so a value that differs only in Kind is
				// treated as unchanged.
				if (this._creation != value)
				{
					this.OnPropertyChanging("Creation");
					this._creation = value;
					this.OnPropertyChanged("Creation");
				}
			}
		}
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
		/// <summary>
		/// There is no setter, so callers change the list's contents rather than replacing it.
		/// </summary>
		public virtual IList<ClientValtaRex> Clients
		{
			get
			{
				return this._clients;
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void OnPropertyChanging(string propertyName)
		{
			// With no subscribers, no event arguments are created.
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		
		public TitreClient()
		{
		}
		
		/// <summary>
		/// Initialised when the object is built, so Clients starts as an empty list instead of
		/// null.
		/// </summary>
		private IList<ClientValtaRex> _clients = new List<ClientValtaRex>();
	}
}
