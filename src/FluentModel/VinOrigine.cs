/*
 * Holds one lookup row, an id and an Origine text with two dates, that Vin refers to through the
 * non-nullable IdOrigine and its Origine reference.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinOrigine : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinOrigine
        {
            get;
            set;
        }
    
        public virtual string Origine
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
