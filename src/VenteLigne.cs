/*
 * Computes one sale line: the caller sets ID, TypeProduitID and Quantite, then calls CalculLigne,
 * and reads the results through getters. CalculLigne looks up the price and VAT rate valid today,
 * then fills the display strings, the rate and the VAT-inclusive total. Wines are split into cases
 * of six and single bottles, each with its own price. Other products take their price before VAT
 * and multiply it by one plus the rate. If no price or rate is found, it reports an error and
 * returns early, so the rate and total keep whatever values they held before.
 */
using LogidsTools.BaseDeDonnees;
using System;
using System.Linq;
using CaldaRix.FluentModel;

namespace CaldaRix
{
    public class VenteLigne
    {
        /// <summary>
        /// Decides which branch CalculLigne takes; only the wine type gets the case and bottle
        /// split.
        /// </summary>
        private int _TypeProduitID;

        public int QuantiteALivrer { get => _QuantiteALivrer; set { _QuantiteALivrer = value; } }

        public int ID { get => _ID; set { _ID = value; } }

        public int LigneID { get => _LigneID; set { _LigneID = value; } }

        /// <summary>
        /// Total number of units. Setting it recalculates nothing, so CalculLigne has to run again
        /// afterwards.
        /// </summary>
        public int Quantite { get => _Quantite; set { _Quantite = value; } }

        /// <summary>
        /// Refreshed only by CalculQuantite, which runs only in the wine branch; for other products
        /// it keeps its previous value.
        /// </summary>
        public int QuantiteUnite
        {
            get { return _QuantiteUnite; }
        }

        public int QuantiteBoite
        {
            get { return _QuantiteBoite; }
        }

        public string Nom { get => _Nom; set => _Nom = value; }

        public DateTime Creation { get => _Creation; set => _Creation = value; }

        public DateTime LastUpdate { get => _LastUpdate; set => _LastUpdate = value; }

        public string QuantiteAffichage
        {
            get { return _QuantiteAffichage; }
        }

        public string PUTVACAffichage
        {
            get { return _PUTVACAffichage; }
        }

        /// <summary>
        /// ID du vin ou produit a vendre
        /// </summary>
        private int _ID;

        private int _LigneID;

        private int _Quantite;

        private int _QuantiteUnite;

        private int _QuantiteBoite;

        private int _QuantiteALivrer;

        private string _QuantiteAffichage;

        private string _PUTVACAffichage;

        private string _Nom;

        private double _PUTVACUnite;

        private double _PUTVACBoite;

        private double _TotalLigneTVAC;

        /// <summary>
        /// Stored as a fraction and used as (1 + rate); a rate of 0.21 gives a factor of 1.21.
        /// </summary>
        private double _TauxTVA;

        private DateTime _Creation;

        private DateTime _LastUpdate;

        public int TypeProduitID
        {
            get { return _TypeProduitID; }
            set { _TypeProduitID = value; }
        }

        public VenteLigne()
        {
        }

        /// <summary>
        /// Total de la ligne en se basant sur les quantité et les prix
        /// RG62 || RG56 || RG68 || RG55 || RG65 || RG65.1 || RG65.2 || RG65.3 || RG103
        /// </summary>
        public double TotalLigneTVAC
        {
            get { return _TotalLigneTVAC; }
        }

        public double TotalLigneHTVA
        {
            // Takes the VAT back out of the total: 121 at a rate of 0.21 gives 100.
            get { return _TotalLigneTVAC / (1 + _TauxTVA); }
        }

        public double TauxTVA
        {
            get { return _TauxTVA; }
        }

        /// <summary>
        /// Splits Quantite into full cases of six plus the remaining bottles: 14 gives 2 cases and
        /// 2 bottles. Zero or a negative quantity gives 0 of each.
        /// </summary>
        private void CalculQuantite()
        {
            if (_Quantite <= 0)
            {
                _QuantiteBoite = 0;
                _QuantiteUnite = 0;
                _PUTVACUnite = 0;
            }
            else
            {
                _QuantiteBoite = _Quantite / 6;
                _QuantiteUnite = _Quantite % 6;
            }
        }

