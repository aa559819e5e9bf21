/*
 * Holds one row linking an IdVente to an IdModePaiement with a Montant and two dates. Each setter
 * compares with the stored value, calls OnPropertyChanging, assigns, then calls OnPropertyChanged.
 * Ids and navigation references are separate fields, so setting Vente leaves IdVente unchanged and
 * the reverse. The On methods are protected virtual, so a subclass can extend or replace the
 * notification.
 */
using System;

namespace CaldaRix.FluentModel
{
    public class CompoPaiement : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        private int _idCompoPaiement;
        public virtual int IdCompoPaiement
        {
            get { return this._idCompoPaiement; }
            set
            {
                // An unchanged value returns without events; setting 0 on a new object is such a
                // case, since 0 is the int default.
                if (this._idCompoPaiement != value)
                {
                    this.OnPropertyChanging("IdCompoPaiement");
                    this._idCompoPaiement = value;
                    this.OnPropertyChanged("IdCompoPaiement");
                }
            }
        }
    
        private int _idVente;
        public virtual int IdVente
        {
            get { return this._idVente; }
            set
            {
                if (this._idVente != value)
                {
                    this.OnPropertyChanging("IdVente");
                    this._idVente = value;
                    this.OnPropertyChanged("IdVente");
                }
            }
        }
    
        private int _idModePaiement;
        public virtual int IdModePaiement
        {
            get { return this._idModePaiement; }
            set
            {
                if (this._idModePaiement != value)
                {
                    this.OnPropertyChanging("IdModePaiement");
                    this._idModePaiement = value;
                    this.OnPropertyChanged("IdModePaiement");
                }
            }
        }
    
        private double _montant;
        public virtual double Montant
        {
            get { return this._montant; }
            set
            {
                // The double test is exact: 10.0 then 10.000000001 raises both events, and NaN
                // never equals itself, so each NaN assignment raises them again.
                if (this._montant != value)
                {
                    this.OnPropertyChanging("Montant");
                    this._montant = value;
                    this.OnPropertyChanged("Montant");
                }
            }
        }
    
        private System.DateTime _dateCreation;
        public virtual System.DateTime DateCreation
        {
            get { return this._dateCreation; }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so equal tick counts tagged
                // Local and then Utc count as unchanged.
                if (this._dateCreation != value)
                {
                    this.OnPropertyChanging("DateCreation");
                    this._dateCreation = value;
                    this.OnPropertyChanged("DateCreation");
                }
            }
        }
    
        private System.DateTime _lastUpdate;
        public virtual System.DateTime LastUpdate
        {
            get { return this._lastUpdate; }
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

        #endregion

        #region Navigation Properties

        private Vente _vente;
        [System.Xml.Serialization.XmlIgnore]
        public virtual Vente Vente
        {
            get { return this._vente; }
            set
            {
                // Casting to object makes this a reference test, so another instance holding the
                // same data still counts as a change, whatever Vente defines for Equals or ==.
                if ((object)this._vente != (object)value)
                {
                    this.OnPropertyChanging("Vente");
                    this._vente = value;
                    this.OnPropertyChanged("Vente");
                }
            }
        }

        private ModePaiement _modePaiement;
        [System.Xml.Serialization.XmlIgnore]
        public virtual ModePaiement ModePaiement
        {
            get { return this._modePaiement; }
            set
            {
                if ((object)this._modePaiement != (object)value)
                {
                    this.OnPropertyChanging("ModePaiement");
                    this._modePaiement = value;
                    this.OnPropertyChanged("ModePaiement");
                }
            }
        }

        #endregion

        #region Object Members
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
    
        /// <summary>
        /// Raises the event only when a handler is attached; the setters call it before the field
        /// changes.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
            }
        }
    
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    
        /// <summary>
        /// Called after the field is assigned, so handlers read the new value through the property.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
