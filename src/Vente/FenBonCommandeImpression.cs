using System;
using System.Drawing.Printing;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.WinControls.Primitives;
using CaldaRix.FluentModel;

namespace CaldaRix.Vente
{
    public partial class FenBonCommandeImpression : FenModele
    {
        private int _VenteID;
        private CaldaRixEntitiesModel _Contexte;

        public FenBonCommandeImpression(int venteID)
        {
            InitializeComponent();

            _VenteID = venteID;
            // One context serves every print from this window, so each click reads the sale
            // through the same instance.
            _Contexte = ModelTools.GetEntitiesModel();
        }

        private void btnImprimer_Click(object sender, EventArgs e)
        {
            // Errors are collected here, and the window closes only if none were added.
            var messageErreur = new LogidsTools.Erreur.ApplicationMessages();

            // -------------------------- La feuille de commande
            var rapport = new BonDeCommande(_Contexte, _VenteID, chkImpressionQteEnCommande.Checked);

            // -------------------------- Définit la source du rapport ainsi que les paramètres
            InstanceReportSource instanceReportSource = new InstanceReportSource();
            instanceReportSource.ReportDocument = rapport;


            // -------------------------- Affichage à l'écran ou Impression
            // Méthode pour ne pas avoir de message d'erreur dans les imprimantes
            var reportProcessor = new ReportProcessor();
            // A new PrinterSettings targets the system default printer, so IsDefaultPrinter holds
            // unless PrinterName is changed.
            var imprimante = new PrinterSettings();
            if (imprimante != null)
            {
                // Si l'imprimante est bien l'imprimante par défaut et si elle est reconnue comme une imprimante valide
                if (imprimante.IsDefaultPrinter && imprimante.IsValid)
                {
                    // StandardPrintController sends the job without the progress dialog that
                    // printing otherwise shows.
                    PrintController printController = new System.Drawing.Printing.StandardPrintController();
                    // Attribut d'imprimante
                    reportProcessor.PrintController = printController;
                    // Imprimer
                    reportProcessor.PrintReport(instanceReportSource, imprimante);
                }
                // Cas où il s'agit d'une imprimante autre que celle par défaut
                else if (!imprimante.IsDefaultPrinter)
                {
                    messageErreur.AddError("L'imprimante sélectionnée n'est pas celle assignée par défaut.", "");
                }
                // Cas où l'imprimante n'est pas valide. Elle correspondrait par exemple à un fichier ou autre
                else
                {
                    messageErreur.AddError("L'imprimante sélectionnée n'est pas valide.", "");
                }
            }
            else
            {
                messageErreur.AddError("Pas d'imprimante sélectionée.", "");
            }

            // ---------------------------------------------------------------------

            if (messageErreur.Count > 0)
            {
                // The window stays open so the user can set up the printer and press Imprimer
                // again.
                LogidsTools.Erreur.ApplicationMessageBox.Show(messageErreur);
            }
            else
            {
                this.Close();
            }
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
