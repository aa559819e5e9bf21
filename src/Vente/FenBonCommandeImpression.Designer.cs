namespace CaldaRix.Vente
{
    partial class FenBonCommandeImpression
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
            this.chkImpressionQteEnCommande = new Telerik.WinControls.UI.RadCheckBox();
            this.btnImprimer = new Telerik.WinControls.UI.RadButton();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpressionQteEnCommande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // chkImpressionQteEnCommande
            // 
            this.chkImpressionQteEnCommande.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkImpressionQteEnCommande.Location = new System.Drawing.Point(18, 18);
            this.chkImpressionQteEnCommande.Name = "chkImpressionQteEnCommande";
            this.chkImpressionQteEnCommande.Size = new System.Drawing.Size(206, 16);
            this.chkImpressionQteEnCommande.TabIndex = 0;
            this.chkImpressionQteEnCommande.Text = "Imprimer les quantités en commande";
            this.chkImpressionQteEnCommande.ToggleState = Telerik.WinControls.Enumerations.ToggleState.On;
            // 
            // btnImprimer
            // 
            this.btnImprimer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimer.Location = new System.Drawing.Point(68, 55);
            this.btnImprimer.Name = "btnImprimer";
            this.btnImprimer.Size = new System.Drawing.Size(110, 24);
            this.btnImprimer.TabIndex = 1;
            this.btnImprimer.Text = "Imprimer";
            this.btnImprimer.Click += new System.EventHandler(this.btnImprimer_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(184, 55);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 2;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // FenBonCommandeImpression
            // 
            this.AcceptButton = this.btnImprimer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(306, 91);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnImprimer);
            this.Controls.Add(this.chkImpressionQteEnCommande);
            this.Name = "FenBonCommandeImpression";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Impression du bon de commande";
            ((System.ComponentModel.ISupportInitialize)(this.chkImpressionQteEnCommande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnImprimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadCheckBox chkImpressionQteEnCommande;
        private Telerik.WinControls.UI.RadButton btnImprimer;
        private Telerik.WinControls.UI.RadButton btnFermer;
    }
}
