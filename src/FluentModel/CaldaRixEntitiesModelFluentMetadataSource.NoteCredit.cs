/*
 * Maps the NoteCredit entity onto the "note_credit" table for Telerik OpenAccess. It defines its
 * scalar columns, key generation and backing fields, and links it to its lines, its client, its
 * sale and its invoice. The partial class method returns the finished configuration.
 */
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.Metadata.Relational;
using Telerik.OpenAccess.Metadata.Relational.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Extensions;

namespace CaldaRix.FluentModel
{
	public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
	{
        #region Classes

        #region NoteCredit
        /// <summary>
        /// Builds a new configuration on each call and keeps no state between calls.
        /// </summary>
        public MappingConfiguration<NoteCredit> NoteCreditGetMappingConfiguration()
		{
			var result = new MappingConfiguration<NoteCredit>();
			// The anonymous type lists the thirteen persisted members, and its names must match
			// NoteCredit's properties.
			result.MapType(x => new { IdNoteCredit = x.IdNoteCredit, NCNumero = x.NCNumero, NCDate = x.NCDate, NCIdClient = x.NCIdClient, NCMontantHTVA = x.NCMontantHTVA, NCMontantTVA = x.NCMontantTVA, NCMontantTVAC = x.NCMontantTVAC, NCCommentaire = x.NCCommentaire, NCFileID = x.NCFileID, NCIdVente = x.NCIdVente, NCIdFacture = x.NCIdFacture, NCCreation = x.NCCreation, NCLastUpdate = x.NCLastUpdate }).ToTable("note_credit");
			// Autoinc means the database generates the key on insert. The backing field
			// "_idNoteCredit" must exist on the entity under exactly this name, as must every
			// other HasFieldName below.
			result.HasProperty(x => x.IdNoteCredit).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idNoteCredit").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdNoteCredit").HasColumnType("integer").HasPrecision(10).HasScale(0);
			// The credit note number is required and stored in at most 9 characters.
			result.HasProperty(x => x.NCNumero).HasFieldName("_nCNumero").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCNumero").IsNotNullable().HasColumnType("nvarchar").HasLength(9);
			result.HasProperty(x => x.NCDate).HasFieldName("_nCDate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCDate").IsNotNullable().HasColumnType("date");
			result.HasProperty(x => x.NCIdClient).HasFieldName("_nCIdClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCIdClient").IsNotNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
			// The three amount columns share the same required "float" mapping.
			result.HasProperty(x => x.NCMontantHTVA).HasFieldName("_nCMontantHTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCMontantHTVA").IsNotNullable().HasColumnType("float");
			result.HasProperty(x => x.NCMontantTVA).HasFieldName("_nCMontantTVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCMontantTVA").IsNotNullable().HasColumnType("float");
			result.HasProperty(x => x.NCMontantTVAC).HasFieldName("_nCMontantTVAC").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCMontantTVAC").IsNotNullable().HasColumnType("float");
			// The comment is the only optional text column, capped at 100 characters.
			result.HasProperty(x => x.NCCommentaire).HasFieldName("_nCCommentaire").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCCommentaire").IsNullable().HasColumnType("nvarchar").HasLength(100);
			result.HasProperty(x => x.NCFileID).HasFieldName("_nCFileID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCFileID").IsNotNullable().HasColumnType("nvarchar").HasLength(255);
			// NCIdVente and NCIdFacture are nullable, so a credit note may exist with no sale or
			// invoice, and the Vente and Facture associations can then be empty.
			result.HasProperty(x => x.NCIdVente).HasFieldName("_nCIdVente").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCIdVente").IsNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
			result.HasProperty(x => x.NCIdFacture).HasFieldName("_nCIdFacture").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCIdFacture").IsNullable().HasColumnType("integer").HasPrecision(10).HasScale(0);
			result.HasProperty(x => x.NCCreation).HasFieldName("_nCCreation").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCCreation").IsNotNullable().HasColumnType("datetime");
			result.HasProperty(x => x.NCLastUpdate).HasFieldName("_nCLastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NCLastUpdate").IsNotNullable().HasColumnType("datetime");
	// One-to-many link to the lines. The lambda takes the NoteCredit as y and the line as x,
	// joining NCLIdNoteCredit to IdNoteCredit.
	result.HasAssociation(x => x.NoteCreditLignes).HasFieldName("_noteCreditLignes").WithOpposite(x => x.NoteCredit).WithDataAccessKind(DataAccessKind.ReadWrite).HasConstraint((y, x)=>x.NCLIdNoteCredit == y.IdNoteCredit);
	// The association reuses the NCIdClient column already mapped as a scalar, so the property and
	// the Client reference describe the same column.
	result.HasAssociation(x => x.Client).HasFieldName("_client").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.NoteCredits).ToColumn("NCIdClient").HasConstraint((x, y)=>x.NCIdClient == y.IdClient);
	result.HasAssociation(x => x.Vente).HasFieldName("_vente").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.NoteCredits).ToColumn("NCIdVente").HasConstraint((x, y)=>x.NCIdVente == y.IdVente);
	// The invoice key on the other side is spelled IDFacture.
	result.HasAssociation(x => x.Facture).HasFieldName("_facture").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.NoteCredits).ToColumn("NCIdFacture").HasConstraint((x, y)=>x.NCIdFacture == y.IDFacture);
			return result;
		}
		#endregion
        #endregion
    }
}
