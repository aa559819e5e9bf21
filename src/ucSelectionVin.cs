/*
 * A wine picker control in which the country, region and type lists and a quick-search box filter
 * a wine list, which is reloaded from SourceCombo with the current filter values. When the control
 * loads, it fills all four lists, except at design time. Changing a filter or letting the search
 * timer tick rebuilds the wine list. When the wine selection changes, the control raises
 * SelectedWineChanged, and callers read the chosen id through Selection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CaldaRix
{
    public partial class ucSelectionVin : UserControl
    {
        /// <summary>
        /// Set once in the constructor; every handler that would query SourceCombo checks it, so
        /// the designer never loads data.
        /// </summary>
        private bool _DesignMode = false;
        private int? _Selection = null;

        /// <summary>
        /// Chooses between SourceCombo.Vins and SourceCombo.VinsInventaire in RefreshComboVins
        /// only; the initial fill at load always uses Vins.
        /// </summary>
        private bool _ModeInventaire = false;

        public ucSelectionVin()
        {
            InitializeComponent();

            // Component.DesignMode is not yet reliable during construction because the control has
            // no site, so the license manager's usage mode is read instead.
            _DesignMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        public bool ModeInventaire
        {
            get { return _ModeInventaire; }
            set { _ModeInventaire = value; }
        }

        /// <summary>
        /// Null when no wine item is selected; otherwise the selected value cast to int, which the
        /// designer binds to IdVin.
        /// </summary>
        public int? Selection
        {
            get 
            {
                if(cmbFiltreVinSelectionVin.SelectedItem == null)
                { 
                return null; 
                }
                return (int)cmbFiltreVinSelectionVin.SelectedValue;
            }
        }
        public event EventHandler SelectedWineChanged;

        private void txtFiltreVinRechercheRapide_KeyUp(object sender, KeyEventArgs e)
        {
            if (!_DesignMode)
            {
                timerVinRechercheRapide.Start();
            }
        }

        /// <summary>
        /// Wines are reloaded while the previous region is still selected, and then the region list
        /// is rebuilt for the new country.
        /// </summary>
        private void cmbFiltreVinPays_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_DesignMode)
            {
                RefreshComboVins();
                RefreshComboRegions();
            }
        }

        private void cmbFiltreVinRegion_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_DesignMode)
            {
                RefreshComboVins();
            }
        }

        private void cmbFiltreVinType_SelectedValueChanged(object sender, EventArgs e)
        {
            if (!_DesignMode)
            {
                RefreshComboVins();
            }
        }

        public void Recharger()
        {
            RefreshComboVins();
        }

        /// <summary>
        /// Each filter becomes -1 when its list has no selected item. For example, with only a
        /// country of id 3 chosen, the call gets 3, -1, -1 and the trimmed search text.
        /// </summary>
        private void RefreshComboVins()
        {
            int iPays;
            if (cmbFiltreVinPays.SelectedItem != null)
            {
                iPays = (int)cmbFiltreVinPays.SelectedValue;
            }
            else
            {
                iPays = -1;
            }
            int iRegion;
            if (cmbFiltreVinRegion.SelectedItem != null)
            {
                iRegion = (int)cmbFiltreVinRegion.SelectedValue;
            }
            else
            {
                iRegion = -1;
            }
            int iType;
            if (cmbFiltreVinType.SelectedItem != null)
            {
                iType = (int)cmbFiltreVinType.SelectedValue;
            }
            else
            {
                iType = -1;
            }
            List<int> iConsommables = new List<int>();
            // BeginUpdate and EndUpdate bracket the data source swap so the list is rebuilt in one
            // pass.
            cmbFiltreVinSelectionVin.BeginUpdate();
            if (!_ModeInventaire)
            { 
            cmbFiltreVinSelectionVin.DataSource = SourceCombo.Vins(true, txtFiltreVinRechercheRapide.Text.Trim(), iPays, iRegion, iType, iConsommables);
            }
            else
            {
                cmbFiltreVinSelectionVin.DataSource = SourceCombo.VinsInventaire(true, txtFiltreVinRechercheRapide.Text.Trim(), iPays, iRegion, iType, iConsommables);
            }
            cmbFiltreVinSelectionVin.EndUpdate();
        }

        /// <summary>
        /// Passes -1 when no country is selected, whereas the initial fill passes null.
        /// </summary>
        private void RefreshComboRegions()
        {
            int iPays;
            if (cmbFiltreVinPays.SelectedItem != null)
            {
                iPays = (int)cmbFiltreVinPays.SelectedValue;
            }
            else
            {
                iPays = -1;
            }

            cmbFiltreVinRegion.DataSource = SourceCombo.Régions(true, iPays);
        }

        /// <summary>
        /// Forwards every selection change, including those caused by replacing the data source.
        /// </summary>
        private void cmbFiltreVinSelectionVin_SelectedValueChanged(object sender, EventArgs e)
        {
           if(SelectedWineChanged != null)
            {
                SelectedWineChanged(this, new EventArgs());
            }
        }

        private void timerVinRechercheRapide_Tick(object sender, EventArgs e)
        {
            // Stopped first so that each start of the timer gives exactly one reload.
            timerVinRechercheRapide.Stop();
           RefreshComboVins();
            // With exactly two items, index 1 is selected automatically, an open popup is closed,
            // and listeners are notified.
            if (cmbFiltreVinSelectionVin.Items.Count == 2)
            {
                cmbFiltreVinSelectionVin.SelectedIndex = 1;
                if (cmbFiltreVinSelectionVin.IsPopupVisible)
                {
                    cmbFiltreVinSelectionVin.CloseDropDown();
                }
                if (SelectedWineChanged != null)
                {

                    SelectedWineChanged(this, new EventArgs());

                }
            }
            else if(cmbFiltreVinSelectionVin.Items.Count > 1) 
            {
                // The popup height is capped at ten rows: 25 results show 10 rows, while 6 results
                // show 6. Focus then returns to the search box so typing can continue. With fewer
                // than two items, nothing else happens.
                if(cmbFiltreVinSelectionVin.Items.Count > 10)
                {
                    cmbFiltreVinSelectionVin.DropDownListElement.DefaultItemsCountInDropDown = 10;
                }
                else
                {
                    cmbFiltreVinSelectionVin.DropDownListElement.DefaultItemsCountInDropDown = cmbFiltreVinSelectionVin.Items.Count;
                }
                cmbFiltreVinSelectionVin.ShowDropDown();
                txtFiltreVinRechercheRapide.Focus();
            }
        }

        private void InitComboVinPays()
        {
           cmbFiltreVinPays.DataSource = SourceCombo.Pays(true);
        }

        private void InitComboVinRegion()
        {
            cmbFiltreVinRegion.DataSource = SourceCombo.Régions(true, null);
        }

        private void InitComboVinType()
        {
            cmbFiltreVinType.DataSource = SourceCombo.TypeVin(true);
        }

        private void InitComboVins()
        {
            cmbFiltreVinSelectionVin.DataSource = SourceCombo.Vins(true);
        }

        /// <summary>
        /// Order: countries, regions, types, then wines, each list filled with its unfiltered
        /// source.
        /// </summary>
        private void ucSelectionVin_Load(object sender, EventArgs e)
        {
            if (!_DesignMode)
            {
                InitComboVinPays();
                InitComboVinRegion();
                InitComboVinType();
                InitComboVins();
            }
        }

        private void btnFiltreVinEffacer_Click(object sender, EventArgs e)
        {
            Effacer();
        }

        public void Effacer()
        {
            // The timer is stopped first so a pending search cannot reload over the cleared
            // filters. Clearing the text raises no KeyUp, so the wine list is reloaded explicitly
            // at the end.
            timerVinRechercheRapide.Stop();
            txtFiltreVinRechercheRapide.Text = "";
            cmbFiltreVinPays.SelectedIndex = 0;
            cmbFiltreVinRegion.SelectedIndex = 0;
            cmbFiltreVinType.SelectedIndex = 0;
            RefreshComboVins();
        }

        public void SetFocus()
        {
            txtFiltreVinRechercheRapide.Focus();
        }
    }
}
