/*
 * Lets the user view, test and save the database server address kept in the application settings.
 * On load the stored address fills the text box. The test button queries the database through a
 * model built from the typed text. The save button writes that text to the settings and persists
 * it, so closing without saving discards edits.
 */
using System;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using Telerik.OpenAccess;
using CaldaRix.FluentModel;
using CaldaRix.Properties;

namespace CaldaRix
{
    public partial class FenApplicationParametres : FenModele
    {
        public FenApplicationParametres()
        {
            InitializeComponent();
        }

        private void FenApplicationParametres_Load(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            // Paramètres base de données
            txtBDDIP.Text = Settings.Default.DatabaseServer;
        }

        private void btnTestConnexionBDD_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the unsaved typed address, so it can be tested before saving; success means
                // loading every ClientValtaRex record returned.
                OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(ModelTools.GetEntitiesModel(txtBDDIP.Text)));
                MessageBox.Show("La connexion à la base de données a bien été établie.", "Test de connexion", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (OpenAccessException openEX)
            {
                // OpenAccess errors go to the shared handler; any other failure shows only a
                // generic message without its details.
                GestionErreur.ErreurOpenAccess(openEX);
            }
            catch (Exception)
            {
                MessageBox.Show("Une erreur est survenue lors de la connexion à la base de données.", "Test de connexion", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }           
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            try
            {
                // Enregistrement paramètres base de données
                Settings.Default.DatabaseServer = txtBDDIP.Text;               
                // If Save throws, Close is skipped and the form stays open, though the in-memory
                // setting already holds the new text.
                Settings.Default.Save();
                Close();
            }
            catch (Exception exc)
            {
                GestionErreur.Erreur(exc);
            }
        }
    }
}
