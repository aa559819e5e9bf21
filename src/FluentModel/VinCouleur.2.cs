/*
 * Holds one wine-colour record: an id, a label, a catalogue sort order, a group id, creation and
 * last-update timestamps, and a list of related Vin. Every property setter compares the new value
 * with the stored one and, only when they differ, raises PropertyChanging, writes the field, then
 * raises PropertyChanged. Both events fire synchronously in that order, so subscribers observe the
 * old value first and the new value second.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix.FluentModel
{
    /// <summary>
    /// VinCouleur c'est la couleur du vin
    /// </summary>
    public partial class VinCouleur : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// gets or sets the idCouleur
        /// </summary>
        public virtual int IdCouleur
        {
            get
            {
                return _idCouleur;
            }
            set
            {
                // Assigning the value already stored raises neither event, so repeated identical
                // writes are silent.
                if (_idCouleur != value)
                {
                    OnPropertyChanging("IdCouleur");
                    _idCouleur = value;
                    OnPropertyChanged("IdCouleur");
                }
            }
        }
        private int _idCouleur;
        /// <summary>
        /// gets or sets the intitule
        /// </summary>
        public virtual string Intitule
        {
            get
            {
                return _intitule;
            }
            set
            {
                // The static String.Equals accepts nulls, so null to null counts as unchanged. The
                // comparison is ordinal and case-sensitive, so changing "Rouge" to "rouge" raises
                // both events.
                if (!String.Equals(_intitule, value))
                {
                    OnPropertyChanging("Intitule");
                    _intitule = value;
                    OnPropertyChanged("Intitule");
                }
            }
        }
        private string _intitule;
        /// <summary>
        /// gets or sets the ordreTriCatalogue
        /// </summary>
        public virtual byte OrdreTriCatalogue
        {
            get
            {
                return _ordreTriCatalogue;
            }
            set
            {
                // Byte limits the sort order to 0–255; assigning an int here needs an explicit
                // cast.
                if (_ordreTriCatalogue != value)
                {
                    OnPropertyChanging("OrdreTriCatalogue");
                    _ordreTriCatalogue = value;
                    OnPropertyChanged("OrdreTriCatalogue");
                }
            }
        }
        private byte _ordreTriCatalogue;
        /// <summary>
        /// gets or sets the idGroupe
        /// </summary>
        public virtual int IdGroupe
        {
            get
            {
                return _idGroupe;
            }
            set
            {
                if (_idGroupe != value)
                {
                    OnPropertyChanging("IdGroupe");
                    _idGroupe = value;
                    OnPropertyChanged("IdGroupe");
                }
            }
        }
        private int _idGroupe;
        /// <summary>
        /// gets or sets the creation
        /// </summary>
        public virtual DateTime Creation
        {
            get
            {
                return _creation;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so a value with the same
                // ticks but a different Kind raises no events and is not stored.
                if (_creation != value)
                {
                    OnPropertyChanging("Creation");
                    _creation = value;
                    OnPropertyChanged("Creation");
                }
            }
        }
        private DateTime _creation;
        /// <summary>
        /// gets or sets the lastUpdate
        /// </summary>
        public virtual DateTime LastUpdate
        {
            get
            {
                return _lastUpdate;
            }
            set
            {
                if (_lastUpdate != value)
                {
                    OnPropertyChanging("LastUpdate");
                    _lastUpdate = value;
                    OnPropertyChanged("LastUpdate");
                }
            }
        }
        private DateTime _lastUpdate;
        #region Relationship fields
        /// <summary>
        /// gets the related list of Vin
        /// </summary>
        public virtual IList<Vin> Vins
        {
            // Vins has no setter. The list is created with the object, and callers add or remove
            // items on the returned instance; those changes raise neither property event.
            get
            {
                return _vins;
            }
        }
        private IList<Vin> _vins = new List<Vin>();
        #endregion
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Every setter calls this before writing its field, so handlers can still read the old
        /// value. An override that skips base suppresses the event.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Every setter calls this after writing its field, so handlers read the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
