/*
 * Totals the amounts including VAT of the sale lines in a chosen date range whose sale has no
 * invoice, in four fixed VAT-rate buckets, and shows the result in a Telerik report viewer.
 * Clicking the generate button first runs Validation on the two date pickers, then opens a
 * database model and walks each matching line. For each line it finds the wine or other product,
 * the price valid on the sale date and the VAT rate valid on the sale date, and adds the rounded
 * amount to the matching bucket. A failed lookup records an error and skips only that line, but
 * any error stops the report from being shown.
 */
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using LogidsTools.Erreur;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.FluentModel;
using CaldaRix.Reports;

namespace CaldaRix.Vente
{
    public partial class FenRapportVenteComptoir : FenModele
    {
        /// <summary>
        /// Pairs a month number with a list of per-rate details.
        /// </summary>
        public class StatVenteComptoir
        {
            public int Mois { get; set; }
            public List<StatVenteComptoirDetail> Detail { get; set; }
        }

        /// <summary>
        /// One bucket of the report: Taux is the VAT rate as a fraction (0.21 for 21 %) and
        /// MontantTVAC is the running total including VAT for that rate.
        /// </summary>
        public class StatVenteComptoirDetail
        {
            public double Taux { get; set; }
            public decimal MontantTVAC { get; set; }
        }

        public FenRapportVenteComptoir()
        {
            InitializeComponent();
            
        }

        private void btnGenerer_Click(object sender, EventArgs e)
        {
            // Missing or inverted dates stop the handler before any database work is done.
            ApplicationMessages lMessages = this.Validation();
            if (lMessages.HasError)
            {
                ApplicationMessageBox.Show(lMessages, null);
                return;
            }

            using(CaldaRixEntitiesModel db = ModelTools.GetEntitiesModel())
            {
                // Only these four rates exist as buckets. A line whose VAT rate is not exactly one
                // of them gets an error instead of a total.
                List<StatVenteComptoirDetail> lListeDetail = new List<StatVenteComptoirDetail>();
                lListeDetail.Add(new StatVenteComptoirDetail { Taux = 0, MontantTVAC = 0M });
                lListeDetail.Add(new StatVenteComptoirDetail { Taux = 0.06, MontantTVAC = 0M });
                lListeDetail.Add(new StatVenteComptoirDetail { Taux = 0.12, MontantTVAC = 0M });
                lListeDetail.Add(new StatVenteComptoirDetail { Taux = 0.21, MontantTVAC = 0M });

                DateTime lDebutPeriode = dateDebut.SelectedDate.Date;
                // Adding one day makes the end bound exclusive so the whole last day counts
                // whatever the sale time. For example, an end date of 30 June keeps sales before 1
                // July 00:00.
                DateTime lFinPeriodeExclue = dateFin.SelectedDate.Date.AddDays(1);
                // Keeps only sales with no linked invoice, in date order.
                IQueryable<LigneVente> lQuery = OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(db).Where(x => x.Vente.Date >= lDebutPeriode && x.Vente.Date < lFinPeriodeExclue && x.Vente.Factures.Count == 0).OrderBy(x => x.Vente.Date);

                foreach (LigneVente lLigne in OutilDB<CaldaRixEntitiesModel>.ExecQueryList<LigneVente>(lQuery))
                {
                    // Wine lines take their price and rate from the wine tables. Every other
                    // product type goes to the product branch below.
                    if (lLigne.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
                    {
                        // SingleOrDefault gives null when no wine matches, which is reported
                        // below, and throws if more than one wine has this id.
                        FluentModel.Vin lVin = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(db).Where(x => x.IdVin.Equals(lLigne.ProduitID)).SingleOrDefault<FluentModel.Vin>();
                        if (lVin == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}: le vin {2} est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }

                        // Price periods are half-open: the start date is included and the end date
                        // is excluded. So a price ending on a date no longer applies on that date.
                        VinPrixVente lPrixVin = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinPrixVente>(OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(db).Where(pv => pv.IdVin.Equals(lLigne.ProduitID) && pv.PeriodeDebut <= lLigne.Vente.Date.Date && pv.PeriodeFin > lLigne.Vente.Date.Date));
                        if (lPrixVin == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}, vin {2}: le prix est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }

                        IQueryable<VinTauxTva> lVinTauxQuery = OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(db).Where(tv => tv.IdVin.Equals(lLigne.ProduitID) && tv.DebutPeriode <= lLigne.Vente.Date.Date
                            && tv.FinPeriode > lLigne.Vente.Date.Date);
                        VinTauxTva lTaux = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinTauxTva>(lVinTauxQuery);
                        if (lTaux == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}, vin {2}: le taux de TVA est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }

                        // Matches the bucket by exact double equality, so the stored rate must
                        // equal 0, 0.06, 0.12 or 0.21 exactly.
                        StatVenteComptoirDetail lDetail = lListeDetail.Where(x => x.Taux.Equals(lTaux.TauxTVA.Valeur_taux_tva)).SingleOrDefault<StatVenteComptoirDetail>();
                        if (lDetail == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}, vin {2}: le taux de TVA n'est pas prévu dans les statistiques."
                                , lLigne.IdVente, lLigne.IdLigneVente, lLigne.ProduitID), "");
                            continue;
                        }

