/*
 * Builds Telerik OpenAccess fluent mappings for two entities, CompoPaiement on table
 * compo_paiement and Facture on table facture. Each method makes a new MappingConfiguration, binds
 * the type to its table, maps each property to a backing field and a typed column, and then
 * declares associations that tie foreign-key columns to related entities and their inverse
 * collections. The two methods share no state and can be called in any order.
 */
namespace CaldaRix.FluentModel
{
   using Telerik.OpenAccess.Metadata.Fluent;
   using Telerik.OpenAccess;
   using Telerik.OpenAccess.Metadata;
   
   public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
   {   
   	/// <summary>
   	/// Returns a new configuration on each call; the payment line points to one sale and one
   	/// payment mode.
   	/// </summary>
   	public MappingConfiguration<CompoPaiement> CompoPaiementGetMappingConfiguration() 
		{
			var mappingConfiguration = new MappingConfiguration<CompoPaiement>();
			// The anonymous projection lists the members that are mapped onto compo_paiement.
			mappingConfiguration.MapType(x => new { IdCompoPaiement = x.IdCompoPaiement, IdVente = x.IdVente, IdModePaiement = x.IdModePaiement, Montant = x.Montant, DateCreation = x.DateCreation, LastUpdate = x.LastUpdate }).ToTable("compo_paiement");
			// Autoinc makes the database generate the key, so a new object's IdCompoPaiement is
			// filled in on insert rather than chosen by the caller; precision 10 and scale 0
			// describe a whole-number column.
			mappingConfiguration.HasProperty(x => x.IdCompoPaiement).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idCompoPaiement").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdCompoPaiement").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			// The same IdVente column is reused by the Vente association below, so the scalar id
			// and the reference describe one stored value.
			mappingConfiguration.HasProperty(x => x.IdVente).HasFieldName("_idVente").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVente").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			mappingConfiguration.HasProperty(x => x.IdModePaiement).HasFieldName("_idModePaiement").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdModePaiement").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			// Montant maps to a non-nullable double column, so a row cannot lack an amount.
			mappingConfiguration.HasProperty(x => x.Montant).HasFieldName("_montant").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Montant").HasColumnType("double").IsNotNullable();
			mappingConfiguration.HasProperty(x => x.DateCreation).HasFieldName("_dateCreation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateCreation").HasColumnType("datetime").IsNotNullable();
			mappingConfiguration.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
			// WithOpposite pairs this reference with Vente.CompoPaiements so both ends describe
			// one relationship, and HasConstraint equates this IdVente with the sale's IdVente.
			mappingConfiguration.HasAssociation(x => x.Vente).HasFieldName("_vente").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x=>x.CompoPaiements).ToColumn("IdVente").HasConstraint((x, y) => x.IdVente == y.IdVente);
			// Same pattern as Vente: IdModePaiement is both a scalar column and the join key to
			// ModePaiement.CompoPaiements.
			mappingConfiguration.HasAssociation(x => x.ModePaiement).HasFieldName("_modePaiement").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x=>x.CompoPaiements).ToColumn("IdModePaiement").HasConstraint((x, y) => x.IdModePaiement == y.IdModePaiement);
			return mappingConfiguration;
		}
		
   	/// <summary>
   	/// Returns a new configuration for invoices, each tied to one client and one sale and owning a
   	/// collection of NoteCredits.
   	/// </summary>
   	public MappingConfiguration<Facture> FactureGetMappingConfiguration() 
		{
			var mappingConfiguration = new MappingConfiguration<Facture>();
			mappingConfiguration.MapType(x => new { IDFacture = x.IDFacture, NrFacture = x.NrFacture, DateFacture = x.DateFacture, IdClient = x.IdClient, IdVente = x.IdVente, DateEcheance = x.DateEcheance, TexteFacture = x.TexteFacture, FileID = x.FileID, Creation = x.Creation, LastUpdate = x.LastUpdate }).ToTable("facture");
			mappingConfiguration.HasProperty(x => x.IDFacture).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_iDFacture").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IDFacture").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			// NrFacture is limited to 9 characters in the column.
			mappingConfiguration.HasProperty(x => x.NrFacture).HasFieldName("_nrFacture").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NrFacture").HasColumnType("nvarchar").HasLength(9).IsNotNullable();
			mappingConfiguration.HasProperty(x => x.DateFacture).HasFieldName("_dateFacture").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateFacture").HasColumnType("date").IsNotNullable();
			mappingConfiguration.HasProperty(x => x.IdClient).HasFieldName("_idClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdClient").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			mappingConfiguration.HasProperty(x => x.IdVente).HasFieldName("_idVente").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVente").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
			mappingConfiguration.HasProperty(x => x.DateEcheance).HasFieldName("_dateEcheance").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateEcheance").HasColumnType("date").IsNotNullable();
			// TexteFacture is the only nullable column in either mapping; every other column
			// requires a value.
			mappingConfiguration.HasProperty(x => x.TexteFacture).HasFieldName("_texteFacture").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TexteFacture").HasColumnType("nvarchar").HasLength(100).IsNullable();
			mappingConfiguration.HasProperty(x => x.FileID).HasFieldName("_fileID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("FileID").HasColumnType("nvarchar").HasLength(50).IsNotNullable();
			mappingConfiguration.HasProperty(x => x.Creation).HasFieldName("_creation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").HasColumnType("datetime").IsNotNullable();
			mappingConfiguration.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
			// No ToColumn here because the key lives on the credit-note side: the parameters are
			// swapped so x is a NoteCredit whose NCIdFacture must equal this invoice's IDFacture,
			// forming the one-to-many side opposite NoteCredit.Facture.
			mappingConfiguration.HasAssociation(x => x.NoteCredits).HasFieldName("_noteCredits").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x=>x.Facture).HasConstraint((y, x) => x.NCIdFacture == y.IDFacture);
			mappingConfiguration.HasAssociation(x => x.Client).HasFieldName("_client").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x=>x.Factures).ToColumn("IdClient").HasConstraint((x, y) => x.IdClient == y.IdClient);
			// Like CompoPaiement, Facture links to Vente through IdVente, here paired with the
			// Vente.Factures collection.
			mappingConfiguration.HasAssociation(x => x.Vente).HasFieldName("_vente").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x=>x.Factures).ToColumn("IdVente").HasConstraint((x, y) => x.IdVente == y.IdVente);
			return mappingConfiguration;
		}
		
	}
}
