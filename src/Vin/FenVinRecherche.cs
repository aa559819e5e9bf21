/*
 * Shows details for the wine picked in the selection control: it clears the detail fields, then
 * loads the wine's full name and id and today's sale prices from the database. Prices come from
 * the sale-price row whose period contains today, and a VAT-rate row for today must also exist
 * before any price is shown. The duplicate button opens a duplication dialog for the selected wine
 * and reloads the selector when that dialog returns OK.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using CaldaRix.FluentModel;
using LogidsTools.Erreur;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix.Vin
{
    public partial class FenVinRecherche : FenModele
    {
        private void ucSelectionVin1_SelectedWineChanged(object sender, EventArgs e)
        {
            ApplicationMessages lAppMessages = new ApplicationMessages();

            // A null or non-positive selection only records an error; DetailEffacer is not
            // reached, so the fields keep whatever the previous wine showed.
            if (!ucSelectionVin1.Selection.HasValue || ucSelectionVin1.Selection.Value <= 0)
            {
                lAppMessages.AddError("Veuillez sélectionner un vin.");
            }

            if (!lAppMessages.HasError)
            {
                // Clearing first means each early return below leaves blanks or "---" instead of
                // the previous wine's values; when only pricing is missing, the name and id are
                // still shown.
                DetailEffacer();

                using (var db = ModelTools.GetEntitiesModel())
                {
                    var query = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(db).Where(x => x.IdVin.Equals(ucSelectionVin1.Selection.Value));
                    var vin = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(query);

                    if (vin == null)
                    {
                        GestionErreur.Erreur("Erreur lors du chargement des données du vin.");
                        return;
                    }

                    txtVin.Text = vin.NomComplet;
                    txtVinID.Text = vin.IdVin.ToString();

                    // Periods are half-open: the start date counts, the end date does not, so a
                    // row ending today no longer applies today.
                    var queryPrixVente = OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(db).Where(pv => pv.IdVin.Equals(vin.IdVin) && pv.PeriodeDebut <= DateTime.Now.Date && pv.PeriodeFin > DateTime.Now.Date);
                    VinPrixVente lVinPrixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(queryPrixVente);
                    if (lVinPrixVente == null)
                    {
                        GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun prix de vente)");
                        return;
                    }
                    var queryTva = OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(db).Where(tv => tv.IdVin.Equals(vin.IdVin) && tv.DebutPeriode <= DateTime.Now.Date && tv.FinPeriode > DateTime.Now.Date);
                    VinTauxTva lVinTauxTva = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(queryTva);
                    if (lVinTauxTva == null)
                    {
                        GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun taux de tva)");
                        return;
                    }

                    // The "C" format uses the current culture's currency symbol and decimals.
                    lblPrixParticulier6.Text = lVinPrixVente.PrixVenteParticulierTVACCaisse.ToString("C");
                    lblPrixParticulierUnite.Text = lVinPrixVente.PrixVenteParticulierTVAC.ToString("C");
                    lblPrixHoreca.Text = lVinPrixVente.PrixVenteHorecaHTVA.ToString("C");
                }
            }
        }
        private void DetailEffacer()
        {
            txtVin.Text = string.Empty;
            txtVinID.Text = string.Empty;
            lblPrixParticulierUnite.Text = "---";
            lblPrixParticulier6.Text = "---";
            lblPrixHoreca.Text = "---";
        }
        /// <summary>
        /// This button is also the form's CancelButton, so Escape reaches this handler too.
        /// </summary>
        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnVinDupliquer_Click(object sender, EventArgs e)
        {
            // Uses the same selection test as the change handler; with no valid wine, clicking
            // does nothing.
            if (ucSelectionVin1.Selection.HasValue && ucSelectionVin1.Selection.Value > 0)
            {
                FenVinDupliquer fenVinDupliquer = new FenVinDupliquer(ucSelectionVin1.Selection.Value);

                if (fenVinDupliquer.ShowDialog() == DialogResult.OK)
                {
                    ucSelectionVin1.Recharger();
                }
            }
        }
    }
}
