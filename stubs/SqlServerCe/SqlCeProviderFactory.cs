// Stand-in for SQL Server: the provider factory that App.config registers under the invariant
// name System.Data.SqlServerCe.3.5. LINQ to SQL asks it for a connection and nothing else.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }
}
