/*
 * Shows wine purchases dated on or after a chosen minimum day in a read-only grid. On load, the
 * window binds F5 to the search button, sets the minimum date and fills the grid; the search
 * button refills it through the same method. Each purchase is copied into a private row class
 * while a short-lived data context is open, so the grid keeps only copied values after the context
 * is disposed. The new-purchase button opens a separate window and does not refresh this list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using Telerik.WinControls;
using CaldaRix.FluentModel;
using CaldaRix.VinAchat;

namespace CaldaRix.VinAchat
{
    public partial class FenVinAchatRecherche : FenModele
    {
        public FenVinAchatRecherche()
        {
            InitializeComponent();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FenVinAchatRecherche_Load(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            // les touches raccourcis
            btnRechercher.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.F5));

            dateMin.SelectedDate = new DateTime(2021, 1, 1);

            RefreshGrid();
        }

        private void RefreshGrid()
        {
            // With no date chosen, an error is shown and the grid keeps its previous rows.
            if (!dateMin.NullableSelectedDate.HasValue)
            {
                GestionErreur.Erreur("Veuillez sélectionner une date minimum.");
                return;
            }

            CurseurAttente();
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var lstDTO = new List<DTOGrille>();
                // Only date parts are compared, so a purchase at 15:30 on the minimum day is kept;
                // rows come newest first, and the wine name is read while the context is still
                // open.
                foreach (var achat in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(
                    OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.VinAchat>(ctx)
                        .Where(x => x.Date.Date >= dateMin.SelectedDate.Date)
                        .OrderByDescending(v => v.Date)))
                {
                    var achatLigne = new DTOGrille();
                    lstDTO.Add(achatLigne);

                    achatLigne.IdAchat = achat.IdAchat;
                    achatLigne.DateAchat = achat.Date;
                    achatLigne.IdVin = achat.IdVin;
                    achatLigne.NomVin = achat.Vin.NomComplet;
                    achatLigne.Quantite = achat.Quantite;
                    achatLigne.PrixUnitaire = achat.PrixAchat;
                }
                gvAchats.DataSource = lstDTO;
            }
            CurseurParDefaut();
        }

        private void btnRechercher_Click(object sender, EventArgs e)
        {
            RefreshGrid();
        }

        private void btnVinAchatAjouter_Click(object sender, EventArgs e)
        {
            var form = new FenVinAchat();
            form.Show();
        }

        /// <summary>
        /// The grid columns bind by name to these properties, so renaming one empties its column.
        /// </summary>
        private class DTOGrille
        {
            public int IdAchat { get; set; }
            public DateTime DateAchat { get; set; }
            public int IdVin { get; set; }
            public string NomVin { get; set; }
            public int Quantite { get; set; }
            public decimal PrixUnitaire { get; set; }
        }
    }
}
