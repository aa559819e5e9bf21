/*
 * Checks the list of products still to deliver between two dates, including stand names and the
 * Excel export, and the message shown for missing or inverted dates. Sales are seeded before the
 * form opens. Ouvrir sets both dates and runs the search. EnregistrerSous is set up before the
 * export click so the save dialog that the click opens receives a file name.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LogidsTools;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Products still to deliver between two dates, and their export to Excel.</summary>
    public class VinsALivrerTests
    {
        /// <summary>
        /// The next "save as" dialog (Mono's file dialog form) gets the file name and is accepted.
        /// </summary>
        internal static void EnregistrerSous(string fichier)
        {
            // The dialog form type is looked up by name in the Windows Forms assembly. Its owner
            // field yields the FileDialog, whose file name box and save button are then driven
            // directly.
            Ui.When(typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm"), f =>
            {
                var dialogue = Ui.Field<FileDialog>(f, "owner");
                Ui.Field<ComboBox>(dialogue, "fileNameComboBox").Text = fichier;
                Ui.Field<Button>(dialogue, "openSaveButton").PerformClick();
            });
        }

        private static FenVinsALivrer Ouvrir(DateTime? debut, DateTime? fin)
        {
            var fen = new FenVinsALivrer();
            fen.Show();
            // A null date leaves the selector empty, which the dates theory relies on to get the
            // missing-date messages.
            Ui.Field<ucDateSelection>(fen, "dateDebut").NullableSelectedDate = debut;
            Ui.Field<ucDateSelection>(fen, "dateFin").NullableSelectedDate = fin;
            Ui.Call(fen, "btnRechercher_Click");
            return fen;
        }

        [Fact]
        public void QuantitesALivrerAvecStandPuisExportExcel()
        {
            Donnees.StandsPO2024();
            // This picks a random day among the 4000 starting from the base day. The search covers
            // that day and the next, so the sale on the third day must be left out of the
            // quantity.
            var jour = new DateTime(2000, 1, 1).AddDays(new Random().Next(4000));
            var vin = Donnees.Vin();
            Donnees.VenteDuJour(jour, (1, vin.IdVin, 3, 2), (2, 287, 1, 1), (1, 2637, 1, 1));
            Donnees.VenteDuJour(jour.AddDays(1), (1, vin.IdVin, 6, 4), (1, vin.IdVin, 1, 0));
            Donnees.VenteDuJour(jour.AddDays(2), (1, vin.IdVin, 5, 5));
            string fichier = Path.Combine(Path.GetTempPath(), Donnees.Unique("ALivrer") + ".xls");
            Ui.Run(() =>
            {
                var fen = Ouvrir(jour, jour.AddDays(1));
                var lignes = Ui.Field<RadGridView>(fen, "gvALivrer").Rows.Select(r => (FenVinsALivrer.ProduitALivrer)r.DataBoundItem).ToList();
                var ligneVin = lignes.Single(l => l.TypeProduit == "Vin" && l.ID == vin.IdVin);
                Assert.Equal(6, ligneVin.Quantite);
                Assert.Null(ligneVin.Stand);
                Assert.Equal(PO2024.NomStand8, lignes.Single(l => l.TypeProduit == "Produit" && l.ID == 287).Stand);
                Assert.Equal(PO2024.NomStand12, lignes.Single(l => l.TypeProduit == "Vin" && l.ID == 2637).Stand);
                EnregistrerSous(fichier);
                Ui.Call(fen, "btnExportExcel_Click");
            });
            string xls = File.ReadAllText(fichier);
            // This pattern needs the wine's name followed, later on the same line, by a numeric
            // cell holding 6.
            Assert.Matches(vin.Nom + ".*\"Number\">6</Data>", xls);
            Assert.Contains(PO2024.NomStand8, xls);
        }

        private static DateTime? Jour(int? decalage) => decalage.HasValue ? DateTime.Today.AddDays(decalage.Value) : (DateTime?)null;

        [Theory]
        [InlineData(null, 0, "Veuillez sélectionner une date de début.")]
        [InlineData(0, null, "Veuillez sélectionner une date de fin.")]
        [InlineData(1, 0, "La date de début doit être inférieure ou égale à la date de fin.")]
        public void ControleDesDates(int? debut, int? fin, string message)
        {
            Ui.Run(() => Ouvrir(Jour(debut), Jour(fin)));
            // Exactly one message must have been shown. For example, a start of today+1 with an
            // end of today gives only the ordering message.
            Assert.Equal(new[] { message }, Ui.Messages);
        }
    }
}
