/*
 * Holds one product row: a type id, the texts Supprime, Description and BarreCode, two sale
 * prices, an int TauxTva, a Qte, UnitMultiple and two dates, plus a TypeProduit reference. All are
 * plain auto-properties without change events.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class Produit : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdProduit
        {
            get;
            set;
        }
    
        public virtual int IdTypeProduit
        {
            get;
            set;
        }
    
        public virtual string Supprime
        {
            get;
            set;
        }
    
        public virtual string Description
        {
            get;
            set;
        }
    
        public virtual string BarreCode
        {
            get;
            set;
        }
    
        /// <summary>
        /// PrixVenteHT and PrixVenteTVAC are stored separately; nothing here derives one from the
        /// other or from TauxTva, so they can disagree unless the caller sets both.
        /// </summary>
        public virtual double PrixVenteHT
        {
            get;
            set;
        }
    
        public virtual double PrixVenteTVAC
        {
            get;
            set;
        }
    
        public virtual int TauxTva
        {
            get;
            set;
        }
    
        public virtual int Qte
        {
            get;
            set;
        }
    
        public virtual double UnitMultiple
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
        /// Independent of IdTypeProduit; setting one does not update the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public virtual TypeProduit TypeProduit { get; set; }

        #endregion
    }
}
