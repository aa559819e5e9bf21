using System.Linq.Expressions;

using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;



namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        #region TypeClient

        public MappingConfiguration<TypeClient> TypeClientGetMappingConfiguration()
        {
            MappingConfiguration<TypeClient> classConfig = new MappingConfiguration<TypeClient>();
            classConfig.MapType(x => new { }).ToTable("type_client");
            //Properties
            classConfig.HasProperty(x => x.IdTypeClient).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idTypeClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTypeClient").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
            classConfig.HasProperty(x => x.Intitule).HasFieldName("_intitule").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Intitule").HasColumnType("nvarchar").HasLength(30).IsNotNullable();
            
            //Relations
            classConfig.HasAssociation(x => x.Clients).HasFieldName("_clients").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.TypeClient).HasConstraint((y, x) => x.TypeClientID == y.IdTypeClient);
            
            return classConfig;
        }
        #endregion
    
        #region TypeProduit

        public MappingConfiguration<TypeProduit> TypeProduitGetMappingConfiguration()
        {
            MappingConfiguration<TypeProduit> classConfig = new MappingConfiguration<TypeProduit>();
            classConfig.MapType(x => new { }).ToTable("type_produit");
            //Properties
            classConfig.HasProperty(x => x.IdTypeProduit).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idTypeProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTypeProduit").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
            classConfig.HasProperty(x => x.IntituleTypeProduit).HasFieldName("_intituleTypeProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IntituleTypeProduit").HasColumnType("nvarchar").HasLength(50).IsNotNullable();
            
            //Relations
            classConfig.HasAssociation(x => x.NoteCreditLignes).HasFieldName("_noteCreditLignes").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.TypeProduit).HasConstraint((y, x) => x.NCLIdTypeProduit == y.IdTypeProduit);
            
            return classConfig;
        }
        #endregion
    }
}
