/*
 * Prints a sale's order form from the sales search, by Ctrl+P in the sale window and on closing
 * the sale; also prints the delivery récapitulatif and generates the counter sales report. Printed
 * output is found as new PDF files in the user's PDF folder, turned into text with pdftotext, and
 * normalised by Espaces before any comparison. Each sale comes from Vente, whose fixed lines and
 * amount give the totals checked: 88.2 by default, 85.2 when the product is at 6 %. Report tests
 * date their sales on a random past day, so a report over that one day sees only that test's
 * sales.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using CaldaRix.FluentModel;
using CaldaRix.Vente;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Order forms printed and mailed as PDF, the récapitulatif, the counter sales report.</summary>
    public class ImpressionTests
    {
        /// <summary>A sale of a client: 7 bottles of a wine (one box of 6 at 9, one bottle at 10) and 2 of a product at 10 excl. 21 % VAT.</summary>
        private static FluentModel.Vente Vente(ClientValtaRex client, out string[] lignes, int? aLivrer = null, DateTime? date = null, double tvaProduit = 0.21)
        {
            // A new wine and product each call, so the descriptions returned in lignes belong only
            // to this sale.
            var vin = Donnees.Vin();
            var produit = Donnees.Produit(tva: tvaProduit);
            lignes = new[] { vin.Nom, produit.IntituleProduit };
            var vente = new FluentModel.Vente
            {
                Date = date ?? DateTime.Today, StatutCommande = 30, StatutDocument = 0, TypeClient = 1, TypeTarification = 1, ClientID = client.IdClient,
                MontantPaye = 64 + 2 * 10 * (1 + tvaProduit), Creation = DateTime.Now, LastUpdate = DateTime.Now
            };
            // Tuples are (product type, id, billed quantity): type 1 for the wine line, 2 for the
            // product line; every line gets the same QteALivrer.
            foreach (var (type, id, qte) in new[] { (1, vin.IdVin, 7), (2, produit.IdProduit, 2) })
                vente.LigneVentes.Add(new LigneVente { Vente = vente, IdTypeProduit = type, ProduitID = id, QuantiteFacturee = qte, QteALivrer = aLivrer, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            return Donnees.Save(vente);
        }

        /// <summary>
        /// Formats with the current culture's currency pattern and two decimals, then passes the
        /// result through Espaces so it compares with text taken from a PDF.
        /// </summary>
        private static string Montant(double m) => Espaces(m.ToString("C2"));

        /// <summary>Texts compared with no-break spaces as spaces and the ligatures of a printed PDF's text as letters.</summary>
        private static string Espaces(string s) =>
            new[] { "ff", "fi", "fl", "ffi", "ffl" }.Select((l, i) => (l, i)).Aggregate(s.Replace('\u00A0', ' ').Replace('\u202F', ' '), (t, x) => t.Replace(((char)(0xFB00 + x.i)).ToString(), x.l));

        /// <summary>A day of the past that no other test uses: the reports of a period see only this test's sales.</summary>
        private static DateTime JourLibre() => new DateTime(1990, 1, 1).AddDays(new Random(Guid.NewGuid().GetHashCode()).Next(0, 10000));

        /// <summary>Runs the action, then waits (bounded) for the given number of new PDF files that cups-pdf writes with the
        /// mark in their text (files of other tests' late jobs are left aside), and returns their texts.</summary>
        private static List<string> Imprime(string marque, Action action, int nombre = 1)
        {
            // The folder is created if absent, so the snapshot taken next works on a first run
            // too.
            string dossier = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            Directory.CreateDirectory(dossier);
            // Files present before the action are ignored; only new ones are read.
            var avant = new HashSet<string>(Directory.GetFiles(dossier));
            action();
            var textes = new List<string>();
            // Done when the files are there and their sizes no longer change (cups-pdf writes them while the job runs).
            string vu = "";
            // Polls every 500 ms for at most 60 seconds and stops early once at least nombre
            // matching texts have been read; on timeout it returns what it has, and the callers'
            // count assertions then fail.
            for (var fin = DateTime.Now.AddSeconds(60); DateTime.Now < fin && textes.Count < nombre; Thread.Sleep(500))
            {
                var fichiers = Directory.GetFiles(dossier).Where(f => !avant.Contains(f)).Select(f => new FileInfo(f)).ToList();
                string tailles = string.Join(";", fichiers.Select(f => f.Name + f.Length));
                // Texts are read only when two polls in a row see the same names and sizes. With
                // no new file at all, tailles is "" like the initial vu, so textes becomes an
                // empty list.
                if (tailles == vu) textes = fichiers.Select(f => Texte(f.FullName)).Where(t => t.Contains(marque)).ToList();
                vu = tailles;
            }
            return textes;
        }

        internal static string Texte(string pdf)
        {
            // "-layout" keeps the page's columns on their lines; "-" as output file sends the text
            // to standard output, which is redirected.
            var p = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read to its end before WaitForExit, so a long text cannot fill
            // the pipe while the process is being waited for.
            string texte = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return Espaces(texte);
        }

        /// <summary>An order form of a sale made by Vente: the client's name, each line's description, the total.</summary>
        private static void BonDeCommande(string texte, ClientValtaRex client, string[] lignes)
        {
            Assert.Contains(client.Nom, texte);
            Assert.All(lignes, l => Assert.Contains(l, texte));
            // The amount is escaped because the formatted currency can hold regex characters such
            // as '.'; \s+ allows any spacing that the layout puts after the label.
            Assert.Matches(@"Total TVAC\s+" + System.Text.RegularExpressions.Regex.Escape(Montant(88.2)), texte);
        }

        [Fact]
        public void BonDeCommandeDepuisLaRechercheDesVentes()
        {
            var client = Donnees.Client();
            var vente = Vente(client, out var lignes);
            var textes = Imprime(client.Nom, () => Ui.Run(() =>
            {
                var fen = new FenVenteRecherche();
                fen.Show();
                var grille = Ui.Field<RadGridView>(fen, "gvVentes");
                // Selects the grid row bound to this test's sale; Single fails if it is missing or
                // listed twice.
                grille.Rows.Single(r => ((FluentModel.Vente)r.DataBoundItem).IdVente == vente.IdVente).IsSelected = true;
                Ui.When<FenBonCommandeImpression>(f => Ui.Call(f, "btnImprimer_Click"));
                Ui.Call(fen, "btnImpressionBonCommande_Click");
            }));
            Assert.Empty(Ui.Messages);
            BonDeCommande(Assert.Single(textes), client, lignes);
        }

        [Fact]
        public void BonDeCommandeParCtrlPDansLaVente()
        {
            var client = Donnees.Client();
            var vente = Vente(client, out var lignes);
            var textes = Imprime(client.Nom, () => Ui.Run(() =>
            {
                var fen = new FenVente(FenêtreModeOuverture.Modification, vente.IdVente);
                fen.Show();
                // ProcessCmdKey is protected on Form, hence the call through reflection; it
                // returns true when the form handled the key combination.
                var touche = typeof(System.Windows.Forms.Form).GetMethod("ProcessCmdKey", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                // An empty Message is passed; only the key data Control+P is relevant to the
                // check.
                Assert.True((bool)touche.Invoke(fen, new object[] { new System.Windows.Forms.Message(), System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P }));
            }));
            Assert.Empty(Ui.Messages);
            BonDeCommande(Assert.Single(textes), client, lignes);
        }

        [Fact]
        public void ClotureImprimeLesCopiesEtEcritLePdfPourLEMail()
        {
            var client = Donnees.Client();
            var vente = Vente(client, out var lignes);
            // The file is deleted beforehand, so reading it afterwards proves that this closing
            // wrote it.
            string pdf = Path.Combine(Path.GetTempPath(), $"commande-{vente.IdVente}.pdf");
            File.Delete(pdf);
            var textes = Imprime(client.Nom, () => Ui.Run(() =>
            {
                var fen = new FenVente(FenêtreModeOuverture.Modification, vente.IdVente);
                fen.Show();
                Ui.When<FenVenteCloture>(f =>
                {
                    Ui.Field<RadCheckBox>(f, "chkImpressionBonCommande").Checked = true;
                    Ui.Field<System.Windows.Forms.NumericUpDown>(f, "nCopies").Value = 2;
                    Ui.Field<RadCheckBox>(f, "chkEnvoiParEmail").Checked = true;
                    // The answer No goes to the question checked below, which asks about sending
                    // the document to the shop's address.
                    Ui.MessageAnswer = System.Windows.Forms.DialogResult.No; // no address: not sent to the shop's
                    Ui.Call(f, "btnEnregistrer_Click");
                });
                Ui.Call(fen, "btnCloturer_Click");
                // Closing the sale is expected to dispose the window.
                Assert.True(fen.IsDisposed);
            }), 2);
            Assert.Equal(new[] { "Voulez-vous envoyer le document vers info@shop.example ?" }, Ui.Messages);
            Assert.Equal(2, textes.Count);
            // The two printed copies and the PDF written for the mail are each checked as a
            // complete order form.
            Assert.All(textes.Append(Texte(pdf)), t => BonDeCommande(t, client, lignes));
        }

        [Fact]
        public void RecapitulatifImprimeLesVentesALivrerDeLaPeriode()
        {
            DateTime jour = JourLibre();
            var client = Donnees.Client();
            // Same day, two sales: this one still has 3 to deliver on each line, the other has 0
            // and so must not appear in the récapitulatif.
            Vente(client, out var lignes, aLivrer: 3, date: jour);
            Vente(Donnees.Client(), out var livrees, aLivrer: 0, date: jour);
            // The first client's name marks the PDF; the second client's sale gives the
            // descriptions that must be absent.
            var textes = Imprime(client.Nom, () => Ui.Run(() =>
            {
                var fen = new FenVinsALivrer();
                fen.Show();
                // Start and end on the same free day limit the period to this test's two sales.
                Ui.Field<LogidsTools.ucDateSelection>(fen, "dateDebut").SelectedDate = jour;
                Ui.Field<LogidsTools.ucDateSelection>(fen, "dateFin").SelectedDate = jour;
                Ui.Call(fen, "btnRecapCommandes_Click");
            }));
            Assert.Empty(Ui.Messages);
            var texte = Assert.Single(textes);
            Assert.Contains(client.Nom, texte);
            Assert.All(lignes, l => Assert.Matches(l + ".* 3 à livrer", texte));
            Assert.All(livrees, l => Assert.DoesNotContain(l, texte));
        }

        private static string Rapport(DateTime jour)
        {
            string texte = null;
            Ui.Run(() =>
            {
                var fen = new FenRapportVenteComptoir();
                fen.Show();
                Ui.Field<LogidsTools.ucDateSelection>(fen, "dateDebut").SelectedDate = jour;
                Ui.Field<LogidsTools.ucDateSelection>(fen, "dateFin").SelectedDate = jour;
                Ui.Call(fen, "btnGenerer_Click");
                // The report viewer's text is normalised like the PDF texts, so Montant values
                // compare directly.
                texte = Espaces(Ui.Field<Telerik.ReportViewer.WinForms.ReportViewer>(fen, "reportViewer1").DisplayedText);
            });
            return texte;
        }

        [Fact]
        public void RapportVenteComptoirMontreLesMontantsParTaux()
        {
            DateTime jour = JourLibre();
            // Product at 6 %, so the report has one amount per rate: 21.2 at 6 % and 64 at 21 %.
            var vente = Vente(Donnees.Client(), out _, date: jour, tvaProduit: 0.06);
            using (var cnx = new MySqlConnector.MySqlConnection("server=127.0.0.1;uid=app;pwd=CHANGE_ME_PASSWORD;database=store-db"))
            {
                // Prices and rates of the sale's wine and product from the sale's day on.
                cnx.Open();
                var cmd = cnx.CreateCommand();
                // Four statements move the start of the price and VAT-rate periods of this sale's
                // wine (type 1) and product (type 2) to the sale's day, so prices and rates are
                // found for a day in the past.
                cmd.CommandText = "UPDATE vin_prix_vente p JOIN ligne_vente l ON l.IdProduit = p.IdVin AND l.IdTypeProduit = 1 SET p.PeriodeDebut = @j WHERE l.IdVente = @v;"
                    + "UPDATE vin_taux_tva t JOIN ligne_vente l ON l.IdProduit = t.IdVin AND l.IdTypeProduit = 1 SET t.DebutPeriode = @j WHERE l.IdVente = @v;"
                    + "UPDATE produit_prix_vente p JOIN ligne_vente l ON l.IdProduit = p.IdProduit AND l.IdTypeProduit = 2 SET p.PeriodeDebut = @j WHERE l.IdVente = @v;"
                    + "UPDATE produit_taux_tva t JOIN ligne_vente l ON l.IdProduit = t.IdProduit AND l.IdTypeProduit = 2 SET t.DebutPeriode = @j WHERE l.IdVente = @v;";
                cmd.Parameters.AddWithValue("@j", jour);
                cmd.Parameters.AddWithValue("@v", vente.IdVente);
                cmd.ExecuteNonQuery();
            }
            string texte = Rapport(jour);
            Assert.Empty(Ui.Messages);
            // 2 × 10 × 1.06 = 21.2 at 6 %, the wine's 64 at 21 %, and 21.2 + 64 = 85.2 in total.
            Assert.Contains("6 %  " + Montant(21.2), texte);
            Assert.Contains("21 %  " + Montant(64), texte);
            Assert.Contains("Total TVAC  " + Montant(85.2), texte);
        }

        [Fact]
        public void RapportVenteComptoirListeUneLigneSansPrix()
        {
            DateTime jour = JourLibre();
            // No period update here, so nothing is expected to be found for the sale's day.
            var vente = Vente(Donnees.Client(), out _, date: jour);
            string texte = Rapport(jour);
            var ligne = vente.LigneVentes.Single(l => l.IdTypeProduit == 1);
            // Exactly one message is expected, and it names the wine line (IdTypeProduit 1) by
            // sale, line and wine id; the report text is then expected to be empty.
            Assert.Contains($"Vente {vente.IdVente}, ligne {ligne.IdLigneVente}, vin {ligne.ProduitID}: le prix est introuvable.", Assert.Single(Ui.Messages));
            Assert.Equal("", texte);
        }
    }
}
