/*
 * Shows one client's sales history in a two-level grid, with the client's sales listed newest
 * first and each sale's lines nested beneath it. The constructor stores the client id and opens
 * one data context, which every later query reuses. When the window loads, onLoad looks up the
 * client's name and then calls Actualiser. Actualiser runs one query for the sales, which fill the
 * master grid, and a second query that joins those same sales to their lines, which fill the
 * detail template. The designer's relation places each line under the sale whose ID equals its
 * VenteID.
 */
using System;
using System.Linq;

using LogidsTools.BaseDeDonnees;

using CaldaRix.FluentModel;

namespace CaldaRix.Client
{
    public partial class FenClientHisto : FenModele
    {
		#region gvHisto

		/// <summary>
		/// Row shape for the master grid. Property names must match the column FieldNames set in
		/// the designer, and ID is the parent key of the relation.
		/// </summary>
		class GrilleVente
        {
            public GrilleVente(FluentModel.Vente vente)
            {
                this.ID = vente.IdVente;
                this.Date = vente.Date;
                this.MontantTVAC = Convert.ToDecimal(vente.MontantPaye);
                this.StatutFinancier = vente.StatutFinancierAffichage;
                this.Tarification = vente.TypeTarificationAffichage;
            }

            public int ID { get; set; }
            public DateTime Date { get; set; }
            public decimal MontantTVAC { get; set; }
            public string StatutFinancier { get; set; }
            public string Tarification { get; set; }
        }

        #endregion

        #region gvtDetail

        public class GrilleVenteDetail
        {
            /// <summary>
            /// Copies the stored line into a VenteLigne and runs CalculLigne(false, 0). The
            /// displayed quantity, unit price and total are then read from that object.
            /// </summary>
            public GrilleVenteDetail(LigneVente ligne)
            {
                VenteLigne venteLigne = new VenteLigne();
                venteLigne.TypeProduitID = ligne.IdTypeProduit;
                venteLigne.ID = ligne.ProduitID;
                venteLigne.Nom = ligne.NomProduit;
                venteLigne.Quantite = ligne.QuantiteFacturee;
                venteLigne.Creation = ligne.Creation;
                venteLigne.LastUpdate = ligne.LastUpdate;
                venteLigne.LigneID = ligne.IdLigneVente;
                // A line with no quantity to deliver is given zero before the calculation runs.
                if (ligne.QteALivrer.HasValue)
                {
                    venteLigne.QuantiteALivrer = ligne.QteALivrer.Value;
                }
                else
                {
                    venteLigne.QuantiteALivrer = 0;
                }
                venteLigne.CalculLigne(false, 0);

                // The grid relation uses VenteID to attach this row under the GrilleVente with the
                // same ID.
                this.VenteID = ligne.IdVente;
                this.LigneID = ligne.IdLigneVente;
                this.ProduitTypeID = ligne.IdTypeProduit;
                this.ProduitID = ligne.ProduitID;
                this.Produit = ligne.NomProduit;
                this.Quantite = venteLigne.QuantiteAffichage;
                this.TotalTVAC = Convert.ToDecimal(venteLigne.TotalLigneTVAC);
                this.PUTVAC = venteLigne.PUTVACAffichage;
            }
            public int VenteID { get; set; }
            public int LigneID { get; set; }
            public int ProduitTypeID { get; set; }
            public int ProduitID { get; set; }
            public string Produit { get; set; }
            public string Quantite { get; set; }
            public string PUTVAC { get; set; }
            public decimal TotalTVAC { get; set; }
        }


        #endregion

        #region Constructeur

        /// <summary>
        /// The client whose history is shown, and the context created once in the constructor and
        /// used by every query in this window.
        /// </summary>
        int _ClientID;
        CaldaRixEntitiesModel _Contexte;
        public FenClientHisto(int ClientID)
        {
            InitializeComponent();
            this._ClientID = ClientID;
            this._Contexte = ModelTools.GetEntitiesModel();
        }

		#endregion

		#region Fenêtre

		private void btnFermer_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clears the master source, then rebuilds both lists from scratch, so calling it again
        /// shows fresh data instead of appending.
        /// </summary>
        private void Actualiser()
        {
            CurseurAttente();
            this.gvHisto.DataSource = null;

            var listeGrilleVente = new System.Collections.Generic.List<GrilleVente>();
            var listeGrilleLigneVente = new System.Collections.Generic.List<GrilleVenteDetail>();

            IOrderedQueryable<FluentModel.Vente> queryVente
                = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vente>(this._Contexte)
                .Where(x => x.ClientID.Equals(this._ClientID))
                .OrderByDescending(x => x.Date);

            var listeVente = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(queryVente);
            foreach (var item in listeVente)
            {
                listeGrilleVente.Add(new GrilleVente(item));
            }
            this.gvHisto.DataSource = listeGrilleVente;

            // The join is built on the sales query, which has not been run yet, so the lines are
            // limited to this client's sales without collecting the sale ids first.
            var queryLigneVente
                = queryVente.Join(
                    OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(this._Contexte),
                    v => v.IdVente, vl => vl.IdVente, (v, vl) => vl);

            var listeLigneVente = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(queryLigneVente);
            foreach (LigneVente item in listeLigneVente)
            {
                listeGrilleLigneVente.Add(new GrilleVenteDetail(item));
            }

            // Detail rows are bound to the child template, not to the master grid. The relation
            // matches each row's VenteID against the master ID, so a line appears only under a
            // sale that is present in listeGrilleVente.
            this.gvtDetail.DataSource = listeGrilleLigneVente;
            CurseurParDefaut();
        }
		#endregion

		/// <summary>
		/// If no client matches, the label shows "???" and an error is reported, but the history is
		/// still loaded.
		/// </summary>
		private void onLoad(object sender, EventArgs e)
        {
            ClientValtaRex clientValtaRex = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(this._Contexte).Where(x => x.IdClient.Equals(_ClientID)));
            if (clientValtaRex != null)
            {
                this.lblNomClient.Text = clientValtaRex.NomComplet;
            }
            else
            {
                this.lblNomClient.Text = "???";
                GestionErreur.Erreur("Erreur lors de la recherche des données du client.");
            }


            this.Actualiser();
        }
    }
}
