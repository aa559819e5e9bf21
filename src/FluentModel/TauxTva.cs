/*
 * Holds one dated rate row: an id, a Date, the double TauxTva1 and creation and update dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class TauxTva : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdTauxTva
        {
            get;
            set;
        }
    
        public virtual System.DateTime Date
        {
            get;
            set;
        }
    
        /// <summary>
        /// Named TauxTva1 because C# does not let a member share its enclosing type's name.
        /// </summary>
        public virtual double TauxTva1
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
