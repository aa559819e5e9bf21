/*
 * Holds one lookup row, an id and a Contenance text with two dates, that Vin refers to through
 * IdContenance and its Contenance reference, whose values Vin.NomComplet puts in parentheses.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinContenance : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinContenance
        {
            get;
            set;
        }
    
        public virtual string Contenance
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
