/*
 * Collects wine purchase lines in memory and writes them to the database in a single save. The
 * user picks a date, a wine, a quantity and a unit price, and Ajouter validates them and adds a
 * line. Each added line gets a running order number and the wine's display name, and the grid and
 * the total are then refreshed. Enregistrer turns every pending line into one purchase entity and
 * saves them all. Closing the form asks for confirmation while unsaved lines remain.
 */
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using LogidsTools.Erreur;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using CaldaRix.FluentModel;

namespace CaldaRix.VinAchat
{
    public partial class FenVinAchat : FenModele
    {
        private FenêtreModeOuverture _Mode;
        private FluentModel.VinAchat _VinAchat;
        private int _ID;
        /// <summary>
        /// Purchase lines not yet saved. While this list is not empty, closing the form asks for
        /// confirmation.
        /// </summary>
        private List<DTOGrille> _Liste;
        public FenVinAchat()
        {
            InitializeComponent();
            _Liste = new List<DTOGrille>();
            _Mode = FenêtreModeOuverture.Ajout;
            _VinAchat = new FluentModel.VinAchat();
        }

        public FenVinAchat(FenêtreModeOuverture Mode, int IDAchat)
        {
            InitializeComponent();
            _ID = IDAchat;
            _Mode = Mode;
            _Liste = new List<DTOGrille>();
        }

        private void FenVinAchat_Load(object sender, EventArgs e)
        {
           
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// One grid row. Vin, Quantite, Ordre, PrixAchat and PrixLigne bind to the grid columns
        /// through their FieldName. DateAchat and IdVin are kept only for saving.
        /// </summary>
        private class DTOGrille
        {
            public DateTime DateAchat { get; set; }
            public int IdVin { get; set; }
            public string Vin { get;  set; }
            public int Quantite { get; set; }
            public int Ordre { get; set; }
            public decimal PrixAchat { get; set; }
            public decimal PrixLigne { get; set; }
        }

        private void ucSelectionVin1_SelectedWineChanged(object sender, EventArgs e)
        {
            // Moves focus to the quantity box as soon as a wine is picked, so the next input can
            // be typed directly.
            txtVinQuantite.Focus();
        }

        private void btnAjouter_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                var vinachat = new DTOGrille();
                _Liste.Add(vinachat);
                // Ordre is set after Add, so it equals the line's 1-based position: the third line
                // added gets 3.
                vinachat.Ordre = _Liste.Count;
                vinachat.IdVin = ucSelectionVin1.Selection.Value;
                vinachat.DateAchat = dateMin.SelectedDate;
                vinachat.Quantite = int.Parse(txtVinQuantite.Text);
                var prix = CaldaRixConversion.TextCurrencyToDecimal(txtPrixUnitaire.Text);
                vinachat.PrixAchat = prix;
                // For example, 6 bottles at 12.5000 give a line price of 75.0000.
                vinachat.PrixLigne = vinachat.PrixAchat * vinachat.Quantite;

                using (var entities = ModelTools.GetEntitiesModel())
                {
                    // The lookup only supplies the display name. If the wine is not found, an
                    // error is shown, but the line stays in the list with no name.
                    var vin = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(entities).Where(x => x.IdVin.Equals(ucSelectionVin1.Selection.Value)));
                    if (vin == null)
                    {
                        GestionErreur.Erreur("Erreur lors du chargement des données du vin.");
                    }
                    else
                    {
                        vinachat.Vin = vin.NomComplet;
                    }
                }

                // Assigns a new sorted sequence each time so the grid shows the added row, with
                // the highest Ordre (the latest line) at the top.
                gvAchats.DataSource = _Liste.OrderByDescending(x => x.Ordre);
                CalculTotal();

                txtPrixUnitaire.Clear();
                ucSelectionVin1.Effacer();
                // Quantity goes back to "0", which Validation rejects until the user changes it.
                txtVinQuantite.Text = "0";
                ucSelectionVin1.SetFocus();
            }
        }

        private void CalculTotal()
        {
            decimal total = 0.0M;
            foreach (var achat in _Liste)
            {
                total += achat.PrixLigne;
            }
            // Rounds to two decimals: 75.0000 plus 19.99 shows "94.99 EUR".
            lblTotal.Text = $"{decimal.Round(total,2)} EUR";
        }

        private bool Validation()
        {
            // Gathers every failed check so they are all shown together. The method returns true
            // only when none failed.
            var erreurs = new ApplicationMessages();
            if (!dateMin.NullableSelectedDate.HasValue)
            {
                erreurs.AddError("Veuillez sélectionner une date.");
            }
            if (!ucSelectionVin1.Selection.HasValue || ucSelectionVin1.Selection.Value <= 0)
            {
                erreurs.AddError("Veuillez sélectionner un vin.");
            }
            int quantite;
            // A non-integer, zero or negative quantity is refused.
            if (!int.TryParse(txtVinQuantite.Text, out quantite) || quantite <= 0)
            {
                erreurs.AddError("La quantité est incorrecte.");
            }
            var prix = CaldaRixConversion.TextCurrencyToDecimal(txtPrixUnitaire.Text);
            // Only a negative price is refused, so a price of zero is accepted.
            if(prix < 0)
            {
                erreurs.AddError("Le prix d'achat unitaire HTVA est incorrect.");
            }

            if (erreurs.HasError)
            {
                ApplicationMessageBox.Show(erreurs);
            }
            return !erreurs.HasError;
        }

        private void FenVinAchat_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_Liste.Count > 0)
            {
                // Only an explicit Yes lets the form close. No and Cancel, which is the default
                // button, both keep it open.
                if (MessageBox.Show("Les achats n'ont pas été enregistrés. Confirmez-vous vouloir fermer SANS SAUVER?", "Confirmation",
                 MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
                {
                    e.Cancel = true;
                }
            }
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            // All lines are added to one context and saved with a single Sauvegarde call.
            using (var entities = ModelTools.GetEntitiesModel())
            {
                foreach (var item in _Liste)
                {
                    var vinachat = new FluentModel.VinAchat();
                    entities.Add(vinachat);
                    vinachat.Date = item.DateAchat;
                    vinachat.DateCreation = DateTime.Now;
                    vinachat.IdVin = item.IdVin;
                    vinachat.LastUpdate = vinachat.DateCreation;
                    vinachat.PrixAchat = item.PrixAchat;
                    vinachat.Quantite = item.Quantite;
                }
                if (entities.Sauvegarde())
                {
                    // The list is emptied before Close so FormClosing does not ask for
                    // confirmation. If the save fails, the lines are kept and the form stays open.
                    _Liste = new List<DTOGrille>();
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }
    }
}
