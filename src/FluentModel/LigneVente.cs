/*
 * Holds one line of a Vente: Qte units of Id_Produit at PrixUnitaireHT with a TauxTva rate, tied
 * by Id_Vente and by the Vente reference. Both links are plain auto-properties, so setting Vente
 * leaves Id_Vente unchanged.
 */
namespace CaldaRix.FluentModel
{
    public partial class LigneVente : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int Id_LigneVente
        {
            get;
            set;
        }
    
        public virtual int Id_Vente
        {
            get;
            set;
        }
    
        public virtual int Id_Produit
        {
            get;
            set;
        }
    
        public virtual int Qte
        {
            get;
            set;
        }
    
        public virtual double PrixUnitaireHT
        {
            get;
            set;
        }
    
        /// <summary>
        /// A double here while Produit.TauxTva is an int; an int widens to it without a cast.
        /// </summary>
        public virtual double TauxTva
        {
            get;
            set;
        }

        #endregion


        #region Navigation Properties

        [System.Xml.Serialization.XmlIgnore]
        public virtual Vente Vente { get; set; }

        #endregion
    }
}
