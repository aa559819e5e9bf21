/*
 * Main application window: its menu items and buttons open the client, sale, purchase, wine,
 * inventory and document windows, and a few handlers run one-off database jobs themselves. Each
 * such job opens its own CaldaRixEntitiesModel in a using block, reads through the OutilDB query
 * helpers, and then either reports figures in a message box or text box, or adds new inventory
 * rows and commits them with Sauvegarde. Window placement is restored from application settings on
 * Load and recorded back on FormClosing, so those two handlers work as a pair. The constructor
 * installs the French grid localization before any grid window can be opened from here.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.Controles;
using System.Deployment.Application;
using Telerik.WinControls.UI.Localization;
using CaldaRix.Vente;
using CaldaRix.Inventaire;
using LogidsTools.Erreur;
using LogidsTools.BaseDeDonnees;
using System.Timers;
using CaldaRix.FluentModel;
using static CaldaRix.GestionErreur;
using System.Security.Cryptography.X509Certificates;
using CaldaRix.VinAchat;
using CaldaRix.Vin;
using CaldaRix.Document;
using CaldaRix.Test;

namespace CaldaRix
{
    public partial class FenPrincipale : FenModele
    {
        #region [ Constructeur ]
        public FenPrincipale()
        {
            InitializeComponent();
            // CurrentProvider is static, so this French provider applies to every RadGridView
            // created afterwards in the process, including the grids in all windows opened from
            // this form.
            Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>.CurrentProvider = new CaldaRix.RadGridViewFR();
        }
        #endregion

        #region [ Evénements Form ]
        private void menuApplicationQuitter_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so leaving through this menu item still records the window
            // settings.
            Close();
        }

        private void menuClientsRecherche_Click(object sender, EventArgs e)
        {
            FenClientRecherche lFenClientRecherche = new FenClientRecherche();
            // ShowDialog makes the search window modal: this handler and the main window stay
            // blocked until it is closed.
            lFenClientRecherche.ShowDialog();
        }

        private void menuApplicationParametres_Click(object sender, EventArgs e)
        {
            FenApplicationParametres lFenApplicationParametres = new FenApplicationParametres();
            lFenApplicationParametres.ShowDialog();
        }

        private void menuClientsNouveau_Click(object sender, EventArgs e)
        {
            FenClient lFenClient = new FenClient();
            // Show opens a modeless window and returns at once, so several new-client windows can
            // be open side by side.
            lFenClient.Show();
        }

        private void FenPrincipale_Load(object sender, EventArgs e)
        {
            // Restaure les paramètres de la fenêtre
            WindowSettings.Restore(CaldaRix.Properties.Settings.Default.FenPrincipale, this);
            string version;
            // CurrentDeployment can only be read when the application was launched as a ClickOnce
            // deployment, so this check must come first.
            if (ApplicationDeployment.IsNetworkDeployed)
            {
                // obtient la version de l'application
                version = ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
            }
            else
            {
                // valeur si aucune version
                version = "debug";
            }

            // Affiche la version de l'application
            Text = $"CaldaRix ({version})";
        }

        /// <summary>
        /// Record takes the stored value and this window and returns the value to keep; this
        /// handler only assigns the settings property and does not call Save.
        /// </summary>
        private void FenPrincipale_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Sauvegarde les paramètres de la fenêtre
            CaldaRix.Properties.Settings.Default.FenPrincipale = WindowSettings.Record(CaldaRix.Properties.Settings.Default.FenPrincipale, this);
        }
        #endregion

        private void menuVentesRechercher_Click(object sender, EventArgs e)
        {
            // Modal, like the client search.
            FenVenteRecherche lFenVenteRecherche = new FenVenteRecherche();
            lFenVenteRecherche.ShowDialog();
        }

        private void menuVentesNouveau_Click(object sender, EventArgs e)
        {
            // Modeless, so a new sale can be entered while other windows stay usable.
            FenVente lFenVente = new FenVente();
            lFenVente.Show();
        }

        private void btnVinsNonLivres_Click(object sender, EventArgs e)
        {
            FenVinsALivrer lFenVinsALivrer = new FenVinsALivrer();
            lFenVinsALivrer.Show();
        }

        /// <summary>
        /// Ventes menu item "Produits non livrés": opens the undelivered products list modelessly.
        /// </summary>
        private void radMenuItem1_Click(object sender, EventArgs e)
        {
            FenVinsALivrer lFenVinsALivrer = new FenVinsALivrer();
            lFenVinsALivrer.Show();
        }

        /// <summary>
        /// Ventes menu item "Stats PO", shown modally.
        /// </summary>
        private void radMenuItem2_Click(object sender, EventArgs e)
        {
            FenStatsPO lFenStatsPO = new FenStatsPO();
            lFenStatsPO.ShowDialog();
        }

        private void btnRapportVentesComptoir_Click(object sender, EventArgs e)
        {
            FenRapportVenteComptoir lFenRapportVenteComptoir = new FenRapportVenteComptoir();
            lFenRapportVenteComptoir.Show();
        }

        /// <summary>
        /// Opens the inventory count entry window whose InventaireEncodage rows the inventory
        /// handlers below read.
        /// </summary>
        private void btnSaisieInventaire_Click(object sender, EventArgs e)
        {
            FenInventaireEncodage lFenInventaireEncodage = new FenInventaireEncodage();
            lFenInventaireEncodage.Show();
        }

        /// <summary>
        /// Values the counted stock of inventory 27: for each encoding line it takes the wine's
        /// most recent purchase price and multiplies it by the counted quantity, summing both the
        /// value and the bottle count.
        /// </summary>
        private void btnValorisationInventaire2020_Click(object sender, EventArgs e)
        {
            // instancie / initialise les variables de travail
            ApplicationMessages lMessages = new ApplicationMessages();
            decimal lValeur = 0.0m;
            // new int() is 0, so both running totals start at zero.
            int lNBBouteilles = new int();
            // The model is disposed at the end of this block, so every query, including the
            // per-line purchase lookup, must run inside it.
            using (CaldaRixEntitiesModel lModel = ModelTools.GetEntitiesModel())
            {
                // lecture de la ligne d'encodage ciblée
                foreach (InventaireEncodage lInventaireEncodage in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<InventaireEncodage>(lModel).Where(x => x.InventaireID.Equals(27))))
                {
                    // calcul du nombre de bouteilles
                    lNBBouteilles += lInventaireEncodage.Comptage;

                    // recherche du vin correspondant et de son dernier achat
                    FluentModel.VinAchat lVinAchat = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.VinAchat>(lModel).Where(x => x.IdVin.Equals(lInventaireEncodage.VinID)).OrderByDescending(x => x.Date));
                    // A wine with no purchase still adds its bottles to the count but nothing to
                    // the value; the loop goes on, so each unpriced wine gets its own error and
                    // the total is then withheld. Example: Comptage 6 with a latest PrixAchat of
                    // 4.50 adds 27.00 to the value and 6 to the bottle count.
                    if (lVinAchat == null)
                    {
                        // aucun prix = message
                        lMessages.AddError($"Vin ID={lInventaireEncodage.VinID}: aucun prix d'achat", "");
                    }
                    else
                    {
                        // calcul de la valeur de l'inventaire
                        lValeur += lVinAchat.PrixAchat * lInventaireEncodage.Comptage;
                    }
                }
            }

            // si aucune erreur
            if (!lMessages.HasError)
            {
                // presente le resultat
                lMessages.AddConfirmation($"Total: {lValeur}, Nb bouteilles: {lNBBouteilles}", "");
            }

            // affiche les messages
            ApplicationMessageBox.Show(lMessages);
        }

        /// <summary>
        /// Achats menu item "Rechercher": opens the purchase search window modelessly.
        /// </summary>
        private void radMenuItem4_Click(object sender, EventArgs e)
        {
            FenVinAchatRecherche lFenVinAchatRecherche = new FenVinAchatRecherche();
            lFenVinAchatRecherche.Show();
        }

        /// <summary>
        /// Achats menu item "Nouvel achat": opens an empty purchase window.
        /// </summary>
        private void radMenuItem5_Click(object sender, EventArgs e)
        {
            FenVinAchat lFenVinAchat = new FenVinAchat();
            lFenVinAchat.Show();
        }

        private void btnTraitementInventaire2020_Click(object sender, EventArgs e)
        {
        }

        private void menuVinsRecherche_Click(object sender, EventArgs e)
        {
            FenVinRecherche lFenVinRecherche = new FenVinRecherche();
            lFenVinRecherche.Show();
        }

        /// <summary>
        /// Writes one block per stand, stands 1 to 12 in this order, into txtTest; each call opens
        /// its own model. Text keeps growing across clicks because nothing clears txtTest.
        /// </summary>
        private void btnPO2022_Click(object sender, EventArgs e)
        {
            PO2022Stand(PO2024.NomStand1, PO2024.Stand1);
            PO2022Stand(PO2024.NomStand2, PO2024.Stand2);
            PO2022Stand(PO2024.NomStand3, PO2024.Stand3);
            PO2022Stand(PO2024.NomStand4, PO2024.Stand4);
            PO2022Stand(PO2024.NomStand5, PO2024.Stand5);
            PO2022Stand(PO2024.NomStand6, PO2024.Stand6);
            PO2022Stand(PO2024.NomStand7, PO2024.Stand7);
            PO2022Stand(PO2024.NomStand8, PO2024.Stand8);
            PO2022Stand(PO2024.NomStand9, PO2024.Stand9);
            PO2022Stand(PO2024.NomStand10, PO2024.Stand10);
            PO2022Stand(PO2024.NomStand11, PO2024.Stand11);
            PO2022Stand(PO2024.NomStand12, PO2024.Stand12);
        }
        /// <summary>
        /// ListeVins mixes two kinds of ID: values below 100000 are wine IDs, values from 100000 up
        /// are product IDs shifted by 100000.
        /// </summary>
        private void PO2022Stand(string nomStand, List<int> ListeVins)
        {
            using (CaldaRixEntitiesModel lModel = ModelTools.GetEntitiesModel())
            {
                // Stand name followed by a blank line heads each block.
                txtTest.Text += nomStand + Environment.NewLine + Environment.NewLine;
                foreach (int IdVin in ListeVins)
                {
                    VenteLigne lVenteLigne = new VenteLigne();
                    // Example: 523 is looked up as wine 523, while 100042 goes to the other
                    // branch.
                    if (IdVin < 100000)
                    {
                        lVenteLigne.TypeProduitID = (int)ValtaRexTypeProduit.Vin;
                        // If no wine has this ID, nothing is written for it and the loop moves on.
                        FluentModel.Vin lVin = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(lModel).Where(v => v.IdVin.Equals(IdVin)));
                        if (lVin != null)
                        {
                            lVenteLigne.ID = lVin.IdVin;
                            lVenteLigne.Nom = lVin.NomComplet;
                            lVenteLigne.Quantite = 1;
                            lVenteLigne.Creation = DateTime.Now;
                            lVenteLigne.LastUpdate = DateTime.Now;

                            // The line is computed twice on the same VenteLigne object, with
                            // second argument 0 and then 10, and PUTVACAffichage is read after
                            // each call.
                            lVenteLigne.CalculLigne(true, 0);
                            txtTest.Text += "VinID = " + lVenteLigne.ID + Environment.NewLine;
                            txtTest.Text += lVin.NomComplet + Environment.NewLine;
                            txtTest.Text += "Prix barré:" + Environment.NewLine + lVenteLigne.PUTVACAffichage + Environment.NewLine;
                            // This recomputation overwrites the first result, so the first value
                            // must be written out before it.
                            lVenteLigne.CalculLigne(true, 10);
                            txtTest.Text += "Prix PO: " + Environment.NewLine + lVenteLigne.PUTVACAffichage + Environment.NewLine + Environment.NewLine;
                        }
                    }
                    else
                    {
                        // Example: 100042 becomes product ID 42.
                        int IdProduit = IdVin - 100000;
                        lVenteLigne.TypeProduitID = (int)ValtaRexTypeProduit.AutreProduit;
                        Produit lProduit = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(lModel).Where(x => x.IdProduit.Equals(IdProduit)));
                        // A missing product is skipped without output, like a missing wine.
                        if (lProduit != null)
                        {
                            lVenteLigne.ID = lProduit.IdProduit;
                            lVenteLigne.Nom = lProduit.IntituleProduit;
                            lVenteLigne.Quantite = 1;
                            lVenteLigne.Creation = DateTime.Now;
                            lVenteLigne.LastUpdate = DateTime.Now;

                            lVenteLigne.CalculLigne(true, 0);
                            txtTest.Text += "ProduitID = " + lVenteLigne.ID + Environment.NewLine;
                            txtTest.Text += lProduit.IntituleProduit + Environment.NewLine;
                            txtTest.Text += "Prix barré = " + lVenteLigne.PUTVACAffichage + Environment.NewLine;
                            lVenteLigne.CalculLigne(true, 10);
                            txtTest.Text += "Prix PO = " + lVenteLigne.PUTVACAffichage + Environment.NewLine + Environment.NewLine;
                        }
                    }
                }
                // Separator closing the stand's block.
                txtTest.Text += "==========================================" + Environment.NewLine + Environment.NewLine;
            }
        }

        /// <summary>
        /// Opens the document sending window modelessly.
        /// </summary>
        private void btnEnvoiFactureParMail_Click(object sender, EventArgs e)
        {
            FenDocumentEnvoi lFenDocumentEnvoi = new FenDocumentEnvoi();
            lFenDocumentEnvoi.Show();
        }

        /// <summary>
        /// Builds the lines of inventory 28 from scratch: wine lines of inventory 27 give the
        /// opening balances, then the year's purchases, sales, losses and physical counts are added
        /// into one line per wine, and all lines are committed together.
        /// </summary>
        private void btnTraitementInventaire2021_Click(object sender, EventArgs e)
        {
            int lInventairePrecedentID = 27;
            int lInventaireActuelID = 28;
            using (CaldaRixEntitiesModel lModel = ModelTools.GetEntitiesModel())
            {
                List<LigneInventaire> lNouvellesLignesInventaire = new List<LigneInventaire>();
                // The current inventory supplies Exercice, which bounds every date filter below;
                // when it is missing, an error is shown and nothing is written.
                FluentModel.Inventaire lInventaire = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Inventaire>(lModel).Where(x => x.IdInventaire.Equals(lInventaireActuelID)));
                if (lInventaire == null)
                {
                    GestionErreur.Erreur($"Erreur lors du chargement des données de l'inventaire précédent (ID={lInventairePrecedentID}).");
                    return;
                }

                // Only wine lines with at least one non-zero counter are carried forward; a wine
                // whose counters are all zero drops out unless this year's activity adds it back.
                foreach (LigneInventaire lLigneInventairePreced in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneInventaire>(lModel).Where(x => x.IdInventaire.Equals(lInventairePrecedentID) && (x.Achete > 0 || x.Perdu > 0 || x.SoldePrec > 0 || x.SoldeReport > 0 || x.Vendu > 0) && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lNewLigneInventaire = new LigneInventaire();
                    lNewLigneInventaire.IdInventaire = lInventaireActuelID;
                    lNewLigneInventaire.IdProduit = lLigneInventairePreced.IdProduit;
                    lNewLigneInventaire.IdTypeProduit = lLigneInventairePreced.IdTypeProduit;
                    // The previous closing count becomes this year's opening balance, e.g.
                    // SoldeReport 30 gives SoldePrec 30.
                    lNewLigneInventaire.SoldePrec = lLigneInventairePreced.SoldeReport;
                    lNouvellesLignesInventaire.Add(lNewLigneInventaire);
                }

                // Both bounds are compared on the Date part only, so anything dated 31 December,
                // whatever the time, is included.
                DateTime lDateDebut = new DateTime(lInventaire.Exercice, 1, 1);
                DateTime lDateFint = new DateTime(lInventaire.Exercice, 12, 31);
                // Purchases are not filtered by product type; each one is matched as a wine
                // through IdVin.
                foreach (FluentModel.VinAchat lVinAchat in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.VinAchat>(lModel).Where(x => x.Date.Date >= lDateDebut.Date && x.Date.Date <= lDateFint.Date)))
                {
                    // The find-or-create pattern keeps at most one line per wine in the list,
                    // which SingleOrDefault relies on, since it throws when two lines match.
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lVinAchat.IdVin).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lVinAchat.IdVin;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    // Example: purchases of 12 and 24 of the same wine give Achete 36.
                    lLigneInventaire.Achete += lVinAchat.Quantite;
                }
                // Sales are dated through their parent Vente, not the line, and the invoiced
                // quantity is what counts.
                foreach (LigneVente lLigneVente in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(lModel).Where(x => x.Vente.Date.Date >= lDateDebut.Date && x.Vente.Date.Date <= lDateFint.Date && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lLigneVente.ProduitID).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lLigneVente.ProduitID;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.Vendu += lLigneVente.QuantiteFacturee;
                }
                // Losses filtered to wines and to the same calendar year feed Perdu.
                foreach (LignePerte lLignePerte in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LignePerte>(lModel).Where(x => x.Date.Date >= lDateDebut.Date && x.Date.Date <= lDateFint.Date && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lLignePerte.IdProduit).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lLignePerte.IdProduit;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.Perdu += lLignePerte.Quantite;
                }
                // Counts entered for the current inventory set the closing balance; two encodings
                // of the same wine add up, e.g. 20 and 15 give SoldeReport 35.
                foreach (InventaireEncodage lInventaireEncodage in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<InventaireEncodage>(lModel).Where(x => x.InventaireID == lInventaireActuelID)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lInventaireEncodage.VinID).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lInventaireEncodage.VinID;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.SoldeReport += lInventaireEncodage.Comptage;
                }

                // Rows are handed to the model only after all aggregation; nothing checks for
                // lines already stored for this inventory, so each run adds a full new set.
                foreach (LigneInventaire lNewLigneInventaire in lNouvellesLignesInventaire)
                {
                    lModel.Add(lNewLigneInventaire);
                }
                // Sauvegarde reports whether the commit worked; on false this handler shows
                // nothing more.
                if (lModel.Sauvegarde())
                {
                    MessageBox.Show("Traitement terminé avec succès.");
                }
            }
        }

        private void btnPOHoreca_Click(object sender, EventArgs e)
        {
            // Opens the horeca price window modally.
            FenPOTarifHoreca lFenPOTarifHoreca = new FenPOTarifHoreca();
            lFenPOTarifHoreca.ShowDialog();
        }

        /// <summary>
        /// Same steps as the 2021 handler, one inventory further on: wine lines of inventory 28 are
        /// carried into inventory 29, whose Exercice sets the date window.
        /// </summary>
        private void btnTraitementInventaire2022_Click(object sender, EventArgs e)
        {
            int lInventairePrecedentID = 28;
            int lInventaireActuelID = 29;
            using (CaldaRixEntitiesModel lModel = ModelTools.GetEntitiesModel())
            {
                List<LigneInventaire> lNouvellesLignesInventaire = new List<LigneInventaire>();
                FluentModel.Inventaire lInventaire = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Inventaire>(lModel).Where(x => x.IdInventaire.Equals(lInventaireActuelID)));
                if (lInventaire == null)
                {
                    GestionErreur.Erreur($"Erreur lors du chargement des données de l'inventaire précédent (ID={lInventairePrecedentID}).");
                    return;
                }

                // Same carry-forward filter: wines only, at least one non-zero counter.
                foreach (LigneInventaire lLigneInventairePreced in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneInventaire>(lModel).Where(x => x.IdInventaire.Equals(lInventairePrecedentID) && (x.Achete > 0 || x.Perdu > 0 || x.SoldePrec > 0 || x.SoldeReport > 0 || x.Vendu > 0) && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lNewLigneInventaire = new LigneInventaire();
                    lNewLigneInventaire.IdInventaire = lInventaireActuelID;
                    lNewLigneInventaire.IdProduit = lLigneInventairePreced.IdProduit;
                    lNewLigneInventaire.IdTypeProduit = lLigneInventairePreced.IdTypeProduit;
                    lNewLigneInventaire.SoldePrec = lLigneInventairePreced.SoldeReport;
                    lNouvellesLignesInventaire.Add(lNewLigneInventaire);
                }

                DateTime lDateDebut = new DateTime(lInventaire.Exercice, 1, 1);
                DateTime lDateFint = new DateTime(lInventaire.Exercice, 12, 31);
                // Purchases of the year, matched by IdVin whatever their type, add to Achete.
                foreach (FluentModel.VinAchat lVinAchat in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.VinAchat>(lModel).Where(x => x.Date.Date >= lDateDebut.Date && x.Date.Date <= lDateFint.Date)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lVinAchat.IdVin).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lVinAchat.IdVin;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.Achete += lVinAchat.Quantite;
                }
                // Invoiced wine sales of the year, dated by their Vente, add to Vendu.
                foreach (LigneVente lLigneVente in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(lModel).Where(x => x.Vente.Date.Date >= lDateDebut.Date && x.Vente.Date.Date <= lDateFint.Date && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lLigneVente.ProduitID).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lLigneVente.ProduitID;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.Vendu += lLigneVente.QuantiteFacturee;
                }
                foreach (LignePerte lLignePerte in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<LignePerte>(lModel).Where(x => x.Date.Date >= lDateDebut.Date && x.Date.Date <= lDateFint.Date && x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lLignePerte.IdProduit).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lLignePerte.IdProduit;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.Perdu += lLignePerte.Quantite;
                }
                // Counts encoded for inventory 29 set SoldeReport.
                foreach (InventaireEncodage lInventaireEncodage in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<InventaireEncodage>(lModel).Where(x => x.InventaireID == lInventaireActuelID)))
                {
                    LigneInventaire lLigneInventaire = lNouvellesLignesInventaire.Where(x => x.IdTypeProduit == (int)ValtaRexTypeProduit.Vin && x.IdProduit == lInventaireEncodage.VinID).SingleOrDefault();
                    if (lLigneInventaire == null)
                    {
                        lLigneInventaire = new LigneInventaire();
                        lLigneInventaire.IdInventaire = lInventaireActuelID;
                        lLigneInventaire.IdProduit = lInventaireEncodage.VinID;
                        lLigneInventaire.IdTypeProduit = (int)ValtaRexTypeProduit.Vin;
                        lNouvellesLignesInventaire.Add(lLigneInventaire);
                    }
                    lLigneInventaire.SoldeReport += lInventaireEncodage.Comptage;
                }

                // Every collected line is added, then committed in one Sauvegarde call.
                foreach (LigneInventaire lNewLigneInventaire in lNouvellesLignesInventaire)
                {
                    lModel.Add(lNewLigneInventaire);
                }
                if (lModel.Sauvegarde())
                {
                    MessageBox.Show("Traitement terminé avec succès.");
                }
            }
        }

        /// <summary>
        /// Creates an empty inventory header for exercice 2023; no lines are created here. Nothing
        /// checks for an existing one, so each click adds another record.
        /// </summary>
        private void btnCreationInventaire2023_Click(object sender, EventArgs e)
        {
            using(CaldaRixEntitiesModel lModel = ModelTools.GetEntitiesModel())
            {
                FluentModel.Inventaire lInventaire = new FluentModel.Inventaire();
                lInventaire.Exercice = 2023;
                lInventaire.DateCreation = DateTime.Now;
                // All three timestamps reuse the same DateTime.Now value, so they are exactly
                // equal.
                lInventaire.LastUpdate = lInventaire.DateCreation;
                lInventaire.DateGeneration = lInventaire.DateCreation;
                lModel.Add(lInventaire);

                // The success message appears only when the save reports success.
                if (lModel.Sauvegarde())
                {
                    MessageBox.Show("Inventaire créé avec succès.");
                }
            }
        }

        private void btnExportXML_Click(object sender, EventArgs e)
        {
            // Opens the XML export window modelessly.
            FenExportXML lFenExportXML = new FenExportXML();
            lFenExportXML.Show();
        }
    }
}
