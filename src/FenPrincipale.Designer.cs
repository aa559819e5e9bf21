namespace CaldaRix
{
    partial class FenPrincipale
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
            this.radMenu1 = new Telerik.WinControls.UI.RadMenu();
            this.menuApplication = new Telerik.WinControls.UI.RadMenuItem();
            this.menuApplicationParametres = new Telerik.WinControls.UI.RadMenuItem();
            this.menuApplicationQuitter = new Telerik.WinControls.UI.RadMenuItem();
            this.menuClients = new Telerik.WinControls.UI.RadMenuItem();
            this.menuClientsRecherche = new Telerik.WinControls.UI.RadMenuItem();
            this.menuClientsNouveau = new Telerik.WinControls.UI.RadMenuItem();
            this.menuVentes = new Telerik.WinControls.UI.RadMenuItem();
            this.menuVentesRechercher = new Telerik.WinControls.UI.RadMenuItem();
            this.menuVentesNouveau = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem1 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem2 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem3 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem4 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem5 = new Telerik.WinControls.UI.RadMenuItem();
            this.radMenuItem6 = new Telerik.WinControls.UI.RadMenuItem();
            this.menuVinsRecherche = new Telerik.WinControls.UI.RadMenuItem();
            this.btnRapportVentesComptoir = new Telerik.WinControls.UI.RadButton();
            this.btnSaisieInventaire = new Telerik.WinControls.UI.RadButton();
            this.btnValorisationInventaire2020 = new Telerik.WinControls.UI.RadButton();
            this.btnTraitementInventaire2020 = new Telerik.WinControls.UI.RadButton();
            this.txtTest = new Telerik.WinControls.UI.RadTextBox();
            this.btnPO2022 = new Telerik.WinControls.UI.RadButton();
            this.btnEnvoiFactureParMail = new Telerik.WinControls.UI.RadButton();
            this.btnTraitementInventaire2021 = new Telerik.WinControls.UI.RadButton();
            this.btnPOHoreca = new Telerik.WinControls.UI.RadButton();
            this.btnTraitementInventaire2022 = new Telerik.WinControls.UI.RadButton();
            this.btnCreationInventaire2023 = new Telerik.WinControls.UI.RadButton();
            this.btnExportXML = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRapportVentesComptoir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaisieInventaire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValorisationInventaire2020)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2020)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO2022)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoiFactureParMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2021)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOHoreca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2022)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreationInventaire2023)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportXML)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radMenu1
            // 
            this.radMenu1.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuApplication,
            this.menuClients,
            this.menuVentes,
            this.radMenuItem3,
            this.radMenuItem6});
            this.radMenu1.Location = new System.Drawing.Point(0, 0);
            this.radMenu1.Name = "radMenu1";
            this.radMenu1.Size = new System.Drawing.Size(989, 22);
            this.radMenu1.TabIndex = 0;
            // 
            // menuApplication
            // 
            this.menuApplication.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuApplicationParametres,
            this.menuApplicationQuitter});
            this.menuApplication.Name = "menuApplication";
            this.menuApplication.Text = "Application";
            // 
            // menuApplicationParametres
            // 
            this.menuApplicationParametres.Name = "menuApplicationParametres";
            this.menuApplicationParametres.Text = "Paramètres";
            this.menuApplicationParametres.Click += new System.EventHandler(this.menuApplicationParametres_Click);
            // 
            // menuApplicationQuitter
            // 
            this.menuApplicationQuitter.Name = "menuApplicationQuitter";
            this.menuApplicationQuitter.Text = "Quitter";
            this.menuApplicationQuitter.Click += new System.EventHandler(this.menuApplicationQuitter_Click);
            // 
            // menuClients
            // 
            this.menuClients.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuClientsRecherche,
            this.menuClientsNouveau});
            this.menuClients.Name = "menuClients";
            this.menuClients.Text = "Clients";
            // 
            // menuClientsRecherche
            // 
            this.menuClientsRecherche.Name = "menuClientsRecherche";
            this.menuClientsRecherche.Text = "Rechercher";
            this.menuClientsRecherche.Click += new System.EventHandler(this.menuClientsRecherche_Click);
            // 
            // menuClientsNouveau
            // 
            this.menuClientsNouveau.Name = "menuClientsNouveau";
            this.menuClientsNouveau.Text = "Nouveau client";
            this.menuClientsNouveau.Click += new System.EventHandler(this.menuClientsNouveau_Click);
            // 
            // menuVentes
            // 
            this.menuVentes.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuVentesRechercher,
            this.menuVentesNouveau,
            this.radMenuItem1,
            this.radMenuItem2});
            this.menuVentes.Name = "menuVentes";
            this.menuVentes.Text = "Ventes";
            // 
            // menuVentesRechercher
            // 
            this.menuVentesRechercher.Name = "menuVentesRechercher";
            this.menuVentesRechercher.Text = "Rechercher";
            this.menuVentesRechercher.Click += new System.EventHandler(this.menuVentesRechercher_Click);
            // 
            // menuVentesNouveau
            // 
            this.menuVentesNouveau.Name = "menuVentesNouveau";
            this.menuVentesNouveau.Text = "Nouvelle vente";
            this.menuVentesNouveau.Click += new System.EventHandler(this.menuVentesNouveau_Click);
            // 
            // radMenuItem1
            // 
            this.radMenuItem1.Name = "radMenuItem1";
            this.radMenuItem1.Text = "Produits non livrés";
            this.radMenuItem1.Click += new System.EventHandler(this.radMenuItem1_Click);
            // 
            // radMenuItem2
            // 
            this.radMenuItem2.Name = "radMenuItem2";
            this.radMenuItem2.Text = "Stats PO";
            this.radMenuItem2.Click += new System.EventHandler(this.radMenuItem2_Click);
            // 
            // radMenuItem3
            // 
            this.radMenuItem3.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.radMenuItem4,
            this.radMenuItem5});
            this.radMenuItem3.Name = "radMenuItem3";
            this.radMenuItem3.Text = "Achats";
            // 
            // radMenuItem4
            // 
            this.radMenuItem4.Name = "radMenuItem4";
            this.radMenuItem4.Text = "Rechercher";
            this.radMenuItem4.Click += new System.EventHandler(this.radMenuItem4_Click);
            // 
            // radMenuItem5
            // 
            this.radMenuItem5.Name = "radMenuItem5";
            this.radMenuItem5.Text = "Nouvel achat";
            this.radMenuItem5.Click += new System.EventHandler(this.radMenuItem5_Click);
            // 
            // radMenuItem6
            // 
            this.radMenuItem6.Items.AddRange(new Telerik.WinControls.RadItem[] {
            this.menuVinsRecherche});
            this.radMenuItem6.Name = "radMenuItem6";
            this.radMenuItem6.Text = "Vins";
            // 
            // menuVinsRecherche
            // 
            this.menuVinsRecherche.Name = "menuVinsRecherche";
            this.menuVinsRecherche.Text = "Recherche";
            this.menuVinsRecherche.Click += new System.EventHandler(this.menuVinsRecherche_Click);
            // 
            // btnRapportVentesComptoir
            // 
            this.btnRapportVentesComptoir.Location = new System.Drawing.Point(15, 225);
            this.btnRapportVentesComptoir.Name = "btnRapportVentesComptoir";
            this.btnRapportVentesComptoir.Size = new System.Drawing.Size(147, 24);
            this.btnRapportVentesComptoir.TabIndex = 5;
            this.btnRapportVentesComptoir.Text = "Rapport ventes comptoir";
            this.btnRapportVentesComptoir.Click += new System.EventHandler(this.btnRapportVentesComptoir_Click);
            // 
            // btnSaisieInventaire
            // 
            this.btnSaisieInventaire.Location = new System.Drawing.Point(17, 275);
            this.btnSaisieInventaire.Name = "btnSaisieInventaire";
            this.btnSaisieInventaire.Size = new System.Drawing.Size(110, 24);
            this.btnSaisieInventaire.TabIndex = 6;
            this.btnSaisieInventaire.Text = "Saisie inventaire";
            this.btnSaisieInventaire.Click += new System.EventHandler(this.btnSaisieInventaire_Click);
            // 
            // btnValorisationInventaire2020
            // 
            this.btnValorisationInventaire2020.Location = new System.Drawing.Point(26, 149);
            this.btnValorisationInventaire2020.Name = "btnValorisationInventaire2020";
            this.btnValorisationInventaire2020.Size = new System.Drawing.Size(154, 24);
            this.btnValorisationInventaire2020.TabIndex = 7;
            this.btnValorisationInventaire2020.Text = "Valorisation Inventaire 2020";
            this.btnValorisationInventaire2020.Visible = false;
            this.btnValorisationInventaire2020.Click += new System.EventHandler(this.btnValorisationInventaire2020_Click);
            // 
            // btnTraitementInventaire2020
            // 
            this.btnTraitementInventaire2020.Location = new System.Drawing.Point(26, 119);
            this.btnTraitementInventaire2020.Name = "btnTraitementInventaire2020";
            this.btnTraitementInventaire2020.Size = new System.Drawing.Size(154, 24);
            this.btnTraitementInventaire2020.TabIndex = 8;
            this.btnTraitementInventaire2020.Text = "Traitement Inventaire 2020";
            this.btnTraitementInventaire2020.Visible = false;
            this.btnTraitementInventaire2020.Click += new System.EventHandler(this.btnTraitementInventaire2020_Click);
            // 
            // txtTest
            // 
            this.txtTest.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txtTest.Location = new System.Drawing.Point(514, 45);
            this.txtTest.Multiline = true;
            this.txtTest.Name = "txtTest";
            this.txtTest.RootElement.StretchVertically = true;
            this.txtTest.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtTest.Size = new System.Drawing.Size(463, 344);
            this.txtTest.TabIndex = 9;
            this.txtTest.Visible = false;
            // 
            // btnPO2022
            // 
            this.btnPO2022.Location = new System.Drawing.Point(176, 181);
            this.btnPO2022.Name = "btnPO2022";
            this.btnPO2022.Size = new System.Drawing.Size(110, 24);
            this.btnPO2022.TabIndex = 10;
            this.btnPO2022.Text = "PO2022";
            this.btnPO2022.Visible = false;
            this.btnPO2022.Click += new System.EventHandler(this.btnPO2022_Click);
            // 
            // btnEnvoiFactureParMail
            // 
            this.btnEnvoiFactureParMail.Location = new System.Drawing.Point(19, 69);
            this.btnEnvoiFactureParMail.Name = "btnEnvoiFactureParMail";
            this.btnEnvoiFactureParMail.Size = new System.Drawing.Size(161, 24);
            this.btnEnvoiFactureParMail.TabIndex = 11;
            this.btnEnvoiFactureParMail.Text = "Envoi de facture par mail";
            this.btnEnvoiFactureParMail.Click += new System.EventHandler(this.btnEnvoiFactureParMail_Click);
            // 
            // btnTraitementInventaire2021
            // 
            this.btnTraitementInventaire2021.Location = new System.Drawing.Point(186, 119);
            this.btnTraitementInventaire2021.Name = "btnTraitementInventaire2021";
            this.btnTraitementInventaire2021.Size = new System.Drawing.Size(161, 24);
            this.btnTraitementInventaire2021.TabIndex = 9;
            this.btnTraitementInventaire2021.Text = "Traitement Inventaire 2021";
            this.btnTraitementInventaire2021.Visible = false;
            this.btnTraitementInventaire2021.Click += new System.EventHandler(this.btnTraitementInventaire2021_Click);
            // 
            // btnPOHoreca
            // 
            this.btnPOHoreca.Location = new System.Drawing.Point(304, 225);
            this.btnPOHoreca.Name = "btnPOHoreca";
            this.btnPOHoreca.Size = new System.Drawing.Size(161, 24);
            this.btnPOHoreca.TabIndex = 12;
            this.btnPOHoreca.Text = "PO tarif horeca";
            this.btnPOHoreca.Visible = false;
            this.btnPOHoreca.Click += new System.EventHandler(this.btnPOHoreca_Click);
            // 
            // btnTraitementInventaire2022
            // 
            this.btnTraitementInventaire2022.Location = new System.Drawing.Point(12, 365);
            this.btnTraitementInventaire2022.Name = "btnTraitementInventaire2022";
            this.btnTraitementInventaire2022.Size = new System.Drawing.Size(161, 24);
            this.btnTraitementInventaire2022.TabIndex = 13;
            this.btnTraitementInventaire2022.Text = "Traitement Inventaire 2022";
            this.btnTraitementInventaire2022.Visible = false;
            this.btnTraitementInventaire2022.Click += new System.EventHandler(this.btnTraitementInventaire2022_Click);
            // 
            // btnCreationInventaire2023
            // 
            this.btnCreationInventaire2023.Location = new System.Drawing.Point(179, 365);
            this.btnCreationInventaire2023.Name = "btnCreationInventaire2023";
            this.btnCreationInventaire2023.Size = new System.Drawing.Size(161, 24);
            this.btnCreationInventaire2023.TabIndex = 14;
            this.btnCreationInventaire2023.Text = "Création Inventaire 2023";
            this.btnCreationInventaire2023.Visible = false;
            this.btnCreationInventaire2023.Click += new System.EventHandler(this.btnCreationInventaire2023_Click);
            // 
            // btnExportXML
            // 
            this.btnExportXML.Location = new System.Drawing.Point(346, 365);
            this.btnExportXML.Name = "btnExportXML";
            this.btnExportXML.Size = new System.Drawing.Size(110, 24);
            this.btnExportXML.TabIndex = 15;
            this.btnExportXML.Text = "Export XML";
            this.btnExportXML.Click += new System.EventHandler(this.btnExportXML_Click);
            // 
            // FenPrincipale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 401);
            this.Controls.Add(this.btnExportXML);
            this.Controls.Add(this.btnCreationInventaire2023);
            this.Controls.Add(this.btnTraitementInventaire2022);
            this.Controls.Add(this.btnPOHoreca);
            this.Controls.Add(this.btnTraitementInventaire2021);
            this.Controls.Add(this.btnEnvoiFactureParMail);
            this.Controls.Add(this.btnPO2022);
            this.Controls.Add(this.txtTest);
            this.Controls.Add(this.btnTraitementInventaire2020);
            this.Controls.Add(this.btnValorisationInventaire2020);
            this.Controls.Add(this.btnSaisieInventaire);
            this.Controls.Add(this.btnRapportVentesComptoir);
            this.Controls.Add(this.radMenu1);
            this.Name = "FenPrincipale";
            this.Text = "CaldaRix";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FenPrincipale_FormClosing);
            this.Load += new System.EventHandler(this.FenPrincipale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.radMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRapportVentesComptoir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSaisieInventaire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnValorisationInventaire2020)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2020)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPO2022)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEnvoiFactureParMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2021)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOHoreca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnTraitementInventaire2022)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCreationInventaire2023)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnExportXML)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Telerik.WinControls.UI.RadMenu radMenu1;
        private Telerik.WinControls.UI.RadMenuItem menuApplication;
        private Telerik.WinControls.UI.RadMenuItem menuApplicationQuitter;
        private Telerik.WinControls.UI.RadMenuItem menuClients;
        private Telerik.WinControls.UI.RadMenuItem menuClientsRecherche;
        private Telerik.WinControls.UI.RadMenuItem menuClientsNouveau;
        private Telerik.WinControls.UI.RadMenuItem menuVentes;
        private Telerik.WinControls.UI.RadMenuItem menuVentesRechercher;
        private Telerik.WinControls.UI.RadMenuItem menuApplicationParametres;
        private Telerik.WinControls.UI.RadMenuItem menuVentesNouveau;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem1;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem2;
        private Telerik.WinControls.UI.RadButton btnRapportVentesComptoir;
        private Telerik.WinControls.UI.RadButton btnSaisieInventaire;
        private Telerik.WinControls.UI.RadButton btnValorisationInventaire2020;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem3;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem4;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem5;
        private Telerik.WinControls.UI.RadButton btnTraitementInventaire2020;
        private Telerik.WinControls.UI.RadMenuItem radMenuItem6;
        private Telerik.WinControls.UI.RadMenuItem menuVinsRecherche;
        private Telerik.WinControls.UI.RadTextBox txtTest;
        private Telerik.WinControls.UI.RadButton btnPO2022;
        private Telerik.WinControls.UI.RadButton btnEnvoiFactureParMail;
        private Telerik.WinControls.UI.RadButton btnTraitementInventaire2021;
        private Telerik.WinControls.UI.RadButton btnPOHoreca;
        private Telerik.WinControls.UI.RadButton btnTraitementInventaire2022;
        private Telerik.WinControls.UI.RadButton btnCreationInventaire2023;
        private Telerik.WinControls.UI.RadButton btnExportXML;
    }
}