        /// <summary>
        /// Reduction is a percentage: 10 multiplies prices by 0.9. With AffichageSiQuantiteNulle
        /// set, both the case row and the bottle row are shown even when their count is zero.
        /// </summary>
        public void CalculLigne(bool AffichageSiQuantiteNulle = false, double Reduction = 0)
        {
            var model = ModelTools.GetEntitiesModel();

            if (TypeProduitID == (int)ValtaRexTypeProduit.Vin)
            {
                // Case and bottle counts must be known before the display rows and the total are
                // built.
                CalculQuantite();
                _QuantiteAffichage = "";
                _PUTVACAffichage = "";

                //Validation prix en fonction de la date du jour
                var PrixCatalogue = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinPrixVente>(OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(model).Where(pv => pv.IdVin.Equals(ID) && pv.PeriodeDebut <= DateTime.Now.Date && pv.PeriodeFin > DateTime.Now.Date));

                // A price counts as valid when its start date is on or before today and its end
                // date is after today.
                if (PrixCatalogue == null)
                {
                    //Message si pas de prix correct
                    GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun prix de vente)");
                    return;
                }

                var TVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinTauxTva>(OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(model).Where(tv => tv.IdVin.Equals(ID) && tv.DebutPeriode <= DateTime.Now.Date && tv.FinPeriode > DateTime.Now.Date));

                if (TVA == null)
                {
                    //Message si pas de prix correct
                    GestionErreur.Erreur("Tarification incomplète pour ce vin (aucun taux de tva)");
                    return;
                }

                // Both strings start empty, so a row with no quantity adds nothing to the price
                // display.
                var PUTVAC = "";
                var PUTVACBoite = "";

                //RG62 || RG56 || RG65 || RG65.1 || RG65.2 || RG65.3
                if (_QuantiteBoite > 0 || AffichageSiQuantiteNulle)
                {
                    _QuantiteAffichage = "" + _QuantiteBoite.ToString() + " x 6";

                    // This case price is a price per bottle, since the total multiplies it by the
                    // case count times six.
                    var PUTVAC2 = PrixCatalogue.PrixVenteParticulierTVACCaisse;
                    if (Reduction > 0)
                    {
                        PUTVAC2 = PUTVAC2 - (PUTVAC2 * (Reduction / 100));
                    }

                    // The "C" format uses the current culture's currency.
                    PUTVACBoite = PUTVAC2.ToString("C");
                }

                //RG68 || RG103
                if (_QuantiteUnite > 0 || AffichageSiQuantiteNulle)
                {
                    //Ajout séparateur
                    if (!string.IsNullOrEmpty(_QuantiteAffichage))
                    {
                        // The newline puts cases and bottles on separate rows, matching the price
                        // rows built below.
                        _QuantiteAffichage = _QuantiteAffichage + Environment.NewLine;
                    }

                    _QuantiteAffichage = _QuantiteAffichage + "" + _QuantiteUnite.ToString() + " x 1";

                    var PUTVAC1 = PrixCatalogue.PrixVenteParticulierTVAC;
                    if (Reduction > 0)
                    {
                        PUTVAC1 = PUTVAC1 - (PUTVAC1 * (Reduction / 100));
                    }

                    PUTVAC = "" + PUTVAC1.ToString("C");
                }

                //RG55
                _PUTVACAffichage = PUTVACBoite;
                // When there is no case row, the bottle price goes on the first row with no
                // leading newline, so it lines up with the quantity display.
                if (!string.IsNullOrWhiteSpace(_PUTVACAffichage))
                {
                    _PUTVACAffichage = _PUTVACAffichage + Environment.NewLine;
                    _PUTVACAffichage = _PUTVACAffichage + PUTVAC;
                }
                else
                {
                    _PUTVACAffichage = PUTVAC;
                }

                _TauxTVA = TVA.TauxTVA.Valeur_taux_tva;
                // 14 bottles at 10 each, with a case price of 9 per bottle: 2 × 10 + 2 × 6 × 9 =
                // 128.
                _TotalLigneTVAC = (this._QuantiteUnite * PrixCatalogue.PrixVenteParticulierTVAC) + (this._QuantiteBoite * 6 * PrixCatalogue.PrixVenteParticulierTVACCaisse);

                if (Reduction > 0)
                {
                    // The reduction is applied once to the total; a 10% reduction turns 128 into
                    // 115.2.
                    _TotalLigneTVAC = _TotalLigneTVAC - (_TotalLigneTVAC * (Reduction / 100));
                }
            }
            else
            {
                // Non-wine products show the plain quantity, with no split.
                _QuantiteAffichage = _Quantite.ToString();
                _PUTVACAffichage = "";

                //Validation prix en fonction de la date du jour
                var PrixCatalogue = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitPrixVente>(OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitPrixVente>(model).Where(pv => pv.IdProduit.Equals(ID) && pv.PeriodeDebut <= DateTime.Now.Date && pv.PeriodeFin > DateTime.Now.Date));

                if (PrixCatalogue == null)
                {
                    //Message si pas de prix correct
                    GestionErreur.Erreur("Tarification incomplète pour ce produit (aucun prix de vente)");
                    return;
                }

                var TVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitTauxTva>(OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(model).Where(tv => tv.IdProduit.Equals(ID) && tv.DebutPeriode <= DateTime.Now.Date && tv.FinPeriode > DateTime.Now.Date));

                if (TVA == null)
                {
                    //Message si pas de prix correct
                    GestionErreur.Erreur("Tarification incomplète pour ce produit (aucun taux de tva)");
                    return;
                }

                // Builds the VAT-inclusive unit price from the price before VAT: 50 at a rate of
                // 0.21 gives 60.5.
                var PUTVAC1 = PrixCatalogue.PrixVenteHTVA * (1 + TVA.TauxTVA.Valeur_taux_tva);

                if (Reduction > 0)
                {
                    PUTVAC1 = PUTVAC1 - (PUTVAC1 * (Reduction / 100));
                }

                _PUTVACAffichage = PUTVAC1.ToString("C");
                _TauxTVA = TVA.TauxTVA.Valeur_taux_tva;
                // Uses Quantite as it is and the already reduced unit price, so zero units give a
                // total of zero.
                _TotalLigneTVAC = this.Quantite * PUTVAC1;
            }
        }
    }
}
