namespace CaldaRix.Vin
{
    partial class FenVinDupliquer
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.lblVin = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtMillesime = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.btnDupliquer = new Telerik.WinControls.UI.RadButton();
            this.btnAnnuler = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillesime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDupliquer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 14);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(23, 16);
            this.radLabel1.TabIndex = 0;
            this.radLabel1.Text = "Vin";
            // 
            // lblVin
            // 
            this.lblVin.AutoSize = false;
            this.lblVin.Location = new System.Drawing.Point(80, 14);
            this.lblVin.Name = "lblVin";
            this.lblVin.Size = new System.Drawing.Size(388, 16);
            this.lblVin.TabIndex = 1;
            this.lblVin.Text = "---";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(12, 44);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(54, 16);
            this.radLabel2.TabIndex = 2;
            this.radLabel2.Text = "Millésime";
            // 
            // txtMillesime
            // 
            this.txtMillesime.Location = new System.Drawing.Point(80, 42);
            this.txtMillesime.Mask = "N0";
            this.txtMillesime.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtMillesime.Name = "txtMillesime";
            this.txtMillesime.Size = new System.Drawing.Size(60, 20);
            this.txtMillesime.TabIndex = 3;
            this.txtMillesime.Text = "0";
            this.txtMillesime.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMillesime.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // btnDupliquer
            // 
            this.btnDupliquer.Location = new System.Drawing.Point(242, 76);
            this.btnDupliquer.Name = "btnDupliquer";
            this.btnDupliquer.Size = new System.Drawing.Size(110, 24);
            this.btnDupliquer.TabIndex = 4;
            this.btnDupliquer.Text = "&Dupliquer";
            this.btnDupliquer.Click += new System.EventHandler(this.btnDupliquer_Click);
            // 
            // btnAnnuler
            // 
            this.btnAnnuler.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnuler.Location = new System.Drawing.Point(358, 76);
            this.btnAnnuler.Name = "btnAnnuler";
            this.btnAnnuler.Size = new System.Drawing.Size(110, 24);
            this.btnAnnuler.TabIndex = 5;
            this.btnAnnuler.Text = "&Annuler";
            this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
            // 
            // FenVinDupliquer
            // 
            this.AcceptButton = this.btnDupliquer;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnAnnuler;
            this.ClientSize = new System.Drawing.Size(480, 112);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.lblVin);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtMillesime);
            this.Controls.Add(this.btnDupliquer);
            this.Controls.Add(this.btnAnnuler);
            this.Name = "FenVinDupliquer";
            this.RootElement.ApplyShapeToControl = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dupliquer le vin";
            this.Load += new System.EventHandler(this.FenVinDupliquer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillesime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDupliquer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAnnuler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel lblVin;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadMaskedEditBox txtMillesime;
        private Telerik.WinControls.UI.RadButton btnDupliquer;
        private Telerik.WinControls.UI.RadButton btnAnnuler;
    }
}
