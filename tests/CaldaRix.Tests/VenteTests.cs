/*
 * Drives the sale window FenVente end to end: choosing or creating a client, adding wines and
 * products through filters and quick search, editing and removing lines, a discount, the PO stand
 * lists (F2), and closing with payments in FenVenteCloture (F3). Each test seeds data through
 * Donnees, acts inside Ui.Run with one-shot Ui.When handlers for the modal windows a click opens,
 * and then reads the database through a fresh ModelTools context. Several tests also reopen the
 * saved sale in Modification mode to check that it loads back the same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.FluentModel;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>A new sale in FenVente, its PO stand lists (F2) and its closing with payments (F3); the sale's checks.</summary>
    public class VenteTests
    {
        /// <summary>
        /// Short alias for Ui.Field, which reads a private control by its designer name.
        /// </summary>
        private static T F<T>(object fen, string nom) => Ui.Field<T>(fen, nom);

        /// <summary>
        /// The page name, "Vin" or "Produit", picks the matching controls. The quick-search timer's
        /// tick is called directly so the filter applies at once. The quantity is then typed and
        /// the add button clicked.
        /// </summary>
        private static void Ajouter(FenVente fen, string page, string recherche, int quantite)
        {
            F<RadTextBox>(fen, "txtFiltre" + page + "RechercheRapide").Text = recherche;
            Ui.Call(fen, "timer" + page + "RechercheRapide_Tick");
            F<RadMaskedEditBox>(fen, "txtFiltre" + page + "Quantite").Text = quantite.ToString();
            Ui.Call(fen, "btnFiltre" + page + "AjoutModif_Click");
        }

        /// <summary>
        /// Clears all selections, then selects the first line whose bound VenteLigne matches. First
        /// fails the test if none does.
        /// </summary>
        private static void Selectionner(RadGridView gv, Func<VenteLigne, bool> ligne)
        {
            foreach (var r in gv.Rows) r.IsSelected = false;
            gv.Rows.First(r => ligne((VenteLigne)r.DataBoundItem)).IsSelected = true;
        }

        /// <summary>"Autre client": the client is found by name in FenClientRecherche and selected.</summary>
        internal static void ChoisirClient(FenVente fen, ClientValtaRex client)
        {
            // Registered before the click, because FenClientRecherche opens modally and would
            // otherwise block btnClientChoisir_Click. The handler searches by name and selects the
            // result, which closes the search.
            Ui.When<FenClientRecherche>(f =>
            {
                F<RadTextBox>(f, "txtRecherche").Text = client.Nom;
                Ui.Call(f, "btnRechercher_Click");
                Ui.Call(f, "btnSelectionner_Click");
            });
            Ui.Call(fen, "btnClientChoisir_Click");
        }

        [Fact]
        public void NouvelleVenteEnregistreeEtRouverte()
        {
            var client = Donnees.Client();
            var vinA = Donnees.VinEnVente(10, 9);
            var vinB = Donnees.VinEnVente(20, 18, 0.06);
            var produit = Donnees.Produit(10);
            // A region and a colour are created and attached to wine A, so each filter below can
            // find it on its own. Unique names keep them apart from other test data.
            var region = Donnees.Save(new VinRegion { NomRegion = Donnees.Unique("Region"), IdOrigine = vinA.IdOrigine, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            var couleur = Donnees.Save(new VinCouleur { Intitule = Donnees.Unique("Rouge"), Creation = DateTime.Now, LastUpdate = DateTime.Now });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var vin = ctx.GetAll<FluentModel.Vin>().Single(v => v.IdVin == vinA.IdVin);
                (vin.IdRegion, vin.IdCouleur) = (region.IdRegion, couleur.IdCouleur);
                ctx.SaveChanges();
            }
            int idVente = 0;
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                ChoisirClient(fen, client);
                Assert.Equal(client.NomComplet, F<RadLabel>(fen, "lblClientNom").Text);

                // Wine A through each filter (country, region, type), wine B through the quick search, then a product.
                var vins = F<RadDropDownList>(fen, "cmbFiltreVinSelectionVin");
                // Each filter is applied after clearing the others. The wine list must then hold
                // only the placeholder value -1 and wine A, which is why index 1 selects wine A
                // below.
                foreach (var (filtre, id) in new[] { ("Pays", vinA.IdOrigine), ("Region", region.IdRegion), ("Type", couleur.IdCouleur) })
                {
                    Ui.Call(fen, "btnFiltreVinEffacer_Click");
                    F<RadDropDownList>(fen, "cmbFiltreVin" + filtre).SelectedValue = id;
                    Assert.Equal(new object[] { -1, vinA.IdVin }, vins.Items.Select(i => i.Value));
                }
                vins.SelectedIndex = 1;
                F<RadMaskedEditBox>(fen, "txtFiltreVinQuantite").Text = "8";
                Ui.Call(fen, "btnFiltreVinAjoutModif_Click");
                Ui.Call(fen, "btnFiltreVinEffacer_Click");
                Ajouter(fen, "Vin", vinB.Nom, 1);
                Ajouter(fen, "Produit", produit.IntituleProduit, 3);
                var gv = F<RadGridView>(fen, "gvComposition");
                Assert.Equal(3, gv.Rows.Count);
                // 74 for 8 bottles of wine A fits the box pricing the PO test totals with caisse *
                // 6 + bouteille: 6 bottles at 9 plus 2 at 10. Wine B adds 20 for one bottle, and
                // 36.3 covers the three products.
                Assert.Equal((74 + 20 + 36.3).ToString("C"), F<RadLabel>(fen, "lblVenteMontantTVAC").Text);

                // Wine A to 12 bottles (two boxes), the product removed, 10 % off.
                Selectionner(gv, l => l.ID == vinA.IdVin);
                // FenVenteLigneModif opens modally from the Modifier click, so its handler is
                // registered first. At 12 bottles wine A fills two boxes: 12 × 9 = 108.
                Ui.When<FenVenteLigneModif>(f => { F<RadMaskedEditBox>(f, "txtNouvelleQuantite").Text = "12"; Ui.Call(f, "btnModifier_Click"); });
                Ui.Call(fen, "btnCompositionModifier_Click");
                // Type 2 marks the product line, so this selects the product for deletion.
                Selectionner(gv, l => l.TypeProduitID == 2);
                // The delete confirmation is answered Yes. MessageAnswer keeps this value until it
                // is changed or the next Ui.Run resets it to OK.
                Ui.MessageAnswer = DialogResult.Yes;
                Ui.Call(fen, "btnCompositionSupprimer_Click");
                F<RadMaskedEditBox>(fen, "txtVenteReduction").Text = "10";
                // 108 for wine A plus 20 for wine B makes 128, and the 10 % discount leaves 115.2.
                Assert.Equal((128 * 0.9).ToString("C"), F<RadLabel>(fen, "lblVenteMontantTVAC").Text);

                Ui.When<FenVenteCloture>(f =>
                {
                    // The order form for the e-mail is written as PDF; with no address, nothing is sent.
                    F<RadCheckBox>(f, "chkEnvoiParEmail").Checked = true;
                    // No declines sending the document by e-mail. The order-form PDF is still
                    // written to the temp folder and read after the run.
                    Ui.MessageAnswer = DialogResult.No;
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(fen, "btnCloturer_Click");
                Assert.True(fen.IsDisposed || !fen.Visible);
                // Only two message boxes may appear in this run: the line-deletion confirmation
                // and the send question.
                Assert.Equal(new[] { "Confirmez-vous la suppression de cette ligne ?", "Voulez-vous envoyer le document vers info@shop.example ?" }, Ui.Messages);
            });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var vente = ctx.GetAll<FluentModel.Vente>().Single(v => v.ClientID == client.IdClient);
                idVente = vente.IdVente;
                // ImpressionTests.Texte reads the text of the PDF named after the sale id, and the
                // client's name must appear in it.
                Assert.Contains(client.Nom, ImpressionTests.Texte(System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"commande-{idVente}.pdf")));
                Assert.Equal(10, vente.Reduction);
                Assert.Equal((byte?)10, vente.StatutFinancier);
                // The stored amount is the discounted total, 128 × 0.9, compared to two decimals.
                Assert.Equal(115.2, vente.MontantPaye, 2);
                // The deleted product has no stored line, and wine A keeps the edited 12 bottles.
                Assert.Equal(new[] { (1, vinA.IdVin, 12), (1, vinB.IdVin, 1) },
                    vente.LigneVentes.OrderBy(l => l.ProduitID).Select(l => (l.IdTypeProduit, l.ProduitID, l.QuantiteFacturee)));
            }
            Ui.Run(() =>
            {
                // Reopening in Modification mode reloads the saved lines and discount, so the
                // total must again be 128 less 10 %.
                var fen = new FenVente(FenêtreModeOuverture.Modification, idVente);
                fen.Show();
                Assert.Equal(new[] { vinA.IdVin, vinB.IdVin }, F<RadGridView>(fen, "gvComposition").Rows.Select(r => ((VenteLigne)r.DataBoundItem).ID).OrderBy(i => i));
                Assert.Equal((128 * 0.9).ToString("C"), F<RadLabel>(fen, "lblVenteMontantTVAC").Text);
            });
        }

        /// <summary>"Autre client", then "Nouveau client" in the search: the new client is listed and chosen for the sale.</summary>
        [Fact]
        public void NouveauClientCreeDansLaRechercheEtChoisi()
        {
            // The unique name makes the later search find only this new client.
            string nom = Donnees.Unique("Nouveau");
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                // Handlers are nested because FenClientRecherche opens from Autre client, and
                // FenClient opens from its Nouveau client button. Each handler is registered
                // before the click that shows its window.
                Ui.When<FenClientRecherche>(f =>
                {
                    Ui.When<FenClient>(c =>
                    {
                        F<RadDropDownList>(c, "cmbTypeClient").SelectedValue = (int)ValtaRexTypeClient.Particulier;
                        F<RadTextBox>(c, "txtNom").Text = nom;
                        F<RadTextBox>(c, "txtPrenom").Text = "Anne";
                        // Answers No to the message box shown while the client is saved; that text
                        // is not checked.
                        Ui.MessageAnswer = DialogResult.No;
                        Ui.Call(c, "btnEnregistrer_Click");
                    });
                    Ui.Call(f, "btnNouveauClient_Click");
                    F<RadTextBox>(f, "txtRecherche").Text = nom;
                    Ui.Call(f, "btnRechercher_Click");
                    Ui.Call(f, "btnSelectionner_Click");
                });
                Ui.Call(fen, "btnClientChoisir_Click");
                // The label shows the last name followed by the first name.
                Assert.Equal(nom + " Anne", F<RadLabel>(fen, "lblClientNom").Text);
            });
        }

        [Fact]
        public void VenteVideRefusee()
        {
            bool cloture = false;
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                // The handler only records that the closing window opened. The test requires that
                // this never happens for a sale without lines.
                Ui.When<FenVenteCloture>(f => { cloture = true; f.Close(); });
                Ui.Call(fen, "btnCloturer_Click");
            });
            Assert.False(cloture);
            Assert.Equal(new[] { "Vous ne pouvez pas enregistrer une vente vide." }, Ui.Messages);
        }

        [Fact]
        public void VinSansPrixSignale()
        {
            var vin = Donnees.VinEnVente();
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                // Single requires the wine to have exactly one sale price. Deleting it makes the
                // later add report incomplete pricing.
                ctx.Delete(ctx.GetAll<VinPrixVente>().Single(p => p.IdVin == vin.IdVin));
                ctx.SaveChanges();
            }
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                Ajouter(fen, "Vin", vin.Nom, 2);
            });
            Assert.Equal(new[] { "Tarification incomplète pour ce vin (aucun prix de vente)" }, Ui.Messages);
        }

        /// <summary>The PO stand lists (F2), priced with the sale's discount; OK merges, 0 removes.</summary>
        [Fact]
        public void ListesPOFusionneesDansLaVente()
        {
            // In the PO2024 stand lists, entries of 100000 and above are products stored with
            // 100000 added. Subtracting the offset gives the product id.
            Donnees.PrixStandsPO2024();
            int vin = PO2024.Stand1[0], produit = PO2024.Stand3.First(id => id >= 100000) - 100000;
            double bouteille, caisse, prixProduit;
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                // Reads the prices valid today, where the period starts on or before today and
                // ends after it. The product price is its price before VAT times one plus the VAT
                // rate.
                var pv = ctx.GetAll<VinPrixVente>().Single(p => p.IdVin == vin && p.PeriodeDebut <= DateTime.Today && p.PeriodeFin > DateTime.Today);
                (bouteille, caisse) = (pv.PrixVenteParticulierTVAC, pv.PrixVenteParticulierTVACCaisse);
                prixProduit = ctx.GetAll<ProduitPrixVente>().Single(p => p.IdProduit == produit && p.PeriodeDebut <= DateTime.Today && p.PeriodeFin > DateTime.Today).PrixVenteHTVA
                    * (1 + ctx.GetAll<ProduitTauxTva>().Single(p => p.IdProduit == produit && p.DebutPeriode <= DateTime.Today && p.FinPeriode > DateTime.Today).TauxTVA.Valeur_taux_tva);
            }
            string[] onglets = null;
            string total = null;
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                // The discount is set before F2 so the PO window prices its lines with it.
                F<RadMaskedEditBox>(fen, "txtVenteReduction").Text = "10";
                Ui.When<FenVentePO>(f =>
                {
                    // Each enabled tab is recorded as name:row count and later compared with the
                    // 12 stand names and list sizes in PO2024.
                    onglets = F<RadPageView>(f, "pvStands").Pages.Where(p => p.Enabled).Select(p => p.Text + ":" + ((RadGridView)p.Controls[0]).Rows.Count).ToArray();
                    ((DataGridView)F<RadGridView>(f, "gvStand1")).Rows[0].Cells[3].Value = "7";
                    ((DataGridView)F<RadGridView>(f, "gvStand3")).Rows[PO2024.Stand3.IndexOf(produit + 100000)].Cells[3].Value = "2";
                    // For 7 bottles: one box of 6 at the box price plus one bottle, plus 2
                    // products, all less 10 %.
                    total = F<RadLabel>(f, "lblVenteMontantTVAC").Text;
                    Ui.Call(f, "btnOK_Click");
                });
                Ui.Call(fen, "btnPO_Click");
                var gv = F<RadGridView>(fen, "gvComposition");
                Assert.Equal(new[] { (1, vin, 7), (2, produit, 2) }, gv.Rows.Select(r => (VenteLigne)r.DataBoundItem).Select(l => (l.TypeProduitID, l.ID, l.Quantite)).OrderBy(l => l.TypeProduitID));
                // Setting the wine's quantity to 0 and pressing OK removes its line from the sale,
                // leaving only the product.
                Ui.When<FenVentePO>(f => { ((DataGridView)F<RadGridView>(f, "gvStand1")).Rows[0].Cells[3].Value = "0"; Ui.Call(f, "btnOK_Click"); });
                Ui.Call(fen, "btnPO_Click");
                Assert.Equal(new[] { produit }, gv.Rows.Select(r => ((VenteLigne)r.DataBoundItem).ID));
                // Only the 2 products remain, still discounted by 10 %.
                Assert.Equal((2 * prixProduit * 0.9).ToString("C"), F<RadLabel>(fen, "lblVenteMontantTVAC").Text);
            });
            Assert.Empty(Ui.Messages);
            Assert.Equal(Enumerable.Range(1, 12).Select(i => typeof(PO2024).GetField("NomStand" + i).GetValue(null) + ":" + ((List<int>)typeof(PO2024).GetField("Stand" + i).GetValue(null)).Count), onglets);
            Assert.Equal(((caisse * 6 + bouteille + 2 * prixProduit) * 0.9).ToString("C"), total);
        }

        /// <summary>Closing (F3) with payments: partly paid with one mode, then the balance by another.</summary>
        [Fact]
        public void ClotureAvecPaiements()
        {
            var vin = Donnees.VinEnVente(10, 9);
            string note = Donnees.Unique("Note");
            string solde = null;
            // Types an amount and clicks a payment-mode button of the closing window.
            Action<FenVenteCloture, string, string> payer = (f, montant, bouton) => { F<RadMaskedEditBox>(f, "txtMontant").Text = montant; Ui.Call(f, bouton); };
            Ui.Run(() =>
            {
                var fen = new FenVente();
                fen.Show();
                F<RadTextBox>(fen, "txtVenteNote").Text = note;
                Ajouter(fen, "Vin", vin.Nom, 1);
                Ui.When<FenVenteCloture>(f =>
                {
                    // With the bottle at 10, paying 4 cash and 2 by Visa leaves a balance of 10 −
                    // 4 − 2 = 4, which is read before any deletion.
                    payer(f, "4", "btnCash_Click");
                    payer(f, "2", "btnVisa_Click");
                    solde = F<RadLabel>(f, "lblSolde").Text;
                    var gv = F<RadGridView>(f, "gvPaiement");
                    // Selects only the payment row with mode 3, the Visa one, since the stored
                    // payments afterwards hold just the cash 4.
                    foreach (var r in gv.Rows) r.IsSelected = ((CompoPaiement)r.DataBoundItem).IdModePaiement == 3;
                    Ui.Call(f, "btnEffacer_Click");
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(fen, "btnCloturer_Click");
            });
            FluentModel.Vente vente;
            using (var ctx = ModelTools.GetEntitiesModel())
                vente = ctx.GetAll<FluentModel.Vente>().Single(v => v.Note == note);
            Assert.Equal(4.ToString("C"), solde);
            Assert.Equal((byte?)35, vente.StatutFinancier);
            // The sale's payment mode is the cash mode, 1, the only payment left.
            Assert.Equal(1, vente.IdModePaiement);
            Assert.Equal(new[] { (1, 4.0) }, vente.CompoPaiements.Select(c => (c.IdModePaiement, c.Montant)));
            Ui.Run(() =>
            {
                var fen = new FenVente(FenêtreModeOuverture.Modification, vente.IdVente);
                fen.Show();
                Ui.When<FenVenteCloture>(f =>
                {
                    // The remaining 6 (10 less the 4 already paid) is paid by Bancontact and
                    // stored as mode 2 with 6.0.
                    Ui.Call(f, "btnSolde_Click");
                    Ui.Call(f, "btnBancontact_Click");
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(fen, "btnCloturer_Click");
            });
            using (var ctx = ModelTools.GetEntitiesModel())
                vente = ctx.GetAll<FluentModel.Vente>().Single(v => v.Note == note);
            Assert.Equal((byte?)40, vente.StatutFinancier);
            Assert.Equal(new[] { (1, 4.0), (2, 6.0) }, vente.CompoPaiements.Select(c => (c.IdModePaiement, c.Montant)).OrderBy(c => c.Item1));
            // Closing the reopened sale again keeps its single wine line without adding another.
            Assert.Single(vente.LigneVentes);
        }
    }
}
