namespace CaldaRix.Vente
{
    partial class FenPOTarifHoreca
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gv = new Telerik.WinControls.UI.RadGridView();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.btnExportXLS = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportXLS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gv
            // 
            this.gv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gv.AutoSizeRows = true;
            this.gv.BackColor = System.Drawing.Color.White;
            this.gv.Cursor = System.Windows.Forms.Cursors.Default;
            this.gv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gv.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gv.Location = new System.Drawing.Point(12, 12);
            this.gv.MasterTemplate.AllowAddNewRow = false;
            this.gv.MasterTemplate.AllowColumnReorder = false;
            this.gv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Stand";
            gridViewTextBoxColumn1.HeaderText = "Stand";
            gridViewTextBoxColumn1.Name = "ColStand";
            gridViewTextBoxColumn1.Width = 74;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "TypeProduitID";
            gridViewTextBoxColumn2.HeaderText = "TypeProduitID";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.Name = "colTypeProduitID";
            gridViewTextBoxColumn2.ReadOnly = true;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "ID";
            gridViewTextBoxColumn3.HeaderText = "ID";
            gridViewTextBoxColumn3.IsVisible = false;
            gridViewTextBoxColumn3.Name = "colID";
            gridViewTextBoxColumn3.ReadOnly = true;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "Nom";
            gridViewTextBoxColumn4.HeaderText = "Produit";
            gridViewTextBoxColumn4.Name = "colNom";
            gridViewTextBoxColumn4.ReadOnly = true;
            gridViewTextBoxColumn4.SortOrder = Telerik.WinControls.UI.RadSortOrder.Descending;
            gridViewTextBoxColumn4.Width = 387;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "PU";
            gridViewDecimalColumn1.HeaderText = "PU HTVA";
            gridViewDecimalColumn1.Name = "colPU";
            gridViewDecimalColumn1.ReadOnly = true;
            gridViewDecimalColumn1.Width = 178;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "TauxTva";
            gridViewDecimalColumn2.HeaderText = "Taux de TVA";
            gridViewDecimalColumn2.Name = "colTauxTva";
            gridViewDecimalColumn2.Width = 124;
            this.gv.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3,
            gridViewTextBoxColumn4,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2});
            this.gv.MasterTemplate.EnableGrouping = false;
            this.gv.MasterTemplate.EnableSorting = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "colNom";
            this.gv.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.gv.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gv.Name = "gv";
            this.gv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gv.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gv.ShowGroupPanel = false;
            this.gv.Size = new System.Drawing.Size(787, 410);
            this.gv.TabIndex = 3;
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(689, 428);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 4;
            this.btnFermer.Text = "Fermer";
            // 
            // btnExportXLS
            // 
            this.btnExportXLS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnExportXLS.Location = new System.Drawing.Point(12, 428);
            this.btnExportXLS.Name = "btnExportXLS";
            this.btnExportXLS.Size = new System.Drawing.Size(110, 24);
            this.btnExportXLS.TabIndex = 5;
            this.btnExportXLS.Text = "Export XLS";
            this.btnExportXLS.Click += new System.EventHandler(this.btnExportXLS_Click);
            // 
            // FenPOTarifHoreca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(811, 464);
            this.Controls.Add(this.btnExportXLS);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.gv);
            this.Name = "FenPOTarifHoreca";
            this.Text = "PO Tarif Horeca";
            this.Load += new System.EventHandler(this.FenPOTarifHoreca_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gv.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportXLS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Telerik.WinControls.UI.RadGridView gv;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.RadButton btnExportXLS;
    }
}
