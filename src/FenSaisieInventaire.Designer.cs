namespace CaldaRix
{
    partial class FenSaisieInventaire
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
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinSelectionVin = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinType = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbFiltreVinRegion = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinPays = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtFiltreVinRechercheRapide = new Telerik.WinControls.UI.RadTextBox();
            this.timerVinRechercheRapide = new System.Windows.Forms.Timer(this.components);
            this.btnFiltreVinEffacer = new Telerik.WinControls.UI.RadButton();
            this.txtFiltreVinQuantite = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtNouveauMillesime = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnCopieVin = new Telerik.WinControls.UI.RadButton();
            this.txtSQL = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNouveauMillesime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopieVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(12, 66);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(23, 16);
            this.radLabel7.TabIndex = 24;
            this.radLabel7.Text = "Vin";
            // 
            // cmbFiltreVinSelectionVin
            // 
            this.cmbFiltreVinSelectionVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFiltreVinSelectionVin.AutoCompleteDisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.AutoCompleteValueMember = "IdVin";
            this.cmbFiltreVinSelectionVin.DefaultItemsCountInDropDown = 10;
            this.cmbFiltreVinSelectionVin.DisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinSelectionVin.Location = new System.Drawing.Point(49, 64);
            this.cmbFiltreVinSelectionVin.Name = "cmbFiltreVinSelectionVin";
            this.cmbFiltreVinSelectionVin.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinSelectionVin.Size = new System.Drawing.Size(731, 20);
            this.cmbFiltreVinSelectionVin.TabIndex = 23;
            this.cmbFiltreVinSelectionVin.ValueMember = "IdVin";
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinSelectionVin.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(434, 38);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(65, 16);
            this.radLabel6.TabIndex = 22;
            this.radLabel6.Text = "Type de vin";
            // 
            // cmbFiltreVinType
            // 
            this.cmbFiltreVinType.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinType.AutoCompleteValueMember = "IdCouleur";
            this.cmbFiltreVinType.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinType.DisplayMember = "Intitule";
            this.cmbFiltreVinType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinType.Location = new System.Drawing.Point(512, 38);
            this.cmbFiltreVinType.Name = "cmbFiltreVinType";
            this.cmbFiltreVinType.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinType.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinType.TabIndex = 21;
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
            this.cmbFiltreVinRegion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinRegion.Location = new System.Drawing.Point(243, 38);
            this.cmbFiltreVinRegion.Name = "cmbFiltreVinRegion";
            this.cmbFiltreVinRegion.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinRegion.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinRegion.TabIndex = 20;
            this.cmbFiltreVinRegion.ValueMember = "IdRegion";
            this.cmbFiltreVinRegion.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinRegion_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinRegion.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(195, 38);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(42, 16);
            this.radLabel4.TabIndex = 18;
            this.radLabel4.Text = "Région";
            // 
            // cmbFiltreVinPays
            // 
            this.cmbFiltreVinPays.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinPays.AutoCompleteValueMember = "IdOrigine";
            this.cmbFiltreVinPays.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinPays.DisplayMember = "Intitule";
            this.cmbFiltreVinPays.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbFiltreVinPays.Location = new System.Drawing.Point(49, 38);
            this.cmbFiltreVinPays.Name = "cmbFiltreVinPays";
            this.cmbFiltreVinPays.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinPays.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinPays.TabIndex = 19;
            this.cmbFiltreVinPays.ValueMember = "IdOrigine";
            this.cmbFiltreVinPays.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinPays_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinPays.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 38);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(31, 16);
            this.radLabel2.TabIndex = 17;
            this.radLabel2.Text = "Pays";
            // 
            // txtFiltreVinRechercheRapide
            // 
            this.txtFiltreVinRechercheRapide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltreVinRechercheRapide.Location = new System.Drawing.Point(12, 12);
            this.txtFiltreVinRechercheRapide.MaxLength = 150;
            this.txtFiltreVinRechercheRapide.Name = "txtFiltreVinRechercheRapide";
            this.txtFiltreVinRechercheRapide.NullText = "Recherche rapide";
            this.txtFiltreVinRechercheRapide.Size = new System.Drawing.Size(768, 20);
            this.txtFiltreVinRechercheRapide.TabIndex = 16;
            this.txtFiltreVinRechercheRapide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreVinRechercheRapide_KeyUp);
            // 
            // timerVinRechercheRapide
            // 
            this.timerVinRechercheRapide.Interval = 700;
            this.timerVinRechercheRapide.Tick += new System.EventHandler(this.timerVinRechercheRapide_Tick);
            // 
            // btnFiltreVinEffacer
            // 
            this.btnFiltreVinEffacer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltreVinEffacer.Location = new System.Drawing.Point(665, 90);
            this.btnFiltreVinEffacer.Name = "btnFiltreVinEffacer";
            this.btnFiltreVinEffacer.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreVinEffacer.TabIndex = 26;
            this.btnFiltreVinEffacer.Text = "Effacer";
            this.btnFiltreVinEffacer.Click += new System.EventHandler(this.btnFiltreVinEffacer_Click);
            // 
            // txtFiltreVinQuantite
            // 
            this.txtFiltreVinQuantite.Location = new System.Drawing.Point(71, 98);
            this.txtFiltreVinQuantite.Mask = "N0";
            this.txtFiltreVinQuantite.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtFiltreVinQuantite.Name = "txtFiltreVinQuantite";
            this.txtFiltreVinQuantite.Size = new System.Drawing.Size(43, 20);
            this.txtFiltreVinQuantite.TabIndex = 28;
            this.txtFiltreVinQuantite.TabStop = false;
            this.txtFiltreVinQuantite.Text = "0";
            this.txtFiltreVinQuantite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFiltreVinQuantite.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(12, 98);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(49, 16);
            this.radLabel10.TabIndex = 27;
            this.radLabel10.Text = "Quantité";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.txtSQL);
            this.radGroupBox1.Controls.Add(this.btnCopieVin);
            this.radGroupBox1.Controls.Add(this.txtNouveauMillesime);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.HeaderText = "Copie du vin";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 134);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(395, 119);
            this.radGroupBox1.TabIndex = 29;
            this.radGroupBox1.Text = "Copie du vin";
            // 
            // txtNouveauMillesime
            // 
            this.txtNouveauMillesime.Location = new System.Drawing.Point(65, 18);
            this.txtNouveauMillesime.Mask = "N0";
            this.txtNouveauMillesime.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtNouveauMillesime.Name = "txtNouveauMillesime";
            this.txtNouveauMillesime.Size = new System.Drawing.Size(43, 20);
            this.txtNouveauMillesime.TabIndex = 30;
            this.txtNouveauMillesime.TabStop = false;
            this.txtNouveauMillesime.Text = "0";
            this.txtNouveauMillesime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNouveauMillesime.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(54, 16);
            this.radLabel1.TabIndex = 29;
            this.radLabel1.Text = "Millésime";
            // 
            // btnCopieVin
            // 
            this.btnCopieVin.Location = new System.Drawing.Point(158, 17);
            this.btnCopieVin.Name = "btnCopieVin";
            this.btnCopieVin.Size = new System.Drawing.Size(110, 24);
            this.btnCopieVin.TabIndex = 31;
            this.btnCopieVin.Text = "Copier";
            this.btnCopieVin.Click += new System.EventHandler(this.btnCopieVin_Click);
            // 
            // txtSQL
            // 
            this.txtSQL.Location = new System.Drawing.Point(22, 51);
            this.txtSQL.Multiline = true;
            this.txtSQL.Name = "txtSQL";
            this.txtSQL.RootElement.StretchVertically = true;
            this.txtSQL.Size = new System.Drawing.Size(338, 63);
            this.txtSQL.TabIndex = 32;
            // 
            // FenSaisieInventaire
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(895, 265);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.txtFiltreVinQuantite);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.btnFiltreVinEffacer);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.cmbFiltreVinSelectionVin);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.cmbFiltreVinType);
            this.Controls.Add(this.cmbFiltreVinRegion);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.cmbFiltreVinPays);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtFiltreVinRechercheRapide);
            this.Name = "FenSaisieInventaire";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Saisie inventaire";
            this.Load += new System.EventHandler(this.FenSaisieInventaire_Load);
            this.Shown += new System.EventHandler(this.FenSaisieInventaire_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNouveauMillesime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCopieVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinSelectionVin;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinType;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinRegion;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinPays;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtFiltreVinRechercheRapide;
        private System.Windows.Forms.Timer timerVinRechercheRapide;
        private Telerik.WinControls.UI.RadButton btnFiltreVinEffacer;
        private Telerik.WinControls.UI.RadMaskedEditBox txtFiltreVinQuantite;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadTextBox txtSQL;
        private Telerik.WinControls.UI.RadButton btnCopieVin;
        private Telerik.WinControls.UI.RadMaskedEditBox txtNouveauMillesime;
        private Telerik.WinControls.UI.RadLabel radLabel1;
    }
}
