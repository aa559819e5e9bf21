// Stand-in for Telerik OpenAccess (not available here): GetAll<T>() queries. A query stays lazy
// until it is enumerated or executed; then the context loads its rows (errors surface there as
// OpenAccessException) and LINQ-to-objects runs over the loaded objects. String comparisons
// (==, !=, Contains, StartsWith, EndsWith) ignore case, as the database's collation does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Telerik.OpenAccess
{
    internal interface IRoot
    {
        OpenAccessContext Context { get; }
        Type ElementType { get; }
    }

    internal sealed class Query<T> : IOrderedQueryable<T>, IRoot
    {
        private readonly Provider provider;
        public OpenAccessContext Context { get; }

        public Query(OpenAccessContext context) { Context = context; provider = new Provider(); Expression = Expression.Constant(this); }
        public Query(Provider provider, Expression expression) { this.provider = provider; Expression = expression; }

        public Type ElementType => typeof(T);
        public Expression Expression { get; }
        public IQueryProvider Provider => provider;
        public IEnumerator<T> GetEnumerator() => provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    internal sealed class Provider : ExpressionVisitor, IQueryProvider
    {
        public IQueryable<TE> CreateQuery<TE>(Expression expression) => new Query<TE>(this, expression);

        public IQueryable CreateQuery(Expression expression)
        {
            var t = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IQueryable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(Query<>).MakeGenericType(t), this, expression);
        }

        public object Execute(Expression expression) => ((IQueryProvider)new EnumerableQuery<int>(new int[0])).Execute(Visit(expression));

        private bool tableOnly;

        public TR Execute<TR>(Expression expression)
        {
            // Every GetAll root in the tree (a Join has two) becomes the loaded rows of its type. A
            // query that yields a plain value (Any, Count ...) and reads only mapped columns reads
            // only its own tables, as one small query would: a grid reads such a value per row.
            var roots = new Roots();
            roots.Visit(expression); // finds the context (the root comes last in a chain of calls)
            roots.Visit(expression); // checks every part with it
            tableOnly = roots.Context != null && roots.ColumnsOnly && !roots.Context.IsMapped(typeof(TR)) && !typeof(IEnumerable).IsAssignableFrom(typeof(TR));
            var e = Visit(expression);
            IQueryProvider objects = new EnumerableQuery<int>(new int[0]);
            if (typeof(TR).IsGenericType && typeof(TR).GetGenericTypeDefinition() == typeof(IEnumerable<>))
                return (TR)(object)objects.CreateQuery(e);
            return objects.Execute<TR>(e);
        }

        protected override Expression VisitConstant(ConstantExpression node)
        {
            if (node.Value is IRoot root)
                return Expression.Constant(root.Context.Rows(root.ElementType, tableOnly).AsQueryable(), typeof(IQueryable<>).MakeGenericType(root.ElementType));
            return node;
        }

        protected override Expression VisitBinary(BinaryExpression node)
        {
            var b = (BinaryExpression)base.VisitBinary(node);
            if ((b.NodeType != ExpressionType.Equal && b.NodeType != ExpressionType.NotEqual) || b.Left.Type != typeof(string) || b.Right.Type != typeof(string)) return b;
            Expression eq = Expression.Call(typeof(string).GetMethod("Equals", new[] { typeof(string), typeof(string), typeof(StringComparison) }),
                b.Left, b.Right, Expression.Constant(StringComparison.OrdinalIgnoreCase));
            return b.NodeType == ExpressionType.Equal ? eq : Expression.Not(eq);
        }

        protected override Expression VisitMethodCall(MethodCallExpression node)
        {
            var m = (MethodCallExpression)base.VisitMethodCall(node);
            if (m.Method.DeclaringType != typeof(string) || m.Arguments.Count != 1 || m.Arguments[0].Type != typeof(string)
                || (m.Method.Name != "Contains" && m.Method.Name != "StartsWith" && m.Method.Name != "EndsWith")) return m;
            return Expression.Call(typeof(Provider).GetMethod(nameof(Like)), m.Object, m.Arguments[0], Expression.Constant(m.Method.Name));
        }

        /// <summary>
        /// Finds the context of the query and whether it reads mapped objects only through their
        /// columns (no reference followed, no object compared or passed on).
        /// </summary>
        private sealed class Roots : ExpressionVisitor
        {
            public OpenAccessContext Context;
            public bool ColumnsOnly = true;

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value is IRoot root) Context = root.Context;
                return node;
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                if (node.Expression != null && Context != null && Context.IsMapped(node.Expression.Type) && !Context.IsColumn(node.Expression.Type, node.Member.Name)) ColumnsOnly = false;
                return base.VisitMember(node);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                if (Context != null && new[] { node.Object }.Concat(node.Arguments).Any(a => a != null && Context.IsMapped(a.Type))) ColumnsOnly = false;
                return base.VisitMethodCall(node);
            }

            protected override Expression VisitBinary(BinaryExpression node)
            {
                if (Context != null && (Context.IsMapped(node.Left.Type) || Context.IsMapped(node.Right.Type))) ColumnsOnly = false;
                return base.VisitBinary(node);
            }
        }

        public static bool Like(string text, string part, string how)
        {
            if (text == null || part == null) return false;
            var c = StringComparison.OrdinalIgnoreCase;
            return how == "Contains" ? text.IndexOf(part, c) >= 0 : how == "StartsWith" ? text.StartsWith(part, c) : text.EndsWith(part, c);
        }
    }
}
