using LogidsTools;

namespace CaldaRix.Vente
{
    partial class FenRapportVenteComptoir : FenModele
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dateDebut = new LogidsTools.ucDateSelection();
            this.dateFin = new LogidsTools.ucDateSelection();
            this.btnGenerer = new Telerik.WinControls.UI.RadButton();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.reportViewer1 = new Telerik.ReportViewer.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(21, 22);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(61, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Date début";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(21, 55);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(45, 16);
            this.radLabel2.TabIndex = 1;
            this.radLabel2.Text = "Date fin";
            // 
            // dateDebut
            // 
            this.dateDebut.Location = new System.Drawing.Point(85, 17);
            this.dateDebut.Margin = new System.Windows.Forms.Padding(0);
            this.dateDebut.Name = "dateDebut";
            this.dateDebut.NullableSelectedDate = new System.DateTime(2019, 4, 1, 12, 7, 0, 0);
            this.dateDebut.SelectedDate = new System.DateTime(2019, 4, 1, 12, 7, 0, 0);
            this.dateDebut.Size = new System.Drawing.Size(126, 21);
            this.dateDebut.TabIndex = 2;
            // 
            // dateFin
            // 
            this.dateFin.Location = new System.Drawing.Point(85, 50);
            this.dateFin.Margin = new System.Windows.Forms.Padding(0);
            this.dateFin.Name = "dateFin";
            this.dateFin.NullableSelectedDate = new System.DateTime(2019, 6, 30, 0, 0, 0, 0);
            this.dateFin.SelectedDate = new System.DateTime(2019, 6, 30, 0, 0, 0, 0);
            this.dateFin.Size = new System.Drawing.Size(126, 21);
            this.dateFin.TabIndex = 3;
            // 
            // btnGenerer
            // 
            this.btnGenerer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerer.Location = new System.Drawing.Point(482, 12);
            this.btnGenerer.Name = "btnGenerer";
            this.btnGenerer.Size = new System.Drawing.Size(110, 24);
            this.btnGenerer.TabIndex = 4;
            this.btnGenerer.Text = "Générer";
            this.btnGenerer.Click += new System.EventHandler(this.btnGenerer_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(482, 42);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 5;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AccessibilityKeyMap = null;
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.Location = new System.Drawing.Point(21, 91);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(571, 421);
            this.reportViewer1.TabIndex = 6;
            // 
            // FenRapportVenteComptoir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(604, 524);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnGenerer);
            this.Controls.Add(this.dateFin);
            this.Controls.Add(this.dateDebut);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Name = "FenRapportVenteComptoir";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Génération du rapport de ventes comptoir";
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGenerer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private ucDateSelection dateDebut;
        private ucDateSelection dateFin;
        private Telerik.WinControls.UI.RadButton btnGenerer;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.ReportViewer.WinForms.ReportViewer reportViewer1;
    }
}
