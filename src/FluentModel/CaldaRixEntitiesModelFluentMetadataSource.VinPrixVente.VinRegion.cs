/*
 * Builds Telerik OpenAccess fluent mapping configurations for two entity types as part of a
 * partial FluentMetadataSource. Each method creates a fresh MappingConfiguration, binds the entity
 * to a table, then maps each property to a backing field and a column with its SQL type,
 * nullability and size. The two methods share no state and can be called in any order. Only the
 * VinPrixVente mapping declares a relationship, linking each price row to its Vin through the
 * IdVin column.
 */
using Telerik.OpenAccess.Metadata.Fluent;

namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : global::Telerik.OpenAccess.Metadata.Fluent.FluentMetadataSource
    {
        /// <summary>
        /// Maps VinPrixVente to table vin_prix_vente and returns the configuration; nothing is
        /// cached, so each call builds a new one.
        /// </summary>
        public global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<CaldaRix.FluentModel.VinPrixVente> VinPrixVenteGetMappingConfiguration()
        {
            var result = new global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<CaldaRix.FluentModel.VinPrixVente>();
            // The projection is empty, so the columns come only from the HasProperty calls that
            // follow.
            result.MapType(x => new {}).ToTable("vin_prix_vente");
            // Autoinc makes the database generate the key; integer with precision 10 and scale 0
            // holds whole numbers of up to ten digits.
            result.HasProperty(x => x.IdPrixVente)
                .IsIdentity(global::Telerik.OpenAccess.Metadata.KeyGenerator.Autoinc)
                .HasFieldName("_idPrixVente")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("IdPrixVente").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // IdVin is mapped as a plain column here and reused as the join column of the
            // association at the end of this method, so both mappings refer to the same column.
            result.HasProperty(x => x.IdVin)
                .HasFieldName("_idVin")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("IdVin").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // The three prices are stored as non-nullable doubles, so each row must carry a value
            // for every price.
            result.HasProperty(x => x.PrixVenteParticulierTVAC)
                .HasFieldName("_prixVenteParticulierTVAC")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("PrixVenteParticulierTVAC").IsNotNullable().HasColumnType("double");
            result.HasProperty(x => x.PrixVenteParticulierTVACCaisse)
                .HasFieldName("_prixVenteParticulierTVACCaisse")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("PrixVenteParticulierTVACCaisse").IsNotNullable().HasColumnType("double");
            result.HasProperty(x => x.PrixVenteHorecaHTVA)
                .HasFieldName("_prixVenteHorecaHTVA")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("PrixVenteHorecaHTVA").IsNotNullable().HasColumnType("double");
            // PeriodeDebut and PeriodeFin are stored as date columns; this mapping does not check
            // that the start comes before the end.
            result.HasProperty(x => x.PeriodeDebut)
                .HasFieldName("_periodeDebut")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("PeriodeDebut").IsNotNullable().HasColumnType("date");
            result.HasProperty(x => x.PeriodeFin)
                .HasFieldName("_periodeFin")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("PeriodeFin").IsNotNullable().HasColumnType("date");
            result.HasProperty(x => x.DateCreation)
                .HasFieldName("_dateCreation")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("DateCreation").IsNotNullable().HasColumnType("datetime");
            result.HasProperty(x => x.LastUpdate)
                .HasFieldName("_lastUpdate")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
            // Joins VinPrixVente to Vin where both IdVin values match; WithOpposite ties this
            // reference to the Vin.VinPrixVentes collection so both sides describe one
            // relationship.
            result.HasAssociation<CaldaRix.FluentModel.Vin>(x => x.Vin).HasFieldName("_vin").WithOpposite(x => x.VinPrixVentes).ToColumn("IdVin").HasConstraint((x, y) => x.IdVin == y.IdVin).WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite);
            return result;
        }
        
        /// <summary>
        /// Maps VinRegion to table vin_region and returns a new configuration on each call.
        /// </summary>
        public global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<CaldaRix.FluentModel.VinRegion> VinRegionGetMappingConfiguration()
        {
            var result = new global::Telerik.OpenAccess.Metadata.Fluent.MappingConfiguration<CaldaRix.FluentModel.VinRegion>();
            result.MapType(x => new {}).ToTable("vin_region");
            result.HasProperty(x => x.IdRegion)
                .IsIdentity(global::Telerik.OpenAccess.Metadata.KeyGenerator.Autoinc)
                .HasFieldName("_idRegion")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("IdRegion").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // NomRegion is a required nvarchar column limited to 250 characters.
            result.HasProperty(x => x.NomRegion)
                .HasFieldName("_nomRegion")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("NomRegion").IsNotNullable().HasColumnType("nvarchar").HasLength(250);
            // IdOrigine is the one nullable column in this file, so a region may have no value
            // here; no association is declared on it.
            result.HasProperty(x => x.IdOrigine)
                .HasFieldName("_idOrigine")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("IdOrigine").IsNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            result.HasProperty(x => x.Creation)
                .HasFieldName("_creation")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("Creation").IsNotNullable().HasColumnType("datetime");
            result.HasProperty(x => x.LastUpdate)
                .HasFieldName("_lastUpdate")
                .WithDataAccessKind(global::Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
            return result;
        }
    }
}
