/*
 * Shows a dialog where quantities for a sale are entered on stand pages, each page holding a grid
 * of lines built from the PO2024 lists of IDs. On load, each grid gets fresh VenteLigne objects
 * whose quantities are pre-filled from _Composition, and the label shows the sum of all grid
 * totals. Editing a quantity cell recalculates that line and the total. OK passes the grids
 * through MAJVente, which removes, updates or adds entries in the caller's _Composition list.
 * Cancel closes without touching that list. Window placement is restored on load and recorded on
 * closing.
 */
using LogidsTools;
using LogidsTools.BaseDeDonnees;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using CaldaRix.FluentModel;
using CaldaRix.Properties;

namespace CaldaRix
{
    public partial class FenVentePO : FenModele
    {
        /// <summary>
        /// Used only to look up Vin and Produit records while the grids are built.
        /// </summary>
        private CaldaRixEntitiesModel _Contexte;

        /// <summary>
        /// Its Reduction feeds every line calculation in the grids, and its MontantPaye fills the
        /// total label until CalculTotal replaces it.
        /// </summary>
        private FluentModel.Vente _Vente;

        /// <summary>
        /// The caller's list, kept by reference, so the changes MAJVente makes are seen by the
        /// caller after OK. Entries are matched by the pair TypeProduitID and ID.
        /// </summary>
        private List<VenteLigne> _Composition;

        private IContainer components;

        private RadPageView pvStands;

        private RadButton btnAnnuler;

        private RadButton btnOK;

        private RadPageViewPage pageStand1;

        private RadPageViewPage pageStand2;

        private RadPageViewPage pageStand3;

        private RadPageViewPage pageStand4;

        private RadPageViewPage pageStand5;

        private RadPageViewPage pageStand6;

        private RadPageViewPage pageStand7;

        private RadPageViewPage pageStand8;

        private RadPageViewPage pageStand9;

        private RadPageViewPage pageStand10;

        private RadPageViewPage pageStand11;

        private RadGridView gvStand1;

        private RadLabel lblVenteMontantTVAC;

        private RadLabel radLabel13;

        private RadGridView gvStand2;

        private RadGridView gvStand3;

        private RadGridView gvStand4;

        private RadGridView gvStand5;

        private RadGridView gvStand6;

        private RadGridView gvStand7;

        private RadGridView gvStand8;

        private RadGridView gvStand9;

        private RadGridView gvStand10;

        private RadGridView gvStand11;

        private RadPageViewPage pageStand12;

        private RadPageViewPage pageStand13;

        private RadGridView gvStand12;

        private RadGridView gvStand13;

