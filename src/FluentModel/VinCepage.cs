/*
 * Holds one row with an id, the IdVin it belongs to, the text VinCepage1 and two dates; Vin.Cepage
 * references this type.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinCepage : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinCepage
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
        /// Named VinCepage1 because a member cannot share its enclosing type's name.
        /// </summary>
        public virtual string VinCepage1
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
