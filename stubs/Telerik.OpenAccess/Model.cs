// Stand-in for Telerik OpenAccess (not available here): the runtime model read from a
// FluentMetadataSource (PrepareMapping), with the value conversions between columns and fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

namespace Telerik.OpenAccess
{
    /// <summary>A backing field with compiled accessors (reflection is slow on Mono for thousands of rows).</summary>
    internal sealed class FieldAccess
    {
        public readonly Type Type;
        public readonly Func<object, object> Get;
        public readonly Action<object, object> Set;

        public FieldAccess(FieldInfo f)
        {
            Type = f.FieldType;
            ParameterExpression o = Expression.Parameter(typeof(object)), v = Expression.Parameter(typeof(object));
            var field = Expression.Field(Expression.Convert(o, f.DeclaringType), f);
            Get = Expression.Lambda<Func<object, object>>(Expression.Convert(field, typeof(object)), o).Compile();
            Set = f.IsInitOnly ? f.SetValue : Expression.Lambda<Action<object, object>>(Expression.Assign(field, Expression.Convert(v, Type)), o, v).Compile();
        }
    }

    internal sealed class Col
    {
        public string Property, Name;
        public FieldAccess Access;
    }

    /// <summary>One end of an association: Fk is the column of Child that holds Parent's key.</summary>
    internal sealed class Rel
    {
        public FieldAccess Access;
        public bool IsList;
        public Map Child, Parent;
        public Col Fk;
    }

    internal sealed class Map
    {
        public Type Type;
        public Func<object> Create;
        public string Table;
        public List<Col> Cols;
        public Col Key;
        public bool AutoInc;
        public readonly List<Rel> Refs = new List<Rel>(), Lists = new List<Rel>(), InLists = new List<Rel>();
        public object KeyOf(object o) { return Model.NormalKey(Key.Access.Get(o)); }
    }

    internal sealed class Model
    {
        public readonly Dictionary<Type, Map> Maps = new Dictionary<Type, Map>();
        public readonly List<Rel> Rels = new List<Rel>();

        public static Model Get(MetadataSource source)
        {
            lock (source)
                return source.model ?? (source.model = new Model(source.GetMappings()));
        }

        private Model(IList<MappingConfiguration> configurations)
        {
            foreach (var c in configurations)
            {
                var m = new Map { Type = c.Type, Table = c.Table ?? c.Type.Name, Cols = new List<Col>() };
                m.Create = c.Type.GetConstructor(Type.EmptyTypes) != null ? Expression.Lambda<Func<object>>(Expression.New(c.Type)).Compile() : () => Activator.CreateInstance(c.Type, true);
                foreach (var p in c.Properties)
                {
                    var col = new Col { Property = p.Property, Name = p.Column ?? p.Property, Access = Field(c.Type, p.Field, p.Property) };
                    m.Cols.Add(col);
                    if (p.Key) { m.Key = col; m.AutoInc = p.AutoInc; }
                }
                if (m.Key == null) throw new InvalidOperationException("Mapping of " + c.Type.Name + " has no identity");
                Maps[c.Type] = m;
            }
            foreach (var c in configurations)
                foreach (var a in c.Associations)
                {
                    Map owner = Maps[c.Type], target;
                    if (!Maps.TryGetValue(a.Target, out target)) throw new InvalidOperationException(a.Target.Name + " is not mapped");
                    var r = new Rel { Access = Field(c.Type, a.Field, a.Property), IsList = a.IsList, Child = a.IsList ? target : owner, Parent = a.IsList ? owner : target };
                    // The constraint compares the child's foreign key with the parent's key; the
                    // child is the declaring type (first parameter) for a reference and the element
                    // type (second parameter) for a collection.
                    var eq = (BinaryExpression)a.Constraint.Body;
                    var childParam = a.Constraint.Parameters[a.IsList ? 1 : 0];
                    var side = Member(eq.Left).Expression == childParam ? Member(eq.Left) : Member(eq.Right);
                    r.Fk = r.Child.Cols.FirstOrDefault(x => x.Property == side.Member.Name)
                        ?? throw new InvalidOperationException(r.Child.Type.Name + "." + side.Member.Name + " is not mapped");
                    (a.IsList ? owner.Lists : owner.Refs).Add(r);
                    if (a.IsList) target.InLists.Add(r);
                    Rels.Add(r);
                }
        }

        private static MemberExpression Member(Expression e)
        {
            while (e is UnaryExpression u) e = u.Operand;
            return (MemberExpression)e;
        }

        private static FieldAccess Field(Type t, string name, string property)
        {
            name = name ?? "_" + char.ToLowerInvariant(property[0]) + property.Substring(1);
            for (var x = t; x != null; x = x.BaseType)
            {
                var f = x.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return new FieldAccess(f);
            }
            throw new InvalidOperationException("Field " + name + " not found on " + t.Name);
        }

        /// <summary>Normalises a key value so that int, long and boxed nullables compare equal.</summary>
        public static object NormalKey(object v)
        {
            return v == null || v is string ? v : (object)Convert.ToInt64(v, CultureInfo.InvariantCulture);
        }

        /// <summary>Converts a column value (or a key) to the type of the field that receives it.</summary>
        public static object ToFieldType(object v, Type t)
        {
            var u = Nullable.GetUnderlyingType(t);
            if (v == null || v is DBNull) return u != null || !t.IsValueType ? null : Activator.CreateInstance(t);
            u = u ?? t;
            if (u.IsInstanceOfType(v)) return v;
            if (v is MySqlConnector.MySqlDateTime md) v = md.GetDateTime();
            // A FLOAT column reads as a float: going through decimal keeps its 7 significant digits
            // (0.1f becomes 0.1, not 0.100000001490116).
            if (v is float f && (u == typeof(double) || u == typeof(decimal))) v = (decimal)f;
            if (u.IsEnum) return Enum.ToObject(u, Convert.ToInt64(v, CultureInfo.InvariantCulture));
            if (u == typeof(char) && v is string s) return s.Length > 0 ? s[0] : '\0';
            return Convert.ChangeType(v, u, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Compares objects by reference, whatever their Equals says.</summary>
    internal sealed class RefEq : IEqualityComparer<object>
    {
        public static readonly RefEq Instance = new RefEq();
        public new bool Equals(object a, object b) { return ReferenceEquals(a, b); }
        public int GetHashCode(object o) { return RuntimeHelpers.GetHashCode(o); }
    }
}
