using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace TestUp.Models
{
    /// <summary>
    /// Entity Framework settings of TestUpContext. The SQLite connection (the .NET Standard build)
    /// names no provider factory, which a DbContext asks for: SQLite's connections get the
    /// System.Data.SQLite.EF6 factory that Web.config registers.
    /// </summary>
    public class TestUpConfiguration : DbConfiguration
    {
        public TestUpConfiguration()
        {
            SetProviderFactoryResolver(new SQLiteFactoryResolver());
        }

        private class SQLiteFactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                return connection is SQLiteConnection ? SQLiteProviderFactory.Instance : DbProviderFactories.GetFactory(connection);
            }
        }
    }
}
