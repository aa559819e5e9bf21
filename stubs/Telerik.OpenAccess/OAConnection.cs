// Stand-in for Telerik OpenAccess (not available here): the connection a context hands out,
// an open MySqlConnector connection behind IDbConnection.
using System.Data;
using MySqlConnector;

namespace Telerik.OpenAccess.Data.Common
{
    public sealed class OAConnection : IDbConnection
    {
        private readonly MySqlConnection inner;
        internal OAConnection(MySqlConnection inner) { this.inner = inner; }

        public string ConnectionString { get => inner.ConnectionString; set => inner.ConnectionString = value; }
        public int ConnectionTimeout => inner.ConnectionTimeout;
        public string Database => inner.Database;
        public ConnectionState State => inner.State;
        public IDbTransaction BeginTransaction() => inner.BeginTransaction();
        public IDbTransaction BeginTransaction(IsolationLevel il) => inner.BeginTransaction(il);
        public void ChangeDatabase(string databaseName) => inner.ChangeDatabase(databaseName);
        public void Open() => inner.Open();
        public void Close() => inner.Close();
        public IDbCommand CreateCommand() => inner.CreateCommand();
        public void Dispose() => inner.Dispose();
    }
}
