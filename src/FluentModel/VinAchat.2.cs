/*
 * Holds one record of plain values: two integer ids, a reference to a Vin object, a date, three
 * decimal amounts, an integer quantity and two timestamps. Every property setter follows the same
 * path. It compares the incoming value with the stored field and does nothing if they are equal.
 * Otherwise it calls OnPropertyChanging, writes the field, then calls OnPropertyChanged. Listeners
 * therefore see the old value during the first event and the new value during the second.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CaldaRix.FluentModel
{
    public class VinAchat : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idAchat;
        private int _idVin;
        /// <summary>
        /// IdVin and Vin are stored in separate fields, and neither setter touches the other, so
        /// the caller must keep the id and the object in step.
        /// </summary>
        private Vin _vin;
        private DateTime _date;
        private decimal _prixAchat;
        private decimal _accise;
        private decimal _fret;
        private int _quantite;
        private DateTime _dateCreation;
        private DateTime _lastUpdate;


        public virtual System.Int32 IdAchat
        {
            get
            {
                return _idAchat;
            }
            set
            {
                if (this._idAchat != value)
                {
                    OnPropertyChanging("IdAchat");
                    this._idAchat = value;
                    OnPropertyChanged("IdAchat");
                }
            }
        }

        public virtual System.Int32 IdVin
        {
            get
            {
                return _idVin;
            }
            set
            {
                if (this._idVin != value)
                {
                    OnPropertyChanging("IdVin");
                    this._idVin = value;
                    OnPropertyChanged("IdVin");
                }
            }
        }

        /// <summary>
        /// XmlIgnore leaves the Vin object out of XML serialization, so only IdVin is written and
        /// the Vin reference is not restored when the XML is read back.
        /// </summary>
        [XmlIgnore]
        public virtual CaldaRix.FluentModel.Vin Vin
        {
            get
            {
                return _vin;
            }
            set
            {
                // The casts to object make this a reference comparison that bypasses any ==
                // overload on Vin. Assigning a different instance with equal contents still raises
                // both events.
                if ((object)this._vin != (object)value)
                {
                    OnPropertyChanging("Vin");
                    this._vin = value;
                    OnPropertyChanged("Vin");
                }
            }
        }

        public virtual System.DateTime Date
        {
            get
            {
                return _date;
            }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A value that differs
                // from the stored one only in Kind, such as Utc versus Local with the same ticks,
                // is not stored and raises no event.
                if (this._date != value)
                {
                    OnPropertyChanging("Date");
                    this._date = value;
                    OnPropertyChanged("Date");
                }
            }
        }

        public virtual System.Decimal PrixAchat
        {
            get
            {
                return _prixAchat;
            }
            set
            {
                // Decimal comparison is numeric, so 1.0m and 1.00m count as equal. Assigning 1.00m
                // over a stored 1.0m keeps the old scale and raises nothing.
                if (this._prixAchat != value)
                {
                    OnPropertyChanging("PrixAchat");
                    this._prixAchat = value;
                    OnPropertyChanged("PrixAchat");
                }
            }
        }

        public virtual System.Decimal Accise
        {
            get
            {
                return _accise;
            }
            set
            {
                if (this._accise != value)
                {
                    OnPropertyChanging("Accise");
                    this._accise = value;
                    OnPropertyChanged("Accise");
                }
            }
        }

        public virtual System.Decimal Fret
        {
            get
            {
                return _fret;
            }
            set
            {
                if (this._fret != value)
                {
                    OnPropertyChanging("Fret");
                    this._fret = value;
                    OnPropertyChanged("Fret");
                }
            }
        }

        public virtual System.Int32 Quantite
        {
            get
            {
                return _quantite;
            }
            set
            {
                // Any int is accepted here, including zero and negative numbers. The only check is
                // whether the value changed.
                if (this._quantite != value)
                {
                    OnPropertyChanging("Quantite");
                    this._quantite = value;
                    OnPropertyChanged("Quantite");
                }
            }
        }

        public virtual System.DateTime DateCreation
        {
            get
            {
                return _dateCreation;
            }
            set
            {
                if (this._dateCreation != value)
                {
                    OnPropertyChanging("DateCreation");
                    this._dateCreation = value;
                    OnPropertyChanged("DateCreation");
                }
            }
        }

        public virtual System.DateTime LastUpdate
        {
            get
            {
                return _lastUpdate;
            }
            set
            {
                if (this._lastUpdate != value)
                {
                    OnPropertyChanging("LastUpdate");
                    this._lastUpdate = value;
                    OnPropertyChanged("LastUpdate");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This runs before the field is written, so a handler reading the property still gets the
        /// old value. With no subscribers the null check skips the call.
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
        /// This runs after the field is written, so a handler reading the property gets the new
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
