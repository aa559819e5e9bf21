/*
 * Holds one line of a credit note as an entity that reports its own changes: an id, a parent key
 * and reference, a product-type key and reference, a product key, a quantity, a unit price and two
 * timestamps. Every property setter follows one pattern. It does nothing when the new value equals
 * the stored one. Otherwise it raises PropertyChanging, writes the backing field, then raises
 * PropertyChanged. Key and reference pairs live in separate fields, so setting one never updates
 * the other.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess.DataObjectProxy.generated;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix.FluentModel
{
    public class NoteCreditLigne : EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Private properties
        /// <summary>
        /// Backing fields are meant to change only through the setters below, because assigning
        /// them directly skips both notifications.
        /// </summary>
        private int _idNoteCreditLigne;
        /// <summary>
        /// This parent key is stored apart from _noteCredit, and the two can disagree until code
        /// outside this class aligns them.
        /// </summary>
        private int _nCLIdNoteCredit;
        private NoteCredit _noteCredit;
        private int _nCLIdTypeProduit;
        private TypeProduit _typeProduit;
        private int _nCLIdProduit;
        private int _nCLQuantite;
        private decimal _nCLPUHTVA;
        private DateTime _nCLCreation;
        private DateTime _nCLLastUpdate;
        #endregion
        #region Public properties
        public virtual int IdNoteCreditLigne
        {
            get
            {
                return _idNoteCreditLigne;
            }
            set
            {
                // Same-value assignments return early. Setting IdNoteCreditLigne to 5 twice raises
                // each event only on the first call.
                if (_idNoteCreditLigne != value)
                {
                    OnPropertyChanging("IdNoteCreditLigne");
                    _idNoteCreditLigne = value;
                    OnPropertyChanged("IdNoteCreditLigne");
                }
            }
        }
        public virtual int NCLIdNoteCredit
        {
            get
            {
                return _nCLIdNoteCredit;
            }
            set
            {
                if (_nCLIdNoteCredit != value)
                {
                    OnPropertyChanging("NCLIdNoteCredit");
                    _nCLIdNoteCredit = value;
                    OnPropertyChanged("NCLIdNoteCredit");
                }
            }
        }
        /// <summary>
        /// XmlIgnore keeps this reference out of XmlSerializer output while NCLIdNoteCredit is
        /// still written. TypeProduit below lacks the attribute, so it is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual NoteCredit NoteCredit
        {
            get
            {
                return _noteCredit;
            }
            set
            {
                if (_noteCredit != value)
                {
                    OnPropertyChanging("NoteCredit");
                    _noteCredit = value;
                    OnPropertyChanged("NoteCredit");
                }
            }
        }
        public virtual int NCLIdTypeProduit
        {
            get
            {
                return _nCLIdTypeProduit;
            }
            set
            {
                if (_nCLIdTypeProduit != value)
                {
                    OnPropertyChanging("NCLIdTypeProduit");
                    _nCLIdTypeProduit = value;
                    OnPropertyChanged("NCLIdTypeProduit");
                }
            }
        }
        public virtual TypeProduit TypeProduit
        {
            get
            {
                return _typeProduit;
            }
            set
            {
                if (_typeProduit != value)
                {
                    OnPropertyChanging("TypeProduit");
                    _typeProduit = value;
                    OnPropertyChanged("TypeProduit");
                }
            }
        }
        public virtual int NCLIdProduit
        {
            get
            {
                return _nCLIdProduit;
            }
            set
            {
                if (_nCLIdProduit != value)
                {
                    OnPropertyChanging("NCLIdProduit");
                    _nCLIdProduit = value;
                    OnPropertyChanged("NCLIdProduit");
                }
            }
        }
        public virtual int NCLQuantite
        {
            get
            {
                return _nCLQuantite;
            }
            set
            {
                if (_nCLQuantite != value)
                {
                    OnPropertyChanging("NCLQuantite");
                    _nCLQuantite = value;
                    OnPropertyChanged("NCLQuantite");
                }
            }
        }
        public virtual decimal NCLPUHTVA
        {
            get
            {
                return _nCLPUHTVA;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m while 1.0m is stored counts
                // as no change. No event fires and the stored value keeps its one decimal place.
                if (_nCLPUHTVA != value)
                {
                    OnPropertyChanging("NCLPUHTVA");
                    _nCLPUHTVA = value;
                    OnPropertyChanged("NCLPUHTVA");
                }
            }
        }
        public virtual DateTime NCLCreation
        {
            get
            {
                return _nCLCreation;
            }
            set
            {
                // DateTime inequality compares ticks only. A value that differs just in Kind, such
                // as Utc against Local with equal ticks, is treated as unchanged and is not
                // stored.
                if (_nCLCreation != value)
                {
                    OnPropertyChanging("NCLCreation");
                    _nCLCreation = value;
                    OnPropertyChanged("NCLCreation");
                }
            }
        }
        public virtual DateTime NCLLastUpdate
        {
            get
            {
                return _nCLLastUpdate;
            }
            set
            {
                if (_nCLLastUpdate != value)
                {
                    OnPropertyChanging("NCLLastUpdate");
                    _nCLLastUpdate = value;
                    OnPropertyChanged("NCLLastUpdate");
                }
            }
        }
        #endregion
        #region INotifyPropertyChanging members
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// This runs before the field is written, so handlers still read the previous value through
        /// the property.
        /// </summary>
        protected virtual void OnPropertyChanging(string propertyName)
        {
            // With no subscribers the null check skips the call, making the notification a no-op.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, new PropertyChangingEventArgs(propertyName));
            }
        }
        #endregion
        #region INotifyPropertyChanged members
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// A derived class can override this. An override that skips the base call leaves
        /// PropertyChanged subscribers unaware of every change.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // This runs after the backing field is written, so a handler that reads the named
                // property gets the new value.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
