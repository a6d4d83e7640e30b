using System;
using System.Data.SqlClient;

namespace Leasing
{
    /// <summary>
    /// Adatváltozás napló: olvasható bejegyzés a rekord (Avatar) változásairól, a hívó tranzakciójában.
    /// </summary>
    public class LeasingLog
    {
        /// <summary>
        /// Új napló bejegyzés; üres szöveg esetén nem ír semmit.
        /// </summary>
        public void AddNewLog(int avatarId, int userId, string text, SqlConnection cn, SqlTransaction tr)
        {
            if (string.IsNullOrEmpty(text)) return;

            using (SqlCommand cmd = new SqlCommand("INSERT INTO LeasingLog (AvatarId, UserId, LogDate, Text) VALUES (@AvatarId, @UserId, @LogDate, @Text)", cn, tr))
            {
                cmd.Parameters.AddWithValue("@AvatarId", avatarId);
                cmd.Parameters.AddWithValue("@UserId", userId);
                cmd.Parameters.AddWithValue("@LogDate", DateTime.Now);
                cmd.Parameters.AddWithValue("@Text", text);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
