using System.Linq.Expressions;
using System.Xml.Serialization;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;
namespace CaldaRix.FluentModel
{
    #region FluentMetadataSource

    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {

        public MappingConfiguration<Inventaire> InventaireGetMappingConfiguration()
        {
            MappingConfiguration<Inventaire> mappingConfiguration = new MappingConfiguration<Inventaire>();
            mappingConfiguration.MapType(x => new { }).ToTable("inventaire");
            mappingConfiguration.HasProperty(x => x.IdInventaire)
                .IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idInventaire").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdInventaire").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.Exercice)
                .HasFieldName("_exercice").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Exercice").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.DateCreation)
                .HasFieldName("_dateCreation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateCreation").IsNotNullable()
                .HasColumnType("datetime");
            mappingConfiguration.HasProperty(x => x.LastUpdate)
                .HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").IsNotNullable()
                .HasColumnType("datetime");
            mappingConfiguration.HasProperty(x => x.Fichier)
                .HasFieldName("_fichier").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Fichier").IsNullable()
                .HasColumnType("nvarchar").HasLength(100);
            mappingConfiguration.HasProperty(x => x.DateGeneration)
                .HasFieldName("_dateGeneration").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateGeneration").IsNullable()
                .HasColumnType("datetime");
            mappingConfiguration
                .HasAssociation(x => x.InventaireEncodages)
                .HasFieldName("_inventaireEncodages").WithDataAccessKind(DataAccessKind.ReadWrite)
                .WithOpposite(x => x.Inventaire)
                .HasConstraint((y, x) => x.InventaireID == y.IdInventaire);
            mappingConfiguration
                .HasAssociation(x => x.LigneInventaires)
                .HasFieldName("_ligneInventaires").WithDataAccessKind(DataAccessKind.ReadWrite)
                .WithOpposite(x => x.Inventaire)
                .HasConstraint((y, x) => x.IdInventaire == y.IdInventaire);
            return mappingConfiguration;
        }
        
        public MappingConfiguration<InventaireEncodage> InventaireEncodageGetMappingConfiguration()
        {
            MappingConfiguration<InventaireEncodage> mappingConfiguration = new MappingConfiguration<InventaireEncodage>();
            mappingConfiguration.MapType(x => new { }).ToTable("inventaire_encodage");
            mappingConfiguration.HasProperty(x => x.ID)
                .IsIdentity(KeyGenerator.Autoinc).HasFieldName("_iD").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("ID").IsNotNullable()
                .HasColumnType("integer").HasPrecision(0).HasScale(0);
            mappingConfiguration.HasProperty(x => x.InventaireID)
                .HasFieldName("_inventaireID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("InventaireID").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.EncodageTypeID)
                .HasFieldName("_encodageTypeID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("EncodageTypeID").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.VinID)
                .HasFieldName("_vinID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("VinID").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.Comptage)
                .HasFieldName("_comptage").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Comptage").IsNotNullable()
                .HasColumnType("integer").HasPrecision(10).HasScale(0);
            mappingConfiguration.HasProperty(x => x.Creation)
                .HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").IsNotNullable()
                .HasColumnType("datetime");
            mappingConfiguration.HasProperty(x => x.Modification)
                .HasFieldName("_modification").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Modification").IsNotNullable()
                .HasColumnType("datetime");
            mappingConfiguration
                .HasAssociation(x => x.Inventaire)
                .HasFieldName("_inventaire").WithDataAccessKind(DataAccessKind.ReadWrite)
                .WithOpposite(x => x.InventaireEncodages)
                .ToColumn("InventaireID")
                .HasConstraint((x, y) => x.InventaireID == y.IdInventaire);
            mappingConfiguration
                .HasAssociation(x => x.EncodageType)
                .HasFieldName("_encodageType").WithDataAccessKind(DataAccessKind.ReadWrite)
                .WithOpposite(x => x.InventaireEncodages)
                .ToColumn("EncodageTypeID")
                .HasConstraint((x, y) => x.EncodageTypeID == y.ID);
            mappingConfiguration
                .HasAssociation(x => x.Vin)
                .HasFieldName("_vin").WithDataAccessKind(DataAccessKind.ReadWrite)
                .WithOpposite(x => x.InventaireEncodages)
                .ToColumn("VinID")
                .HasConstraint((x, y) => x.VinID == y.IdVin);
            return mappingConfiguration;
        }
    }

    #endregion FluentMetadataSource
}
