/*
 * Holds one row with an id, a Description and two dates, plus a list of InventaireEncodage entries
 * whose setter points each entry's Inventaire back here. Only replacing the list runs that fixup:
 * an entry added to the list afterwards keeps whatever Inventaire it had.
 */
using System;
using System.Collections.Generic;

namespace CaldaRix.FluentModel
{
    public partial class Inventaire : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdInventaire
        {
            get;
            set;
        }
    
        public virtual string Description
        {
            get;
            set;
        }
    
        public virtual System.DateTime DateCreation
        {
            get;
            set;
        }
    
        public virtual System.DateTime LastUpdate
        {
            get;
            set;
        }

        #endregion


        #region Navigation Properties

        [System.Xml.Serialization.XmlIgnore]
        public virtual System.Collections.Generic.IList<InventaireEncodage> InventaireEncodages
        {
            get { return _inventaireEncodages; }
            set
            {
                // Reference comparison, so assigning the same list again skips the fixup, while a
                // new list holding the same items still runs it.
                if (!ReferenceEquals(_inventaireEncodages, value))
                {
                    var previousValue = _inventaireEncodages;
                    _inventaireEncodages = value;
                    FixupInventaireEncodages(previousValue);
                }
            }
        }
        /// <summary>
        /// No initializer, so the list is null until assigned.
        /// </summary>
        private System.Collections.Generic.IList<InventaireEncodage> _inventaireEncodages;

        #endregion

        #region Association Fixup
    
        /// <summary>
        /// Sets Inventaire on each entry of the current list. A null new list
        /// is left without any entries to update.
        /// </summary>
        private void FixupInventaireEncodages(IList<InventaireEncodage> previousValue)
        {
            // A null list is allowed and leaves nothing to walk; entries of the replaced list keep
            // this object as their Inventaire.
            if (InventaireEncodages == null) return;
            foreach (var item in InventaireEncodages)
            {
                item.Inventaire = this;
            }
        }

        #endregion

    }
}
