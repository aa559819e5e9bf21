/*
 * Tests the sale search window and the windows it leads to. It covers the list order and one row's
 * displayed texts, Modifier opening a sale or refusing one outside the current quarter, the
 * take-away quantity editor, and a client's history opened from both the client search and a sale.
 * Data is seeded through Donnees before each Ui.Run. After the run, a fresh ModelTools context
 * reads back what was saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.Client;
using CaldaRix.FluentModel;
using CaldaRix.Vente;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>The sale search and Modifier, take-away quantities, the client's history.</summary>
    public class VenteRechercheTests
    {
        /// <summary>The texts a grid shows in a row, column by column.</summary>
        private static string[] Ecran(RadGridView gv, GridViewRowInfo r) =>
            ((DataGridView)gv).Rows[r.Index].Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray();

        /// <summary>
        /// Clears every selection first, so the handler that reads the selected row sees only the
        /// chosen one. First throws if no bound item matches, which fails the test.
        /// </summary>
        private static GridViewRowInfo Selectionner(RadGridView gv, Func<object, bool> choix)
        {
            foreach (var r in gv.Rows) r.IsSelected = false;
            var ligne = gv.Rows.First(r => choix(r.DataBoundItem));
            ligne.IsSelected = true;
            return ligne;
        }

        [Fact]
        public void RechercheVentesPuisModifier()
        {
            var client = Donnees.Client();
            // The tuple follows the (type, product id, quantity) shape checked against stored
            // lines in VenteTests; here it is 2 bottles of a wine on sale.
            var vente = Donnees.Vente(client, DateTime.Today, (1, Donnees.VinEnVente().IdVin, 2));
            string[] ecran = null, titre = null;
            DateTime[] dates = null;
            Ui.Run(() =>
            {
                var fen = new FenVenteRecherche();
                fen.Show();
                var gv = Ui.Field<RadGridView>(fen, "gvVentes");
                // Dates are read from the bound items and checked after the run to be in
                // descending order.
                dates = gv.Rows.Select(r => ((FluentModel.Vente)r.DataBoundItem).Date).ToArray();
                // Ecran reads the row's cells through the DataGridView view, so the assertion
                // compares the strings shown on screen: date, client, amount, status, client type,
                // id and a boolean column.
                ecran = Ecran(gv, Selectionner(gv, v => ((FluentModel.Vente)v).IdVente == vente.IdVente));
                // Registered before the click, because FenVente opens modally. Its title and
                // client label are read and it is closed so that the click can return.
                Ui.When<FenVente>(f => { titre = new[] { f.Text, Ui.Field<RadLabel>(f, "lblClientNom").Text }; f.Close(); });
                Ui.Call(fen, "btnVenteModifier_Click");
            });
            Assert.Equal(dates.OrderByDescending(d => d), dates);
            Assert.Equal(new[] { DateTime.Today.ToString("dd/MM/yyyy"), client.NomComplet, 50.ToString("C"), "Payé", "Particulier", vente.IdVente.ToString(), "True" }, ecran);
            Assert.Equal(new[] { "Modification d'une vente", client.NomComplet }, titre);
        }

        [Fact]
        public void VenteHorsTrimestreRefusee()
        {
            // A sale dated a year ago cannot be in the current quarter, so Modifier must show the
            // refusal and never open FenVente.
            var vente = Donnees.Vente(Donnees.Client(), DateTime.Today.AddYears(-1));
            bool ouverte = false;
            Ui.Run(() =>
            {
                var fen = new FenVenteRecherche();
                fen.Show();
                Selectionner(Ui.Field<RadGridView>(fen, "gvVentes"), v => ((FluentModel.Vente)v).IdVente == vente.IdVente);
                Ui.When<FenVente>(f => { ouverte = true; f.Close(); });
                Ui.Call(fen, "btnVenteModifier_Click");
            });
            Assert.False(ouverte);
            Assert.Equal(new[] { "La vente n'est pas dans le trimestre courant. Elle ne peut pas être modifiée." }, Ui.Messages);
        }

        /// <summary>"Produits emportés": Rien emporté, Tout emporté, one line edited, saved.</summary>
        [Fact]
        public void QuantitesEmportees()
        {
            // Two distinct wines let each line be found by id: vinA gets 6 bottles and vinB gets
            // 3.
            int vinA = Donnees.VinEnVente().IdVin, vinB = Donnees.VinEnVente().IdVin;
            var vente = Donnees.Vente(Donnees.Client(), DateTime.Today, (1, vinA, 6), (1, vinB, 3));
            int[] rien = null;
            Ui.Run(() =>
            {
                var recherche = new FenVenteRecherche();
                recherche.Show();
                Selectionner(Ui.Field<RadGridView>(recherche, "gvVentes"), v => ((FluentModel.Vente)v).IdVente == vente.IdVente);
                Ui.When<FenVenteEmporte>(f =>
                {
                    var gv = Ui.Field<RadGridView>(f, "gvComposition");
                    Ui.Call(f, "btnRienEmporté_Click");
                    // After Rien emporté the quantities to deliver are read and sorted. The
                    // expected {3, 6} shows that each line's full quantity is still to deliver,
                    // whatever the row order.
                    rien = gv.Rows.Select(r => ((VenteLigne)r.DataBoundItem).QuantiteALivrer).OrderBy(q => q).ToArray();
                    Ui.Call(f, "btnToutEmporté_Click");
                    // After Tout emporté, only vinA's cell is set to "2" through the DataGridView
                    // view. Saving must then store 2 for vinA and 0 for vinB.
                    int ligne = gv.Rows.First(r => ((VenteLigne)r.DataBoundItem).ID == vinA).Index;
                    ((DataGridView)gv).Rows[ligne].Cells["colQuantiteALivrer"].Value = "2";
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(recherche, "btnProduitsEmportes_Click");
            });
            Assert.Equal(new[] { 3, 6 }, rien);
            // A new context reads what btnEnregistrer wrote to the database rather than the
            // in-memory lines.
            using (var ctx = ModelTools.GetEntitiesModel())
                Assert.Equal(new int?[] { 2, 0 }, new[] { vinA, vinB }.Select(id => ctx.GetAll<LigneVente>().Single(l => l.IdVente == vente.IdVente && l.ProduitID == id).QteALivrer));
        }

        /// <summary>Historique in the client search and in a sale: the client's sales newest first, each with its lines.</summary>
        [Fact]
        public void HistoriqueDuClient()
        {
            var client = Donnees.Client();
            int vin = Donnees.VinEnVente().IdVin, produit = Donnees.Produit().IdProduit;
            var ancienne = Donnees.Vente(client, DateTime.Today.AddDays(-3), (1, vin, 2));
            var recente = Donnees.Vente(client, DateTime.Today, (1, vin, 1), (2, produit, 4));
            var vus = new List<int[][]>();
            // Shared reader for the history window, whichever way it was opened. It records the
            // sale ids in grid order, the product ids of the first (newest) sale's details, and
            // those after the second row becomes current. It then closes the window so the run can
            // continue.
            Action lire = () =>
            {
                var fen = Application.OpenForms.OfType<FenClientHisto>().Single();
                var gv = Ui.Field<RadGridView>(fen, "gvHisto");
                var detail = Ui.Field<RadGridView>(gv, "detail");
                Func<int[]> produits = () => detail.Rows.Select(r => Convert.ToInt32(r.Cells[2].Value)).OrderBy(i => i).ToArray();
                var ventes = gv.Rows.Select(r => Convert.ToInt32(r.Cells[0].Value)).ToArray();
                var lignesRecente = produits();
                // Making the older sale current changes the detail rows, which is why produits()
                // is read before and after this line.
                gv.Rows[1].IsCurrent = true;
                vus.Add(new[] { ventes, lignesRecente, produits() });
                fen.Close();
            };
            Ui.Run(() =>
            {
                var recherche = new FenClientRecherche();
                recherche.Show();
                Ui.Field<RadTextBox>(recherche, "txtRecherche").Text = client.Nom;
                Ui.Call(recherche, "btnRechercher_Click");
                Ui.Call(recherche, "btnHistorique_Click");
                lire();
                recherche.Close();
                var vente = new FenVente();
                vente.Show();
                // Reuses VenteTests' helper, which picks the client through the search window.
                VenteTests.ChoisirClient(vente, client);
                Ui.Call(vente, "btnHisto_Click");
                lire();
            });
            // The newest sale comes first. Its details hold the product and the wine (sorted), the
            // older sale's details hold only the wine, and both routes must show the same.
            var attendu = new[] { new[] { recente.IdVente, ancienne.IdVente }, new[] { produit, vin }.OrderBy(i => i).ToArray(), new[] { vin } };
            Assert.Equal(new[] { attendu, attendu }, vus);
        }
    }
}
