/*
 * Holds one lookup row, an id and a Description, that CompoPaiement refers to through
 * IdModePaiement and its ModePaiement reference.
 */
namespace CaldaRix.FluentModel
{
    public partial class ModePaiement : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdModePaiement
        {
            get;
            set;
        }
    
        public virtual string Description
        {
            get;
            set;
        }

        #endregion

    }
}
