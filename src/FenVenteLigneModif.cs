/*
 * Shows a sale line's name and its current quantity, and lets the user type a whole-number
 * replacement. Modifier closes the dialog with OK and Annuler closes it with Cancel. After OK, the
 * caller reads NouvelleQuantite.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using LogidsTools;
using LogidsTools.BaseDeDonnees;

namespace CaldaRix
{
    public partial class FenVenteLigneModif : FenModele
    {
        private VenteLigne _VenteLigne;
        private int _NouvelleQuantite;

        private RadLabel radLabel9;
        private RadLabel radLabel1;
        private RadLabel radLabel2;
        private RadLabel lblNom;
        private RadLabel lblAncienneQuantite;
        private RadMaskedEditBox txtNouvelleQuantite;
        private RadButton btnModifier;
        private RadButton btnAnnuler;

        public FenVenteLigneModif(VenteLigne VenteLigne)
        {
            InitializeComponent();
            _VenteLigne = VenteLigne;
        }

        /// <summary>
        /// Starts at 0 and changes only when TextChanged parses the box text successfully.
        /// </summary>
        public int NouvelleQuantite
        {
            get { return _NouvelleQuantite; }
        }

        private void FenVenteLigneModif_Load(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            lblNom.Text = _VenteLigne.Nom;
            lblAncienneQuantite.Text = _VenteLigne.Quantite.ToString();
            // Pre-fills the box with the current quantity.
            txtNouvelleQuantite.Value = _VenteLigne.Quantite;
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnModifier_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtNouvelleQuantite_TextChanged(object sender, EventArgs e)
        {
            int quantite;
            // Accepts group separators in the current culture, so "1,200" in an English culture
            // gives 1200. Text that fails to parse leaves the previous value in place.
            if (Int32.TryParse(txtNouvelleQuantite.Text, NumberStyles.Integer | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out quantite))
                _NouvelleQuantite = quantite;
        }
    }
}
