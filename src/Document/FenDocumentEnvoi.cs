/*
 * Lists every invoice from the database, newest first, shows the selected invoice's details with
 * its client's stored e-mail, and sends that invoice's document file from a chosen folder as an
 * e-mail attachment through Mailgun. On load the folder is restored from user settings and the
 * grid is filled. Selecting a row fills the detail labels and recipient box. Sending reads the
 * recipient and folder from those controls. Each database access opens its own short-lived model
 * inside a using block.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using LogidsTools.Erreur;
using LogidsTools.BaseDeDonnees;
using CaldaRix;
using CaldaRix.FluentModel;
using CaldaRix.Outils;
using CaldaRix.Properties;
using System.IO;

namespace CaldaRix.Document
{
    public partial class FenDocumentEnvoi : FenModele
    {
        /// <summary>
        /// Flat row bound to the grid; the first five property names match the grid columns'
        /// FieldName values, while ClientID stays hidden and only drives the recipient lookup.
        /// </summary>
        private class DTOFacture
        {
            public int ID { get; set; }
            public DateTime DateFacture { get; set; }
            public string NrFacture { get; set; }
            public string Client { get; set; }
            public decimal Montant { get; set; }
            /// <summary>
            /// Stays 0 when the sale has no client, so the selection handler then looks up client
            /// ID 0.
            /// </summary>
            public int ClientID { get; set; }
        }

        public FenDocumentEnvoi()
        {
            InitializeComponent();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void onLoad(object sender, EventArgs e)
        {
            // Restores the folder that repDocument_ValueChanged saved earlier, before the grid is
            // filled.
            this.repDocument.Value = Settings.Default.RepertoireDocument;
            Actualiser();
        }

        private void btnActualiser_Click(object sender, EventArgs e)
        {
            Actualiser();
        }

        private void Actualiser()
        {
            this.CurseurAttente();
            using (var lModel = ModelTools.GetEntitiesModel())
            {
                var listeData = new List<DTOFacture>();
                // Sorted by date descending, then invoice number descending as text for the same
                // date; ExecQueryList materialises the rows while the model is still open.
                var listeVenteDB = lModel.GetAll<Facture>().OrderByDescending(x => x.DateFacture).ThenByDescending(x => x.NrFacture).ExecQueryList();
                foreach (Facture lVenteDB in listeVenteDB)
                {
                    var lDTOFacture = new DTOFacture();
                    listeData.Add(lDTOFacture);
                    lDTOFacture.ID = lVenteDB.IDFacture;
                    lDTOFacture.DateFacture = lVenteDB.DateFacture;
                    lDTOFacture.NrFacture = lVenteDB.NrFacture;
                    lDTOFacture.Client = lVenteDB.Client.NomComplet;
                    // Rounds the paid amount to two decimals before converting, e.g. 19.996
                    // becomes 20.00.
                    lDTOFacture.Montant = Convert.ToDecimal(Math.Round(lVenteDB.Vente.MontantPaye, 2));
                    if (lVenteDB.Vente.ClientID.HasValue)
                    {
                        lDTOFacture.ClientID = lVenteDB.Vente.ClientID.Value;
                    }
                }
                // AutoGenerateColumns is off, so only the five configured columns appear.
                this.gvFacture.DataSource = listeData;
            }
            this.CurseurParDefaut();
        }

        private void gvFacture_SelectionChanged(object sender, EventArgs e)
        {
            // With zero or several rows selected nothing changes, and the labels keep the previous
            // invoice's values.
            if (this.gvFacture.SelectedRows.Count == 1)
            {
                var lDTOFacture = this.gvFacture.SelectedRows[0].DataBoundItem as DTOFacture;
                if (lDTOFacture != null)
                {
                    this.lblFactureClient.Text = lDTOFacture.Client;
                    this.lblFactureDate.Text = lDTOFacture.DateFacture.ToString("dd/MM/yyyy");
                    this.lblFactureNumero.Text = lDTOFacture.NrFacture;
                    using (var lModel = ModelTools.GetEntitiesModel())
                    {
                        // The e-mail is read fresh from the client table each time a row is
                        // selected.
                        var lClientDB = lModel.GetAll<ClientValtaRex>().Where(cl => cl.IdClient.Equals(lDTOFacture.ClientID)).ExecQueryFirstOrDefault();
                        // Clears the recipient so that a stale address from the previously
                        // selected row cannot be sent to.
                        if (lClientDB == null)
                        {
                            this.txtFactureDestinataire.Text = string.Empty;
                            GestionErreur.Erreur(string.Format("Erreur lors du chargement des données du client (ID={0}).", lDTOFacture.ClientID));
                            return;
                        }
                        this.txtFactureDestinataire.Text = lClientDB.Email;
                    }
                }
            }
        }

        private void btnEnvoyer_Click(object sender, EventArgs e)
        {
            // Checks run in order: recipient, folder, then selection; a missing or wrong selection
            // returns without any message.
            if (string.IsNullOrEmpty(this.txtFactureDestinataire.Text))
            {
                GestionErreur.Erreur("Veuillez renseigner une adresse de destinataire.");
                return;
            }
            if (string.IsNullOrEmpty(this.repDocument.Value))
            {
                GestionErreur.Erreur("Veuillez sélectionner le répertoire des documents.");
                return;
            }
            if (this.gvFacture.SelectedRows.Count != 1)
            {
                return;
            }
            var lDTOFacture = this.gvFacture.SelectedRows[0].DataBoundItem as DTOFacture;
            if (lDTOFacture == null)
            {
                return;
            }
            string lFileID = string.Empty;
            using (var lModel = ModelTools.GetEntitiesModel())
            {
                // The invoice is reloaded because the document's FileID is not held in the row
                // object.
                var lFactureDB = lModel.GetAll<Facture>().Where(x => x.IDFacture == lDTOFacture.ID).ExecQueryFirstOrDefault();
                if (lFactureDB== null)
                {
                    GestionErreur.Erreur(string.Format("Erreur lors du chargement des données de la facture (ID={0}).", lDTOFacture.ID));
                    return;
                }
                lFileID = lFactureDB.FileID;
            }
            // An invoice with no FileID ends the click with no message.
            if (!string.IsNullOrEmpty(lFileID))
            {
                // FileID is a name inside the chosen folder, e.g. C:\Docs with F12.pdf gives
                // C:\Docs\F12.pdf.
                lFileID = Path.Combine(this.repDocument.Value, lFileID);
                if (!File.Exists(lFileID))
                {
                    GestionErreur.Erreur("Fichier non trouvé: " + lFileID);
                }
                else
                {
                    var lMessages = new ApplicationMessages();
                    Mailgun lMailgun = new Mailgun();
                    lMailgun.addTo(this.txtFactureDestinataire.Text);
                    lMailgun.Subject = "Votre facture";
                    lMailgun.BodyHTML = Resources.email_facture;
                    lMailgun.addAttachment(lFileID);
                    // On failure, LastError supplies the text shown to the user.
                    if (!lMailgun.send("", ""))
                    {
                        lMessages.AddError("Erreur lors de l'envoi du bon de commande par e-amil: " + lMailgun.LastError, "");
                    }
                    else
                    {
                        lMessages.AddConfirmation("Le document a bien été envoyé vers " + this.txtFactureDestinataire.Text + ".", "");
                    }
                    // Either branch above adds one message, so the dialog always appears once
                    // sending was attempted.
                    if (lMessages.Count > 0)
                    {
                        ApplicationMessageBox.ShowDialog(lMessages, null);
                    }
                }
            }
        }

        private void repDocument_ValueChanged(object sender, EventArgs e)
        {
            // An empty value is not saved, so clearing the field keeps the last saved folder for
            // the next session.
            if (!string.IsNullOrEmpty(this.repDocument.Value))
            {
                Settings.Default.RepertoireDocument = this.repDocument.Value;
                Settings.Default.Save();
            }
        }

    }
}
