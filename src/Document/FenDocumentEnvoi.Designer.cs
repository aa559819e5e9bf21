namespace CaldaRix.Document
{
    partial class FenDocumentEnvoi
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
            Telerik.WinControls.UI.GridViewDateTimeColumn gridViewDateTimeColumn1 = new Telerik.WinControls.UI.GridViewDateTimeColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.gvFacture = new Telerik.WinControls.UI.RadGridView();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.btnEnvoyer = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.txtFactureDestinataire = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.lblFactureClient = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblFactureDate = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblFactureNumero = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnActualiser = new Telerik.WinControls.UI.RadButton();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.repDocument = new Telerik.WinControls.UI.RadBrowseEditor();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacture.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoyer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactureDestinataire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureNumero)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActualiser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gvFacture
            // 
            this.gvFacture.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvFacture.AutoSizeRows = true;
            this.gvFacture.BackColor = System.Drawing.Color.White;
            this.gvFacture.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvFacture.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvFacture.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvFacture.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvFacture.Location = new System.Drawing.Point(12, 42);
            // 
            // 
            // 
            this.gvFacture.MasterTemplate.AutoGenerateColumns = false;
            this.gvFacture.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "ID";
            gridViewTextBoxColumn1.HeaderText = "ID";
            gridViewTextBoxColumn1.Name = "ColID";
            gridViewTextBoxColumn1.Width = 79;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "NrFacture";
            gridViewTextBoxColumn2.HeaderText = "Numéro";
            gridViewTextBoxColumn2.Name = "ColNumero";
            gridViewTextBoxColumn2.Width = 155;
            gridViewDateTimeColumn1.EnableExpressionEditor = false;
            gridViewDateTimeColumn1.FieldName = "DateFacture";
            gridViewDateTimeColumn1.FormatString = "{0:dd/MM/yyyy}";
            gridViewDateTimeColumn1.HeaderText = "Date";
            gridViewDateTimeColumn1.Name = "ColDateFacture";
            gridViewDateTimeColumn1.Width = 75;
            gridViewTextBoxColumn3.EnableExpressionEditor = false;
            gridViewTextBoxColumn3.FieldName = "Client";
            gridViewTextBoxColumn3.HeaderText = "Client";
            gridViewTextBoxColumn3.Name = "ColClient";
            gridViewTextBoxColumn3.Width = 224;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Montant";
            gridViewDecimalColumn1.HeaderText = "Montant";
            gridViewDecimalColumn1.Name = "ColMontant";
            gridViewDecimalColumn1.Width = 247;
            this.gvFacture.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            gridViewTextBoxColumn1,
            gridViewTextBoxColumn2,
            gridViewDateTimeColumn1,
            gridViewTextBoxColumn3,
            gridViewDecimalColumn1});
            this.gvFacture.MasterTemplate.EnableFiltering = true;
            this.gvFacture.MasterTemplate.EnableGrouping = false;
            this.gvFacture.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvFacture.Name = "gvFacture";
            this.gvFacture.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvFacture.ReadOnly = true;
            this.gvFacture.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvFacture.ShowGroupPanel = false;
            this.gvFacture.Size = new System.Drawing.Size(804, 256);
            this.gvFacture.TabIndex = 0;
            this.gvFacture.SelectionChanged += new System.EventHandler(this.gvFacture_SelectionChanged);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(706, 397);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 3;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // btnEnvoyer
            // 
            this.btnEnvoyer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnvoyer.Location = new System.Drawing.Point(689, 21);
            this.btnEnvoyer.Name = "btnEnvoyer";
            this.btnEnvoyer.Size = new System.Drawing.Size(110, 24);
            this.btnEnvoyer.TabIndex = 5;
            this.btnEnvoyer.Text = "Envoyer";
            this.btnEnvoyer.Click += new System.EventHandler(this.btnEnvoyer_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.radGroupBox1.Controls.Add(this.txtFactureDestinataire);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.lblFactureClient);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.lblFactureDate);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.Controls.Add(this.lblFactureNumero);
            this.radGroupBox1.Controls.Add(this.radLabel1);
            this.radGroupBox1.Controls.Add(this.btnEnvoyer);
            this.radGroupBox1.HeaderText = "Détail";
            this.radGroupBox1.Location = new System.Drawing.Point(12, 304);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(804, 87);
            this.radGroupBox1.TabIndex = 6;
            this.radGroupBox1.Text = "Détail";
            // 
            // txtFactureDestinataire
            // 
            this.txtFactureDestinataire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactureDestinataire.Location = new System.Drawing.Point(78, 43);
            this.txtFactureDestinataire.Name = "txtFactureDestinataire";
            this.txtFactureDestinataire.Size = new System.Drawing.Size(594, 20);
            this.txtFactureDestinataire.TabIndex = 10;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(5, 46);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(67, 16);
            this.radLabel4.TabIndex = 7;
            this.radLabel4.Text = "Destinataire";
            // 
            // lblFactureClient
            // 
            this.lblFactureClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFactureClient.Location = new System.Drawing.Point(318, 21);
            this.lblFactureClient.Name = "lblFactureClient";
            this.lblFactureClient.Size = new System.Drawing.Size(18, 16);
            this.lblFactureClient.TabIndex = 9;
            this.lblFactureClient.Text = "---";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(277, 21);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(35, 16);
            this.radLabel3.TabIndex = 8;
            this.radLabel3.Text = "Client";
            // 
            // lblFactureDate
            // 
            this.lblFactureDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFactureDate.Location = new System.Drawing.Point(186, 21);
            this.lblFactureDate.Name = "lblFactureDate";
            this.lblFactureDate.Size = new System.Drawing.Size(18, 16);
            this.lblFactureDate.TabIndex = 8;
            this.lblFactureDate.Text = "---";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(150, 21);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(30, 16);
            this.radLabel2.TabIndex = 7;
            this.radLabel2.Text = "Date";
            // 
            // lblFactureNumero
            // 
            this.lblFactureNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFactureNumero.Location = new System.Drawing.Point(69, 21);
            this.lblFactureNumero.Name = "lblFactureNumero";
            this.lblFactureNumero.Size = new System.Drawing.Size(18, 16);
            this.lblFactureNumero.TabIndex = 7;
            this.lblFactureNumero.Text = "---";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(46, 16);
            this.radLabel1.TabIndex = 6;
            this.radLabel1.Text = "Numéro";
            // 
            // btnActualiser
            // 
            this.btnActualiser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnActualiser.Location = new System.Drawing.Point(12, 12);
            this.btnActualiser.Name = "btnActualiser";
            this.btnActualiser.Size = new System.Drawing.Size(110, 24);
            this.btnActualiser.TabIndex = 6;
            this.btnActualiser.Text = "Actualiser";
            this.btnActualiser.Click += new System.EventHandler(this.btnActualiser_Click);
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(302, 12);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(139, 16);
            this.radLabel5.TabIndex = 7;
            this.radLabel5.Text = "Répertoire des documents";
            // 
            // repDocument
            // 
            this.repDocument.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.repDocument.DialogType = Telerik.WinControls.UI.BrowseEditorDialogType.FolderBrowseDialog;
            this.repDocument.Location = new System.Drawing.Point(447, 12);
            this.repDocument.Name = "repDocument";
            this.repDocument.Size = new System.Drawing.Size(369, 20);
            this.repDocument.TabIndex = 8;
            this.repDocument.ValueChanged += new System.EventHandler(this.repDocument_ValueChanged);
            // 
            // FenDocumentEnvoi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(828, 433);
            this.Controls.Add(this.repDocument);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.btnActualiser);
            this.Controls.Add(this.radGroupBox1);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.gvFacture);
            this.Name = "FenDocumentEnvoi";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Envoi de doument par e-mail";
            this.Load += new System.EventHandler(this.onLoad);
            ((System.ComponentModel.ISupportInitialize)(this.gvFacture.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvFacture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoyer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactureDestinataire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFactureNumero)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnActualiser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadGridView gvFacture;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.RadButton btnEnvoyer;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadTextBox txtFactureDestinataire;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel lblFactureClient;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel lblFactureDate;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel lblFactureNumero;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btnActualiser;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadBrowseEditor repDocument;
    }
}
