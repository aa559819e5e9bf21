/*
 * Holds one lookup row, an id and a Type text, referenced by Produit through IdTypeProduit and its
 * TypeProduit reference.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class TypeProduit : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdTypeProduit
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
