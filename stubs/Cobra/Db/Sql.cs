// Stand-in for the maker's framework (Cobra): small internal helpers for parameterised commands.
using System;
using System.Data;
using System.Data.SqlClient;

namespace Cobra.Db
{
    internal static class Sql
    {
        /// <summary>Opens a closed connection; true when the caller has to close it again.</summary>
        internal static bool Open(SqlConnection connection)
        {
            if (connection.State != ConnectionState.Closed) return false;
            connection.Open();
            return true;
        }

        /// <summary>A command with parameters given as name, value pairs (null goes as DBNull).</summary>
        internal static SqlCommand Command(SqlConnection connection, SqlTransaction transaction, string sql, params object[] nameValues)
        {
            SqlCommand cmd = new SqlCommand(sql, connection, transaction);
            for (int i = 0; i + 1 < nameValues.Length; i += 2)
                cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1] ?? DBNull.Value);
            return cmd;
        }

        internal static int Execute(SqlConnection connection, SqlTransaction transaction, string sql, params object[] nameValues)
        {
            using (SqlCommand cmd = Command(connection, transaction, sql, nameValues))
                return cmd.ExecuteNonQuery();
        }

        internal static object Scalar(SqlConnection connection, SqlTransaction transaction, string sql, params object[] nameValues)
        {
            using (SqlCommand cmd = Command(connection, transaction, sql, nameValues))
            {
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>True when the table can be read (the probe the module checks use too).</summary>
        internal static bool TableExists(SqlConnection connection, string table)
        {
            try
            {
                Scalar(connection, null, "SELECT COUNT(*) FROM [dbo].[" + table + "]");
                return true;
            }
            catch (SqlException)
            {
                return false;
            }
        }
    }
}
