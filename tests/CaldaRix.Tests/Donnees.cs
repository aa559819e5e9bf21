using System;
using System.Collections.Generic;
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
        /// 100000 are products), made once, with the origin 1 and size 1 of their wines.
        /// </summary>
        public static void StandsPO2024()
        {
            Sql("INSERT IGNORE INTO vin_origine (IdOrigine, Intitule, Creation, LastUpdate) VALUES (1, 'PO', NOW(), NOW())");
            Sql("INSERT IGNORE INTO vin_contenance (IdContenance, ValeurContenance, UniteContenance, Creation, LastUpdate) VALUES (1, 75, 'cl', NOW(), NOW())");
            foreach (int id in IdsPO2024)
                Sql(id < 100000
                    ? "INSERT IGNORE INTO vin (IdVin, Nom, IdOrigine, Appellation, IdContenance, Creation, LastUpdate) VALUES (@p0, @p1, 1, '', 1, NOW(), NOW())"
                    : "INSERT IGNORE INTO produit (IdProduit, IntituleProduit, Creation, LastUpdate) VALUES (@p0, @p1, NOW(), NOW())",
                    id < 100000 ? id : id - 100000, "PO " + id);
        }

        /// <summary>The ids of the PO2024 stand items, every stand in turn.</summary>
        private static IEnumerable<int> IdsPO2024 => new[] { PO2024.Stand1, PO2024.Stand2, PO2024.Stand3, PO2024.Stand4, PO2024.Stand5, PO2024.Stand6, PO2024.Stand7,
            PO2024.Stand8, PO2024.Stand9, PO2024.Stand10, PO2024.Stand11, PO2024.Stand12 }.SelectMany(l => l);

        /// <summary>A sale of that day with its lines (type 1 wine, 2 product): quantity billed and still to deliver.</summary>
        public static FluentModel.Vente VenteDuJour(DateTime jour, params (int type, int id, int quantite, int aLivrer)[] lignes)
        {
            return AvecLignes(new FluentModel.Vente { Date = jour, TypeClient = (int)ValtaRexTypeClient.Particulier, Creation = DateTime.Now, LastUpdate = DateTime.Now }, lignes);
        }

        private static FluentModel.Vente AvecLignes(FluentModel.Vente vente, IEnumerable<(int type, int id, int quantite, int aLivrer)> lignes)
        {
            foreach (var (type, id, quantite, aLivrer) in lignes)
                vente.LigneVentes.Add(new LigneVente { Vente = vente, IdTypeProduit = type, ProduitID = id, QuantiteFacturee = quantite, QteALivrer = aLivrer, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            return Save(vente);
        }

        /// <summary>Runs one SQL statement whose values are @p0, @p1...</summary>
        public static void Sql(string sql, params object[] valeurs)
        {
            using (var cnx = new MySqlConnection("server=127.0.0.1;uid=app;pwd=CHANGE_ME_PASSWORD;database=store-db"))
            {
                cnx.Open();
                var cmd = cnx.CreateCommand();
                cmd.CommandText = sql;
                for (int i = 0; i < valeurs.Length; i++) cmd.Parameters.AddWithValue("@p" + i, valeurs[i]);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The wine is on sale today (a VinValidite around today), so the wine lists show it.</summary>
        public static VinValidite EnVente(int idVin) =>
            Save(new VinValidite { IdVin = idVin, DateDebut = DateTime.Today.AddDays(-10), DateFin = DateTime.Today.AddDays(10), Creation = DateTime.Now, LastUpdate = DateTime.Now });

        /// <summary>
        /// The only price valid today of a PO2024 item (ids from 100000 are products): per bottle
        /// (or excl. VAT for a product), per bottle in a box, horeca excl. VAT, with its VAT rate.
        /// </summary>
        public static void PrixPO(int idPO, double prix, double prixCaisse, decimal horeca, double tva)
        {
            int id = idPO % 100000;
            string[] tables = idPO < 100000 ? new[] { "vin_prix_vente", "vin_taux_tva", "IdVin" } : new[] { "produit_prix_vente", "produit_taux_tva", "IdProduit" };
            Sql("DELETE FROM " + tables[0] + " WHERE " + tables[2] + " = @p0", id);
            Sql("DELETE FROM " + tables[1] + " WHERE " + tables[2] + " = @p0", id);
            DateTime debut = DateTime.Today.AddDays(-10), fin = DateTime.Today.AddDays(10);
            int taux = Taux(tva).IdTauxTVA;
            if (idPO < 100000)
            {
                Save(new VinPrixVente { IdVin = id, PrixVenteParticulierTVAC = prix, PrixVenteParticulierTVACCaisse = prixCaisse, PrixVenteHorecaHTVA = horeca, PeriodeDebut = debut, PeriodeFin = fin, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
                Save(new VinTauxTva { IdVin = id, IdTauxTVA = taux, DebutPeriode = debut, FinPeriode = fin, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            }
            else
            {
                Save(new ProduitPrixVente { IdProduit = id, PrixVenteHTVA = prix, PeriodeDebut = debut, PeriodeFin = fin, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
                Save(new ProduitTauxTva { IdProduit = id, IdTauxTVA = taux, DebutPeriode = debut, FinPeriode = fin, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            }
        }

        /// <summary>A wine on sale today (a VinValidite period around today), priced as Vin() does.</summary>
        public static FluentModel.Vin VinEnVente(double prixBouteille = 10, double prixCaisse = 9, double tva = 0.21)
        {
            var vin = Vin(prixBouteille, prixCaisse, tva);
            EnVente(vin.IdVin);
            return vin;
        }

        /// <summary>
        /// Prices and 21 % VAT valid today for the PO2024 stand items (StandsPO2024), given only to
        /// items that have none today: wines 12 a bottle and 10 in a box, products 5 excl. VAT.
        /// </summary>
        public static void PrixStandsPO2024()
        {
            StandsPO2024();
            int taux = Taux(0.21).IdTauxTVA;
            foreach (int id in IdsPO2024)
                Sql(id < 100000
                    ? "INSERT INTO vin_prix_vente (IdVin, PrixVenteParticulierTVAC, PrixVenteParticulierTVACCaisse, PrixVenteHorecaHTVA, PeriodeDebut, PeriodeFin, DateCreation, LastUpdate) "
                      + "SELECT @p0, 12, 10, 8, @p2, @p3, NOW(), NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM vin_prix_vente WHERE IdVin = @p0 AND PeriodeDebut <= CURDATE() AND PeriodeFin > CURDATE());"
                      + "INSERT INTO vin_taux_tva (IdVin, IdTauxTVA, DebutPeriode, FinPeriode, Creation, LastUpdate) "
                      + "SELECT @p0, @p1, @p2, @p3, NOW(), NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM vin_taux_tva WHERE IdVin = @p0 AND DebutPeriode <= CURDATE() AND FinPeriode > CURDATE())"
                    : "INSERT INTO produit_prix_vente (IdProduit, PrixVenteHTVA, PeriodeDebut, PeriodeFin, DateCreation, LastUpdate) "
                      + "SELECT @p0, 5, @p2, @p3, NOW(), NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM produit_prix_vente WHERE IdProduit = @p0 AND PeriodeDebut <= CURDATE() AND PeriodeFin > CURDATE());"
                      + "INSERT INTO produit_taux_tva (IdProduit, IdTauxTVA, DebutPeriode, FinPeriode, Creation, LastUpdate) "
                      + "SELECT @p0, @p1, @p2, @p3, NOW(), NOW() FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM produit_taux_tva WHERE IdProduit = @p0 AND DebutPeriode <= CURDATE() AND FinPeriode > CURDATE())",
                    id < 100000 ? id : id - 100000, taux, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(10));
        }

        /// <summary>A saved, paid sale of the client on that date: one line per (type, product id, quantity), all still to deliver.</summary>
        public static FluentModel.Vente Vente(ClientValtaRex client, DateTime date, params (int type, int id, int quantite)[] lignes)
        {
            var vente = new FluentModel.Vente
            {
                Date = date, StatutCommande = 30, StatutFinancier = 40, TypeClient = client.TypeClientID, TypeTarification = 1, ClientID = client.IdClient,
                MontantPaye = 50, Creation = DateTime.Now, LastUpdate = DateTime.Now
            };
            return AvecLignes(vente, lignes.Select(l => (l.type, l.id, l.quantite, l.quantite)));
        }
    }
}
