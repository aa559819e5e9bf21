/*
 * Builds a Telerik report of sale lines that still have a quantity to deliver within a date range.
 * The constructor lays the report out, puts the range into the title, then queries LigneVente
 * through OutilDB inside a short-lived context. It copies each needed value into a flat LigneRecap
 * row and hands that list to the report as its data source. A grouping on IdVente prints each
 * sale's number, date and client once, above that sale's lines.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Telerik.Reporting;
using Telerik.Reporting.Drawing;
using LogidsTools.BaseDeDonnees;
using CaldaRix.FluentModel;

namespace CaldaRix.Reports
{
    /// <summary>
    /// Sales of the period that still have quantities to deliver: one block per sale (number, date,
    /// client) followed by its lines with the quantity still to deliver.
    /// </summary>
    public class RecapCommandesNonSoldees : Telerik.Reporting.Report
    {
        private Telerik.Reporting.PageHeaderSection pageHeader;
        private Telerik.Reporting.GroupHeaderSection venteGroupHeader;
        private Telerik.Reporting.DetailSection detail;
        private Telerik.Reporting.PageFooterSection pageFooter;
        private Telerik.Reporting.TextBox txtTitre;
        private Telerik.Reporting.TextBox txtVente;
        private Telerik.Reporting.TextBox txtDate;
        private Telerik.Reporting.TextBox txtClient;
        private Telerik.Reporting.TextBox txtProduit;
        private Telerik.Reporting.TextBox txtQte;
        private Telerik.Reporting.TextBox txtPage;

        /// <summary>
        /// Same selection as FenVinsALivrer: lines with QteALivrer &gt; 0 whose sale date (calendar day)
        /// is within Debut..Fin, wines and products alike. Texts are read while the context is open.
        /// </summary>
        public RecapCommandesNonSoldees(DateTime Debut, DateTime Fin)
        {
            InitializeComponent();
            // Both bounds are cut to midnight and compared with the sale's calendar day, so Fin is
            // inclusive. With Debut on day 1 at 14:00 and Fin on day 31 at 09:00, a sale on day 31
            // at 18:00 still counts. When Debut is after Fin, no line matches.
            DateTime lDebut = Debut.Date, lFin = Fin.Date;
            this.txtTitre.Value = string.Format("Commandes non soldées du {0:dd/MM/yyyy} au {1:dd/MM/yyyy}", lDebut, lFin);
            var Data = new List<LigneRecap>();
            using (CaldaRixEntitiesModel db = ModelTools.GetEntitiesModel())
            {
                // HasValue is tested before Value, so a line with no quantity is left out rather
                // than failing.
                IQueryable<LigneVente> lQuery = OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(db)
                    .Where(x => x.QteALivrer.HasValue && x.QteALivrer.Value > 0 && x.Vente.Date.Date >= lDebut && x.Vente.Date.Date <= lFin);
                // Sorting runs in memory on the fetched list. IdVente as a tie-break keeps the
                // lines of two sales with the same date and time apart, and IdLigneVente keeps
                // each sale's lines in order.
                foreach (LigneVente lLigne in OutilDB<CaldaRixEntitiesModel>.ExecQueryList<LigneVente>(lQuery)
                    .OrderBy(x => x.Vente.Date).ThenBy(x => x.IdVente).ThenBy(x => x.IdLigneVente))
                {
                    // Vente and Client are read through navigation properties, so this must happen
                    // while db is still open.
                    FluentModel.Vente lVente = lLigne.Vente;
                    // A sale without a client gets an empty client name instead of a null
                    // reference.
                    Data.Add(new LigneRecap
                    {
                        IdVente = lVente.IdVente,
                        Date = lVente.Date,
                        Client = lVente.Client == null ? "" : lVente.Client.NomComplet,
                        NomProduit = lLigne.NomProduit,
                        QteALivrer = lLigne.QteALivrer.Value,
                    });
                }
            }
            // This is set after the context is closed. That works because the rows hold only
            // copied values, not entities.
            base.DataSource = Data;
        }

        private static Telerik.Reporting.TextBox Texte(string Valeur, double X, double Y, double Largeur, string Format = null, bool Gras = false)
        {
            var t = new Telerik.Reporting.TextBox { Value = Valeur, Format = Format, Location = new PointU(Unit.Cm(X), Unit.Cm(Y)), Size = new SizeU(Unit.Cm(Largeur), Unit.Cm(0.6)) };
            t.Style.Font.Bold = Gras;
            return t;
        }

        /// <summary>
        /// The group header section goes both into Items and into venteGroup; the IdVente grouping
        /// decides where it repeats.
        /// </summary>
        private void InitializeComponent()
        {
            Group venteGroup = new Group();
            ((ISupportInitialize)(this)).BeginInit();
            this.txtTitre = Texte("Commandes non soldées", 0, 0, 18, null, true);
            this.txtTitre.Style.Font.Size = Unit.Point(16D);
            this.txtVente = Texte("= \"Vente n° \" + Fields.IdVente", 0, 0.3, 4, null, true);
            this.txtDate = Texte("= Fields.Date", 4, 0.3, 3, "{0:dd/MM/yyyy}", true);
            this.txtClient = Texte("= Fields.Client", 7, 0.3, 11, null, true);
            this.txtProduit = Texte("= Fields.NomProduit", 1, 0, 14);
            this.txtQte = Texte("= Fields.QteALivrer", 15, 0, 3, "{0} à livrer");
            this.txtQte.Style.TextAlign = HorizontalAlign.Right;
            this.txtPage = Texte("= PageNumber + \"/\" + PageCount", 16, 0, 2);
            this.txtPage.Style.TextAlign = HorizontalAlign.Right;

            this.pageHeader = new PageHeaderSection { Name = "pageHeader", Height = Unit.Cm(1.2) };
            this.pageHeader.Items.Add(this.txtTitre);
            this.venteGroupHeader = new GroupHeaderSection { Name = "venteGroupHeader", Height = Unit.Cm(0.9) };
            this.venteGroupHeader.Items.AddRange(new ReportItemBase[] { this.txtVente, this.txtDate, this.txtClient });
            this.detail = new DetailSection { Name = "detail", Height = Unit.Cm(0.6) };
            this.detail.Items.AddRange(new ReportItemBase[] { this.txtProduit, this.txtQte });
            this.pageFooter = new PageFooterSection { Name = "pageFooter", Height = Unit.Cm(0.8) };
            this.pageFooter.Items.Add(this.txtPage);

            venteGroup.Name = "venteGroup";
            venteGroup.GroupHeader = this.venteGroupHeader;
            venteGroup.Groupings.Add(new Grouping("= Fields.IdVente"));
            this.Groups.Add(venteGroup);
            this.Items.AddRange(new ReportItemBase[] { this.pageHeader, this.venteGroupHeader, this.detail, this.pageFooter });
            this.Name = "RecapCommandesNonSoldees";
            this.PageSettings.Landscape = false;
            this.PageSettings.Margins = new MarginsU(Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D), Unit.Mm(15D));
            this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.Width = Unit.Cm(18D);
            ((ISupportInitialize)(this)).EndInit();
        }

        /// <summary>One printed line; the sale fields repeat on each line and feed the group header.</summary>
        private class LigneRecap
        {
            public int IdVente { get; set; }
            public DateTime Date { get; set; }
            public string Client { get; set; }
            public string NomProduit { get; set; }
            /// <summary>
            /// Unwrapped from the nullable column; the query only lets through values above zero.
            /// </summary>
            public int QteALivrer { get; set; }
        }
    }
}
