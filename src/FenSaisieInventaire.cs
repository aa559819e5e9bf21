/*
 * Lets the user narrow a wine list by country, region, type and free text, pick one wine, and
 * insert a copy of it with a new vintage year. Loading the form fills the four drop-downs from
 * SourceCombo. Each filter change rebuilds the wine list from the current selections, and a
 * country change also reloads the regions. Keystrokes in the search box start a 700 ms timer, and
 * the list is rebuilt in its tick rather than on every key. The copy button saves the new wine
 * through a data context whose SQL log is then shown in a text box.
 */
namespace CaldaRix
{
    using System;
    using System.Windows.Forms;
    using Telerik.WinControls.UI;
    using CaldaRix.FluentModel;
    using System.Collections.Generic;
    using Telerik.Reporting.Drawing;
    using System.IO;
    using Telerik.OpenAccess;

    public partial class FenSaisieInventaire : RadForm
    {
        public FenSaisieInventaire()
        {
            InitializeComponent();
        }

        private void FenSaisieInventaire_Load(object sender, EventArgs e)
        {
            InitComboVinPays();
            InitComboVinRegion();
            InitComboVinType();
            InitComboVins();
        }

        private void InitComboVinPays()
        {
            cmbFiltreVinPays.DataSource = SourceCombo.Pays(true);
        }

        private void InitComboVinRegion()
        {
            cmbFiltreVinRegion.DataSource = SourceCombo.Régions(true);
        }

        private void InitComboVinType()
        {
            cmbFiltreVinType.DataSource = SourceCombo.TypeVin(true);
        }

        private void InitComboVins()
        {
            cmbFiltreVinSelectionVin.DataSource = SourceCombo.Vins(true);
        }

        private void RefreshComboVins()
        {
            // When nothing is selected in a filter, -1 is passed for that criterion. Otherwise
            // SelectedValue is cast to int, so the bound value member must be an int.
            var pays = cmbFiltreVinPays.SelectedItem != null ? (int)cmbFiltreVinPays.SelectedValue : -1;
            var regions = cmbFiltreVinRegion.SelectedItem != null ? (int)cmbFiltreVinRegion.SelectedValue : -1;
            var type = cmbFiltreVinType.SelectedItem != null ? (int)cmbFiltreVinType.SelectedValue : -1;
            // This list is always passed empty from here.
            var vinsInventaire = new List<int>();

            // BeginUpdate and EndUpdate hold back the control's redraw while its DataSource is
            // replaced.
            this.cmbFiltreVinSelectionVin.BeginUpdate();
            this.cmbFiltreVinSelectionVin.DataSource = SourceCombo.Vins(true, this.txtFiltreVinRechercheRapide.Text.Trim(), pays, regions, type, vinsInventaire);
            this.cmbFiltreVinSelectionVin.EndUpdate();
        }

        private void RefreshComboRegions()
        {
            var pays = cmbFiltreVinPays.SelectedItem != null ? (int)cmbFiltreVinPays.SelectedValue : -1;
            cmbFiltreVinRegion.DataSource = SourceCombo.Régions(true, pays);
        }

        #region REGION COMBO FILTRE VIN

        private void cmbFiltreVinPays_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshComboVins();
            // The wines are filtered with the region that was selected before the region list
            // reloads for the new country.
            RefreshComboRegions();
        }

        private void cmbFiltreVinRegion_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshComboVins();
        }

        private void cmbFiltreVinType_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshComboVins();
        }

        private void txtFiltreVinRechercheRapide_KeyUp(object sender, KeyEventArgs e)
        {
            // Start only enables the timer. If it is already running, its interval is not reset.
            timerVinRechercheRapide.Start();
        }

        private void timerVinRechercheRapide_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each tick refreshes once. The next key release starts
            // it again.
            timerVinRechercheRapide.Stop();
            RefreshComboVins();

            // Two items means a single match after the item at index 0. That match is selected,
            // the popup is closed, and focus moves to the quantity box.
            if (cmbFiltreVinSelectionVin.Items.Count == 2)
            {
                cmbFiltreVinSelectionVin.SelectedIndex = 1;
                if (cmbFiltreVinSelectionVin.IsPopupVisible)
                {
                    cmbFiltreVinSelectionVin.CloseDropDown();
                }
                txtFiltreVinQuantite.Focus();
            }
            else if (cmbFiltreVinSelectionVin.Items.Count > 1)
            {
                ((Telerik.WinControls.UI.PopupEditorElement)(cmbFiltreVinSelectionVin.DropDownListElement)).DefaultItemsCountInDropDown = cmbFiltreVinSelectionVin.Items.Count > 10 ? 10 : cmbFiltreVinSelectionVin.Items.Count;
                // The popup height is capped at ten rows. For example, 25 items show 10 rows and 4
                // items show 4.
                cmbFiltreVinSelectionVin.ShowDropDown();
                // Focus goes back to the search box so typing can continue while the list is open.
                txtFiltreVinRechercheRapide.Focus();
            }
        }

        private void btnFiltreVinEffacer_Click(object sender, EventArgs e)
        {
            timerVinRechercheRapide.Stop();
            txtFiltreVinRechercheRapide.Text = "";
            cmbFiltreVinPays.SelectedIndex = 0;
            cmbFiltreVinRegion.SelectedIndex = 0;
            cmbFiltreVinType.SelectedIndex = 0;
            RefreshComboVins();
        }

        #endregion

        private void FenSaisieInventaire_Shown(object sender, EventArgs e)
        {
            txtFiltreVinRechercheRapide.Focus();
        }

        private void btnCopieVin_Click(object sender, EventArgs e)
        {
            // Dots are removed before parsing, so masked text such as "2.015" becomes 2015. Only
            // years above 1900 go on, and any other value does nothing.
            int millesime = int.Parse(this.txtNouveauMillesime.Text.Replace(".", ""));
            if (millesime > 1900)
            {
                if (this.cmbFiltreVinSelectionVin.SelectedItem != null)
                {
                    StringWriter writer = new StringWriter();
                    using (var dc = ModelTools.GetEntitiesModel())
                    {
                        // The wine to copy is the entity bound to the selected drop-down item.
                        CaldaRix.FluentModel.Vin v = (CaldaRix.FluentModel.Vin)cmbFiltreVinSelectionVin.SelectedItem.DataBoundItem;
                        if (v != null)
                        {
                            CaldaRix.FluentModel.Vin nv = new CaldaRix.FluentModel.Vin();
                            nv.IdCepage = v.IdCepage;
                            nv.IdContenance = v.IdContenance;
                            nv.IdCouleur = v.IdCouleur;
                            nv.IdOrigine = v.IdOrigine;
                            nv.IdRegion = v.IdRegion;                       
                            // The sub-region is copied only when it is positive. Otherwise the new
                            // wine keeps its default value.
                            if (v.IdSousRegion > 0) nv.IdSousRegion = v.IdSousRegion;
                            nv.Appellation = v.Appellation;
                            nv.Millesime = millesime;
                            nv.Nom = v.Nom;
                            dc.Add(nv);
                            // The log is attached before SaveChanges, so the SQL sent for the
                            // insert is written to the writer and shown in txtSQL.
                            dc.Log = writer;
                            dc.SaveChanges();
                            this.txtSQL.Text = writer.ToString();
                        }
                    }
                }
            }

        }
    }
}
