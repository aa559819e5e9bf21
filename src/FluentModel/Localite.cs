/*
 * Holds one locality row with an id and the texts Code, CodePostal and Description;
 * ClientValtaRex.LocaliteComplete puts CodePostal before Localite.Nom when a client has a
 * Localite.
 */
namespace CaldaRix.FluentModel
{
    public partial class Localite : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdLocalite
        {
            get;
            set;
        }
    
        public virtual string Code
        {
            get;
            set;
        }
    
        public virtual string CodePostal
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
