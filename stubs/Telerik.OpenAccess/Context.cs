// Stand-in for Telerik OpenAccess (not available here): the context, a unit of work over
// MySqlConnector. The first query loads every mapped table once into an identity map and joins
// references and collections, so loaded objects stay navigable after Dispose; SaveChanges writes
// adds (including new objects reached through references and collections), changed columns and
// deletes in one transaction.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using MySqlConnector;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.Metadata;

namespace Telerik.OpenAccess
{
    public enum RefreshMode { OverwriteChangesFromStore }
    public enum ConnectionPoolType { Integrated }

    /// <summary>Plain settings: the stand-in keeps them but connects through MySqlConnector's own pool.</summary>
    public class BackendConfiguration
    {
        public string Backend { get; set; }
        public string ProviderName { get; set; }
        public LoggingSettings Logging { get; } = new LoggingSettings();
        public ConnectionPoolSettings ConnectionPool { get; } = new ConnectionPoolSettings();

        public class LoggingSettings { public int MetricStoreSnapshotInterval { get; set; } }

        public class ConnectionPoolSettings
        {
            public ConnectionPoolType Pool { get; set; }
            public int ActiveConnectionTimeout { get; set; }
            public bool BlockWhenFull { get; set; }
            public int MaxActive { get; set; }
            public int Reserved { get; set; }
            public IntegratedSettings Integrated { get; } = new IntegratedSettings();
        }

        public class IntegratedSettings
        {
            public int MaxIdle { get; set; }
            public int MinIdle { get; set; }
            public bool TestOnAlloc { get; set; }
            public bool TestOnException { get; set; }
            public bool TestOnRelease { get; set; }
            public int TestInterval { get; set; }
            public int ConnectRetryCount { get; set; }
            public int ConnectRetryIntervalMSec { get; set; }
            public int MaxConnectionAge { get; set; }
            public bool TestWhenIdle { get; set; }
            public bool PreparedStatementCacheEnabled { get; set; }
            public int PreparedStatementCacheMax { get; set; }
        }
    }

    public class ObjectKey
    {
        public ObjectKey(string typeName, object id) { TypeName = typeName; Id = id; }
        public string TypeName { get; }
        public object Id { get; }
    }

    public interface IUnitOfWork
    {
        void Add(object entity);
        void Delete(object entity);
        void SaveChanges();
        void ClearChanges();
        IQueryable<T> GetAll<T>();
        T GetObjectByKey<T>(ObjectKey key);
    }

    public abstract class OpenAccessContextBase : IDisposable
    {
        private static readonly ConditionalWeakTable<object, OpenAccessContextBase> owners = new ConditionalWeakTable<object, OpenAccessContextBase>();

        /// <summary>The context that loaded, added or saved the object; null for any other object.</summary>
        public static OpenAccessContextBase GetContext(object entity)
        {
            OpenAccessContextBase c = null;
            if (entity != null) lock (owners) owners.TryGetValue(entity, out c);
            return c;
        }

        internal void Attach(object entity)
        {
            lock (owners) { owners.Remove(entity); owners.Add(entity, this); }
        }

        public abstract void Dispose();
    }

    public class OpenAccessContext : OpenAccessContextBase
    {
        private sealed class State { public Map M; public object[] Cols, Refs; }

        private readonly string connection;
        private readonly Model model;
        private string connectionString;
        private OAConnection openConnection;
        private bool loaded;
        // Saves by any context of the process; a context that read the tables before the latest
        // one reads them again at its next query, so rows stored meanwhile are found.
        private static int saves;
        private int seen;
        private readonly Dictionary<Tuple<Type, object>, object> ids = new Dictionary<Tuple<Type, object>, object>();
        private readonly Dictionary<object, State> tracked = new Dictionary<object, State>(RefEq.Instance);
        private readonly Dictionary<Type, IList> rows = new Dictionary<Type, IList>();
        private readonly List<object> added = new List<object>(), deleted = new List<object>();

