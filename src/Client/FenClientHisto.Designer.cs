namespace CaldaRix.Client
{
    partial class FenClientHisto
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

        #region Code généré par le Concepteur Windows Form

        private void InitializeComponent()
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            Telerik.WinControls.UI.GridViewRelation gridViewRelation1 = new Telerik.WinControls.UI.GridViewRelation();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenClientHisto));
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition2 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.gvHisto = new Telerik.WinControls.UI.RadGridView();
            this.lblNomClient = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.gvtDetail = new Telerik.WinControls.UI.GridViewTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHisto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHisto.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvtDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(657, 512);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 3;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // gvHisto
            // 
            this.gvHisto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvHisto.AutoSizeRows = true;
            this.gvHisto.BackColor = System.Drawing.Color.White;
            this.gvHisto.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvHisto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvHisto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvHisto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvHisto.Location = new System.Drawing.Point(12, 34);
            // 
            // 
            // 
            this.gvHisto.MasterTemplate.AutoGenerateColumns = false;
            this.gvHisto.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.Name = "ColID";
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "Date";
            gridViewDateTimeColumn1.FormatString = "{0:dd/MM/yyyy}";
            gridViewDateTimeColumn1.HeaderText = "Date";
            gridViewDateTimeColumn1.Name = "ColDate";
            gridViewDateTimeColumn1.Width = 178;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "MontantTVAC";
            gridViewDecimalColumn1.FormatString = "{0:C}";
            gridViewDecimalColumn1.HeaderText = "Montant TVAC";
            gridViewDecimalColumn1.Name = "ColMontantTVAC";
            gridViewDecimalColumn1.Width = 178;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "StatutFinancier";
            gridViewTextBoxColumn2.HeaderText = "Statut financier";
            gridViewTextBoxColumn2.Name = "ColStatutFinancier";
            gridViewTextBoxColumn2.Width = 178;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Tarification";
            gridViewTextBoxColumn3.HeaderText = "Tarification";
            gridViewTextBoxColumn3.Name = "ColTarification";
            gridViewTextBoxColumn3.Width = 177;
            this.gvHisto.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewDateTimeColumn1,
            gridViewDecimalColumn1,
            gridViewTextBoxColumn2,
            gridViewTextBoxColumn3});
            this.gvHisto.MasterTemplate.EnableGrouping = false;
            this.gvHisto.MasterTemplate.Templates.AddRange(new Telerik.WinControls.UI.GridViewTemplate[] {
            this.gvtDetail});
            this.gvHisto.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvHisto.Name = "gvHisto";
            this.gvHisto.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvHisto.ReadOnly = true;
            gridViewRelation1.ChildColumnNames = new System.Collections.Specialized.StringCollection { "VenteID" };
            gridViewRelation1.ChildTemplate = this.gvtDetail;
            gridViewRelation1.ParentColumnNames = new System.Collections.Specialized.StringCollection { "ID" };
            gridViewRelation1.ParentTemplate = this.gvHisto.MasterTemplate;
            gridViewRelation1.RelationName = "Relation1";
            this.gvHisto.Relations.AddRange(new Telerik.WinControls.UI.GridViewRelation[] {
            gridViewRelation1});
            this.gvHisto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvHisto.ShowGroupPanel = false;
            this.gvHisto.Size = new System.Drawing.Size(755, 472);
            this.gvHisto.TabIndex = 2;
            // 
            // lblNomClient
            // 
            this.lblNomClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblNomClient.Location = new System.Drawing.Point(64, 12);
            this.lblNomClient.Name = "lblNomClient";
            this.lblNomClient.Size = new System.Drawing.Size(78, 16);
            this.lblNomClient.TabIndex = 1;
            this.lblNomClient.Text = "Nom du client";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(33, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Nom:";
            // 
            // gvtDetail
            // 
            this.gvtDetail.AutoGenerateColumns = false;
            this.gvtDetail.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn4.EnableExpressionEditor = false;
            gridViewTextBoxColumn4.FieldName = "VenteID";
            gridViewTextBoxColumn4.HeaderText = "VenteID";
            gridViewTextBoxColumn4.IsVisible = false;
            gridViewTextBoxColumn4.Name = "ColVenteID";
            gridViewTextBoxColumn5.EnableExpressionEditor = false;
            gridViewTextBoxColumn5.FieldName = "LigneID";
            gridViewTextBoxColumn5.HeaderText = "LigneID";
            gridViewTextBoxColumn5.IsVisible = false;
            gridViewTextBoxColumn5.Name = "ColLigneID";
            gridViewTextBoxColumn6.EnableExpressionEditor = false;
            gridViewTextBoxColumn6.FieldName = "ProduitID";
            gridViewTextBoxColumn6.HeaderText = "ProduitID";
            gridViewTextBoxColumn6.IsVisible = false;
            gridViewTextBoxColumn6.Name = "ColProduitID";
            gridViewTextBoxColumn7.EnableExpressionEditor = false;
            gridViewTextBoxColumn7.FieldName = "ProduitTypeID";
            gridViewTextBoxColumn7.HeaderText = "ProduitTypeID";
            gridViewTextBoxColumn7.IsVisible = false;
            gridViewTextBoxColumn7.Name = "ColProduitTypeID";
            gridViewTextBoxColumn8.EnableExpressionEditor = false;
            gridViewTextBoxColumn8.FieldName = "Produit";
            gridViewTextBoxColumn8.HeaderText = "Produit";
            gridViewTextBoxColumn8.Name = "ColProduit";
            gridViewTextBoxColumn8.Width = 150;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "Quantite";
            gridViewDecimalColumn2.HeaderText = "Quantité";
            gridViewDecimalColumn2.Name = "ColQuantite";
            gridViewDecimalColumn2.Width = 25;
            gridViewTextBoxColumn9.EnableExpressionEditor = false;
            gridViewTextBoxColumn9.FieldName = "PUTVAC";
            gridViewTextBoxColumn9.HeaderText = "Prix unitaire TVAC";
            gridViewTextBoxColumn9.Name = "ColPUTVAC";
            gridViewTextBoxColumn9.Width = 25;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "TotalTVAC";
            gridViewDecimalColumn3.FormatString = "{0:C}";
            gridViewDecimalColumn3.HeaderText = "Tota TVAC";
            gridViewDecimalColumn3.Name = "ColTotalTVAC";
            gridViewDecimalColumn3.Width = 25;
            this.gvtDetail.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn4,
            gridViewTextBoxColumn5,
            gridViewTextBoxColumn6,
            gridViewTextBoxColumn7,
            gridViewTextBoxColumn8,
            gridViewDecimalColumn2,
            gridViewTextBoxColumn9,
            gridViewDecimalColumn3});
            this.gvtDetail.ViewDefinition = tableViewDefinition2;
            // 
            // FenClientHisto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(779, 548);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.gvHisto);
            this.Controls.Add(this.lblNomClient);
            this.Controls.Add(this.radLabel1);
            this.Name = "FenClientHisto";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Historique du client";
            this.Load += new System.EventHandler(this.onLoad);
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHisto.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvHisto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNomClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvtDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lblNomClient;
        private Telerik.WinControls.UI.RadGridView gvHisto;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.GridViewTemplate gvtDetail;
    }
}
