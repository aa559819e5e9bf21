/*
 * Builds the fluent mapping for three persistent classes, each method returning a
 * MappingConfiguration that ties one class to one table. Each property is mapped column by column,
 * with its column type, length or precision, nullability and the backing field used for reads and
 * writes. The association on ProduitTauxTva and the collection on TauxTva are declared as
 * opposites of each other and join on the same IdTauxTVA column. The methods share no state, and
 * each call builds a fresh configuration.
 */
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using CaldaRix;
namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Maps ProduitTauxTva to produit_taux_tva, which links an IdProduit to an IdTauxTVA for a
        /// DebutPeriode to FinPeriode date range.
        /// </summary>
        public MappingConfiguration<ProduitTauxTva> ProduitTauxTvaGetMappingConfiguration()
        {
            var mappingConfiguration = new MappingConfiguration<ProduitTauxTva>();
            // The empty anonymous projection maps no properties by itself, so every column comes
            // from the HasProperty calls that follow.
            mappingConfiguration.MapType(x => new { }).ToTable("produit_taux_tva");
            // Autoinc makes the database generate the key on insert. Precision 10 and scale 0
            // describe a whole number of up to ten digits.
            mappingConfiguration.HasProperty(x => x.IdProduitTauxTVA).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idProduitTauxTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdProduitTauxTVA").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.IdProduit).HasFieldName("_idProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdProduit").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.IdTauxTVA).HasFieldName("_idTauxTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTauxTVA").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // Stored as a date column with no time part. Neither end of the period may be null.
            mappingConfiguration.HasProperty(x => x.DebutPeriode).HasFieldName("_debutPeriode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DebutPeriode").HasColumnType("date").IsNotNullable();
            mappingConfiguration.HasProperty(x => x.FinPeriode).HasFieldName("_finPeriode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FinPeriode").HasColumnType("date").IsNotNullable();
            mappingConfiguration.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").HasColumnType("datetime").IsNotNullable();
            mappingConfiguration.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
            mappingConfiguration.HasAssociation(x => x.TauxTVA).HasFieldName("_tauxTVA").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.ProduitTauxTvas).ToColumn("IdTauxTVA").HasConstraint((x, y) => x.IdTauxTVA == y.IdTauxTVA);
            return mappingConfiguration;
        }
        
        /// <summary>
        /// Maps TauxTva to taux_tva and exposes its two child collections, each joined back on
        /// IdTauxTVA.
        /// </summary>
        public MappingConfiguration<TauxTva> TauxTvaGetMappingConfiguration()
        {
            var mappingConfiguration = new MappingConfiguration<TauxTva>();
            mappingConfiguration.MapType(x => new { }).ToTable("taux_tva");
            mappingConfiguration.HasProperty(x => x.IdTauxTVA).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idTauxTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTauxTVA").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // A label of at most 10 characters, for example "19,6 %", which is six.
            mappingConfiguration.HasProperty(x => x.Texte_taux_tva).HasFieldName("_texte_taux_tva").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Texte_taux_tva").HasColumnType("nvarchar").HasLength(10).IsNotNullable();
            // decimal(10,2) keeps two decimal places and at most eight digits before the point, so
            // values go up to 99999999.99.
            mappingConfiguration.HasProperty(x => x.Valeur_taux_tva).HasFieldName("_valeur_taux_tva").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Valeur_taux_tva").IsNotNullable().HasColumnType("decimal").HasPrecision(10).HasScale(2);
            mappingConfiguration.HasProperty(x => x.DateCreation).HasFieldName("_dateCreation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateCreation").HasColumnType("datetime").IsNotNullable();
            mappingConfiguration.HasAssociation(x => x.ProduitTauxTvas).HasFieldName("_produitTauxTvas").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.TauxTVA).HasConstraint((y, x) => x.IdTauxTVA == y.IdTauxTVA);
            // A second one-to-many side on the same key, whose inverse property is also named
            // TauxTVA.
            mappingConfiguration.HasAssociation(x => x.VinTauxTvas).HasFieldName("_vinTauxTvas").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.TauxTVA).HasConstraint((y, x) => x.IdTauxTVA == y.IdTauxTVA);
            return mappingConfiguration;
        }
        
        /// <summary>
        /// Maps TitreClient to titre_client, with a long and a short text form, audit timestamps
        /// and the clients that refer to it.
        /// </summary>
        public MappingConfiguration<TitreClient> TitreClientGetMappingConfiguration()
        {
            var mappingConfiguration = new MappingConfiguration<TitreClient>();
            mappingConfiguration.MapType(x => new { }).ToTable("titre_client");
            mappingConfiguration.HasProperty(x => x.IdTitreClient).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idTitreClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTitreClient").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // The long form allows up to 100 characters and the short form on the next line up to
            // 30. Both are required.
            mappingConfiguration.HasProperty(x => x.TitreClientLong).HasFieldName("_titreClientLong").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TitreClientLong").HasColumnType("nvarchar").HasLength(100).IsNotNullable();
            mappingConfiguration.HasProperty(x => x.TitreClientCourt).HasFieldName("_titreClientCourt").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TitreClientCourt").HasColumnType("nvarchar").HasLength(30).IsNotNullable();
            mappingConfiguration.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").HasColumnType("datetime").IsNotNullable();
            mappingConfiguration.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
            // The collection of clients is joined on IdTitreClient, and its inverse is the
            // TitreClient reference.
            mappingConfiguration.HasAssociation(x => x.Clients).HasFieldName("_clients").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.TitreClient).HasConstraint((y, x) => x.IdTitreClient == y.IdTitreClient);
            return mappingConfiguration;
        }
        
    }
}
