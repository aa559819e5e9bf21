namespace CaldaRix.Inventaire
{
    partial class FenInventaireEncodage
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
            this.lblInventaire = new Telerik.WinControls.UI.RadLabel();
            this.grpVin = new Telerik.WinControls.UI.RadGroupBox();
            this.ucSelectionVin1 = new CaldaRix.ucSelectionVin();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.cmbEncodageType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtComptage = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.btnEnregistrer = new Telerik.WinControls.UI.RadButton();
            this.lblDernier = new Telerik.WinControls.UI.RadLabel();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.lblInventaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).BeginInit();
            this.grpVin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEncodageType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComptage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDernier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInventaire
            // 
            this.lblInventaire.AutoSize = false;
            this.lblInventaire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblInventaire.Location = new System.Drawing.Point(12, 12);
            this.lblInventaire.Name = "lblInventaire";
            this.lblInventaire.Size = new System.Drawing.Size(400, 16);
            this.lblInventaire.TabIndex = 0;
            this.lblInventaire.Text = "Inventaire";
            // 
            // grpVin
            // 
            this.grpVin.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVin.Controls.Add(this.ucSelectionVin1);
            this.grpVin.HeaderText = "Vin";
            this.grpVin.Location = new System.Drawing.Point(12, 34);
            this.grpVin.Name = "grpVin";
            this.grpVin.Size = new System.Drawing.Size(691, 105);
            this.grpVin.TabIndex = 1;
            this.grpVin.Text = "Vin";
            // 
            // ucSelectionVin1
            // 
            this.ucSelectionVin1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectionVin1.Location = new System.Drawing.Point(5, 21);
            this.ucSelectionVin1.MinimumSize = new System.Drawing.Size(650, 81);
            this.ucSelectionVin1.ModeInventaire = true;
            this.ucSelectionVin1.Name = "ucSelectionVin1";
            this.ucSelectionVin1.Size = new System.Drawing.Size(681, 81);
            this.ucSelectionVin1.TabIndex = 0;
            this.ucSelectionVin1.SelectedWineChanged += new System.EventHandler(this.ucSelectionVin1_SelectedWineChanged);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(17, 148);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(30, 16);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "Type";
            // 
            // cmbEncodageType
            // 
            this.cmbEncodageType.DisplayMember = "Nom";
            this.cmbEncodageType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDownList;
            this.cmbEncodageType.Location = new System.Drawing.Point(76, 146);
            this.cmbEncodageType.Name = "cmbEncodageType";
            this.cmbEncodageType.NullText = "Sélectionner une valeur";
            this.cmbEncodageType.Size = new System.Drawing.Size(160, 20);
            this.cmbEncodageType.TabIndex = 3;
            this.cmbEncodageType.ValueMember = "ID";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(260, 148);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(59, 16);
            this.radLabel2.TabIndex = 4;
            this.radLabel2.Text = "Comptage";
            // 
            // txtComptage
            // 
            this.txtComptage.Location = new System.Drawing.Point(325, 146);
            this.txtComptage.Mask = "N0";
            this.txtComptage.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtComptage.Name = "txtComptage";
            this.txtComptage.Size = new System.Drawing.Size(60, 20);
            this.txtComptage.TabIndex = 5;
            this.txtComptage.Text = "0";
            this.txtComptage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtComptage.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Location = new System.Drawing.Point(593, 145);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(110, 24);
            this.btnEnregistrer.TabIndex = 6;
            this.btnEnregistrer.Text = "&Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // lblDernier
            // 
            this.lblDernier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblDernier.AutoSize = false;
            this.lblDernier.Location = new System.Drawing.Point(12, 184);
            this.lblDernier.Name = "lblDernier";
            this.lblDernier.Size = new System.Drawing.Size(570, 16);
            this.lblDernier.TabIndex = 7;
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(593, 180);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 8;
            this.btnFermer.Text = "&Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // FenInventaireEncodage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(715, 216);
            this.Controls.Add(this.lblInventaire);
            this.Controls.Add(this.grpVin);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cmbEncodageType);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtComptage);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.lblDernier);
            this.Controls.Add(this.btnFermer);
            this.Name = "FenInventaireEncodage";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Saisie inventaire";
            this.Load += new System.EventHandler(this.FenInventaireEncodage_Load);
            this.Shown += new System.EventHandler(this.FenInventaireEncodage_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.lblInventaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).EndInit();
            this.grpVin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEncodageType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComptage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDernier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel lblInventaire;
        private Telerik.WinControls.UI.RadGroupBox grpVin;
        private CaldaRix.ucSelectionVin ucSelectionVin1;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadDropDownList cmbEncodageType;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadMaskedEditBox txtComptage;
        private Telerik.WinControls.UI.RadButton btnEnregistrer;
        private Telerik.WinControls.UI.RadLabel lblDernier;
        private Telerik.WinControls.UI.RadButton btnFermer;
    }
}
