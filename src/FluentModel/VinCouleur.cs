/*
 * Holds one lookup row, an id and a Couleur text with two dates, that Vin refers to through the
 * nullable IdCouleur and its Couleur reference, so a Vin may have none.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class VinCouleur : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVinCouleur
        {
            get;
            set;
        }
    
        public virtual string Couleur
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
