// Stand-in for the licence library (LorlaLiaLicence): the demo record limit.
using System;
using System.Data;
using System.Data.SqlClient;
using ClicXoftLicence.Licence;

namespace LorlaLiaLicence.Licence
{
    public static class CheckRecordNumber
    {
        /// <summary>The number of deals a demo may hold.</summary>
        public const int DemoLimit = 10;

        /// <summary>
        /// True when no more deals (LeasingProject rows) may be added: DemoLimit deals exist and no
        /// licence of the program is loaded (there never is one).
        /// </summary>
        public static bool IsRecordLimited(int programId, SqlConnection connection)
        {
            LicenceInformation li = new LicenceInformation();
            li.ProgramId = programId;
            li.Loaded();
            if (li.ProductId == programId || li.ProgramId == programId) return false;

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
