using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

namespace Leasing.Data
{
    /// <summary>
    /// A typed DataSet táblaadaptereinek közös része (Connection, Transaction, ClearBeforeFill, Update).
    /// A leszármazott a konstruktorban adja meg a lekérdezéseit és az insert/update/delete parancsokat.
    /// </summary>
    [DesignerCategory("code")]
    public abstract class TableAdapterBase : Component
    {
        private readonly SqlDataAdapter adapter = new SqlDataAdapter();
        private SqlConnection connection;
        private SqlTransaction transaction;

        protected TableAdapterBase()
        {
            ClearBeforeFill = true;
            // A refresh select accepts an inserted row before it takes the returned values; in the
            // caller's transaction the row stays Added, so a retry after Rollback inserts it again.
            adapter.RowUpdated += delegate(object sender, SqlRowUpdatedEventArgs e)
            {
                if (!adapter.AcceptChangesDuringUpdate && e.StatementType == StatementType.Insert && e.Status == UpdateStatus.Continue)
                {
                    e.Row.AcceptChanges();
                    e.Row.SetAdded();
                }
            };
        }

        public bool ClearBeforeFill { get; set; }

        public SqlConnection Connection
        {
            get
            {
                if (connection == null)
                    connection = Cobra.Db.ConnectionManager.GetSqlConnection();
                return connection;
            }
            set
            {
                connection = value;
                foreach (SqlCommand cmd in Commands())
                    cmd.Connection = value;
            }
        }

        public SqlTransaction Transaction
        {
            get { return transaction; }
            set
            {
                transaction = value;
                foreach (SqlCommand cmd in Commands())
                {
                    cmd.Transaction = value;
                    if (value != null) cmd.Connection = value.Connection;
                }
            }
        }

        private System.Collections.Generic.IEnumerable<SqlCommand> Commands()
        {
            if (adapter.SelectCommand != null) yield return adapter.SelectCommand;
            if (adapter.InsertCommand != null) yield return adapter.InsertCommand;
            if (adapter.UpdateCommand != null) yield return adapter.UpdateCommand;
            if (adapter.DeleteCommand != null) yield return adapter.DeleteCommand;
        }

        /// <summary>Lekérdezés a megadott paraméterekkel ("@Nev", érték párok), a tábla feltöltése.</summary>
        protected int FillBy(DataTable table, string select, params object[] parameters)
        {
            SqlCommand cmd = new SqlCommand(select, Connection, transaction);
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                cmd.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            adapter.SelectCommand = cmd;
            if (ClearBeforeFill) table.Clear();
            return adapter.Fill(table);
        }

        /// <summary>
        /// Insert/update/delete parancsok a táblára; a kulcs az Id oszlop, az insert és az update
        /// után a refresh lekérdezés (WHERE Id = ...) adja vissza a sort (pl. az Id-t és az AvatarId-t).
        /// </summary>
        protected void InitCommands(string tableName, string refreshSelect, params string[] columns)
        {
            string cols = string.Join(", ", columns);
            string vals = "@" + string.Join(", @", columns);
            string sets = "";
            foreach (string c in columns)
                sets += (sets.Length > 0 ? ", " : "") + c + " = @" + c;

            SqlCommand insert = new SqlCommand("INSERT INTO " + tableName + " (" + cols + ") VALUES (" + vals + ")");
            if (refreshSelect != null)
            {
                insert.CommandText += "; " + refreshSelect + " WHERE (Id = SCOPE_IDENTITY())";
                insert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            }
            foreach (string c in columns) insert.Parameters.Add(Param(c, c, DataRowVersion.Current));
            adapter.InsertCommand = insert;

            SqlCommand update = new SqlCommand("UPDATE " + tableName + " SET " + sets + " WHERE (Id = @Original_Id)");
            if (refreshSelect != null)
            {
                update.CommandText += "; " + refreshSelect + " WHERE (Id = @Original_Id)";
                update.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            }
            foreach (string c in columns) update.Parameters.Add(Param(c, c, DataRowVersion.Current));
            update.Parameters.Add(Param("Original_Id", "Id", DataRowVersion.Original));
            adapter.UpdateCommand = update;

            SqlCommand delete = new SqlCommand("DELETE FROM " + tableName + " WHERE (Id = @Original_Id)");
            delete.Parameters.Add(Param("Original_Id", "Id", DataRowVersion.Original));
            adapter.DeleteCommand = delete;

            foreach (SqlCommand cmd in Commands())
            {
                cmd.Connection = connection;
                cmd.Transaction = transaction;
            }
        }

        private static SqlParameter Param(string name, string column, DataRowVersion version)
        {
            SqlParameter p = new SqlParameter("@" + name, null);
            p.SourceColumn = column;
            p.SourceVersion = version;
            return p;
        }

        /// <summary>
        /// A NULL kép (byte[]) paraméter varbinary típusú legyen, különben az SQL Server nvarchar-nak veszi.
        /// A hívó tranzakciójában a sorok függőben maradnak: a hívó a Commit után fogadja el őket, így
        /// Rollback után a mentés megismételhető.
        /// </summary>
        private void PrepareUpdate(DataTable table)
        {
            adapter.AcceptChangesDuringUpdate = transaction == null;
            foreach (SqlCommand cmd in Commands())
            {
                cmd.Connection = Connection;
                cmd.Transaction = transaction;
                foreach (SqlParameter p in cmd.Parameters)
                    if (table != null && table.Columns.Contains(p.SourceColumn) && table.Columns[p.SourceColumn].DataType == typeof(byte[]))
                        p.SqlDbType = SqlDbType.VarBinary;
            }
        }

        public virtual int Update(DataTable dataTable)
        {
            PrepareUpdate(dataTable);
            return adapter.Update(dataTable);
        }

        public virtual int Update(DataRow[] dataRows)
        {
            PrepareUpdate(dataRows.Length > 0 ? dataRows[0].Table : null);
            return adapter.Update(dataRows);
        }
    }
}
