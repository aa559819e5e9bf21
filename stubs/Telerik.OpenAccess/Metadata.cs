// Stand-in for Telerik OpenAccess (not available here): the fluent mapping API. The calls only
// record what the runtime needs (table, backing field, column, key, association constraint);
// types, lengths and nullability belong to the schema and are accepted and ignored.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Telerik.OpenAccess.Metadata.Fluent;

namespace Telerik.OpenAccess
{
    public enum DataAccessKind { ReadWrite }
}

namespace Telerik.OpenAccess.Metadata
{
    public enum KeyGenerator { Autoinc }
    public enum NamingSourceStrategy { Property }

    public class NameGenerator
    {
        public bool RemoveLeadingUnderscores { get; set; }
        public bool RemoveCamelCase { get; set; }
        public NamingSourceStrategy SourceStrategy { get; set; }
    }

    public class MetadataContainer
    {
        public string Name { get; set; }
        public string DefaultNamespace { get; set; }
        public NameGenerator NameGenerator { get; } = new NameGenerator();
    }

    public abstract class MetadataSource
    {
        internal Model model;
        internal abstract IList<MappingConfiguration> GetMappings();
    }
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
    public abstract class FluentMetadataSource : MetadataSource
    {
        protected abstract IList<MappingConfiguration> PrepareMapping();
        protected virtual void SetContainerSettings(MetadataContainer container) { }
        internal override IList<MappingConfiguration> GetMappings()
        {
            // The container an override fills is a fresh one that is thrown away, so its naming
            // settings change nothing in this stub, unlike OpenAccess, where they shape the
            // default table and column names.
            SetContainerSettings(new MetadataContainer());
            return PrepareMapping();
        }
    }

    public abstract class MappingConfiguration
    {
        internal Type Type;
        internal string Table;
        internal readonly List<PropertyConfiguration> Properties = new List<PropertyConfiguration>();
        internal readonly List<AssociationConfiguration> Associations = new List<AssociationConfiguration>();

        internal static string MemberName(LambdaExpression e)
        {
            Expression b = e.Body;
            while (b is UnaryExpression u) b = u.Operand;
            return ((MemberExpression)b).Member.Name;
        }
    }

    public class MappingConfiguration<T> : MappingConfiguration
    {
        public MappingConfiguration() { Type = typeof(T); }

        /// <summary>
        /// The projection is ignored in this stub, unlike OpenAccess, where MapType maps the
        /// properties it lists; here only HasProperty calls add columns.
        /// </summary>
        public MappingConfiguration<T> MapType(Expression<Func<T, object>> projection) { return this; }
        public MappingConfiguration<T> ToTable(string name) { Table = name; return this; }

        public PropertyConfiguration HasProperty<TProperty>(Expression<Func<T, TProperty>> property)
        {
            var p = new PropertyConfiguration { Property = MemberName(property) };
            Properties.Add(p);
            return p;
        }

        public AssociationConfiguration<T, TTarget> HasAssociation<TTarget>(Expression<Func<T, TTarget>> reference)
        {
            return Association<TTarget>(reference, false);
        }

        public AssociationConfiguration<T, TTarget> HasAssociation<TTarget>(Expression<Func<T, IList<TTarget>>> collection)
        {
            return Association<TTarget>(collection, true);
        }

        private AssociationConfiguration<T, TTarget> Association<TTarget>(LambdaExpression e, bool isList)
        {
            var a = new AssociationConfiguration<T, TTarget> { Property = MemberName(e), IsList = isList, Target = typeof(TTarget) };
            Associations.Add(a);
            return a;
        }
    }

    public class PropertyConfiguration
    {
        internal string Property, Field, Column;
        internal bool Key, AutoInc;

        public PropertyConfiguration IsIdentity(KeyGenerator generator) { Key = true; AutoInc = generator == KeyGenerator.Autoinc; return this; }
        public PropertyConfiguration HasFieldName(string name) { Field = name; return this; }
        public PropertyConfiguration ToColumn(string name) { Column = name; return this; }
        public PropertyConfiguration WithDataAccessKind(DataAccessKind kind) { return this; }
        public PropertyConfiguration HasColumnType(string type, int length = 0, int scale = 0) { return this; }
        public PropertyConfiguration HasPrecision(int precision) { return this; }
        public PropertyConfiguration HasScale(int scale) { return this; }
        public PropertyConfiguration HasLength(int length) { return this; }
        public PropertyConfiguration WithInfiniteLength() { return this; }
        public PropertyConfiguration IsNullable() { return this; }
        public PropertyConfiguration IsNotNullable() { return this; }
    }

    public abstract class AssociationConfiguration
    {
        internal string Property, Field;
        internal bool IsList;
        internal Type Target;
        internal LambdaExpression Constraint;
    }

    /// <summary>T declares the association; TTarget is the other end (the element type of a
    /// collection). HasConstraint's first parameter is always T.</summary>
    public class AssociationConfiguration<T, TTarget> : AssociationConfiguration
    {
        public AssociationConfiguration<T, TTarget> HasFieldName(string name) { Field = name; return this; }
        public AssociationConfiguration<T, TTarget> WithDataAccessKind(DataAccessKind kind) { return this; }
        public AssociationConfiguration<T, TTarget> WithOpposite(Expression<Func<TTarget, object>> opposite) { return this; }
        /// <summary>
        /// Ignored in this stub, unlike OpenAccess, where it names the foreign key column; here
        /// that column is found from the HasConstraint expression instead.
        /// </summary>
        public AssociationConfiguration<T, TTarget> ToColumn(string name) { return this; }
        public AssociationConfiguration<T, TTarget> TargetTable(string name) { return this; }
        public AssociationConfiguration<T, TTarget> HasConstraint(Expression<Func<T, TTarget, bool>> constraint) { Constraint = constraint; return this; }
    }
}

// Namespaces the mapping files import without using anything from them.
namespace Telerik.OpenAccess.Metadata.Fluent.Advanced { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Fluent.Extensions { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Relational { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Metadata.Relational.Fluent { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Query { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Modificationchecking { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.Spatial { internal static class NamespaceMarker { } }
namespace Telerik.OpenAccess.DataObjectProxy.generated { internal static class NamespaceMarker { } }
