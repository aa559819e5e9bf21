namespace CaldaRix
{
    partial class FenApplicationParametres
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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.pvParametres = new Telerik.WinControls.UI.RadPageView();
            this.pageParamBaseDeDonnees = new Telerik.WinControls.UI.RadPageViewPage();
            this.btnTestConnexionBDD = new Telerik.WinControls.UI.RadButton();
            this.txtBDDIP = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.btnEnregistrer = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.pvParametres)).BeginInit();
            this.pvParametres.SuspendLayout();
            this.pageParamBaseDeDonnees.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestConnexionBDD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBDDIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();           
            // 
            // pvParametres
            // 
            this.pvParametres.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pvParametres.Controls.Add(this.pageParamBaseDeDonnees);
            this.pvParametres.Location = new System.Drawing.Point(12, 12);
            this.pvParametres.Name = "pvParametres";
            this.pvParametres.SelectedPage = this.pageParamBaseDeDonnees;
            this.pvParametres.Size = new System.Drawing.Size(575, 382);
            this.pvParametres.TabIndex = 0;
            ((Telerik.WinControls.UI.RadPageViewStripElement)(this.pvParametres.GetChildAt(0))).StripButtons = Telerik.WinControls.UI.StripViewButtons.All;
            // 
            // pageParamBaseDeDonnees
            // 
            this.pageParamBaseDeDonnees.Controls.Add(this.btnTestConnexionBDD);
            this.pageParamBaseDeDonnees.Controls.Add(this.txtBDDIP);
            this.pageParamBaseDeDonnees.Controls.Add(this.radLabel1);
            this.pageParamBaseDeDonnees.ItemSize = new System.Drawing.SizeF(116F, 28F);
            this.pageParamBaseDeDonnees.Location = new System.Drawing.Point(11, 37);
            this.pageParamBaseDeDonnees.Name = "pageParamBaseDeDonnees";
            this.pageParamBaseDeDonnees.Size = new System.Drawing.Size(553, 334);
            this.pageParamBaseDeDonnees.Text = "Base de données";
            // 
            // btnTestConnexionBDD
            // 
            this.btnTestConnexionBDD.Location = new System.Drawing.Point(205, 18);
            this.btnTestConnexionBDD.Name = "btnTestConnexionBDD";
            this.btnTestConnexionBDD.Size = new System.Drawing.Size(119, 24);
            this.btnTestConnexionBDD.TabIndex = 2;
            this.btnTestConnexionBDD.Text = "Tester la connexion";
            this.btnTestConnexionBDD.Click += new System.EventHandler(this.btnTestConnexionBDD_Click);
            // 
            // txtBDDIP
            // 
            this.txtBDDIP.Location = new System.Drawing.Point(86, 22);
            this.txtBDDIP.MaxLength = 15;
            this.txtBDDIP.Name = "txtBDDIP";
            this.txtBDDIP.Size = new System.Drawing.Size(100, 20);
            this.txtBDDIP.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(15, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(65, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Adresse IP:";
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(477, 400);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 1;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnregistrer.Location = new System.Drawing.Point(361, 400);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(110, 24);
            this.btnEnregistrer.TabIndex = 2;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // FenApplicationParametres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(599, 436);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.pvParametres);
            this.Name = "FenApplicationParametres";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Paramètres de l\'application";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FenApplicationParametres_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pvParametres)).EndInit();
            this.pvParametres.ResumeLayout(false);
            this.pageParamBaseDeDonnees.ResumeLayout(false);
            this.pageParamBaseDeDonnees.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnTestConnexionBDD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBDDIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.UI.RadPageView pvParametres;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.RadPageViewPage pageParamBaseDeDonnees;
        private Telerik.WinControls.UI.RadButton btnEnregistrer;
        private Telerik.WinControls.UI.RadTextBox txtBDDIP;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadButton btnTestConnexionBDD;

    }
}
