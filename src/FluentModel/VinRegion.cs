/*
 * Holds one region row with an id, a Region text and two dates, and can point to another VinRegion
 * through Parent_IdVinRegion.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinRegion : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinRegion
        {
            get;
            set;
        }
    
        public virtual string Region
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so a row without a parent holds null rather than 0.
        /// </summary>
        public virtual int? Parent_IdVinRegion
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
