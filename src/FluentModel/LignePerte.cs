/*
 * Holds one row of Qte units of IdProduit with a Montant and a DatePerte, plus creation and update
 * dates, all as plain auto-properties.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class LignePerte : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdLignePerte
        {
            get;
            set;
        }
    
        public virtual int IdProduit
        {
            get;
            set;
        }
    
        public virtual int Qte
        {
            get;
            set;
        }
    
        public virtual double Montant
        {
            get;
            set;
        }
    
        /// <summary>
        /// Set independently of DateCreation; nothing here copies one into the other.
        /// </summary>
        public virtual System.DateTime DatePerte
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
