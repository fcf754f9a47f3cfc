// Stand-in for SQL Server: a command whose T-SQL is rewritten for PostgreSQL (TSqlToPostgres)
// when it runs. Its parameters are Npgsql's; at run time only the input ones are sent, a bool as
// 1 or 0 since bit columns are integers in PostgreSQL.
using System.Data.Common;
using Npgsql;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly NpgsqlParameterCollection parameters = new NpgsqlCommand().Parameters;

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbTransaction DbTransaction { get; set; }

        protected override DbParameterCollection DbParameterCollection => parameters;

        protected override DbParameter CreateDbParameter() => new NpgsqlParameter();

        public override void Cancel()
        {
        }

        /// <summary>
        /// Prepare does nothing in this stub. In SQL Server Compact it prepares the command on the
        /// data source before it runs.
        /// </summary>
        public override void Prepare()
        {
        }

        public override int ExecuteNonQuery() => Build().ExecuteNonQuery();

        public override object ExecuteScalar() => Build().ExecuteScalar();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Build().ExecuteReader(behavior));
        }

        private NpgsqlCommand Build()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(TSqlToPostgres.Rewrite(CommandText, parameters),
                ((SqlCeConnection)DbConnection).Inner, (DbTransaction as SqlCeTransaction)?.Inner);
            cmd.CommandTimeout = CommandTimeout;
            foreach (NpgsqlParameter p in parameters)
            {
                if (p.Direction != ParameterDirection.Input && p.Direction != ParameterDirection.InputOutput)
                    continue;
                NpgsqlParameter sent = new NpgsqlParameter(p.ParameterName, p.Value is bool b ? (b ? 1 : 0) : p.Value);
                cmd.Parameters.Add(sent);
            }
            return cmd;
        }
    }
}
