/*
 * Holds ten values for one stored record (integer identifiers, a quantity, three timestamps, an
 * optional integer reference and a text note) and reports every change through the standard
 * property-change events. Each property setter follows the same sequence: compare the new value
 * with the backing field, raise PropertyChanging, assign, then raise PropertyChanged. Assigning a
 * value equal to the current one raises no event at all. Both events carry the property's name as
 * a string literal, so a renamed property must have its literals updated too.
 */
using System;
using System.ComponentModel;

namespace CaldaRix.FluentModel
{
    /// <summary>
    /// Represents an entity stored inside database.
    /// </summary>
    public class LignePerte : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field; within this class only the IdLignePerte setter writes it, so every change
        /// made through the property raises both events.
        /// </summary>
        private int _idLignePerte;
        public virtual int IdLignePerte
        {
            get { return this._idLignePerte; }
            set
            {
                // Equality guard: if IdLignePerte is already 5 and 5 is assigned again, nothing is
                // raised and the field is untouched.
                if (this._idLignePerte != value)
                {
                    // Order matters: PropertyChanging fires before the assignment so handlers can
                    // still read the old value, and PropertyChanged fires after so handlers read
                    // the new one.
                    this.OnPropertyChanging("IdLignePerte");
                    this._idLignePerte = value;
                    this.OnPropertyChanged("IdLignePerte");
                }
            }
        }

        private int _idTypeProduit;
        public virtual int IdTypeProduit
        {
            get { return this._idTypeProduit; }
            set
            {
                if (this._idTypeProduit != value)
                {
                    this.OnPropertyChanging("IdTypeProduit");
                    this._idTypeProduit = value;
                    this.OnPropertyChanged("IdTypeProduit");
                }
            }
        }

        private int _idProduit;
        public virtual int IdProduit
        {
            get { return this._idProduit; }
            set
            {
                if (this._idProduit != value)
                {
                    this.OnPropertyChanging("IdProduit");
                    this._idProduit = value;
                    this.OnPropertyChanged("IdProduit");
                }
            }
        }

        private DateTime _date;
        public virtual DateTime Date
        {
            get { return this._date; }
            set
            {
                // DateTime inequality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and raises nothing.
                if (this._date != value)
                {
                    this.OnPropertyChanging("Date");
                    this._date = value;
                    this.OnPropertyChanged("Date");
                }
            }
        }

        private int _quantite;
        public virtual int Quantite
        {
            get { return this._quantite; }
            set
            {
                if (this._quantite != value)
                {
                    this.OnPropertyChanging("Quantite");
                    this._quantite = value;
                    this.OnPropertyChanged("Quantite");
                }
            }
        }

        private DateTime _creation;
        public virtual DateTime Creation
        {
            get { return this._creation; }
            set
            {
                if (this._creation != value)
                {
                    this.OnPropertyChanging("Creation");
                    this._creation = value;
                    this.OnPropertyChanged("Creation");
                }
            }
        }

        private DateTime _lastUpdate;
        public virtual DateTime LastUpdate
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

        private int _idRaison;
        public virtual int IdRaison
        {
            get { return this._idRaison; }
            set
            {
                if (this._idRaison != value)
                {
                    this.OnPropertyChanging("IdRaison");
                    this._idRaison = value;
                    this.OnPropertyChanged("IdRaison");
                }
            }
        }

        /// <summary>
        /// Nullable, so the setter's comparison is lifted: null to null raises nothing, null to 3
        /// raises both events, and 3 to null raises both events.
        /// </summary>
        private int? _reference;
        public virtual int? Reference
        {
            get { return this._reference; }
            set
            {
                if (this._reference != value)
                {
                    this.OnPropertyChanging("Reference");
                    this._reference = value;
                    this.OnPropertyChanged("Reference");
                }
            }
        }

        private string _note;
        public virtual string Note
        {
            get { return this._note; }
            set
            {
                // String inequality compares contents ordinally, so assigning a different instance
                // with the same text raises nothing, while null to an empty string does raise both
                // events.
                if (this._note != value)
                {
                    this.OnPropertyChanging("Note");
                    this._note = value;
                    this.OnPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// Raised only through OnPropertyChanging, before a backing field changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the event is null and the call does nothing.
            if (PropertyChanging != null)
                PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Counterpart of OnPropertyChanging, called by every setter after its backing field has
        /// been assigned.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null and no event args are created.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
