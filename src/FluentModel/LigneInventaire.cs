/*
 * Holds one row counting Qte units of the product IdProduit, with creation and update dates, as
 * plain auto-properties without events or references.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class LigneInventaire : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdLigneInventaire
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
        /// An int, so fractional counts cannot be stored.
        /// </summary>
        public virtual int Qte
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
