/*
 * Drives the wine purchase forms by their named controls and handlers, then checks what they show
 * and what they save. ChoisirVin picks a wine by its unique name in the quick search, and Ligne
 * reuses it to fill one purchase line and click add. AchatsDepuisLaDate covers the search form's
 * date filter. The other two tests cover the entry form's running total, its save into one
 * VinAchat row per line, and the refusal of each bad field.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LogidsTools;
using CaldaRix.FluentModel;
using CaldaRix.VinAchat;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Searching and entering wine purchases.</summary>
    public class AchatTests
    {
        /// <summary>Types the wine's name in the quick search of the form's ucSelectionVin, which selects the only match.</summary>
        internal static void ChoisirVin(Control fen, FluentModel.Vin vin)
        {
            var uc = Ui.Field<ucSelectionVin>(fen, "ucSelectionVin1");
            Ui.Field<RadTextBox>(uc, "txtFiltreVinRechercheRapide").Text = vin.Nom;
            // The key code is arbitrary because the handler is called directly after the name is
            // typed; the wait below ends only when the selection holds this wine's id, so the name
            // must match this wine alone.
            Ui.Call(uc, "txtFiltreVinRechercheRapide_KeyUp", null, new KeyEventArgs(Keys.A));
            Ui.WaitFor(() => uc.Selection == vin.IdVin);
        }

        [Fact]
        public void AchatsDepuisLaDate()
        {
            var vin = Donnees.Vin();
            var jour = new DateTime(2025, 3, 1);
            // Two purchases of the same wine, 12 bottles on the filter day and 6 the day before,
            // so only the first one is on or after dateMin.
            foreach (var (date, quantite) in new[] { (jour, 12), (jour.AddDays(-1), 6) })
                Donnees.Save(new FluentModel.VinAchat { IdVin = vin.IdVin, Date = date, PrixAchat = 4.5m, Quantite = quantite, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
            Ui.Run(() =>
            {
                var fen = new FenVinAchatRecherche();
                fen.Show();
                Ui.Field<ucDateSelection>(fen, "dateMin").SelectedDate = jour;
                Ui.Call(fen, "btnRechercher_Click");
                var lignes = Ui.Field<RadGridView>(fen, "gvAchats").Rows.Select(r => r.DataBoundItem).ToList();
                // Single fails if the earlier purchase also comes back, so this line checks the
                // date bound as well as the row's content.
                var achat = lignes.Where(l => (int)l.GetType().GetProperty("IdVin").GetValue(l) == vin.IdVin).Single();
                Assert.Equal(12, achat.GetType().GetProperty("Quantite").GetValue(achat));
                Assert.StartsWith(vin.Nom, (string)achat.GetType().GetProperty("NomVin").GetValue(achat));
                Assert.DoesNotContain(lignes, l => (DateTime)l.GetType().GetProperty("DateAchat").GetValue(l) < jour);
            });
        }

        private static void Ligne(FenVinAchat fen, DateTime? date, FluentModel.Vin vin, string quantite, string prix)
        {
            // A null date or vin leaves that field empty, which lets ChaqueChampVerifie test each
            // check on its own.
            Ui.Field<ucDateSelection>(fen, "dateMin").NullableSelectedDate = date;
            if (vin != null) ChoisirVin(fen, vin);
            Ui.Field<RadMaskedEditBox>(fen, "txtVinQuantite").Text = quantite;
            Ui.Field<RadMaskedEditBox>(fen, "txtPrixUnitaire").Text = prix;
            Ui.Call(fen, "btnAjouter_Click");
        }

        [Fact]
        public void LignesAvecTotalPuisUnVinAchatParLigne()
        {
            var vin1 = Donnees.Vin();
            var vin2 = Donnees.Vin();
            Donnees.EnVente(vin1.IdVin);
            Donnees.EnVente(vin2.IdVin);
            var jour = new DateTime(2025, 4, 2);
            Ui.Run(() =>
            {
                var fen = new FenVinAchat();
                fen.Show();
                Ligne(fen, jour, vin1, "12", "4,5");
                // 12 × 4.5 = 54, shown with two decimals and the currency; the expected text is
                // formatted with the current culture.
                Assert.Equal($"{54.0m:0.00} EUR", Ui.Field<RadLabel>(fen, "lblTotal").Text);
                Ligne(fen, jour, vin2, "6", "10,1234");
                Assert.Equal(2, Ui.Field<RadGridView>(fen, "gvAchats").Rows.Count);
                // 54 + 6 × 10.1234 = 54 + 60.7404 = 114.7404, shown rounded to 114.74.
                Assert.Equal($"{114.74m:0.00} EUR", Ui.Field<RadLabel>(fen, "lblTotal").Text);
                Ui.Call(fen, "btnEnregistrer_Click");
                Assert.Equal(DialogResult.OK, fen.DialogResult);
                Assert.Empty(Ui.Messages);
            });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                // Sorting by quantity after loading puts vin2's line (6) before vin1's (12), the
                // order of the expected tuples.
                var achats = ctx.GetAll<FluentModel.VinAchat>().Where(a => a.IdVin == vin1.IdVin || a.IdVin == vin2.IdVin).ToList().OrderBy(a => a.Quantite).ToList();
                // The unit price keeps its four decimals, so 10.1234 must come back unrounded.
                Assert.Equal(new[] { (vin2.IdVin, 6, 10.1234m), (vin1.IdVin, 12, 4.5m) }, achats.Select(a => (a.IdVin, a.Quantite, a.PrixAchat)));
                Assert.All(achats, a => Assert.Equal(jour, a.Date));
            }
        }

        [Theory]
        [InlineData("date", "Veuillez sélectionner une date.")]
        [InlineData("vin", "Veuillez sélectionner un vin.")]
        [InlineData("quantite", "La quantité est incorrecte.")]
        [InlineData("prix", "Le prix d'achat unitaire HTVA est incorrect.")]
        public void ChaqueChampVerifie(string faux, string message)
        {
            var vin = Donnees.Vin();
            Donnees.EnVente(vin.IdVin);
            Ui.Run(() =>
            {
                var fen = new FenVinAchat();
                fen.Show();
                // Only the field named by faux gets a bad value (no date, no wine, quantity 0 or
                // price -2), and the others stay valid.
                Ligne(fen, faux == "date" ? (DateTime?)null : DateTime.Today, faux == "vin" ? null : vin, faux == "quantite" ? "0" : "3", faux == "prix" ? "-2" : "5");
                // Exactly one message is expected, the one for that field, and no line may be
                // added to the grid.
                Assert.Equal(new[] { message }, Ui.Messages);
                Assert.Equal(0, Ui.Field<RadGridView>(fen, "gvAchats").Rows.Count);
            });
        }
    }
}
