/*
 * Holds one dated price of the product IdProduit, as both PrixHT and PrixTVAC, with creation and
 * update dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class ProduitPrixVente : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdProduitPrixVente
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
        /// Kept apart from DateCreation; nothing here checks that rows for one IdProduit have
        /// distinct dates.
        /// </summary>
        public virtual System.DateTime Date
        {
            get;
            set;
        }
    
        public virtual double PrixHT
        {
            get;
            set;
        }
    
        public virtual double PrixTVAC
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
