using LogidsTools;
using LogidsTools.BaseDeDonnees;
using LogidsTools.Controles;
using LogidsTools.Erreur;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CaldaRix.FluentModel;
using CaldaRix.Reports;
using Telerik.Reporting;
using Telerik.Reporting.Processing;
using Telerik.WinControls.UI;

namespace CaldaRix
{
    public class FenVinsALivrer : FenModele
    {
        public class ProduitALivrer
        {
            public int ID { get; set; }
            public string TypeProduit { get; set; } // Vin ou Produit
            public string NomProduit { get; set; }
            public string Stand { get; set; }
            public int Quantite { get; set; }
        }

        #region Attributs
        private CaldaRixEntitiesModel _Contexte;
        #endregion

        #region Constructeur
        public FenVinsALivrer()
        {
            InitializeComponent();
            _Contexte = ModelTools.GetEntitiesModel();
        }
        #endregion

        #region Controles

        #endregion

        #region Evenements
        private void FenVinsALivrer_Load(object sender, EventArgs e)
        {
#if DEBUG
            dateDebut.SelectedDate = new DateTime(2024, 11, 9);
            dateFin.SelectedDate = new DateTime(2024, 11, 12);
#else
            dateDebut.SelectedDate = DateTime.Now;
            dateFin.SelectedDate = DateTime.Now;
#endif
            Actualiser();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            CurseurAttente();
            gvALivrer.ExportXLS(true);
            CurseurParDefaut();
        }

        private void btnRechercher_Click(object sender, EventArgs e)
        {
            Actualiser();
        }

