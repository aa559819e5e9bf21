/*
 * Builds Telerik OpenAccess fluent mappings for two entities, note credit lines and products,
 * inside a partial metadata source. Each method creates a MappingConfiguration and binds the
 * entity to its table. It then maps each property to a private backing field and a typed column,
 * and declares associations whose constraint lambdas pair a foreign-key value with the other
 * entity's key. The two methods share no state, and each returns a new configuration.
 */
namespace CaldaRix.FluentModel
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;

    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        public MappingConfiguration<NoteCreditLigne> NoteCreditLigneGetMappingConfiguration()
        {
            var mc = new MappingConfiguration<NoteCreditLigne>();
            // The empty projection maps no members by itself. Every column comes from the
            // HasProperty calls that follow, and ToTable names the table.
            mc.MapType(x => new
            {
            }).ToTable("note_credit_ligne");
            // Autoinc identity means the database assigns the key on insert. Precision 10 with
            // scale 0 matches a 32-bit integer key.
            mc.HasProperty(x => x.IdNoteCreditLigne).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idNoteCreditLigne").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdNoteCreditLigne").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mc.HasProperty(x => x.NCLIdNoteCredit).HasFieldName("_nCLIdNoteCredit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLIdNoteCredit").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mc.HasProperty(x => x.NCLIdTypeProduit).HasFieldName("_nCLIdTypeProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLIdTypeProduit").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mc.HasProperty(x => x.NCLIdProduit).HasFieldName("_nCLIdProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLIdProduit").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            mc.HasProperty(x => x.NCLQuantite).HasFieldName("_nCLQuantite").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLQuantite").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // The unit price is stored in a float column, so its values are binary floating point
            // rather than exact decimals.
            mc.HasProperty(x => x.NCLPUHTVA).HasFieldName("_nCLPUHTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLPUHTVA").IsNotNullable().HasColumnType("float");
            mc.HasProperty(x => x.NCLCreation).HasFieldName("_nCLCreation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLCreation").IsNotNullable().HasColumnType("datetime");
            mc.HasProperty(x => x.NCLLastUpdate).HasFieldName("_nCLLastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLLastUpdate").IsNotNullable().HasColumnType("datetime");
            // This association reuses the NCLIdNoteCredit column that is already mapped as a
            // scalar above, so the key value and the navigation property read and write the same
            // column. WithOpposite ties it to the note's NoteCreditLignes collection.
            mc.HasAssociation(x => x.NoteCredit).HasFieldName("_noteCredit").WithOpposite(x => x.NoteCreditLignes).ToColumn("NCLIdNoteCredit").HasConstraint((x, y) => x.NCLIdNoteCredit == y.IdNoteCredit).WithDataAccessKind(DataAccessKind.ReadWrite);
            // Same pattern for the product type: NCLIdTypeProduit is matched to IdTypeProduit, and
            // the type's NoteCreditLignes collection is the other end.
            mc.HasAssociation(x => x.TypeProduit).HasFieldName("_typeProduit").WithOpposite(x => x.NoteCreditLignes).ToColumn("NCLIdTypeProduit").HasConstraint((x, y) => x.NCLIdTypeProduit == y.IdTypeProduit).WithDataAccessKind(DataAccessKind.ReadWrite);
            return mc;
        }

        public MappingConfiguration<Produit> ProduitGetMappingConfiguration()
        {
            var mc = new MappingConfiguration<Produit>();
            mc.MapType(x => new
            {
            }).ToTable("produit");
            mc.HasProperty(x => x.IdProduit).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdProduit").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
            // The product label is a non-null nvarchar column limited to 150 characters.
            mc.HasProperty(x => x.IntituleProduit).HasFieldName("_intituleProduit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IntituleProduit").IsNotNullable().HasColumnType("nvarchar").HasLength(150);
            mc.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").HasColumnType("datetime").IsNotNullable();
            mc.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
            // This is the collection side of a one-to-many link. Here y is the purchase row and x
            // is the product, so the constraint matches each purchase's IdProduit to this
            // product's key. No ToColumn is given on this side.
            mc.HasAssociation(x => x.ProduitAchats).HasFieldName("_produitAchats").WithOpposite(x => x.Produit).HasConstraint((y, x) => x.IdProduit == y.IdProduit).WithDataAccessKind(DataAccessKind.ReadWrite);
            // Sale prices link to the product the same way, through their own IdProduit.
            mc.HasAssociation(x => x.ProduitPrixVentes).HasFieldName("_produitPrixVentes").WithOpposite(x => x.Produit).HasConstraint((y, x) => x.IdProduit == y.IdProduit).WithDataAccessKind(DataAccessKind.ReadWrite);
            return mc;
        }
    }
}
