using System;

namespace CaldaRix.FluentModel
{
    public partial class ClientValtaRex
    {
        #region Primitive Properties
    
        /// <summary>
        /// Unlike the other classes here, this one does not derive from EntitiesModelBaseClass.
        /// </summary>
        public virtual int IdClientWC
        {
            get;
            set;
        }
    
        public virtual string CodeClient
        {
            get;
            set;
        }
    
        /// <summary>
        /// The title is held as text, not as an IdTitreClient.
        /// </summary>
        public virtual string TitreClient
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
