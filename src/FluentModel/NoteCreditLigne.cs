/*
 * Holds one line of a NoteCredit, found through IdNoteCredit, giving the product IdProduit, a
 * MontantTVAC amount, its TauxTva rate and two dates.
 */
using System;

namespace CaldaRix.FluentModel
{
    public partial class NoteCreditLigne : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdNoteCreditLigne
        {
            get;
            set;
        }
    
        public virtual int IdNoteCredit
        {
            get;
            set;
        }
    
        public virtual int IdProduit
        {
            get;
            set;
        }
    
        public virtual double MontantTVAC
        {
            get;
            set;
        }
    
        /// <summary>
        /// A double like LigneVente.TauxTva, unlike the int rates of Produit and ProduitTauxTva.
        /// </summary>
        public virtual double TauxTva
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
