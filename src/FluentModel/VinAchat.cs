/*
 * Holds one row of Qte units of the wine IdVin with DateAchat, PrixHT and the amounts Du and Paye,
 * plus a Parent_IdVinAchat link to another row of the same type and two dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinAchat : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinAchat
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not nullable, so a row without a parent still holds a number, 0 by default.
        /// </summary>
        public virtual int Parent_IdVinAchat
        {
            get;
            set;
        }
    
        public virtual int IdVin
        {
            get;
            set;
        }
    
        public virtual System.DateTime DateAchat
        {
            get;
            set;
        }
    
        public virtual int Qte
        {
            get;
            set;
        }
    
        public virtual double PrixHT
        {
            get;
            set;
        }
    
        /// <summary>
        /// Du and Paye are stored independently of each other and of PrixHT times Qte.
        /// </summary>
        public virtual double Du
        {
            get;
            set;
        }
    
        public virtual double Paye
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
