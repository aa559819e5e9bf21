/*
 * Checks figures of the PO2024 stands in three windows: the quantities sold on each stand's tab of
 * FenStatsPO, the normal and PO prices that btnPO2022_Click writes into txtTest, and the horeca
 * price list with its XLS export. Donnees prepares the stands and their prices first.
 * QuantiteVendue reads the quantity from a fresh window each time, so a test compares values taken
 * before and after its own sales.
 */
using System;
using System.IO;
using System.Linq;
using Telerik.WinControls.UI;
using CaldaRix.Vente;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>The PO2024 stands' sales statistics, prices and horeca price list.</summary>
    public class POTests
    {
        /// <summary>The quantity sold shown on the stand's tab (named nomStand) for the item named nom.</summary>
        private static int QuantiteVendue(int stand, string nomStand, string nom)
        {
            int quantite = 0;
            Ui.Run(() =>
            {
                var fen = new FenStatsPO();
                fen.Show();
                // The tab title must match the expected stand name before its grid is read.
                Assert.Equal(nomStand, Ui.Field<RadPageViewPage>(fen, "pageStand" + stand).Text);
                // Single requires exactly one row whose Nom starts with nom.
                quantite = Ui.Field<RadGridView>(fen, "gvStand" + stand).Rows.Select(r => (StatLigne)r.DataBoundItem).Single(l => l.Nom.StartsWith(nom)).Quantite;
            });
            return quantite;
        }

        [Fact]
        public void StatsPOQuantitesVenduesLesJoursPO()
        {
            Donnees.StandsPO2024();
            // Quantities are taken before the sales because the stands may already hold sales from
            // other runs.
            int vin = QuantiteVendue(1, PO2024.NomStand1, "PO 2570"), produit = QuantiteVendue(3, PO2024.NomStand3, "PO 100292");
            Donnees.VenteDuJour(new DateTime(2023, 11, 12), (1, 2570, 5, 0), (2, 292, 2, 0));
            // A sale on another day; its 7 bottles are expected not to be counted, so the wine
            // rises by 5 only.
            Donnees.VenteDuJour(new DateTime(2023, 11, 14), (1, 2570, 7, 0));
            Assert.Equal(vin + 5, QuantiteVendue(1, PO2024.NomStand1, "PO 2570"));
            Assert.Equal(produit + 2, QuantiteVendue(3, PO2024.NomStand3, "PO 100292"));
        }

        [Fact]
        public void PrixNormauxEtPOEcritsDansTxtTest()
        {
            Donnees.StandsPO2024();
            Donnees.PrixPO(2576, 12, 10.8, 7m, 0.21);
            Donnees.PrixPO(100290, 10, 0, 0m, 0.21);
            string texte = null;
            Ui.Run(() =>
            {
                var fen = new FenPrincipale();
                fen.Show();
                Ui.Call(fen, "btnPO2022_Click");
                texte = Ui.Field<RadTextBox>(fen, "txtTest").Text;
            });
            string nl = Environment.NewLine;
            Assert.Contains(PO2024.NomStand2 + nl + nl, texte);
            Assert.Contains("VinID = 2576" + nl + "PO 2576", texte);
            // The expected figures stand in ratio 0.9: 10.8 to 9.72 and 12 to 10.8; every amount
            // uses the current culture's currency format.
            Assert.Contains("Prix barré:" + nl + 10.8.ToString("C") + nl + 12.0.ToString("C") + nl + "Prix PO: " + nl + 9.72.ToString("C") + nl + 10.8.ToString("C"), texte);
            // 12.1 is 10 × 1.21, and 10.89 is 12.1 × 0.9.
            Assert.Contains("ProduitID = 290" + nl + "PO 100290" + nl + "Prix barré = " + 12.1.ToString("C") + nl + "Prix PO = " + 10.89.ToString("C"), texte);
            Assert.Contains(PO2024.NomStand12, texte);
        }

        [Fact]
        public void TarifHorecaParStandPuisExportXLS()
        {
            // Every item priced: a missing price's message box, shown during Load, would hand the window over half filled.
            Donnees.PrixStandsPO2024();
            Donnees.PrixPO(2576, 12, 10.8, 7.5m, 0.21);
            Donnees.PrixPO(100290, 10, 0, 0m, 0.06);
            string fichier = Path.Combine(Path.GetTempPath(), Donnees.Unique("Horeca") + ".xls");
            FenPOTarifHoreca fen = null;
            Ui.Run(() =>
            {
                var principale = new FenPrincipale();
                principale.Show();
                Ui.When<FenPOTarifHoreca>(f =>
                {
                    fen = f;
                    var lignes = Ui.Field<RadGridView>(f, "gv").Rows.Select(r => r.DataBoundItem).ToList();
                    // One grid row is expected for each item of the twelve stand lists, summed.
                    Assert.Equal(PO2024.Stand1.Count + PO2024.Stand2.Count + PO2024.Stand3.Count + PO2024.Stand4.Count + PO2024.Stand5.Count + PO2024.Stand6.Count + PO2024.Stand7.Count
                        + PO2024.Stand8.Count + PO2024.Stand9.Count + PO2024.Stand10.Count + PO2024.Stand11.Count + PO2024.Stand12.Count, lignes.Count);
                    // The rows are the form's private DTOGrille: Stand, Nom, PU, TauxTva.
                    Func<object, string> ligne = l => string.Join(" | ", new[] { "Stand", "Nom", "PU", "TauxTva" }.Select(n => l.GetType().GetProperty(n).GetValue(l)));
                    string vin = lignes.Select(ligne).Single(l => l.Contains(" | PO 2576"));
                    Assert.StartsWith(PO2024.NomStand2 + " | PO 2576", vin);
                    // The wine's unit price 7.5 is expected as given and its rate 0.21 shown as
                    // 21.
                    Assert.EndsWith($" | {7.5m} | 21", vin);
                    // The product's rate 0.06 is expected as 6.
                    Assert.Contains(PO2024.NomStand3 + " | PO 100290 | 10 | 6", lignes.Select(ligne));
                    // Called before the export click, with the path read back once the window is
                    // closed.
                    VinsALivrerTests.EnregistrerSous(fichier);
                    Ui.Call(f, "btnExportXLS_Click");
                    Ui.Field<RadButton>(f, "btnFermer").PerformClick();
                });
                Ui.Call(principale, "btnPOHoreca_Click");
                // fen is kept from the handler so the test can check that btnFermer left the
                // window hidden.
                Assert.False(fen.Visible);
            });
            // The exported file must list the product and the last stand.
            string xls = File.ReadAllText(fichier);
            Assert.Contains("PO 100290", xls);
            Assert.Contains(PO2024.NomStand12, xls);
        }
    }
}
