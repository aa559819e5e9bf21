using System;

namespace CaldaRix.FluentModel
{
    public partial class TitreClient : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdTitreClient
        {
            get;
            set;
        }
    
        /// <summary>
        /// Clients hold the title as text (see ClientValtaRex.TitreClient), not as an id to this
        /// row.
        /// </summary>
        public virtual string Description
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
