/*
 * Records stock counts against the latest inventory. Load keeps the inventory with the highest
 * IdInventaire in _IdInventaire, fills the encoding types, and disables saving when no inventory
 * exists. Shown reloads the wine selector. Each save checks the wine, type and count, adds one
 * InventaireEncodage row tied to _IdInventaire, shows what was saved, and then clears the count
 * and wine for the next entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using LogidsTools.Erreur;

namespace CaldaRix.Inventaire
{
    /// <summary>
    /// Stock count entry: one inventaire_encodage row per wine counted, for the latest inventory
    /// (highest IdInventaire). The wine list is the inventory one (ucSelectionVin.ModeInventaire).
    /// In this namespace "Inventaire" and "Vin" name namespaces, so entities are written in full.
    /// </summary>
    public partial class FenInventaireEncodage : FenModele
    {
        /// <summary>
        /// Set only in Load. It stays 0 when no inventory exists, but saving is disabled in that
        /// case.
        /// </summary>
        private int _IdInventaire;

        public FenInventaireEncodage()
        {
            InitializeComponent();
        }

        private void FenInventaireEncodage_Load(object sender, EventArgs e)
        {
            using (var db = ModelTools.GetEntitiesModel())
            {
                // Descending order, then first row: inventories with ids 3, 5 and 4 give 5.
                var inventaire = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Inventaire>(db).OrderByDescending(x => x.IdInventaire));
                // Only active types are listed, by ID. The list is filled even when no inventory
                // exists.
                cmbEncodageType.DataSource = new BindingSource { DataSource = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.InventaireEncodageType>(db).Where(x => x.Actif).OrderBy(x => x.ID)) };
                // A first type is chosen only if there is one. With none, SelectedItem stays null
                // and the save check reports it.
                if (cmbEncodageType.Items.Count > 0)
                {
                    cmbEncodageType.SelectedIndex = 0;
                }
                if (inventaire == null)
                {
                    GestionErreur.Erreur("Aucun inventaire n'existe: l'encodage est impossible.");
                    btnEnregistrer.Enabled = false;
                    return;
                }
                _IdInventaire = inventaire.IdInventaire;
                lblInventaire.Text = "Inventaire " + inventaire.Exercice + " (n° " + inventaire.IdInventaire + ")";
            }
        }

        private void FenInventaireEncodage_Shown(object sender, EventArgs e)
        {
            // The control's own Load fills the ordinary wine list; this reload applies the
            // inventory list once every Load has run.
            ucSelectionVin1.Recharger();
            ucSelectionVin1.SetFocus();
        }

        private void ucSelectionVin1_SelectedWineChanged(object sender, EventArgs e)
        {
            txtComptage.Focus();
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            var erreurs = new ApplicationMessages();
            // A null Selection or a non-positive id both count as no wine chosen.
            if (!ucSelectionVin1.Selection.HasValue || ucSelectionVin1.Selection.Value <= 0)
            {
                erreurs.AddError("Veuillez sélectionner un vin.");
            }
            if (cmbEncodageType.SelectedItem == null)
            {
                erreurs.AddError("Veuillez sélectionner un type d'encodage.");
            }
            // A count of 0 is valid; group separators of the N0 mask are dropped.
            string chiffres = new string(txtComptage.Text.Where(char.IsDigit).ToArray());
            // Example: "1 234" filters to "1234", giving 1234. The minus check is needed because
            // the digit filter alone would turn "-5" into 5. Text with no digits fails TryParse.
            if (txtComptage.Text.Contains("-") || !int.TryParse(chiffres, out int comptage))
            {
                erreurs.AddError("Le comptage est incorrect.");
                comptage = 0;
            }
            // All errors are gathered first, so one message box shows every problem at once.
            if (erreurs.HasError)
            {
                ApplicationMessageBox.Show(erreurs);
                return;
            }

            int idVin = ucSelectionVin1.Selection.Value;
            using (var db = ModelTools.GetEntitiesModel())
            {
                var encodage = new CaldaRix.FluentModel.InventaireEncodage();
                encodage.InventaireID = _IdInventaire;
                // SelectedValue is the type's ID because ValueMember is "ID".
                encodage.EncodageTypeID = (int)cmbEncodageType.SelectedValue;
                encodage.VinID = idVin;
                encodage.Comptage = comptage;
                encodage.Creation = DateTime.Now;
                encodage.Modification = encodage.Creation;
                db.Add(encodage);
                // On failure, the inputs are kept so the same entry can be retried.
                if (!db.Sauvegarde())
                {
                    return;
                }
                // The wine is read again only to label the confirmation. If it is not found, the
                // id is shown instead.
                var vin = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Vin>(db).Where(x => x.IdVin == idVin));
                lblDernier.Text = "Enregistré : " + (vin != null ? vin.NomComplet : idVin.ToString()) + " = " + comptage;
            }
            // Ready for the next wine.
            txtComptage.Text = "0";
            ucSelectionVin1.Effacer();
            ucSelectionVin1.SetFocus();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
