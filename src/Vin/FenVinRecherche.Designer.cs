using System;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace CaldaRix.Vin
{
    partial class FenVinRecherche
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private RadGroupBox grpRecherche;
        private ucSelectionVin ucSelectionVin1;
        private RadGroupBox grpVin;
        private RadButton btnFermer;
        private RadGroupBox radGroupBox1;
        private RadLabel lblPrixHoreca;
        private RadLabel lblPrixParticulier6;
        private RadLabel lblPrixParticulierUnite;
        private RadLabel radLabel6;
        private RadLabel radLabel5;
        private RadLabel radLabel4;
        private RadLabel radLabel3;
        private RadLabel radLabel2;
        private RadTextBox txtVin;
        private RadLabel radLabel1;
        private RadButton btnVinDupliquer;
        private RadTextBox txtVinID;
        private RadLabel radLabel7;

        #region Code généré par le Concepteur Windows Form

        public FenVinRecherche()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpRecherche = new Telerik.WinControls.UI.RadGroupBox();
            this.ucSelectionVin1 = new CaldaRix.ucSelectionVin();
            this.grpVin = new Telerik.WinControls.UI.RadGroupBox();
            this.btnVinDupliquer = new Telerik.WinControls.UI.RadButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.lblPrixHoreca = new Telerik.WinControls.UI.RadLabel();
            this.lblPrixParticulier6 = new Telerik.WinControls.UI.RadLabel();
            this.lblPrixParticulierUnite = new Telerik.WinControls.UI.RadLabel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtVin = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtVinID = new Telerik.WinControls.UI.RadTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpRecherche)).BeginInit();
            this.grpRecherche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).BeginInit();
            this.grpVin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVinDupliquer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixHoreca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixParticulier6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixParticulierUnite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRecherche
            // 
            this.grpRecherche.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpRecherche.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.grpRecherche.Controls.Add(this.ucSelectionVin1);
            this.grpRecherche.HeaderText = "Recherche";
            this.grpRecherche.Location = new System.Drawing.Point(12, 12);
            this.grpRecherche.Name = "grpRecherche";
            this.grpRecherche.Size = new System.Drawing.Size(691, 105);
            this.grpRecherche.TabIndex = 6;
            this.grpRecherche.Text = "Recherche";
            // 
            // ucSelectionVin1
            // 
            this.ucSelectionVin1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ucSelectionVin1.Location = new System.Drawing.Point(5, 21);
            this.ucSelectionVin1.MinimumSize = new System.Drawing.Size(650, 81);
            this.ucSelectionVin1.ModeInventaire = false;
            this.ucSelectionVin1.Name = "ucSelectionVin1";
            this.ucSelectionVin1.Size = new System.Drawing.Size(681, 81);
            this.ucSelectionVin1.TabIndex = 0;
            this.ucSelectionVin1.SelectedWineChanged += new System.EventHandler(this.ucSelectionVin1_SelectedWineChanged);
            // 
            // grpVin
            // 
            this.grpVin.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpVin.Controls.Add(this.txtVinID);
            this.grpVin.Controls.Add(this.radLabel7);
            this.grpVin.Controls.Add(this.btnVinDupliquer);
            this.grpVin.Controls.Add(this.radGroupBox1);
            this.grpVin.Controls.Add(this.txtVin);
            this.grpVin.Controls.Add(this.radLabel1);
            this.grpVin.HeaderText = "Vin";
            this.grpVin.Location = new System.Drawing.Point(12, 123);
            this.grpVin.Name = "grpVin";
            this.grpVin.Size = new System.Drawing.Size(691, 291);
            this.grpVin.TabIndex = 7;
            this.grpVin.Text = "Vin";
            // 
            // btnVinDupliquer
            // 
            this.btnVinDupliquer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVinDupliquer.Location = new System.Drawing.Point(5, 262);
            this.btnVinDupliquer.Name = "btnVinDupliquer";
            this.btnVinDupliquer.Size = new System.Drawing.Size(110, 24);
            this.btnVinDupliquer.TabIndex = 10;
            this.btnVinDupliquer.Text = "Dupliquer...";
            this.btnVinDupliquer.Click += new System.EventHandler(this.btnVinDupliquer_Click);
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.lblPrixHoreca);
            this.radGroupBox1.Controls.Add(this.lblPrixParticulier6);
            this.radGroupBox1.Controls.Add(this.lblPrixParticulierUnite);
            this.radGroupBox1.Controls.Add(this.radLabel6);
            this.radGroupBox1.Controls.Add(this.radLabel5);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.Controls.Add(this.radLabel3);
            this.radGroupBox1.Controls.Add(this.radLabel2);
            this.radGroupBox1.HeaderText = "Tarification";
            this.radGroupBox1.Location = new System.Drawing.Point(5, 47);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(250, 139);
            this.radGroupBox1.TabIndex = 9;
            this.radGroupBox1.Text = "Tarification";
            // 
            // lblPrixHoreca
            // 
            this.lblPrixHoreca.Location = new System.Drawing.Point(173, 111);
            this.lblPrixHoreca.Name = "lblPrixHoreca";
            this.lblPrixHoreca.Size = new System.Drawing.Size(17, 16);
            this.lblPrixHoreca.TabIndex = 5;
            this.lblPrixHoreca.Text = "---";
            this.lblPrixHoreca.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblPrixParticulier6
            // 
            this.lblPrixParticulier6.Location = new System.Drawing.Point(173, 66);
            this.lblPrixParticulier6.Name = "lblPrixParticulier6";
            this.lblPrixParticulier6.Size = new System.Drawing.Size(17, 16);
            this.lblPrixParticulier6.TabIndex = 4;
            this.lblPrixParticulier6.Text = "---";
            this.lblPrixParticulier6.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // lblPrixParticulierUnite
            // 
            this.lblPrixParticulierUnite.Location = new System.Drawing.Point(173, 44);
            this.lblPrixParticulierUnite.Name = "lblPrixParticulierUnite";
            this.lblPrixParticulierUnite.Size = new System.Drawing.Size(17, 16);
            this.lblPrixParticulierUnite.TabIndex = 3;
            this.lblPrixParticulierUnite.Text = "---";
            this.lblPrixParticulierUnite.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(5, 111);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(46, 16);
            this.radLabel6.TabIndex = 1;
            this.radLabel6.Text = "A l\'unité";
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabel5.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.radLabel5.Location = new System.Drawing.Point(5, 88);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(240, 17);
            this.radLabel5.TabIndex = 2;
            this.radLabel5.Text = "Horeca HTVA";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radLabel4.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.radLabel4.Location = new System.Drawing.Point(5, 21);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(240, 17);
            this.radLabel4.TabIndex = 1;
            this.radLabel4.Text = "Particulier TVAC";
            this.radLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(5, 66);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(33, 16);
            this.radLabel3.TabIndex = 1;
            this.radLabel3.Text = "Par 6";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(5, 44);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(46, 16);
            this.radLabel2.TabIndex = 0;
            this.radLabel2.Text = "A l\'unité";
            // 
            // txtVin
            // 
            this.txtVin.Location = new System.Drawing.Point(46, 21);
            this.txtVin.Name = "txtVin";
            this.txtVin.ReadOnly = true;
            this.txtVin.Size = new System.Drawing.Size(609, 20);
            this.txtVin.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(5, 21);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(23, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Vin";
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(591, 420);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 8;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(10, 192);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(17, 16);
            this.radLabel7.TabIndex = 11;
            this.radLabel7.Text = "ID";
            // 
            // txtVinID
            // 
            this.txtVinID.Location = new System.Drawing.Point(33, 192);
            this.txtVinID.Name = "txtVinID";
            this.txtVinID.ReadOnly = true;
            this.txtVinID.Size = new System.Drawing.Size(100, 20);
            this.txtVinID.TabIndex = 12;
            // 
            // FenVinRecherche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(713, 456);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.grpVin);
            this.Controls.Add(this.grpRecherche);
            this.Name = "FenVinRecherche";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Recherche d\'un vin";
            ((System.ComponentModel.ISupportInitialize)(this.grpRecherche)).EndInit();
            this.grpRecherche.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).EndInit();
            this.grpVin.ResumeLayout(false);
            this.grpVin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnVinDupliquer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixHoreca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixParticulier6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrixParticulierUnite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
