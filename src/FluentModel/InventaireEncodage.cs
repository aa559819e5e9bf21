/*
 * Holds one row tying an InventaireEncodageType to an Inventaire through IdInventaireEncodageType
 * and IdInventaire, with two dates. Ids and references are independent auto-properties: assigning
 * Inventaire.InventaireEncodages sets the Inventaire reference, but nothing updates IdInventaire
 * to match.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class InventaireEncodage : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdInventaireEncodage
        {
            get;
            set;
        }
    
        public virtual int IdInventaireEncodageType
        {
            get;
            set;
        }
    
        public virtual int IdInventaire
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

        /// <summary>
        /// Excluded from XML; the id properties are what gets serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Inventaire Inventaire { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public virtual InventaireEncodageType InventaireEncodageType { get; set; }

        #endregion
    }
}
