/*
 * Builds a Telerik report that lists one row per VAT rate with its amount including VAT and prints
 * their total. The constructor first lays the report out in code through InitializeComponent, then
 * maps each detail item to a private row type. The "= Fields.…" expressions in the text boxes bind
 * to that row type's Pourcentage and MontantTVAC properties.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using CaldaRix.Vente;

namespace CaldaRix.Reports
{
    /// <summary>
    /// Counter sales without invoice: one line per VAT rate with its amount incl. VAT, then the total.
    /// </summary>
    public class RapportVenteComptoir : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.ReportFooterSection reportFooter;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox txtTitre;
        private Telerik.Reporting.TextBox txtEnteteTaux;
        private Telerik.Reporting.TextBox txtEnteteMontant;
        private Telerik.Reporting.TextBox txtTaux;
        private Telerik.Reporting.TextBox txtMontant;
        private Telerik.Reporting.TextBox txtTotalLibelle;
        private Telerik.Reporting.TextBox txtTotal;
        private Telerik.Reporting.TextBox txtPage;

        /// <summary>
        /// Each item of Detail is one row (one VAT bucket); the footer sums MontantTVAC over all of them.
        /// The rate is given in percent (0.21 becomes 21) so that no culture percent sign is needed.
        /// </summary>
        public RapportVenteComptoir(List<FenRapportVenteComptoir.StatVenteComptoirDetail> Detail)
        {
            InitializeComponent();
            // ToList copies the rows when the report is built, so later changes to Detail are not
            // seen; a null Detail makes Select throw. Example: Taux 0.21 with 150.00 gives
            // Pourcentage 21, printed "21 %".
            base.DataSource = Detail.Select(d => new LigneTaux { Pourcentage = d.Taux * 100, MontantTVAC = d.MontantTVAC }).ToList();
        }

        /// <summary>
        /// The property names must match the Fields names in InitializeComponent's expressions;
        /// renaming one breaks its binding.
        /// </summary>
        private class LigneTaux
        {
            public double Pourcentage { get; set; }
            public decimal MontantTVAC { get; set; }
        }

        private static Telerik.Reporting.TextBox Texte(string Valeur, double X, double Y, double Largeur, string Format = null, bool Gras = false)
        {
            var t = new Telerik.Reporting.TextBox { Value = Valeur, Format = Format, Location = new PointU(Unit.Cm(X), Unit.Cm(Y)), Size = new SizeU(Unit.Cm(Largeur), Unit.Cm(0.6)) };
            t.Style.Font.Bold = Gras;
            return t;
        }

        /// <summary>
        /// The 18 cm report width plus the two 15 mm side margins gives exactly the 21 cm width of
        /// an A4 page.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.txtTitre = Texte("Ventes comptoir sans facture", 0, 0, 18, null, true);
            this.txtTitre.Style.Font.Size = Unit.Point(16D);
            this.txtEnteteTaux = Texte("Taux TVA", 0, 1, 4, null, true);
            this.txtEnteteMontant = Texte("Montant TVAC", 4, 1, 4, null, true);
            this.txtTaux = Texte("= Fields.Pourcentage", 0, 0, 4, "{0:0.##} %");
            this.txtMontant = Texte("= Fields.MontantTVAC", 4, 0, 4, "{0:C2}");
            this.txtMontant.Style.TextAlign = HorizontalAlign.Right;
            this.txtTotalLibelle = Texte("Total TVAC", 0, 0.2, 4, null, true);
            this.txtTotal = Texte("= Sum(Fields.MontantTVAC)", 4, 0.2, 4, "{0:C2}", true);
            this.txtTotal.Style.TextAlign = HorizontalAlign.Right;
            this.txtTotal.Style.BorderStyle.Top = BorderType.Solid;
            this.txtPage = Texte("= PageNumber + \"/\" + PageCount", 16, 0, 2);
            this.txtPage.Style.TextAlign = HorizontalAlign.Right;

            this.pageHeader = new PageHeaderSection { Name = "pageHeader", Height = Unit.Cm(1.8) };
            this.pageHeader.Items.AddRange(new ReportItemBase[] { this.txtTitre, this.txtEnteteTaux, this.txtEnteteMontant });
            this.detail = new DetailSection { Name = "detail", Height = Unit.Cm(0.6) };
            this.detail.Items.AddRange(new ReportItemBase[] { this.txtTaux, this.txtMontant });
            this.reportFooter = new ReportFooterSection { Name = "reportFooter", Height = Unit.Cm(1) };
            this.reportFooter.Items.AddRange(new ReportItemBase[] { this.txtTotalLibelle, this.txtTotal });
            this.pageFooter = new PageFooterSection { Name = "pageFooter", Height = Unit.Cm(0.8) };
            this.pageFooter.Items.Add(this.txtPage);

            this.Items.AddRange(new ReportItemBase[] { this.pageHeader, this.detail, this.reportFooter, this.pageFooter });
            this.Name = "RapportVenteComptoir";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Width = Unit.Cm(18D);
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
