// Stand-in: a small Entity Framework 4 store provider for PostgreSQL (no registry serves one that EF 4 can load).
// Connections, commands and parameters are Npgsql's; PgProviderServices turns EF's command trees into PostgreSQL SQL.
using System;
using System.Data.Common;
using System.Reflection;
using Npgsql;

namespace AssDAL.PostgreSql
{
    /// <summary>
    /// Registered in the caller's config under the invariant name that the SSDL's Provider attribute names.
    /// </summary>
    public sealed class PgProviderFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly PgProviderFactory Instance = new PgProviderFactory();

        static PgProviderFactory()
        {
            // Debian's Mono System.Data.Entity lacks its embedded schema .xsd files; EF 6's assembly holds them
            // under the same names. EF loads this factory before it reads any metadata.
            AppDomain.CurrentDomain.ResourceResolve += (sender, e) => e.Name.EndsWith(".xsd", StringComparison.Ordinal)
                ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                : null;
        }

        public override DbConnection CreateConnection()
        {
            return new NpgsqlConnection();
        }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? PgProviderServices.Instance : null;
        }
    }
}
