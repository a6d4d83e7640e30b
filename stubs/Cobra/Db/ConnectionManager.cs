// Stand-in for the maker's framework (Cobra): connections of the current database alias.
using System;
using System.Data;
using System.Data.SqlClient;
using Cobra.Config;

namespace Cobra.Db
{
    public static class ConnectionManager
    {
        /// <summary>A new, closed connection on the current alias's connection string.</summary>
        public static SqlConnection GetSqlConnection()
        {
            DataRow alias = AppConfig.CurrentAlias;
            if (alias == null) throw new InvalidOperationException("Nincs beállított adatbázis (alias).");
            return new SqlConnection(AppConfig.GetConnectionString(alias));
        }
    }
}
