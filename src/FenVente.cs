/*
 * Drives the sales form: it builds or loads a Vente entity, lets the user filter and pick wines or
 * other products into a working list of VenteLigne rows, and shows the totals before and after a
 * percentage reduction. The chosen constructor decides whether a new Vente is created or an
 * existing one is loaded in InitialisationFenêtre, and the _Mode field selects the matching init
 * path. Each change to the working list goes through RefreshComposition, which rebinds the grid
 * and recomputes the totals, and usually also through RefreshComboVins, which refreshes the wine
 * selector against that list. EnregistrerVente copies the list into the entity's LigneVentes and
 * marks removed lines for deletion in the shared context. It saves to the database only when
 * asked, before the order form is printed, while closing passes the unsaved entity on to
 * FenVenteCloture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using System.Windows.Forms;
using Telerik.WinControls;
using CaldaRix.Client;
using CaldaRix.FluentModel;

namespace CaldaRix
{
    public partial class FenVente : FenModele
    {
        /// <summary>
        /// Set by the constructors and read by InitialisationFenêtre to pick the init path, and by
        /// FenVente_Activated to decide where focus goes.
        /// </summary>
        private FenêtreModeOuverture _Mode;
        /// <summary>
        /// One entity context per window; it is handed on to FenClientRecherche and FenVentePO, and
        /// every change to _Vente and its lines stays pending here until SaveChanges in
        /// EnregistrerVente.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        private CaldaRix.FluentModel.Vente _Vente;
        /// <summary>
        /// Only set by the constructor that takes a mode; RechercheDonneesVente uses it as the sale
        /// key.
        /// </summary>
        private int _ID;
        /// <summary>
        /// A value of 0 or less means no client: RechercheDonneesClient only queries when it is
        /// above zero, and btnHisto_Click only opens the history in that case.
        /// </summary>
        private int _IDClient;
        private CaldaRix.FluentModel.ClientValtaRex _Client;
        /// <summary>
        /// Working copy of the sale lines, bound to gvComposition; the entity's LigneVentes is only
        /// brought in line with it inside EnregistrerVente.
        /// </summary>
        private List<VenteLigne> _Composition;

        /// <summary>
        /// Both totals already include the reduction; RefreshComposition recomputes them from
        /// _Composition each time it runs.
        /// </summary>
        private double _TotalTVAC;
        private double _TotalHTVA;
        /// <summary>
        /// Percentage between 0 and 100, kept by txtVenteReduction_TextChanged; any input outside
        /// the range 0 to 100, with 0 itself left out, is stored as 0.
        /// </summary>
        private double _Reduction;

        /// <summary>
        /// New sale with no client: _IDClient of -1 makes RechercheDonneesClient skip the lookup.
        /// </summary>
        public FenVente()
        {
            this.InitializeComponent();

            _Contexte = ModelTools.GetEntitiesModel();
            _Mode = FenêtreModeOuverture.Ajout;
            _Vente = new CaldaRix.FluentModel.Vente();
            // Adding the new entity to the context right away means it is tracked, so a later
            // SaveChanges inserts it along with its lines.
            _Contexte.Add(_Vente);
            _Client = null;
            _IDClient = -1;
            _Composition = new List<VenteLigne>();
        }
        /// <summary>
        /// New sale for a known client; the client row is loaded later, during Load, from this ID.
        /// </summary>
        public FenVente(int IDClient)
        {
            InitializeComponent();

            _Contexte = ModelTools.GetEntitiesModel();
            _Mode = FenêtreModeOuverture.Ajout;
            _Vente = new CaldaRix.FluentModel.Vente();
            _Contexte.Add(_Vente);
            _Client = null;
            _IDClient = IDClient;
            _Composition = new List<VenteLigne>();
        }
        /// <summary>
        /// _Vente and _Client stay null here; InitialisationModification or
        /// InitialisationConsultation load them from _ID during Load.
        /// </summary>
        public FenVente(FenêtreModeOuverture Mode, int ID)
        {
            InitializeComponent();

            _ID = ID;
            _Mode = Mode;
            _Contexte = ModelTools.GetEntitiesModel();
            _Composition = new List<VenteLigne>();
        }

        private void FenVente_Load(object sender, EventArgs e)
        {
            InitialisationFenêtre();
        }

        //INITIALISATION
        private void InitialisationFenêtre()
        {
            // Keyboard shortcuts matching the button captions: Ctrl+P prints, F3 closes the sale,
            // F2 opens the PO window.
            btnImpressionBonCommande.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.Control, Keys.P));
            btnCloturer.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.F3));
            btnPO.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.F2));

            CurseurAttente();

            // The filter combos must be filled before the mode-specific init, because
            // InitialisationValeursChampsVente calls RefreshComboVins, which reads their selected
            // values.
            InitComboVinPays();
            InitComboVinRegion();
            InitComboVinType();
            InitComboVins();

            InitComboAutresProduits();

            pvSelectionProduits.SelectedPage = pageVin;

            //Initialisation selon le mode d'ouverture de la fenêtre.
            switch (_Mode)
            {
                // Any other mode value runs no init step, leaving client labels and sale fields at
                // their designer values.
                case FenêtreModeOuverture.Ajout:
                    InitialisationAjout();
                    break;
                case FenêtreModeOuverture.Modification:
                    InitialisationModification();
                    break;
                case FenêtreModeOuverture.Consultation:
                    InitialisationConsultation();
                    break;
            }
            // Runs after the mode init so the labels show the totals computed there; in Ajout mode
            // both are 0, so the labels show zero as currency.
            lblVenteMontantTVAC.Text = _TotalTVAC.ToString("C");
            lblVenteMontantHTVA.Text = _TotalHTVA.ToString("C");
            EtatBoutons();
            CurseurParDefaut();
        }
        //Initialisation des composants en fonction du mode de la fenêtre
        private void InitialisationAjout()
        {
            // Client data is loaded before the labels are filled so
            // InitialisationValeursChampsClient sees _Client.
            this.Text = "Nouvelle vente";

            RechercheDonneesClient();

            InitialisationValeursChampsClient();

            _TotalTVAC = 0;
            _TotalHTVA = 0;

            txtVenteDate.Value = DateTime.Now.Date;
            txtVenteNote.Text = "";
            // On three calendar days hard-coded here, a new sale starts with a 10% reduction;
            // setting the text fires txtVenteReduction_TextChanged, which stores the value and
            // refreshes the totals.
            if ((DateTime.Now.Date == new DateTime(2024, 11, 9)) || DateTime.Now.Date == new DateTime(2024, 11, 10) || DateTime.Now.Date == new DateTime(2024, 11, 11))
            {
                txtVenteReduction.Text = CaldaRixConversion.DecimalToText(10m);
            }

        }
        private void InitialisationModification()
        {
            // The sale is loaded first because it sets _IDClient, which RechercheDonneesClient
            // needs.
            this.Text = "Modification d'une vente";
            RechercheDonneesVente();
            RechercheDonneesClient();
            InitialisationValeursChampsClient();
            InitialisationValeursChampsVente();
        }
        /// <summary>
        /// Same loading as modification; this method does not lock any field itself.
        /// </summary>
        private void InitialisationConsultation()
        {
            this.Text = "Consultation d'une vente";
            RechercheDonneesVente();
            RechercheDonneesClient();
            InitialisationValeursChampsClient();
            InitialisationValeursChampsVente();
        }

        //FENETRE - Valeurs des composants
        private void RechercheDonneesClient()
        {
            // Skipped for -1 (parameterless constructor) and for 0 (sale without client), so
            // _Client keeps its previous value in those cases.
            if (_IDClient > 0)
            {
                // Query runs on this window's context, so the client entity is tracked there and
                // can later be refreshed by btnClientEditer_Click.
                var REQClient = from cl in OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.ClientValtaRex>(_Contexte) where cl.IdClient.Equals(_IDClient) select cl;
                _Client = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(REQClient);

                if (_Client == null)
                {
                    // Only reports the error; _Client stays null and the labels are cleared.
                    GestionErreur.Erreur("Erreur lors du chargement des données du client: données inexistantes");
                }
            }
        }
        private void RechercheDonneesVente()
        {
            // Looks the sale up by primary key in this window's context; its LigneVentes are read
            // from the same entity in InitialisationValeursChampsVente.
            var REQVente = from cl in OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Vente>(_Contexte) where cl.IdVente.Equals(_ID) select cl;

            _Vente = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(REQVente);

            // _IDClient is set to 0 on this path so the following client lookup is skipped.
            if (_Vente == null)
            {
                GestionErreur.Erreur("Erreur lors du chargement des données de la vente: données inexistantes");
                Close();
                _IDClient = 0;
            }
            else
            {
                // A sale saved without client has a null ClientID, which maps to 0, meaning no
                // client.
                if (_Vente.ClientID.HasValue)
                {
                    _IDClient = _Vente.ClientID.Value;
                }
                else
                {
                    _IDClient = 0;
                }
            }

        }

        //Valeurs des composants
        private void InitialisationValeursChampsClient()
        {
            // With no client every label is blanked, so the designer placeholder texts never stay
            // visible.
            if (_Client == null)
            {
                lblClientNom.Text = "";
                lblClientAdresse.Text = "";
                lblClientTelephones.Text = "";
                lblClientEmail.Text = "";
            }
            else
            {
                lblClientNom.Text = _Client.NomComplet;
                lblClientAdresse.Text = _Client.AdresseComplete;
                lblClientTelephones.Text = _Client.Telephones;
                lblClientEmail.Text = _Client.Email;
            }
        }
        private void InitialisationValeursChampsVente()
        {
            if (_Vente != null)
            {
                txtVenteDate.Value = _Vente.Date;
                txtVenteNote.Text = _Vente.Note;
                // Setting the reduction text fires txtVenteReduction_TextChanged, which updates
                // _Reduction before the composition below is refreshed.
                txtVenteReduction.Text = CaldaRixConversion.DecimalToText(Convert.ToDecimal(_Vente.Reduction));

                // Each stored LigneVente is copied into a VenteLigne; LigneID keeps the link to
                // the database row.
                _Composition = new List<VenteLigne>();
                foreach (LigneVente l in _Vente.LigneVentes)
                {
                    VenteLigne ligne = new VenteLigne();
                    ligne.TypeProduitID = l.IdTypeProduit;
                    ligne.ID = l.ProduitID;
                    ligne.Nom = l.NomProduit;
                    ligne.Quantite = l.QuantiteFacturee;
                    ligne.Creation = l.Creation;
                    ligne.LastUpdate = l.LastUpdate;
                    ligne.LigneID = l.IdLigneVente;
                    // A null quantity to deliver is shown as 0 in the working line.
                    if (l.QteALivrer.HasValue)
                    {
                        ligne.QuantiteALivrer = l.QteALivrer.Value;
                    }
                    else
                    {
                        ligne.QuantiteALivrer = 0;
                    }
                    // Lines are recalculated with the same arguments everywhere in this form
                    // before RefreshComposition sums their TotalLigneTVAC.
                    ligne.CalculLigne(false, 0);

                    _Composition.Add(ligne);
                }

                // Grid and totals are rebuilt first, then the wine list, which reads _Composition.
                RefreshComposition();
                RefreshComboVins();
            }
            else
            {
                // Fallback when no sale is loaded: empty list, today's date, zero reduction.
                txtVenteDate.Value = DateTime.Now.Date;
                txtVenteNote.Text = "";
                txtVenteReduction.Text = CaldaRixConversion.DecimalToText(0);

                _Composition = new List<VenteLigne>();

                RefreshComposition();
                RefreshComboVins();
            }
        }

        //Activation - désactivation des boutons EDITION
        private void EtatBoutons()
        {
            // Choosing another client is always allowed; editing needs a loaded client.
            if (_Client == null)
            {
                btnClientChoisir.Enabled = true;
                btnClientEditer.Enabled = false;
            }
            else
            {
                btnClientChoisir.Enabled = true;
                btnClientEditer.Enabled = true;
            }
        }

        #region Filtres
        //Initialisation des combos de la page VIN
        private void InitComboVinPays()
        {
            // All combo sources come from SourceCombo with true as first argument; the handlers
            // below treat index 0 as no real choice.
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
        //Initialisation des combos des autres produits
        private void InitComboAutresProduits()
        {
            cmbFiltreProduitSelectionProduit.DataSource = SourceCombo.AutresProduits(true);
        }

        //Réactualisation des combo Vin.
        private void RefreshComboVins()
        {
            // Each filter with no selected item becomes -1, and the three values are passed to
            // SourceCombo.Vins together with the search text.
            int PaysID;
            if (cmbFiltreVinPays.SelectedItem != null)
            {
                PaysID = (int)cmbFiltreVinPays.SelectedValue;
            }
            else
            {
                PaysID = -1;
            }

            int RegionID;
            if (cmbFiltreVinRegion.SelectedItem != null)
            {
                RegionID = (int)cmbFiltreVinRegion.SelectedValue;
            }
            else
            {
                RegionID = -1;
            }

            int IDType;
            if (cmbFiltreVinType.SelectedItem != null)
            {
                IDType = (int)cmbFiltreVinType.SelectedValue;
            }
            else
            {
                IDType = -1;
            }


            // IDs of the wines already in the composition are passed as restrictionsID, so the
            // wine list is built with the current lines in view.
            List<int> restrictionsID = new List<int>();
            foreach (VenteLigne v in _Composition)
            {
                if (v.TypeProduitID == (int)ValtaRexTypeProduit.Vin)
                {
                    //C'est un vin
                    restrictionsID.Add(v.ID);
                }
            }

            // BeginUpdate and EndUpdate wrap the DataSource swap so the dropdown redraws once.
            cmbFiltreVinSelectionVin.BeginUpdate();
            cmbFiltreVinSelectionVin.DataSource = SourceCombo.Vins(true, txtFiltreVinRechercheRapide.Text.Trim(), PaysID, RegionID, IDType, restrictionsID);
            cmbFiltreVinSelectionVin.EndUpdate();

        }
        private void RefreshComboRegions()
        {
            int PaysID;
            if (cmbFiltreVinPays.SelectedItem != null)
            {
                PaysID = (int)cmbFiltreVinPays.SelectedValue;
            }
            else
            {
                PaysID = -1;
            }

            // Regions are reloaded for the chosen country, or with -1 when no country is selected.
            cmbFiltreVinRegion.DataSource = SourceCombo.Régions(true, PaysID);
        }

        //Réactualisation des combo Produit.
        private void RefreshComboProduits()
        {
            // Same idea as RefreshComboVins, but only lines of type AutreProduit are gathered and
            // only the search text filters.
            List<int> restrictionsID = new List<int>();
            foreach (VenteLigne v in _Composition)
            {
                if (v.TypeProduitID == (int)ValtaRexTypeProduit.AutreProduit)
                {
                    //C'est un produit
                    restrictionsID.Add(v.ID);
                }
            }

            cmbFiltreProduitSelectionProduit.BeginUpdate();
            cmbFiltreProduitSelectionProduit.DataSource = SourceCombo.AutresProduits(true, txtFiltreProduitRechercheRapide.Text.Trim(), restrictionsID);
            cmbFiltreProduitSelectionProduit.EndUpdate();

        }
        #endregion

        //BOUTONS EDITION
        #region Boutons Edition
        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Leaves without saving; pending changes stay in the window's own context.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion

        #region Client
        private void btnClientChoisir_Click(object sender, EventArgs e)
        {
            // The search window gets this context, so the returned client entity is tracked by the
            // same context as _Vente.
            FenClientRecherche f = new FenClientRecherche(FenêtreModeOuverture.Sélection, _Contexte);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // _IDClient is kept in step so history and save logic see the new client.
                _Client = f.ClientSélectionné;
                _IDClient = _Client.IdClient;
                InitialisationValeursChampsClient();
                EtatBoutons();
            }
        }
        #endregion

        #region Filtres zone Vin
        /// <summary>
        /// A country change refreshes the wines first with the old region selection, then reloads
        /// the region list for the new country.
        /// </summary>
        private void cmbFiltreVinPays_SelectedValueChanged(object sender, EventArgs e)
        {
            RefreshComboVins();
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
            // Each key release starts the 700 ms timer instead of querying at once; the Tick
            // handler stops it, so one refresh runs per tick.
            timerVinRechercheRapide.Start();
        }
        private void timerVinRechercheRapide_Tick(object sender, EventArgs e)
        {
            // Stopped first so one tick gives exactly one refresh.
            timerVinRechercheRapide.Stop();
            RefreshComboVins();
            // With index 0 treated as no choice, two items mean a single match: it is picked, the
            // popup is closed and focus goes to the quantity so the user can type it at once.
            if (cmbFiltreVinSelectionVin.Items.Count == 2)
            {
                cmbFiltreVinSelectionVin.SelectedIndex = 1;
                if (cmbFiltreVinSelectionVin.IsPopupVisible)
                {
                    cmbFiltreVinSelectionVin.CloseDropDown();
                }
                txtFiltreVinQuantite.Focus();
            }
            else
            {
                if (cmbFiltreVinSelectionVin.Items.Count > 1)
                {
                    // Several matches open the dropdown with at most 10 visible rows; for example
                    // 4 items show 4 rows, 25 items show 10.
                    if (cmbFiltreVinSelectionVin.Items.Count > 10)
                    {
                        cmbFiltreVinSelectionVin.DropDownListElement.DefaultItemsCountInDropDown = 10;
                    }
                    else
                    {
                        cmbFiltreVinSelectionVin.DropDownListElement.DefaultItemsCountInDropDown = cmbFiltreVinSelectionVin.Items.Count;
                    }

                    cmbFiltreVinSelectionVin.ShowDropDown();

                    // Focus goes back to the search box so typing can go on while the list is
                    // open.
                    txtFiltreVinRechercheRapide.Focus();
                }
            }
        }
        private void btnFiltreVinEffacer_Click(object sender, EventArgs e)
        {
            timerVinRechercheRapide.Stop();
            txtFiltreVinRechercheRapide.Text = "";
            // Index 0 resets each filter; each assignment can fire its SelectedValueChanged
            // handler before the final refresh below.
            cmbFiltreVinPays.SelectedIndex = 0;
            cmbFiltreVinRegion.SelectedIndex = 0;
            cmbFiltreVinType.SelectedIndex = 0;

            RefreshComboVins();
        }
        private void FenVente_Activated(object sender, EventArgs e)
        {
            // In modification mode focus is left where the framework puts it.
            if (_Mode == FenêtreModeOuverture.Ajout || _Mode == FenêtreModeOuverture.Consultation)
            {
                //Focus sur la page recherche
                txtFiltreVinRechercheRapide.Focus();
            }
        }
        #endregion

        #region Filtres zone Produit
        private void btnFiltreProduitEffacer_Click(object sender, EventArgs e)
        {
            // Stops a pending tick so the cleared search is not followed by a refresh from older
            // input.
            timerProduitRechercheRapide.Stop();
            txtFiltreProduitRechercheRapide.Text = "";
            RefreshComboProduits();
        }
        private void txtFiltreProduitRechercheRapide_KeyUp(object sender, KeyEventArgs e)
        {
            timerProduitRechercheRapide.Start();
        }
        /// <summary>
        /// Same single-match, several-match logic as timerVinRechercheRapide_Tick, applied to the
        /// product list.
        /// </summary>
        private void timerProduitRechercheRapide_Tick(object sender, EventArgs e)
        {
            timerProduitRechercheRapide.Stop();
            RefreshComboProduits();
            if (cmbFiltreProduitSelectionProduit.Items.Count == 2)
            {
                cmbFiltreProduitSelectionProduit.SelectedIndex = 1;
                if (cmbFiltreProduitSelectionProduit.IsPopupVisible)
                {
                    cmbFiltreProduitSelectionProduit.CloseDropDown();
                }
                txtFiltreProduitQuantite.Focus();
            }
            else
            {
                if (cmbFiltreProduitSelectionProduit.Items.Count > 1)
                {
                    if (cmbFiltreProduitSelectionProduit.Items.Count > 10)
                    {
                        cmbFiltreProduitSelectionProduit.DropDownListElement.DefaultItemsCountInDropDown = 10;
                    }
                    else
                    {
                        cmbFiltreProduitSelectionProduit.DropDownListElement.DefaultItemsCountInDropDown = cmbFiltreProduitSelectionProduit.Items.Count;
                    }
                    cmbFiltreProduitSelectionProduit.ShowDropDown();

                    txtFiltreProduitRechercheRapide.Focus();
                }
            }
        }
        #endregion

        #region Qantité Produit Vin
        private void btnFiltreVinAjoutModif_Click(object sender, EventArgs e)
        {
            int Qté;
            // Text that does not parse gives 0, so the line is only added for a quantity above
            // zero.
            int.TryParse(txtFiltreVinQuantite.Text, out Qté);
            if (Qté > 0)
            {
                VenteLigne l = new VenteLigne();
                l.TypeProduitID = (int)ValtaRexTypeProduit.Vin;
                // Expects a real wine selected; the bound item is cast straight to Vin.
                FluentModel.Vin v = (FluentModel.Vin)cmbFiltreVinSelectionVin.SelectedItem.DataBoundItem;
                l.ID = v.IdVin;
                l.Nom = v.NomComplet;
                l.Quantite = Qté;
                l.Creation = DateTime.Now;
                l.LastUpdate = DateTime.Now;
                l.CalculLigne(false, 0);
                _Composition.Add(l);

                RefreshComposition();
                RefreshComboVins();

                // Quantity is reset and focus goes back to the search box, ready for the next
                // wine.
                txtFiltreVinQuantite.Text = "0";
                txtFiltreVinRechercheRapide.Focus();
            }
        }
        #endregion

        #region COMPOSITION - Operations sur la grille
        private void RefreshComposition()
        {
            // Setting DataSource to null before rebinding the same list makes the grid pick up
            // added, removed or changed lines.
            gvComposition.BeginUpdate();
            gvComposition.DataSource = null;
            gvComposition.DataSource = _Composition;
            gvComposition.EndUpdate();

            // The first row is made current so SelectedRows[0] in Modifier and
            // btnCompositionSupprimer_Click has a row whenever the grid is not empty.
            if (gvComposition.Rows.Count > 0)
            {
                gvComposition.Rows[0].IsSelected = true;
                gvComposition.Rows[0].IsCurrent = true;
            }
            _TotalTVAC = 0;

            // Line totals are grouped by VAT rate so the amount before VAT is derived once per
            // rate.
            Dictionary<double, double> DecomptedesTVA = new Dictionary<double, double>();
            foreach (VenteLigne v in _Composition)
            {
                _TotalTVAC = _TotalTVAC + v.TotalLigneTVAC;
                if (DecomptedesTVA.ContainsKey(v.TauxTVA))
                {
                    DecomptedesTVA[v.TauxTVA] = DecomptedesTVA[v.TauxTVA] + v.TotalLigneTVAC;
                }
                else
                {
                    DecomptedesTVA[v.TauxTVA] = v.TotalLigneTVAC;
                }
            }
            _TotalHTVA = 0;
            foreach (KeyValuePair<double, double> kvp in DecomptedesTVA)
            {
                // Each rate group is divided by 1 plus its rate: with a rate stored as 0.21 and
                // lines totalling 121 and 50, the group is 171 and 171 / 1.21 gives about 141.32.
                _TotalHTVA = _TotalHTVA + (kvp.Value / (1 + Convert.ToDouble(kvp.Key)));
            }
            // The reduction is then applied to both totals: at 10%, 141.32 becomes about 127.19
            // and the 171 total becomes 153.90, while the label above shows the 171 before
            // reduction.
            _TotalHTVA = _TotalHTVA - (_TotalHTVA * (_Reduction / 100));
            lblMontantTVACAvantReduction.Text = _TotalTVAC.ToString("C");
            _TotalTVAC = _TotalTVAC - (_TotalTVAC * (_Reduction / 100));
            lblVenteMontantTVAC.Text = _TotalTVAC.ToString("C");

            lblVenteMontantHTVA.Text = _TotalHTVA.ToString("C");
        }
        /// <summary>
        /// Both line buttons follow whether the grid has rows, so Modifier and the delete handler
        /// are reachable only when a row exists.
        /// </summary>
        private void MasterTemplate_SelectionChanged(object sender, EventArgs e)
        {
            //Activation - désactivation des boutons EDITION
            if (gvComposition.Rows.Count > 0)
            {
                btnCompositionModifier.Enabled = true;
                btnCompositionSupprimer.Enabled = true;
            }
            else
            {
                btnCompositionModifier.Enabled = false;
                btnCompositionSupprimer.Enabled = false;
            }
        }
        private void btnCompositionSupprimer_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter does not delete; only Yes removes
            // the line.
            if (MessageBox.Show("Confirmez-vous la suppression de cette ligne ?", "Confirmation de suppression", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                // The line is removed from the working list only; its database row is deleted when
                // EnregistrerVente no longer finds it in _Composition.
                VenteLigne l = (VenteLigne)gvComposition.SelectedRows[0].DataBoundItem;
                _Composition.Remove(l);
                RefreshComposition();
                // The wine list is rebuilt so it reflects the line just removed.
                RefreshComboVins();
            }
        }
        private void btnCompositionModifier_Click(object sender, EventArgs e)
        {
            Modifier();
        }
        /// <summary>
        /// Shared by the Modify button and a grid double click; edits the selected working line in
        /// place.
        /// </summary>
        private void Modifier()
        {
            VenteLigne l = (VenteLigne)gvComposition.SelectedRows[0].DataBoundItem;
            FenVenteLigneModif f = new FenVenteLigneModif(l);

            if (f.ShowDialog() == DialogResult.OK)
            {
                // Only the quantity changes; the line is recalculated before the totals are
                // rebuilt.
                l.Quantite = f.NouvelleQuantite;
                l.CalculLigne(false, 0);
                RefreshComposition();
                RefreshComboVins();
            }
        }
        #endregion

        #region Quantité Produit Autres 
        private void btnFiltreProduitAjoutModif_Click(object sender, EventArgs e)
        {
            int Qté;
            // Same rule as for wines: a quantity of 0 or text that does not parse adds nothing.
            int.TryParse(txtFiltreProduitQuantite.Text, out Qté);
            if (Qté > 0)
            {
                VenteLigne l = new VenteLigne();
                l.TypeProduitID = (int)ValtaRexTypeProduit.AutreProduit;
                Produit p = (Produit)cmbFiltreProduitSelectionProduit.SelectedItem.DataBoundItem;
                l.ID = p.IdProduit;
                l.Nom = p.IntituleProduit;
                l.Quantite = Qté;
                l.Creation = DateTime.Now;
                l.LastUpdate = DateTime.Now;
                l.CalculLigne(false, 0);
                _Composition.Add(l);

                RefreshComposition();
                // Unlike the wine path, the quantity and focus are not reset here.
                RefreshComboProduits();
            }
        }
        #endregion

        #region Validation
        private void txtVenteReduction_TextChanged(object sender, EventArgs e)
        {
            // The reduction is read through Value here but through Text when copied into the
            // entity below.
            double Reduc = Convert.ToDouble(CaldaRixConversion.TextToDecimal(txtVenteReduction.Value.ToString()));
            // A reduction of 0 or less, or above 100, falls back to 0 on both the field and the
            // entity, and the totals are recomputed either way.
            if (Reduc > 0 && Reduc <= 100)
            {
                errorProviderReduction.Clear();
                _Reduction = Reduc;
                _Vente.Reduction = Convert.ToDouble(CaldaRixConversion.TextToDecimal(txtVenteReduction.Text));
            }
            else
            {
                _Reduction = 0;
                _Vente.Reduction = 0;
            }
            RefreshComposition();
        }

        /// <summary>
        /// Copies the form state into _Vente and its lines; it writes to the database only when
        /// Enregistrement is true, and returns false on any refusal or save error.
        /// </summary>
        private bool EnregistrerVente(bool Enregistrement = false)
        {
            bool Résultat = true;

            // Saving is refused while the reduction field has an error text.
            if (errorProviderReduction.GetError(txtVenteReduction) != "")
            {
                GestionErreur.Erreur("Veuillez corriger le pourcentage de réduction avant d'enregistrer.");
                return false;
            }

            // An empty sale cannot be stored.
            if (_Composition.Count == 0)
            {
                GestionErreur.Erreur("Vous ne pouvez pas enregistrer une vente vide.");
                return false;
            }

            //Controle de validité pour la quantité à emporter.
            bool ErreurQTeALivrer = false;
            foreach (VenteLigne v in _Composition)
            {
                // Every line is checked before refusing, so one message covers all faulty lines.
                if (v.QuantiteALivrer > v.Quantite || v.QuantiteALivrer < 0)
                {
                    ErreurQTeALivrer = true;
                }
            }
            if (ErreurQTeALivrer)
            {
                GestionErreur.Erreur("La quantité emportée doit être inférieure ou égale à la quantité commandée et supérieure à zéro.");
                return false;
            }



            //******************************************Alimentation de l'entité Vente - Etat "En Attente"***********************************

            _Vente.Date = txtVenteDate.Value.Date;
            _Vente.StatutCommande = 30;  //Code de Etat = 'En Attente'
            _Vente.TypeTarification = 1; //Fixer le Type Client à 1 par défaut
            _Vente.Reduction = Convert.ToDouble(CaldaRixConversion.TextToDecimal(txtVenteReduction.Text));

            _Vente.Creation = DateTime.Now;
            _Vente.LastUpdate = DateTime.Now;
            // MontantPaye takes the total after reduction as last computed by RefreshComposition.
            _Vente.MontantPaye = _TotalTVAC;
            _Vente.Note = txtVenteNote.Text;

            // Without a client, type 1 and a null ClientID are written.
            if (_Client != null)
            {
                _Vente.TypeClient = _Client.TypeClientID; //Correction car il y a aussi des clients restaurant.
                _Vente.ClientID = _Client.IdClient;
            }
            else
            {
                _Vente.TypeClient = 1; //Type client par défaut
                _Vente.ClientID = null; //Pas de client
            }

            //Gérer la liste des lignes avec celle de l'interface
            foreach (VenteLigne lLigne in _Composition)
            {                
                // Lines are matched by the pair of product type and product ID, not by LigneID;
                // SingleOrDefault throws if the entity holds two lines for the same pair.
                LigneVente v = _Vente.LigneVentes.Where(lv => lv.IdTypeProduit.Equals(lLigne.TypeProduitID) && lv.ProduitID.Equals(lLigne.ID)).SingleOrDefault();
                if (v == null)
                {
                    v = new LigneVente();
                    v.Vente = _Vente;
                    _Vente.LigneVentes.Add(v);
                }
                v.IdTypeProduit = lLigne.TypeProduitID;
                v.ProduitID = lLigne.ID;
                v.QuantiteFacturee = lLigne.Quantite;
                v.QuantiteGratuite = 0;
                // The quantity to deliver is only set on lines that have none yet, so a new line
                // defaults to its full quantity and an existing value is kept.
                if (v.QteALivrer == null)
                {
                    v.QteALivrer = lLigne.Quantite;
                }
                v.Reduction = 0;
                v.PrixArrondi = 0;
                v.Creation = lLigne.Creation;
                v.LastUpdate = lLigne.LastUpdate;
            }

            //Gestion des lignes supprimée
            List<LigneVente> Supprimer = new List<LigneVente>();
            // Any entity line whose type and product pair no longer appears in _Composition is
            // gathered for deletion.
            foreach (LigneVente lLigne in _Vente.LigneVentes)
            {
                VenteLigne TrouvéVenteLigne = _Composition.Where(c => c.TypeProduitID.Equals(lLigne.IdTypeProduit) && c.ID.Equals(lLigne.ProduitID)).SingleOrDefault();

                if (TrouvéVenteLigne == null)
                {
                    Supprimer.Add(lLigne);
                }
            }
            // Deletion runs after the scan so LigneVentes is not changed while it is being
            // enumerated.
            foreach (LigneVente lv in Supprimer)
            {
                //Supprimer la ligne qui a été annulée de la liste
                _Contexte.Delete(lv);
            }


            // Without this flag everything above stays pending in _Contexte, as on the close path.
            if (Enregistrement)
            {
                // A financial status is only set when none exists, so an existing value survives a
                // re-save.
                if (!_Vente.StatutFinancier.HasValue)
                {
                    _Vente.StatutFinancier = (byte)ValtaRexStatutPaiement.NonPayé;
                }
                // Context errors go to their own handler; any other error shows its message; both
                // make the method return false.
                try
                {
                    _Contexte.SaveChanges();
                }
                catch (OpenAccessException exc)
                {
                    GestionErreur.ErreurOpenAccess(exc);
                    Résultat = false;
                }
                catch (Exception exc)
                {
                    GestionErreur.Erreur(exc.Message);
                    Résultat = false;
                }
            }

            return Résultat;
        }

        private void btnCloturer_Click(object sender, EventArgs e)
        {
            // The sale is filled in but not saved here, and the closing window receives the
            // tracked entity; this form closes only if that window returns OK.
            if (EnregistrerVente())
            {
                FenVenteCloture f = new FenVenteCloture(_Vente);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    Close();
                }
            }
        }
        #endregion

        private void btnClientEditer_Click(object sender, EventArgs e)
        {
            if (_Client != null)
            {
                FenClient f = new FenClient(FenêtreModeOuverture.Modification, _Client.IdClient);

                if (f.ShowDialog() == DialogResult.OK)
                {
                    // After the client window returns OK, the tracked client is reloaded from the
                    // store, dropping any unsaved local values, so the labels show what was
                    // stored.
                    _Contexte.Refresh(RefreshMode.OverwriteChangesFromStore, _Client);

                    InitialisationValeursChampsClient();
                    EtatBoutons();
                }
            }
        }

        private void btnImpressionBonCommande_Click(object sender, EventArgs e)
        {
            // The sale is saved first because the report is built from its IdVente, which the
            // print step reads from the database row.
            if (EnregistrerVente(true))
            {
                //Enregistrer sur la base de données.
                CurseurAttente();
                // Prints to the default printer settings with no dialog; the wait cursor covers
                // only this step.
                BonDeCommande Rapport = new BonDeCommande(_Vente.IdVente, false);
                Telerik.Reporting.Processing.ReportProcessor reportProcessor = new Telerik.Reporting.Processing.ReportProcessor();
                System.Drawing.Printing.PrinterSettings printerSettings = new System.Drawing.Printing.PrinterSettings();
                reportProcessor.PrintReport(Rapport, printerSettings);
                CurseurParDefaut();
            }
        }

        private void cmbFiltreVinSelectionVin_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            // Choosing a real wine, not the placeholder at index 0, moves focus to the quantity
            // box.
            if (cmbFiltreVinSelectionVin.SelectedItem != null)
            {
                if (cmbFiltreVinSelectionVin.SelectedIndex > 0)
                {
                    txtFiltreVinQuantite.Focus();
                }
            }
        }

        private void cmbFiltreProduitSelectionProduit_SelectedIndexChanged(object sender, PositionChangedEventArgs e)
        {
            if (cmbFiltreProduitSelectionProduit.SelectedItem != null)
            {
                if (cmbFiltreProduitSelectionProduit.SelectedIndex > 0)
                {
                    txtFiltreProduitQuantite.Focus();
                }
            }
        }

        private void btnPO_Click(object sender, EventArgs e)
        {
            // The PO window gets the context, the entity and the same list instance, so lines it
            // changes show up here when the grid and wine list are refreshed on OK.
            FenVentePO f = new FenVentePO(_Contexte,_Vente,_Composition);

            if (f.ShowDialog() == DialogResult.OK)
            {
                RefreshComposition();
                RefreshComboVins();
            }
        }

        private void txtFiltreVinQuantite_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the quantity box adds the line as the Add button would.
            if(e.KeyCode == Keys.Enter) 
            {
                btnFiltreVinAjoutModif_Click(sender, new EventArgs());
            }
        }

        private void txtFiltreProduitQuantite_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnFiltreProduitAjoutModif_Click(sender, new EventArgs());
            }
        }        

        /// <summary>
        /// A double click edits the selected line, which RefreshComposition keeps set whenever rows
        /// exist.
        /// </summary>
        private void gvComposition_CellDoubleClick(object sender, GridViewCellEventArgs e)
        {
            Modifier();
        }

        private void btnHisto_Click(object sender, EventArgs e)
        {
            // History is only shown for a known client; it opens non-modal, so the sale stays
            // editable.
            if(_IDClient > 0) 
            {
                FenClientHisto f = new FenClientHisto(_IDClient);
                f.Show();
            }
        }
    }
}