        private void Actualiser()
        {
            if (!dateDebut.NullableSelectedDate.HasValue)
            {
                GestionErreur.Erreur("Veuillez sélectionner une date de début.");
                return;
            }
            if (!dateFin.NullableSelectedDate.HasValue)
            {
                GestionErreur.Erreur("Veuillez sélectionner une date de fin.");
                return;
            }
            if (DateTime.Compare(dateDebut.SelectedDate.Date, dateFin.SelectedDate.Date) > 0)
            {
                GestionErreur.Erreur("La date de début doit être inférieure ou égale à la date de fin.");
                return;
            }

            IDictionary<int, ProduitALivrer> lDictVins = new Dictionary<int, ProduitALivrer>();
            foreach (LigneVente lLigne in _Contexte
                .GetAll<LigneVente>()
                .Where(x => x.QteALivrer.HasValue && x.QteALivrer.Value > 0 && x.IdTypeProduit.Equals((int)ValtaRexTypeProduit.Vin) && x.Vente.Date.Date >= dateDebut.SelectedDate.Date && x.Vente.Date.Date <= dateFin.SelectedDate.Date.Date)
                .ExecQueryList())
            {
                if (!lDictVins.ContainsKey(lLigne.ProduitID))
                {
                    ProduitALivrer lProduitALivrer = new ProduitALivrer();
                    lProduitALivrer.ID = lLigne.ProduitID;
                    lProduitALivrer.TypeProduit = "Vin";
                    FluentModel.Vin lVin = _Contexte.GetAll<FluentModel.Vin>().Where(x => x.IdVin.Equals(lLigne.ProduitID)).ExecQueryFirstOrDefault();
                    if (lVin != null)
                    {
                        lProduitALivrer.NomProduit = lVin.NomComplet;
                        if (PO2024.Stand1.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand1;
                        if (PO2024.Stand2.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand2;
                        if (PO2024.Stand3.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand3;
                        if (PO2024.Stand4.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand4;
                        if (PO2024.Stand5.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand5;
                        if (PO2024.Stand6.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand6;
                        if (PO2024.Stand7.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand7;
                        if (PO2024.Stand8.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand8;
                        if (PO2024.Stand9.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand9;
                        if (PO2024.Stand10.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand10;
                        if (PO2024.Stand11.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand11;
                        if (PO2024.Stand12.Contains(lVin.IdVin)) lProduitALivrer.Stand = PO2024.NomStand12;
                    }
                    else
                    {
                        lProduitALivrer.NomProduit = "??? IdVin = " + lLigne.ProduitID.ToString();
                    }
                    lProduitALivrer.Quantite = lLigne.QteALivrer.Value;
                    lDictVins.Add(lLigne.ProduitID, lProduitALivrer);
                }
                else
                {
                    ProduitALivrer lProduitALivrer = lDictVins[lLigne.ProduitID];
                    lProduitALivrer.Quantite = lProduitALivrer.Quantite + lLigne.QteALivrer.Value;
                }
            }

            IDictionary<int, ProduitALivrer> lDictProduits = new Dictionary<int, ProduitALivrer>();
            foreach (LigneVente lLigne in _Contexte
                .GetAll<LigneVente>()
                .Where(x => x.QteALivrer.HasValue && x.QteALivrer.Value > 0 && x.IdTypeProduit.Equals((int)ValtaRexTypeProduit.AutreProduit) && x.Vente.Date.Date >= dateDebut.SelectedDate.Date && x.Vente.Date.Date <= dateFin.SelectedDate.Date.Date)
                .ExecQueryList())
            {
                if (!lDictProduits.ContainsKey(lLigne.ProduitID))
                {
                    ProduitALivrer lProduitALivrer = new ProduitALivrer();
                    lProduitALivrer.ID = lLigne.ProduitID;
                    lProduitALivrer.TypeProduit = "Produit";
                    FluentModel.Produit lProduit = _Contexte.GetAll<FluentModel.Produit>().Where(x => x.IdProduit.Equals(lLigne.ProduitID)).ExecQueryFirstOrDefault();
                    if (lProduit != null)
                    {
                        lProduitALivrer.NomProduit = lProduit.IntituleProduit;
                    }
                    else
                    {
                        lProduitALivrer.NomProduit = "??? IdProduit = " + lLigne.ProduitID.ToString();
                    }
                    if (PO2024.Stand1.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand1;
                    if (PO2024.Stand2.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand2;
                    if (PO2024.Stand3.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand3;
                    if (PO2024.Stand4.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand4;
                    if (PO2024.Stand5.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand5;
                    if (PO2024.Stand6.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand6;
                    if (PO2024.Stand7.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand7;
                    if (PO2024.Stand8.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand8;
                    if (PO2024.Stand9.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand9;
                    if (PO2024.Stand10.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand10;
                    if (PO2024.Stand11.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand11;
                    if (PO2024.Stand12.Contains(lProduitALivrer.ID + 100000)) lProduitALivrer.Stand = PO2024.NomStand12;
                    lProduitALivrer.Quantite = lLigne.QteALivrer.Value;
                    lDictProduits.Add(lLigne.ProduitID, lProduitALivrer);
                }
                else
                {
                    ProduitALivrer lProduitALivrer = lDictProduits[lLigne.ProduitID];
                    lProduitALivrer.Quantite = lProduitALivrer.Quantite + lLigne.QteALivrer.Value;
                }
            }

            List<ProduitALivrer> lListeALaLivrer = new List<ProduitALivrer>();
            foreach (KeyValuePair<int, ProduitALivrer> lItem in lDictVins)
            {
                lListeALaLivrer.Add(lItem.Value);
            }
            foreach (KeyValuePair<int, ProduitALivrer> lItem in lDictProduits)
            {
                lListeALaLivrer.Add(lItem.Value);
            }
            gvALivrer.DataSource = lListeALaLivrer;
        }

        private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRecapCommandes_Click(object sender, EventArgs e)
        {
            if (!dateDebut.NullableSelectedDate.HasValue)
            {
                GestionErreur.Erreur("Veuillez sélectionner une date de début.");
                return;
            }
            if (!dateFin.NullableSelectedDate.HasValue)
            {
                GestionErreur.Erreur("Veuillez sélectionner une date de fin.");
                return;
            }
            if (DateTime.Compare(dateDebut.SelectedDate.Date, dateFin.SelectedDate.Date) > 0)
            {
                GestionErreur.Erreur("La date de début doit être inférieure ou égale à la date de fin.");
                return;
            }

            ApplicationMessages lMessages = new ApplicationMessages();
            RecapCommandesNonSoldees lReport = new RecapCommandesNonSoldees(dateDebut.SelectedDate.Date, dateFin.SelectedDate.Date);
            InstanceReportSource lInstanceReportSource = new InstanceReportSource();
            lInstanceReportSource.ReportDocument = lReport;
            ReportProcessor lReportProcessor = new ReportProcessor();
            PrinterSettings settings = new PrinterSettings();
            if (settings != null)
            {
                if (settings.IsDefaultPrinter && settings.IsValid)
                {
                    System.Drawing.Printing.PrintController printController = new System.Drawing.Printing.StandardPrintController();
                    lReportProcessor.PrintController = printController;
                    lReportProcessor.PrintReport(lInstanceReportSource, settings);
                }
                else
                {
                    if (!settings.IsDefaultPrinter)
                    {
                        lMessages.AddError("L'imprimante sélectionnée n'est pas celle assignée par défaut.", "");
                    }
                    else
                    {
                        lMessages.AddError("L'imprimante sélectionnée n'est pas valide.", "");
                    }
                }
            }
            else
            {
                lMessages.AddError("Pas d'imprimante sélectionée.", "");
            }

            if (lMessages.Count > 0) ApplicationMessageBox.Show(lMessages);
        }
        #endregion

        #region Méthodes
        #endregion

        #region Designer généré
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TableViewDefinition tableViewDefinition1 = new TableViewDefinition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenVinsALivrer));
            this.gvALivrer = new Telerik.WinControls.UI.RadGridView();
            this.radCommandBar1 = new Telerik.WinControls.UI.RadCommandBar();
            this.commandBarRowElement1 = new Telerik.WinControls.UI.CommandBarRowElement();
            this.commandBarStripElement1 = new Telerik.WinControls.UI.CommandBarStripElement();
            this.btnExportExcel = new Telerik.WinControls.UI.CommandBarButton();
            this.commandBarSeparator1 = new Telerik.WinControls.UI.CommandBarSeparator();
            this.btnRecapCommandes = new Telerik.WinControls.UI.CommandBarButton();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.dateDebut = new LogidsTools.ucDateSelection();
            this.dateFin = new LogidsTools.ucDateSelection();
            this.btnRechercher = new Telerik.WinControls.UI.RadButton();
            this.btnFermer = new Telerik.WinControls.UI.RadButton();
            ((System.ComponentModel.ISupportInitialize)(this.gvALivrer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvALivrer.MasterTemplate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechercher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // gvALivrer
            // 
            this.gvALivrer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gvALivrer.AutoSizeRows = true;
            this.gvALivrer.BackColor = System.Drawing.Color.White;
            this.gvALivrer.Cursor = System.Windows.Forms.Cursors.Default;
            this.gvALivrer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gvALivrer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.gvALivrer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.gvALivrer.Location = new System.Drawing.Point(12, 79);
            // 
            // gvALivrer.MasterTemplate
            // 
            this.gvALivrer.MasterTemplate.AutoSizeColumnsMode = Telerik.WinControls.UI.GridViewAutoSizeColumnsMode.Fill;
            this.gvALivrer.MasterTemplate.EnableGrouping = false;
            this.gvALivrer.MasterTemplate.ViewDefinition = tableViewDefinition1;
            this.gvALivrer.Name = "gvALivrer";
            this.gvALivrer.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.gvALivrer.ReadOnly = true;
            this.gvALivrer.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.gvALivrer.ShowGroupPanel = false;
            this.gvALivrer.Size = new System.Drawing.Size(748, 491);
            this.gvALivrer.TabIndex = 0;
            // 
            // radCommandBar1
            // 
            this.radCommandBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.radCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.radCommandBar1.Name = "radCommandBar1";
            this.radCommandBar1.Rows.AddRange(new Telerik.WinControls.UI.CommandBarRowElement[] {
            this.commandBarRowElement1});
            this.radCommandBar1.Size = new System.Drawing.Size(772, 30);
            this.radCommandBar1.TabIndex = 1;
            // 
            // commandBarRowElement1
            // 
            this.commandBarRowElement1.MinSize = new System.Drawing.Size(25, 25);
            this.commandBarRowElement1.Name = "commandBarRowElement1";
            this.commandBarRowElement1.Strips.AddRange(new Telerik.WinControls.UI.CommandBarStripElement[] {
            this.commandBarStripElement1});
            // 
            // commandBarStripElement1
            // 
            this.commandBarStripElement1.DisplayName = "commandBarStripElement1";
            this.commandBarStripElement1.Items.AddRange(new Telerik.WinControls.UI.RadCommandBarBaseItem[] {
            this.btnExportExcel,
            this.commandBarSeparator1,
            this.btnRecapCommandes});
            this.commandBarStripElement1.Name = "commandBarStripElement1";
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.DisplayName = "commandBarButton1";
            this.btnExportExcel.DrawImage = false;
            this.btnExportExcel.DrawText = true;
            this.btnExportExcel.Image = null;
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Text = "Export Excel";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // commandBarSeparator1
            // 
            this.commandBarSeparator1.DisplayName = "commandBarSeparator1";
            this.commandBarSeparator1.Name = "commandBarSeparator1";
            this.commandBarSeparator1.VisibleInOverflowMenu = false;
            // 
            // btnRecapCommandes
            // 
            this.btnRecapCommandes.DisplayName = "commandBarButton1";
            this.btnRecapCommandes.DrawImage = false;
            this.btnRecapCommandes.DrawText = true;
            this.btnRecapCommandes.Image = null;
            this.btnRecapCommandes.Name = "btnRecapCommandes";
            this.btnRecapCommandes.Text = "Récapitulatif";
            this.btnRecapCommandes.Click += new System.EventHandler(this.btnRecapCommandes_Click);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(12, 43);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new System.Drawing.Size(61, 16);
            this.radLabel1.TabIndex = 2;
            this.radLabel1.Text = "Date début";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(220, 44);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(45, 16);
            this.radLabel2.TabIndex = 3;
            this.radLabel2.Text = "Date fin";
            // 
            // dateDebut
            // 
            this.dateDebut.Location = new System.Drawing.Point(78, 41);
            this.dateDebut.Margin = new System.Windows.Forms.Padding(0);
            this.dateDebut.Name = "dateDebut";
            this.dateDebut.NullableSelectedDate = null;
            this.dateDebut.SelectedDate = new System.DateTime(((long)(0)));
            this.dateDebut.Size = new System.Drawing.Size(126, 22);
            this.dateDebut.TabIndex = 4;
            // 
            // dateFin
            // 
            this.dateFin.Location = new System.Drawing.Point(268, 41);
            this.dateFin.Margin = new System.Windows.Forms.Padding(0);
            this.dateFin.Name = "dateFin";
            this.dateFin.NullableSelectedDate = null;
            this.dateFin.SelectedDate = new System.DateTime(((long)(0)));
            this.dateFin.Size = new System.Drawing.Size(126, 22);
            this.dateFin.TabIndex = 5;
            // 
            // btnRechercher
            // 
            this.btnRechercher.Location = new System.Drawing.Point(397, 39);
            this.btnRechercher.Name = "btnRechercher";
            this.btnRechercher.Size = new System.Drawing.Size(110, 24);
            this.btnRechercher.TabIndex = 6;
            this.btnRechercher.Text = "Rechercher";
            this.btnRechercher.Click += new System.EventHandler(this.btnRechercher_Click);
            // 
            // btnFermer
            // 
            this.btnFermer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFermer.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnFermer.Location = new System.Drawing.Point(650, 576);
            this.btnFermer.Name = "btnFermer";
            this.btnFermer.Size = new System.Drawing.Size(110, 24);
            this.btnFermer.TabIndex = 7;
            this.btnFermer.Text = "Fermer";
            this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
            // 
            // FenVinsALivrer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnFermer;
            this.ClientSize = new System.Drawing.Size(772, 612);
            this.Controls.Add(this.btnFermer);
            this.Controls.Add(this.btnRechercher);
            this.Controls.Add(this.dateFin);
            this.Controls.Add(this.dateDebut);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.radCommandBar1);
            this.Controls.Add(this.gvALivrer);
            this.Name = "FenVinsALivrer";
            this.Text = "Produits à livrer";
            this.Load += new System.EventHandler(this.FenVinsALivrer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvALivrer.MasterTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvALivrer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechercher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnFermer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region Controles
        private Telerik.WinControls.UI.RadGridView gvALivrer;
        private Telerik.WinControls.UI.RadCommandBar radCommandBar1;
        private Telerik.WinControls.UI.CommandBarRowElement commandBarRowElement1;
        private Telerik.WinControls.UI.CommandBarStripElement commandBarStripElement1;
        private Telerik.WinControls.UI.CommandBarButton btnExportExcel;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private LogidsTools.ucDateSelection dateDebut;
        private LogidsTools.ucDateSelection dateFin;
        private Telerik.WinControls.UI.RadButton btnRechercher;
        private Telerik.WinControls.UI.RadButton btnFermer;
        private Telerik.WinControls.UI.CommandBarSeparator commandBarSeparator1;
        private Telerik.WinControls.UI.CommandBarButton btnRecapCommandes;
        #endregion
        #endregion
        #endregion
    }
}
