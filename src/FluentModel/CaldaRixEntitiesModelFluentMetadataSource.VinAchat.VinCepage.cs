/*
 * Builds Telerik OpenAccess fluent mapping configurations for two entities, a wine purchase and a
 * grape variety, binding each property to its backing field and a typed column, then linking the
 * related entities. Each method creates a new configuration, maps the type to its table, adds
 * every column, then declares the association to the wine entity, and returns the result. The two
 * methods share no state and can be called in any order.
 */
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace CaldaRix.FluentModel
{
    public partial class CaldaRixEntitiesModelFluentMetadataSource : FluentMetadataSource   
    {
public MappingConfiguration<VinAchat> VinAchatGetMappingConfiguration()
{
  var mcVinAchat = new MappingConfiguration<VinAchat>();
  // The empty projection maps no members itself; every column comes from the explicit HasProperty
  // calls that follow.
  mcVinAchat.MapType(x => new { }).ToTable("vin_achat");
  // Autoinc leaves the key to the database on insert; precision 10 and scale 0 describe a whole
  // number of up to ten digits.
  mcVinAchat.HasProperty(x => x.IdAchat).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idAchat")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdAchat").IsNotNullable().HasColumnType("integer")
  .HasPrecision(10).HasScale(0);
  mcVinAchat.HasProperty(x => x.IdVin).HasFieldName("_idVin")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdVin").IsNotNullable().HasColumnType("integer")
  .HasPrecision(10).HasScale(0);
  mcVinAchat.HasProperty(x => x.Date).HasFieldName("_date")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Date").IsNotNullable().HasColumnType("date");
  // PrixAchat is the only nullable column in vin_achat, while Accise and Fret, also floats, must
  // always hold a value.
  mcVinAchat.HasProperty(x => x.PrixAchat).HasFieldName("_prixAchat")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("PrixAchat").IsNullable().HasColumnType("float");
  mcVinAchat.HasProperty(x => x.Accise).HasFieldName("_accise")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Accise").IsNotNullable().HasColumnType("float");
  mcVinAchat.HasProperty(x => x.Fret).HasFieldName("_fret")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Fret").IsNotNullable().HasColumnType("float");
  mcVinAchat.HasProperty(x => x.Quantite).HasFieldName("_quantite")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Quantite").IsNotNullable().HasColumnType("integer")
  .HasPrecision(10).HasScale(0);
  mcVinAchat.HasProperty(x => x.DateCreation).HasFieldName("_dateCreation")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("DateCreation").IsNotNullable().HasColumnType("datetime");
  mcVinAchat.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
  // The association reuses the IdVin column already mapped as a scalar property, and WithOpposite
  // ties it to the wine's VinAchats collection so both ends describe one relationship.
  mcVinAchat.HasAssociation(x => x.Vin).HasFieldName("_vin")
  .WithOpposite(x => x.VinAchats).ToColumn("IdVin").HasConstraint((x, y) => x.IdVin == y.IdVin)
  .WithDataAccessKind(DataAccessKind.ReadWrite);
  return mcVinAchat;
}

public MappingConfiguration<VinCepage> VinCepageGetMappingConfiguration()
{
  var mcVinCepage = new MappingConfiguration<VinCepage>();
  mcVinCepage.MapType(x => new { }).ToTable("vin_cepage");
  mcVinCepage.HasProperty(x => x.IdCepage).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_idCepage")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("IdCepage").IsNotNullable().HasColumnType("integer")
  .HasPrecision(10).HasScale(0);
  // HasLength(250) caps grape names at 250 nvarchar characters.
  mcVinCepage.HasProperty(x => x.NomCepage).HasFieldName("_nomCepage")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("NomCepage").IsNotNullable().HasColumnType("nvarchar")
  .HasLength(250);
  mcVinCepage.HasProperty(x => x.Creation).HasFieldName("_creation")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("Creation").IsNotNullable().HasColumnType("datetime");
  mcVinCepage.HasProperty(x => x.LastUpdate).HasFieldName("_lastUpdate")
  .WithDataAccessKind(DataAccessKind.ReadWrite).ToColumn("LastUpdate").IsNotNullable().HasColumnType("datetime");
  // No column is named here; the constraint alone matches each wine's IdCepage to this variety's
  // IdCepage, and Cepage is the opposite reference on the wine side.
  mcVinCepage.HasAssociation(x => x.Vins).HasFieldName("_vins")
  .WithOpposite(x => x.Cepage).HasConstraint((y, x) => x.IdCepage == y.IdCepage)
  .WithDataAccessKind(DataAccessKind.ReadWrite);
  return mcVinCepage;
}
    }
}