        public OpenAccessContext(string connectionStringOrName, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
        {
            connection = connectionStringOrName;
            model = Model.Get(metadataSource);
        }

        /// <summary>Receives every SQL statement the context runs.</summary>
        public TextWriter Log { get; set; }

        /// <summary>An open connection to the context's database; it is opened again after the caller disposes it.</summary>
        public OAConnection Connection
        {
            get
            {
                if (openConnection != null && openConnection.State == ConnectionState.Open) return openConnection;
                openConnection?.Dispose();
                openConnection = null;
                openConnection = new OAConnection(Open());
                return openConnection;
            }
        }

        public IQueryable<T> GetAll<T>() { return new Query<T>(this); }

        /// <summary>
        /// The type comes from T alone and only key.Id is read. A key with no object gives null in
        /// this stub, whereas the library's GetObjectByKey throws and TryGetObjectByKey is its form
        /// that does not throw.
        /// </summary>
        public T GetObjectByKey<T>(ObjectKey key)
        {
            Rows(typeof(T));
            return (T)Find(model.Maps[typeof(T)], key.Id);
        }

        public void Add(object entity)
        {
            MapOf(entity);
            deleted.RemoveAll(x => ReferenceEquals(x, entity));
            if (!tracked.ContainsKey(entity) && !added.Any(x => ReferenceEquals(x, entity))) added.Add(entity);
            Attach(entity);
        }

        public void Delete(object entity)
        {
            MapOf(entity);
            if (added.RemoveAll(x => ReferenceEquals(x, entity)) == 0 && !deleted.Any(x => ReferenceEquals(x, entity))) deleted.Add(entity);
        }

        /// <summary>Forgets pending adds and deletes; changed fields of loaded objects are kept.</summary>
        public void ClearChanges()
        {
            // Only the pending adds and deletes are dropped here, whereas the library's
            // ClearChanges also rolls the changed fields of loaded objects back to their stored
            // values.
            added.Clear();
            deleted.Clear();
        }

        public void Refresh(RefreshMode mode, object entity)
        {
            var m = MapOf(entity);
            State s;
            tracked.TryGetValue(entity, out s);
            var key = s != null ? s.Cols[m.Cols.IndexOf(m.Key)] : m.Key.Access.Get(entity);
            Run(c =>
            {
                using (var cmd = Command(c, null, Select(m) + " WHERE " + QuoteName(m.Key.Name) + " = @p0", new[] { key }))
                using (var r = cmd.ExecuteReader())
                    if (r.Read()) Fill(m, entity, r);
            });
            Rewire(entity);
            if (s != null) Snap(entity, s);
        }

        /// <summary>
        /// Only the connection held by Connection is closed here, and tracked objects and pending
        /// changes stay, so the context still answers queries and saves. The library's context is
        /// not meant to be used after Dispose.
        /// </summary>
        public override void Dispose()
        {
            openConnection?.Dispose();
            openConnection = null;
        }

        public virtual void SaveChanges()
        {
            // New objects: those added, and those reached from a tracked or new object through a
            // reference or a collection; for the latter, remember the collection's owner.
            var gone = new HashSet<object>(deleted, RefEq.Instance);
            var news = new List<object>();
            var isNew = new HashSet<object>(RefEq.Instance);
            var owners = new Dictionary<object, List<KeyValuePair<Rel, object>>>(RefEq.Instance);
            var todo = new Queue<object>(tracked.Keys.Where(o => !gone.Contains(o)));
            Action<object> visit = o =>
            {
                if (o == null || gone.Contains(o) || tracked.ContainsKey(o) || isNew.Contains(o)) return;
                var other = GetContext(o) as OpenAccessContext;
                if (other != null && other != this && other.tracked.ContainsKey(o)) return;
                MapOf(o);
                isNew.Add(o);
                news.Add(o);
                todo.Enqueue(o);
            };
            foreach (var o in added) visit(o);
            while (todo.Count > 0)
            {
                var o = todo.Dequeue();
                var m = MapOf(o);
                foreach (var r in m.Refs) visit(r.Access.Get(o));
                foreach (var r in m.Lists)
                    foreach (var child in (IList)r.Access.Get(o) ?? new object[0])
                    {
                        visit(child);
                        if (!isNew.Contains(child)) continue;
                        List<KeyValuePair<Rel, object>> list;
                        if (!owners.TryGetValue(child, out list)) owners[child] = list = new List<KeyValuePair<Rel, object>>();
                        list.Add(new KeyValuePair<Rel, object>(r, o));
                    }
            }

            var generated = new List<KeyValuePair<object, object>>();
            var updated = new List<object>();
            var removed = new List<object>();
            try
            {
                Run(c =>
                {
                    using (var tx = c.BeginTransaction())
                    {
                        // Inserts, parents before children, so that each child gets its parent's key.
                        var done = new HashSet<object>(RefEq.Instance);
                        var pending = new List<object>(news);
                        while (pending.Count > 0)
                        {
                            var ready = pending.Where(o => Dependencies(o, owners).All(d => !isNew.Contains(d) || done.Contains(d))).ToList();
                            if (ready.Count == 0) ready.Add(pending[0]);
                            foreach (var o in ready)
                            {
                                SetForeignKeys(o, null, owners);
                                Insert(c, tx, o, generated);
                                done.Add(o);
                                pending.RemoveAll(x => ReferenceEquals(x, o));
                            }
                        }
                        foreach (var kv in tracked)
                        {
                            if (gone.Contains(kv.Key)) continue;
                            SetForeignKeys(kv.Key, kv.Value, owners);
                            if (Update(c, tx, kv.Key, kv.Value)) updated.Add(kv.Key);
                        }
                        // Deletes, children before the parents they point to.
                        var dels = deleted.Where(tracked.ContainsKey).ToList();
                        while (dels.Count > 0)
                        {
                            var d = dels.FirstOrDefault(x => !dels.Any(y => !ReferenceEquals(x, y) && PointsTo(y, x))) ?? dels[0];
                            var s = tracked[d];
                            using (var cmd = Command(c, tx, "DELETE FROM " + QuoteName(s.M.Table) + " WHERE " + QuoteName(s.M.Key.Name) + " = @p0", new[] { s.Cols[s.M.Cols.IndexOf(s.M.Key)] }))
                                cmd.ExecuteNonQuery();
                            removed.Add(d);
                            dels.RemoveAll(x => ReferenceEquals(x, d));
                        }
                        tx.Commit();
                    }
                });
            }
            catch
            {
                // Nothing was stored: new objects get their unsaved keys back.
                foreach (var kv in generated) MapOf(kv.Key).Key.Access.Set(kv.Key, kv.Value);
                throw;
            }

            if (news.Count + updated.Count + removed.Count > 0)
            {
                if (seen == saves) seen = saves + 1;
                saves++;
            }
            foreach (var o in news)
            {
                var m = MapOf(o);
                ids[Id(m, m.KeyOf(o))] = o;
                if (loaded) rows[m.Type].Add(o);
                // As after an update, a reference set only through its foreign key is joined.
                Rewire(o);
                Track(o, m);
            }
            foreach (var o in news)
                foreach (var r in MapOf(o).Refs)
                {
                    var p = r.Access.Get(o);
                    if (p == null) continue;
                    foreach (var l in MapOf(p).Lists.Where(l => l.Fk == r.Fk))
                    {
                        var list = ListOf(p, l);
                        if (!list.Contains(o)) list.Add(o);
                    }
                }
            foreach (var d in removed)
            {
                var m = MapOf(d);
                foreach (var r in m.InLists)
                {
                    var p = Find(r.Parent, r.Fk.Access.Get(d));
                    if (p != null) ((IList)r.Access.Get(p))?.Remove(d);
                }
                ids.Remove(Id(m, Model.NormalKey(tracked[d].Cols[m.Cols.IndexOf(m.Key)])));
                tracked.Remove(d);
                if (loaded) rows[m.Type].Remove(d);
            }
            foreach (var o in updated)
            {
                Rewire(o);
                Snap(o, tracked[o]);
            }
            added.Clear();
            deleted.Clear();
        }

        // ---- loading ----

        internal bool IsMapped(Type type) { return model.Maps.ContainsKey(type); }
        internal bool IsColumn(Type type, string property) { return model.Maps[type].Cols.Any(c => c.Property == property); }

        /// <summary>The rows of a type; with tableOnly and nothing loaded yet, that table's rows alone, untracked.</summary>
        internal IEnumerable Rows(Type type, bool tableOnly = false)
        {
            if (!model.Maps.ContainsKey(type)) throw new InvalidOperationException(type.Name + " is not a persistent type");
            if (!loaded && tableOnly)
            {
                var m = model.Maps[type];
                var table = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type));
                Run(c =>
                {
                    using (var cmd = Command(c, null, Select(m), null))
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) { var o = m.Create(); Fill(m, o, r); table.Add(o); }
                });
                return table;
            }
            // Tables are read again only after a save by some context of this process. Rows
            // written by another process, or by SQL run through Connection, stay unseen until
            // then, whereas the library sends each query to the database.
            if (!loaded || seen != saves) Load();
            var list = rows[type];
            var copy = Array.CreateInstance(type, list.Count);
            list.CopyTo(copy, 0);
            return copy;
        }

        private void Load()
        {
            var maps = model.Maps.Values.ToList();
            var read = new Dictionary<Tuple<Type, object>, object>();
            var lists = new Dictionary<Type, IList>();
            var known = new List<object>();
            Run(c =>
            {
                using (var cmd = Command(c, null, string.Join(";\n", maps.Select(Select)), null))
                using (var r = cmd.ExecuteReader())
                    foreach (var m in maps)
                    {
                        var list = lists[m.Type] = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(m.Type));
                        int k = m.Cols.IndexOf(m.Key);
                        while (r.Read())
                        {
                            var id = Id(m, Model.NormalKey(r.GetValue(k)));
                            object o;
                            if (ids.TryGetValue(id, out o)) { if (!loaded) known.Add(o); }
                            else if (!read.TryGetValue(id, out o))
                            {
                                o = read[id] = m.Create();
                                Fill(m, o, r);
                            }
                            list.Add(o);
                        }
                        r.NextResult();
                    }
            });
            foreach (var kv in read) ids[kv.Key] = kv.Value;
            foreach (var kv in lists) rows[kv.Key] = kv.Value;
            foreach (var o in read.Values)
            {
                var m = MapOf(o);
                foreach (var r in m.Refs) r.Access.Set(o, Find(r.Parent, r.Fk.Access.Get(o)));
                foreach (var r in m.InLists)
                {
                    var p = Find(r.Parent, r.Fk.Access.Get(o));
                    if (p != null) ListOf(p, r).Add(o);
                }
            }
            // Objects saved by this context before its first query join the loaded ones too.
            foreach (var o in known)
            {
                var m = MapOf(o);
                foreach (var r in m.Refs.Where(r => r.Access.Get(o) == null)) r.Access.Set(o, Find(r.Parent, r.Fk.Access.Get(o)));
                foreach (var r in m.InLists)
                {
                    var p = Find(r.Parent, r.Fk.Access.Get(o));
                    if (p != null && !ListOf(p, r).Contains(o)) ListOf(p, r).Add(o);
                }
            }
            foreach (var o in read.Values) Track(o, MapOf(o));
            loaded = true;
            seen = saves;
        }

        private static void Fill(Map m, object o, IDataRecord r)
        {
            for (int i = 0; i < m.Cols.Count; i++) m.Cols[i].Access.Set(o, Model.ToFieldType(r.GetValue(i), m.Cols[i].Access.Type));
        }

        // ---- saving ----

        private IEnumerable<object> Dependencies(object o, Dictionary<object, List<KeyValuePair<Rel, object>>> owners)
        {
            List<KeyValuePair<Rel, object>> list;
            var refs = MapOf(o).Refs.Select(r => r.Access.Get(o)).Where(p => p != null);
            return owners.TryGetValue(o, out list) ? refs.Concat(list.Select(kv => kv.Value)) : refs;
        }

        /// <summary>Foreign keys come from the collection that holds a new object, then from a
        /// reference that is set (new object) or was changed since loading (loaded object).</summary>
        private void SetForeignKeys(object o, State s, Dictionary<object, List<KeyValuePair<Rel, object>>> owners)
        {
            var m = MapOf(o);
            List<KeyValuePair<Rel, object>> list;
            if (s == null && owners.TryGetValue(o, out list))
                foreach (var kv in list)
                {
                    kv.Key.Fk.Access.Set(o, Model.ToFieldType(kv.Key.Parent.Key.Access.Get(kv.Value), kv.Key.Fk.Access.Type));
                    foreach (var r in m.Refs.Where(r => r.Fk == kv.Key.Fk && r.Access.Get(o) == null)) r.Access.Set(o, kv.Value);
                }
            for (int i = 0; i < m.Refs.Count; i++)
            {
                var r = m.Refs[i];
                var p = r.Access.Get(o);
                if (p != null && (s == null || !ReferenceEquals(p, s.Refs[i])))
                    r.Fk.Access.Set(o, Model.ToFieldType(r.Parent.Key.Access.Get(p), r.Fk.Access.Type));
            }
        }

        private void Insert(MySqlConnection c, MySqlTransaction tx, object o, List<KeyValuePair<object, object>> generated)
        {
            var m = MapOf(o);
            var key = m.Key.Access.Get(o);
            bool generate = m.AutoInc || Equals(Model.NormalKey(key), 0L);
            var cols = m.Cols.Where(x => !(generate && x == m.Key)).ToList();
            var sql = "INSERT INTO " + QuoteName(m.Table) + " (" + Columns(cols) + ") VALUES (" + string.Join(", ", cols.Select((x, i) => "@p" + i)) + ")";
            using (var cmd = Command(c, tx, sql, cols.Select(x => x.Access.Get(o))))
            {
                cmd.ExecuteNonQuery();
                if (!generate) return;
                generated.Add(new KeyValuePair<object, object>(o, key));
                m.Key.Access.Set(o, Model.ToFieldType(cmd.LastInsertedId, m.Key.Access.Type));
            }
        }

        private bool Update(MySqlConnection c, MySqlTransaction tx, object o, State s)
        {
            var m = s.M;
            var changed = Enumerable.Range(0, m.Cols.Count).Where(i => !Equals(m.Cols[i].Access.Get(o), s.Cols[i])).ToList();
            if (changed.Count == 0) return false;
            var key = s.Cols[m.Cols.IndexOf(m.Key)];
            // The WHERE holds only the key, so a row changed elsewhere since it was loaded is
            // silently overwritten, and only a row that is gone raises
            // OptimisticVerificationException. The library, by default, also compares the old
            // values of the changed columns and throws when they differ.
            var sql = "UPDATE " + QuoteName(m.Table) + " SET " + string.Join(", ", changed.Select((i, n) => QuoteName(m.Cols[i].Name) + " = @p" + n))
                + " WHERE " + QuoteName(m.Key.Name) + " = @p" + changed.Count;
            using (var cmd = Command(c, tx, sql, changed.Select(i => m.Cols[i].Access.Get(o)).Concat(new[] { key })))
                if (cmd.ExecuteNonQuery() == 0)
                    throw new OptimisticVerificationException("The row of " + m.Table + " with key " + key + " no longer exists.");
            return true;
        }

        /// <summary>Whether y holds a foreign key to x.</summary>
        private bool PointsTo(object y, object x)
        {
            var key = MapOf(x).KeyOf(x);
            return model.Rels.Any(r => r.Child.Type == y.GetType() && r.Parent.Type == x.GetType() && Equals(Model.NormalKey(r.Fk.Access.Get(y)), key));
        }

        // ---- helpers ----

        private Map MapOf(object o)
        {
            Map m;
            if (o == null || !model.Maps.TryGetValue(o.GetType(), out m))
                throw new InvalidOperationException((o == null ? "null" : o.GetType().Name) + " is not a persistent type");
            return m;
        }

        private static Tuple<Type, object> Id(Map m, object key) { return Tuple.Create(m.Type, key); }

        private object Find(Map m, object key)
        {
            object o = null;
            key = Model.NormalKey(key);
            return key != null && ids.TryGetValue(Id(m, key), out o) ? o : null;
        }

        private static IList ListOf(object parent, Rel r)
        {
            var list = (IList)r.Access.Get(parent);
            if (list == null) r.Access.Set(parent, list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(r.Child.Type)));
            return list;
        }

        /// <summary>Points each reference at the object its foreign key names, when that one is known.</summary>
        private void Rewire(object o)
        {
            foreach (var r in MapOf(o).Refs)
            {
                var fk = r.Fk.Access.Get(o);
                var p = Find(r.Parent, fk);
                if (fk == null || p != null) r.Access.Set(o, p);
            }
        }

        private void Track(object o, Map m)
        {
            var s = new State { M = m };
            Snap(o, s);
            tracked[o] = s;
            Attach(o);
        }

        private static void Snap(object o, State s)
        {
            s.Cols = s.M.Cols.Select(c => c.Access.Get(o)).ToArray();
            s.Refs = s.M.Refs.Select(r => r.Access.Get(o)).ToArray();
        }

        private static string QuoteName(string name) { return "`" + name + "`"; }
        private static string Columns(IEnumerable<Col> cols) { return string.Join(", ", cols.Select(c => QuoteName(c.Name))); }
        private static string Select(Map m) { return "SELECT " + Columns(m.Cols) + " FROM " + QuoteName(m.Table); }

        private MySqlCommand Command(MySqlConnection c, MySqlTransaction tx, string sql, IEnumerable<object> args)
        {
            var cmd = new MySqlCommand(sql, c, tx);
            int i = 0;
            foreach (var a in args ?? new object[0]) cmd.Parameters.AddWithValue("@p" + i++, a ?? DBNull.Value);
            Log?.WriteLine(i == 0 ? sql : sql + " -- " + string.Join(", ", cmd.Parameters.Cast<MySqlParameter>().Select(p => p.ParameterName + "=" + p.Value)));
            return cmd;
        }

        private string ConnectionString
        {
            get
            {
                if (connectionString != null) return connectionString;
                var cs = connection;
                if (cs != null && cs.IndexOf('=') < 0) cs = ConfigurationManager.ConnectionStrings[cs]?.ConnectionString;
                if (cs == null) throw new DataStoreException("No connection string named '" + connection + "'.", OpenAccessException.Failure.NO_DATASTORE);
                var b = new MySqlConnectionStringBuilder(cs);
                // A host that does not answer fails within seconds rather than after the driver's 15 s.
                if (cs.IndexOf("timeout", StringComparison.OrdinalIgnoreCase) < 0) b.ConnectionTimeout = 5;
                return connectionString = b.ConnectionString;
            }
        }

        private MySqlConnection Open()
        {
            var c = new MySqlConnection(ConnectionString);
            try { c.Open(); return c; }
            catch (MySqlException e) { c.Dispose(); throw OpenAccessException.From(e, true); }
        }

        private void Run(Action<MySqlConnection> work)
        {
            using (var c = Open())
                try { work(c); }
                catch (MySqlException e) { throw OpenAccessException.From(e, false); }
        }
    }
}
