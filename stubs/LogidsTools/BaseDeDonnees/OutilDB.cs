// Stand-in for LogidsTools (the maker's helper library, not available here): query helpers over
// an OpenAccess context. Database errors go through as OpenAccessException; callers catch them.
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;

namespace LogidsTools.BaseDeDonnees
{
    public static class OutilDB<TContext> where TContext : OpenAccessContext
    {
        public static IQueryable<T> GetAll<T>(TContext context) { return context.GetAll<T>(); }
        public static List<T> ExecQueryList<T>(IQueryable<T> query) { return query.ToList(); }
        public static T ExecQueryFirstOrDefault<T>(IQueryable<T> query) { return query.FirstOrDefault(); }
        public static T ExecQuerySingleOrDefault<T>(IQueryable<T> query) { return query.SingleOrDefault(); }
        public static bool ExecQueryAny<T>(IQueryable<T> query) { return query.Any(); }

        /// <summary>Whether the context's database answers a query.</summary>
        public static bool TestConnectionOK(TContext context)
        {
            try
            {
                using (var cmd = context.Connection.CreateCommand())
                {
                    cmd.CommandText = "SELECT 1";
                    cmd.ExecuteScalar();
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }

    public static class OutilDBExtensions
    {
        public static List<T> ExecQueryList<T>(this IQueryable<T> query) { return query.ToList(); }
        public static T ExecQueryFirstOrDefault<T>(this IQueryable<T> query) { return query.FirstOrDefault(); }
    }
}
