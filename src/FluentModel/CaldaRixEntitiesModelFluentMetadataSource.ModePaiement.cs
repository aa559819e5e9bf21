/*
 * Builds the Telerik OpenAccess fluent mapping for the ModePaiement entity and binds it to the
 * mode_paiement table. Each scalar property maps to a private backing field and a non-nullable
 * column, and IdModePaiement is an auto-incremented integer key. Two one-to-many associations,
 * CompoPaiements and Ventes, point to child entities whose ModePaiement reference is the opposite
 * side, joined where their IdModePaiement values are equal. The method only builds and returns the
 * configuration, and leaves registering it to its caller.
 */
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        /// <summary>
        /// Each call creates a new configuration object, so repeated calls give separate objects
        /// that describe the same mapping.
        /// </summary>
        public MappingConfiguration<ModePaiement> ModePaiementGetMappingConfiguration()
        {
            var config = new MappingConfiguration<ModePaiement>();

            // The empty anonymous projection adds no properties at this step, so the columns come
            // from the explicit HasProperty calls below.
            config.MapType(x => new { })
                .ToTable("mode_paiement");

            // Mapping ModePaiement.IdModePaiement
            config.HasProperty(x => x.IdModePaiement)
                .IsIdentity(KeyGenerator.Autoinc)
                .HasFieldName("_idModePaiement")
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("IdModePaiement")
                .IsNotNullable()
                .HasColumnType("integer")
                .HasPrecision(10)
                .HasScale(0);

            // Mapping ModePaiement.Intitule
            config.HasProperty(x => x.Intitule)
                .HasFieldName("_intitule")
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("Intitule")
                .IsNotNullable()
                .HasColumnType("nvarchar")
                .HasLength(50);

            // Mapping ModePaiement.Creation
            config.HasProperty(x => x.Creation)
                .HasFieldName("_creation")
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("Creation")
                .IsNotNullable()
                .HasColumnType("datetime");

            // Mapping ModePaiement.LastUpdate
            config.HasProperty(x => x.LastUpdate)
                .HasFieldName("_lastUpdate")
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite)
                .ToColumn("LastUpdate")
                .IsNotNullable()
                .HasColumnType("datetime");

            // Mapping ModePaiement.CompoPaiements
            config.HasAssociation(x => x.CompoPaiements)
                .HasFieldName("_compoPaiements")
                .WithOpposite(x => x.ModePaiement)
                .HasConstraint((y, x) => x.IdModePaiement == y.IdModePaiement)
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            // Mapping ModePaiement.Ventes
            config.HasAssociation(x => x.Ventes)
                .HasFieldName("_ventes")
                .WithOpposite(x => x.ModePaiement)
                .HasConstraint((y, x) => x.IdModePaiement == y.IdModePaiement)
                .WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite);

            // The configuration is returned as built, with no validation or registration done
            // here.
            return config;
        }
    }
}