        /// <summary>
        /// Only stores the arguments; the grids are filled in OnLoad, so Composition must already
        /// hold the current lines before the form is shown.
        /// </summary>
        public FenVentePO(CaldaRixEntitiesModel Contexte, FluentModel.Vente Vente, List<VenteLigne> Composition)
        {
            InitializeComponent();
            _Contexte = Contexte;
            _Vente = Vente;
            _Composition = Composition;
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Grid edits live on separate VenteLigne objects, so closing here leaves _Composition
            // exactly as it was passed in.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Grids are applied in this order, so a product listed on two stands ends with the
            // quantity of the later grid: 3 on stand 2 and 0 on stand 5 leaves it removed.
            MAJVente(gvStand1);
            MAJVente(gvStand2);
            MAJVente(gvStand3);
            MAJVente(gvStand4);
            MAJVente(gvStand5);
            MAJVente(gvStand6);
            MAJVente(gvStand7);
            MAJVente(gvStand8);
            MAJVente(gvStand9);
            MAJVente(gvStand10);
            MAJVente(gvStand11);
            MAJVente(gvStand12);
            // Set only after every listed grid has been applied, so an OK result means
            // _Composition is already updated.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Applies one grid to _Composition: quantity 0 removes the matching entry if any; a
        /// nonzero quantity overwrites the existing entry's quantity, or adds the row's object when
        /// none exists. Rows with no bound item are skipped. SingleOrDefault throws if _Composition
        /// holds two entries with the same type and ID.
        /// </summary>
        private void MAJVente(RadGridView gv)
        {
            foreach (GridViewRowInfo lRow in gv.Rows)
            {
                VenteLigne lLigne = (VenteLigne)lRow.DataBoundItem;
                if (lLigne != null)
                {
                    int lID = lLigne.ID;
                    // Takes out the 100000 offset used for products, so ID 100007 is matched as 7.
                    if (lID > 100000)
                    {
                        lID -= 100000;
                    }

                    if (lLigne.Quantite == 0)
                    {
                        VenteLigne lVenteLigne = _Composition.Where((VenteLigne l) => l.TypeProduitID.Equals(lLigne.TypeProduitID) && l.ID.Equals(lID)).SingleOrDefault();
                        if (lVenteLigne != null)
                        {
                            _Composition.Remove(lVenteLigne);
                        }
                    }
                    else
                    {
                        VenteLigne lVenteLigne2 = _Composition.Where((VenteLigne l) => l.TypeProduitID.Equals(lLigne.TypeProduitID) && l.ID.Equals(lID)).SingleOrDefault();
                        if (lVenteLigne2 != null)
                        {
                            lVenteLigne2.Quantite = lLigne.Quantite;
                            // Recalculated with 0 as the reduction argument, not with the sale's
                            // Reduction used in the grid.
                            lVenteLigne2.CalculLigne(false, 0d);
                        }
                        else
                        {
                            // The grid's own object is added, so the list and the grid row share
                            // the same instance from here on.
                            lLigne.CalculLigne(false, 0d);
                            _Composition.Add(lLigne);
                        }
                    }
                }
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            InitialisationFenetre();
        }

        private void InitialisationFenetre()
        {
            // Restores size and position from the FenVentePO2015 setting.
            WindowSettings.Restore(Properties.Settings.Default.FenVentePO2015, this);
            // This value is overwritten by CalculTotal at the end of InitialisationPages.
            lblVenteMontantTVAC.Text = _Vente.MontantPaye.ToString("C");
            InitialisationPages();
            // Opens on the first stand page whatever page was last shown.
            pvStands.SelectedPage = pvStands.Pages[0];
        }

        private void FenVentePO_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the current window placement back into the same setting that OnLoad restored
            // from.
            Properties.Settings.Default.FenVentePO2015 = WindowSettings.Record(Properties.Settings.Default.FenVentePO2015, this);
        }

        /// <summary>
        /// Sets the page titles and fills the grids from the PO2024 stand lists; CalculTotal comes
        /// last because it reads the rows that the grids have just been bound to.
        /// </summary>
        private void InitialisationPages()
        {
            pageStand1.Text = PO2024.NomStand1;
            pageStand2.Text = PO2024.NomStand2;
            pageStand3.Text = PO2024.NomStand3;
            pageStand4.Text = PO2024.NomStand4;
            pageStand5.Text = PO2024.NomStand5;
            pageStand6.Text = PO2024.NomStand6;
            pageStand7.Text = PO2024.NomStand7;
            pageStand8.Text = PO2024.NomStand8;
            pageStand9.Text = PO2024.NomStand9;
            pageStand10.Text = PO2024.NomStand10;
            pageStand11.Text = PO2024.NomStand11;
            pageStand11.Enabled = true;
            pageStand12.Text = PO2024.NomStand12;
            pageStand12.Enabled = true;
            InitialisationPageStand(gvStand1, PO2024.Stand1);
            InitialisationPageStand(gvStand2, PO2024.Stand2);
            InitialisationPageStand(gvStand3, PO2024.Stand3);
            InitialisationPageStand(gvStand4, PO2024.Stand4);
            InitialisationPageStand(gvStand5, PO2024.Stand5);
            InitialisationPageStand(gvStand6, PO2024.Stand6);
            InitialisationPageStand(gvStand7, PO2024.Stand7);
            InitialisationPageStand(gvStand8, PO2024.Stand8);
            InitialisationPageStand(gvStand9, PO2024.Stand9);
            InitialisationPageStand(gvStand10, PO2024.Stand10);
            InitialisationPageStand(gvStand11, PO2024.Stand11);
            InitialisationPageStand(gvStand12, PO2024.Stand12);
            CalculTotal();
        }

        /// <summary>
        /// IDs below 100000 are looked up as Vin with TypeProduitID Vin; larger IDs have 100000
        /// subtracted and are looked up as Produit, so 100042 becomes Produit 42. An ID with no
        /// record adds no row. Lines with quantity 0 are still calculated and shown.
        /// </summary>
        private void InitialisationPageStand(RadGridView gv, List<int> ListeVins)
        {
            List<VenteLigne> lVenteLignes = new List<VenteLigne>();
            foreach (int IdVin in ListeVins)
            {
                VenteLigne lLigne = new VenteLigne();
                if (IdVin < 100000)
                {
                    lLigne.TypeProduitID = (int)ValtaRexTypeProduit.Vin;
                    FluentModel.Vin lVin = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(_Contexte).Where((FluentModel.Vin v) => v.IdVin.Equals(IdVin)));
                    if (lVin != null)
                    {
                        // The stored ID is the database ID without the offset, the same form used
                        // by _Composition.
                        lLigne.ID = lVin.IdVin;
                        lLigne.Nom = lVin.NomComplet;
                        lLigne.Quantite = InitialisationQuantite(ValtaRexTypeProduit.Vin, lVin.IdVin);
                        lLigne.Creation = DateTime.Now;
                        lLigne.LastUpdate = DateTime.Now;
                        // The sale's reduction applies when set; otherwise the line is calculated
                        // with 0.
                        if (_Vente.Reduction.HasValue)
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, _Vente.Reduction.Value);
                        }
                        else
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, 0d);
                        }

