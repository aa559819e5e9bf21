/*
 * Holds one row with an id, the text NumNoteCredit, an IdVente and two dates; NoteCreditLigne rows
 * point to it through IdNoteCredit.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class NoteCredit : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdNoteCredit
        {
            get;
            set;
        }
    
        public virtual string NumNoteCredit
        {
            get;
            set;
        }
    
        /// <summary>
        /// The only link to a Vente here; this type has no navigation reference.
        /// </summary>
        public virtual int IdVente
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
