/*
 * Drives the database-server parameters window inside Ui.Run. The first test checks that the field
 * shows the saved server, tests a connection, saves a new value, and confirms the setting was
 * written. The second test checks that an address with no server behind it produces the failure
 * message. Ui.Messages holds the text of each message box answered during a run.
 */
using CaldaRix.Properties;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>The application parameters (database server).</summary>
    public class ParametresTests
    {
        [Fact]
        public void TestDeConnexionPuisEnregistrementDuServeur()
        {
            // The saved server is kept so the finally block can restore it. The test writes the
            // real user settings, so without the restore later tests would start with "localhost".
            string avant = Settings.Default.DatabaseServer;
            try
            {
                Ui.Run(() =>
                {
                    var fen = new FenApplicationParametres();
                    fen.Show();
                    var adresse = Ui.Field<RadTextBox>(fen, "txtBDDIP");
                    Assert.Equal(avant, adresse.Text);
                    adresse.Text = "127.0.0.1";
                    Ui.Call(fen, "btnTestConnexionBDD_Click");
                    Assert.Equal(new[] { "La connexion à la base de données a bien été établie." }, Ui.Messages);
                    adresse.Text = "localhost";
                    Ui.Call(fen, "btnEnregistrer_Click");
                    Assert.True(fen.IsDisposed);
                });
                // Reload rereads the stored settings, so the assertion checks what Save wrote
                // rather than the value held in memory.
                Settings.Default.Reload();
                Assert.Equal("localhost", Settings.Default.DatabaseServer);
            }
            finally
            {
                Settings.Default.DatabaseServer = avant;
                Settings.Default.Save();
            }
        }

        [Fact]
        public void AdresseSansServeurDonneLErreur()
        {
            Ui.Run(() =>
            {
                var fen = new FenApplicationParametres();
                fen.Show();
                Ui.Field<RadTextBox>(fen, "txtBDDIP").Text = "127.0.0.2";
                Ui.Call(fen, "btnTestConnexionBDD_Click");
            });
            // Assert.Single also requires that exactly one message box appeared. Contains accepts
            // text around the reason.
            Assert.Contains("Raison: La base de données n'est pas accessible.", Assert.Single(Ui.Messages));
        }
    }
}
