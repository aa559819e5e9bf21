#pragma warning disable 1591

namespace CaldaRix.FluentModel
{
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Metadata;
    using Telerik.OpenAccess.Metadata.Fluent;
    using Telerik.OpenAccess.Metadata.Fluent.Advanced;
    
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource
    {
        public MappingConfiguration<ClientValtaRex> ClientGetMappingConfiguration()
        {
            var mapping = new MappingConfiguration<ClientValtaRex>();
            // Maps ClientValtaRex to the "client" table. Every property and association configured
            // below must also appear in this anonymous projection, or it is left out of the
            // mapping.
            mapping.MapType( x => new { IdClient = x.IdClient, TypeClientID = x.TypeClientID, IdTitreClient = x.IdTitreClient, Nom = x.Nom, Prenom = x.Prenom, Rue = x.Rue, Numero = x.Numero, Boite = x.Boite, IdLocalite = x.IdLocalite, Pays = x.Pays, TelephoneFixe = x.TelephoneFixe, Fax = x.Fax, GSM = x.GSM, Email = x.Email, TVA = x.TVA, Note = x.Note, DateInscription = x.DateInscription, LastUpdate = x.LastUpdate, Factures = x.Factures, NoteCredits = x.NoteCredits, Ventes = x.Ventes, TypeClient = x.TypeClient, TitreClient = x.TitreClient, Localite = x.Localite } ).ToTable("client");
            // IsIdentity(KeyGenerator.Autoinc) makes IdClient the key. Factures, NoteCredits and Ventes all join back
            // to it.
            mapping.HasProperty(x => x.IdClient).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdClient").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
            // Every client must have a type, so TypeClientID is required. The title and town links
            // below are nullable and may stay empty.
            mapping.HasProperty(x => x.TypeClientID).HasFieldName("_typeClientID").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TypeClient").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNotNullable();
            mapping.HasProperty(x => x.IdTitreClient).HasFieldName("_idTitreClient").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdTitreClient").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNullable();
            mapping.HasProperty(x => x.Nom).HasFieldName("_nom").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Nom").HasColumnType("nvarchar").HasLength(50).IsNotNullable();
            mapping.HasProperty(x => x.Prenom).HasFieldName("_prenom").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Prenom").HasColumnType("nvarchar").HasLength(50).IsNotNullable();
            mapping.HasProperty(x => x.Rue).HasFieldName("_rue").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Rue").HasColumnType("nvarchar").HasLength(150).IsNotNullable();
            // Numero holds at most 5 characters and Boite at most 6. Longer input exceeds the
            // declared column length.
            mapping.HasProperty(x => x.Numero).HasFieldName("_numero").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Numero").HasColumnType("nvarchar").HasLength(5).IsNotNullable();
            mapping.HasProperty(x => x.Boite).HasFieldName("_boite").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Boite").HasColumnType("nvarchar").HasLength(6).IsNotNullable();
            mapping.HasProperty(x => x.IdLocalite).HasFieldName("_idLocalite").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdLocalite").HasColumnType("integer").HasPrecision(10).HasScale(0).IsNullable();
            mapping.HasProperty(x => x.Pays).HasFieldName("_pays").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Pays").HasColumnType("nvarchar").HasLength(150).IsNullable();
            mapping.HasProperty(x => x.TelephoneFixe).HasFieldName("_telephoneFixe").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TelephoneFixe").HasColumnType("nvarchar").HasLength(30).IsNullable();
            mapping.HasProperty(x => x.Fax).HasFieldName("_fax").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Fax").HasColumnType("nvarchar").HasLength(30).IsNullable();
            mapping.HasProperty(x => x.GSM).HasFieldName("_gSM").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("GSM").HasColumnType("nvarchar").HasLength(30).IsNullable();
            mapping.HasProperty(x => x.Email).HasFieldName("_email").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Email").HasColumnType("nvarchar").HasLength(150).IsNullable();
            mapping.HasProperty(x => x.TVA).HasFieldName("_tVA").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("TVA").HasColumnType("nvarchar").HasLength(30).IsNullable();
            // Note has no length limit, unlike every other text column here.
            mapping.HasProperty(x => x.Note).HasFieldName("_note").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Note").HasColumnType("nvarchar").WithInfiniteLength().IsNullable();
            mapping.HasProperty(x => x.DateInscription).HasFieldName("_dateInscription").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateInscription").HasColumnType("datetime").IsNotNullable();
            // LastUpdate is not nullable, so it needs a value on insert as well as on update.
            mapping.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate").WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").HasColumnType("datetime").IsNotNullable();
            // The one-to-many side is matched to Facture.IdClient. The credit notes and sales
            // below join on NCIdClient and ClientID instead, so each child type names its own key
            // column.
            mapping.HasAssociation(x => x.Factures).HasFieldName("_factures").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Client).HasConstraint((y, x) => x.IdClient == y.IdClient);
            mapping.HasAssociation(x => x.NoteCredits).HasFieldName("_noteCredits").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Client).HasConstraint((y, x) => x.NCIdClient == y.IdClient);
            mapping.HasAssociation(x => x.Ventes).HasFieldName("_ventes").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Client).HasConstraint((y, x) => x.ClientID == y.IdClient);
            // The TypeClientID property is stored in the "TypeClient" column, which this
            // association also uses as its foreign key. The scalar and the reference therefore
            // describe the same value and must be kept in step when either is set.
            mapping.HasAssociation(x => x.TypeClient).HasFieldName("_typeClient").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Clients).ToColumn("TypeClient").HasConstraint((x, y) => x.TypeClientID == y.IdTypeClient);
            // IdTitreClient and IdLocalite share their column with the matching association in the
            // same way TypeClient does. Because both columns are nullable, the client can be saved
            // without a title or a town.
            mapping.HasAssociation(x => x.TitreClient).HasFieldName("_titreClient").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Clients).ToColumn("IdTitreClient").HasConstraint((x, y) => x.IdTitreClient == y.IdTitreClient);
            mapping.HasAssociation(x => x.Localite).HasFieldName("_localite").WithDataAccessKind(DataAccessKind.ReadWrite).WithOpposite(x => x.Clients).ToColumn("IdLocalite").HasConstraint((x, y) => x.IdLocalite == y.IdLocalite);
            return mapping;
        }
    }
}
