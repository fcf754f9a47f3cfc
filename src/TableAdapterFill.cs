using System.Data;
using System.Data.Common;

namespace NhaHangSql
{
    /// <summary>
    /// What the table adapters share: runs one SELECT with its parameters (name, value, name,
    /// value, ...) on the connection that LINQ to SQL opens for the same setting, and adds each row
    /// read to the table, column by column. Returns the number of rows added.
    /// </summary>
    internal static class TableAdapterFill
    {
        internal static int Fill(DataTable table, DbConnection connection, string sql, params object[] parameters)
        {
            bool open = connection.State == ConnectionState.Open;
            if (!open)
                connection.Open();
            try
            {
                using (DbCommand cmd = connection.CreateCommand())
                {
                    cmd.CommandText = sql;
                    for (int i = 0; i < parameters.Length; i += 2)
                    {
                        DbParameter p = cmd.CreateParameter();
                        p.ParameterName = (string)parameters[i];
                        p.Value = parameters[i + 1];
                        cmd.Parameters.Add(p);
                    }
                    int n = 0;
                    using (DbDataReader r = cmd.ExecuteReader())
                    {
                        while (r.Read())
                        {
                            DataRow row = table.NewRow();
                            for (int c = 0; c < table.Columns.Count; c++)
                                row[c] = r.GetValue(c);
                            table.Rows.Add(row);
                            n++;
                        }
                    }
                    return n;
                }
            }
            finally
            {
                if (!open)
                    connection.Close();
            }
        }
    }
}