                        // Tariff type 1 uses prices that already include VAT. Any other value uses
                        // the horeca price without VAT and adds the rate.
                        if (lLigne.Vente.TypeTarification == 1)
                        {
                            int lNbCaisse = 0;
                            int lNbUnite = 0;

                            // A quantity of zero or less leaves both counts at zero, so the line
                            // adds nothing.
                            if (lLigne.QuantiteFacturee > 0)
                            {
                                // Full groups of six use the case price per bottle, and the
                                // remainder uses the single-bottle price. For example, 14 bottles
                                // give 2 cases (12 bottles at the case price) plus 2 units at the
                                // unit price.
                                lNbCaisse = lLigne.QuantiteFacturee / 6;
                                lNbUnite = lLigne.QuantiteFacturee % 6;
                            }

                            double lMontantTVAC = ((lNbUnite * lPrixVin.PrixVenteParticulierTVAC) + (lNbCaisse * 6 * lPrixVin.PrixVenteParticulierTVACCaisse));
                            // Reduction is a percentage of the sale. For example, 10 turns 100.00
                            // into 90.00.
                            if (lLigne.Vente.Reduction != null && lLigne.Vente.Reduction.Value > 0)
                                lMontantTVAC = lMontantTVAC - (lMontantTVAC * (lLigne.Vente.Reduction.Value / 100));

                            // Each line is rounded to two decimals before it is added, so a bucket
                            // is the sum of rounded lines.
                            lDetail.MontantTVAC += Convert.ToDecimal(Math.Round(lMontantTVAC, 2));
                        }
                        else // prix horéca
                        {
                            // For example, 12 bottles at 5.00 without VAT at rate 0.21 give 60 ×
                            // 1.21 = 72.60 before any reduction.
                            double lHTVA = (lLigne.QuantiteFacturee * Convert.ToDouble(lPrixVin.PrixVenteHorecaHTVA));
                            double lMontantTVAC = (1 + lTaux.TauxTVA.Valeur_taux_tva) * lHTVA;
                            if (lLigne.Vente.Reduction != null && lLigne.Vente.Reduction.Value > 0)
                            {
                                double lPercentage = lLigne.Vente.Reduction.Value / 100;
                                double lMontantReduction = lMontantTVAC * lPercentage;
                                lMontantTVAC = lMontantTVAC - lMontantReduction;
                            }
                            lDetail.MontantTVAC += Convert.ToDecimal(Math.Round(lMontantTVAC, 2));
                        }
                    }
                    else
                    {
                        // caisse ou accessoire
                        Produit lProduit = OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(db).Where(x => x.IdProduit.Equals(lLigne.ProduitID)).SingleOrDefault<Produit>();
                        if (lProduit == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}: le produit {2} est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }
                        // Uses the same half-open period as the wine prices. More than one valid
                        // price throws.
                        ProduitPrixVente lPrixProduit = lProduit.ProduitPrixVentes.Where(x => x.PeriodeDebut <= lLigne.Vente.Date.Date && x.PeriodeFin > lLigne.Vente.Date.Date).SingleOrDefault<ProduitPrixVente>();
                        if (lPrixProduit == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}: le prix de vente du produit {2} est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }

                        IQueryable<ProduitTauxTva> lProduitTauxQuery = OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(db).Where(tv => tv.IdProduit.Equals(lLigne.ProduitID) && tv.DebutPeriode <= lLigne.Vente.Date.Date
                            && tv.FinPeriode > lLigne.Vente.Date.Date);
                        ProduitTauxTva lTaux = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitTauxTva>(lProduitTauxQuery);
                        if (lTaux == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}, produit {2}: le taux de TVA est introuvable.", lLigne.IdVente, lLigne.IdLigneVente
                                , lLigne.ProduitID), "");
                            continue;
                        }

                        // From the next line on, lMontantHTVA holds the amount including VAT
                        // (quantity × price × (1 + rate)). lMontantTVAC holds only the multiplier.
                        double lMontantHTVA = Convert.ToDouble(lLigne.QuantiteFacturee) * lPrixProduit.PrixVenteHTVA;
                        double lMontantTVAC = 1 + lTaux.TauxTVA.Valeur_taux_tva;
                        lMontantHTVA = lMontantHTVA * lMontantTVAC;
                        if (lLigne.Vente.Reduction != null && lLigne.Vente.Reduction.Value > 0)
                        {
                            lMontantHTVA = lMontantHTVA - (lMontantHTVA * (lLigne.Vente.Reduction.Value / 100));
                        }

                        // Unlike the wine branch, the bucket is looked up after the amount is
                        // computed. The result is the same, because a miss skips the line either
                        // way.
                        StatVenteComptoirDetail lDetail = lListeDetail.Where(x => x.Taux.Equals(lTaux.TauxTVA.Valeur_taux_tva)).SingleOrDefault<StatVenteComptoirDetail>();
                        if (lDetail == null)
                        {
                            lMessages.AddError(string.Format("Vente {0}, ligne {1}, produit {2}: le taux de TVA n'est pas prévu dans les statistiques."
                                , lLigne.IdVente, lLigne.IdLigneVente, lLigne.ProduitID), "");
                            continue;
                        }

                        lDetail.MontantTVAC += Convert.ToDecimal(Math.Round(lMontantHTVA, 2));
                    }
                }

                // All collected messages are shown together, one per skipped line.
                if (lMessages.Count > 0)
                    ApplicationMessageBox.Show(lMessages, null);

                // A single failed line blocks the whole report. The totals already computed are
                // then discarded.
                if (!lMessages.HasError)
                {

                    // The report receives the four buckets, including those still at zero.
                    Telerik.Reporting.InstanceReportSource lRSource = new Telerik.Reporting.InstanceReportSource();
                    lRSource.ReportDocument = new RapportVenteComptoir(lListeDetail);

                    this.reportViewer1.ViewMode = Telerik.ReportViewer.WinForms.ViewMode.PrintLayout;
                    this.reportViewer1.ReportSource = lRSource;
                    this.reportViewer1.RefreshReport();

                    this.reportViewer1.Refresh();
                }
            }
        }

        /// <summary>
        /// Collects every date problem at once rather than stopping at the first. The period check
        /// runs only when both dates are filled in.
        /// </summary>
        private ApplicationMessages Validation()
        {
            ApplicationMessages result = new ApplicationMessages();

            if (!this.dateDebut.NullableSelectedDate.HasValue)
                result.AddError("Veuillez compléter la date de début.", "");

            if (!this.dateFin.NullableSelectedDate.HasValue)
                result.AddError("Veuillez compléter la date de fin.", "");

            if (this.dateDebut.NullableSelectedDate.HasValue)
            {
                if (this.dateFin.NullableSelectedDate.HasValue)
                {   
                    // The start and end dates are compared with the shared date helper, whose
                    // third argument is passed as true.
                    if (!OutilDates.VerificationPeriode(this.dateDebut.SelectedDate, this.dateFin.SelectedDate, true))
                        result.AddError("La date de début doit être antérieure à la date de fin.", "");

                }
            }

            return result;
        }

        /// <summary>
        /// The designer also sets this button as the form's CancelButton, so Escape triggers the
        /// same close.
        /// </summary>
        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
