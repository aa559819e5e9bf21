/*
 * Holds a client-type record made of an integer id, a text label and a list of related clients.
 * The id and label setters act only when the new value differs: they raise PropertyChanging,
 * assign the field, then raise PropertyChanged. The client list is created with each instance and
 * exposed without a setter, so callers change its contents rather than replace it.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;

namespace CaldaRix.FluentModel
{
    public partial class TypeClient : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idTypeClient;
        private string _intitule;
        /// <summary>
        /// Initialized here so Clients is not null on a new instance.
        /// </summary>
        private IList<ClientValtaRex> _clients = new List<ClientValtaRex>();

        public virtual Int32 IdTypeClient
        {
            get
            {
                return this._idTypeClient;
            }
            set
            {
                if ((this._idTypeClient != value))
                {
                    // Raised before assignment so handlers can still read the old id.
                    this.OnPropertyChanging("IdTypeClient");
                    this._idTypeClient = value;
                    this.OnPropertyChanged("IdTypeClient");
                }
            }
        }

        public virtual String Intitule
        {
            get
            {
                return this._intitule;
            }
            set
            {
                // Strings compare by value, so assigning equal text, or null over null, raises no
                // events.
                if ((this._intitule != value))
                {
                    this.OnPropertyChanging("Intitule");
                    this._intitule = value;
                    this.OnPropertyChanged("Intitule");
                }
            }
        }

        public virtual IList<ClientValtaRex> Clients
        {
            get
            {
                return this._clients;
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // Skipped when nothing is subscribed.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
