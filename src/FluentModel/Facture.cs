/*
 * Holds one row with its id, IdCompo, Num and two dates as plain auto-properties, so no change
 * events are raised.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class Facture : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdFacture
        {
            get;
            set;
        }
    
        public virtual int IdCompo
        {
            get;
            set;
        }
    
        public virtual string Num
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
        /// Excluded from XML, so serialized output carries only the primitives; nothing here ties
        /// this reference to an id.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual Vente Vente { get; set; }

        #endregion
    }
}
