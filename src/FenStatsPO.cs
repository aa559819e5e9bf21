/*
 * Builds a read-only sales summary with one tab per stand. The designer creates thirteen tab and
 * grid pairs, and the Load handler fills them. For twelve stands, each id in the matching PO2024
 * list becomes one StatLigne row holding a product name and the invoiced quantity summed over
 * three hard-coded sale days. That list is then bound to the stand's grid. Window placement is
 * restored on Load and written back to the same settings entry on FormClosing. The thirteenth tab
 * is labelled "---", disabled and never filled.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Telerik.WinControls.UI;

using LogidsTools;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix
{
    public partial class FenStatsPO : FenModele
    {
        /// <summary>
        /// Single data context, created in the constructor and shared by every lookup and sales
        /// query that InitialisationPageStand runs.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        public FenStatsPO()
        {
            InitializeComponent();
            // Created before Load fires, because the Load handler queries through it.
            _Contexte = ModelTools.GetEntitiesModel();
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void FenStatsPO_Load(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            WindowSettings.Restore(Properties.Settings.Default.FenVentePO2015, this);
            InitialisationPages();
            // Always opens on the first stand, whatever tab was selected before.
            pvStands.SelectedPage = pvStands.Pages[0];
        }

        private void FenStatsPO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Record receives the previous setting value and the form, and its result replaces
            // that same entry, which Restore reads on the next Load.
            Properties.Settings.Default.FenVentePO2015 = WindowSettings.Record(Properties.Settings.Default.FenVentePO2015, this);
        }

        private void InitialisationPages()
        {            
            pageStand1.Text = PO2024.NomStand1;
            pageStand2.Text = PO2024.NomStand2;
            pageStand3.Text = PO2024.NomStand3;
            pageStand4.Text = PO2024.NomStand4;
            pageStand5.Text = PO2024.NomStand5;
            pageStand6.Text = PO2024.NomStand6;
            pageStand7.Text = PO2024.NomStand7;
            pageStand8.Text = PO2024.NomStand8;
            pageStand9.Text = PO2024.NomStand9;
            pageStand10.Text = PO2024.NomStand10;
            pageStand11.Text = PO2024.NomStand11;
            pageStand12.Text = PO2024.NomStand12;
            // The thirteenth tab gets a placeholder title and no data, and is disabled just below.
            pageStand13.Text = "---";

            pageStand12.Enabled = true;
            pageStand13.Enabled = false;
                                 
            InitialisationPageStand(gvStand1, PO2024.Stand1);
            InitialisationPageStand(gvStand2, PO2024.Stand2);
            InitialisationPageStand(gvStand3, PO2024.Stand3);
            InitialisationPageStand(gvStand4, PO2024.Stand4);
            InitialisationPageStand(gvStand5, PO2024.Stand5);
            InitialisationPageStand(gvStand6, PO2024.Stand6);
            InitialisationPageStand(gvStand7, PO2024.Stand7);
            InitialisationPageStand(gvStand8, PO2024.Stand8);
            InitialisationPageStand(gvStand9, PO2024.Stand9);
            InitialisationPageStand(gvStand10, PO2024.Stand10);
            InitialisationPageStand(gvStand11, PO2024.Stand11);
            InitialisationPageStand(gvStand12, PO2024.Stand12);
        }

        /// <summary>
        /// Turns a stand's id list into grid rows, one per id, in list order. Duplicate ids give
        /// duplicate rows, and an empty list binds an empty grid. Ids below 100000 are Vin ids.
        /// Larger ids encode another product whose id is the value minus 100000. For example, 512
        /// reads Vin 512 and sales lines of the Vin type, while 100042 reads Produit 42 and sales
        /// lines of the AutreProduit type.
        /// </summary>
        private void InitialisationPageStand(RadGridView gv, List<int> ListeVins)
        {
            List<StatLigne> ListeProduits = new List<StatLigne>();
            foreach(int IdVin in ListeVins)
            {
                if (IdVin < 100000)
                {
                    StatLigne ligneProduit = new StatLigne();
                    // First Vin whose IdVin equals the id; its NomComplet becomes the row name.
                    var Vin = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(_Contexte).Where(x => x.IdVin.Equals(IdVin)));
                    ligneProduit.Nom = Vin.NomComplet;
                    ligneProduit.Quantite = 0;
                    // Keeps only Vin-type lines for this product whose sale Date equals one of the
                    // three fixed values. DateTime.Equals is an exact comparison, so a Date must
                    // match one of them exactly.
                    foreach(var LigneVente in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.LigneVente>(_Contexte).Where(x => x.IdTypeProduit.Equals((int)ValtaRexTypeProduit.Vin) && x.ProduitID.Equals(IdVin) && (x.Vente.Date.Equals(new DateTime(2023, 11, 11)) || x.Vente.Date.Equals(new DateTime(2023, 11, 12)) || x.Vente.Date.Equals(new DateTime(2023, 11, 13))))))
                    {
                        // Adds each matching line's invoiced quantity into the int total.
                        ligneProduit.Quantite += LigneVente.QuantiteFacturee;
                    }
                    ListeProduits.Add(ligneProduit);
                }
                else
                {
                    StatLigne ligneProduit = new StatLigne();
                    // Strips the 100000 offset to recover the Produit id; the name comes from
                    // IntituleProduit.
                    var Produit = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Produit>(_Contexte).Where(x => x.IdProduit.Equals(IdVin-100000)));
                    ligneProduit.Nom = Produit.IntituleProduit;
                    ligneProduit.Quantite = 0;
                    foreach(var LigneVente in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.LigneVente>(_Contexte).Where(x => x.IdTypeProduit.Equals((int)ValtaRexTypeProduit.AutreProduit) && x.ProduitID.Equals(IdVin-100000) && (x.Vente.Date.Equals(new DateTime(2023, 11, 11)) || x.Vente.Date.Equals(new DateTime(2023, 11, 12)) || x.Vente.Date.Equals(new DateTime(2023, 11, 13))))))
                    {
                        ligneProduit.Quantite += LigneVente.QuantiteFacturee;
                    }
                    ListeProduits.Add(ligneProduit);
                }
            }
            // The grid columns read Nom and Quantite through the FieldName values set in
            // InitialiserStand.
            gv.DataSource = ListeProduits;
        }

        private void MasterTemplate_CellValidated(object sender, CellValidatedEventArgs e)
        {

        }

        /// <summary>
        /// Adds TotalLigneTVAC for each row whose bound item, cast to VenteLigne, is not null. A
        /// grid with no rows gives 0.
        /// </summary>
        private double CalculTotalGrid(RadGridView gv)
        {
            double total = 0;
            foreach (GridViewRowInfo info in gv.Rows)
            {
                VenteLigne ligneVente = (VenteLigne)info.DataBoundItem;
                if (ligneVente != null)
                {
                    total += ligneVente.TotalLigneTVAC;
                }
            }

            return total;
        }

        private void btnExportQuantiteNonLivrees_Click(object sender, EventArgs e)
        {
            
        }
    }

    /// <summary>
    /// One grid row. The property names must stay equal to the column FieldName values "Nom" and
    /// "Quantite".
    /// </summary>
    public class StatLigne
    {
        public string Nom { get; set; }
        public int Quantite { get; set; }

        public StatLigne()
        {

        }
    }
}
