// Stand-in for the maker's framework (Cobra): the record change log (ChangeLog table, keyed by the
// record's AvatarId): describing a DataTable's pending changes, storing and showing them.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Data
{
    public static class ChangeLog
    {
        /// <summary>Ends every entry of the text (4 characters; callers cut the last one off).</summary>
        private const string Separator = "; \r\n";

        /// <summary>
        /// The pending changes of the table's rows: the values of added rows, old and new value of
        /// each modified column, and the deleted rows. Empty when nothing changed.
        /// </summary>
        public static string MakeRecordChangeLog(DataTable table)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataRow r in table.Rows)
            {
                switch (r.RowState)
                {
                    case DataRowState.Added:
                        foreach (DataColumn c in table.Columns)
                            if (!r.IsNull(c) && c.ColumnName != "Id" && c.ColumnName != "AvatarId")
                                sb.Append(c.Caption).Append(": ").Append(FormsDb.Text(r[c])).Append(Separator);
                        break;
                    case DataRowState.Modified:
                        foreach (DataColumn c in table.Columns)
                        {
                            object o = r[c, DataRowVersion.Original], n = r[c, DataRowVersion.Current];
                            if (FormsDb.Text(o) != FormsDb.Text(n))
                                sb.Append(c.Caption).Append(": ").Append(FormsDb.Text(o)).Append(" -> ").Append(FormsDb.Text(n)).Append(Separator);
                        }
                        break;
                    case DataRowState.Deleted:
                        sb.Append("Törölt sor: ").Append(FormsDb.Text(r[table.Columns.Contains("Name") ? "Name" : "Id", DataRowVersion.Original])).Append(Separator);
                        break;
                }
            }
            return sb.ToString();
        }

        /// <summary>Writes the text (without its last separator) for the record inside the caller's transaction.</summary>
        public static void StoreRecordChangeLog(string log, int avatarId, int userId, SqlConnection connection, SqlTransaction transaction)
        {
            if (string.IsNullOrEmpty(log)) return;
            if (log.EndsWith(Separator)) log = log.Substring(0, log.Length - Separator.Length);
            FormsDb.Execute(connection, transaction, "INSERT INTO ChangeLog (AvatarId, UserId, LogDate, Text) VALUES (@AvatarId, @UserId, GETDATE(), @Text)",
                "@AvatarId", avatarId, "@UserId", userId, "@Text", log);
        }

        /// <summary>Lists the record's change log (date, user, text), newest first.</summary>
        public static void ShowRecordChangeLog(int avatarId, IWin32Window owner)
        {
            try
            {
                DataTable t = FormsDb.Query("SELECT L.LogDate, U.Name AS UserName, L.Text FROM ChangeLog L "
                    + "LEFT JOIN ContoUser U ON U.Id = L.UserId WHERE L.AvatarId = @AvatarId ORDER BY L.LogDate DESC, L.Id DESC", "@AvatarId", avatarId);
                t.Columns["LogDate"].ColumnName = "Dátum";
                t.Columns["UserName"].ColumnName = "Felhasználó";
                t.Columns["Text"].ColumnName = "Változás";
                using (Lorlalia.Util.EventHistory f = new Lorlalia.Util.EventHistory())
                {
                    f.Name = "changeLogForm";
                    f.Text = "Adatváltozás napló";
                    f.ShowEvents = t;
                    f.ShowDialog(owner);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(owner, ex.Message, "Adatváltozás napló", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
