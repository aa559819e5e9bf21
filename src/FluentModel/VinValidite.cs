/*
 * Holds one row for the wine IdVin pairing an int ValiditeNumber with a ValiditeDescription text,
 * plus creation and update dates, all as plain auto-properties without change events.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinValidite : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinValidite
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
        /// Nothing here relates the number to the description; each is set on its own.
        /// </summary>
        public virtual int ValiditeNumber
        {
            get;
            set;
        }
    
        public virtual string ValiditeDescription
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
