// Stand-in for Oracle.ManagedDataAccess's OracleConnection (the .NET Framework client is not
// served, and there is no Oracle server here): keeps its connection string; whatever would need
// a server throws NotSupportedException.
using System;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : DbConnection
    {
        public OracleConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString { get; set; }
        public override string Database => "";
        public override string DataSource => "";
        public override string ServerVersion => throw NoServer();
        public override ConnectionState State => ConnectionState.Closed;

        public override void ChangeDatabase(string databaseName) => throw NoServer();
        public override void Close() { }
        public override void Open() => throw NoServer();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw NoServer();
        protected override DbCommand CreateDbCommand() => throw NoServer();

        private static Exception NoServer() => new NotSupportedException("Oracle stand-in: no Oracle server here.");
    }
}
