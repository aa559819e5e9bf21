/*
 * Holds one row tying Id_Produit to Id_Client on DateAchat with a PrixHT and the amounts Du and
 * Paye, plus a Parent_IdProduitAchat link to another row of the same type and two dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class ProduitAchat : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdProduitAchat
        {
            get;
            set;
        }
    
        /// <summary>
        /// Not nullable, so a row without a parent still holds a number, 0 by default.
        /// </summary>
        public virtual int Parent_IdProduitAchat
        {
            get;
            set;
        }
    
        public virtual int Id_Produit
        {
            get;
            set;
        }
    
        public virtual int Id_Client
        {
            get;
            set;
        }
    
        public virtual System.DateTime DateAchat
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
        /// Du and Paye are independent values; nothing here keeps them consistent with PrixHT.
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
