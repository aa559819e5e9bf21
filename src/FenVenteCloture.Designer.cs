namespace CaldaRix
{
    partial class FenVenteCloture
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

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.lblSolde = new Telerik.WinControls.UI.RadLabel();
            this.lblTotalPaye = new Telerik.WinControls.UI.RadLabel();
            this.lblIntituleSolde = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblTotalAPayer = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txtMontant = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.btnSolde = new Telerik.WinControls.UI.RadButton();
            this.btnBancontact = new Telerik.WinControls.UI.RadButton();
            this.btnCash = new Telerik.WinControls.UI.RadButton();
            this.btnVisa = new Telerik.WinControls.UI.RadButton();
            this.gvPaiement = new Telerik.WinControls.UI.RadGridView();
            this.chkGenererDocumentVente = new Telerik.WinControls.UI.RadCheckBox();
            this.btnEnregistrer = new Telerik.WinControls.UI.RadButton();
            this.btnAnnuler = new Telerik.WinControls.UI.RadButton();
            this.btnEffacer = new Telerik.WinControls.UI.RadButton();
            this.chkImpressionBonCommande = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.nCopies = new System.Windows.Forms.NumericUpDown();
            this.chkEnvoiParEmail = new Telerik.WinControls.UI.RadCheckBox();
            this.txtEmail = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.lblSolde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPaye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIntituleSolde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSolde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBancontact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVisa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaiement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaiement.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGenererDocumentVente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEffacer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpressionBonCommande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCopies)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnvoiParEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSolde
            // 
            this.lblSolde.AutoSize = false;
            this.lblSolde.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSolde.ForeColor = System.Drawing.Color.Red;
            this.lblSolde.Location = new System.Drawing.Point(170, 90);
            this.lblSolde.Name = "lblSolde";
            this.lblSolde.Size = new System.Drawing.Size(211, 37);
            this.lblSolde.TabIndex = 17;
            this.lblSolde.Text = "Total";
            this.lblSolde.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTotalPaye
            // 
            this.lblTotalPaye.AutoSize = false;
            this.lblTotalPaye.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalPaye.ForeColor = System.Drawing.Color.Red;
            this.lblTotalPaye.Location = new System.Drawing.Point(170, 51);
            this.lblTotalPaye.Name = "lblTotalPaye";
            this.lblTotalPaye.Size = new System.Drawing.Size(211, 37);
            this.lblTotalPaye.TabIndex = 15;
            this.lblTotalPaye.Text = "Total";
            this.lblTotalPaye.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblIntituleSolde
            // 
            this.lblIntituleSolde.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntituleSolde.Location = new System.Drawing.Point(12, 90);
            this.lblIntituleSolde.Name = "lblIntituleSolde";
            this.lblIntituleSolde.Size = new System.Drawing.Size(154, 33);
            this.lblIntituleSolde.TabIndex = 19;
            this.lblIntituleSolde.Text = "Reste à payer:";
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel1.Location = new System.Drawing.Point(12, 51);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(65, 33);
            this.radLabel1.TabIndex = 18;
            this.radLabel1.Text = "Payé:";
            // 
            // lblTotalAPayer
            // 
            this.lblTotalAPayer.AutoSize = false;
            this.lblTotalAPayer.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalAPayer.ForeColor = System.Drawing.Color.Red;
            this.lblTotalAPayer.Location = new System.Drawing.Point(170, 12);
            this.lblTotalAPayer.Name = "lblTotalAPayer";
            this.lblTotalAPayer.Size = new System.Drawing.Size(211, 37);
            this.lblTotalAPayer.TabIndex = 14;
            this.lblTotalAPayer.Text = "Total";
            this.lblTotalAPayer.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radLabel5.Location = new System.Drawing.Point(12, 12);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(150, 33);
            this.radLabel5.TabIndex = 16;
            this.radLabel5.Text = "Total à payer:";
            // 
            // txtMontant
            // 
            this.txtMontant.Location = new System.Drawing.Point(74, 144);
            this.txtMontant.Mask = "N2";
            this.txtMontant.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtMontant.Name = "txtMontant";
            this.txtMontant.Size = new System.Drawing.Size(125, 20);
            this.txtMontant.TabIndex = 25;
            this.txtMontant.TabStop = false;
            this.txtMontant.Text = "0,00";
            this.txtMontant.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(12, 148);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(47, 16);
            this.radLabel16.TabIndex = 24;
            this.radLabel16.Text = "Montant";
            // 
            // btnSolde
            // 
            this.btnSolde.Location = new System.Drawing.Point(262, 140);
            this.btnSolde.Name = "btnSolde";
            this.btnSolde.Size = new System.Drawing.Size(119, 24);
            this.btnSolde.TabIndex = 1;
            this.btnSolde.Text = "&Solde";
            this.btnSolde.Click += new System.EventHandler(this.btnSolde_Click);
            // 
            // btnBancontact
            // 
            this.btnBancontact.Image = global::CaldaRix.Properties.Resources.bancontact2;
            this.btnBancontact.Location = new System.Drawing.Point(137, 174);
            this.btnBancontact.Name = "btnBancontact";
            this.btnBancontact.Size = new System.Drawing.Size(119, 36);
            this.btnBancontact.TabIndex = 26;
            this.btnBancontact.Text = "&Bancontact";
            this.btnBancontact.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBancontact.Click += new System.EventHandler(this.btnBancontact_Click);
            // 
            // btnCash
            // 
            this.btnCash.Image = global::CaldaRix.Properties.Resources.coins_icon_24;
            this.btnCash.Location = new System.Drawing.Point(12, 174);
            this.btnCash.Name = "btnCash";
            this.btnCash.Size = new System.Drawing.Size(119, 36);
            this.btnCash.TabIndex = 27;
            this.btnCash.Text = "&Cash";
            this.btnCash.Click += new System.EventHandler(this.btnCash_Click);
            // 
            // btnVisa
            // 
            this.btnVisa.Image = global::CaldaRix.Properties.Resources.Visa_icon;
            this.btnVisa.Location = new System.Drawing.Point(262, 174);
            this.btnVisa.Name = "btnVisa";
            this.btnVisa.Size = new System.Drawing.Size(119, 36);
            this.btnVisa.TabIndex = 28;
            this.btnVisa.Text = "&Visa";
            this.btnVisa.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnVisa.Click += new System.EventHandler(this.btnVisa_Click);
            // 
            // gvPaiement
            // 
            this.gvPaiement.BackColor = System.Drawing.Color.White;
            this.gvPaiement.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvPaiement.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvPaiement.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvPaiement.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvPaiement.Location = new System.Drawing.Point(12, 216);
            // 
            // 
            // 
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "IdCompoPaiement";
            gridViewTextBoxColumn1.HeaderText = "IdPaiement";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "colIdPaiement";
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "IdModePaiement";
            gridViewTextBoxColumn2.HeaderText = "IdModePaiement";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "colIdModePaiement";
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ModePaiement.Intitule";
            gridViewTextBoxColumn3.HeaderText = "Mode";
            gridViewTextBoxColumn3.Name = "colNomModePaiement";
            gridViewTextBoxColumn3.Width = 79;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Montant";
            gridViewDecimalColumn1.HeaderText = "Montant";
            gridViewDecimalColumn1.Name = "colMontant";
            gridViewDecimalColumn1.Width = 115;
            this.gvPaiement.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn1});
            this.gvPaiement.MasterTemplate.EnableGrouping = false;
            this.gvPaiement.MasterTemplate.EnableSorting = false;
            this.gvPaiement.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvPaiement.Name = "gvPaiement";
            this.gvPaiement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvPaiement.ReadOnly = true;
            this.gvPaiement.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvPaiement.ShowGroupPanel = false;
            this.gvPaiement.Size = new System.Drawing.Size(244, 150);
            this.gvPaiement.TabIndex = 29;
            // 
            // chkGenererDocumentVente
            // 
            this.chkGenererDocumentVente.Location = new System.Drawing.Point(12, 376);
            this.chkGenererDocumentVente.Name = "chkGenererDocumentVente";
            this.chkGenererDocumentVente.Size = new System.Drawing.Size(267, 16);
            this.chkGenererDocumentVente.TabIndex = 30;
            this.chkGenererDocumentVente.Text = "Générer un document de vente (ticket ou facture)";
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnregistrer.Location = new System.Drawing.Point(159, 478);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(110, 24);
            this.btnEnregistrer.TabIndex = 2;
            this.btnEnregistrer.Text = "Enregistrer (F3)";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Location = new System.Drawing.Point(275, 478);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 31;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // btnEffacer
            // 
            this.btnEffacer.Location = new System.Drawing.Point(262, 244);
            this.btnEffacer.Name = "btnEffacer";
            this.btnEffacer.Size = new System.Drawing.Size(119, 24);
            this.btnEffacer.TabIndex = 32;
            this.btnEffacer.Text = "Supprimer ligne";
            this.btnEffacer.Click += new System.EventHandler(this.btnEffacer_Click);
            // 
            // chkImpressionBonCommande
            // 
            this.chkImpressionBonCommande.Location = new System.Drawing.Point(12, 398);
            this.chkImpressionBonCommande.Name = "chkImpressionBonCommande";
            this.chkImpressionBonCommande.Size = new System.Drawing.Size(283, 16);
            this.chkImpressionBonCommande.TabIndex = 31;
            this.chkImpressionBonCommande.Text = "Imprimer le bon de commande après enregistrement";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(345, 398);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(47, 16);
            this.radLabel2.TabIndex = 34;
            this.radLabel2.Text = "copie(s)";
            // 
            // nCopies
            // 
            this.nCopies.Location = new System.Drawing.Point(299, 398);
            this.nCopies.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nCopies.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nCopies.Name = "nCopies";
            this.nCopies.Size = new System.Drawing.Size(40, 20);
            this.nCopies.TabIndex = 35;
            this.nCopies.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // chkEnvoiParEmail
            // 
            this.chkEnvoiParEmail.Location = new System.Drawing.Point(12, 420);
            this.chkEnvoiParEmail.Name = "chkEnvoiParEmail";
            this.chkEnvoiParEmail.Size = new System.Drawing.Size(299, 16);
            this.chkEnvoiParEmail.TabIndex = 32;
            this.chkEnvoiParEmail.Text = "Envoyer le bon de commande par e-mail vers l'adresse:";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(31, 442);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(350, 20);
            this.txtEmail.TabIndex = 36;
            // 
            // FenVenteCloture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(397, 514);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.chkEnvoiParEmail);
            this.Controls.Add(this.nCopies);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.chkImpressionBonCommande);
            this.Controls.Add(this.btnEffacer);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.chkGenererDocumentVente);
            this.Controls.Add(this.gvPaiement);
            this.Controls.Add(this.btnVisa);
            this.Controls.Add(this.btnCash);
            this.Controls.Add(this.btnBancontact);
            this.Controls.Add(this.btnSolde);
            this.Controls.Add(this.txtMontant);
            this.Controls.Add(this.radLabel16);
            this.Controls.Add(this.lblSolde);
            this.Controls.Add(this.lblTotalPaye);
            this.Controls.Add(this.lblIntituleSolde);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.lblTotalAPayer);
            this.Controls.Add(this.radLabel5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FenVenteCloture";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Clôturer une vente";
            this.ThemeName = "ControlDefault";
            this.Activated += new System.EventHandler(this.FenVenteCloture_Activated);
            this.Load += new System.EventHandler(this.FenVenteCloture_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lblSolde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalPaye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblIntituleSolde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotalAPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMontant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSolde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBancontact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVisa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaiement.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPaiement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGenererDocumentVente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEffacer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpressionBonCommande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nCopies)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEnvoiParEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Telerik.WinControls.UI.RadLabel lblSolde;
        private Telerik.WinControls.UI.RadLabel lblTotalPaye;
        private Telerik.WinControls.UI.RadLabel lblIntituleSolde;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lblTotalAPayer;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadMaskedEditBox txtMontant;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadButton btnSolde;
        private Telerik.WinControls.UI.RadButton btnBancontact;
        private Telerik.WinControls.UI.RadButton btnCash;
        private Telerik.WinControls.UI.RadButton btnVisa;
        private Telerik.WinControls.UI.RadGridView gvPaiement;
        private Telerik.WinControls.UI.RadCheckBox chkGenererDocumentVente;
        private Telerik.WinControls.UI.RadButton btnEnregistrer;
        private Telerik.WinControls.UI.RadButton btnAnnuler;
        private Telerik.WinControls.UI.RadButton btnEffacer;
        private Telerik.WinControls.UI.RadCheckBox chkImpressionBonCommande;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.NumericUpDown nCopies;
        private Telerik.WinControls.UI.RadCheckBox chkEnvoiParEmail;
        private Telerik.WinControls.UI.RadTextBox txtEmail;
    }
}
