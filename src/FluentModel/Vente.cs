/*
 * Holds one row with an id, the text Num, an Id_Client, DateVente, a TotalTVAC amount, a
 * Commentaire and two dates, all as plain auto-properties.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class Vente : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int Id_Vente
        {
            get;
            set;
        }
    
        public virtual string Num
        {
            get;
            set;
        }
    
        public virtual int Id_Client
        {
            get;
            set;
        }
    
        public virtual System.DateTime DateVente
        {
            get;
            set;
        }
    
        /// <summary>
        /// Stored as given; this property does not compute it from LigneVente rows, so the caller
        /// sets it.
        /// </summary>
        public virtual double TotalTVAC
        {
            get;
            set;
        }
    
        public virtual string Commentaire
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
