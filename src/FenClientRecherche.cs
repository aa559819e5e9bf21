/*
 * Shows a searchable grid of ClientValtaRex records from a CaldaRixEntitiesModel. Depending on the
 * opening mode, the user either edits clients and opens sale or history windows, or returns one
 * chosen client to the caller through ClientSélectionné. Every load goes through RefreshGrid,
 * which is triggered on Load, by the refresh button or F5, by the search button, after a new
 * client is created, and by a typing-delay timer fed by the search box's key events. Grid
 * selection, binding and filter events all call EtatBoutons, which keeps the history and new-sale
 * buttons in step with a single selected row.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using Telerik.OpenAccess;
using Telerik.WinControls;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI;
using CaldaRix.Client;
using CaldaRix.FluentModel;
using CaldaRix.Properties;

#endregion

namespace CaldaRix;

public class FenClientRecherche : FenModele
{
    #region Constructors & Destructor

    /// <summary>
    /// Opens in consultation mode with its own context; this is the only constructor that allows
    /// that mode, and the select button is hidden in it.
    /// </summary>
    public FenClientRecherche()
    {
        InitializeComponent();
        _Mode = FenêtreModeOuverture.Consultation;
        _ClientSélectionné = null;
        _Contexte = ModelTools.GetEntitiesModel();
    }

    /// <summary>
    /// Selection-only constructor: any other mode throws ArgumentException. The window builds its
    /// own context, and RefreshGrid replaces it on every load.
    /// </summary>
    public FenClientRecherche(FenêtreModeOuverture Mode)
    {
        InitializeComponent();

        if (Mode != FenêtreModeOuverture.Sélection)
        {
            throw new ArgumentException("Le seul mode d'ouverture de la fenêtre accepté est 'Sélection'");
        }

        _Mode = Mode;
        _ClientSélectionné = null;
        _Contexte = ModelTools.GetEntitiesModel();
    }

    /// <summary>
    /// Reuses the caller's context and marks it as supplied, so RefreshGrid keeps querying through
    /// it and the returned client is loaded through that same context.
    /// </summary>
    public FenClientRecherche(FenêtreModeOuverture Mode, CaldaRixEntitiesModel Contexte)
    {
        InitializeComponent();

        if (Mode != FenêtreModeOuverture.Sélection)
        {
            throw new ArgumentException("Le seul mode d'ouverture de la fenêtre accepté est 'Sélection'");
        }

        _Mode = Mode;
        _ClientSélectionné = null;
        _Contexte = Contexte;
        _ContexteFourni = true;
    }

    #endregion

    #region Properties

    /// <summary>
    /// Null until a client is picked in selection mode; read it after the dialog returns OK.
    /// </summary>
    public ClientValtaRex ClientSélectionné => _ClientSélectionné;

    #endregion
    #region Private Fields

    private CaldaRixEntitiesModel _Contexte;
    private bool _ContexteFourni;
    private FenêtreModeOuverture _Mode;
    private ClientValtaRex _ClientSélectionné;
    private IContainer components;

    #endregion

    #region Form Events

    private void FenClientRecherche_Load(object sender, EventArgs e)
    {
        InitialisationFenetre();
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Adds F5 as a shortcut for the refresh button, restores the saved window placement, loads the
    /// grid, then shows the select button only in selection mode.
    /// </summary>
    private void InitialisationFenetre()
    {
        btnRefreshDonnees.ButtonElement.Shortcuts.Add(new RadShortcut(Keys.None, Keys.F5));
        WindowSettings.Restore(Settings.Default.FenClientRecherche, this);
        RefreshGrid();

        switch (_Mode)
        {
            case FenêtreModeOuverture.Consultation:
                InitialisationConsultation();
                break;

            case FenêtreModeOuverture.Sélection:
                InitialisationSelection();
                break;
        }
    }

    private void InitialisationConsultation()
    {
        btnSelectionner.Visible = false;
    }

    private void InitialisationSelection()
    {
        btnSelectionner.Visible = true;
    }

    private void RefreshGrid()
    {
        CurseurAttente();
        // Unless the caller supplied the context, each refresh gets a new context, so rows come
        // from the store rather than from entities held by the previous context.
        if (!_ContexteFourni)
            _Contexte = ModelTools.GetEntitiesModel();

        // TryParse leaves 0 when the text is not a whole number. For example, "1200" gives 1200,
        // which is compared with both IdClient and the locality postal code, while "Dupont" gives
        // 0 and matches through the name and locality text tests.
        var lIntRecherche = 0;
        int.TryParse(txtRecherche.Text, out lIntRecherche);

        OutilDB<CaldaRixEntitiesModel>.TestConnectionOK(_Contexte);
        try
        {
            var lListeClientValtaRex = OutilDB<CaldaRixEntitiesModel>
                .GetAll<ClientValtaRex>(_Contexte);

            // An empty box skips filtering and loads every client. Otherwise a row matches on its
            // id, or on a name or first name containing the text, or, only when the client has a
            // locality, on that locality's name or postal code; the IdLocalite test guards the
            // navigation to Localite.
            if (!string.IsNullOrEmpty(txtRecherche.Text))
                lListeClientValtaRex = lListeClientValtaRex
                    .Where(x => x.IdClient.Equals(lIntRecherche) ||
                                x.Nom.Contains(txtRecherche.Text) ||
                                x.Prenom.Contains(txtRecherche.Text) ||
                                x.IdLocalite != null && (x.Localite.Nom.Contains(txtRecherche.Text) || x.Localite.CodePostal.Equals(lIntRecherche)));

            // Rows are sorted by Nom then Prenom and passed through ExecQueryList before binding.
            // On an OpenAccessException the error is reported and the grid keeps what it showed
            // before.
            gvClient.DataSource = OutilDB<CaldaRixEntitiesModel>
                .ExecQueryList(lListeClientValtaRex.OrderBy(x => x.Nom).ThenBy(x => x.Prenom));
        }
        catch (OpenAccessException lExeption)
        {
            GestionErreur.ErreurOpenAccess(lExeption);
        }

        // Runs at the end of the refresh, so the new-sale button follows the row count until a
        // later selection, binding or filter event lets EtatBoutons set it from the selection.
        if (gvClient.Rows.Count > 0)
        {
            btnNouvelleVente.Enabled = true;
        }
        else
        {
            btnNouvelleVente.Enabled = false;
        }
        CurseurParDefaut();
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Cancel leaves ClientSélectionné null, so a selecting caller gets no client.
    /// </summary>
    private void btnFermer_Click(object sender, EventArgs e)
    {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void MasterTemplate_CellDoubleClick(object sender, GridViewCellEventArgs e)
    {
        // In consultation mode a double-click opens the client editor; in selection mode it
        // returns the client and closes with OK, the same result btnSelectionner gives.
        var lClientValtaRex = (ClientValtaRex)e.Row.DataBoundItem;

        if (lClientValtaRex != null)
        {
            if (_Mode == FenêtreModeOuverture.Consultation)
            {
                var lfenClient = new FenClient(FenêtreModeOuverture.Modification, lClientValtaRex.IdClient);
                if (lfenClient.ShowDialog() == DialogResult.OK)
                {
                    // After a successful edit, only this entity is reloaded from the store,
                    // discarding its in-memory values, and only this row is redrawn; the result
                    // list and its order stay as they were.
                    _Contexte.Refresh(RefreshMode.OverwriteChangesFromStore, e.Row.DataBoundItem);
                    e.Row.InvalidateRow();
                }
            }
            else
            {
                _ClientSélectionné = lClientValtaRex;
                DialogResult = DialogResult.OK;
                Close();
            }
        }
    }

    private void btnNouveauClient_Click(object sender, EventArgs e)
    {
        // The grid is reloaded only when the editor returns OK, since only then can a new client
        // appear in the results.
        var lfenClient = new FenClient();
        if (lfenClient.ShowDialog() == DialogResult.OK)
        {
            RefreshGrid();
        }
    }

    /// <summary>
    /// Requires exactly one selected row; when the form is shown with ShowDialog, setting
    /// DialogResult closes it.
    /// </summary>
    private void btnSelectionner_Click(object sender, EventArgs e)
    {
        if (gvClient.SelectedRows.Count == 1)
        {
            _ClientSélectionné = (ClientValtaRex)gvClient.SelectedRows[0].DataBoundItem;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Opens a non-modal sale window for the single selected client by id; with zero or several
    /// rows selected nothing happens.
    /// </summary>
    private void btnNouvelleVente_Click(object sender, EventArgs e)
    {
        if (gvClient.SelectedRows.Count == 1)
        {
            var lClientValtaRex = (ClientValtaRex)gvClient.SelectedRows[0].DataBoundItem;

            if (lClientValtaRex != null)
            {
                var frmVente = new FenVente(lClientValtaRex.IdClient);
                frmVente.Show();
            }
        }
    }

    /// <summary>
    /// Writes the current window placement back into the same setting that InitialisationFenetre
    /// restores from.
    /// </summary>
    private void FenClientRecherche_FormClosing(object sender, FormClosingEventArgs e)
    {
        Settings.Default.FenClientRecherche = WindowSettings.Record(Settings.Default.FenClientRecherche, this);
    }

    private void btnRefreshDonnees_Click(object sender, EventArgs e)
    {
        RefreshGrid();
    }

    /// <summary>
    /// Same single-row rule as the new-sale button, opening the client's history window without
    /// blocking this one.
    /// </summary>
    private void btnHistorique_Click(object sender, EventArgs e)
    {
        if (gvClient.SelectedRows.Count == 1)
        {
            var lClientValtaRex = (ClientValtaRex)gvClient.SelectedRows[0].DataBoundItem;

            if (lClientValtaRex != null)
            {
                var frmClientHisto = new FenClientHisto(lClientValtaRex.IdClient);
                frmClientHisto.Show();
            }
        }
    }

    /// <summary>
    /// History and new-sale are enabled only when exactly one row is selected.
    /// </summary>
    private void EtatBoutons()
    {
        var lBouton = gvClient.SelectedRows.Count == 1;
        btnHistorique.Enabled = lBouton;
        btnNouvelleVente.Enabled = lBouton;
    }

    private void gvClient_SelectionChanged(object sender, EventArgs e)
    {
        EtatBoutons();
    }

    private void gvClient_DataBindingComplete(object sender, GridViewBindingCompleteEventArgs e)
    {
        EtatBoutons();
    }

    private void gvClient_FilterChanged(object sender, GridViewCollectionChangedEventArgs e)
    {
        EtatBoutons();
    }
    /// <summary>
    /// This is also the form's accept button, so Enter searches at once; stopping the timer first
    /// prevents a second refresh from a pending tick.
    /// </summary>
    private void btnRechercher_Click(object sender, EventArgs e)
    {
        timerFiltre.Stop();
        RefreshGrid();
    }
    /// <summary>
    /// KeyPress stops the timer and the following KeyUp starts it again, so the grid refreshes
    /// once, 500 ms after the last typed character, instead of on every keystroke.
    /// </summary>
    private void txtRecherche_KeyPress(object sender, KeyPressEventArgs e)
    {
        timerFiltre.Stop();
    }
    private void txtRecherche_KeyUp(object sender, KeyEventArgs e)
    {
        timerFiltre.Start();
    }

    private void timerFiltre_Tick(object sender, EventArgs e)
    {
        // Stopping first makes each pause in typing produce a single refresh.
        timerFiltre.Stop();
        RefreshGrid();
    }

    private void FenClientRecherche_Shown(object sender, EventArgs e)
    {
        // Focus is set on Shown, after the form is visible, so typing can start immediately.
        txtRecherche.Focus();
    }

    #endregion

    #region Windows Form Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The hidden colID column carries IdClient; the other columns bind NomComplet and the dotted
    /// paths Localite.CodePostal and Localite.Nom. Filtering is on, grouping is off and the grid is
    /// read-only.
    /// </summary>
    private void InitializeComponent()
    {
        var gvClientMasterTemplate_ViewDefinition1 = new TableViewDefinition();
        components = new Container();
        var gvClient_MasterTemplate = new GridViewTextBoxColumn();
        var gvClient_NomEtPrenom = new GridViewTextBoxColumn();
        var gvClient_CodePostal = new GridViewTextBoxColumn();
        var gvClient_Localite = new GridViewTextBoxColumn();
        btnNouvelleVente = new RadButton();
        btnSelectionner = new RadButton();
        btnNouveauClient = new RadButton();
        gvClient = new RadGridView();
        btnFermer = new RadButton();
        btnRefreshDonnees = new RadButton();
        windows7Theme1 = new Windows7Theme();
        btnHistorique = new RadButton();
        radGroupBox1 = new RadGroupBox();
        btnRechercher = new RadButton();
        txtRecherche = new RadTextBox();
        radLabel1 = new RadLabel();
        timerFiltre = new Timer(components);
        ((ISupportInitialize)btnNouvelleVente).BeginInit();
        ((ISupportInitialize)btnSelectionner).BeginInit();
        ((ISupportInitialize)btnNouveauClient).BeginInit();
        ((ISupportInitialize)gvClient).BeginInit();
        ((ISupportInitialize)gvClient.MasterTemplate).BeginInit();
        ((ISupportInitialize)btnFermer).BeginInit();
        ((ISupportInitialize)btnRefreshDonnees).BeginInit();
        ((ISupportInitialize)btnHistorique).BeginInit();
        ((ISupportInitialize)radGroupBox1).BeginInit();
        radGroupBox1.SuspendLayout();
        ((ISupportInitialize)btnRechercher).BeginInit();
        ((ISupportInitialize)txtRecherche).BeginInit();
        ((ISupportInitialize)radLabel1).BeginInit();
        ((ISupportInitialize)this).BeginInit();
        SuspendLayout();
        // 
        // btnNouvelleVente
        // 
        btnNouvelleVente.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnNouvelleVente.Location = new System.Drawing.Point(626, 136);
        btnNouvelleVente.Name = "btnNouvelleVente";
        btnNouvelleVente.Size = new System.Drawing.Size(110, 24);
        btnNouvelleVente.TabIndex = 4;
        btnNouvelleVente.Text = "Nouvelle vente";
        btnNouvelleVente.Click += btnNouvelleVente_Click;
        // 
        // btnSelectionner
        // 
        btnSelectionner.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnSelectionner.Location = new System.Drawing.Point(510, 449);
        btnSelectionner.Name = "btnSelectionner";
        btnSelectionner.Size = new System.Drawing.Size(110, 24);
        btnSelectionner.TabIndex = 3;
        btnSelectionner.Text = "Sélectionner";
        btnSelectionner.Click += btnSelectionner_Click;
        // 
        // btnNouveauClient
        // 
        btnNouveauClient.Location = new System.Drawing.Point(12, 12);
        btnNouveauClient.Name = "btnNouveauClient";
        btnNouveauClient.Size = new System.Drawing.Size(110, 24);
        btnNouveauClient.TabIndex = 2;
        btnNouveauClient.Text = "Nouveau client";
        btnNouveauClient.Click += btnNouveauClient_Click;
        // 
        // gvClient
        // 
        gvClient.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        gvClient.BackColor = System.Drawing.Color.White;
        gvClient.Cursor = Cursors.Default;
        gvClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
        gvClient.ForeColor = System.Drawing.SystemColors.ControlText;
        gvClient.ImeMode = ImeMode.NoControl;
        gvClient.Location = new System.Drawing.Point(12, 100);
        // 
        // gvClient
        // 
        gvClient_MasterTemplate.EnableExpressionEditor = false;
        gvClient_MasterTemplate.FieldName = "IdClient";
        gvClient_MasterTemplate.HeaderText = "ID";
        gvClient_MasterTemplate.IsVisible = false;
        gvClient_MasterTemplate.Name = "colID";
        gvClient_NomEtPrenom.EnableExpressionEditor = false;
        gvClient_NomEtPrenom.FieldName = "NomComplet";
        gvClient_NomEtPrenom.HeaderText = "Nom";
        gvClient_NomEtPrenom.Name = "colNom";
        gvClient_NomEtPrenom.Width = 317;
        gvClient_CodePostal.EnableExpressionEditor = false;
        gvClient_CodePostal.FieldName = "Localite.CodePostal";
        gvClient_CodePostal.HeaderText = "Code Postal";
        gvClient_CodePostal.Name = "colCodePostal";
        gvClient_CodePostal.Width = 84;
        gvClient_Localite.EnableExpressionEditor = false;
        gvClient_Localite.FieldName = "Localite.Nom";
        gvClient_Localite.HeaderText = "Localité";
        gvClient_Localite.Name = "colLocalite";
        gvClient_Localite.Width = 166;
        // gvClientMasterTemplate_ViewDefinition1
        // 
        gvClient.MasterTemplate.Columns.Add(gvClient_MasterTemplate);
        gvClient.MasterTemplate.Columns.Add(gvClient_NomEtPrenom);
        gvClient.MasterTemplate.Columns.Add(gvClient_CodePostal);
        gvClient.MasterTemplate.Columns.Add(gvClient_Localite);
        gvClient.MasterTemplate.EnableFiltering = true;
        gvClient.MasterTemplate.EnableGrouping = false;
        gvClient.MasterTemplate.ViewDefinition = gvClientMasterTemplate_ViewDefinition1;
        gvClient.Name = "gvClient";
        gvClient.Padding = new Padding(0, 0, 0, 1);
        gvClient.ReadOnly = true;
        gvClient.RightToLeft = RightToLeft.No;
        gvClient.ShowGroupPanel = false;
        gvClient.Size = new System.Drawing.Size(608, 343);
        gvClient.TabIndex = 1;
        gvClient.SelectionChanged += gvClient_SelectionChanged;
        gvClient.CellDoubleClick += MasterTemplate_CellDoubleClick;
        gvClient.DataBindingComplete += gvClient_DataBindingComplete;
        gvClient.FilterChanged += gvClient_FilterChanged;
        // 
        // btnFermer
        // 
        btnFermer.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        btnFermer.Location = new System.Drawing.Point(626, 449);
        btnFermer.Name = "btnFermer";
        btnFermer.Size = new System.Drawing.Size(110, 24);
        btnFermer.TabIndex = 0;
        btnFermer.Text = "Fermer";
        btnFermer.Click += btnFermer_Click;
        // 
        // btnRefreshDonnees
        // 
        btnRefreshDonnees.Location = new System.Drawing.Point(128, 12);
        btnRefreshDonnees.Name = "btnRefreshDonnees";
        btnRefreshDonnees.Size = new System.Drawing.Size(110, 24);
        btnRefreshDonnees.TabIndex = 3;
        btnRefreshDonnees.Text = "Rafraîchir (F5)";
        btnRefreshDonnees.Click += btnRefreshDonnees_Click;
        // 
        // btnHistorique
        // 
        btnHistorique.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        btnHistorique.Location = new System.Drawing.Point(626, 166);
        btnHistorique.Name = "btnHistorique";
        btnHistorique.Size = new System.Drawing.Size(110, 24);
        btnHistorique.TabIndex = 5;
        btnHistorique.Text = "Historique";
        btnHistorique.Click += btnHistorique_Click;
        // 
        // radGroupBox1
        // 
        radGroupBox1.AccessibleRole = AccessibleRole.Grouping;
        radGroupBox1.Controls.Add(btnRechercher);
        radGroupBox1.Controls.Add(txtRecherche);
        radGroupBox1.Controls.Add(radLabel1);
        radGroupBox1.HeaderText = "Filtre";
        radGroupBox1.Location = new System.Drawing.Point(12, 42);
        radGroupBox1.Name = "radGroupBox1";
        radGroupBox1.Size = new System.Drawing.Size(608, 52);
        radGroupBox1.TabIndex = 6;
        radGroupBox1.Text = "Filtre";
        // 
        // btnRechercher
        // 
        btnRechercher.Location = new System.Drawing.Point(336, 17);
        btnRechercher.Name = "btnRechercher";
        btnRechercher.Size = new System.Drawing.Size(110, 24);
        btnRechercher.TabIndex = 23;
        btnRechercher.Text = "Rechercher";
        btnRechercher.Click += btnRechercher_Click;
        // 
        // txtRecherche
        // 
        txtRecherche.Location = new System.Drawing.Point(72, 18);
        txtRecherche.Name = "txtRecherche";
        txtRecherche.Size = new System.Drawing.Size(258, 20);
        txtRecherche.TabIndex = 22;
        txtRecherche.KeyPress += txtRecherche_KeyPress;
        txtRecherche.KeyUp += txtRecherche_KeyUp;
        // 
        // radLabel1
        // 
        radLabel1.Location = new System.Drawing.Point(5, 21);
        radLabel1.Name = "radLabel1";
        radLabel1.Size = new System.Drawing.Size(61, 16);
        radLabel1.TabIndex = 21;
        radLabel1.Text = "Recherche";
        // 
        // timerFiltre
        // 
        timerFiltre.Interval = 500;
        timerFiltre.Tick += timerFiltre_Tick;
        // 
        // FenClientRecherche
        // 
        AcceptButton = btnRechercher;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(748, 485);
        Controls.Add(radGroupBox1);
        Controls.Add(btnHistorique);
        Controls.Add(btnRefreshDonnees);
        Controls.Add(btnNouvelleVente);
        Controls.Add(btnSelectionner);
        Controls.Add(btnNouveauClient);
        Controls.Add(gvClient);
        Controls.Add(btnFermer);
        Name = "FenClientRecherche";
        RootElement.ApplyShapeToControl = true;
        Text = "Recherche de client";
        FormClosing += FenClientRecherche_FormClosing;
        Load += FenClientRecherche_Load;
        Shown += FenClientRecherche_Shown;
        ((ISupportInitialize)btnNouvelleVente).EndInit();
        ((ISupportInitialize)btnSelectionner).EndInit();
        ((ISupportInitialize)btnNouveauClient).EndInit();
        ((ISupportInitialize)gvClient.MasterTemplate).EndInit();
        ((ISupportInitialize)gvClient).EndInit();
        ((ISupportInitialize)btnFermer).EndInit();
        ((ISupportInitialize)btnRefreshDonnees).EndInit();
        ((ISupportInitialize)btnHistorique).EndInit();
        ((ISupportInitialize)radGroupBox1).EndInit();
        radGroupBox1.ResumeLayout(false);
        radGroupBox1.PerformLayout();
        ((ISupportInitialize)btnRechercher).EndInit();
        ((ISupportInitialize)txtRecherche).EndInit();
        ((ISupportInitialize)radLabel1).EndInit();
        ((ISupportInitialize)this).EndInit();
        ResumeLayout(false);
    }

    #endregion

    private RadButton btnFermer;
    private RadGridView gvClient;
    private RadButton btnNouveauClient;
    private RadButton btnSelectionner;
    private RadButton btnNouvelleVente;
    private RadButton btnRefreshDonnees;
    private Windows7Theme windows7Theme1;
    private RadButton btnHistorique;
    private RadGroupBox radGroupBox1;
    private RadButton btnRechercher;
    private RadTextBox txtRecherche;
    private RadLabel radLabel1;
    private Timer timerFiltre;
}
