/*
 * A window that loads one sale by its id, shows its customer, date, note, discount and lines, and
 * lets the user set how much of each line is still to be delivered. On load, the sale is read
 * first and its customer second, and then the fields and the grid are filled from them. The grid
 * is bound to the _Composition list of VenteLigne objects, and the two bulk buttons edit that list
 * in place. Saving copies each line's quantity to deliver back onto the matching sale line entity
 * and saves the shared context.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using Telerik.WinControls.UI;

namespace CaldaRix.Vente
{
    public class FenVenteEmporte : CaldaRix.FenModele
    {
        /// <summary>
        /// Id of the sale to show, given to the constructor and used only by RechercheDonneesVente.
        /// </summary>
        private int _VenteID;
        /// <summary>
        /// One context is used for both reading and saving, so the entities changed in
        /// btnEnregistrer_Click are the ones that SaveChanges writes.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        private CaldaRix.FluentModel.Vente _Vente;
        /// <summary>
        /// Lines shown in the grid; the grid edits QuantiteALivrer directly on these objects.
        /// </summary>
        private List<VenteLigne> _Composition;
        /// <summary>
        /// Sale total including VAT; RefreshComposition rebuilds it and lowers it by the discount.
        /// </summary>
        private double _TotalTVAC = 0.0;
        /// <summary>
        /// Total excluding VAT, worked out per VAT rate in RefreshComposition.
        /// </summary>
        private double _TotalHTVA = 0.0;
        /// <summary>
        /// Stays null when the sale has no customer or none is found; the customer labels are then
        /// left empty.
        /// </summary>
        private CaldaRix.FluentModel.ClientValtaRex _Client;

        private System.ComponentModel.IContainer components = null;
        private RadGroupBox radGroupBox1;
        private RadLabel lblClientEmail;
        private RadLabel radLabel8;
        private RadLabel lblClientTelephones;
        private RadLabel radLabel5;
        private RadLabel lblClientAdresse;
        private RadLabel radLabel3;
        private RadLabel lblClientNom;
        private RadLabel radLabel1;
        private RadGroupBox radGroupBox3;
        private RadGridView gvComposition;
        private RadButton btnFermer;
        private RadButton btnEnregistrer;
        private RadGroupBox radGroupBox4;
        private RadLabel lblMontantTVACAvantReduction;
        private RadLabel radLabel18;
        private RadTextBox txtVenteNote;
        private RadMaskedEditBox txtVenteReduction;
        private RadLabel radLabel16;
        private RadLabel radLabel15;
        private RadLabel lblVenteMontantTVAC;
        private RadLabel radLabel4;
        private RadLabel radLabel9;
        private RadDateTimePicker txtVenteDate;
        private RadButton btnToutEmporté;
        private RadButton btnRienEmporté;

        public FenVenteEmporte(int VenteID)
        {
            // Must run first so that the controls exist before any field below or the Load handler
            // uses them.
            InitializeComponent(); // Ajout obligatoire

            _VenteID = VenteID;
            // Nothing is queried here; the data is read in the Load event.
            _Contexte = ModelTools.GetEntitiesModel();
            _Composition = new List<VenteLigne>();
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void onLoad(object sender, EventArgs e)
        {
            InitialisationFenêtre();
        }

        private void InitialisationFenêtre()
        {
            this.CurseurAttente();

            // Rechercher les données à afficher
            RechercheDonneesVente();
            // The customer lookup uses _Vente.ClientID, so the sale must be loaded before this
            // call.
            RechercheDonneesClient();

            // Mettre en place les données dans les champs
            InitialisationValeursChampsClient();
            InitialisationValeursChampsVente();

            // Total
            lblVenteMontantTVAC.Text = _TotalTVAC.ToString("C");

            this.CurseurParDefaut();
        }

        private void RechercheDonneesClient()
        {
            if (_Vente != null)
            {
                if (_Vente.ClientID != null)
                {
                    // The query is built from the table and the customer id, and only run by
                    // ExecQueryFirstOrDefault on the next line.
                    IQueryable<CaldaRix.FluentModel.ClientValtaRex> liste = OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.ClientValtaRex>(_Contexte).Where(cl => cl.IdClient.Equals(_Vente.ClientID));
                    _Client = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault<CaldaRix.FluentModel.ClientValtaRex>(liste);
                    if (_Client == null)
                    {
                        GestionErreur.Erreur("Erreur lors du chargement des données du client: données inexistantes");
                    }
                }
            }
        }

        private void RechercheDonneesVente()
        {
            // Filters on the sale id; the first match, or null, becomes _Vente.
            IQueryable<CaldaRix.FluentModel.Vente> liste = OutilDB<CaldaRixEntitiesModel>.GetAll<CaldaRix.FluentModel.Vente>(_Contexte).Where(vt => vt.IdVente.Equals(_VenteID));
            _Vente = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault<CaldaRix.FluentModel.Vente>(liste);
            if (_Vente == null)
            {
                GestionErreur.Erreur("Erreur lors du chargement des données de la vente: données inexistantes");
            }
        }

        private void InitialisationValeursChampsClient()
        {
            // Client
            if (_Client == null)
            {
                this.lblClientNom.Text = "";
                this.lblClientAdresse.Text = "";
                this.lblClientTelephones.Text = "";
                this.lblClientEmail.Text = "";
            }
            else
            {
                this.lblClientNom.Text = _Client.NomComplet;
                this.lblClientAdresse.Text = _Client.AdresseComplete;
                this.lblClientTelephones.Text = _Client.Telephones;
                this.lblClientEmail.Text = _Client.Email;
            }
        }

        private void InitialisationValeursChampsVente()
        {
            // Vente
            if (_Vente != null)
            {
                txtVenteDate.Value = _Vente.Date;
                this.txtVenteNote.Text = _Vente.Note;
                // The nullable discount is converted to decimal to format it in the field.
                this.txtVenteReduction.Text = CaldaRixConversion.DecimalToText(Convert.ToDecimal(_Vente.Reduction));

                // Lignes
                _Composition = new List<VenteLigne>();
                // Each stored sale line becomes a VenteLigne that keeps IdLigneVente as LigneID,
                // so the save can find the entity again.
                foreach (CaldaRix.FluentModel.LigneVente lLigne in _Vente.LigneVentes)
                {
                    VenteLigne ligne = new VenteLigne();
                    ligne.TypeProduitID = lLigne.IdTypeProduit;
                    ligne.ID = lLigne.ProduitID;
                    ligne.Nom = lLigne.NomProduit;
                    ligne.Quantite = lLigne.QuantiteFacturee;
                    ligne.Creation = lLigne.Creation;
                    ligne.LastUpdate = lLigne.LastUpdate;
                    ligne.LigneID = lLigne.IdLigneVente;
                    // A missing quantity to deliver is shown as 0.
                    if (lLigne.QteALivrer != null)
                    {
                        ligne.QuantiteALivrer = lLigne.QteALivrer.Value;
                    }
                    else
                    {
                        ligne.QuantiteALivrer = 0;
                    }
                    ligne.CalculLigne(false, 0);

                    _Composition.Add(ligne);
                }

            }
            else
            {
                // With no sale, the fields show today's date, an empty note, a zero discount and
                // no lines.
                txtVenteDate.Value = DateTime.Now.Date;
                this.txtVenteNote.Text = "";
                this.txtVenteReduction.Text = CaldaRixConversion.DecimalToText(0M);
                // Lignes
                _Composition = new List<VenteLigne>();
            }
            RefreshComposition();
        }

        private void RefreshComposition()
        {
            gvComposition.BeginUpdate();

            // Clearing the source before setting the same list again makes the grid rebind and
            // read the current values.
            gvComposition.DataSource = null;
            gvComposition.DataSource = _Composition;

            gvComposition.EndUpdate();

            // When there are rows, the first one is selected and made current.
            if (gvComposition.Rows.Count > 0)
            {
                gvComposition.Rows[0].IsSelected = true;
                gvComposition.Rows[0].IsCurrent = true;
            }

            _TotalTVAC = 0;
            // TotalLigneTVAC summed per VAT rate, so that the VAT can be taken out once for each
            // rate.
            Dictionary<double, double> totauxParTVA = new Dictionary<double, double>();
            foreach (VenteLigne lLigne in _Composition)
            {
                _TotalTVAC = _TotalTVAC + lLigne.TotalLigneTVAC;

                if (totauxParTVA.ContainsKey(lLigne.TauxTVA))
                {
                    totauxParTVA[lLigne.TauxTVA] += lLigne.TotalLigneTVAC;
                }
                else
                {
                    totauxParTVA[lLigne.TauxTVA] = lLigne.TotalLigneTVAC;
                }
            }

            this._TotalHTVA = 0;
            foreach (KeyValuePair<double, double> totalTVA in totauxParTVA)
            {
                // The rate is treated as a fraction: lines at 0.21 that total 121 give 121 / 1.21
                // = 100 excluding VAT.
                this._TotalHTVA += totalTVA.Value / (1 + Convert.ToDouble(totalTVA.Key));
            }

            // Shows the total before the discount; the discount below changes only the two fields.
            this.lblMontantTVACAvantReduction.Text = _TotalTVAC.ToString("C");

            if (_Vente != null)
            {
                if (_Vente.Reduction != null)
                {
                    // A discount is applied only when the sale has one and it is above zero. It is
                    // read as a percentage of both totals.
                    if (_Vente.Reduction.Value > 0)
                    {
                        this._TotalHTVA = this._TotalHTVA - (this._TotalHTVA * (_Vente.Reduction.Value / 100));
                        this._TotalTVAC = this._TotalTVAC - (this._TotalTVAC * (_Vente.Reduction.Value / 100));
                    }
                }
            }

            lblVenteMontantTVAC.Text = _TotalTVAC.ToString("C");
        }

        private void btnToutEmporté_Click(object sender, EventArgs e)
        {
            foreach (VenteLigne lLigne in _Composition)
            {
                // Everything was taken away, so nothing is left to deliver on any line.
                lLigne.QuantiteALivrer = 0;
            }

            gvComposition.BeginUpdate();

            gvComposition.DataSource = null;
            // Rebinds so that the grid shows the changed quantities; the totals are not
            // recomputed.
            gvComposition.DataSource = _Composition;

            gvComposition.EndUpdate();
        }

        private void btnRienEmporté_Click(object sender, EventArgs e)
        {
            foreach (VenteLigne lLigne in _Composition)
            {
                // Nothing was taken away, so the full quantity of each line is to be delivered.
                lLigne.QuantiteALivrer = lLigne.Quantite;
            }

            gvComposition.BeginUpdate();

            gvComposition.DataSource = null;
            gvComposition.DataSource = _Composition;

            gvComposition.EndUpdate();
        }

        private void btnEnregistrer_Click(object sender, EventArgs e)
        {
            foreach (VenteLigne lLigne in _Composition)
            {
                // Finds the sale line entity that has this grid line's id; grid lines with no
                // match are skipped.
                CaldaRix.FluentModel.LigneVente ligneVente = _Vente.LigneVentes.Where(x => x.IdLigneVente.Equals(lLigne.LigneID)).SingleOrDefault();
                if (ligneVente != null)
                {
                    ligneVente.QteALivrer = lLigne.QuantiteALivrer;
                }
            }

            // Only QteALivrer was changed on the tracked entities, so only those quantities are
            // written.
            _Contexte.SaveChanges();
            this.Close();
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ="&gt; false pour supprimer uniquement les ressources natives</param>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it has been set.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colTypeProduitID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colNom = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colQuantiteNumerique = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colQuantite = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colQuantiteALivrer = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colPUTVAC = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colTotalLigneTVAC = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.lblClientEmail = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.lblClientTelephones = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.lblClientAdresse = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblClientNom = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.gvComposition = new Telerik.WinControls.UI.RadGridView();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.btnEnregistrer = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.lblMontantTVACAvantReduction = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.txtVenteNote = new Telerik.WinControls.UI.RadTextBox();
            this.txtVenteReduction = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.lblVenteMontantTVAC = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtVenteDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.btnToutEmporté = new Telerik.WinControls.UI.RadButton();
            this.btnRienEmporté = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTelephones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMontantTVACAvantReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnToutEmporté)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRienEmporté)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.lblClientEmail);
            this.radGroupBox1.Controls.Add(this.radLabel8);
            this.radGroupBox1.Controls.Add(this.lblClientTelephones);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.lblClientAdresse);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.lblClientNom);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.HeaderText = "Client";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 12);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(806, 146);
            this.radGroupBox1.TabIndex = 1;
            this.radGroupBox1.Text = "Client";
            // 
            // lblClientEmail
            // 
            this.lblClientEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientEmail.AutoSize = false;
            this.lblClientEmail.Location = new System.Drawing.Point(91, 113);
            this.lblClientEmail.Name = "lblClientEmail";
            this.lblClientEmail.Size = new System.Drawing.Size(577, 16);
            this.lblClientEmail.TabIndex = 5;
            this.lblClientEmail.Text = "Adresse e-mail";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(14, 113);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(38, 16);
            this.radLabel8.TabIndex = 4;
            this.radLabel8.Text = "E-mail";
            // 
            // lblClientTelephones
            // 
            this.lblClientTelephones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientTelephones.AutoSize = false;
            this.lblClientTelephones.Location = new System.Drawing.Point(91, 90);
            this.lblClientTelephones.Name = "lblClientTelephones";
            this.lblClientTelephones.Size = new System.Drawing.Size(577, 17);
            this.lblClientTelephones.TabIndex = 2;
            this.lblClientTelephones.Text = "Téléphones";
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(14, 91);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(65, 16);
            this.radLabel5.TabIndex = 3;
            this.radLabel5.Text = "Téléphones";
            // 
            // lblClientAdresse
            // 
            this.lblClientAdresse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientAdresse.AutoSize = false;
            this.lblClientAdresse.Location = new System.Drawing.Point(91, 50);
            this.lblClientAdresse.Name = "lblClientAdresse";
            this.lblClientAdresse.Size = new System.Drawing.Size(577, 34);
            this.lblClientAdresse.TabIndex = 2;
            this.lblClientAdresse.Text = "Adresse";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(14, 51);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(48, 16);
            this.radLabel3.TabIndex = 1;
            this.radLabel3.Text = "Adresse";
            // 
            // lblClientNom
            // 
            this.lblClientNom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblClientNom.AutoSize = false;
            this.lblClientNom.Location = new System.Drawing.Point(91, 28);
            this.lblClientNom.Name = "lblClientNom";
            this.lblClientNom.Size = new System.Drawing.Size(577, 16);
            this.lblClientNom.TabIndex = 1;
            this.lblClientNom.Text = "Nom";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(14, 29);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(30, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Nom";
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox3.Controls.Add(this.gvComposition);
            this.radGroupBox3.HeaderText = "Composition de la vente";
            this.radGroupBox3.Location = new System.Drawing.Point(12, 279);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(805, 494);
            this.radGroupBox3.TabIndex = 21;
            this.radGroupBox3.Text = "Composition de la vente";
            // 
            // gvComposition
            // 
            this.gvComposition.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvComposition.AutoSizeRows = true;
            this.gvComposition.BackColor = System.Drawing.Color.White;
            this.gvComposition.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvComposition.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvComposition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvComposition.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvComposition.Location = new System.Drawing.Point(13, 21);
            // 
            // 
            // 
            this.gvComposition.MasterTemplate.AllowAddNewRow = false;
            this.gvComposition.MasterTemplate.AllowColumnReorder = false;
            this.gvComposition.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            colTypeProduitID.EnableExpressionEditor = false;
            colTypeProduitID.FieldName = "TypeProduitID";
            colTypeProduitID.HeaderText = "TypeProduitID";
            colTypeProduitID.IsVisible = false;
            colTypeProduitID.Name = "colTypeProduitID";
            colTypeProduitID.ReadOnly = true;
            colID.EnableExpressionEditor = false;
            colID.FieldName = "ID";
            colID.HeaderText = "ID";
            colID.IsVisible = false;
            colID.Name = "colID";
            colID.ReadOnly = true;
            colNom.EnableExpressionEditor = false;
            colNom.FieldName = "Nom";
            colNom.HeaderText = "Produit";
            colNom.Name = "colNom";
            colNom.ReadOnly = true;
            colNom.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            colNom.Width = 257;
            colQuantiteNumerique.DecimalPlaces = 0;
            colQuantiteNumerique.EnableExpressionEditor = false;
            colQuantiteNumerique.FieldName = "Quantite";
            colQuantiteNumerique.HeaderText = "Quantité";
            colQuantiteNumerique.Name = "colQuantiteNumerique";
            colQuantiteNumerique.ReadOnly = true;
            colQuantiteNumerique.Width = 111;
            colQuantite.EnableExpressionEditor = false;
            colQuantite.FieldName = "QuantiteAffichage";
            colQuantite.HeaderText = "Quantité";
            colQuantite.Name = "colQuantite";
            colQuantite.ReadOnly = true;
            colQuantite.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            colQuantite.Width = 117;
            colQuantiteALivrer.DecimalPlaces = 0;
            colQuantiteALivrer.EnableExpressionEditor = false;
            colQuantiteALivrer.FieldName = "QuantiteALivrer";
            colQuantiteALivrer.HeaderText = "A livrer";
            colQuantiteALivrer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            colQuantiteALivrer.Name = "colQuantiteALivrer";
            colQuantiteALivrer.Width = 87;
            colPUTVAC.EnableExpressionEditor = false;
            colPUTVAC.FieldName = "PUTVACAffichage";
            colPUTVAC.HeaderText = "PU TVAC";
            colPUTVAC.Name = "colPUTVAC";
            colPUTVAC.ReadOnly = true;
            colPUTVAC.Width = 92;
            colTotalLigneTVAC.EnableExpressionEditor = false;
            colTotalLigneTVAC.FieldName = "TotalLigneTVAC";
            colTotalLigneTVAC.FormatString = "{0:C}";
            colTotalLigneTVAC.HeaderText = "Total TVAC";
            colTotalLigneTVAC.Name = "colTotalLigneTVAC";
            colTotalLigneTVAC.ReadOnly = true;
            colTotalLigneTVAC.Width = 99;
            this.gvComposition.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colTypeProduitID,
            colID,
            colNom,
            colQuantiteNumerique,
            colQuantite,
            colQuantiteALivrer,
            colPUTVAC,
            colTotalLigneTVAC});
            this.gvComposition.MasterTemplate.EnableGrouping = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "colNom";
            this.gvComposition.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.gvComposition.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvComposition.Name = "gvComposition";
            this.gvComposition.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvComposition.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvComposition.ShowGroupPanel = false;
            this.gvComposition.Size = new System.Drawing.Size(787, 468);
            this.gvComposition.TabIndex = 1;
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(708, 779);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 22;
            this.btnFermer.Text = "&Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnregistrer.Location = new System.Drawing.Point(592, 779);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(110, 24);
            this.btnEnregistrer.TabIndex = 23;
            this.btnEnregistrer.Text = "&Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // radGroupBox4
            // 
            this.radGroupBox4.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox4.Controls.Add(this.lblMontantTVACAvantReduction);
            this.radGroupBox4.Controls.Add(this.radLabel18);
            this.radGroupBox4.Controls.Add(this.txtVenteNote);
            this.radGroupBox4.Controls.Add(this.txtVenteReduction);
            this.radGroupBox4.Controls.Add(this.radLabel16);
            this.radGroupBox4.Controls.Add(this.radLabel15);
            this.radGroupBox4.Controls.Add(this.lblVenteMontantTVAC);
            this.radGroupBox4.Controls.Add(this.radLabel4);
            this.radGroupBox4.Controls.Add(this.radLabel9);
            this.radGroupBox4.Controls.Add(this.txtVenteDate);
            this.radGroupBox4.HeaderText = "Vente";
            this.radGroupBox4.Location = new System.Drawing.Point(13, 164);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(805, 109);
            this.radGroupBox4.TabIndex = 24;
            this.radGroupBox4.Text = "Vente";
            // 
            // lblMontantTVACAvantReduction
            // 
            this.lblMontantTVACAvantReduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMontantTVACAvantReduction.AutoSize = false;
            this.lblMontantTVACAvantReduction.Location = new System.Drawing.Point(690, 20);
            this.lblMontantTVACAvantReduction.Name = "lblMontantTVACAvantReduction";
            this.lblMontantTVACAvantReduction.Size = new System.Drawing.Size(100, 16);
            this.lblMontantTVACAvantReduction.TabIndex = 26;
            this.lblMontantTVACAvantReduction.Text = "0.00";
            this.lblMontantTVACAvantReduction.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // radLabel18
            // 
            this.radLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel18.Location = new System.Drawing.Point(518, 20);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(161, 16);
            this.radLabel18.TabIndex = 25;
            this.radLabel18.Text = "Montant TVAC avant réduction";
            // 
            // txtVenteNote
            // 
            this.txtVenteNote.Enabled = false;
            this.txtVenteNote.Location = new System.Drawing.Point(49, 84);
            this.txtVenteNote.Name = "txtVenteNote";
            this.txtVenteNote.Size = new System.Drawing.Size(445, 20);
            this.txtVenteNote.TabIndex = 24;
            // 
            // txtVenteReduction
            // 
            this.txtVenteReduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVenteReduction.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtVenteReduction.Enabled = false;
            this.txtVenteReduction.Location = new System.Drawing.Point(674, 47);
            this.txtVenteReduction.Mask = "N2";
            this.txtVenteReduction.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtVenteReduction.Name = "txtVenteReduction";
            this.txtVenteReduction.Size = new System.Drawing.Size(116, 20);
            this.txtVenteReduction.TabIndex = 23;
            this.txtVenteReduction.TabStop = false;
            this.txtVenteReduction.Text = "0.00";
            this.txtVenteReduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel16
            // 
            this.radLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel16.Location = new System.Drawing.Point(518, 50);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(78, 16);
            this.radLabel16.TabIndex = 22;
            this.radLabel16.Text = "Réduction (%)";
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(9, 88);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(30, 16);
            this.radLabel15.TabIndex = 21;
            this.radLabel15.Text = "Note";
            // 
            // lblVenteMontantTVAC
            // 
            this.lblVenteMontantTVAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVenteMontantTVAC.AutoSize = false;
            this.lblVenteMontantTVAC.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenteMontantTVAC.ForeColor = System.Drawing.Color.Red;
            this.lblVenteMontantTVAC.Location = new System.Drawing.Point(637, 67);
            this.lblVenteMontantTVAC.Name = "lblVenteMontantTVAC";
            this.lblVenteMontantTVAC.Size = new System.Drawing.Size(153, 37);
            this.lblVenteMontantTVAC.TabIndex = 17;
            this.lblVenteMontantTVAC.Text = "Total";
            this.lblVenteMontantTVAC.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel4.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel4.Location = new System.Drawing.Point(518, 71);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(125, 33);
            this.radLabel4.TabIndex = 18;
            this.radLabel4.Text = "Total TVAC";
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(10, 21);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(30, 16);
            this.radLabel9.TabIndex = 16;
            this.radLabel9.Text = "Date";
            // 
            // txtVenteDate
            // 
            this.txtVenteDate.Enabled = false;
            this.txtVenteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVenteDate.Location = new System.Drawing.Point(52, 20);
            this.txtVenteDate.Name = "txtVenteDate";
            this.txtVenteDate.Size = new System.Drawing.Size(91, 20);
            this.txtVenteDate.TabIndex = 0;
            this.txtVenteDate.TabStop = false;
            this.txtVenteDate.Text = "26/10/2013";
            this.txtVenteDate.Value = new System.DateTime(2013, 10, 26, 8, 35, 1, 558);
            // 
            // btnToutEmporté
            // 
            this.btnToutEmporté.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnToutEmporté.Location = new System.Drawing.Point(12, 779);
            this.btnToutEmporté.Name = "btnToutEmporté";
            this.btnToutEmporté.Size = new System.Drawing.Size(110, 24);
            this.btnToutEmporté.TabIndex = 25;
            this.btnToutEmporté.Text = "Tout emporté";
            this.btnToutEmporté.Click += new System.EventHandler(this.btnToutEmporté_Click);
            // 
            // btnRienEmporté
            // 
            this.btnRienEmporté.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRienEmporté.Location = new System.Drawing.Point(128, 779);
            this.btnRienEmporté.Name = "btnRienEmporté";
            this.btnRienEmporté.Size = new System.Drawing.Size(110, 24);
            this.btnRienEmporté.TabIndex = 26;
            this.btnRienEmporté.Text = "Rien emporté";
            this.btnRienEmporté.Click += new System.EventHandler(this.btnRienEmporté_Click);
            // 
            // FenVenteEmporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(830, 815);
            this.Controls.Add(this.btnRienEmporté);
            this.Controls.Add(this.btnToutEmporté);
            this.Controls.Add(this.radGroupBox4);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox1);
            this.Name = "FenVenteEmporte";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Produits emportés";
            this.Load += new System.EventHandler(this.onLoad);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTelephones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMontantTVACAvantReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnToutEmporté)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRienEmporté)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
