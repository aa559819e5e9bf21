namespace CaldaRix
{
    partial class ucSelectionVin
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
            this.components = new System.ComponentModel.Container();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinSelectionVin = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinType = new Telerik.WinControls.UI.RadDropDownList();
            this.cmbFiltreVinRegion = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cmbFiltreVinPays = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtFiltreVinRechercheRapide = new Telerik.WinControls.UI.RadTextBox();
            this.timerVinRechercheRapide = new System.Windows.Forms.Timer(this.components);
            this.btnFiltreVinEffacer = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(3, 57);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(23, 16);
            this.radLabel7.TabIndex = 24;
            this.radLabel7.Text = "Vin";
            // 
            // cmbFiltreVinSelectionVin
            // 
            this.cmbFiltreVinSelectionVin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFiltreVinSelectionVin.AutoCompleteDisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.AutoCompleteValueMember = "IdVin";
            this.cmbFiltreVinSelectionVin.DefaultItemsCountInDropDown = 10;
            this.cmbFiltreVinSelectionVin.DisplayMember = "NomComplet";
            this.cmbFiltreVinSelectionVin.DropDownAnimationEnabled = true;
            this.cmbFiltreVinSelectionVin.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmbFiltreVinSelectionVin.Location = new System.Drawing.Point(40, 55);
            this.cmbFiltreVinSelectionVin.Name = "cmbFiltreVinSelectionVin";
            this.cmbFiltreVinSelectionVin.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinSelectionVin.Size = new System.Drawing.Size(486, 20);
            this.cmbFiltreVinSelectionVin.TabIndex = 23;
            this.cmbFiltreVinSelectionVin.ValueMember = "IdVin";
            this.cmbFiltreVinSelectionVin.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinSelectionVin_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinSelectionVin.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(425, 29);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(65, 16);
            this.radLabel6.TabIndex = 22;
            this.radLabel6.Text = "Type de vin";
            // 
            // cmbFiltreVinType
            // 
            this.cmbFiltreVinType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbFiltreVinType.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinType.AutoCompleteValueMember = "IdCouleur";
            this.cmbFiltreVinType.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinType.DisplayMember = "Intitule";
            this.cmbFiltreVinType.DropDownAnimationEnabled = true;
            this.cmbFiltreVinType.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmbFiltreVinType.Location = new System.Drawing.Point(503, 29);
            this.cmbFiltreVinType.Name = "cmbFiltreVinType";
            this.cmbFiltreVinType.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinType.Size = new System.Drawing.Size(144, 20);
            this.cmbFiltreVinType.TabIndex = 21;
            this.cmbFiltreVinType.ValueMember = "IdCouleur";
            this.cmbFiltreVinType.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinType_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinType.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            // 
            // cmbFiltreVinRegion
            // 
            this.cmbFiltreVinRegion.AutoCompleteDisplayMember = "NomRegion";
            this.cmbFiltreVinRegion.AutoCompleteValueMember = "IdRegion";
            this.cmbFiltreVinRegion.DefaultItemsCountInDropDown = 10;
            this.cmbFiltreVinRegion.DisplayMember = "NomRegion";
            this.cmbFiltreVinRegion.DropDownAnimationEnabled = true;
            this.cmbFiltreVinRegion.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmbFiltreVinRegion.Location = new System.Drawing.Point(234, 29);
            this.cmbFiltreVinRegion.Name = "cmbFiltreVinRegion";
            this.cmbFiltreVinRegion.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinRegion.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinRegion.TabIndex = 20;
            this.cmbFiltreVinRegion.ValueMember = "IdRegion";
            this.cmbFiltreVinRegion.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinRegion_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinRegion.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(186, 29);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(42, 16);
            this.radLabel4.TabIndex = 18;
            this.radLabel4.Text = "Région";
            // 
            // cmbFiltreVinPays
            // 
            this.cmbFiltreVinPays.AutoCompleteDisplayMember = "Intitule";
            this.cmbFiltreVinPays.AutoCompleteValueMember = "IdOrigine";
            this.cmbFiltreVinPays.DefaultItemsCountInDropDown = 15;
            this.cmbFiltreVinPays.DisplayMember = "Intitule";
            this.cmbFiltreVinPays.DropDownAnimationEnabled = true;
            this.cmbFiltreVinPays.DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            this.cmbFiltreVinPays.Location = new System.Drawing.Point(40, 29);
            this.cmbFiltreVinPays.Name = "cmbFiltreVinPays";
            this.cmbFiltreVinPays.NullText = "Sélectionner une valeur";
            this.cmbFiltreVinPays.Size = new System.Drawing.Size(129, 20);
            this.cmbFiltreVinPays.TabIndex = 19;
            this.cmbFiltreVinPays.ValueMember = "IdOrigine";
            this.cmbFiltreVinPays.SelectedValueChanged += new System.EventHandler(this.cmbFiltreVinPays_SelectedValueChanged);
            ((Telerik.WinControls.UI.RadDropDownListElement)(this.cmbFiltreVinPays.GetChildAt(0))).DropDownStyle = Telerik.WinControls.RadDropDownStyle.DropDown;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(3, 29);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(31, 16);
            this.radLabel2.TabIndex = 17;
            this.radLabel2.Text = "Pays";
            // 
            // txtFiltreVinRechercheRapide
            // 
            this.txtFiltreVinRechercheRapide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFiltreVinRechercheRapide.Location = new System.Drawing.Point(3, 3);
            this.txtFiltreVinRechercheRapide.MaxLength = 150;
            this.txtFiltreVinRechercheRapide.Name = "txtFiltreVinRechercheRapide";
            this.txtFiltreVinRechercheRapide.NullText = "Recherche rapide";
            this.txtFiltreVinRechercheRapide.Size = new System.Drawing.Size(644, 20);
            this.txtFiltreVinRechercheRapide.TabIndex = 16;
            this.txtFiltreVinRechercheRapide.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFiltreVinRechercheRapide_KeyUp);
            // 
            // timerVinRechercheRapide
            // 
            this.timerVinRechercheRapide.Interval = 700;
            this.timerVinRechercheRapide.Tick += new System.EventHandler(this.timerVinRechercheRapide_Tick);
            // 
            // btnFiltreVinEffacer
            // 
            this.btnFiltreVinEffacer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFiltreVinEffacer.Location = new System.Drawing.Point(532, 54);
            this.btnFiltreVinEffacer.Name = "btnFiltreVinEffacer";
            this.btnFiltreVinEffacer.Size = new System.Drawing.Size(115, 24);
            this.btnFiltreVinEffacer.TabIndex = 26;
            this.btnFiltreVinEffacer.Text = "Effacer";
            this.btnFiltreVinEffacer.Click += new System.EventHandler(this.btnFiltreVinEffacer_Click);
            // 
            // ucSelectionVin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnFiltreVinEffacer);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.cmbFiltreVinSelectionVin);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.cmbFiltreVinType);
            this.Controls.Add(this.cmbFiltreVinRegion);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.cmbFiltreVinPays);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtFiltreVinRechercheRapide);
            this.MinimumSize = new System.Drawing.Size(650, 81);
            this.Name = "ucSelectionVin";
            this.Size = new System.Drawing.Size(650, 81);
            this.Load += new System.EventHandler(this.ucSelectionVin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinSelectionVin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFiltreVinPays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltreVinRechercheRapide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFiltreVinEffacer)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinSelectionVin;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinType;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinRegion;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadDropDownList cmbFiltreVinPays;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadTextBox txtFiltreVinRechercheRapide;
        private System.Windows.Forms.Timer timerVinRechercheRapide;
        private Telerik.WinControls.UI.RadButton btnFiltreVinEffacer;
    }
}
