/*
 * Dialog that saves a copy of one wine, chosen by id, under a vintage the user types. Load reads
 * the wine to show its name and propose a vintage. The Duplicate button checks the typed year,
 * reads the wine again in a fresh context, builds a new Vin from its classification fields and
 * validity periods, adds it and saves. Each handler opens and disposes its own context, so nothing
 * loaded at Load time is reused when saving.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using LogidsTools.Erreur;

namespace CaldaRix.Vin
{
    /// <summary>
    /// Copies a wine under a new vintage, the way FenSaisieInventaire.btnCopieVin_Click does: the
    /// wine's own fields and its validity periods (the wine lists show only wines on sale today),
    /// no prices or VAT rates. DialogResult.OK once saved.
    /// </summary>
    public partial class FenVinDupliquer : FenModele
    {
        /// <summary>
        /// Id of the source wine, read by both handlers through LireVin.
        /// </summary>
        private readonly int _IdVin;

        public FenVinDupliquer(int idVin)
        {
            InitializeComponent();
            _IdVin = idVin;
        }

        /// <summary>
        /// Returns null when no wine has this id; both callers check for that and stop.
        /// </summary>
        private FluentModel.Vin LireVin(CaldaRixEntitiesModel db)
        {
            return OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(db).Where(x => x.IdVin.Equals(_IdVin)));
        }

        private void FenVinDupliquer_Load(object sender, EventArgs e)
        {
            using (var db = ModelTools.GetEntitiesModel())
            {
                var vin = LireVin(db);
                if (vin == null)
                {
                    GestionErreur.Erreur("Erreur lors du chargement des données du vin.");
                    btnDupliquer.Enabled = false;
                    return;
                }
                lblVin.Text = vin.NomComplet;
                // The next vintage is offered; without one, the current year.
                txtMillesime.Text = ((vin.Millesime ?? DateTime.Now.Year - 1) + 1).ToString();
            }
        }

        private void btnDupliquer_Click(object sender, EventArgs e)
        {
            // Group separators of the N0 mask are dropped: "2.025" reads as 2025.
            int.TryParse(new string(txtMillesime.Text.Where(char.IsDigit).ToArray()), out int millesime);
            // Anything TryParse cannot read, such as empty text or too many digits, leaves
            // millesime at 0, which this test rejects. "2.025" gives 2025 and passes; "1900" is
            // refused.
            if (millesime <= 1900)
            {
                var erreurs = new ApplicationMessages();
                erreurs.AddError("Le millésime est incorrect.");
                ApplicationMessageBox.Show(erreurs);
                return;
            }

            using (var db = ModelTools.GetEntitiesModel())
            {
                var v = LireVin(db);
                if (v == null)
                {
                    GestionErreur.Erreur("Erreur lors du chargement des données du vin.");
                    return;
                }
                // Only the fields listed below are copied. Creation and LastUpdate share one
                // timestamp, so the wine and its periods carry the same time.
                var nv = new FluentModel.Vin();
                nv.IdCepage = v.IdCepage;
                nv.IdContenance = v.IdContenance;
                nv.IdCouleur = v.IdCouleur;
                nv.IdOrigine = v.IdOrigine;
                nv.IdRegion = v.IdRegion;
                // Copied only when positive; otherwise the new wine keeps its default sub-region.
                if (v.IdSousRegion > 0) nv.IdSousRegion = v.IdSousRegion;
                nv.Appellation = v.Appellation;
                nv.Nom = v.Nom;
                nv.Millesime = millesime;
                nv.Creation = DateTime.Now;
                nv.LastUpdate = nv.Creation;
                foreach (var val in v.VinValidites)
                {
                    // Each period is a new object, linked to nv both through its Vin property and
                    // through the collection.
                    nv.VinValidites.Add(new FluentModel.VinValidite { Vin = nv, DateDebut = val.DateDebut, DateFin = val.DateFin, Note = val.Note, Creation = nv.Creation, LastUpdate = nv.Creation });
                }
                db.Add(nv);
                // When Sauvegarde returns false, the dialog stays open with the typed vintage and
                // DialogResult is left unchanged.
                if (db.Sauvegarde())
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no wine was created.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
