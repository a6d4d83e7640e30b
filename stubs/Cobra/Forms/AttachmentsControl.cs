// Stand-in for the maker's framework (Cobra): the attachments of a record (Attachment table, keyed
// by the record's AvatarId): list, add, remove.
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Link
{
    public class AttachmentsControl : UserControl
    {
        private readonly DataTable files = new DataTable("Attachment");
        private readonly DataGridView grid;
        private int nextId = -1;

        public AttachmentsControl()
        {
            files.Columns.Add("Id", typeof(int));
            files.Columns.Add("FileName", typeof(string));
            files.Columns.Add("CreateDate", typeof(DateTime));
            files.Columns.Add("Data", typeof(byte[]));
            grid = TableEditorForm.NewGrid("grid");
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            TableEditorForm.TextColumn(grid, "FileName", "Fájl", 300);
            TableEditorForm.TextColumn(grid, "CreateDate", "Dátum", 120);
            grid.DataSource = files;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Name = "buttonPanel";
            buttons.Dock = DockStyle.Right;
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.Width = 100;
            TableEditorForm.AddButton(buttons, "addButton", "Hozzáadás", delegate
            {
                using (OpenFileDialog d = new OpenFileDialog())
                {
                    d.Multiselect = true;
                    if (d.ShowDialog(this) == DialogResult.OK) foreach (string f in d.FileNames) AddFile(f);
                }
            });
            TableEditorForm.AddButton(buttons, "removeButton", "Törlés", delegate
            {
                DataRowView v = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as DataRowView;
                if (v != null) v.Row.Delete();
            });
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        /// <summary>Largest file in KB; the program sets 0 (no limit).</summary>
        public int MaxFileSize { get; set; }

        public void LoadAttachments(int avatarId, SqlConnection connection)
        {
            files.Clear();
            DataTable t = FormsDb.Query(connection, null,
                "SELECT Id, FileName, CreateDate FROM Attachment WHERE AvatarId = @AvatarId ORDER BY Id", "@AvatarId", avatarId);
            foreach (DataRow r in t.Rows) files.Rows.Add(r["Id"], r["FileName"], r["CreateDate"], DBNull.Value);
            files.AcceptChanges();
        }

        /// <summary>Attaches a file (pending until SaveAttachments).</summary>
        public void AddFile(string path)
        {
            files.Rows.Add(nextId--, Path.GetFileName(path), DateTime.Now, File.ReadAllBytes(path));
        }

        public bool HasChanges()
        {
            return files.GetChanges() != null;
        }

        /// <summary>Writes the added and removed attachments inside the caller's transaction.</summary>
        public void SaveAttachments(int avatarId, SqlConnection connection, SqlTransaction transaction)
        {
            foreach (DataRow r in files.Select(null, null, DataViewRowState.Deleted))
            {
                int id = (int)r["Id", DataRowVersion.Original];
                if (id > 0) FormsDb.Execute(connection, transaction, "DELETE FROM Attachment WHERE Id = @Id", "@Id", id);
            }
            foreach (DataRow r in files.Select(null, null, DataViewRowState.Added))
            {
                r["Id"] = FormsDb.Insert(connection, transaction,
                    "INSERT INTO Attachment (AvatarId, FileName, Data, CreateDate) VALUES (@AvatarId, @FileName, @Data, @CreateDate)",
                    "@AvatarId", avatarId, "@FileName", r["FileName"], "@Data", r["Data"], "@CreateDate", r["CreateDate"]);
            }
            files.AcceptChanges();
        }
    }
}
