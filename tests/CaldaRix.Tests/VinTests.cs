/*
 * Checks a wine's prices in the wine search form, then duplicates the wine with a new vintage. The
 * form runs inside Ui.Run. Once that returns, the database is read to confirm the copy kept the
 * original's origin, capacity and appellation.
 */
using System.Linq;
using CaldaRix.Vin;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>A wine's prices in the wine search, and its copy with a new vintage.</summary>
    public class VinTests
    {
        [Fact]
        public void PrixDuVinPuisDuplicationAvecNouveauMillesime()
        {
            var vin = Donnees.Vin(prixBouteille: 12.5, prixCaisse: 11.25);
            Donnees.EnVente(vin.IdVin);
            Ui.Run(() =>
            {
                var fen = new FenVinRecherche();
                fen.Show();
                AchatTests.ChoisirVin(fen, vin);
                Assert.Equal(vin.IdVin.ToString(), Ui.Field<RadTextBox>(fen, "txtVinID").Text);
                Assert.Equal(12.5.ToString("C"), Ui.Field<RadLabel>(fen, "lblPrixParticulierUnite").Text);
                Assert.Equal(11.25.ToString("C"), Ui.Field<RadLabel>(fen, "lblPrixParticulier6").Text);
                Assert.Equal(7m.ToString("C"), Ui.Field<RadLabel>(fen, "lblPrixHoreca").Text);
                // This is registered ahead of the click below so it is in place when the
                // duplication form opens during that call. It checks the proposed vintage,
                // replaces it with 2023 and confirms.
                Ui.When<FenVinDupliquer>(f =>
                {
                    Assert.Equal("2021", Ui.Field<RadMaskedEditBox>(f, "txtMillesime").Text);
                    Ui.Field<RadMaskedEditBox>(f, "txtMillesime").Text = "2023";
                    Ui.Call(f, "btnDupliquer_Click");
                });
                Ui.Call(fen, "btnVinDupliquer_Click");
                var liste = Ui.Field<RadDropDownList>(Ui.Field<ucSelectionVin>(fen, "ucSelectionVin1"), "cmbFiltreVinSelectionVin");
                // The new vintage must already appear in the selection control's wine list,
                // matched on both name and vintage.
                Assert.Contains(liste.Items.Select(i => (FluentModel.Vin)i.DataBoundItem), v => v.Nom == vin.Nom && v.Millesime == 2023);
            });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                // Single fails if there is no copy, or more than one, with this name and vintage.
                var copie = ctx.GetAll<FluentModel.Vin>().Single(v => v.Nom == vin.Nom && v.Millesime == 2023);
                Assert.Equal((vin.IdOrigine, vin.IdContenance, vin.Appellation), (copie.IdOrigine, copie.IdContenance, copie.Appellation));
            }
        }
    }
}
