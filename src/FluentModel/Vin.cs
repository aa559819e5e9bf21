/*
 * Keeps a wine's values in private fields, and each setter from IdVin to Contenance writes through
 * Set, which orders the events around the write. Five child lists exist from construction and have
 * no setters, so callers fill them in place. NomComplet builds a display name from Nom, Millesime
 * and the Contenance reference. The unmapped region holds plain auto-properties, several named
 * like mapped ones but not linked to them, and they raise no events.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace CaldaRix.FluentModel
{
    /// <summary>
    /// A wine. The members mapped by VinGetMappingConfiguration (CaldaRixModel.fluent.cs) keep
    /// their value in the _field named there; each setter raises PropertyChanging and
    /// PropertyChanged around a real change only.
    /// </summary>
    public partial class Vin : LogidsTools.BaseDeDonnees.EntitiesModelBaseClass, INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _idVin;
        private string _nom;
        /// <summary>
        /// Millesime, IdCouleur, IdRegion, IdSousRegion and IdCepage are nullable, so null marks an
        /// absent value, whereas IdOrigine and IdContenance default to 0.
        /// </summary>
        private int? _millesime;
        private int? _idCouleur;
        private int _idOrigine;
        private int? _idRegion;
        private int? _idSousRegion;
        private int? _idCepage;
        private string _appellation;
        private int _idContenance;
        private DateTime _creation;
        private DateTime _lastUpdate;
        private VinOrigine _origine;
        private VinCouleur _couleur;
        private VinCepage _cepage;
        private VinContenance _contenance;
        /// <summary>
        /// Created here with no setter, so never null; adding to a list raises no PropertyChanged
        /// and runs no fixup on the added item.
        /// </summary>
        private IList<InventaireEncodage> _inventaireEncodages = new List<InventaireEncodage>();
        private IList<VinAchat> _vinAchats = new List<VinAchat>();
        private IList<VinPrixVente> _vinPrixVentes = new List<VinPrixVente>();
        private IList<VinTauxTva> _vinTauxTvas = new List<VinTauxTva>();
        private IList<VinValidite> _vinValidites = new List<VinValidite>();

        public virtual int IdVin { get { return _idVin; } set { Set(ref _idVin, value, "IdVin"); } }
        public virtual string Nom { get { return _nom; } set { Set(ref _nom, value, "Nom"); } }
        public virtual int? Millesime { get { return _millesime; } set { Set(ref _millesime, value, "Millesime"); } }
        public virtual int? IdCouleur { get { return _idCouleur; } set { Set(ref _idCouleur, value, "IdCouleur"); } }
        public virtual int IdOrigine { get { return _idOrigine; } set { Set(ref _idOrigine, value, "IdOrigine"); } }
        public virtual int? IdRegion { get { return _idRegion; } set { Set(ref _idRegion, value, "IdRegion"); } }
        public virtual int? IdSousRegion { get { return _idSousRegion; } set { Set(ref _idSousRegion, value, "IdSousRegion"); } }
        public virtual int? IdCepage { get { return _idCepage; } set { Set(ref _idCepage, value, "IdCepage"); } }
        public virtual string Appellation { get { return _appellation; } set { Set(ref _appellation, value, "Appellation"); } }
        public virtual int IdContenance { get { return _idContenance; } set { Set(ref _idContenance, value, "IdContenance"); } }
        public virtual DateTime Creation { get { return _creation; } set { Set(ref _creation, value, "Creation"); } }
        public virtual DateTime LastUpdate { get { return _lastUpdate; } set { Set(ref _lastUpdate, value, "LastUpdate"); } }

        // The references share their column with the Id above; only the Id is written to XML.
        [XmlIgnore]
        public virtual VinOrigine Origine { get { return _origine; } set { Set(ref _origine, value, "Origine"); } }
        [XmlIgnore]
        public virtual VinCouleur Couleur { get { return _couleur; } set { Set(ref _couleur, value, "Couleur"); } }
        [XmlIgnore]
        public virtual VinCepage Cepage { get { return _cepage; } set { Set(ref _cepage, value, "Cepage"); } }
        [XmlIgnore]
        public virtual VinContenance Contenance { get { return _contenance; } set { Set(ref _contenance, value, "Contenance"); } }

        public virtual IList<InventaireEncodage> InventaireEncodages { get { return _inventaireEncodages; } }
        public virtual IList<VinAchat> VinAchats { get { return _vinAchats; } }
        public virtual IList<VinPrixVente> VinPrixVentes { get { return _vinPrixVentes; } }
        public virtual IList<VinTauxTva> VinTauxTvas { get { return _vinTauxTvas; } }
        public virtual IList<VinValidite> VinValidites { get { return _vinValidites; } }

        /// <summary>
        /// Name, vintage and bottle size, e.g. "Château Lafleur 2018 (75 cl)"; a missing vintage
        /// or size is left out.
        /// </summary>
        public string NomComplet
        {
            get
            {
                // Nom "Pomerol" with Millesime 2018 gives "Pomerol 2018"; with no vintage the name
                // is used as is. Nothing is trimmed, and a null Nom with a vintage gives " 2018".
                var leNom = Millesime.HasValue ? Nom + " " + Millesime.Value : Nom;
                // With no Contenance the name is returned alone, otherwise ValeurContenance and
                // UniteContenance go in parentheses; a null Nom with no vintage and no Contenance
                // makes the whole result null.
                return Contenance == null ? leNom : leNom + " (" + Contenance.ValeurContenance + " " + Contenance.UniteContenance + ")";
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// EqualityComparer&lt;T&gt;.Default decides equality, so VinOrigine, VinCouleur, VinCepage
        /// and VinContenance compare by their Equals (reference identity unless overridden). An
        /// equal value returns before either event, and PropertyChanging runs before the write, so
        /// its handlers still see the old value.
        /// </summary>
        private void Set<T>(ref T field, T value, string propertyName)
        {
            if (EqualityComparer<T>.Default.Equals(field, value)) return;
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Unmapped properties
    
        /// <summary>
        /// Auto-properties without events. IdVinContenance, IdVinOrigine, IdVinCouleur and
        /// IdVinRegion are not linked to IdContenance, IdOrigine, IdCouleur and IdRegion, nor
        /// DateCreation to Creation: setting one leaves the other as it was.
        /// </summary>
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
    
        public virtual double QteGeopharma
        {
            get;
            set;
        }
    
        /// <summary>
        /// Nullable, so null means no date, unlike DateCreation, which defaults to
        /// DateTime.MinValue.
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
    
        /// <summary>
        /// An int here; PrixVenteHT and PrixVenteTVAC are stored separately and not derived from
        /// it.
        /// </summary>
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
    
        #endregion
    }
}