                        lVenteLignes.Add(lLigne);
                    }
                }
                else
                {
                    // An entry of exactly 100000 lands here and is looked up as Produit 0.
                    int IdProduit = IdVin - 100000;
                    lLigne.TypeProduitID = (int)ValtaRexTypeProduit.AutreProduit;
                    Produit lProduit = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(_Contexte).Where((Produit x) => x.IdProduit.Equals(IdProduit)));
                    if (lProduit != null)
                    {
                        lLigne.ID = lProduit.IdProduit;
                        lLigne.Nom = lProduit.IntituleProduit;
                        lLigne.Quantite = InitialisationQuantite(ValtaRexTypeProduit.AutreProduit, lProduit.IdProduit);
                        lLigne.Creation = DateTime.Now;
                        lLigne.LastUpdate = DateTime.Now;
                        if (_Vente.Reduction.HasValue)
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, _Vente.Reduction.Value);
                        }
                        else
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, 0d);
                        }

                        lVenteLignes.Add(lLigne);
                    }
                }
            }
            // Clears any previous binding before the new list is attached.
            gv.DataSource = null;
            gv.DataSource = lVenteLignes;
        }

        /// <summary>
        /// Returns the quantity of the _Composition entry with this type and ID, or 0 when there is
        /// none; SingleOrDefault throws if two entries match.
        /// </summary>
        private int InitialisationQuantite(ValtaRexTypeProduit TypeProduit, int IdProduit)
        {
            int lRetour = 0;
            VenteLigne lLigne = this._Composition.Where((VenteLigne c) => c.ID.Equals(IdProduit) && c.TypeProduitID.Equals((int)TypeProduit)).SingleOrDefault();
            if (lLigne != null)
            {
                lRetour = lLigne.Quantite;
            }
            return lRetour;
        }

        private void MasterTemplate_CellValidated(object sender, CellValidatedEventArgs e)
        {
        }

        /// <summary>
        /// Adds TotalLigneTVAC over the bound rows of one grid, skipping rows with no bound item;
        /// an empty grid gives 0.
        /// </summary>
        private double CalculTotalGrid(RadGridView gv)
        {
            double lRetour = 0.0;
            foreach (GridViewRowInfo lRow in gv.Rows)
            {
                VenteLigne lLigne = (VenteLigne)lRow.DataBoundItem;
                if (lLigne != null)
                {
                    lRetour += lLigne.TotalLigneTVAC;
                }
            }
            return lRetour;
        }

        /// <summary>
        /// Sums every grid's total and shows it in the current culture's currency format, for
        /// example 12.5 plus 7.25 shown as the currency text of 19.75.
        /// </summary>
        private void CalculTotal()
        {
            double lTotal = 0.0;
            lTotal += CalculTotalGrid(gvStand1);
            lTotal += CalculTotalGrid(gvStand2);
            lTotal += CalculTotalGrid(gvStand3);
            lTotal += CalculTotalGrid(gvStand4);
            lTotal += CalculTotalGrid(gvStand5);
            lTotal += CalculTotalGrid(gvStand6);
            lTotal += CalculTotalGrid(gvStand7);
            lTotal += CalculTotalGrid(gvStand8);
            lTotal += CalculTotalGrid(gvStand9);
            lTotal += CalculTotalGrid(gvStand10);
            lTotal += CalculTotalGrid(gvStand11);
            lTotal += CalculTotalGrid(gvStand12);
            lTotal += CalculTotalGrid(gvStand13);
            lblVenteMontantTVAC.Text = lTotal.ToString("C");
        }

        /// <summary>
        /// Only a change in the column at index 3 is handled: the bound line is recalculated with
        /// the sale's reduction, or 0, and the grand total is refreshed; other columns do nothing
        /// here.
        /// </summary>
        private void MasterTemplate_CellValueChanged(object sender, GridViewCellEventArgs e)
        {
            switch (e.ColumnIndex)
            {
                case 3:
                    {
                        VenteLigne lLigne = (VenteLigne)e.Row.DataBoundItem;
                        if (_Vente.Reduction.HasValue)
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, _Vente.Reduction.Value);
                        }
                        else
                        {
                            lLigne.CalculLigne(AffichageSiQuantiteNulle: true, 0d);
                        }

                        CalculTotal();
                        break;
                    }
            }
        }

        /// <summary>
        /// Frees the designer-created components before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
