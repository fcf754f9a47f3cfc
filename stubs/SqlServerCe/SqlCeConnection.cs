// Stand-in for SQL Server: a connection to PostgreSQL. Its connection string is the one the
// library's settings hold; "Data Source" (the .sdf name that sends LINQ to SQL this way) and
// "MultipleActiveResultSets" (read by LINQ to SQL alone) are dropped and the rest goes to Npgsql.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";

        internal NpgsqlConnection Inner { get; private set; } = new NpgsqlConnection();

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                builder.Remove("Data Source");
                builder.Remove("MultipleActiveResultSets");
                Inner = new NpgsqlConnection(builder.ConnectionString);
            }
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        public override string ServerVersion => Inner.ServerVersion;

        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public override void Open() => Inner.Open();

        public override void Close() => Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
