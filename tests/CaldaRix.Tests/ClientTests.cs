/*
 * Exercises the client search and client edit forms, then checks the results in a fresh data
 * context. Recherche types a text, clicks search and returns the names bound to the grid, so the
 * first test can compare a search by name, by postal code and an empty search. Two tests save
 * through FenClient and reread the row: one creates a client and then reopens it in Modification
 * mode to change the first name, and the other opens a client without a locality and saves it
 * unchanged. The last test catches the validation window that an empty name brings up.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.FluentModel;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Searching clients, creating and editing one.</summary>
    public class ClientTests
    {
        private static string[] Recherche(FenClientRecherche fen, string texte)
        {
            Ui.Field<RadTextBox>(fen, "txtRecherche").Text = texte;
            Ui.Call(fen, "btnRechercher_Click");
            return Ui.Field<RadGridView>(fen, "gvClient").Rows.Select(r => ((ClientValtaRex)r.DataBoundItem).Nom).ToArray();
        }

        [Fact]
        public void RechercheParNomCodePostalOuTout()
        {
            // Next's upper bound is exclusive, so the code is between 10000 and 99998; autre keeps
            // the default code 1000, so it cannot match this search.
            int codePostal = new Random().Next(10000, 99999);
            var client = Donnees.Client(codePostal: codePostal);
            var autre = Donnees.Client();
            Ui.Run(() =>
            {
                var fen = new FenClientRecherche();
                fen.Show();
                Assert.Equal(new[] { client.Nom }, Recherche(fen, client.Nom));
                Assert.Equal(new[] { client.Nom }, Recherche(fen, codePostal.ToString()));
                // An empty text returns every client, so the number of rows must equal the count
                // of the whole table.
                var tous = Recherche(fen, "");
                Assert.Contains(client.Nom, tous);
                Assert.Contains(autre.Nom, tous);
                using (var ctx = ModelTools.GetEntitiesModel())
                    Assert.Equal(ctx.GetAll<ClientValtaRex>().Count(), tous.Length);
            });
        }

        [Fact]
        public void CreationPuisModificationDUnClient()
        {
            string nom = Donnees.Unique("Nouveau");
            var localite = Donnees.Save(new Localite { Nom = Donnees.Unique("Ville"), CodePostal = 5000 });
            Ui.Run(() =>
            {
                var fen = new FenClient();
                fen.Show();
                Ui.Field<RadDropDownList>(fen, "cmbTypeClient").SelectedValue = (int)ValtaRexTypeClient.Particulier;
                Ui.Field<RadTextBox>(fen, "txtNom").Text = nom;
                Ui.Field<RadTextBox>(fen, "txtPrenom").Text = "Anne";
                Ui.Field<RadDropDownList>(fen, "cmbLocalite").SelectedValue = localite.IdLocalite;
                // Set before the click because saving a new client asks the new-sale question
                // checked below, and No declines it.
                Ui.MessageAnswer = DialogResult.No;
                Ui.Call(fen, "btnEnregistrer_Click");
                Assert.Equal(DialogResult.OK, fen.DialogResult);
                Assert.Contains("Voulez-vous enregistrer une nouvelle vente pour ce client ?", Ui.Messages);
            });
            // The id is read back by the unique name in a separate context, then used to reopen
            // the client in Modification mode.
            int id;
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var cree = ctx.GetAll<ClientValtaRex>().Single(c => c.Nom == nom);
                Assert.Equal(localite.IdLocalite, cree.IdLocalite);
                id = cree.IdClient;
            }
            Ui.Run(() =>
            {
                var fen = new FenClient(FenêtreModeOuverture.Modification, id);
                fen.Show();
                // The name loaded into the form shows that it found the row before the first name
                // is changed.
                Assert.Equal(nom, Ui.Field<RadTextBox>(fen, "txtNom").Text);
                Ui.Field<RadTextBox>(fen, "txtPrenom").Text = "Béatrice";
                Ui.Call(fen, "btnEnregistrer_Click");
            });
            using (var ctx = ModelTools.GetEntitiesModel())
                Assert.Equal("Béatrice", ctx.GetAll<ClientValtaRex>().Single(c => c.IdClient == id).Prenom);
        }

        [Fact]
        public void ClientSansLocaliteOuvertEtEnregistre()
        {
            string email = Donnees.Unique("etranger") + "@example.test";
            // This client has a country but no IdLocalite, unlike the clients made by
            // Donnees.Client.
            var client = Donnees.Save(new ClientValtaRex
            {
                TypeClientID = (int)ValtaRexTypeClient.Particulier, Nom = Donnees.Unique("Nom"), Prenom = "Jean", Rue = "Rue du Vin", Numero = "1", Boite = "",
                Pays = "France", GSM = "0600000000", Email = email, DateInscription = DateTime.Now, LastUpdate = DateTime.Now
            });
            Ui.Run(() =>
            {
                var fen = new FenClient(FenêtreModeOuverture.Modification, client.IdClient);
                fen.Show();
                Assert.Equal(email, Ui.Field<RadTextBox>(fen, "txtEmail").Text);
                Ui.Call(fen, "btnEnregistrer_Click");
                Assert.Equal(DialogResult.OK, fen.DialogResult);
            });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var relu = ctx.GetAll<ClientValtaRex>().Single(c => c.IdClient == client.IdClient);
                // Saving unchanged must keep the country and email and leave the locality null.
                Assert.Equal(("France", email, (int?)null), (relu.Pays, relu.Email, relu.IdLocalite));
            }
        }

        [Fact]
        public void NomVideRefuseParFenErreurValidation()
        {
            // Filled by the handler below and checked after the run.
            string messages = null;
            Ui.Run(() =>
            {
                var fen = new FenClient();
                fen.Show();
                Ui.Field<RadDropDownList>(fen, "cmbTypeClient").SelectedValue = (int)ValtaRexTypeClient.Particulier;
                // The handler copies the validation window's message text and then closes the
                // window.
                Ui.When<FenErreurValidation>(f => { messages = Ui.Field<RadTextBox>(f, "txtMessages").Text; f.Close(); });
                Ui.Call(fen, "btnEnregistrer_Click");
                // Only the type is set, so the name is empty and the form must not end with OK.
                Assert.NotEqual(DialogResult.OK, fen.DialogResult);
            });
            Assert.Contains("Le nom est obligatoire.", messages);
        }
    }
}
