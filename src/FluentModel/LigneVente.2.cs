/*
 * Models one line of a sale as a persisted entity whose setters report changes, plus read-only
 * properties that compute its unit price, total, quantity and label for display. Each setter
 * raises PropertyChanging, stores the value and then raises PropertyChanged, but only when the
 * value differs. The computed properties find the OpenAccess context holding this line and query
 * it for the price and VAT records of ProduitID whose period contains the parent Vente's date.
 * Wine lines go through CalculQuantitesVin, which splits QuantiteFacturee into cases of six and
 * loose bottles, while other products multiply a pre-tax price by one plus the rate. Nothing is
 * cached, so every read queries again.
 */
namespace CaldaRix.FluentModel {
  using System;
  using LogidsTools;
  using System.Linq.Expressions;
  using System.Data.SqlClient;
  using System.Data;
  using LogidsTools.BaseDeDonnees;
  using System.Linq;
  using Telerik.OpenAccess;

  /// <summary>
  /// Implements both notification interfaces through OnPropertyChanging and OnPropertyChanged; the
  /// properties in the Specific Properties region have no setters and raise neither event.
  /// </summary>
  public class LigneVente : EntitiesModelBaseClass, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
  {
    #region Fields and Properties declaration

    /// <summary>
    /// Like every field in this class, it is written only through its property setter, so a change
    /// always passes through both notifications.
    /// </summary>
    private int _idLigneVente;

    public virtual int IdLigneVente
    {
      get
      {
        return this._idLigneVente;
      }
      set
      {
        // Equal values return early, so reassigning the same number raises neither event.
        if (this._idLigneVente != value) {
          OnPropertyChanging("IdLigneVente");
          this._idLigneVente = value;
          OnPropertyChanged("IdLigneVente");
        }
      }
    }

    /// <summary>
    /// Key of the parent sale, stored independently of the Vente reference below; nothing in this
    /// class keeps the two in step.
    /// </summary>
    private int _idVente;

    public virtual int IdVente
    {
      get
      {
        return this._idVente;
      }
      set
      {
        if (this._idVente != value) {
          OnPropertyChanging("IdVente");
          this._idVente = value;
          OnPropertyChanged("IdVente");
        }
      }
    }

    /// <summary>
    /// Parent sale whose Date selects the price and VAT periods in every lookup below; those
    /// lookups read Vente.Date, so Vente must be set once the line is attached to a context.
    /// </summary>
    private  Vente _vente;

    /// <summary>
    /// Excluded from XML serialization, so the serialized line carries the parent only through
    /// IdVente.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public virtual Vente Vente
    {
      get
      {
        return this._vente;
      }
      set
      {
        // Compared by reference through the object casts, so any equality operator defined on
        // Vente is bypassed and only a different instance triggers the events.
        if ((object)this._vente != (object)value) {
          OnPropertyChanging("Vente");
          this._vente = value;
          OnPropertyChanged("Vente");
        }
      }
    }

    /// <summary>
    /// Compared with ValtaRexTypeProduit.Vin to choose between the wine tables and the generic
    /// product tables in every computed property.
    /// </summary>
    private int _idTypeProduit;

    public virtual int IdTypeProduit
    {
      get
      {
        return this._idTypeProduit;
      }
      set
      {
        if (this._idTypeProduit != value) {
          OnPropertyChanging("IdTypeProduit");
          this._idTypeProduit = value;
          OnPropertyChanged("IdTypeProduit");
        }
      }
    }

    /// <summary>
    /// Looked up in the wine tables or the product tables depending on IdTypeProduit, so the same
    /// number can refer to different items.
    /// </summary>
    private int _produitID;

    public virtual int ProduitID
    {
      get
      {
        return this._produitID;
      }
      set
      {
        if (this._produitID != value) {
          OnPropertyChanging("ProduitID");
          this._produitID = value;
          OnPropertyChanged("ProduitID");
        }
      }
    }

    /// <summary>
    /// Used by every total and display; for wine it is counted in bottles and split into cases of
    /// six.
    /// </summary>
    private int _quantiteFacturee;

    public virtual int QuantiteFacturee
    {
      get
      {
        return this._quantiteFacturee;
      }
      set
      {
        if (this._quantiteFacturee != value) {
          OnPropertyChanging("QuantiteFacturee");
          this._quantiteFacturee = value;
          OnPropertyChanged("QuantiteFacturee");
        }
      }
    }

    private int _quantiteGratuite;

