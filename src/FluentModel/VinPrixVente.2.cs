/*
 * Holds one price record tied to a wine, both by key and by object, with two double prices, one
 * decimal price, a start and end date, and two timestamps. Every property setter follows the same
 * pattern. It compares the incoming value with the backing field and, only when they differ,
 * raises PropertyChanging, stores the value, then raises PropertyChanged. Assigning an equal value
 * leaves the field untouched and raises no event. The two protected raise methods are where both
 * events are fired.
 */
namespace CaldaRix.FluentModel
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    using LogidsTools.BaseDeDonnees;

    /// <summary>
    /// Implements both change-notification interfaces by hand. The events carry only the property
    /// name, so listeners must read the new value back from the instance.
    /// </summary>
    public class VinPrixVente : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _idPrixVente;
        /// <summary>
        /// IdVin and _vin are separate fields, and no setter here copies one into the other, so
        /// assigning Vin leaves IdVin unchanged and vice versa.
        /// </summary>
        private int _idVin;
        private Vin _vin;
        private double _prixVenteParticulierTVAC;
        private double _prixVenteParticulierTVACCaisse;
        private decimal _prixVenteHorecaHTVA;
        private DateTime _periodeDebut;
        private DateTime _periodeFin;
        private DateTime _dateCreation;
        private DateTime _lastUpdate;

        public virtual int IdPrixVente
        {
            get
            {
                return this._idPrixVente;
            }
            set
            {
                if ((this._idPrixVente != value))
                {
                    // PropertyChanging is raised before the store so handlers still read the old
                    // value through the getter. PropertyChanged follows the store so handlers read
                    // the new one.
                    this.OnPropertyChanging("IdPrixVente");
                    this._idPrixVente = value;
                    this.OnPropertyChanged("IdPrixVente");
                }
            }
        }

        public virtual int IdVin
        {
            get
            {
                return this._idVin;
            }
            set
            {
                if ((this._idVin != value))
                {
                    this.OnPropertyChanging("IdVin");
                    this._idVin = value;
                    this.OnPropertyChanged("IdVin");
                }
            }
        }

        /// <summary>
        /// XmlSerializer skips this object property, so a serialized record carries only IdVin for
        /// its link to the wine.
        /// </summary>
        [XmlIgnore]
        public virtual Vin Vin
        {
            get
            {
                return this._vin;
            }
            set
            {
                if ((this._vin != value))
                {
                    this.OnPropertyChanging("Vin");
                    this._vin = value;
                    this.OnPropertyChanged("Vin");
                }
            }
        }

        public virtual double PrixVenteParticulierTVAC
        {
            get
            {
                return this._prixVenteParticulierTVAC;
            }
            set
            {
                // With double, NaN never equals itself, so assigning NaN raises both events every
                // time, even when the field already holds NaN. Going from 12.5 to 12.5 raises
                // nothing, while 12.5 to 13.0 raises both events.
                if ((this._prixVenteParticulierTVAC != value))
                {
                    this.OnPropertyChanging("PrixVenteParticulierTVAC");
                    this._prixVenteParticulierTVAC = value;
                    this.OnPropertyChanged("PrixVenteParticulierTVAC");
                }
            }
        }

        public virtual double PrixVenteParticulierTVACCaisse
        {
            get
            {
                return this._prixVenteParticulierTVACCaisse;
            }
            set
            {
                if ((this._prixVenteParticulierTVACCaisse != value))
                {
                    this.OnPropertyChanging("PrixVenteParticulierTVACCaisse");
                    this._prixVenteParticulierTVACCaisse = value;
                    this.OnPropertyChanged("PrixVenteParticulierTVACCaisse");
                }
            }
        }

        public virtual decimal PrixVenteHorecaHTVA
        {
            get
            {
                return this._prixVenteHorecaHTVA;
            }
            set
            {
                // Decimal equality ignores scale: 10.0m and 10.00m compare equal, so that
                // assignment is skipped and the field keeps 10.0m with its original scale.
                if ((this._prixVenteHorecaHTVA != value))
                {
                    this.OnPropertyChanging("PrixVenteHorecaHTVA");
                    this._prixVenteHorecaHTVA = value;
                    this.OnPropertyChanged("PrixVenteHorecaHTVA");
                }
            }
        }

        public virtual DateTime PeriodeDebut
        {
            get
            {
                return this._periodeDebut;
            }
            set
            {
                // DateTime comparison looks only at ticks and ignores Kind. A value with the same
                // ticks but Utc instead of Local is therefore neither stored nor announced.
                if ((this._periodeDebut != value))
                {
                    this.OnPropertyChanging("PeriodeDebut");
                    this._periodeDebut = value;
                    this.OnPropertyChanged("PeriodeDebut");
                }
            }
        }

        public virtual DateTime PeriodeFin
        {
            get
            {
                return this._periodeFin;
            }
            set
            {
                if ((this._periodeFin != value))
                {
                    this.OnPropertyChanging("PeriodeFin");
                    this._periodeFin = value;
                    this.OnPropertyChanged("PeriodeFin");
                }
            }
        }

        public virtual DateTime DateCreation
        {
            get
            {
                return this._dateCreation;
            }
            set
            {
                if ((this._dateCreation != value))
                {
                    this.OnPropertyChanging("DateCreation");
                    this._dateCreation = value;
                    this.OnPropertyChanged("DateCreation");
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
                if ((this._lastUpdate != value))
                {
                    this.OnPropertyChanging("LastUpdate");
                    this._lastUpdate = value;
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Virtual, so a subclass can override it to intercept the pre-change notice of every
        /// property. Nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(propertyName));
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Counterpart of OnPropertyChanging, called only after the backing field has been updated.
        /// The sender passed to handlers is this instance.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
