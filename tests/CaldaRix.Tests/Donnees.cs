using System;
using CaldaRix.FluentModel;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>
    /// Rows that a test makes, saved through the program's own context. Names carry a unique
    /// suffix so that tests find their own rows among those of earlier runs.
    /// </summary>
    public static class Donnees
    {
        public static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);

        public static T Save<T>(T entity)
        {
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                ctx.Add(entity);
                Assert.True(ctx.Sauvegarde(), "Sauvegarde a échoué: " + string.Join(" | ", Ui.Messages));
            }
            return entity;
        }

        public static ClientValtaRex Client(string nom = null, int codePostal = 1000, string email = null)
        {
            var localite = Save(new Localite { Nom = Unique("Ville"), CodePostal = codePostal });
            return Save(new ClientValtaRex
            {
                TypeClientID = (int)ValtaRexTypeClient.Particulier, Nom = nom ?? Unique("Nom"), Prenom = "Jean", Rue = "Rue du Vin",
                Numero = "12", Boite = "", IdLocalite = localite.IdLocalite, Email = email, DateInscription = DateTime.Now, LastUpdate = DateTime.Now
            });
        }

        /// <summary>A wine priced per bottle and per bottle in a box of 6, with a VAT rate, valid today.</summary>
        public static FluentModel.Vin Vin(double prixBouteille = 10, double prixCaisse = 9, double tva = 0.21, string nom = null)
        {
            var origine = Save(new VinOrigine { Intitule = Unique("Pays"), Creation = DateTime.Now, LastUpdate = DateTime.Now });
            var contenance = Save(new VinContenance { ValeurContenance = 75, UniteContenance = "cl", Creation = DateTime.Now, LastUpdate = DateTime.Now });
            var vin = Save(new FluentModel.Vin
            {
                Nom = nom ?? Unique("Vin"), Millesime = 2020, IdOrigine = origine.IdOrigine, Appellation = "AOC", IdContenance = contenance.IdContenance,
                Creation = DateTime.Now, LastUpdate = DateTime.Now
            });
            Save(new VinPrixVente
            {
                IdVin = vin.IdVin, PrixVenteParticulierTVAC = prixBouteille, PrixVenteParticulierTVACCaisse = prixCaisse, PrixVenteHorecaHTVA = 7m,
                PeriodeDebut = DateTime.Today.AddDays(-10), PeriodeFin = DateTime.Today.AddDays(10), DateCreation = DateTime.Now, LastUpdate = DateTime.Now
            });
            Save(new VinTauxTva
            {
                IdVin = vin.IdVin, IdTauxTVA = Taux(tva).IdTauxTVA, DebutPeriode = DateTime.Today.AddDays(-10), FinPeriode = DateTime.Today.AddDays(10),
                Creation = DateTime.Now, LastUpdate = DateTime.Now
            });
            return vin;
        }

        /// <summary>Another product, priced excluding VAT, with a VAT rate, valid today.</summary>
        public static Produit Produit(double prixHTVA = 10, double tva = 0.21)
        {
            var produit = Save(new Produit { IntituleProduit = Unique("Produit"), Creation = DateTime.Now, LastUpdate = DateTime.Now });
            Save(new ProduitPrixVente
            {
                IdProduit = produit.IdProduit, PrixVenteHTVA = prixHTVA, PeriodeDebut = DateTime.Today.AddDays(-10), PeriodeFin = DateTime.Today.AddDays(10),
                DateCreation = DateTime.Now, LastUpdate = DateTime.Now
            });
            Save(new ProduitTauxTva
            {
                IdProduit = produit.IdProduit, IdTauxTVA = Taux(tva).IdTauxTVA, DebutPeriode = DateTime.Today.AddDays(-10), FinPeriode = DateTime.Today.AddDays(10),
                Creation = DateTime.Now, LastUpdate = DateTime.Now
            });
            return produit;
        }

        public static TauxTva Taux(double valeur) =>
            Save(new TauxTva { Texte_taux_tva = (valeur * 100) + "%", Valeur_taux_tva = valeur, DateCreation = DateTime.Now });
    }
}
