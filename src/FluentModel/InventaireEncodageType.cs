/*
 * Holds one lookup row, an id and a Type text, referenced by InventaireEncodage through
 * IdInventaireEncodageType.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class InventaireEncodageType : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdInventaireEncodageType
        {
            get;
            set;
        }
    
        public virtual string Type
        {
            get;
            set;
        }

        #endregion

    }
}
