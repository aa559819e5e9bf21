using System;

namespace CaldaRix.FluentModel
{
    public partial class Vin : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass
    {
        #region Primitive Properties
    
        public virtual int IdVin
        {
            get;
            set;
        }
    
        public virtual int Id_Producteur
        {
            get;
            set;
        }
    
        public virtual int IdVinContenance
        {
            get;
            set;
        }
    
        public virtual int IdVinOrigine
        {
            get;
            set;
        }
    
        public virtual int IdVinCouleur
        {
            get;
            set;
        }
    
        public virtual int IdVinRegion
        {
            get;
            set;
        }
    
        /// <summary>
        /// Region and Producteur duplicate as text what IdVinRegion and Id_Producteur point to.
        /// Nothing here keeps them in step.
        /// </summary>
        public virtual string Region
        {
            get;
            set;
        }
    
        public virtual string Producteur
        {
            get;
            set;
        }
    
        public virtual string NomCommercial
        {
            get;
            set;
        }
    
        public virtual string CodeArticle
        {
            get;
            set;
        }
    
        /// <summary>
        /// QteGeopharma is a double, while Qte is an int.
        /// </summary>
        public virtual double QteGeopharma
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so a wine can have no value here.
        /// </summary>
        public virtual System.DateTime? DateVenteUBB
        {
            get;
            set;
        }
    
        public virtual string Supprime
        {
            get;
            set;
        }
    
        public virtual string Description
        {
            get;
            set;
        }
    
        public virtual string BarreCode
        {
            get;
            set;
        }
    
        /// <summary>
        /// Both prices are stored alongside TauxTva. Changing one does not recompute the others.
        /// </summary>
        public virtual double PrixVenteHT
        {
            get;
            set;
        }
    
        public virtual double PrixVenteTVAC
        {
            get;
            set;
        }
    
        public virtual int TauxTva
        {
            get;
            set;
        }
    
        public virtual int Qte
        {
            get;
            set;
        }
    
        public virtual double UnitMultiple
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
