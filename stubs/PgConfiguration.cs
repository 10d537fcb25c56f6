// Stand-in for an EF6 store provider for PostgreSQL, which no registry here serves: registers the stand-in's
// services and Npgsql's factory under the invariant name "Npgsql" that the store model names.
using System.Data.Entity;
using Npgsql;

namespace PgEntityProvider
{
    public class PgConfiguration : DbConfiguration
    {
        public PgConfiguration()
        {
            SetProviderServices("Npgsql", PgProviderServices.Instance);
            SetProviderFactory("Npgsql", NpgsqlFactory.Instance);
        }
    }
}
