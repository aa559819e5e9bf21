/*
 * Holds one dated price of the wine IdVin, as PrixHT and PrixTVAC, with a Supprime text and
 * creation and update dates, as plain auto-properties.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinPrixVente : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinPrixVente
        {
            get;
            set;
        }
    
        public virtual int IdVin
        {
            get;
            set;
        }
    
        public virtual System.DateTime Date
        {
            get;
            set;
        }
    
        /// <summary>
        /// A string, so any text can be stored; nothing here restricts its values.
        /// </summary>
        public virtual string Supprime
        {
            get;
            set;
        }
    
        /// <summary>
        /// PrixHT and PrixTVAC are set separately; nothing here derives one from the other.
        /// </summary>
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
