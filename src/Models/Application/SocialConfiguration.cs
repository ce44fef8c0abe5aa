using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SocialApp.Models
{
    // The SQLite provider that the connection string names; EF finds this class by itself.
    public class SocialConfiguration : DbConfiguration
    {
        public SocialConfiguration()
        {
            // The factory and the provider services are both registered under the name the
            // connection string uses. EF needs both.
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderServices("System.Data.SQLite", (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices)));
            // schema.sql makes the database: EF neither creates nor checks it.
            SetDatabaseInitializer<SocialEntities>(null);
        }
    }
}
