/*
 * Holds one rate record: an integer id, a text label, a numeric value and a creation date, plus
 * two lists of linked ProduitTauxTva and VinTauxTva entries. Each scalar setter raises
 * PropertyChanging, stores the value, then raises PropertyChanged, and it does so only when the
 * new value differs from the stored one.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;

namespace CaldaRix.FluentModel
{
    public partial class TauxTva : EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private int _idTauxTVA;
        private string _texte_taux_tva;
        private double _valeur_taux_tva;
        private DateTime _dateCreation;

        public virtual int IdTauxTVA
        {
            get
            {
                return _idTauxTVA;
            }
            set
            {
                // Assigning the value already held raises no events, so a repeated assignment does
                // not signal a change.
                if (_idTauxTVA != value)
                {
                    OnPropertyChanging("IdTauxTVA");
                    _idTauxTVA = value;
                    OnPropertyChanged("IdTauxTVA");
                }
            }
        }
        public virtual string Texte_taux_tva
        {
            get
            {
                return _texte_taux_tva;
            }
            set
            {
                // String != compares contents, so an equal string from another instance raises no
                // events; null to null is also a no-op.
                if (_texte_taux_tva != value)
                {
                    OnPropertyChanging("Texte_taux_tva");
                    _texte_taux_tva = value;
                    OnPropertyChanged("Texte_taux_tva");
                }
            }
        }
        public virtual double Valeur_taux_tva
        {
            get
            {
                return _valeur_taux_tva;
            }
            set
            {
                // Exact double comparison: assigning NaN over NaN still counts as a change,
                // because NaN != NaN is true.
                if (_valeur_taux_tva != value)
                {
                    OnPropertyChanging("Valeur_taux_tva");
                    _valeur_taux_tva = value;
                    OnPropertyChanged("Valeur_taux_tva");
                }
            }
        }
        public virtual DateTime DateCreation
        {
            get
            {
                return _dateCreation;
            }
            set
            {
                if (_dateCreation != value)
                {
                    OnPropertyChanging("DateCreation");
                    _dateCreation = value;
                    OnPropertyChanged("DateCreation");
                }
            }
        }
        /// <summary>
        /// There is no setter, so the list instance stays fixed, but callers can add or remove
        /// items, and that raises no property notifications.
        /// </summary>
        public virtual IList<ProduitTauxTva> ProduitTauxTvas
        {
            get
            {
                return this._produitTauxTvas;
            }
        }
        /// <summary>
        /// Created with the object, so a new instance returns an empty list rather than null.
        /// </summary>
        private IList<ProduitTauxTva> _produitTauxTvas = new List<ProduitTauxTva>();
        public virtual IList<VinTauxTva> VinTauxTvas
        {
            get
            {
                return this._vinTauxTvas;
            }
        }
        private IList<VinTauxTva> _vinTauxTvas = new List<VinTauxTva>();
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before the field is written, so handlers still read the old value; with no
        /// subscribers nothing happens.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            if (PropertyChanging != null)
                PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raised after the write, so handlers read the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

    }
}