    public virtual int QuantiteGratuite
    {
      get
      {
        return this._quantiteGratuite;
      }
      set
      {
        if (this._quantiteGratuite != value) {
          OnPropertyChanging("QuantiteGratuite");
          this._quantiteGratuite = value;
          OnPropertyChanged("QuantiteGratuite");
        }
      }
    }

    private System.Nullable<int> _qteALivrer;

    public virtual System.Nullable<int> QteALivrer
    {
      get
      {
        return this._qteALivrer;
      }
      set
      {
        // Lifted comparison on a nullable: null and 0 count as different, so switching between
        // them raises the events.
        if (this._qteALivrer != value) {
          OnPropertyChanging("QteALivrer");
          this._qteALivrer = value;
          OnPropertyChanged("QteALivrer");
        }
      }
    }

    private decimal _reduction;

    public virtual decimal Reduction
    {
      get
      {
        return this._reduction;
      }
      set
      {
        if (this._reduction != value) {
          OnPropertyChanging("Reduction");
          this._reduction = value;
          OnPropertyChanged("Reduction");
        }
      }
    }

    private decimal _prixArrondi;

    public virtual decimal PrixArrondi
    {
      get
      {
        return this._prixArrondi;
      }
      set
      {
        if (this._prixArrondi != value) {
          OnPropertyChanging("PrixArrondi");
          this._prixArrondi = value;
          OnPropertyChanged("PrixArrondi");
        }
      }
    }

    private System.DateTime _creation;

    public virtual System.DateTime Creation
    {
      get
      {
        return this._creation;
      }
      set
      {
        if (this._creation != value) {
          OnPropertyChanging("Creation");
          this._creation = value;
          OnPropertyChanged("Creation");
        }
      }
    }

    private System.DateTime _lastUpdate;

    public virtual System.DateTime LastUpdate
    {
      get
      {
        return this._lastUpdate;
      }
      set
      {
        if (this._lastUpdate != value) {
          OnPropertyChanging("LastUpdate");
          this._lastUpdate = value;
          OnPropertyChanged("LastUpdate");
        }
      }
    }
    #endregion

    #region Constructor

    public LigneVente()
    {
    }

    #endregion

