/*
 * Supplies the Telerik OpenAccess fluent mapping for the CaldaRix entity model by overriding two
 * FluentMetadataSource hooks. PrepareMapping asks one helper per entity type for its
 * MappingConfiguration and collects the results into a single list. SetContainerSettings names the
 * metadata container, sets its default namespace and tells its name generator how to derive names.
 * The two overrides share no fields and do not call each other.
 */
namespace CaldaRix.FluentModel
{
    using System.Collections;
    using System.Collections.Generic;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Builds a new list on each call and returns it with 32 entries, one per entity type, in
        /// the order the helpers are called. Each helper is called once and its result is added
        /// straight away, so adding an entity means both calling its helper and adding the result
        /// here. A configuration that is never added is simply absent from the returned list.
        /// </summary>
        protected override IList<MappingConfiguration> PrepareMapping()
        {
            // The list is created empty and filled in full before it is returned, so the caller
            // never sees a partly built list unless a helper throws first.
            List<MappingConfiguration> configurations = new List<MappingConfiguration>();
            // ClientValtaRex is the customer entity. Its helper is named
            // ClientGetMappingConfiguration, not after the type, so a search for the type name
            // will not find this call.
            MappingConfiguration<ClientValtaRex> mcClientValtaRex = this.ClientGetMappingConfiguration();
            configurations.Add(mcClientValtaRex);
            // Payment-related types (CompoPaiement, Facture, ModePaiement, NoteCredit and
            // NoteCreditLigne) follow the same get-then-add pattern as the client entry; only the
            // client helper's name differs from its type name.
            MappingConfiguration<CompoPaiement> mcCompoPaiement = this.CompoPaiementGetMappingConfiguration();
            configurations.Add(mcCompoPaiement);
            MappingConfiguration<Facture> mcFacture = this.FactureGetMappingConfiguration();
            configurations.Add(mcFacture);
            MappingConfiguration<Inventaire> mcInventaire = this.InventaireGetMappingConfiguration();
            configurations.Add(mcInventaire);
            MappingConfiguration<InventaireEncodage> mcInventaireEncodage = this.InventaireEncodageGetMappingConfiguration();
            configurations.Add(mcInventaireEncodage);
            MappingConfiguration<InventaireEncodageType> mcInventaireEncodageType = this.InventaireEncodageTypeGetMappingConfiguration();
            configurations.Add(mcInventaireEncodageType);
            MappingConfiguration<LigneInventaire> mcLigneInventaire = this.LigneInventaireGetMappingConfiguration();
            configurations.Add(mcLigneInventaire);
            MappingConfiguration<LignePerte> mcLignePerte = this.LignePerteGetMappingConfiguration();
            configurations.Add(mcLignePerte);
            MappingConfiguration<LigneVente> mcLigneVente = this.LigneVenteGetMappingConfiguration();
            configurations.Add(mcLigneVente);
            MappingConfiguration<Localite> mcLocalite = this.LocaliteGetMappingConfiguration();
            configurations.Add(mcLocalite);
            MappingConfiguration<ModePaiement> mcModePaiement = this.ModePaiementGetMappingConfiguration();
            configurations.Add(mcModePaiement);
            MappingConfiguration<NoteCredit> mcNoteCredit = this.NoteCreditGetMappingConfiguration();
            configurations.Add(mcNoteCredit);
            MappingConfiguration<NoteCreditLigne> mcNoteCreditLigne = this.NoteCreditLigneGetMappingConfiguration();
            configurations.Add(mcNoteCreditLigne);
            // Product entities and their purchase, sale-price and VAT-rate companions come next,
            // followed by the shared TauxTva type that both products and wines refer to by name.
            MappingConfiguration<Produit> mcProduit = this.ProduitGetMappingConfiguration();
            configurations.Add(mcProduit);
            MappingConfiguration<ProduitAchat> mcProduitAchat = this.ProduitAchatGetMappingConfiguration();
            configurations.Add(mcProduitAchat);
            MappingConfiguration<ProduitPrixVente> mcProduitPrixVente = this.ProduitPrixVenteGetMappingConfiguration();
            configurations.Add(mcProduitPrixVente);
            MappingConfiguration<ProduitTauxTva> mcProduitTauxTva = this.ProduitTauxTvaGetMappingConfiguration();
            configurations.Add(mcProduitTauxTva);
            MappingConfiguration<TauxTva> mcTauxTva = this.TauxTvaGetMappingConfiguration();
            configurations.Add(mcTauxTva);
            MappingConfiguration<TitreClient> mcTitreClient = this.TitreClientGetMappingConfiguration();
            configurations.Add(mcTitreClient);
            MappingConfiguration<TypeClient> mcTypeClient = this.TypeClientGetMappingConfiguration();
            configurations.Add(mcTypeClient);
            MappingConfiguration<TypeProduit> mcTypeProduit = this.TypeProduitGetMappingConfiguration();
            configurations.Add(mcTypeProduit);
            MappingConfiguration<Vente> mcVente = this.VenteGetMappingConfiguration();
            configurations.Add(mcVente);
            // The Vin entries mirror the Produit ones (purchase, sale price, VAT rate) and add
            // wine-specific reference types such as grape variety, volume, colour, origin, region
            // and validity.
            MappingConfiguration<Vin> mcVin = this.VinGetMappingConfiguration();
            configurations.Add(mcVin);
            MappingConfiguration<VinAchat> mcVinAchat = this.VinAchatGetMappingConfiguration();
            configurations.Add(mcVinAchat);
            MappingConfiguration<VinCepage> mcVinCepage = this.VinCepageGetMappingConfiguration();
            configurations.Add(mcVinCepage);
            MappingConfiguration<VinContenance> mcVinContenance = this.VinContenanceGetMappingConfiguration();
            configurations.Add(mcVinContenance);
            MappingConfiguration<VinCouleur> mcVinCouleur = this.VinCouleurGetMappingConfiguration();
            configurations.Add(mcVinCouleur);
            MappingConfiguration<VinOrigine> mcVinOrigine = this.VinOrigineGetMappingConfiguration();
            configurations.Add(mcVinOrigine);
            MappingConfiguration<VinPrixVente> mcVinPrixVente = this.VinPrixVenteGetMappingConfiguration();
            configurations.Add(mcVinPrixVente);
            MappingConfiguration<VinRegion> mcVinRegion = this.VinRegionGetMappingConfiguration();
            configurations.Add(mcVinRegion);
            MappingConfiguration<VinTauxTva> mcVinTauxTva = this.VinTauxTvaGetMappingConfiguration();
            configurations.Add(mcVinTauxTva);
            MappingConfiguration<VinValidite> mcVinValidite = this.VinValiditeGetMappingConfiguration();
            configurations.Add(mcVinValidite);
            // Every variable above is used once, only to be added, so the returned list is the
            // sole holder of the configurations.
            return configurations;
        }
        
        /// <summary>
        /// Runs on the container the framework passes in and only overwrites its settings; it adds
        /// no types.
        /// </summary>
        protected override void SetContainerSettings(MetadataContainer container)
        {
            // Name given to the metadata container for this model.
            container.Name = "CaldaRixEntitiesModel";
            // Namespace assigned to the container as its default.
            container.DefaultNamespace = "CaldaRix";
            // With this off, leading underscores in source member names are kept in generated
            // names.
            container.NameGenerator.RemoveLeadingUnderscores = false;
            // Generated names are taken from property members rather than from fields.
            container.NameGenerator.SourceStrategy = NamingSourceStrategy.Property;
            // With this off, camel-cased names are left as they are when names are generated.
            container.NameGenerator.RemoveCamelCase = false;
        }
    }
}
