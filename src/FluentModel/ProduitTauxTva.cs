/*
 * Holds one dated int TauxTva for the product IdProduit, with a Parent_IdTauxTva link and creation
 * and update dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class ProduitTauxTva : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdProduitTauxTva
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not nullable, so an unset parent reads 0; VinRegion, by contrast, uses a nullable parent
        /// id.
        /// </summary>
        public virtual int Parent_IdTauxTva
        {
            get;
            set;
        }
    
        public virtual int IdProduit
        {
            get;
            set;
        }
    
        /// <summary>
        /// An int here, while TauxTva.TauxTva1 is a double.
        /// </summary>
        public virtual int TauxTva
        {
            get;
            set;
        }
    
        public virtual System.DateTime Date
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

    }
}
