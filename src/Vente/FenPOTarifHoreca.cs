/*
 * Builds a read-only price list of the wines and products shown on twelve stands and lets the user
 * export it to Excel. On load, one data context is opened, each stand's list of ids from PO2024 is
 * turned into grid rows by AjoutStand, and each row's name, tax-free unit price and VAT rate are
 * filled by RechercheTarifHoreca. The filled list is then bound to the grid, whose columns match
 * the row properties by field name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using Telerik.WinControls.UI;

namespace CaldaRix.Vente
{
    public partial class FenPOTarifHoreca : FenModele
    {
        /// <summary>
        /// One grid row. Price and rate are nullable because a row keeps them empty when no current
        /// tariff is found.
        /// </summary>
        private class DTOGrille
        {
            public string Stand { get; set; }
            public string Nom { get; set; }
            public decimal? PU { get; set; }
            public int? TauxTva { get; set; }
        }

        /// <summary>
        /// Rows for the grid. Load replaces this list before filling it, so each load shows a fresh
        /// set.
        /// </summary>
        private List<DTOGrille> _Liste;

        public FenPOTarifHoreca()
        {
            InitializeComponent();
        }

        void FenPOTarifHoreca_Load(object sender, EventArgs e)
        {
            _Liste = new List<DTOGrille>();
            // One context serves every lookup for all twelve stands and is disposed before
            // binding, after the rows hold plain values.
            using (var contexte = ModelTools.GetEntitiesModel())
            {
                AjoutStand(contexte, PO2024.Stand1, PO2024.NomStand1);
                AjoutStand(contexte, PO2024.Stand2, PO2024.NomStand2);
                AjoutStand(contexte, PO2024.Stand3, PO2024.NomStand3);
                AjoutStand(contexte, PO2024.Stand4, PO2024.NomStand4);
                AjoutStand(contexte, PO2024.Stand5, PO2024.NomStand5);
                AjoutStand(contexte, PO2024.Stand6, PO2024.NomStand6);
                AjoutStand(contexte, PO2024.Stand7, PO2024.NomStand7);
                AjoutStand(contexte, PO2024.Stand8, PO2024.NomStand8);
                AjoutStand(contexte, PO2024.Stand9, PO2024.NomStand9);
                AjoutStand(contexte, PO2024.Stand10, PO2024.NomStand10);
                AjoutStand(contexte, PO2024.Stand11, PO2024.NomStand11);
                AjoutStand(contexte, PO2024.Stand12, PO2024.NomStand12);
            }
            // Clearing the data source first makes the grid rebind even when it already held a
            // list.
            gv.DataSource = null;
            gv.DataSource = _Liste;
        }

        /// <summary>
        /// Appends one row per id in ListeVins, in list order, so stands appear in the order the
        /// Load calls them.
        /// </summary>
        private void AjoutStand(CaldaRixEntitiesModel contexte, List<int> ListeVins, string nomStand)
        {
            foreach (var IdVin in ListeVins)
            {
                DTOGrille Ligne = new DTOGrille();
                // The row is added before any lookup, so an id matching no wine or product still
                // shows as a row with only its stand name.
                _Liste.Add(Ligne);
                Ligne.Stand = nomStand;
                // Ids below 100000 are wine ids. Higher ids are product ids shifted by 100000.
                if (IdVin < 100000)
                {
                    // Vin
                    CaldaRix.FluentModel.Vin Vin = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Vin>(contexte)
                        .Where(v => v.IdVin.Equals(IdVin)));
                    if (Vin != null)
                    {
                        Ligne.Nom = Vin.NomComplet;
                        RechercheTarifHoreca(contexte, 1, Vin.IdVin, Ligne);
                    }
                }
                else
                {
                    // For example, 100042 becomes product id 42.
                    int IdProduit = IdVin - 100000;
                    // Produit
                    CaldaRix.FluentModel.Produit Produit = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Produit>(contexte)
                        .Where(x => x.IdProduit.Equals(IdProduit)));
                    if (Produit != null)
                    {
                        Ligne.Nom = Produit.IntituleProduit;
                        RechercheTarifHoreca(contexte, 2, IdProduit, Ligne);
                    }
                }
            }
        }

        /// <summary>
        /// Picks the wine or product branch by comparing TypeProduitID with
        /// ValtaRexTypeProduit.Vin. For each, it looks up the price and then the VAT rate whose
        /// period covers today (start on or before today, end after today).
        /// </summary>
        private void RechercheTarifHoreca(CaldaRixEntitiesModel contexte, int TypeProduitID, int ProduitID, DTOGrille lLigne)
        {
            if (TypeProduitID == (int)ValtaRexTypeProduit.Vin)
            {
                CaldaRix.FluentModel.VinPrixVente PrixHTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.VinPrixVente>(contexte)
                    .Where(pv => pv.IdVin.Equals(ProduitID) && pv.PeriodeDebut <= DateTime.Now.Date && pv.PeriodeFin > DateTime.Now.Date));
                if (PrixHTVA == null)
                {
                    // Stopping here leaves both PU and TauxTva empty, and the VAT rate is not
                    // looked up.
                    GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun prix de vente)");
                    return;
                }
                CaldaRix.FluentModel.VinTauxTva TauxTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.VinTauxTva>(contexte)
                    .Where(tv => tv.IdVin.Equals(ProduitID) && tv.DebutPeriode <= DateTime.Now.Date && tv.FinPeriode > DateTime.Now.Date));
                if (TauxTVA == null)
                {
                    GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun taux de tva)");
                    return;
                }
                // The stored rate is a fraction turned into a whole percentage, e.g. 0.21 × 100
                // gives 21. PU is set only after both lookups succeed, so a missing rate also
                // leaves the price empty.
                lLigne.TauxTva = Convert.ToInt32(TauxTVA.TauxTVA.Valeur_taux_tva * 100.0);
                lLigne.PU = PrixHTVA.PrixVenteHorecaHTVA;
            }
            else
            {
                CaldaRix.FluentModel.ProduitPrixVente PrixHTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.ProduitPrixVente>(contexte)
                    .Where(pv => pv.IdProduit.Equals(ProduitID) && pv.PeriodeDebut <= DateTime.Now.Date && pv.PeriodeFin > DateTime.Now.Date));
                if (PrixHTVA == null)
                {
                    GestionErreur.Erreur("Tarification incomplète pour ce produit (aucun prix de vente)");
                    return;
                }
                CaldaRix.FluentModel.ProduitTauxTva TauxTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.ProduitTauxTva>(contexte)
                    .Where(tv => tv.IdProduit.Equals(ProduitID) && tv.DebutPeriode <= DateTime.Now.Date && tv.FinPeriode > DateTime.Now.Date));
                if (TauxTVA == null)
                {
                    GestionErreur.Erreur("Tarification incomplète pour ce produit (aucun taux de tva)");
                    return;
                }
                lLigne.TauxTva = Convert.ToInt32(TauxTVA.TauxTVA.Valeur_taux_tva * 100.0);
                // The product price is converted to decimal to fit the row's PU type.
                lLigne.PU = Convert.ToDecimal(PrixHTVA.PrixVenteHTVA);
            }
        }

        /// <summary>
        /// Shows the wait cursor around the export of the grid, then restores the default cursor.
        /// </summary>
        private void btnExportXLS_Click(object sender, EventArgs e)
        {
            CurseurAttente();
            LogidsTools.Controles.RadGridTools.ExportXLS(gv, true);
            CurseurParDefaut();
        }
    }
}
