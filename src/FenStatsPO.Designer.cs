namespace CaldaRix
{
    partial class FenStatsPO
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The code is in FenStatsPO.cs. The thirteen stand tabs are built alike by InitialiserStand.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.pvStands.Location = new System.Drawing.Point(12, 12);
            this.pvStands.Name = "pvStands";
            this.pvStands.SelectedPage = this.pageStand1;
            this.pvStands.Size = new System.Drawing.Size(676, 490);
            this.pvStands.TabIndex = 0;
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnuler.Location = new System.Drawing.Point(578, 512);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 1;
            this.btnAnnuler.Text = "&Fermer";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // FenStatsPO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(700, 548);
            this.Controls.Add(this.pvStands);
            this.Controls.Add(this.btnAnnuler);
            this.Name = "FenStatsPO";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Stats PO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenStatsPO_FormClosing);
            this.Load += new System.EventHandler(this.FenStatsPO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pvStands)).EndInit();
            this.pvStands.ResumeLayout(false);
            foreach (Telerik.WinControls.UI.RadGridView gv in grilles)
            {
                ((System.ComponentModel.ISupportInitialize)(gv.MasterTemplate)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(gv)).EndInit();
            }
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One stand tab and its read-only grid of StatLigne (Nom, Quantite).
        /// </summary>
        private void InitialiserStand(Telerik.WinControls.UI.RadPageViewPage page, Telerik.WinControls.UI.RadGridView gv, int numero)
        {
            Telerik.WinControls.UI.GridViewTextBoxColumn colNom = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn colQuantite = new Telerik.WinControls.UI.GridViewDecimalColumn();
            colNom.FieldName = "Nom";
            colNom.HeaderText = "Produit";
            colNom.Name = "colNom";
            colNom.Width = 480;
            colQuantite.DecimalPlaces = 0;
            colQuantite.FieldName = "Quantite";
            colQuantite.HeaderText = "Quantité vendue";
            colQuantite.Name = "colQuantite";
            colQuantite.Width = 100;
            gv.Dock = System.Windows.Forms.DockStyle.Fill;
            gv.MasterTemplate.AllowAddNewRow = false;
            gv.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gv.MasterTemplate.Columns.AddRange(new Telerik.WinControls.UI.GridViewDataColumn[] {
            colNom,
            colQuantite});
            gv.MasterTemplate.EnableGrouping = false;
            gv.Name = "gvStand" + numero;
            gv.ReadOnly = true;
            gv.ShowGroupPanel = false;
            gv.TabIndex = 0;
            page.Controls.Add(gv);
            page.ItemSize = new System.Drawing.SizeF(80F, 28F);
            page.Name = "pageStand" + numero;
            page.Text = "Stand " + numero;
        }

        #endregion

        private Telerik.WinControls.UI.RadPageView pvStands;
        private Telerik.WinControls.UI.RadButton btnAnnuler;
        private Telerik.WinControls.UI.RadPageViewPage pageStand1;
        private Telerik.WinControls.UI.RadPageViewPage pageStand2;
        private Telerik.WinControls.UI.RadPageViewPage pageStand3;
        private Telerik.WinControls.UI.RadPageViewPage pageStand4;
        private Telerik.WinControls.UI.RadPageViewPage pageStand5;
        private Telerik.WinControls.UI.RadPageViewPage pageStand6;
        private Telerik.WinControls.UI.RadPageViewPage pageStand7;
        private Telerik.WinControls.UI.RadPageViewPage pageStand8;
        private Telerik.WinControls.UI.RadPageViewPage pageStand9;
        private Telerik.WinControls.UI.RadPageViewPage pageStand10;
        private Telerik.WinControls.UI.RadPageViewPage pageStand11;
        private Telerik.WinControls.UI.RadGridView gvStand1;
        private Telerik.WinControls.UI.RadGridView gvStand2;
        private Telerik.WinControls.UI.RadGridView gvStand3;
        private Telerik.WinControls.UI.RadGridView gvStand4;
        private Telerik.WinControls.UI.RadGridView gvStand5;
        private Telerik.WinControls.UI.RadGridView gvStand6;
        private Telerik.WinControls.UI.RadGridView gvStand7;
        private Telerik.WinControls.UI.RadGridView gvStand8;
        private Telerik.WinControls.UI.RadGridView gvStand9;
        private Telerik.WinControls.UI.RadGridView gvStand10;
        private Telerik.WinControls.UI.RadGridView gvStand11;
        private Telerik.WinControls.UI.RadPageViewPage pageStand12;
        private Telerik.WinControls.UI.RadPageViewPage pageStand13;
        private Telerik.WinControls.UI.RadGridView gvStand12;
        private Telerik.WinControls.UI.RadGridView gvStand13;
    }
}
