/*
 * Builds Telerik OpenAccess fluent mapping configurations for two entities, VinTauxTva and
 * VinValidite, binding each property to a column of the tables vin_taux_tva and vin_validite. Each
 * method starts a fresh MappingConfiguration, names the table, maps scalar columns through their
 * backing fields, then declares the many-to-one link to Vin (and, for VinTauxTva, to TauxTVA) and
 * returns the configuration for the caller to use.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource 
    {

        /// <summary>
        /// The association lines at the end reuse the IdVin and IdTauxTVA columns already mapped as
        /// integers, so each key is reachable both as a number and as an object.
        /// </summary>
        public MappingConfiguration<VinTauxTva> VinTauxTvaGetMappingConfiguration()
        {
            var mca = new MappingConfiguration<VinTauxTva>();
            // Only the table name is set here; every column is configured by its own HasProperty
            // call below.
            mca.MapType(x => new {  }).ToTable("vin_taux_tva");
            // Autoinc identity means the database assigns the key on insert, so new objects need
            // not set Id_vin_taux_tva.
            mca.HasProperty(x => x.Id_vin_taux_tva).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_id_vin_taux_tva").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Id_vin_taux_tva").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mca.HasProperty(x => x.IdVin).HasFieldName("_idVin").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVin").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mca.HasProperty(x => x.IdTauxTVA).HasFieldName("_idTauxTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTauxTVA").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // The mapping does not require DebutPeriode to come before FinPeriode; it only makes
            // both non-null dates.
            mca.HasProperty(x => x.DebutPeriode).HasFieldName("_debutPeriode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DebutPeriode").IsNotNullable().HasColumnType("date");
            mca.HasProperty(x => x.FinPeriode).HasFieldName("_finPeriode").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FinPeriode").IsNotNullable().HasColumnType("date");
            mca.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").IsNotNullable().HasColumnType("datetime");
            mca.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
            // WithOpposite ties this reference to the Vin.VinTauxTvas collection, so both ends
            // describe one relationship joined on equal IdVin values.
            mca.HasAssociation(x => x.Vin).HasFieldName("_vin").WithOpposite(x => x.VinTauxTvas).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVin").HasConstraint((x, y) => x.IdVin == y.IdVin);
            // Same pattern as the Vin link: TauxTVA.VinTauxTvas is the collection end, joined on
            // IdTauxTVA.
            mca.HasAssociation(x => x.TauxTVA).HasFieldName("_tauxTVA").WithOpposite(x => x.VinTauxTvas).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTauxTVA").HasConstraint((x, y) => x.IdTauxTVA == y.IdTauxTVA);
            return mca;
        }
        public MappingConfiguration<VinValidite> VinValiditeGetMappingConfiguration()
        {
            var mca = new MappingConfiguration<VinValidite>();
            mca.MapType(x => new {  }).ToTable("vin_validite");
            // The key is generated by the database on insert, as in vin_taux_tva.
            mca.HasProperty(x => x.ID).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_iD").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ID").IsNotNullable().HasColumnType("integer").HasPrecision(0).HasScale(0);
            mca.HasProperty(x => x.IdVin).HasFieldName("_idVin").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVin").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mca.HasProperty(x => x.DateDebut).HasFieldName("_dateDebut").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateDebut").IsNotNullable().HasColumnType("date");
            mca.HasProperty(x => x.DateFin).HasFieldName("_dateFin").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateFin").IsNotNullable().HasColumnType("date");
            mca.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").IsNotNullable().HasColumnType("datetime");
            mca.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
            // Note is the only nullable column in either table, stored as nvarchar with no length
            // limit.
            mca.HasProperty(x => x.Note).HasFieldName("_note").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Note").IsNullable().HasColumnType("nvarchar").WithInfiniteLength();
            // Shares the IdVin column with the scalar mapping above and pairs with
            // Vin.VinValidites as the collection end.
            mca.HasAssociation(x => x.Vin).HasFieldName("_vin").WithOpposite(x => x.VinValidites).WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVin").HasConstraint((x, y) => x.IdVin == y.IdVin);
            return mca;
        }
    }
}
