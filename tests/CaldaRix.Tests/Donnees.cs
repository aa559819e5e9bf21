using System;
using System.Linq;
using MySqlConnector;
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
    
        /// <summary>
        /// The wines and products that the PO2024 stands name, under their fixed ids (ids from
        /// 100000 are products), made once.
        /// </summary>
        public static void StandsPO2024()
        {
            var ids = new[] { PO2024.Stand1, PO2024.Stand2, PO2024.Stand3, PO2024.Stand4, PO2024.Stand5, PO2024.Stand6, PO2024.Stand7,
                PO2024.Stand8, PO2024.Stand9, PO2024.Stand10, PO2024.Stand11, PO2024.Stand12 }.SelectMany(l => l);
            using (var cnx = new MySqlConnection("server=127.0.0.1;uid=app;pwd=CHANGE_ME_PASSWORD;database=store-db"))
            {
                cnx.Open();
                foreach (int id in ids)
                {
                    var cmd = cnx.CreateCommand();
                    cmd.CommandText = id < 100000
                        ? "INSERT IGNORE INTO vin (IdVin, Nom, IdOrigine, Appellation, IdContenance, Creation, LastUpdate) VALUES (@id, @nom, 1, '', 1, NOW(), NOW())"
                        : "INSERT IGNORE INTO produit (IdProduit, IntituleProduit, Creation, LastUpdate) VALUES (@id, @nom, NOW(), NOW())";
                    cmd.Parameters.AddWithValue("@id", id < 100000 ? id : id - 100000);
                    cmd.Parameters.AddWithValue("@nom", "PO " + id);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
