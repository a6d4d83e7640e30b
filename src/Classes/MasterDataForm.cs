/*
 * Provides a shared base window for maintaining a simple lookup table in an editable grid. The
 * constructor builds one grid column per given column plus a hidden Id column, and creates a
 * nested adapter that generates the SELECT, INSERT, UPDATE and DELETE statements from the same
 * column list. On load the adapter fills the shared Table, which is bound to the grid through
 * bindingSource. The buttons add or remove rows only in memory. The OK button drops untouched new
 * rows, checks required fields, then writes every change to the database in one Update call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Leasing.Data;
using Leasing.Models;

namespace Leasing.Classes
{
    /// <summary>
    /// Törzsadat karbantartó ablakok közös része: a tábla sorai egy szerkeszthető listában (új sor,
    /// módosítás, törlés); a "Rendben" gomb menti a változásokat és OK-val zár, a "Mégsem" elveti őket.
    /// </summary>
    public class MasterDataForm : Form
    {
        protected DataGridView Browser;
        protected Panel DataPanel;
        protected Panel ButtonsPanel;
        protected Button newBtn;
        protected Button deleteBtn;
        protected Button okBtn;
        protected Button cancelBtn;
        protected BindingSource bindingSource;
        /// <summary>
        /// The single in-memory copy of the table: Load fills it, the grid edits it through
        /// bindingSource, and okBtn_Click validates and saves it.
        /// </summary>
        protected DataTable Table = new DataTable();

        private MasterTableAdapter tableAdapter;
        /// <summary>
        /// Kept for the empty-row and required-field checks made when saving.
        /// </summary>
        private MasterColumn[] mColumns;

        /// <param name="title">ablak címe</param>
        /// <param name="tableName">adatbázis tábla (Id identity kulccsal)</param>
        /// <param name="columns">szerkeszthető oszlopok; az első szerint rendez</param>
        protected MasterDataForm(string title, string tableName, params MasterColumn[] columns)
        {
            mColumns = columns;
            Table.TableName = tableName;
            tableAdapter = new MasterTableAdapter(tableName, columns);
            InitializeComponent();
            Text = title;
            foreach (MasterColumn c in columns)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = c.Name;
                column.HeaderText = c.Header;
                // The grid column name is derived from the data name, so "Name" becomes
                // "nameColumn"; Name must have at least one character.
                column.Name = char.ToLower(c.Name[0]) + c.Name.Substring(1) + "Column";
                // A positive Width fixes the column size; zero or less makes the column fill the
                // remaining space.
                if (c.Width > 0)
                    column.Width = c.Width;
                else
                    column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                if (c.Format != null)
                {
                    column.DefaultCellStyle.Format = c.Format;
                    column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                Browser.Columns.Add(column);
            }
            // The grid does not auto-generate columns, so Id is bound explicitly but hidden, and
            // it comes after the visible columns.
            DataGridViewTextBoxColumn idColumn = new DataGridViewTextBoxColumn();
            idColumn.DataPropertyName = "Id";
            idColumn.Name = "idColumn";
            idColumn.Visible = false;
            Browser.Columns.Add(idColumn);
        }

        private void InitializeComponent()
        {
            this.Browser = new Cobra.Custom.CDataGrid();
            this.DataPanel = new Panel();
            this.ButtonsPanel = new Panel();
            this.newBtn = new Button();
            this.deleteBtn = new Button();
            this.okBtn = new Button();
            this.cancelBtn = new Button();
            this.bindingSource = new BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).BeginInit();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // Browser
            // 
            this.Browser.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(237, 232, 216);
            this.Browser.AutoGenerateColumns = false;
            // új sor csak az "Új" gombbal: a Mono rácsa hibázik a BindingSource.AddNew-n, amíg a saját új-sor helyét mutatja
            this.Browser.AllowUserToAddRows = false;
            this.Browser.BackgroundColor = Color.White;
            this.Browser.BorderStyle = BorderStyle.None;
            this.Browser.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Browser.Dock = DockStyle.Fill;
            this.Browser.MultiSelect = false;
            this.Browser.Name = "Browser";
            this.Browser.RowHeadersWidth = 24;
            this.Browser.TabIndex = 0;
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.Browser);
            this.DataPanel.Dock = DockStyle.Fill;
            this.DataPanel.Name = "DataPanel";
            this.DataPanel.Padding = new Padding(0, 0, 0, 1);
            this.DataPanel.TabIndex = 0;
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.BackColor = Color.FromArgb(249, 247, 242);
            this.ButtonsPanel.Controls.Add(this.newBtn);
            this.ButtonsPanel.Controls.Add(this.deleteBtn);
            this.ButtonsPanel.Controls.Add(this.okBtn);
            this.ButtonsPanel.Controls.Add(this.cancelBtn);
            this.ButtonsPanel.Dock = DockStyle.Bottom;
            this.ButtonsPanel.Name = "ButtonsPanel";
            this.ButtonsPanel.Size = new Size(480, 39);
            this.ButtonsPanel.TabIndex = 1;
            // 
            // newBtn
            // 
            this.newBtn.Location = new Point(8, 8);
            this.newBtn.Name = "newBtn";
            this.newBtn.Size = new Size(75, 23);
            this.newBtn.TabIndex = 0;
            this.newBtn.Text = "Új";
            this.newBtn.Click += new EventHandler(this.newBtn_Click);
            // 
            // deleteBtn
            // 
            this.deleteBtn.Location = new Point(89, 8);
            this.deleteBtn.Name = "deleteBtn";
            this.deleteBtn.Size = new Size(75, 23);
            this.deleteBtn.TabIndex = 1;
            this.deleteBtn.Text = "Törlés";
            this.deleteBtn.Click += new EventHandler(this.deleteBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.okBtn.Location = new Point(316, 8);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new Size(75, 23);
            this.okBtn.TabIndex = 2;
            this.okBtn.Text = "Rendben";
            this.okBtn.Click += new EventHandler(this.okBtn_Click);
            // 
            // cancelBtn
            // 
            this.cancelBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cancelBtn.DialogResult = DialogResult.Cancel;
            this.cancelBtn.Location = new Point(397, 8);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new Size(75, 23);
            this.cancelBtn.TabIndex = 3;
            this.cancelBtn.Text = "Mégsem";
            // 
            // MasterDataForm
            // 
            this.CancelButton = this.cancelBtn;
            this.ClientSize = new Size(480, 360);
            this.Controls.Add(this.DataPanel);
            this.Controls.Add(this.ButtonsPanel);
            this.Font = new Font("Tahoma", 8.25F);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(320, 200);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Load += new EventHandler(this.MasterDataForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Browser)).EndInit();
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// If loading fails, a warning is shown and the grid stays unbound, but the form still
        /// opens.
        /// </summary>
        private void MasterDataForm_Load(object sender, EventArgs e)
        {
            try
            {
                tableAdapter.Fill(Table);
                bindingSource.DataSource = Table;
                Browser.DataSource = bindingSource;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void newBtn_Click(object sender, EventArgs e)
        {
            // a sor közvetlenül a táblába kerül (a Mono rácsa a BindingSource.AddNew után rossz sorszámot mutat)
            Browser.EndEdit();
            // Any pending cell edit is committed first, so the row being edited is finished before
            // the new row is added.
            bindingSource.EndEdit();
            DataRow row = Table.NewRow();
            Table.Rows.Add(row);
            // The new row's position in bindingSource is looked up rather than assumed to be last;
            // focus then moves to its first visible column and editing starts.
            for (int i = 0; i < bindingSource.Count; i++)
            {
                if (((DataRowView)bindingSource[i]).Row == row)
                {
                    Browser.CurrentCell = Browser.Rows[i].Cells[0];
                    Browser.BeginEdit(true);
                }
            }
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            // When the list is empty there is no current row, and RemoveCurrent would throw.
            // Removing a loaded row marks it Deleted so Update can issue its DELETE.
            if (bindingSource.Current != null)
                bindingSource.RemoveCurrent();
        }

        /// <summary>
        /// Mentés: a kötelező mezők ellenőrzése után minden változás az adatbázisba kerül; hiba
        /// esetén az ablak nyitva marad.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            // The grid's in-progress value must reach the DataRow before the checks below read it.
            Browser.EndEdit();
            bindingSource.EndEdit();
            // A lista üres új sora (semmi sincs kitöltve) nem kerül mentésre
            foreach (DataRow row in Table.Select(null, null, DataViewRowState.Added))
            {
                // A new row counts as empty only if every column is null or whitespace.
                // Table.Select returns an array, so deleting rows here does not disturb the
                // iteration.
                bool empty = true;
                foreach (MasterColumn c in mColumns)
                    if (!row.IsNull(c.Name) && row[c.Name].ToString().Trim().Length > 0) empty = false;
                if (empty) row.Delete();
            }
            foreach (DataRow row in Table.Rows)
            {
                // Values of deleted rows cannot be read, so those rows are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                foreach (MasterColumn c in mColumns)
                {
                    // The first missing required value stops the save. No data is written and the
                    // form stays open.
                    if (c.Required && (row.IsNull(c.Name) || row[c.Name].ToString().Trim().Length == 0))
                    {
                        MessageBox.Show(this, string.Format("A(z) \"{0}\" mező kitöltése kötelező!", c.Header), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            try
            {
                // Inserts, updates and deletes are all keyed on Id; no transaction is set, so each
                // row is accepted as soon as it is written.
                tableAdapter.Update(Table);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Setting DialogResult closes the modal form with OK.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A tábla lekérdezése és mentése (insert/update/delete az Id kulccsal)
        /// </summary>
        private class MasterTableAdapter : TableAdapterBase
        {
            /// <summary>
            /// For columns Name and Code on table T this holds "SELECT Id, Name, Code FROM T ORDER
            /// BY Name". The refresh select has no ORDER BY, so a WHERE clause can be appended to
            /// it. At least one column is required.
            /// </summary>
            private string selectCommand;

            public MasterTableAdapter(string tableName, MasterColumn[] columns)
            {
                string[] names = new string[columns.Length];
                for (int i = 0; i < columns.Length; i++) names[i] = columns[i].Name;
                string select = "SELECT Id, " + string.Join(", ", names) + " FROM " + tableName;
                selectCommand = select + " ORDER BY " + names[0];
                InitCommands(tableName, select, names);
            }

            public int Fill(DataTable table)
            {
                // ClearBeforeFill is on by default, so a refill replaces the existing rows instead
                // of adding to them.
                return FillBy(table, selectCommand);
            }
        }
    }
}
