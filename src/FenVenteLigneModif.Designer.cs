namespace CaldaRix
{
    partial class FenVenteLigneModif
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.lblNom = new Telerik.WinControls.UI.RadLabel();
            this.lblAncienneQuantite = new Telerik.WinControls.UI.RadLabel();
            this.txtNouvelleQuantite = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.btnModifier = new Telerik.WinControls.UI.RadButton();
            this.btnAnnuler = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAncienneQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNouvelleQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(12, 12);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(45, 16);
            this.radLabel9.TabIndex = 17;
            this.radLabel9.Text = "Produit:";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 81);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(100, 16);
            this.radLabel1.TabIndex = 18;
            this.radLabel1.Text = "Ancienne quantité:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 116);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(97, 16);
            this.radLabel2.TabIndex = 19;
            this.radLabel2.Text = "Nouvelle quantité:";
            // 
            // lblNom
            // 
            this.lblNom.AutoSize = false;
            this.lblNom.Location = new System.Drawing.Point(132, 12);
            this.lblNom.Name = "lblNom";
            this.lblNom.Size = new System.Drawing.Size(276, 63);
            this.lblNom.TabIndex = 19;
            this.lblNom.Text = "Nom du produit";
            // 
            // lblAncienneQuantite
            // 
            this.lblAncienneQuantite.AutoSize = false;
            this.lblAncienneQuantite.Location = new System.Drawing.Point(132, 81);
            this.lblAncienneQuantite.Name = "lblAncienneQuantite";
            this.lblAncienneQuantite.Size = new System.Drawing.Size(100, 16);
            this.lblAncienneQuantite.TabIndex = 20;
            this.lblAncienneQuantite.Text = "Ancienne quantité";
            this.lblAncienneQuantite.TextAlignment = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNouvelleQuantite
            // 
            this.txtNouvelleQuantite.Location = new System.Drawing.Point(189, 116);
            this.txtNouvelleQuantite.Mask = "N0";
            this.txtNouvelleQuantite.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtNouvelleQuantite.Name = "txtNouvelleQuantite";
            this.txtNouvelleQuantite.Size = new System.Drawing.Size(43, 20);
            this.txtNouvelleQuantite.TabIndex = 21;
            this.txtNouvelleQuantite.TabStop = false;
            this.txtNouvelleQuantite.Text = "0";
            this.txtNouvelleQuantite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNouvelleQuantite.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            this.txtNouvelleQuantite.TextChanged += new System.EventHandler(this.txtNouvelleQuantite_TextChanged);
            // 
            // btnModifier
            // 
            this.btnModifier.Location = new System.Drawing.Point(182, 146);
            this.btnModifier.Name = "btnModifier";
            this.btnModifier.Size = new System.Drawing.Size(110, 24);
            this.btnModifier.TabIndex = 22;
            this.btnModifier.Text = "Modifier";
            this.btnModifier.Click += new System.EventHandler(this.btnModifier_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Location = new System.Drawing.Point(298, 146);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 23;
            this.btnAnnuler.Text = "Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // FenVenteLigneModif
            // 
            this.AcceptButton = this.btnModifier;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(420, 182);
            this.Controls.Add(this.btnAnnuler);
            this.Controls.Add(this.btnModifier);
            this.Controls.Add(this.txtNouvelleQuantite);
            this.Controls.Add(this.lblAncienneQuantite);
            this.Controls.Add(this.lblNom);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radLabel9);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FenVenteLigneModif";
            // 
            // 
            // 
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Modification d\'une ligne de vente";
            this.ThemeName = "ControlDefault";
            this.Load += new System.EventHandler(this.FenVenteLigneModif_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblNom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAncienneQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNouvelleQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
