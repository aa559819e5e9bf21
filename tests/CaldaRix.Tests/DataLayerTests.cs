/*
 * Uses the data layer the way the forms do and checks each effect in a new context. The first test
 * saves a sale with two lines and a payment, then reloads it through OutilDB and follows its
 * navigation properties. Two tests run VenteLigne.CalculLigne, one on a priced wine and one on a
 * wine with no price. Another saves a client that was loaded and edited without calling Add. The
 * last expects an OpenAccessException when no database answers.
 */
using System;
using System.Linq;
using CaldaRix.FluentModel;
using LogidsTools.BaseDeDonnees;
using Telerik.OpenAccess;
using Xunit;

namespace CaldaRix.Tests
{
    /// <summary>The data layer as the forms use it: ModelTools, OutilDB, VenteLigne.</summary>
    public class DataLayerTests
    {
        [Fact]
        public void VenteAvecLignesEtPaiementRelueDansUnNouveauContexte()
        {
            Ui.Run(() =>
            {
                var client = Donnees.Client();
                var vin = Donnees.Vin();
                int idVente;
                using (var ctx = ModelTools.GetEntitiesModel())
                {
                    var vente = new FluentModel.Vente { Date = DateTime.Today, ClientID = client.IdClient, TypeClient = 1, TypeTarification = 1, Creation = DateTime.Now, LastUpdate = DateTime.Now };
                    ctx.Add(vente);
                    foreach (int quantite in new[] { 7, 2 })
                    {
                        // Children reached only through the sale's collection, as FenVente adds them.
                        var ligne = new LigneVente { Vente = vente, IdTypeProduit = 1, ProduitID = vin.IdVin, QuantiteFacturee = quantite, Creation = DateTime.Now, LastUpdate = DateTime.Now };
                        vente.LigneVentes.Add(ligne);
                    }
                    vente.CompoPaiements.Add(new CompoPaiement { Vente = vente, IdModePaiement = (int)ValtaRexModePaiement.Cash, Montant = 82, DateCreation = DateTime.Now, LastUpdate = DateTime.Now });
                    // One save covers the sale and its children; it must return true and give the
                    // sale a positive generated id.
                    Assert.True(ctx.Sauvegarde());
                    idVente = vente.IdVente;
                    Assert.True(idVente > 0);
                }

                FluentModel.Vente relue;
                using (var ctx = ModelTools.GetEntitiesModel())
                    relue = OutilDB<CaldaRixEntitiesModel>.ExecQuerySingleOrDefault(OutilDB<CaldaRixEntitiesModel>.GetAll<FluentModel.Vente>(ctx).Where(v => v.IdVente == idVente));
                // Line order is not relied on, so the quantities are sorted before being compared
                // with 2 and 7.
                Assert.Equal(new[] { 2, 7 }, relue.LigneVentes.Select(l => l.QuantiteFacturee).OrderBy(q => q));
                // Each line's IdVente must equal the generated sale id, though only its Vente
                // reference was set.
                Assert.All(relue.LigneVentes, l => Assert.Equal(idVente, l.IdVente));
                Assert.Equal(82, relue.CompoPaiements.Single().Montant);
                // The payment mode's label is reached by navigation from the reloaded payment.
                Assert.Equal("Cash", relue.CompoPaiements.Single().ModePaiement.Intitule);
                Assert.Equal(client.Nom, relue.Client.Nom);
            });
        }

        [Fact]
        public void CalculLigneVinUneCaisseEtUneBouteille()
        {
            Ui.Run(() =>
            {
                var vin = Donnees.Vin(prixBouteille: 10, prixCaisse: 9, tva: 0.21);
                // Type 1 is a wine; it is priced at 10 a bottle and 9 a bottle in a box of 6.
                var ligne = new VenteLigne { TypeProduitID = 1, ID = vin.IdVin, Quantite = 7 };
                ligne.CalculLigne();
                // 7 bottles split into 1 box of 6 and 1 loose bottle.
                Assert.Equal(1, ligne.QuantiteBoite);
                Assert.Equal(1, ligne.QuantiteUnite);
                // 6 × 9 + 1 × 10 = 64 including VAT, compared to six decimals.
                Assert.Equal(10 + 6 * 9, ligne.TotalLigneTVAC, 6);
                Assert.Equal(0.21, ligne.TauxTVA, 6);
                Assert.Empty(Ui.Messages);
            });
        }

        [Fact]
        public void CalculLigneVinSansPrixDonneTarificationIncomplete()
        {
            Ui.Run(() =>
            {
                // The wine is saved with no VinPrixVente row, so the line has no price to use.
                var vin = Donnees.Save(new FluentModel.Vin { Nom = Donnees.Unique("Vin"), IdOrigine = 1, Appellation = "", IdContenance = 1, Creation = DateTime.Now, LastUpdate = DateTime.Now });
                new VenteLigne { TypeProduitID = 1, ID = vin.IdVin, Quantite = 1 }.CalculLigne();
                Assert.Contains("Tarification incomplète pour ce vin (aucun prix de vente)", Ui.Messages);
            });
        }

        [Fact]
        public void ObjetChargeModifieEstSauveSansAdd()
        {
            Ui.Run(() =>
            {
                var client = Donnees.Client();
                using (var ctx = ModelTools.GetEntitiesModel())
                {
                    // The client is loaded by this context, so changing it and saving is enough,
                    // with no call to Add.
                    var charge = ctx.GetAll<ClientValtaRex>().Single(c => c.IdClient == client.IdClient);
                    charge.Nom = client.Nom + "X";
                    Assert.True(ctx.Sauvegarde());
                }
                using (var ctx = ModelTools.GetEntitiesModel())
                    Assert.Equal(client.Nom + "X", ctx.GetAll<ClientValtaRex>().Single(c => c.IdClient == client.IdClient).Nom);
            });
        }

        /// <summary>
        /// GetEntitiesModel is given a server address where no database answers; ThrowsAny also
        /// accepts types derived from OpenAccessException.
        /// </summary>
        [Fact]
        public void AdresseSansBaseDonneOpenAccessException()
        {
            // The path of FenApplicationParametres' connection test.
            Assert.ThrowsAny<OpenAccessException>(() =>
                OutilDB<CaldaRixEntitiesModel>.ExecQueryList(OutilDB<CaldaRixEntitiesModel>.GetAll<ClientValtaRex>(ModelTools.GetEntitiesModel("127.0.0.2"))));
        }
    }
}
