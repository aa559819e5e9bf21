/*
 * Tests that closing a sale, announcing a ready order and sending an invoice each post an e-mail
 * to the mail service at MAILGUN_URL, and that refusals only show messages. Each test builds its
 * data through Donnees, drives a window inside Ui.Run by calling its click handlers and setting
 * its private fields, then reads back the .txt files kept in MAILGUN_DIR. Addresses and file names
 * come from Donnees.Unique, which lets a test find its own message among every file in that
 * folder. Ui.Messages holds the texts shown to the user, and
 * ClotureEnvoieLeBonDeCommandeEtMetAJourLAdresseDuClient also checks the database afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CaldaRix.Document;
using CaldaRix.FluentModel;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>
    /// E-mails sent through the Mailgun stand-in that tests/run.sh starts
    /// (MAILGUN_URL), read back from the folder where it keeps them (MAILGUN_DIR).
    /// </summary>
    public class EmailTests
    {
        /// <summary>
        /// Runs before any test in the class, so every send goes to MAILGUN_URL;
        /// CommandePreteRefuseeParLeServiceSignaleeEnErreur changes this setting and puts the same
        /// value back.
        /// </summary>
        static EmailTests() => Properties.Settings.Default["MailgunUrl"] = Environment.GetEnvironmentVariable("MAILGUN_URL");

        /// <summary>
        /// A fresh address per call keeps recipients apart, because Message uses Single and throws
        /// if two kept messages have the same "to:" line.
        /// </summary>
        private static string Adresse() => Donnees.Unique("client") + "@example.test";

        /// <summary>The "name: value" lines of each message the stand-in kept.</summary>
        private static string[][] Messages() =>
            Directory.GetFiles(Environment.GetEnvironmentVariable("MAILGUN_DIR"), "*.txt").Select(File.ReadAllLines).ToArray();

        /// <summary>The lines of the one message the stand-in kept for this recipient.</summary>
        private static string[] Message(string to) => Messages().Single(m => m.Contains("to: " + to));

        /// <summary>
        /// Checks that the message has exactly one attachment line, named nom and with a positive
        /// size.
        /// </summary>
        private static void PieceJointe(string[] message, string nom)
        {
            // A line such as "attachment: a/commande-7.pdf (512 bytes)" gives group 1
            // "commande-7.pdf" and group 2 "512"; Single fails on zero or several attachment
            // lines.
            var m = message.Select(l => Regex.Match(l, @"^attachment: [^/]+/(.+) \((\d+) bytes\)$")).Single(x => x.Success);
            Assert.Equal(nom, m.Groups[1].Value);
            Assert.True(int.Parse(m.Groups[2].Value) > 0);
        }

        /// <summary>A sale of two bottles of a wine to the client, still to be paid.</summary>
        private static FluentModel.Vente Vente(ClientValtaRex client)
        {
            var vin = Donnees.Vin();
            var vente = Donnees.Save(new FluentModel.Vente
            {
                Date = DateTime.Today, StatutCommande = 30, TypeClient = client.TypeClientID, TypeTarification = 1, ClientID = client.IdClient,
                MontantPaye = 20, Creation = DateTime.Now, LastUpdate = DateTime.Now
            });
            Donnees.Save(new LigneVente
            {
                IdVente = vente.IdVente, IdTypeProduit = (int)ValtaRexTypeProduit.Vin, ProduitID = vin.IdVin, QuantiteFacturee = 2, QteALivrer = 2,
                Creation = DateTime.Now, LastUpdate = DateTime.Now
            });
            return vente;
        }

        /// <summary>
        /// Makes the one row whose bound item matches the current row; Single throws if no row or
        /// several rows match.
        /// </summary>
        private static void Choisir(RadGridView grille, Func<object, bool> ligne) => grille.Rows.Single(r => ligne(r.DataBoundItem)).IsCurrent = true;

        [Fact]
        public void ClotureEnvoieLeBonDeCommandeEtMetAJourLAdresseDuClient()
        {
            var client = Donnees.Client(email: Adresse());
            var vente = Vente(client);
            string autre = Adresse();
            Ui.Run(() =>
            {
                var fen = new FenVente(FenêtreModeOuverture.Modification, vente.IdVente);
                fen.Show();
                // Registered before btnCloturer_Click is called at the end, so the handler is
                // ready when the closing window appears.
                Ui.When<FenVenteCloture>(f =>
                {
                    Ui.Call(f, "btnSolde_Click");
                    Ui.Call(f, "btnCash_Click");
                    Ui.Field<RadCheckBox>(f, "chkEnvoiParEmail").Checked = true;
                    Ui.Field<RadTextBox>(f, "txtEmail").Text = autre;
                    // Answers Yes to the confirmation this save asks for; the assertions below
                    // expect the client's stored address to become the other one.
                    Ui.MessageAnswer = DialogResult.Yes;
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(fen, "btnCloturer_Click");
            });
            // The message is looked up by the address typed into txtEmail, not by the client's
            // stored address.
            var message = Message(autre);
            Assert.Contains("subject: Votre commande", message);
            PieceJointe(message, "commande-" + vente.IdVente + ".pdf");
            Assert.Contains(Ui.Messages, m => m.StartsWith("L'adresse e-mail d'envoi est différente"));
            // A new context reads the client back from the database, so the check sees what the
            // close saved and not an object held in memory.
            using (var ctx = ModelTools.GetEntitiesModel())
                Assert.Equal(autre, ctx.GetAll<ClientValtaRex>().Single(c => c.IdClient == client.IdClient).Email);
        }

        /// <summary>
        /// Selects the sale in the search grid, answers Yes in advance to any question, then clicks
        /// the ready-order mail button.
        /// </summary>
        private static void CommandePrete(FluentModel.Vente vente) => Ui.Run(() =>
        {
            var fen = new FenVenteRecherche();
            fen.Show();
            Choisir(Ui.Field<RadGridView>(fen, "gvVentes"), v => ((FluentModel.Vente)v).IdVente == vente.IdVente);
            Ui.MessageAnswer = DialogResult.Yes;
            Ui.Call(fen, "btnMailCommandePrete_Click");
        });

        [Fact]
        public void CommandePreteEnvoieLAvisAuClient()
        {
            string adresse = Adresse();
            CommandePrete(Vente(Donnees.Client(email: adresse)));
            var message = Message(adresse);
            Assert.Contains("subject: Votre commande est prête", message);
            Assert.Contains("cc: info@boutique.example", message);
            Assert.Contains("La notification a été envoyée.", Ui.Messages);
        }

        [Fact]
        public void CommandePreteRefuseUnClientSansEMail()
        {
            CommandePrete(Vente(Donnees.Client()));
            // Compares the whole list of shown messages, so a refusal that also showed a success
            // or error text would fail.
            Assert.Equal(new[] { "L'adresse e-mail du client n'est pas remplie." }, Ui.Messages);
        }

        [Fact]
        public void CommandePreteRefuseeParLeServiceSignaleeEnErreur()
        {
            // The stand-in answers 404 Not Found outside /v3/{domain}/messages.
            Properties.Settings.Default["MailgunUrl"] = Environment.GetEnvironmentVariable("MAILGUN_URL") + "/inconnu";
            // The finally restores the URL even when the run throws, so later tests in the class
            // do not send to the unknown path.
            try { CommandePrete(Vente(Donnees.Client(email: Adresse()))); }
            finally { Properties.Settings.Default["MailgunUrl"] = Environment.GetEnvironmentVariable("MAILGUN_URL"); }
            Assert.Equal("Erreur lors de l'envoi du bon de commande par e-amil: Not Found", Ui.Messages.Last());
            // Makes sure the error was the only outcome and no success text followed it.
            Assert.DoesNotContain("La notification a été envoyée.", Ui.Messages);
        }

        /// <summary>An invoice of a sale to the client, whose file is named fichier.</summary>
        private static Facture Facture(ClientValtaRex client, string fichier) => Donnees.Save(new Facture
        {
            NrFacture = Donnees.Unique("F"), DateFacture = DateTime.Today, IdClient = client.IdClient, IdVente = Vente(client).IdVente,
            DateEcheance = DateTime.Today.AddDays(30), FileID = fichier, Creation = DateTime.Now, LastUpdate = DateTime.Now
        });

        /// <summary>A new documents folder holding the invoice file of that name.</summary>
        private static string DossierAvecFichier(string fichier)
        {
            string dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Donnees.Unique("documents"))).FullName;
            // The content only needs to be a non-empty file, so PieceJointe sees a positive
            // attachment size.
            File.WriteAllText(Path.Combine(dossier, fichier), "%PDF-1.4 facture");
            return dossier;
        }

        /// <summary>
        /// The grid rows are read through an "ID" property found by reflection, since the bound
        /// item type is not named here.
        /// </summary>
        private static void ChoisirFacture(FenDocumentEnvoi fen, Facture facture) =>
            Choisir(Ui.Field<RadGridView>(fen, "gvFacture"), f => (int)f.GetType().GetProperty("ID").GetValue(f) == facture.IDFacture);

        /// <summary>FenDocumentEnvoi as the main window opens it, the invoice chosen, then the folder set and Envoyer clicked.</summary>
        private static void EnvoiFacture(Facture facture, string dossier, Action<FenDocumentEnvoi> avantEnvoi = null) => Ui.Run(() =>
        {
            var fen = new FenDocumentEnvoi();
            fen.Show();
            ChoisirFacture(fen, facture);
            // Setting the folder before sending lets the test check afterwards that it was saved
            // as RepertoireDocument.
            Ui.Field<RadBrowseEditor>(fen, "repDocument").Value = dossier;
            // Runs after the invoice is chosen and the folder set, so it can override the
            // recipient or change the choice before Envoyer.
            avantEnvoi?.Invoke(fen);
            Ui.Call(fen, "btnEnvoyer_Click");
        });

        [Fact]
        public void EnvoiDeLaFactureDuDossierDesDocuments()
        {
            string adresse = Adresse(), fichier = Donnees.Unique("facture") + ".pdf";
            string dossier = DossierAvecFichier(fichier);
            EnvoiFacture(Facture(Donnees.Client(email: adresse), fichier), dossier);
            var message = Message(adresse);
            Assert.Contains("subject: Votre facture", message);
            PieceJointe(message, fichier);
            Assert.Contains(Ui.Messages, m => m.Contains("Le document a bien été envoyé vers " + adresse + "."));
            // Shows that the folder used for a successful send is written back to the settings.
            Assert.Equal(dossier, Properties.Settings.Default.RepertoireDocument);
        }

        /// <summary>An invoice of a sale without client, chosen after another: the other client's address is not kept as recipient.</summary>
        [Fact]
        public void FactureDUneVenteSansClientSansDestinataire()
        {
            string adresse = Adresse(), fichier = Donnees.Unique("facture") + ".pdf";
            string dossier = DossierAvecFichier(fichier);
            var autre = Facture(Donnees.Client(email: adresse), Donnees.Unique("f"));
            var facture = Facture(Donnees.Client(), fichier);
            // Removes the client from this invoice's sale so that choosing it has no address to
            // fill in.
            Donnees.Sql("UPDATE vente SET Client = NULL WHERE IdVente = @p0", facture.IdVente);
            try
            {
                EnvoiFacture(facture, dossier, fen =>
                {
                    // Choosing the invoice with an addressed client first fills the recipient
                    // field, and the second choice has to clear it.
                    ChoisirFacture(fen, autre);
                    ChoisirFacture(fen, facture);
                });
            }
            finally
            {
                // Other tests open the invoice list, whose newest invoice is then this one.
                Donnees.Sql("UPDATE vente SET Client = @p1 WHERE IdVente = @p0", facture.IdVente, facture.IdClient);
            }
            Assert.Contains("Veuillez renseigner une adresse de destinataire.", Ui.Messages);
            // No kept message went to the first client's address, so the stale recipient was not
            // used.
            Assert.DoesNotContain(Messages(), m => m.Contains("to: " + adresse));
        }

        /// <summary>
        /// Three refusals: empty recipient with a folder set, a recipient with no folder, and a
        /// file name that was never written into /tmp.
        /// </summary>
        [Theory]
        [InlineData("", "/tmp", "Veuillez renseigner une adresse de destinataire.")]
        [InlineData("x@example.test", "", "Veuillez sélectionner le répertoire des documents.")]
        [InlineData("x@example.test", "/tmp", "Fichier non trouvé: /tmp/")]
        public void EnvoiDeFactureRefuse(string destinataire, string dossier, string erreur)
        {
            // The invoice file name starts with "absente" and no file is created, so the third
            // case reaches the file check and fails there.
            EnvoiFacture(Facture(Donnees.Client(), Donnees.Unique("absente")), dossier,
                fen => Ui.Field<RadTextBox>(fen, "txtFactureDestinataire").Text = destinataire);
            // StartsWith lets the third case match whatever file name follows "/tmp/".
            Assert.Contains(Ui.Messages, m => m.StartsWith(erreur));
        }
    }
}
