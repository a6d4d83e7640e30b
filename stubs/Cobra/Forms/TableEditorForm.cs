// Stand-in for the maker's framework (Cobra): a small generic table editor form (grid on a framework
// table, with Save / Delete / Close) that the partner, contact, category, channel, client number,
// extra data and user channel forms are built from.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Conto.Frame
{
    /// <summary>
    /// One framework table: its select, and the insert/update/delete commands keyed by Id. New rows
    /// get temporary negative Ids; the insert reads back the identity.
    /// </summary>
    internal sealed class SqlTable
    {
        internal readonly DataTable Table;
        private readonly string name, where, orderBy;
        private readonly string[] columns;
        internal readonly object[] Parameters;
        private readonly SqlDataAdapter adapter = new SqlDataAdapter();
        private bool prepared;

        internal SqlTable(string name, string where, string orderBy, string[] columns, params object[] parameters)
        {
            this.name = name;
            this.where = where;
            this.orderBy = orderBy;
            this.columns = columns;
            Parameters = parameters;
            Table = new DataTable(name);
            adapter.AcceptChangesDuringUpdate = false;
        }

        internal void Fill(SqlConnection cn)
        {
            string sql = "SELECT Id, " + string.Join(", ", columns) + " FROM " + name
                + (where == null ? "" : " WHERE " + where) + " ORDER BY " + (orderBy ?? "Id");
            adapter.SelectCommand = FormsDb.Command(cn, null, sql, Parameters);
            Table.Clear();
            adapter.Fill(Table);
            if (Table.PrimaryKey.Length == 0)
            {
                DataColumn id = Table.Columns["Id"];
                Table.PrimaryKey = new DataColumn[] { id };
                id.AutoIncrement = true;
                id.AutoIncrementSeed = -1;
                id.AutoIncrementStep = -1;
            }
        }

        /// <summary>Sends the rows in the given state (Deleted, ModifiedCurrent or Added).</summary>
        internal void Save(SqlConnection cn, SqlTransaction tr, DataViewRowState state)
        {
            if (!prepared) Prepare();
            foreach (SqlCommand cmd in new SqlCommand[] { adapter.InsertCommand, adapter.UpdateCommand, adapter.DeleteCommand })
            {
                cmd.Connection = cn;
                cmd.Transaction = tr;
            }
            DataRow[] rows = Table.Select(null, null, state);
            if (rows.Length > 0) adapter.Update(rows);
        }

        private void Prepare()
        {
            string cols = string.Join(", ", columns);
            string vals = "@" + string.Join(", @", columns);
            string sets = "";
            foreach (string c in columns) sets += (sets.Length > 0 ? ", " : "") + c + " = @" + c;

            SqlCommand insert = new SqlCommand("INSERT INTO " + name + " (" + cols + ") VALUES (" + vals + "); SELECT Id FROM "
                + name + " WHERE (Id = SCOPE_IDENTITY())");
            insert.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
            foreach (string c in columns) insert.Parameters.Add(Param(c, c, DataRowVersion.Current));
            adapter.InsertCommand = insert;

            SqlCommand update = new SqlCommand("UPDATE " + name + " SET " + sets + " WHERE (Id = @Original_Id)");
            update.UpdatedRowSource = UpdateRowSource.None;
            foreach (string c in columns) update.Parameters.Add(Param(c, c, DataRowVersion.Current));
            update.Parameters.Add(Param("Original_Id", "Id", DataRowVersion.Original));
            adapter.UpdateCommand = update;

            SqlCommand delete = new SqlCommand("DELETE FROM " + name + " WHERE (Id = @Original_Id)");
            delete.UpdatedRowSource = UpdateRowSource.None;
            delete.Parameters.Add(Param("Original_Id", "Id", DataRowVersion.Original));
            adapter.DeleteCommand = delete;
            prepared = true;
        }

        private SqlParameter Param(string paramName, string column, DataRowVersion version)
        {
            SqlParameter p = new SqlParameter("@" + paramName, DbTypeOf(Table.Columns[column].DataType));
            p.SourceColumn = column;
            p.SourceVersion = version;
            return p;
        }

        private static SqlDbType DbTypeOf(Type t)
        {
            if (t == typeof(int)) return SqlDbType.Int;
            if (t == typeof(bool)) return SqlDbType.Bit;
            if (t == typeof(decimal)) return SqlDbType.Decimal;
            if (t == typeof(DateTime)) return SqlDbType.DateTime;
            if (t == typeof(byte[])) return SqlDbType.VarBinary;
            if (t == typeof(Guid)) return SqlDbType.UniqueIdentifier;
            return SqlDbType.NVarChar;
        }
    }

    /// <summary>
    /// Generic editor: a grid ("grid", DataSource = a BindingSource over the table) with
    /// "newButton" (adds a row and makes it Current), "deleteButton", "saveButton" (one
    /// transaction) and "closeButton". Derived forms set the table and the columns.
    /// </summary>
    public class TableEditorForm : Form
    {
        internal readonly DataSet Data = new DataSet("Data");
        internal readonly BindingSource Binding = new BindingSource();
        internal readonly DataGridView Grid;
        internal readonly FlowLayoutPanel ButtonPanel;
        internal SqlTable Main;
        private readonly List<KeyValuePair<DataTable, string>> lookups = new List<KeyValuePair<DataTable, string>>();

        public TableEditorForm()
        {
            Size = new Size(820, 480);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            Grid = NewGrid("grid");
            ButtonPanel = new FlowLayoutPanel();
            ButtonPanel.Name = "buttonPanel";
            ButtonPanel.Dock = DockStyle.Bottom;
            ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            ButtonPanel.Height = 36;
            AddButton(ButtonPanel, "closeButton", "Bezárás", delegate { Close(); });
            AddButton(ButtonPanel, "saveButton", "Mentés", delegate { Save(); });
            AddButton(ButtonPanel, "deleteButton", "Törlés", delegate { if (Binding.Current != null) Binding.RemoveCurrent(); });
            AddButton(ButtonPanel, "newButton", "Új", delegate { NewRow(Grid, Binding, Main.Table, null, null); });
            Controls.Add(Grid);
            Controls.Add(ButtonPanel);
        }

        internal static DataGridView NewGrid(string name)
        {
            DataGridView g = new DataGridView();
            g.Name = name;
            g.Dock = DockStyle.Fill;
            g.AutoGenerateColumns = false;
            g.RowHeadersWidth = 24;
            // new rows come from the "Új" button: Mono's grid fails on BindingSource.AddNew while
            // it shows its own new-row placeholder
            g.AllowUserToAddRows = false;
            g.DataError += delegate (object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            g.MouseDown += delegate (object s, MouseEventArgs e) { Cobra.Custom.CDataGrid.HeaderRowCurrent(g, e); };
            return g;
        }

        internal static Button AddButton(Control parent, string name, string text, EventHandler click)
        {
            Button b = new Button();
            b.Name = name;
            b.Text = text;
            b.Width = 90;
            b.Click += click;
            parent.Controls.Add(b);
            return b;
        }

        /// <summary>
        /// Adds a row to the table (with the parent key when given) and makes it the grid's current
        /// row. (Mono's grid loses rows added through BindingSource.AddNew on a related list.)
        /// </summary>
        internal static DataRow NewRow(DataGridView grid, BindingSource binding, DataTable table, string parentColumn, object parentValue)
        {
            if (binding.DataSource == null) return null;
            grid.EndEdit();
            binding.EndEdit();
            DataRow r = table.NewRow();
            if (parentColumn != null) r[parentColumn] = parentValue;
            table.Rows.Add(r);
            for (int i = 0; i < binding.Count; i++)
            {
                DataRowView v = binding[i] as DataRowView;
                if (v == null || v.Row != r) continue;
                binding.Position = i;
                // Mono's grid keeps no current cell when the list was empty before
                if (i < grid.Rows.Count) Cobra.Custom.CDataGrid.MakeRowCurrent(grid, i);
            }
            grid.Focus();
            return r;
        }

        /// <summary>Sets the edited table (Id plus the given columns) and binds the grid to it.</summary>
        internal void SetTable(string title, string table, string where, string orderBy, string[] columns, params object[] parameters)
        {
            Text = title;
            Main = new SqlTable(table, where, orderBy, columns, parameters);
            Data.Tables.Add(Main.Table);
        }

        /// <summary>An (Id, Name) table filled on every load, for combo columns.</summary>
        internal DataTable Lookup(string sql)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Name", typeof(string));
            lookups.Add(new KeyValuePair<DataTable, string>(t, sql));
            return t;
        }

        internal static void TextColumn(DataGridView g, string column, string header, int width)
        {
            DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
            c.Name = column + "Column";
            c.DataPropertyName = column;
            c.HeaderText = header;
            c.Width = width;
            g.Columns.Add(c);
        }

        internal static void CheckColumn(DataGridView g, string column, string header, int width)
        {
            DataGridViewCheckBoxColumn c = new DataGridViewCheckBoxColumn();
            c.Name = column + "Column";
            c.DataPropertyName = column;
            c.HeaderText = header;
            c.Width = width;
            g.Columns.Add(c);
        }

        internal static void ComboColumn(DataGridView g, string column, string header, int width, object lookup)
        {
            DataGridViewComboBoxColumn c = new DataGridViewComboBoxColumn();
            c.CellTemplate = new Cobra.Custom.LookupComboCell();
            c.Name = column + "Column";
            c.DataPropertyName = column;
            c.HeaderText = header;
            c.Width = width;
            c.DataSource = lookup;
            c.ValueMember = "Id";
            c.DisplayMember = "Name";
            g.Columns.Add(c);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode) Reload();
        }

        internal void Reload()
        {
            try
            {
                using (SqlConnection cn = FormsDb.Open())
                {
                    foreach (KeyValuePair<DataTable, string> l in lookups)
                    {
                        l.Key.Clear();
                        using (SqlDataAdapter da = new SqlDataAdapter(l.Value, cn)) da.Fill(l.Key);
                    }
                    FillData(cn);
                }
                if (Grid.DataSource == null)
                {
                    // bound after the first fill, when the table has its columns
                    Binding.DataSource = Data;
                    Binding.DataMember = Main.Table.TableName;
                    Grid.DataSource = Binding;
                    OnBound();
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
            }
        }

        /// <summary>Runs once, after the grid is bound to the filled table.</summary>
        internal virtual void OnBound()
        {
        }

        /// <summary>Runs when a save failed and was rolled back.</summary>
        internal virtual void OnSaveFailed()
        {
        }

        internal virtual void FillData(SqlConnection cn)
        {
            Main.Fill(cn);
        }

        /// <summary>Writes the changes inside the transaction; deleted rows first, added rows last.</summary>
        internal virtual void SaveData(SqlConnection cn, SqlTransaction tr)
        {
            Main.Save(cn, tr, DataViewRowState.Deleted);
            Main.Save(cn, tr, DataViewRowState.ModifiedCurrent);
            Main.Save(cn, tr, DataViewRowState.Added);
        }

        /// <summary>Saves every change in one transaction; false (with a message) on error.</summary>
        internal bool Save()
        {
            Grid.EndEdit();
            Binding.EndEdit();
            try
            {
                using (SqlConnection cn = FormsDb.Open())
                using (SqlTransaction tr = cn.BeginTransaction())
                {
                    SaveData(cn, tr);
                    tr.Commit();
                }
                Data.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                OnSaveFailed();
                ShowError(ex);
                return false;
            }
        }

        internal void ShowError(Exception ex)
        {
            MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public void SafeShow()
        {
            try { Show(); }
            catch (Exception ex) { ShowError(ex); }
        }

        public DialogResult SafeShowDialog()
        {
            try { return ShowDialog(); }
            catch (Exception ex) { ShowError(ex); return DialogResult.Abort; }
        }
    }
}
