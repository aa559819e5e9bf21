/*
 * Holds one dated int TauxTva for the wine IdVin, with a Parent_IdTauxTva link and creation and
 * update dates, in the same shape as ProduitTauxTva.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinTauxTva : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinTauxTva
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not nullable, so an unset parent reads 0.
        /// </summary>
        public virtual int Parent_IdTauxTva
        {
            get;
            set;
        }
    
        public virtual int IdVin
        {
            get;
            set;
        }
    
        /// <summary>
        /// An int, unlike the double TauxTva.TauxTva1.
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
