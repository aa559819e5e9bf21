namespace CaldaRix
{
    partial class FenVente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn4 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.timerVinRechercheRapide = new System.Windows.Forms.Timer(this.components);
            this.timerProduitRechercheRapide = new System.Windows.Forms.Timer(this.components);
            this.contextMenuComposition = new Telerik.WinControls.UI.RadContextMenu(this.components);
            this.btnAnnuler = new Telerik.WinControls.UI.RadButton();
            this.btnImpressionBonCommande = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.lblMontantTVACAvantReduction = new Telerik.WinControls.UI.RadLabel();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.txtVenteNote = new Telerik.WinControls.UI.RadTextBox();
            this.txtVenteReduction = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.lblVenteMontantHTVA = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.lblVenteMontantTVAC = new Telerik.WinControls.UI.RadLabel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtVenteDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnCompositionModifier = new Telerik.WinControls.UI.RadButton();
            this.btnCompositionSupprimer = new Telerik.WinControls.UI.RadButton();
            this.gvComposition = new Telerik.WinControls.UI.RadGridView();
            this.btnPO = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.pvSelectionProduits = new Telerik.WinControls.UI.RadPageView();
            this.pageVin = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnFiltreVinEffacer = new Telerik.WinControls.UI.RadButton();
            this.btnFiltreVinAjoutModif = new Telerik.WinControls.UI.RadButton();
            this.txtFiltreVinQuantite = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinSelectionVin = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinType = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbFiltreVinRegion = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinPays = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtFiltreVinRechercheRapide = new Telerik.WinControls.UI.RadTextBox();
            this.pageAutreProduit = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnFiltreProduitEffacer = new Telerik.WinControls.UI.RadButton();
            this.btnFiltreProduitAjoutModif = new Telerik.WinControls.UI.RadButton();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreProduitSelectionProduit = new Telerik.WinControls.UI.RadDropDownList();
            this.txtFiltreProduitRechercheRapide = new Telerik.WinControls.UI.RadTextBox();
            this.txtFiltreProduitQuantite = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.btnCloturer = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.btnHisto = new Telerik.WinControls.UI.RadButton();
            this.lblClientEmail = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.btnClientChoisir = new Telerik.WinControls.UI.RadButton();
            this.btnClientEditer = new Telerik.WinControls.UI.RadButton();
            this.lblClientTelephones = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.lblClientAdresse = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblClientNom = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.errorProviderReduction = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImpressionBonCommande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).BeginInit();
            this.radGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMontantTVACAvantReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantHTVA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).BeginInit();
            this.radGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompositionModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompositionSupprimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pvSelectionProduits)).BeginInit();
            this.pvSelectionProduits.SuspendLayout();
            this.pageVin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinAjoutModif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).BeginInit();
            this.pageAutreProduit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreProduitEffacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreProduitAjoutModif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreProduitSelectionProduit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreProduitRechercheRapide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreProduitQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloturer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClientChoisir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClientEditer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTelephones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderReduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // timerVinRechercheRapide
            // 
            this.timerVinRechercheRapide.Interval = 700;
            this.timerVinRechercheRapide.Tick += new System.EventHandler(this.timerVinRechercheRapide_Tick);
            // 
            // timerProduitRechercheRapide
            // 
            this.timerProduitRechercheRapide.Interval = 700;
            this.timerProduitRechercheRapide.Tick += new System.EventHandler(this.timerProduitRechercheRapide_Tick);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Location = new System.Drawing.Point(708, 779);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 1;
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnImpressionBonCommande
            // 
            this.btnImpressionBonCommande.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnImpressionBonCommande.Location = new System.Drawing.Point(13, 779);
            this.btnImpressionBonCommande.Name = "btnImpressionBonCommande";
            this.btnImpressionBonCommande.Size = new System.Drawing.Size(166, 24);
            this.btnImpressionBonCommande.TabIndex = 6;
            this.btnImpressionBonCommande.Text = "Bon de commande (CTRL+P)";
            this.btnImpressionBonCommande.Click += new System.EventHandler(this.btnImpressionBonCommande_Click);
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
            this.radGroupBox4.Controls.Add(this.lblVenteMontantHTVA);
            this.radGroupBox4.Controls.Add(this.radLabel14);
            this.radGroupBox4.Controls.Add(this.lblVenteMontantTVAC);
            this.radGroupBox4.Controls.Add(this.radLabel13);
            this.radGroupBox4.Controls.Add(this.radLabel9);
            this.radGroupBox4.Controls.Add(this.txtVenteDate);
            this.radGroupBox4.HeaderText = "Vente";
            this.radGroupBox4.Location = new System.Drawing.Point(13, 664);
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.Size = new System.Drawing.Size(805, 109);
            this.radGroupBox4.TabIndex = 5;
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
            this.lblMontantTVACAvantReduction.Text = "Montant HTVA";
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
            this.txtVenteNote.Location = new System.Drawing.Point(49, 84);
            this.txtVenteNote.Name = "txtVenteNote";
            this.txtVenteNote.Size = new System.Drawing.Size(445, 20);
            this.txtVenteNote.TabIndex = 24;
            // 
            // txtVenteReduction
            // 
            this.txtVenteReduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVenteReduction.Culture = new System.Globalization.CultureInfo("en-US");
            this.txtVenteReduction.Location = new System.Drawing.Point(665, 46);
            this.txtVenteReduction.Mask = "N2";
            this.txtVenteReduction.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtVenteReduction.Name = "txtVenteReduction";
            this.txtVenteReduction.Size = new System.Drawing.Size(116, 20);
            this.txtVenteReduction.TabIndex = 23;
            this.txtVenteReduction.TabStop = false;
            this.txtVenteReduction.Text = "0.00";
            this.txtVenteReduction.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVenteReduction.TextChanged += new System.EventHandler(this.txtVenteReduction_TextChanged);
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
            // lblVenteMontantHTVA
            // 
            this.lblVenteMontantHTVA.Location = new System.Drawing.Point(100, 51);
            this.lblVenteMontantHTVA.Name = "lblVenteMontantHTVA";
            this.lblVenteMontantHTVA.Size = new System.Drawing.Size(80, 16);
            this.lblVenteMontantHTVA.TabIndex = 20;
            this.lblVenteMontantHTVA.Text = "Montant HTVA";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(10, 51);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(80, 16);
            this.radLabel14.TabIndex = 19;
            this.radLabel14.Text = "Montant HTVA";
            // 
            // lblVenteMontantTVAC
            // 
            this.lblVenteMontantTVAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVenteMontantTVAC.AutoSize = false;
            this.lblVenteMontantTVAC.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenteMontantTVAC.ForeColor = System.Drawing.Color.Red;
            this.lblVenteMontantTVAC.Location = new System.Drawing.Point(646, 67);
            this.lblVenteMontantTVAC.Name = "lblVenteMontantTVAC";
            this.lblVenteMontantTVAC.Size = new System.Drawing.Size(153, 37);
            this.lblVenteMontantTVAC.TabIndex = 17;
            this.lblVenteMontantTVAC.Text = "Total";
            this.lblVenteMontantTVAC.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel13
            // 
            this.radLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.radLabel13.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel13.Location = new System.Drawing.Point(518, 71);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(125, 33);
            this.radLabel13.TabIndex = 18;
            this.radLabel13.Text = "Total TVAC";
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
            this.txtVenteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.txtVenteDate.Location = new System.Drawing.Point(52, 20);
            this.txtVenteDate.Name = "txtVenteDate";
            this.txtVenteDate.Size = new System.Drawing.Size(91, 20);
            this.txtVenteDate.TabIndex = 0;
            this.txtVenteDate.TabStop = false;
            this.txtVenteDate.Text = "26/10/2013";
            this.txtVenteDate.Value = new System.DateTime(2013, 10, 26, 8, 35, 1, 558);
            // 
            // radGroupBox3
            // 
            this.radGroupBox3.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox3.Controls.Add(this.btnCompositionModifier);
            this.radGroupBox3.Controls.Add(this.btnCompositionSupprimer);
            this.radGroupBox3.Controls.Add(this.gvComposition);
            this.radGroupBox3.Controls.Add(this.btnPO);
            this.radGroupBox3.HeaderText = "Composition de la vente";
            this.radGroupBox3.Location = new System.Drawing.Point(13, 375);
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.Size = new System.Drawing.Size(805, 283);
            this.radGroupBox3.TabIndex = 4;
            this.radGroupBox3.Text = "Composition de la vente";
            // 
            // btnCompositionModifier
            // 
            this.btnCompositionModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompositionModifier.Location = new System.Drawing.Point(690, 70);
            this.btnCompositionModifier.Name = "btnCompositionModifier";
            this.btnCompositionModifier.Size = new System.Drawing.Size(110, 24);
            this.btnCompositionModifier.TabIndex = 3;
            this.btnCompositionModifier.Text = "&Modifier";
            this.btnCompositionModifier.Click += new System.EventHandler(this.btnCompositionModifier_Click);
            // 
            // btnCompositionSupprimer
            // 
            this.btnCompositionSupprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCompositionSupprimer.Location = new System.Drawing.Point(690, 100);
            this.btnCompositionSupprimer.Name = "btnCompositionSupprimer";
            this.btnCompositionSupprimer.Size = new System.Drawing.Size(110, 24);
            this.btnCompositionSupprimer.TabIndex = 2;
            this.btnCompositionSupprimer.Text = "&Supprimer";
            this.btnCompositionSupprimer.Click += new System.EventHandler(this.btnCompositionSupprimer_Click);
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
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "TypeProduitID";
            gridViewTextBoxColumn1.HeaderText = "TypeProduitID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "colTypeProduitID";
            gridViewTextBoxColumn1.ReadOnly = true;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "ID";
            gridViewTextBoxColumn2.HeaderText = "ID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "colID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Nom";
            gridViewTextBoxColumn3.HeaderText = "Produit";
            gridViewTextBoxColumn3.Name = "colNom";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn3.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewTextBoxColumn3.Width = 246;
            gridViewDecimalColumn1.DecimalPlaces = 0;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Quantite";
            gridViewDecimalColumn1.HeaderText = "Quantité";
            gridViewDecimalColumn1.Name = "colQuantiteNumerique";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 106;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "QuantiteAffichage";
            gridViewTextBoxColumn4.HeaderText = "Quantité";
            gridViewTextBoxColumn4.Name = "colQuantite";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            gridViewTextBoxColumn4.Width = 112;
            gridViewDecimalColumn2.DecimalPlaces = 0;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "QuantiteALivrer";
            gridViewDecimalColumn2.HeaderText = "A livrer";
            gridViewDecimalColumn2.IsVisible = false;
            gridViewDecimalColumn2.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridViewDecimalColumn2.Name = "colQuantiteALivrer";
            gridViewDecimalColumn2.Width = 74;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "PUTVACAffichage";
            gridViewDecimalColumn3.HeaderText = "PU TVAC";
            gridViewDecimalColumn3.Name = "colPUTVAC";
            gridViewDecimalColumn3.ReadOnly = true;
            gridViewDecimalColumn3.Width = 88;
            gridViewDecimalColumn4.EnableExpressionEditor = false;
            gridViewDecimalColumn4.FieldName = "TotalLigneTVAC";
            gridViewDecimalColumn4.FormatString = "{0:C}";
            gridViewDecimalColumn4.HeaderText = "Total TVAC";
            gridViewDecimalColumn4.Name = "colTotalLigneTVAC";
            gridViewDecimalColumn4.ReadOnly = true;
            gridViewDecimalColumn4.Width = 95;
            this.gvComposition.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn2,
            gridViewDecimalColumn3,
            gridViewDecimalColumn4});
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
            this.gvComposition.Size = new System.Drawing.Size(671, 257);
            this.gvComposition.TabIndex = 1;
            this.gvComposition.SelectionChanged += new System.EventHandler(this.MasterTemplate_SelectionChanged);
            this.gvComposition.CellDoubleClick += new Telerik.WinControls.UI.GridViewCellEventHandler(this.gvComposition_CellDoubleClick);
            // 
            // btnPO
            // 
            this.btnPO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPO.Location = new System.Drawing.Point(690, 21);
            this.btnPO.Name = "btnPO";
            this.btnPO.Size = new System.Drawing.Size(110, 24);
            this.btnPO.TabIndex = 0;
            this.btnPO.Text = "PO 2024 (F2)";
            this.btnPO.Click += new System.EventHandler(this.btnPO_Click);
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox2.Controls.Add(this.pvSelectionProduits);
            this.radGroupBox2.HeaderText = "Filtre";
            this.radGroupBox2.Location = new System.Drawing.Point(12, 174);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(806, 195);
            this.radGroupBox2.TabIndex = 3;
            this.radGroupBox2.Text = "Filtre";
            // 
            // pvSelectionProduits
            // 
            this.pvSelectionProduits.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pvSelectionProduits.Controls.Add(this.pageVin);
            this.pvSelectionProduits.Controls.Add(this.pageAutreProduit);
            this.pvSelectionProduits.Location = new System.Drawing.Point(5, 21);
            this.pvSelectionProduits.Name = "pvSelectionProduits";
            this.pvSelectionProduits.SelectedPage = this.pageVin;
            this.pvSelectionProduits.Size = new System.Drawing.Size(796, 156);
            this.pvSelectionProduits.TabIndex = 0;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pvSelectionProduits.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // pageVin
            // 
            this.pageVin.Controls.Add(this.btnFiltreVinEffacer);
            this.pageVin.Controls.Add(this.btnFiltreVinAjoutModif);
            this.pageVin.Controls.Add(this.txtFiltreVinQuantite);
            this.pageVin.Controls.Add(this.radLabel10);
            this.pageVin.Controls.Add(this.radLabel7);
            this.pageVin.Controls.Add(this.cmbFiltreVinSelectionVin);
            this.pageVin.Controls.Add(this.radLabel6);
            this.pageVin.Controls.Add(this.cmbFiltreVinType);
            this.pageVin.Controls.Add(this.cmbFiltreVinRegion);
            this.pageVin.Controls.Add(this.radLabel4);
            this.pageVin.Controls.Add(this.cmbFiltreVinPays);
            this.pageVin.Controls.Add(this.radLabel2);
            this.pageVin.Controls.Add(this.txtFiltreVinRechercheRapide);
            this.pageVin.ItemSize = new System.Drawing.SizeF(50F, 28F);
            this.pageVin.Location = new System.Drawing.Point(11, 37);
            this.pageVin.Name = "pageVin";
            this.pageVin.Size = new System.Drawing.Size(774, 108);
            this.pageVin.Text = "Vins";
            // 
            // btnFiltreVinEffacer
            // 
            this.btnFiltreVinEffacer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltreVinEffacer.Location = new System.Drawing.Point(656, 81);
            this.btnFiltreVinEffacer.Name = "btnFiltreVinEffacer";
            this.btnFiltreVinEffacer.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreVinEffacer.TabIndex = 25;
            this.btnFiltreVinEffacer.Text = "Effacer";
            this.btnFiltreVinEffacer.Click += new System.EventHandler(this.btnFiltreVinEffacer_Click);
            // 
            // btnFiltreVinAjoutModif
            // 
            this.btnFiltreVinAjoutModif.Location = new System.Drawing.Point(113, 79);
            this.btnFiltreVinAjoutModif.Name = "btnFiltreVinAjoutModif";
            this.btnFiltreVinAjoutModif.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreVinAjoutModif.TabIndex = 24;
            this.btnFiltreVinAjoutModif.Text = "&Ajouter";
            this.btnFiltreVinAjoutModif.Click += new System.EventHandler(this.btnFiltreVinAjoutModif_Click);
            // 
            // txtFiltreVinQuantite
            // 
            this.txtFiltreVinQuantite.Location = new System.Drawing.Point(62, 79);
            this.txtFiltreVinQuantite.Mask = "N0";
            this.txtFiltreVinQuantite.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtFiltreVinQuantite.Name = "txtFiltreVinQuantite";
            this.txtFiltreVinQuantite.Size = new System.Drawing.Size(43, 20);
            this.txtFiltreVinQuantite.TabIndex = 17;
            this.txtFiltreVinQuantite.TabStop = false;
            this.txtFiltreVinQuantite.Text = "0";
            this.txtFiltreVinQuantite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFiltreVinQuantite.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtFiltreVinQuantite.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreVinQuantite_KeyUp);
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(3, 79);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(49, 16);
            this.radLabel10.TabIndex = 16;
            this.radLabel10.Text = "Quantité";
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(3, 57);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(23, 16);
            this.radLabel7.TabIndex = 15;
            this.radLabel7.Text = "Vin";
            // 
            // cmbFiltreVinSelectionVin
            // 
            this.cmbFiltreVinSelectionVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFiltreVinSelectionVin.AutoCompleteDisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.AutoCompleteValueMember = "IdVin";
            this.cmbFiltreVinSelectionVin.DefaultItemsCountInDropDown = 10;
            this.cmbFiltreVinSelectionVin.DisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.DropDownAnimationEnabled = true;
            this.cmbFiltreVinSelectionVin.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinSelectionVin.Location = new System.Drawing.Point(40, 55);
            this.cmbFiltreVinSelectionVin.Name = "cmbFiltreVinSelectionVin";
            this.cmbFiltreVinSelectionVin.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinSelectionVin.Size = new System.Drawing.Size(731, 20);
            this.cmbFiltreVinSelectionVin.TabIndex = 14;
            this.cmbFiltreVinSelectionVin.ValueMember = "IdVin";
            this.cmbFiltreVinSelectionVin.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbFiltreVinSelectionVin_SelectedIndexChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinSelectionVin.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(425, 29);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(65, 16);
            this.radLabel6.TabIndex = 13;
            this.radLabel6.Text = "Type de vin";
            // 
            // cmbFiltreVinType
            // 
            this.cmbFiltreVinType.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinType.AutoCompleteValueMember = "IdCouleur";
            this.cmbFiltreVinType.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinType.DisplayMember = "Intitule";
            this.cmbFiltreVinType.DropDownAnimationEnabled = true;
            this.cmbFiltreVinType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinType.Location = new System.Drawing.Point(503, 29);
            this.cmbFiltreVinType.Name = "cmbFiltreVinType";
            this.cmbFiltreVinType.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinType.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinType.TabIndex = 12;
            this.cmbFiltreVinType.ValueMember = "IdCouleur";
            this.cmbFiltreVinType.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinType_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinType.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // cmbFiltreVinRegion
            // 
            this.cmbFiltreVinRegion.AutoCompleteDisplayMember = "NomRegion";
            this.cmbFiltreVinRegion.AutoCompleteValueMember = "IdRegion";
            this.cmbFiltreVinRegion.DefaultItemsCountInDropDown = 10;
            this.cmbFiltreVinRegion.DisplayMember = "NomRegion";
            this.cmbFiltreVinRegion.DropDownAnimationEnabled = true;
            this.cmbFiltreVinRegion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinRegion.Location = new System.Drawing.Point(234, 29);
            this.cmbFiltreVinRegion.Name = "cmbFiltreVinRegion";
            this.cmbFiltreVinRegion.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinRegion.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinRegion.TabIndex = 11;
            this.cmbFiltreVinRegion.ValueMember = "IdRegion";
            this.cmbFiltreVinRegion.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinRegion_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinRegion.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(186, 29);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(42, 16);
            this.radLabel4.TabIndex = 10;
            this.radLabel4.Text = "Région";
            // 
            // cmbFiltreVinPays
            // 
            this.cmbFiltreVinPays.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinPays.AutoCompleteValueMember = "IdOrigine";
            this.cmbFiltreVinPays.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinPays.DisplayMember = "Intitule";
            this.cmbFiltreVinPays.DropDownAnimationEnabled = true;
            this.cmbFiltreVinPays.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinPays.Location = new System.Drawing.Point(40, 29);
            this.cmbFiltreVinPays.Name = "cmbFiltreVinPays";
            this.cmbFiltreVinPays.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinPays.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinPays.TabIndex = 10;
            this.cmbFiltreVinPays.ValueMember = "IdOrigine";
            this.cmbFiltreVinPays.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinPays_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinPays.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 29);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(31, 16);
            this.radLabel2.TabIndex = 9;
            this.radLabel2.Text = "Pays";
            // 
            // txtFiltreVinRechercheRapide
            // 
            this.txtFiltreVinRechercheRapide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltreVinRechercheRapide.Location = new System.Drawing.Point(3, 3);
            this.txtFiltreVinRechercheRapide.MaxLength = 150;
            this.txtFiltreVinRechercheRapide.Name = "txtFiltreVinRechercheRapide";
            this.txtFiltreVinRechercheRapide.NullText = "Recherche rapide";
            this.txtFiltreVinRechercheRapide.Size = new System.Drawing.Size(768, 20);
            this.txtFiltreVinRechercheRapide.TabIndex = 8;
            this.txtFiltreVinRechercheRapide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreVinRechercheRapide_KeyUp);
            // 
            // pageAutreProduit
            // 
            this.pageAutreProduit.Controls.Add(this.btnFiltreProduitEffacer);
            this.pageAutreProduit.Controls.Add(this.btnFiltreProduitAjoutModif);
            this.pageAutreProduit.Controls.Add(this.radLabel12);
            this.pageAutreProduit.Controls.Add(this.cmbFiltreProduitSelectionProduit);
            this.pageAutreProduit.Controls.Add(this.txtFiltreProduitRechercheRapide);
            this.pageAutreProduit.Controls.Add(this.txtFiltreProduitQuantite);
            this.pageAutreProduit.Controls.Add(this.radLabel11);
            this.pageAutreProduit.ItemSize = new System.Drawing.SizeF(104F, 28F);
            this.pageAutreProduit.Location = new System.Drawing.Point(11, 37);
            this.pageAutreProduit.Name = "pageAutreProduit";
            this.pageAutreProduit.Size = new System.Drawing.Size(774, 108);
            this.pageAutreProduit.Text = "Autres produits";
            // 
            // btnFiltreProduitEffacer
            // 
            this.btnFiltreProduitEffacer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltreProduitEffacer.Location = new System.Drawing.Point(653, 55);
            this.btnFiltreProduitEffacer.Name = "btnFiltreProduitEffacer";
            this.btnFiltreProduitEffacer.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreProduitEffacer.TabIndex = 26;
            this.btnFiltreProduitEffacer.Text = "Effacer";
            this.btnFiltreProduitEffacer.Click += new System.EventHandler(this.btnFiltreProduitEffacer_Click);
            // 
            // btnFiltreProduitAjoutModif
            // 
            this.btnFiltreProduitAjoutModif.Location = new System.Drawing.Point(122, 55);
            this.btnFiltreProduitAjoutModif.Name = "btnFiltreProduitAjoutModif";
            this.btnFiltreProduitAjoutModif.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreProduitAjoutModif.TabIndex = 23;
            this.btnFiltreProduitAjoutModif.Text = "Ajouter";
            this.btnFiltreProduitAjoutModif.Click += new System.EventHandler(this.btnFiltreProduitAjoutModif_Click);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(0, 29);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(42, 16);
            this.radLabel12.TabIndex = 22;
            this.radLabel12.Text = "Produit";
            // 
            // cmbFiltreProduitSelectionProduit
            // 
            this.cmbFiltreProduitSelectionProduit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFiltreProduitSelectionProduit.AutoCompleteDisplayMember = "IntituleProduit";
            this.cmbFiltreProduitSelectionProduit.AutoCompleteValueMember = "IdProduit";
            this.cmbFiltreProduitSelectionProduit.DisplayMember = "IntituleProduit";
            this.cmbFiltreProduitSelectionProduit.DropDownAnimationEnabled = true;
            this.cmbFiltreProduitSelectionProduit.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreProduitSelectionProduit.Location = new System.Drawing.Point(55, 29);
            this.cmbFiltreProduitSelectionProduit.Name = "cmbFiltreProduitSelectionProduit";
            this.cmbFiltreProduitSelectionProduit.NullText = "Sélectionner une valeur";
            this.cmbFiltreProduitSelectionProduit.Size = new System.Drawing.Size(713, 0);
            this.cmbFiltreProduitSelectionProduit.TabIndex = 21;
            this.cmbFiltreProduitSelectionProduit.ValueMember = "IdProduit";
            this.cmbFiltreProduitSelectionProduit.SelectedIndexChanged += new Telerik.WinControls.UI.Data.PositionChangedEventHandler(this.cmbFiltreProduitSelectionProduit_SelectedIndexChanged);
            // 
            // txtFiltreProduitRechercheRapide
            // 
            this.txtFiltreProduitRechercheRapide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltreProduitRechercheRapide.Location = new System.Drawing.Point(0, 3);
            this.txtFiltreProduitRechercheRapide.MaxLength = 150;
            this.txtFiltreProduitRechercheRapide.Name = "txtFiltreProduitRechercheRapide";
            this.txtFiltreProduitRechercheRapide.NullText = "Recherche rapide";
            this.txtFiltreProduitRechercheRapide.Size = new System.Drawing.Size(768, 0);
            this.txtFiltreProduitRechercheRapide.TabIndex = 20;
            this.txtFiltreProduitRechercheRapide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreProduitRechercheRapide_KeyUp);
            // 
            // txtFiltreProduitQuantite
            // 
            this.txtFiltreProduitQuantite.Location = new System.Drawing.Point(55, 55);
            this.txtFiltreProduitQuantite.Mask = "N0";
            this.txtFiltreProduitQuantite.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtFiltreProduitQuantite.Name = "txtFiltreProduitQuantite";
            this.txtFiltreProduitQuantite.Size = new System.Drawing.Size(43, 20);
            this.txtFiltreProduitQuantite.TabIndex = 19;
            this.txtFiltreProduitQuantite.TabStop = false;
            this.txtFiltreProduitQuantite.Text = "0";
            this.txtFiltreProduitQuantite.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreProduitQuantite_KeyUp);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(0, 55);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(49, 16);
            this.radLabel11.TabIndex = 18;
            this.radLabel11.Text = "Quantité";
            // 
            // btnCloturer
            // 
            this.btnCloturer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloturer.Location = new System.Drawing.Point(592, 779);
            this.btnCloturer.Name = "btnCloturer";
            this.btnCloturer.Size = new System.Drawing.Size(110, 24);
            this.btnCloturer.TabIndex = 2;
            this.btnCloturer.Text = "Clôturer (F3)";
            this.btnCloturer.Click += new System.EventHandler(this.btnCloturer_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.btnHisto);
            this.radGroupBox1.Controls.Add(this.lblClientEmail);
            this.radGroupBox1.Controls.Add(this.radLabel8);
            this.radGroupBox1.Controls.Add(this.btnClientChoisir);
            this.radGroupBox1.Controls.Add(this.btnClientEditer);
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
            this.radGroupBox1.TabIndex = 0;
            this.radGroupBox1.Text = "Client";
            // 
            // btnHisto
            // 
            this.btnHisto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHisto.Location = new System.Drawing.Point(691, 51);
            this.btnHisto.Name = "btnHisto";
            this.btnHisto.Size = new System.Drawing.Size(110, 24);
            this.btnHisto.TabIndex = 1;
            this.btnHisto.Text = "Historique";
            this.btnHisto.Click += new System.EventHandler(this.btnHisto_Click);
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
            // btnClientChoisir
            // 
            this.btnClientChoisir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClientChoisir.Location = new System.Drawing.Point(691, 117);
            this.btnClientChoisir.Name = "btnClientChoisir";
            this.btnClientChoisir.Size = new System.Drawing.Size(110, 24);
            this.btnClientChoisir.TabIndex = 1;
            this.btnClientChoisir.Text = "Autre client";
            this.btnClientChoisir.Click += new System.EventHandler(this.btnClientChoisir_Click);
            // 
            // btnClientEditer
            // 
            this.btnClientEditer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClientEditer.Location = new System.Drawing.Point(691, 21);
            this.btnClientEditer.Name = "btnClientEditer";
            this.btnClientEditer.Size = new System.Drawing.Size(110, 24);
            this.btnClientEditer.TabIndex = 0;
            this.btnClientEditer.Text = "Modifier";
            this.btnClientEditer.Click += new System.EventHandler(this.btnClientEditer_Click);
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
            // errorProviderReduction
            // 
            this.errorProviderReduction.ContainerControl = this;
            // 
            // FenVente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(830, 815);
            this.Controls.Add(this.btnImpressionBonCommande);
            this.Controls.Add(this.radGroupBox4);
            this.Controls.Add(this.radGroupBox3);
            this.Controls.Add(this.radGroupBox2);
            this.Controls.Add(this.btnCloturer);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.radGroupBox1);
            this.Name = "FenVente";
            this.Text = "Vente";
            this.ThemeName = "ControlDefault";
            this.Activated += new System.EventHandler(this.FenVente_Activated);
            this.Load += new System.EventHandler(this.FenVente_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImpressionBonCommande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox4)).EndInit();
            this.radGroupBox4.ResumeLayout(false);
            this.radGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblMontantTVACAvantReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantHTVA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVenteDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox3)).EndInit();
            this.radGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCompositionModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCompositionSupprimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvComposition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pvSelectionProduits)).EndInit();
            this.pvSelectionProduits.ResumeLayout(false);
            this.pageVin.ResumeLayout(false);
            this.pageVin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinAjoutModif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).EndInit();
            this.pageAutreProduit.ResumeLayout(false);
            this.pageAutreProduit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreProduitEffacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreProduitAjoutModif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreProduitSelectionProduit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreProduitRechercheRapide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreProduitQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCloturer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClientChoisir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClientEditer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientTelephones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblClientNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderReduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadButton btnAnnuler;
        private Telerik.WinControls.UI.RadButton btnCloturer;
        private Telerik.WinControls.UI.RadLabel lblClientTelephones;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel lblClientAdresse;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel lblClientNom;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btnClientEditer;
        private Telerik.WinControls.UI.RadButton btnClientChoisir;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadPageView pvSelectionProduits;
        private Telerik.WinControls.UI.RadPageViewPage pageVin;
        private Telerik.WinControls.UI.RadPageViewPage pageAutreProduit;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtFiltreVinRechercheRapide;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinType;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinRegion;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinPays;
        private Telerik.WinControls.UI.RadLabel lblClientEmail;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinSelectionVin;
        private Telerik.WinControls.UI.RadButton btnPO;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadDateTimePicker txtVenteDate;
        private Telerik.WinControls.UI.RadButton btnFiltreVinAjoutModif;
        private Telerik.WinControls.UI.RadMaskedEditBox txtFiltreVinQuantite;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadButton btnFiltreProduitAjoutModif;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreProduitSelectionProduit;
        private Telerik.WinControls.UI.RadTextBox txtFiltreProduitRechercheRapide;
        private Telerik.WinControls.UI.RadMaskedEditBox txtFiltreProduitQuantite;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTextBox txtVenteNote;
        private Telerik.WinControls.UI.RadMaskedEditBox txtVenteReduction;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadLabel lblVenteMontantHTVA;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel lblVenteMontantTVAC;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadButton btnFiltreVinEffacer;
        private System.Windows.Forms.Timer timerVinRechercheRapide;
        private Telerik.WinControls.UI.RadButton btnFiltreProduitEffacer;
        private System.Windows.Forms.Timer timerProduitRechercheRapide;
        private Telerik.WinControls.UI.RadGridView gvComposition;
        private Telerik.WinControls.UI.RadButton btnCompositionModifier;
        private Telerik.WinControls.UI.RadButton btnCompositionSupprimer;
        private Telerik.WinControls.UI.RadContextMenu contextMenuComposition;
        private System.Windows.Forms.ErrorProvider errorProviderReduction;
        private Telerik.WinControls.UI.RadButton btnImpressionBonCommande;
        private Telerik.WinControls.UI.RadLabel lblMontantTVACAvantReduction;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadButton btnHisto;
    }
}