    #region PropertyChanged and PropertyChanging Events
    /// <summary>
    /// Raised before the field is overwritten, so listeners can still read the old value.
    /// </summary>
    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    protected virtual void OnPropertyChanging(string propertyName) {
      // The event is null when nothing has subscribed, hence the check before invoking it.
      if (PropertyChanging != null) {
        PropertyChanging(this, new System.ComponentModel.PropertyChangingEventArgs(propertyName));
      }
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Raised after the new value is stored, with the same property name that was passed to
    /// OnPropertyChanging.
    /// </summary>
    protected virtual void OnPropertyChanged(string propertyName) {
      if (PropertyChanged != null) {
        PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion

    #region Specific Properties
    /// <summary>
    /// Returns the total for this line.
    /// </summary>
    public double TotalLigne
    {
      // Wine lines price full cases and loose bottles separately with VAT-inclusive prices; other
      // products apply the rate to the pre-tax price. A missing price or VAT record leaves 0.
      get
      {
        double result = 0;

        // A line with no CaldaRixEntitiesModel context cannot look up prices, so it totals 0. Every
        // price and rate is read again on each get.
        if (OpenAccessContextBase.GetContext(this) is CaldaRixEntitiesModel contexte)
        {
          // The cast turns the enum member into the stored int code so it can be compared with
          // IdTypeProduit.
          if (this.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
          {
            // Matches the price whose period starts on or before the sale date and ends strictly
            // after it, so a price whose end equals the sale date no longer applies.
            VinPrixVente prixVente        = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinPrixVente>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(contexte)
                                      .Where(pv => pv.IdVin.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              // A wine line totals 0 unless a VAT record also covers the sale date, even when a
              // price was found.
              VinTauxTva tauxTva = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinTauxTva>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(contexte)
                                      .Where(tv => tv.IdVin.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTva != null)
              {
                int qteBoites = 0; 
                int qteUnites = 0;

                // Calcul des qteBoites et des qteunites
                CalculQuantitesVin(ref qteBoites, ref qteUnites);

                if (qteBoites > 0)
                {
                  // Example: QuantiteFacturee 14 gives 2 cases and 2 bottles, so this adds the
                  // case price × 2 × 6 and the next step adds the bottle price × 2.
                  result += (prixVente.PrixVenteParticulierTVACCaisse * qteBoites) * 6;
                }

                if (qteUnites > 0)
                {
                  // Loose bottles use the single-bottle VAT-inclusive price.
                  result += prixVente.PrixVenteParticulierTVAC * qteUnites;
                }
              }
            }
          }
          else
          {
            // Non-wine lines read ProduitPrixVente and ProduitTauxTva with the same
            // start-inclusive, end-exclusive period around the sale date.
            ProduitPrixVente prixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitPrixVente>(
                                          OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitPrixVente>(contexte)
                                          .Where(pv => pv.IdProduit.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              ProduitTauxTva tauxTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitTauxTva>(
                                        OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(contexte)
                                        .Where(tv => tv.IdProduit.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTVA != null)
              {
                // Example: a pre-tax price of 10 with Valeur_taux_tva 0.21 gives 12.1 per unit,
                // and QuantiteFacturee 3 then totals 36.3.
                double PrixTVAC = prixVente.PrixVenteHTVA * (1 + tauxTVA.TauxTVA.Valeur_taux_tva);
                // No floor is applied, so a zero quantity totals 0 and a negative quantity gives a
                // negative amount.
                result = this.QuantiteFacturee * PrixTVAC;
              }
            }
          }
        }

        return result;
      }
    }

    /// <summary>
    /// Returns the total for this line as a formatted string.
    /// </summary>
    public string TotalLigneAffichage
    {
      get
      {
        // Stays empty when there is no context or no matching price or VAT record.
        string result = "";

        if (OpenAccessContextBase.GetContext(this) is CaldaRixEntitiesModel contexte)
        {
          if (this.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
          {
            VinPrixVente prixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinPrixVente>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(contexte)
                                      .Where(pv => pv.IdVin.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              VinTauxTva tauxTva = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinTauxTva>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(contexte)
                                      .Where(tv => tv.IdVin.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTva != null)
              {
                int qteBoites = 0; 
                int qteUnites = 0;

                // Calcul des qteBoites et des qteunites
                CalculQuantitesVin(ref qteBoites, ref qteUnites);

                if (qteBoites > 0)
                {
                  // The "C" format uses the current culture's currency symbol and decimals.
                  result += $"{(prixVente.PrixVenteParticulierTVACCaisse).ToString("C")}";
                }

                if (qteUnites > 0)
                {
                  // A line break goes between the two prices only when a case price was written
                  // first.
                  if (!(string.IsNullOrEmpty(result)))
                  {
                    result += $"{Environment.NewLine}";
                  }

                  result += $"{(prixVente.PrixVenteParticulierTVAC).ToString("C")}";

                }
                // Example: 14 bottles give 2 cases and 2 bottles, so the amount is 2 × bottle
                // price + 2 × 6 × case price, the same figure TotalLigne computes.
                double Test = (qteUnites * prixVente.PrixVenteParticulierTVAC) + (qteBoites * 6 * prixVente.PrixVenteParticulierTVACCaisse);
                // This assignment replaces the price text built above, so a wine line shows only
                // the formatted amount.
                result = (Test).ToString("C");
              }
            }
          }
          else
          {
            ProduitPrixVente prixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitPrixVente>(
                                          OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitPrixVente>(contexte)
                                          .Where(pv => pv.IdProduit.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              ProduitTauxTva tauxTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitTauxTva>(
                                        OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(contexte)
                                        .Where(tv => tv.IdProduit.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTVA != null)
              {
                double PrixTVAC = prixVente.PrixVenteHTVA * (1 + tauxTVA.TauxTVA.Valeur_taux_tva);
                // Same amount as the non-wine branch of TotalLigne, formatted as currency.
                result = (this.QuantiteFacturee * PrixTVAC).ToString("C");
              }
            }
          }
        }

        return result;
      }
    }
 
    /// <summary>
    /// Returns the Prix unitaire for the grid display.
    /// </summary>
    public string PrixUnitaireAffichage
    {
      get
      {
        // Empty when there is no context or no matching price or VAT record.
        string result = "";

        if (OpenAccessContextBase.GetContext(this) is CaldaRixEntitiesModel contexte)
        {
          if (this.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
          {
            VinPrixVente prixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinPrixVente>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinPrixVente>(contexte)
                                      .Where(pv => pv.IdVin.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              VinTauxTva tauxTva = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<VinTauxTva>(
                                      OutilDB<CaldaRixEntitiesModel>.GetAll<VinTauxTva>(contexte)
                                      .Where(tv => tv.IdVin.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTva != null)
              {
                int qteBoites = 0; 
                int qteUnites = 0;

                // Calcul des qteBoites et des qteunites
                CalculQuantitesVin(ref qteBoites, ref qteUnites);

                if (qteBoites > 0)
                {
                  // When a line has both cases and loose bottles, the case price appears first and
                  // the bottle price on the next line; a line with only one kind shows one price.
                  result = $"{(prixVente.PrixVenteParticulierTVACCaisse).ToString("C")}";
                }

                if (qteUnites > 0)
                {
                  if (!(string.IsNullOrEmpty(result)))
                  {
                    result += $"{Environment.NewLine}";
                  }

                  result += $"{(prixVente.PrixVenteParticulierTVAC).ToString("C")}";

                }
              }
            }
          }
          else
          {
            ProduitPrixVente prixVente = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitPrixVente>(
                                          OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitPrixVente>(contexte)
                                          .Where(pv => pv.IdProduit.Equals(this.ProduitID) && pv.PeriodeDebut <= this.Vente.Date && pv.PeriodeFin > this.Vente.Date));

            if (prixVente != null)
            {
              ProduitTauxTva tauxTVA = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<ProduitTauxTva>(
                                        OutilDB<CaldaRixEntitiesModel>.GetAll<ProduitTauxTva>(contexte)
                                        .Where(tv => tv.IdProduit.Equals(this.ProduitID) && tv.DebutPeriode <= this.Vente.Date && tv.FinPeriode > this.Vente.Date));

              if (tauxTVA != null)
              {
                // The unit price shown includes VAT and is derived the same way as in the totals.
                double PrixTVAC = prixVente.PrixVenteHTVA * (1 + tauxTVA.TauxTVA.Valeur_taux_tva);
                result = PrixTVAC.ToString("C");
              }
            }
          }
        }

        return result;
      }
    }

    /// <summary>
    /// Reads no context and queries nothing, so it works on a line that is not attached to any
    /// context.
    /// </summary>
    public string QuantitéAffichage
    {
      get
      {
        string result = "";

        // A zero or negative wine quantity yields an empty string, since CalculQuantitesVin then
        // returns 0 and 0.
        if (IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
        {
          int qteBoites = 0; 
          int qteUnites = 0;

          // Calcul des qteBoites et des qteunites
          CalculQuantitesVin(ref qteBoites, ref qteUnites);

          if (qteBoites > 0)
          {
            // Example: 14 bottles give "2 x 6" on one line and "2 x 1" on the next; 12 bottles
            // give only "2 x 6"; 4 bottles give only "4 x 1".
            result = qteBoites.ToString() + " x " + "6";
          }

          if (qteUnites > 0)
          {
            if (!(string.IsNullOrEmpty(result)))
            {
              result += $"{Environment.NewLine}";
            }

            result = result + qteUnites.ToString() + " x " + "1";
          }
        }
        else
        {
          // Non-wine quantities are shown as the plain billed count.
          result = this.QuantiteFacturee.ToString();
        }
        return result;
      }
    }

    /// <summary>
    /// Returns the label for this line.
    /// </summary>
    public string NomProduit
    {
      get
      {
        // Placeholder kept when there is no context or the referenced wine or product is not
        // found.
        string result = "???";

        if (OpenAccessContextBase.GetContext(this) is CaldaRixEntitiesModel contexte)
        {
          if (this.IdTypeProduit == (int)ValtaRexTypeProduit.Vin)
          {
            // Wine names come from NomComplet, other products from IntituleProduit.
            Vin vin = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<Vin>(OutilDB<CaldaRixEntitiesModel>.GetAll<Vin>(contexte).Where(v => v.IdVin.Equals(this.ProduitID)));

            if (vin != null)
            {
              result = vin.NomComplet;
            }
          }
          else
          {
            Produit produit = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault<Produit>(OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(contexte).Where(p => p.IdProduit.Equals(this.ProduitID)));

            if (produit != null)
            {
              result = produit.IntituleProduit;
            }
          }
        }

        return result;
      }
    }

    /// <summary>
    /// Splits the billed quantity into cases of six and single bottles.
    /// </summary>
    private void CalculQuantitesVin(ref int QuantiteBoite, ref int QuantiteUnite)
    {
      // Calcul de la quantité en caisse
      if (this.QuantiteFacturee > 0)
      {
        // Integer division and remainder: 14 gives 2 cases and 2 bottles, 5 gives 0 cases and 5
        // bottles.
        QuantiteBoite = this.QuantiteFacturee / 6;
        QuantiteUnite = this.QuantiteFacturee % 6;
      }
      else
      {
        // For a zero or negative count both parts are forced to 0 instead of taking the negative
        // results of / and %, so the callers' positive checks skip both amounts.
        QuantiteBoite = 0;
        QuantiteUnite = 0;
      }
    }
    #endregion
  }
}
