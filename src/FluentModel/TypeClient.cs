/*
 * Holds one lookup row, an id and a Type text, that ClientValtaRex refers to through TypeClientID
 * and its TypeClient reference; ClientValtaRex.Validation rejects a TypeClientID of 0 or less.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class TypeClient : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdTypeClient
        {
            get;
            set;
        }
    
        public virtual string Type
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
