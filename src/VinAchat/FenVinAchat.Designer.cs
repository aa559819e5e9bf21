namespace CaldaRix.VinAchat
{
    partial class FenVinAchat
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
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn1 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn2 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.GridViewDecimalColumn gridViewDecimalColumn3 = new Telerik.WinControls.UI.GridViewDecimalColumn();
            Telerik.WinControls.UI.TableViewDefinition tableViewDefinition1 = new Telerik.WinControls.UI.TableViewDefinition();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            this.txtVinQuantite = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.grpVin = new Telerik.WinControls.UI.RadGroupBox();
            this.ucSelectionVin1 = new ucSelectionVin();
            this.dateMin = new LogidsTools.ucDateSelection();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.btnAjouter = new Telerik.WinControls.UI.RadButton();
            this.btnEnregistrer = new Telerik.WinControls.UI.RadButton();
            this.gvAchats = new Telerik.WinControls.UI.RadGridView();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtPrixUnitaire = new Telerik.WinControls.UI.RadMaskedEditBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.lblTotal = new Telerik.WinControls.UI.RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinQuantite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).BeginInit();
            this.grpVin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAjouter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrixUnitaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(591, 420);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 20;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // txtVinQuantite
            // 
            this.txtVinQuantite.Location = new System.Drawing.Point(76, 145);
            this.txtVinQuantite.Mask = "N0";
            this.txtVinQuantite.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtVinQuantite.Name = "txtVinQuantite";
            this.txtVinQuantite.Size = new System.Drawing.Size(43, 20);
            this.txtVinQuantite.TabIndex = 6;
            this.txtVinQuantite.TabStop = false;
            this.txtVinQuantite.Text = "0";
            this.txtVinQuantite.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVinQuantite.TextMaskFormat = System.Windows.Forms.MaskFormat.ExcludePromptAndLiterals;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(17, 148);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(49, 16);
            this.radLabel10.TabIndex = 18;
            this.radLabel10.Text = "Quantité";
            // 
            // grpVin
            // 
            this.grpVin.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.grpVin.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grpVin.Controls.Add(this.ucSelectionVin1);
            this.grpVin.HeaderText = "Vin";
            this.grpVin.Location = new System.Drawing.Point(12, 34);
            this.grpVin.Name = "grpVin";
            this.grpVin.Size = new System.Drawing.Size(691, 105);
            this.grpVin.TabIndex = 5;
            this.grpVin.Text = "Vin";
            // 
            // ucSelectionVin1
            // 
            this.ucSelectionVin1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ucSelectionVin1.Location = new System.Drawing.Point(5, 21);
            this.ucSelectionVin1.MinimumSize = new System.Drawing.Size(650, 81);
            this.ucSelectionVin1.Name = "ucSelectionVin1";
            this.ucSelectionVin1.Size = new System.Drawing.Size(681, 81);
            this.ucSelectionVin1.TabIndex = 0;
            this.ucSelectionVin1.SelectedWineChanged += new System.EventHandler(this.ucSelectionVin1_SelectedWineChanged);
            // 
            // dateMin
            // 
            this.dateMin.Location = new System.Drawing.Point(94, 9);
            this.dateMin.Margin = new System.Windows.Forms.Padding(0);
            this.dateMin.Name = "dateMin";
            this.dateMin.NullableSelectedDate = null;
            this.dateMin.SelectedDate = new System.DateTime(((long)(0)));
            this.dateMin.Size = new System.Drawing.Size(126, 22);
            this.dateMin.TabIndex = 4;
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(30, 16);
            this.radLabel1.TabIndex = 11;
            this.radLabel1.Text = "Date";
            // 
            // btnAjouter
            // 
            this.btnAjouter.Location = new System.Drawing.Point(485, 145);
            this.btnAjouter.Name = "btnAjouter";
            this.btnAjouter.Size = new System.Drawing.Size(110, 24);
            this.btnAjouter.TabIndex = 8;
            this.btnAjouter.Text = "Ajouter";
            this.btnAjouter.Click += new System.EventHandler(this.btnAjouter_Click);
            // 
            // btnEnregistrer
            // 
            this.btnEnregistrer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnEnregistrer.Location = new System.Drawing.Point(475, 420);
            this.btnEnregistrer.Name = "btnEnregistrer";
            this.btnEnregistrer.Size = new System.Drawing.Size(110, 24);
            this.btnEnregistrer.TabIndex = 22;
            this.btnEnregistrer.Text = "Enregistrer";
            this.btnEnregistrer.Click += new System.EventHandler(this.btnEnregistrer_Click);
            // 
            // gvAchats
            // 
            this.gvAchats.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gvAchats.AutoSizeRows = true;
            this.gvAchats.BackColor = System.Drawing.Color.White;
            this.gvAchats.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvAchats.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvAchats.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvAchats.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvAchats.Location = new System.Drawing.Point(12, 175);
            // 
            // 
            // 
            this.gvAchats.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            gridViewTextBoxColumn1.EnableExpressionEditor = false;
            gridViewTextBoxColumn1.FieldName = "Ordre";
            gridViewTextBoxColumn1.HeaderText = "Ordre";
            gridViewTextBoxColumn1.Name = "ColOrdre";
            gridViewTextBoxColumn1.Width = 45;
            gridViewTextBoxColumn2.EnableExpressionEditor = false;
            gridViewTextBoxColumn2.FieldName = "Vin";
            gridViewTextBoxColumn2.HeaderText = "Vin";
            gridViewTextBoxColumn2.Name = "ColVin";
            gridViewTextBoxColumn2.Width = 478;
            gridViewDecimalColumn1.DecimalPlaces = 0;
            gridViewDecimalColumn1.EnableExpressionEditor = false;
            gridViewDecimalColumn1.FieldName = "Quantite";
            gridViewDecimalColumn1.HeaderText = "Quantité";
            gridViewDecimalColumn1.Name = "ColQuantite";
            gridViewDecimalColumn1.Width = 41;
            gridViewDecimalColumn2.EnableExpressionEditor = false;
            gridViewDecimalColumn2.FieldName = "PrixAchat";
            gridViewDecimalColumn2.HeaderText = "Prix unitaire HTVA";
            gridViewDecimalColumn2.Name = "ColPrixAchat";
            gridViewDecimalColumn2.Width = 48;
            gridViewDecimalColumn3.EnableExpressionEditor = false;
            gridViewDecimalColumn3.FieldName = "PrixLigne";
            gridViewDecimalColumn3.HeaderText = "Prix HTVA";
            gridViewDecimalColumn3.Name = "ColPrixLigne";
            gridViewDecimalColumn3.Width = 53;
            this.gvAchats.MasterTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.gvAchats.MasterTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.gvAchats.MasterTemplate.Columns.Add(gridViewDecimalColumn1);
            this.gvAchats.MasterTemplate.Columns.Add(gridViewDecimalColumn2);
            this.gvAchats.MasterTemplate.Columns.Add(gridViewDecimalColumn3);
            this.gvAchats.MasterTemplate.EnableFiltering = true;
            this.gvAchats.MasterTemplate.EnableGrouping = false;
            this.gvAchats.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvAchats.Name = "gvAchats";
            // 
            // 
            // 
            this.gvAchats.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvAchats.ReadOnly = true;
            this.gvAchats.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvAchats.ShowGroupPanel = false;
            this.gvAchats.Size = new System.Drawing.Size(689, 239);
            this.gvAchats.TabIndex = 23;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(171, 148);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(138, 16);
            this.radLabel2.TabIndex = 19;
            this.radLabel2.Text = "Prix d\'achat unitaire HTVA";
            // 
            // txtPrixUnitaire
            // 
            this.txtPrixUnitaire.Location = new System.Drawing.Point(315, 146);
            this.txtPrixUnitaire.Mask = "N4";
            this.txtPrixUnitaire.MaskType = Telerik.WinControls.UI.MaskType.Numeric;
            this.txtPrixUnitaire.Name = "txtPrixUnitaire";
            this.txtPrixUnitaire.Size = new System.Drawing.Size(122, 20);
            this.txtPrixUnitaire.TabIndex = 7;
            this.txtPrixUnitaire.TabStop = false;
            this.txtPrixUnitaire.Text = "0,0000";
            this.txtPrixUnitaire.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.radLabel3.Location = new System.Drawing.Point(12, 420);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(65, 16);
            this.radLabel3.TabIndex = 19;
            this.radLabel3.Text = "Total HTVA";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTotal.Location = new System.Drawing.Point(83, 420);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(50, 16);
            this.lblTotal.TabIndex = 20;
            this.lblTotal.Text = "0.0 EUR";
            // 
            // FenVinAchat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(713, 456);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtPrixUnitaire);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.gvAchats);
            this.Controls.Add(this.btnEnregistrer);
            this.Controls.Add(this.btnAjouter);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.txtVinQuantite);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.grpVin);
            this.Controls.Add(this.dateMin);
            this.Controls.Add(this.radLabel1);
            this.Name = "FenVinAchat";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Achat";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenVinAchat_FormClosing);
            this.Load += new System.EventHandler(this.FenVinAchat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVinQuantite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVin)).EndInit();
            this.grpVin.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAjouter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnregistrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAchats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrixUnitaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private LogidsTools.ucDateSelection dateMin;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadGroupBox grpVin;
        private ucSelectionVin ucSelectionVin1;
        private Telerik.WinControls.UI.RadMaskedEditBox txtVinQuantite;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.RadButton btnAjouter;
        private Telerik.WinControls.UI.RadButton btnEnregistrer;
        private Telerik.WinControls.UI.RadGridView gvAchats;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadMaskedEditBox txtPrixUnitaire;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel lblTotal;
    }
}
