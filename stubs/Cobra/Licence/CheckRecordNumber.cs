// Stand-in for the licence library (LorlaLiaLicence): the demo record limit.
using System;
using System.Data;
using System.Data.SqlClient;

namespace LorlaLiaLicence.Licence
{
    public static class CheckRecordNumber
    {
        /// <summary>The number of deals a demo may hold.</summary>
        public const int DemoLimit = 10;

        /// <summary>
        /// True when no more deals (LeasingProject rows) may be added: DemoLimit deals exist (the
        /// stand-in has no licence that could lift the limit).
        /// </summary>
        public static bool IsRecordLimited(int programId, SqlConnection connection)
        {
            bool mustClose = connection.State == ConnectionState.Closed;
            if (mustClose) connection.Open();
            try
            {
                using (SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM LeasingProject", connection))
                    return Convert.ToInt32(cmd.ExecuteScalar()) >= DemoLimit;
            }
            finally
            {
                if (mustClose) connection.Close();
            }
        }
    }
}
