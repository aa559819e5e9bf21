/*
 * Closes a sale by recording how it was paid: the form starts from the sale's existing payment
 * lines, lets the user add amounts per payment mode or remove a line, and shows the amount paid
 * and what remains or must be given back. Payment lines are edited in the sale's own
 * CompoPaiements collection, inside the data context that tracks the sale, and nothing is written
 * until saving. Every change goes through RefreshLignePaiement, which rebinds the grid and
 * recomputes the labels from _TotalPaye. Saving sets the sale's payment mode and financial status,
 * commits the context, then can print copies of the order form and email it as a PDF before
 * closing with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.FluentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using LogidsTools.Erreur;
using Telerik.OpenAccess;
using Telerik.Reporting;
using System.IO;
using Telerik.Reporting.Processing;
using LogidsTools.BaseDeDonnees;
using System.Drawing.Printing;

namespace CaldaRix
{
    public partial class FenVenteCloture : CaldaRix.FenModele
    {
        /// <summary>
        /// The sale being closed; its MontantPaye serves as the amount due everywhere in this form,
        /// and its payment lines are changed in place.
        /// </summary>
        private FluentModel.Vente _Vente;
        /// <summary>
        /// Context taken from the sale entity itself, so one SaveChanges commits the sale together
        /// with its added and deleted payment lines.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        /// <summary>
        /// _TotalPaye is kept in step by hand on each add and remove rather than re-summed;
        /// _TotalResteAPayer is due minus paid, so it goes negative when change is owed.
        /// </summary>
        private double _TotalPaye , _TotalResteAPayer;
        /// <summary>
        /// Client address as it was loaded, compared after sending to detect an address the user
        /// typed in.
        /// </summary>
        private string _Email;

        public FenVenteCloture(FluentModel.Vente VenteACloturer)
        {
            InitializeComponent();
            _Vente = VenteACloturer;
            // The as cast leaves _Contexte null if the sale's context is not a
            // CaldaRixEntitiesModel.
            _Contexte = OpenAccessContextBase.GetContext(VenteACloturer) as CaldaRixEntitiesModel;
            _TotalPaye = 0;
            _TotalResteAPayer = 0;
        }

        private void FenVenteCloture_Load(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            // F3 matches the save button's caption; the Alt keys match the mnemonics in the other
            // buttons' captions.
            btnEnregistrer.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.F3));
            btnCash.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.C));
            btnBancontact.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.B));
            btnVisa.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.V));
            btnSolde.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Alt, Keys.S));

            // Starts from lines already on the sale, such as an earlier partial payment, so
            // closing can resume where it stopped.
            foreach(CompoPaiement c in _Vente.CompoPaiements)
            {
                _TotalPaye += c.Montant;
            }

            RefreshLignePaiement();
        }

        private void RefreshDonnees()
        {
            // Both labels are shown by default and hidden below only when paid equals due exactly.
            lblIntituleSolde.Visible = true;
            lblSolde.Visible = true;

            lblTotalAPayer.Text = _Vente.MontantPaye.ToString("C");

            lblTotalPaye.Text = _TotalPaye.ToString("C");

            // Rounds the due amount to cents with halves away from zero (12.345 becomes 12.35) and
            // writes it back to the sale, so the rounded value is what gets saved.
            _Vente.MontantPaye = Math.Round(_Vente.MontantPaye, 2, MidpointRounding.AwayFromZero);
            // Example: due 50.00 and paid 60.00 give -10.00, shown under "A rendre" as change to
            // give back.
            _TotalResteAPayer = _Vente.MontantPaye - _TotalPaye;

            if (_TotalPaye > _Vente.MontantPaye)
            {
                lblIntituleSolde.Text = "A rendre";
            }
            else if (_TotalPaye == _Vente.MontantPaye)
            {
                lblIntituleSolde.Visible = false;
                lblSolde.Visible = false;
            }
            else
            {
                lblIntituleSolde.Text = "Reste à payer";
            }

            lblSolde.Text = _TotalResteAPayer.ToString("C");

            // Runs on every refresh, so after each payment change the email box is reset to the
            // client's stored address.
            if( _Vente.ClientID != null && _Vente.ClientID > 0 )
            {
                var Client = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault<ClientValtaRex>(
                            OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(_Contexte)
                            .Where(cl => cl.IdClient.Equals(_Vente.ClientID)));

                if(Client != null)
                {
                    _Email = Client.Email;
                    txtEmail.Text = Client.Email;
                }
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void RefreshLignePaiement()
        {
            // Binds a fresh list copy so the grid reflects lines just added to or removed from the
            // collection.
            gvPaiement.DataSource = _Vente.CompoPaiements.ToList();
            RefreshDonnees();
        }

        private void btnSolde_Click(object sender, EventArgs e)
        {
            double Montant;

            // Only fills the amount box, e.g. due 80 and paid 30 puts 50.00; the user still picks
            // a payment mode to add the line.
            if(_TotalPaye < _Vente.MontantPaye)
            {
                Montant = _Vente.MontantPaye - _TotalPaye;
            }
            else
            {
                Montant = 0;
            }

            txtMontant.Text = Convert.ToDecimal(Montant).DecimalToText();
        }

        private void btnCash_Click(object sender, EventArgs e)
        {
            // A line is added only for a positive amount while the sale is not yet covered; the
            // amount may exceed the remainder, which then shows as change.
            double Montant = Convert.ToDouble(txtMontant.Text.TextCurrencyToDecimal());
            if (Montant > 0 && _TotalPaye < _Vente.MontantPaye)
            {
                AjoutLignePaiement((int)ValtaRexModePaiement.Cash, Montant );
                txtMontant.Clear();
            }
        }

        private void AjoutLignePaiement( int ModeID, double Montant )
        {
            // One line per mode: a second cash amount is added onto the existing cash line instead
            // of making a new row.
            CompoPaiement c = _Vente.CompoPaiements.Where(p => p.IdModePaiement.Equals(ModeID)).FirstOrDefault();
            if( c != null)
            {
                c.Montant += Montant;
            }
            else
            {
                c = new CompoPaiement();
                c.IdModePaiement = ModeID;

                // The mode entity is loaded so the grid's ModePaiement.Intitule column can show
                // its name.
                var modePaiement = OutilDB<CaldaRixEntitiesModel>.GetAll<ModePaiement>(_Contexte)
                                .Where( m => m.IdModePaiement.Equals(ModeID) );

                c.ModePaiement = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ModePaiement>(modePaiement);
                c.Montant = Montant;
                c.Vente = _Vente;
                c.DateCreation = DateTime.Now;
                c.LastUpdate = DateTime.Now;

                // Only added to the collection here; it is persisted when the context is saved.
                _Vente.CompoPaiements.Add(c);
            }

            // The total grows by the amount whether it was merged into a line or made a new one.
            _TotalPaye += Montant;

            RefreshLignePaiement();
        }

        private void btnBancontact_Click(object sender, EventArgs e)
        {
            double Montant = Convert.ToDouble(txtMontant.Text.TextCurrencyToDecimal());
            // Same rule as cash: positive amount and sale not yet covered.
            if (Montant > 0 && _TotalPaye < _Vente.MontantPaye )
            {
                AjoutLignePaiement((int)ValtaRexModePaiement.Bancontact, Montant);
                txtMontant.Clear();
            }
        }

        private void btnVisa_Click(object sender, EventArgs e)
        {
            double Montant = Convert.ToDouble(txtMontant.Text.TextCurrencyToDecimal());
            // Same rule as cash: positive amount and sale not yet covered.
            if (Montant > 0 && _TotalPaye < _Vente.MontantPaye )
            {
                AjoutLignePaiement((int)ValtaRexModePaiement.Visa, Montant);
                txtMontant.Clear();
            }
        }

        private void btnEffacer_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected.
            if( gvPaiement.SelectedRows.Count == 1)
            {
                CompoPaiement c = (CompoPaiement)gvPaiement.SelectedRows[0].DataBoundItem;
                _TotalPaye -= c.Montant;
                _TotalResteAPayer += c.Montant;
                // Lines with an id above zero are also deleted through the context; others are
                // only taken out of the collection.
                if (c.IdCompoPaiement > 0)
                {
                    _Contexte.Delete(c);
                }
                _Vente.CompoPaiements.Remove(c);

                RefreshLignePaiement();
            }
        }

        private void FenVenteCloture_Activated(object sender, EventArgs e)
        {
            // Puts the cursor in the amount box each time the window is activated, so typing goes
            // straight there.
            txtMontant.Focus();
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            CurseurAttente();
            // The sale's mode is set only when there is exactly one payment line; with several
            // modes IdModePaiement keeps its earlier value.
            if (gvPaiement.Rows.Count == 1)
            {
                CompoPaiement c = (CompoPaiement)gvPaiement.Rows[0].DataBoundItem;

                if (c != null)
                {
                    _Vente.IdModePaiement = c.IdModePaiement;
                }
            }

            // Status from the remainder rounded to cents, so a leftover like 0.0000001 from
            // summing doubles still counts as paid: Payé when nothing is left (overpayment
            // included), NonPayé when nothing was paid, PartiellementPayé otherwise.
            if (Math.Round(_TotalResteAPayer, 2) <= 0)
            {
                _Vente.StatutFinancier = (byte)ValtaRexStatutPaiement.Payé;
            }
            else if (_TotalPaye == 0)
            {
                _Vente.StatutFinancier = (byte)ValtaRexStatutPaiement.NonPayé;
            }
            else
            {
                _Vente.StatutFinancier = (byte)ValtaRexStatutPaiement.PartiellementPayé;
            }

            // When unchecked, StatutDocument keeps whatever value it had.
            if (chkGenererDocumentVente.Checked)
            {
                _Vente.StatutDocument = (byte)ValtaRexStatutDocument.AGénérer;
            }

            try
            {
                // Printing and mailing problems are gathered here instead of stopping the save,
                // shown at the end, and the form still closes with OK.
                ApplicationMessages Messages = new ApplicationMessages();

                // The sale is committed before any printing or mailing, so an exception thrown
                // after this point lands in the catch blocks with the data already saved and the
                // form left open.
                _Contexte.SaveChanges();

                if (chkImpressionBonCommande.Checked)
                {
                    CurseurAttente();
                    // nCopies ranges from 1 to 5; each copy builds and prints its own report
                    // instance.
                    for (int i = 1; i <= nCopies.Value; i++)
                    {
                        BonDeCommande r = new BonDeCommande(_Contexte, _Vente.IdVente, true);
                        InstanceReportSource irs = new InstanceReportSource();
                        irs.ReportDocument = r;

                        ReportProcessor repo = new ReportProcessor();

                        // A PrinterSettings built without a name targets the default printer, so
                        // each copy prints only if that printer is valid; otherwise one error is
                        // queued per copy.
                        System.Drawing.Printing.PrinterSettings settings = new System.Drawing.Printing.PrinterSettings();

                        if(settings!= null)
                        {
                            if(settings.IsDefaultPrinter && settings.IsValid)
                            {
                                // StandardPrintController prints without showing a progress
                                // dialog.
                                System.Drawing.Printing.PrintController printController = new StandardPrintController();

                                repo.PrintController = printController;
                                repo.PrintReport(irs, settings);
                            }
                            else if(!settings.IsDefaultPrinter)
                            {
                                Messages.AddError("L'imprimante sélectionnée n'est pas celle assignée par défaut." , "");
                            }
                            else
                            {
                                Messages.AddError( "L'imprimante sélectionnée n'est pas valide.", "");
                            }
                        }
                        else
                        {
                            Messages.AddError("Pas d'imprimante sélectionée.", "");
                        }
                    }
                }

                if (chkEnvoiParEmail.Checked)
                {
                    BonDeCommande r = new BonDeCommande(_Contexte, _Vente.IdVente, true);
                    InstanceReportSource sourceReport = new InstanceReportSource();
                    sourceReport.ReportDocument = r;

                    ReportProcessor repo = new ReportProcessor();
                    // Renders the order form to PDF bytes in memory before writing them to disk.
                    RenderingResult renderResult = repo.RenderReport("PDF", sourceReport, null);

                    // File name depends only on the sale id, and FileMode.Create overwrites the
                    // file when the same sale is sent again.
                    string fileName = Path.Combine(Path.GetTempPath(), string.Format("commande-{0}.pdf", _Vente.IdVente));

                    using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                    {
                        fs.Write(renderResult.DocumentBytes, 0, renderResult.DocumentBytes.GetLength(0));
                        fs.Flush();
                        fs.Close();
                    }

                    string Destinataire = txtEmail.Text;
                    // With an empty address the user may choose the fixed shop address; answering
                    // No leaves it empty and nothing is sent.
                    if( string.IsNullOrEmpty(Destinataire) && MessageBox.Show("Voulez-vous envoyer le document vers info@shop.example ?", "Envoi du bon de commande par e-mail", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1 ) == DialogResult.Yes)
                    {
                        Destinataire = "info@shop.example";
                    }

                    if(!string.IsNullOrEmpty(Destinataire))
                    {
                        Outils.Mailgun eMail = new Outils.Mailgun();
                        eMail.addTo(Destinataire);
                        eMail.Subject = "Votre commande";
                        eMail.BodyHTML = Properties.Resources.email_bon_de_commande;
                        eMail.addAttachment(fileName);
                        // send returns false on failure, and LastError supplies the text queued
                        // for the user.
                        if(!eMail.send("",""))
                        {
                            Messages.AddError("Erreur lors de l'envoi du bon de commande par e-amil: " + eMail.LastError, "");
                        }
                        else if( _Email != txtEmail.Text && MessageBox.Show("L'adresse e-mail d'envoi est différente de l'adresse de la fiche client." + Environment.NewLine + "Voulez-vous enregistrer cette adresse dans la fiche du client ?", "E-mail de la fiche client", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes )
                        {
                            // Reached only after a successful send to a typed address that differs
                            // from the loaded one and the user agrees; a separate short-lived
                            // context updates the client so the sale's context is not involved.
                            using ( var context = ModelTools.GetEntitiesModel() )
                            {
                                var Client = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault<ClientValtaRex>(
                                    OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(context)
                                    .Where(c => c.IdClient.Equals(_Vente.ClientID)));

                                if( Client != null)
                                {
                                    Client.Email = txtEmail.Text;
                                }

                                context.Sauvegarde();
                            }
                        }
                    }
                }

                // Shows all queued print and mail errors at once.
                if(Messages.Count > 0)
                {
                    ApplicationMessageBox.Show(Messages, null);
                }

                CurseurParDefaut();
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch ( OpenAccessException ex)
            {
                // On errors the form stays open so the user can retry.
                GestionErreur.ErreurOpenAccess(ex);
            }
            catch (Exception ex)
            {
                GestionErreur.Erreur(ex.Message);
            }

            // Restores the normal cursor on every path, including after an error.
            CurseurParDefaut();
        }
    }
}
