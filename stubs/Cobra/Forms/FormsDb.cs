// Stand-in for the maker's framework (Cobra): small database helpers shared by the framework forms
// (partners, contacts, categories, channels, extra data, firm, attachments, change log).
using System;
using System.Data;
using System.Data.SqlClient;

namespace Cobra.Conto.Frame
{
    internal static class FormsDb
    {
        /// <summary>Avatar.TableTypeId of a partner and of a contact.</summary>
        internal const int PartnerTableType = 11;
        internal const int ContactTableType = 12;

        internal static SqlConnection Open()
        {
            SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection();
            cn.Open();
            return cn;
        }

        /// <summary>Opens the caller's connection when it is closed; returns true if it did.</summary>
        internal static bool EnsureOpen(SqlConnection cn)
        {
            if (cn.State == ConnectionState.Open) return false;
            cn.Open();
            return true;
        }

        internal static SqlCommand Command(SqlConnection cn, SqlTransaction tr, string sql, params object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(sql, cn, tr);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
            {
                object v = parameters[i + 1] ?? DBNull.Value;
                SqlParameter p = cmd.Parameters.AddWithValue((string)parameters[i], v);
                if (v is byte[]) p.SqlDbType = SqlDbType.VarBinary;
            }
            return cmd;
        }

        internal static DataTable Query(SqlConnection cn, SqlTransaction tr, string sql, params object[] parameters)
        {
            DataTable t = new DataTable();
            bool opened = EnsureOpen(cn);
            try
            {
                using (SqlDataAdapter da = new SqlDataAdapter(Command(cn, tr, sql, parameters))) da.Fill(t);
            }
            finally { if (opened) cn.Close(); }
            return t;
        }

        /// <summary>Query on a new connection.</summary>
        internal static DataTable Query(string sql, params object[] parameters)
        {
            using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
                return Query(cn, null, sql, parameters);
        }

        internal static object Scalar(SqlConnection cn, SqlTransaction tr, string sql, params object[] parameters)
        {
            using (SqlCommand cmd = Command(cn, tr, sql, parameters)) return cmd.ExecuteScalar();
        }

        internal static int Execute(SqlConnection cn, SqlTransaction tr, string sql, params object[] parameters)
        {
            using (SqlCommand cmd = Command(cn, tr, sql, parameters)) return cmd.ExecuteNonQuery();
        }

        /// <summary>Inserts a row and returns its new identity.</summary>
        internal static int Insert(SqlConnection cn, SqlTransaction tr, string insertSql, params object[] parameters)
        {
            return Convert.ToInt32(Scalar(cn, tr, insertSql + "; SELECT SCOPE_IDENTITY()", parameters));
        }

        /// <summary>A new Avatar row (the framework's record identity) of the given table type.</summary>
        internal static int NewAvatar(SqlConnection cn, SqlTransaction tr, int tableTypeId)
        {
            return Insert(cn, tr, "INSERT INTO Avatar (TableTypeId, CreateDate) VALUES (@TableTypeId, GETDATE())",
                "@TableTypeId", tableTypeId);
        }

        internal static string Text(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy.MM.dd") : d.ToString("yyyy.MM.dd HH:mm");
            }
            return Convert.ToString(value);
        }
    }
}
