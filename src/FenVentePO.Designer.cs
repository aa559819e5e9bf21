namespace CaldaRix
{
    partial class FenVentePO
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Fields, handlers and Dispose are in FenVentePO.cs. The thirteen stand tabs are built
        /// alike by InitialiserStand.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pvStands = new Telerik.WinControls.UI.RadPageView();
            this.pageStand1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand2 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand3 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand4 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand5 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand6 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand7 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand8 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand9 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand10 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand11 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand12 = new Telerik.WinControls.UI.RadPageViewPage();
            this.pageStand13 = new Telerik.WinControls.UI.RadPageViewPage();
            this.gvStand1 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand2 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand3 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand4 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand5 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand6 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand7 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand8 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand9 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand10 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand11 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand12 = new Telerik.WinControls.UI.RadGridView();
            this.gvStand13 = new Telerik.WinControls.UI.RadGridView();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.lblVenteMontantTVAC = new Telerik.WinControls.UI.RadLabel();
            this.btnOK = new Telerik.WinControls.UI.RadButton();
            this.btnAnnuler = new Telerik.WinControls.UI.RadButton();
            Telerik.WinControls.UI.RadPageViewPage[] pages = { this.pageStand1, this.pageStand2, this.pageStand3, this.pageStand4, this.pageStand5, this.pageStand6, this.pageStand7, this.pageStand8, this.pageStand9, this.pageStand10, this.pageStand11, this.pageStand12, this.pageStand13 };
            Telerik.WinControls.UI.RadGridView[] grilles = { this.gvStand1, this.gvStand2, this.gvStand3, this.gvStand4, this.gvStand5, this.gvStand6, this.gvStand7, this.gvStand8, this.gvStand9, this.gvStand10, this.gvStand11, this.gvStand12, this.gvStand13 };
            ((System.ComponentModel.ISupportInitialize)(this.pvStands)).BeginInit();
            this.pvStands.SuspendLayout();
            foreach (Telerik.WinControls.UI.RadGridView gv in grilles)
            {
                ((System.ComponentModel.ISupportInitialize)(gv)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(gv.MasterTemplate)).BeginInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // pvStands
            // 
            this.pvStands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            for (int i = 0; i < pages.Length; i++)
            {
                this.InitialiserStand(pages[i], grilles[i], i + 1);
                this.pvStands.Controls.Add(pages[i]);
            }
            // PO 2024 has twelve stands: nothing fills the thirteenth tab.
            this.pageStand13.Enabled = false;
            this.pageStand13.Text = "---";
            this.pvStands.Location = new System.Drawing.Point(12, 12);
            this.pvStands.Name = "pvStands";
            this.pvStands.SelectedPage = this.pageStand1;
            this.pvStands.Size = new System.Drawing.Size(876, 520);
            this.pvStands.TabIndex = 0;
            // 
            // radLabel13
            // 
            this.radLabel13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.radLabel13.Location = new System.Drawing.Point(12, 552);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(63, 16);
            this.radLabel13.TabIndex = 1;
            this.radLabel13.Text = "Total TVAC";
            // 
            // lblVenteMontantTVAC
            // 
            this.lblVenteMontantTVAC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVenteMontantTVAC.AutoSize = false;
            this.lblVenteMontantTVAC.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenteMontantTVAC.ForeColor = System.Drawing.Color.Red;
            this.lblVenteMontantTVAC.Location = new System.Drawing.Point(85, 540);
            this.lblVenteMontantTVAC.Name = "lblVenteMontantTVAC";
            this.lblVenteMontantTVAC.Size = new System.Drawing.Size(180, 37);
            this.lblVenteMontantTVAC.TabIndex = 2;
            this.lblVenteMontantTVAC.Text = "Total";
            this.lblVenteMontantTVAC.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(662, 548);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(110, 24);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnuler.Location = new System.Drawing.Point(778, 548);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 4;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // FenVentePO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 584);
            this.Controls.Add(this.pvStands);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.lblVenteMontantTVAC);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnAnnuler);
            this.Name = "FenVentePO";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "PO 2024";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenVentePO_FormClosing);
            this.Load += new System.EventHandler(this.OnLoad);
            ((System.ComponentModel.ISupportInitialize)(this.pvStands)).EndInit();
            this.pvStands.ResumeLayout(false);
            foreach (Telerik.WinControls.UI.RadGridView gv in grilles)
            {
                ((System.ComponentModel.ISupportInitialize)(gv.MasterTemplate)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(gv)).EndInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVenteMontantTVAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One stand tab and its grid of VenteLigne. Column order matters: the quantity, the only
        /// editable column, must stay at index 3 (MasterTemplate_CellValueChanged).
        /// </summary>
        private void InitialiserStand(Telerik.WinControls.UI.RadPageViewPage page, Telerik.WinControls.UI.RadGridView gv, int numero)
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colTypeProduitID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colID = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colNom = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colQuantite = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colQuantiteAffichage = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn colPUTVAC = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colTotalLigneTVAC = new Telerik.WinControls.UI.GridViewDecimalColumn();
            colTypeProduitID.FieldName = "TypeProduitID";
            colTypeProduitID.HeaderText = "TypeProduitID";
            colTypeProduitID.IsVisible = false;
            colTypeProduitID.Name = "colTypeProduitID";
            colTypeProduitID.ReadOnly = true;
            colID.FieldName = "ID";
            colID.HeaderText = "ID";
            colID.IsVisible = false;
            colID.Name = "colID";
            colID.ReadOnly = true;
            colNom.FieldName = "Nom";
            colNom.HeaderText = "Produit";
            colNom.Name = "colNom";
            colNom.ReadOnly = true;
            colNom.Width = 380;
            colQuantite.DecimalPlaces = 0;
            colQuantite.FieldName = "Quantite";
            colQuantite.HeaderText = "Quantité";
            colQuantite.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            colQuantite.Name = "colQuantite";
            colQuantite.Width = 80;
            colQuantiteAffichage.FieldName = "QuantiteAffichage";
            colQuantiteAffichage.HeaderText = "Détail";
            colQuantiteAffichage.Name = "colQuantiteAffichage";
            colQuantiteAffichage.ReadOnly = true;
            colQuantiteAffichage.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            colQuantiteAffichage.Width = 90;
            colPUTVAC.FieldName = "PUTVACAffichage";
            colPUTVAC.HeaderText = "PU TVAC";
            colPUTVAC.Name = "colPUTVAC";
            colPUTVAC.ReadOnly = true;
            colPUTVAC.Width = 100;
            colTotalLigneTVAC.FieldName = "TotalLigneTVAC";
            colTotalLigneTVAC.FormatString = "{0:C}";
            colTotalLigneTVAC.HeaderText = "Total TVAC";
            colTotalLigneTVAC.Name = "colTotalLigneTVAC";
            colTotalLigneTVAC.ReadOnly = true;
            colTotalLigneTVAC.Width = 100;
            gv.Dock = System.Windows.Forms.DockStyle.Fill;
            gv.AutoSizeRows = true;
            gv.MasterTemplate.AllowAddNewRow = false;
            gv.MasterTemplate.AllowColumnReorder = false;
            gv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gv.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colTypeProduitID,
            colID,
            colNom,
            colQuantite,
            colQuantiteAffichage,
            colPUTVAC,
            colTotalLigneTVAC});
            gv.MasterTemplate.EnableGrouping = false;
            gv.Name = "gvStand" + numero;
            gv.ShowGroupPanel = false;
            gv.TabIndex = 0;
            gv.CellValueChanged += this.MasterTemplate_CellValueChanged;
            gv.CellValidated += this.MasterTemplate_CellValidated;
            page.Controls.Add(gv);
            page.ItemSize = new System.Drawing.SizeF(80F, 28F);
            page.Name = "pageStand" + numero;
            page.Text = "Stand " + numero;
        }

        #endregion
    }
}
