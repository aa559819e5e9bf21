/*
 * Builds WinForms BindingSource objects that combo boxes and lists bind to, each filled with rows
 * of one entity type read through the CaldaRix entities model. Every public method follows the
 * same path: it opens its own context with ModelTools.GetEntitiesModel, builds a LINQ query
 * through OutilDB, turns it into a list with ExecQueryList, and can put a placeholder row at index
 * 0 before setting the list as DataSource. An OpenAccessException is passed to
 * GestionErreur.Erreur. If that happens before the assignment, the caller gets a BindingSource
 * with no DataSource instead of an exception. The only state shared between calls is the pair of
 * placeholder constants.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LogidsTools.BaseDeDonnees;
using Telerik.OpenAccess;
using Telerik.WinControls.UI;
using CaldaRix.FluentModel;

namespace CaldaRix
{
    /// <summary>
    /// Stateless helpers: each call opens and disposes its own context, so calls do not depend on
    /// each other or on their order.
    /// </summary>
    public static class SourceCombo
    {
        /// <summary>
        /// Identifier given to the placeholder row when ElementVide is true. The filter parameters
        /// of Régions, Vins and VinsInventaire treat any value of zero or less as "no filter", so
        /// passing a placeholder selection of -1 back in returns every row.
        /// </summary>
        private const int _ElementVideID = -1;
        public static int ElementVideID { get {return _ElementVideID;} }

        /// <summary>
        /// Label of the placeholder row. It is empty, so the placeholder shows as a blank entry at
        /// the top of the list.
        /// </summary>
        private const string _ElementVideLibelle = "";
        public static string ElementVideLibelle { get {return _ElementVideLibelle;} }


        /// <summary>
        /// Returns every TypeClient, sorted by Intitule, with an optional blank first entry.
        /// </summary>
        public static BindingSource TypeClient(bool ElementVide)
        {
            var lSource = new BindingSource();

            try
            {
                // The context exists only for this call. What gets bound is the list ExecQueryList
                // built while the context was open.
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<TypeClient>(lContext).OrderBy(c => c.Intitule);
                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    // The placeholder is inserted after sorting and materializing, so it stays at
                    // index 0 whatever the sort order.
                    if (ElementVide)
                    {
                        var lDefault = new TypeClient { IdTypeClient = ElementVideID, Intitule = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                // Only OpenAccessException is caught here; other exceptions reach the caller.
                // After a caught error the method still returns lSource.
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Returns every TitreClient, sorted by TitreClientCourt; the placeholder fills
        /// IdTitreClient and TitreClientCourt.
        /// </summary>
        public static BindingSource TitreClient(bool ElementVide)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<TitreClient>(lContext).OrderBy(c => c.TitreClientCourt);
                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new TitreClient { IdTitreClient = ElementVideID, TitreClientCourt = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Returns Localite rows sorted by Nom. A null or empty Filtre applies no filter; otherwise
        /// a row is kept when Filtre is a substring of Nom or of the postal code written as text.
        /// </summary>
        public static BindingSource Localite(bool ElementVide, string Filtre)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    IQueryable<Localite> lRequete;

                    if (string.IsNullOrEmpty(Filtre))
                    {
                        lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<Localite>(lContext).OrderBy(c => c.Nom);
                    }
                    else
                    {
                        // CodePostal is turned into a string so it can be matched on part of its
                        // digits. For example, Filtre "75" keeps a row with postal code 75001, and
                        // also any locality whose name contains "75".
                        lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<Localite>(lContext).Where(c => c.Nom.Contains(Filtre) || 
                            c.CodePostal.ToString().Contains(Filtre)).OrderBy(c => c.Nom);
                    }

                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new Localite { IdLocalite = ElementVideID, Nom = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Despite its name, reads VinOrigine rows sorted by Intitule; the placeholder sets
        /// IdOrigine.
        /// </summary>
        public static BindingSource Pays(bool ElementVide)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<VinOrigine>(lContext).OrderBy(or => or.Intitule);
                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new VinOrigine { IdOrigine = ElementVideID, Intitule = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Returns VinRegion rows sorted by NomRegion. When PaysID is null, zero or negative, all
        /// regions are returned; otherwise only those whose IdOrigine equals PaysID.
        /// </summary>
        public static BindingSource Régions(bool ElementVide, int? PaysID = null)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    IQueryable<VinRegion> lRequete;
                    // A PaysID of -1, the placeholder ID, fails the "> 0" test and so returns
                    // every region.
                    if (PaysID.HasValue && PaysID.Value > 0) 
                    {
                        lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<VinRegion>(lContext).Where(rg => rg.IdOrigine.Equals(PaysID.Value)).OrderBy(rg => rg.NomRegion);
                    }
                    else
                    {
                        lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<VinRegion>(lContext).OrderBy(rg => rg.NomRegion);
                    }
                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new VinRegion { IdRegion = ElementVideID, NomRegion = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Reads VinCouleur rows sorted by Intitule; the placeholder sets IdCouleur.
        /// </summary>
        public static BindingSource TypeVin(bool ElementVide)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<VinCouleur>(lContext).OrderBy(co => co.Intitule);
                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new VinCouleur { IdCouleur = ElementVideID, Intitule = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Returns wines that are valid today, sorted by origin label, then name, then vintage,
        /// with an optional blank first entry.
        /// </summary>
        public static BindingSource Vins(bool ElementVide)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lVins = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(lContext);
                    var lVinsValiditeDate = OutilDB<CaldaRixEntitiesModel>.GetAll<VinValidite>(lContext);

                    // The inner join keeps a wine only if it has a VinValidite row with DateDebut
                    // <= today <= DateFin; both bounds are included. A wine with two such rows
                    // covering today comes out once per matching row.
                    var lRequete = from v in lVins
                                   join val in lVinsValiditeDate on v.IdVin equals val.IdVin
                                   where val.DateDebut <= DateTime.Now.Date && val.DateFin >= DateTime.Now.Date
                                   orderby v.Origine.Intitule, v.Nom, v.Millesime
                                   select v;

                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new FluentModel.Vin { IdVin = ElementVideID, Nom = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Same validity rule as the other Vins overload, plus optional filters on country, region,
        /// wine type, search text and an ID exclusion list. The filters are added to the query one
        /// after another before it runs.
        /// </summary>
        public static BindingSource Vins(bool ElementVide, string FiltreRecherche, int FiltrePaysID, int FiltreRegionID, int FiltreTypeVinID, List<int> FiltreListeExclusion)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    var lVins = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(lContext);
                    var lVinsValiditeDate = OutilDB<CaldaRixEntitiesModel>.GetAll<VinValidite>(lContext);

                    var lRequete = from v in lVins
                                   join val in lVinsValiditeDate on v.IdVin equals val.IdVin
                                   where val.DateDebut <= DateTime.Now.Date && val.DateFin >= DateTime.Now.Date
                                   select v;

                    // Each ID filter is applied only when its value is above zero. A value of 0 or
                    // the placeholder -1 leaves that filter off.
                    if (FiltrePaysID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdOrigine.Equals(FiltrePaysID));
                    }

                    if (FiltreRegionID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdRegion.Equals(FiltreRegionID));
                    }

                    if (FiltreTypeVinID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdCouleur.Equals(FiltreTypeVinID));
                    }

                    // A blank or whitespace-only search text adds no condition.
                    if(!string.IsNullOrWhiteSpace(FiltreRecherche))
                    {
                        // A wine matches when the search text is found in Nom or in Appellation.
                        // For Nom, both sides are lowercased and passed through RemoveDiacritics;
                        // for Appellation, the search text is only lowercased.
                        lRequete = lRequete.Where(v => v.Nom.ToLower().RemoveDiacritics().Contains(FiltreRecherche.ToLower().RemoveDiacritics())
                                                    || v.Appellation.ToLower().RemoveDiacritics().Contains(FiltreRecherche.ToLower()));
                    }

                    // A null or empty exclusion list excludes nothing; otherwise wines whose IdVin
                    // is in the list are removed.
                    if (FiltreListeExclusion != null && FiltreListeExclusion.Count > 0)
                    {
                        lRequete = lRequete.Where(v => !FiltreListeExclusion.Contains(v.IdVin));
                    }

                    lRequete = lRequete.OrderBy(v => v.Millesime).OrderBy(v => v.Nom).OrderBy(v => v.Origine.Intitule);

                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new FluentModel.Vin { IdVin = ElementVideID, Nom = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Lists wines relevant to an inventory. First it collects candidate IDs, then applies the
        /// same ID filters as Vins, and finally filters the search text in memory after the query
        /// has run. Unlike the Vins overloads, it does not check VinValidite.
        /// </summary>
        public static BindingSource VinsInventaire(bool ElementVide, string FiltreRecherche, int FiltrePaysID, int FiltreRegionID, int FiltreTypeVinID, List<int> FiltreListeExclusion)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {
                    // Gathers wine IDs from several sources. The HashSet keeps a wine found in
                    // more than one source only once.
                    HashSet<int> lListeVinID = new HashSet<int>(); 
                    // Takes the inventory with the highest Exercice among those that have at least
                    // one line, so inventories with no lines are skipped.
                    var lRequeteInventaireBase = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Inventaire>(lContext).Where(x => x.LigneInventaires.Count > 0).OrderByDescending(x => x.Exercice);
                    var lInventaireBase = OutilDB<CaldaRixEntitiesModel>.ExecQueryFirstOrDefault(lRequeteInventaireBase);
                    DateTime lDateDebut;

                    if (lInventaireBase != null)
                    {
                        var lRequeteProduit = OutilDB<CaldaRixEntitiesModel>.GetAll<LigneInventaire>(lContext).Where(x => x.IdInventaire == lInventaireBase.IdInventaire);
                        foreach (var l in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequeteProduit))
                        {
                            lListeVinID.Add(l.IdProduit);
                        }
                        // Exercice is used as a year. An inventory with Exercice N makes movements
                        // from January 1 of year N onward count.
                        lDateDebut = new DateTime(lInventaireBase.Exercice, 1, 1);
                    }
                    else
                    {
                        // With no inventory that has lines, the start is January 1 of the previous
                        // year; in year N this is January 1 of N-1.
                        lDateDebut = new DateTime(DateTime.Now.Year - 1, 1, 1);
                    }

                    //Ajoute à la liste les éléments des tables de mvt après la date de l'inventaire
                    var lListeAchat = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.VinAchat>(lContext).Where(x => x.Date.Date >= lDateDebut.Date);
                    foreach (var l in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lListeAchat))
                    {
                        lListeVinID.Add(l.IdVin);
                    }

                    // Sale lines carry no date of their own, so the date of the parent Vente is
                    // used, and the wine ID is read from ProduitID.
                    var lListeVente = OutilDB<CaldaRixEntitiesModel>.GetAll<LigneVente>(lContext).Where(x => x.Vente.Date.Date >= lDateDebut.Date);
                    foreach (var l in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lListeVente))
                    {
                        lListeVinID.Add(l.ProduitID);
                    }

                    var lListePerte = OutilDB<CaldaRixEntitiesModel>.GetAll<LignePerte>(lContext).Where(x => x.Date.Date >= lDateDebut.Date);
                    foreach (var l in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lListePerte))
                    {
                        lListeVinID.Add(l.IdProduit);
                    }

                    var lListeVin = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(lContext).Where(x => x.LastUpdate.Date >= lDateDebut.Date);
                    foreach (var l in OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lListeVin))
                    {
                        lListeVinID.Add(l.IdVin);
                    }
                    
                    // The final query loads only wines whose IdVin is in the collected set. An
                    // empty set gives an empty list, apart from the placeholder.
                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vin>(lContext).Where(x => lListeVinID.Contains(x.IdVin));

                    if (FiltrePaysID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdOrigine.Equals(FiltrePaysID));
                    }

                    if (FiltreRegionID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdRegion.Equals(FiltreRegionID));
                    }

                    if (FiltreTypeVinID > 0)
                    {
                        lRequete = lRequete.Where(v => v.IdCouleur.Equals(FiltreTypeVinID));
                    }

                    if (FiltreListeExclusion != null && FiltreListeExclusion.Count > 0)
                    {
                        lRequete = lRequete.Where(v => !FiltreListeExclusion.Contains(v.IdVin));
                    }

                    lRequete = lRequete.OrderBy(v => v.Millesime).OrderBy(v => v.Nom).OrderBy(v => v.Origine.Intitule);

                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    // The search text is applied here to the materialized list rather than in the
                    // query. Rows that match on neither Nom nor Appellation are collected first
                    // and then removed, so lListe is never changed while it is being indexed.
                    if (!string.IsNullOrWhiteSpace(FiltreRecherche))
                    {
                        List<FluentModel.Vin> lListeFiltree = new List<FluentModel.Vin>();
                        for (int i = 0; i < lListe.Count; i++)
                        {
                            var l = lListe[i];
                            // The match rule is the same as in the filtered Vins overload.
                            // Appellation is compared against the search text lowercased only,
                            // without diacritics removed.
                            if(   !l.Nom.ToLower().RemoveDiacritics().Contains(FiltreRecherche.ToLower().RemoveDiacritics())
                               && !l.Appellation.ToLower().RemoveDiacritics().Contains(FiltreRecherche.ToLower()))
                            {
                                lListeFiltree.Add(lListe[i]);
                            }
                        }
                        // Each pass removes the first entry of lListe that equals the collected
                        // wine, then drops it from the pending list, until none remain.
                        while (lListeFiltree.Count > 0)
                        {
                            lListe.Remove(lListeFiltree[0]);
                            lListeFiltree.RemoveAt(0);
                        }
                    }

                    // The placeholder is added after the text filter; its empty Nom would not
                    // match a non-blank search and would otherwise be removed.
                    if (ElementVide)
                    {
                        var lDefault = new FluentModel.Vin { IdVin = ElementVideID, Nom = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }

        /// <summary>
        /// Returns Produit rows sorted by IntituleProduit, with an optional search text and
        /// exclusion list. Both have defaults, so a call with only ElementVide returns every
        /// product.
        /// </summary>
        public static BindingSource AutresProduits(bool ElementVide, string FiltreRecherche = "", List<int> FiltreListeExclusion = null)
        {
            var lSource = new BindingSource();

            try
            {
                using (var lContext = ModelTools.GetEntitiesModel())
                {

                    var lRequete = OutilDB<CaldaRixEntitiesModel>.GetAll<Produit>(lContext).Select(p => p);

                    if (!string.IsNullOrWhiteSpace(FiltreRecherche))
                    {
                        // Case-insensitive substring match on IntituleProduit: the product name is
                        // lowercased, and the search text is both lowercased and passed through
                        // RemoveDiacritics.
                        lRequete = lRequete.Where(p => p.IntituleProduit.ToLower().Contains(FiltreRecherche.ToLower().RemoveDiacritics()));
                    }


                    // Products whose IdProduit is in a non-empty exclusion list are left out; null
                    // or empty excludes nothing.
                    if (FiltreListeExclusion != null && FiltreListeExclusion.Count > 0)
                    {
                        lRequete = lRequete.Where(p => !FiltreListeExclusion.Contains(p.IdProduit));
                    }

                    // Sorting happens after all filters, just before the query runs, so the
                    // placeholder inserted below still stays first.
                    lRequete = lRequete.OrderBy(p => p.IntituleProduit);

                    var lListe = OutilDB<CaldaRixEntitiesModel>.ExecQueryList(lRequete);

                    if (ElementVide)
                    {
                        var lDefault = new Produit { IdProduit = ElementVideID, IntituleProduit = ElementVideLibelle };
                        lListe.Insert(0, lDefault);
                    }

                    lSource.DataSource = lListe;
                }
            }
            catch (OpenAccessException omex)
            {
                GestionErreur.Erreur(omex);
            }

            return lSource;
        }
    }

}
