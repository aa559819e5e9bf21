namespace CaldaRix.VinAchat
{
    partial class FenVinAchatRecherche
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
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.Data.SortDescriptor sortDescriptor1 = new Telerik.WinControls.Data.SortDescriptor();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gvAchats = new Telerik.WinControls.UI.RadGridView();
            this.btnVinAchatAjouter = new Telerik.WinControls.UI.RadButton();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.dateMin = new LogidsTools.ucDateSelection();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnRechercher = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVinAchatAjouter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechercher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gvAchats
            // 
            this.gvAchats.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvAchats.BackColor = System.Drawing.Color.White;
            this.gvAchats.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvAchats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvAchats.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvAchats.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvAchats.Location = new System.Drawing.Point(12, 37);
            // 
            // 
            // 
            this.gvAchats.MasterTemplate.AllowAddNewRow = false;
            this.gvAchats.MasterTemplate.AllowColumnReorder = false;
            this.gvAchats.MasterTemplate.AutoGenerateColumns = false;
            this.gvAchats.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DateAchat.Date";
            gridViewDateTimeColumn1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            gridViewDateTimeColumn1.FormatString = "{0:dd/MM/yyyy}";
            gridViewDateTimeColumn1.HeaderText = "Date";
            gridViewDateTimeColumn1.Name = "colDateAchat";
            gridViewDateTimeColumn1.Width = 118;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "NomVin";
            gridViewTextBoxColumn1.HeaderText = "Vin";
            gridViewTextBoxColumn1.Name = "colVinNom";
            gridViewTextBoxColumn1.Width = 360;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Quantite";
            gridViewDecimalColumn1.HeaderText = "Quantité";
            gridViewDecimalColumn1.Name = "colQuantite";
            gridViewDecimalColumn1.Width = 204;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "PrixUnitaire";
            gridViewDecimalColumn2.HeaderText = "Prix unitaire HTVA";
            gridViewDecimalColumn2.Name = "colPrixUnitaire";
            gridViewDecimalColumn2.Width = 111;
            this.gvAchats.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn1,
            gridViewDecimalColumn1,
            gridViewDecimalColumn2});
            this.gvAchats.MasterTemplate.EnableFiltering = true;
            this.gvAchats.MasterTemplate.EnableGrouping = false;
            this.gvAchats.MasterTemplate.PageSize = 50;
            this.gvAchats.MasterTemplate.ShowRowHeaderColumn = false;
            sortDescriptor1.Direction = System.ComponentModel.ListSortDirection.Descending;
            sortDescriptor1.PropertyName = "colDateVente";
            this.gvAchats.MasterTemplate.SortDescriptors.AddRange(new Telerik.WinControls.Data.SortDescriptor[] {
            sortDescriptor1});
            this.gvAchats.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvAchats.Name = "gvAchats";
            this.gvAchats.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvAchats.ReadOnly = true;
            this.gvAchats.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvAchats.ShowGroupPanel = false;
            this.gvAchats.Size = new System.Drawing.Size(797, 472);
            this.gvAchats.TabIndex = 2;
            // 
            // btnVinAchatAjouter
            // 
            this.btnVinAchatAjouter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVinAchatAjouter.Location = new System.Drawing.Point(815, 12);
            this.btnVinAchatAjouter.Name = "btnVinAchatAjouter";
            this.btnVinAchatAjouter.Size = new System.Drawing.Size(110, 24);
            this.btnVinAchatAjouter.TabIndex = 7;
            this.btnVinAchatAjouter.Text = "Nouvel achat";
            this.btnVinAchatAjouter.Click += new System.EventHandler(this.btnVinAchatAjouter_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(815, 515);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 8;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // dateMin
            // 
            this.dateMin.Location = new System.Drawing.Point(94, 9);
            this.dateMin.Margin = new System.Windows.Forms.Padding(0);
            this.dateMin.Name = "dateMin";
            this.dateMin.NullableSelectedDate = null;
            this.dateMin.SelectedDate = new System.DateTime(((long)(0)));
            this.dateMin.Size = new System.Drawing.Size(126, 22);
            this.dateMin.TabIndex = 10;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(79, 16);
            this.radLabel1.TabIndex = 9;
            this.radLabel1.Text = "Date minimum";
            // 
            // btnRechercher
            // 
            this.btnRechercher.Location = new System.Drawing.Point(223, 7);
            this.btnRechercher.Name = "btnRechercher";
            this.btnRechercher.Size = new System.Drawing.Size(110, 24);
            this.btnRechercher.TabIndex = 11;
            this.btnRechercher.Text = "Rechercher";
            this.btnRechercher.Click += new System.EventHandler(this.btnRechercher_Click);
            // 
            // FenVinAchatRecherche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(937, 551);
            this.Controls.Add(this.btnRechercher);
            this.Controls.Add(this.dateMin);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnVinAchatAjouter);
            this.Controls.Add(this.gvAchats);
            this.Name = "FenVinAchatRecherche";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Achats de vin";
            this.Load += new System.EventHandler(this.FenVinAchatRecherche_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVinAchatAjouter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechercher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView gvAchats;
        private Telerik.WinControls.UI.RadButton btnVinAchatAjouter;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private LogidsTools.ucDateSelection dateMin;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btnRechercher;
    }
}
