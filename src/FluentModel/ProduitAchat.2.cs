/*
 * Holds one purchase record for a product: its own id, the product's id and object, a purchase
 * date, a purchase price, a freight amount, a quantity, and creation and last-update timestamps.
 * Every property setter follows the same pattern: if the new value differs from the stored one, it
 * raises PropertyChanging, stores the value, then raises PropertyChanged. Listeners therefore see
 * the old value during the first event and the new one during the second. Setting a value equal to
 * the current one changes nothing and raises no event.
 */
namespace CaldaRix.FluentModel
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// informations sur les achats d'un produit
    /// </summary>
    /// <savepoint type="custom" uid="10025" />
    public class ProduitAchat : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        #region Attributes

        /// <savepoint type="custom" uid="10026" />
        private int _idAchatProduit;

        /// <savepoint type="custom" uid="10027" />
        private int _idProduit;

        /// <savepoint type="custom" uid="10028" />
        private Produit _produit;

        /// <savepoint type="custom" uid="10029" />
        private System.DateTime _date;

        /// <savepoint type="custom" uid="10030" />
        private decimal _prixAchat;

        /// <savepoint type="custom" uid="10031" />
        private decimal _fret;

        /// <savepoint type="custom" uid="10032" />
        private System.Int32 _quantite;

        /// <savepoint type="custom" uid="10033" />
        private System.DateTime _dateCreation;

        /// <savepoint type="custom" uid="10034" />
        private System.DateTime _lastUpdate;
        #endregion
        #region Properties

        /// <savepoint type="custom" uid="10035" />
        public virtual int IdAchatProduit
        {
            get { return this._idAchatProduit; }
            set
            {
                // The guard keeps a repeated assignment silent. If the field already holds 5,
                // setting 5 again raises neither event.
                if (this._idAchatProduit != value)
                {
                    // PropertyChanging runs before the field is written, so a handler that reads
                    // IdAchatProduit still gets the old value. PropertyChanged runs after the
                    // write, so its handlers read the new one.
                    this.OnPropertyChanging("IdAchatProduit");
                    this._idAchatProduit = value;
                    this.OnPropertyChanged("IdAchatProduit");
                }
            }
        }

        /// <savepoint type="custom" uid="10036" />
        public virtual int IdProduit
        {
            get { return this._idProduit; }
            set
            {
                // IdProduit and Produit are separate fields. Setting one does not update the
                // other, so callers must keep them consistent themselves.
                if (this._idProduit != value)
                {
                    this.OnPropertyChanging("IdProduit");
                    this._idProduit = value;
                    this.OnPropertyChanged("IdProduit");
                }
            }
        }

        /// <savepoint type="custom" uid="10037" />
        [System.Xml.Serialization.XmlIgnore()]
        public virtual Produit Produit
        {
            get { return this._produit; }
            set
            {
                // Both sides are cast to object, so this is a reference comparison that bypasses
                // any == operator defined on Produit. Assigning a different instance that holds
                // equal data still counts as a change. Assigning null when the field is already
                // null raises no event.
                if ((object)this._produit != (object)value)
                {
                    this.OnPropertyChanging("Produit");
                    this._produit = value;
                    this.OnPropertyChanged("Produit");
                }
            }
        }

        /// <savepoint type="custom" uid="10038" />
        public virtual System.DateTime Date
        {
            get { return this._date; }
            set
            {
                // DateTime inequality compares ticks only and ignores Kind. A value that differs
                // only in Kind is therefore treated as unchanged and is not stored.
                if (this._date != value)
                {
                    this.OnPropertyChanging("Date");
                    this._date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }

        /// <savepoint type="custom" uid="10039" />
        public virtual decimal PrixAchat
        {
            get { return this._prixAchat; }
            set
            {
                // Decimal comparison is by numeric value, so 1.0m and 1.00m are equal. Assigning
                // 1.00m over 1.0m keeps the old scale and raises no event.
                if (this._prixAchat != value)
                {
                    this.OnPropertyChanging("PrixAchat");
                    this._prixAchat = value;
                    this.OnPropertyChanged("PrixAchat");
                }
            }
        }

        /// <savepoint type="custom" uid="10040" />
        public virtual decimal Fret
        {
            get { return this._fret; }
            set
            {
                // Fret uses the same decimal value comparison as PrixAchat. No sign or range check
                // is applied.
                if (this._fret != value)
                {
                    this.OnPropertyChanging("Fret");
                    this._fret = value;
                    this.OnPropertyChanged("Fret");
                }
            }
        }

        /// <savepoint type="custom" uid="10041" />
        public virtual System.Int32 Quantite
        {
            get { return this._quantite; }
            set
            {
                // Quantite accepts any Int32, including zero and negative values.
                if (this._quantite != value)
                {
                    this.OnPropertyChanging("Quantite");
                    this._quantite = value;
                    this.OnPropertyChanged("Quantite");
                }
            }
        }

        /// <savepoint type="custom" uid="10042" />
        public virtual System.DateTime DateCreation
        {
            get { return this._dateCreation; }
            set
            {
                // DateCreation and LastUpdate are plain settable values. Nothing in this class
                // updates them automatically when another property changes.
                if (this._dateCreation != value)
                {
                    this.OnPropertyChanging("DateCreation");
                    this._dateCreation = value;
                    this.OnPropertyChanged("DateCreation");
                }
            }
        }

        /// <savepoint type="custom" uid="10043" />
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
        #region Methods

        /// <savepoint type="custom" uid="10062" />
        public event PropertyChangingEventHandler PropertyChanging;

        /// <savepoint type="custom" uid="10063" />
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // When no handler is subscribed, the event field is null and the call is skipped.
            // Raising a property change on an object with no listeners therefore does nothing.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }

        /// <savepoint type="custom" uid="10064" />
        public event PropertyChangedEventHandler PropertyChanged;

        /// <savepoint type="custom" uid="10065" />
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // PropertyChanged follows the same null check. Derived classes can override either
            // helper to change how notifications are sent.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <savepoint type="custom" uid="10044" />
        public ProduitAchat()
        {
        }
        #endregion

    }
}
