/*
 * Declares ModePaiement's backing fields and its public properties. Each property reads and writes
 * through the static accessors of the companion partial file, so access reaches the state manager
 * when one is attached. The setters raise PropertyChanging before the write and PropertyChanged
 * after it, and only when the new value differs from the current one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Telerik.OpenAccess;

namespace CaldaRix.FluentModel
{
    public partial class ModePaiement : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        private DateTime _creation;

        private int _idModePaiement;

        private string _intitule;

        private DateTime _lastUpdate;

        /// <summary>
        /// Both collections start as empty lists, so a new detached instance returns a non-null
        /// list. Their properties have no setter; callers change the contents rather than replace
        /// the list.
        /// </summary>
        private IList<CompoPaiement> _compoPaiements = new List<CompoPaiement>();

        private IList<Vente> _ventes = new List<Vente>();

        public ModePaiement()
        {
        }

        public virtual int IdModePaiement
        {
            get
            {
                return OpenAccessEnhancedGet_idModePaiement(this);
            }

            set
            {
                // The comparison reads through the accessor, so the current value follows the same
                // path as the getter. An equal value causes neither the write nor the events.
                if (OpenAccessEnhancedGet_idModePaiement(this) != value)
                {
                    this.OnPropertyChanging("IdModePaiement");
                    OpenAccessEnhancedSet_idModePaiement(this, value);
                    this.OnPropertyChanged("IdModePaiement");
                }
            }
        }

        public virtual string Intitule
        {
            get
            {
                return OpenAccessEnhancedGet_intitule(this);
            }

            set
            {
                // For strings, != compares content, so assigning an equal string raises no events.
                if (OpenAccessEnhancedGet_intitule(this) != value)
                {
                    this.OnPropertyChanging("Intitule");
                    OpenAccessEnhancedSet_intitule(this, value);
                    this.OnPropertyChanged("Intitule");
                }
            }
        }

        public virtual DateTime Creation
        {
            get
            {
                return OpenAccessEnhancedGet_creation(this);
            }

            set
            {
                if (OpenAccessEnhancedGet_creation(this) != value)
                {
                    this.OnPropertyChanging("Creation");
                    OpenAccessEnhancedSet_creation(this, value);
                    this.OnPropertyChanged("Creation");
                }
            }
        }

        public virtual DateTime LastUpdate
        {
            get
            {
                return OpenAccessEnhancedGet_lastUpdate(this);
            }

            set
            {
                if (OpenAccessEnhancedGet_lastUpdate(this) != value)
                {
                    this.OnPropertyChanging("LastUpdate");
                    OpenAccessEnhancedSet_lastUpdate(this, value);
                    this.OnPropertyChanged("LastUpdate");
                }
            }
        }

        /// <summary>
        /// Read-only: it returns the list from the accessor, which an attached manager may supply
        /// for an unloaded slot.
        /// </summary>
        public virtual IList<CompoPaiement> CompoPaiements
        {
            get
            {
                return OpenAccessEnhancedGet_compoPaiements(this);
            }
        }

        public virtual IList<Vente> Ventes
        {
            get
            {
                return OpenAccessEnhancedGet_ventes(this);
            }
        }

        #region OpenAccess Notifications
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises PropertyChanging only when at least one handler is subscribed.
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
        /// Raises PropertyChanged after the write, again only when a handler is subscribed.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
