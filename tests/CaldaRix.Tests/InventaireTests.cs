/*
 * Tests stock counting and the hidden inventory buttons of the main window. Counts entered in the
 * counting window must come back from the database as InventaireEncodage rows, tied to the right
 * wine, type and inventory. The other tests reset inventories 27 to 29, fill them with purchases,
 * sales, losses and counts, click a button of FenPrincipale, and check the expected message and
 * the resulting inventory lines. Each test reads its results back through
 * ModelTools.GetEntitiesModel.
 */
using System;
using System.Linq;
using CaldaRix.FluentModel;
using CaldaRix.Inventaire;
using Telerik.WinControls.UI;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>Stock count entry, and the hidden inventory buttons of the main window.</summary>
    public class InventaireTests
    {
        [Fact]
        public void ComptagesParVinEnregistresDansLInventaire()
        {
            // A new inventory for the current year; the window's label is expected to name this
            // one, with its exercice and id.
            var inventaire = Donnees.Save(new FluentModel.Inventaire { Exercice = DateTime.Today.Year, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
            var type = Donnees.Save(new InventaireEncodageType { Nom = Donnees.Unique("Cave"), Actif = true });
            var vins = new[] { Donnees.Vin(), Donnees.Vin() };
            Ui.Run(() =>
            {
                var fen = new FenInventaireEncodage();
                fen.Show();
                Assert.Equal("Inventaire " + inventaire.Exercice + " (n° " + inventaire.IdInventaire + ")", Ui.Field<RadLabel>(fen, "lblInventaire").Text);
                Ui.Field<RadDropDownList>(fen, "cmbEncodageType").SelectedValue = type.ID;
                for (int i = 0; i < vins.Length; i++)
                {
                    AchatTests.ChoisirVin(fen, vins[i]);
                    // Counts 10 and 11 for the first and second wine, so sorting by Comptage below
                    // gives the wines back in order.
                    Ui.Field<RadMaskedEditBox>(fen, "txtComptage").Text = (10 + i).ToString();
                    Ui.Call(fen, "btnEnregistrer_Click");
                }
                Assert.Empty(Ui.Messages);
            });
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                var encodages = ctx.GetAll<InventaireEncodage>().Where(x => x.InventaireID == inventaire.IdInventaire).ToList();
                // Each row must tie the right wine to its count and to the type chosen in the
                // combo box.
                Assert.Equal(new[] { (vins[0].IdVin, 10, type.ID), (vins[1].IdVin, 11, type.ID) }, encodages.OrderBy(x => x.Comptage).Select(x => (x.VinID, x.Comptage, x.EncodageTypeID)));
            }
        }

        /// <summary>Inventories 27, 28 and 29 (exercices 2020 to 2022), which the hidden buttons name by id, without lines or counts.</summary>
        private static void Inventaires27a29()
        {
            for (int id = 27; id <= 29; id++)
            {
                // Exercice is id + 1993; ON DUPLICATE KEY UPDATE lets a rerun reuse existing rows,
                // and the two deletes empty them so each test starts with no lines or counts.
                Donnees.Sql("INSERT INTO inventaire (IdInventaire, Exercice, DateCreation, LastUpdate) VALUES (@p0, @p1, NOW(), NOW()) ON DUPLICATE KEY UPDATE Exercice = @p1", id, id + 1993);
                Donnees.Sql("DELETE FROM ligne_inventaire WHERE IdInventaire = @p0", id);
                Donnees.Sql("DELETE FROM inventaire_encodage WHERE InventaireID = @p0", id);
            }
        }

        private static void Achat(FluentModel.Vin vin, DateTime date, decimal prix, int quantite) =>
            Donnees.Save(new FluentModel.VinAchat { IdVin = vin.IdVin, Date = date, PrixAchat = prix, Quantite = quantite, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });

        /// <summary>
        /// Every count here uses encoding type 1.
        /// </summary>
        private static void Comptage(int inventaire, FluentModel.Vin vin, int comptage) =>
            Donnees.Save(new InventaireEncodage { InventaireID = inventaire, EncodageTypeID = 1, VinID = vin.IdVin, Comptage = comptage, Creation = DateTime.Now, Modification = DateTime.Now });

        /// <summary>Opens the main window and clicks one of its hidden buttons.</summary>
        private static void Bouton(string handler) => Ui.Run(() =>
        {
            var fen = new FenPrincipale();
            fen.Show();
            Ui.Call(fen, handler);
        });

        [Fact]
        public void ValorisationInventaire27AuDernierPrixDAchat()
        {
            Inventaires27a29();
            FluentModel.Vin a = Donnees.Vin(), b = Donnees.Vin();
            // Of a's two purchases only the later, at 8.5, is expected to count: 8.5 × 12 + 4 × 6
            // = 102 + 24 = 126 for 12 + 6 = 18 bottles.
            Achat(a, new DateTime(2019, 5, 1), 5m, 24);
            Achat(a, new DateTime(2020, 6, 1), 8.5m, 24);
            Achat(b, new DateTime(2020, 2, 1), 4m, 12);
            Comptage(27, a, 12);
            Comptage(27, b, 6);
            Bouton("btnValorisationInventaire2020_Click");
            Assert.Equal(new[] { $"Total: {8.5m * 12 + 4m * 6}, Nb bouteilles: 18" }, Ui.Messages);
        }

        [Fact]
        public void TraitementInventaires27Vers28Puis28Vers29()
        {
            Inventaires27a29();
            var vin = Donnees.Vin();
            // Only the carried-over balance of inventory 27 is set, 24 bottles.
            Donnees.Save(new LigneInventaire { IdInventaire = 27, IdTypeProduit = 1, IdProduit = vin.IdVin, SoldeReport = 24 });
            Achat(vin, new DateTime(2021, 3, 1), 6m, 12);
            Donnees.VenteDuJour(new DateTime(2021, 5, 1), (1, vin.IdVin, 5, 0));
            Donnees.Save(new LignePerte { IdTypeProduit = 1, IdProduit = vin.IdVin, Date = new DateTime(2021, 7, 1), Quantite = 1, IdRaison = 1, Creation = DateTime.Now, LastUpdate = DateTime.Now });
            // 24 + 12 bought − 5 sold − 1 lost = 30, equal to this count.
            Comptage(28, vin, 30);
            Achat(vin, new DateTime(2022, 2, 1), 6m, 6);
            Comptage(29, vin, 36);
            // Run in this order: the expected SoldePrec of inventory 29 is the SoldeReport written
            // into 28 by the first treatment.
            Bouton("btnTraitementInventaire2021_Click");
            Assert.Equal(new[] { "Traitement terminé avec succès." }, Ui.Messages);
            Bouton("btnTraitementInventaire2022_Click");
            Assert.Equal(new[] { "Traitement terminé avec succès." }, Ui.Messages);
            using (var ctx = ModelTools.GetEntitiesModel())
            {
                // ToList fetches the rows first; ordering and projecting into tuples then run in
                // memory.
                var lignes = ctx.GetAll<LigneInventaire>().Where(x => x.IdProduit == vin.IdVin && x.IdTypeProduit == 1).ToList().OrderBy(x => x.IdInventaire)
                    .Select(x => (x.IdInventaire, x.SoldePrec, x.Achete, x.Vendu, x.Perdu, x.SoldeReport));
                // Inventory 28 takes 24 from 27, gets 12 bought, 5 sold, 1 lost and carries the
                // count 30; inventory 29 takes those 30, gets 6 bought and carries the count 36.
                Assert.Equal(new[] { (27, 0, 0, 0, 0, 24), (28, 24, 12, 5, 1, 30), (29, 30, 6, 0, 0, 36) }, lignes);
            }
        }

        [Fact]
        public void CreationInventaire2023()
        {
            // Counts only inventories of that exercice with DateGeneration set, taken before and
            // after the click.
            Func<int> nombre = () => { using (var ctx = ModelTools.GetEntitiesModel()) return ctx.GetAll<FluentModel.Inventaire>().Count(x => x.Exercice == 2023 && x.DateGeneration != null); };
            int avant = nombre();
            Bouton("btnCreationInventaire2023_Click");
            Assert.Equal(new[] { "Inventaire créé avec succès." }, Ui.Messages);
            Assert.Equal(avant + 1, nombre());
        }
    }
}
