/*
 * Shows leasing file records in a grid and lets the user insert, open, delete and select them. The
 * table adapter fills the dataset's LeasingFile table, and the binding source links that table to
 * the grid. Insert and open both go through LeasingFileDialog, with id 0 for a new record or the
 * current row's hidden Id. Delete runs its own DELETE command on the inherited Connection. Every
 * handler that changes data reloads the table afterwards with Refill.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Cobra.Base;

namespace Leasing.Forms
{
    public partial class LeasingFileBrowser : BrowserBase
    {
        // Konstruktor
        public LeasingFileBrowser()
        {
            InitializeComponent();
            SetConnection();
        }

        private void LeasingFileBrowser_Load(object sender, EventArgs e)
        {
            Refill();
        }

        private void Refill()
        {
            // The designer sets ClearBeforeFill to true, so each refill replaces the rows instead
            // of adding duplicates.
            this.leasingFileTableAdapter.Fill(this.leasingFileBrowserDataSet.LeasingFile);
        }

        /// <summary>
        /// The result stays Fault unless the dialog closes with OK; in that case the grid is
        /// reloaded and Refresh is returned. ShowRecDetailResult reports either outcome, and the
        /// callers shown ignore the return value.
        /// </summary>
        private RecResults InvokeDetailDialog(int pFileId)
        {
            RecResults results = RecResults.Fault;

            using (LeasingFileDialog dialog = new LeasingFileDialog(pFileId))
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    Refill();
                    results = RecResults.Refresh;
                }
            }
            ShowRecDetailResult(results);

            return results;
        }
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            InvokeDetailDialog(0);
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, so nothing opens.
            if (Browser.CurrentRow == null) return;

            // The id comes from the hidden idColumn cell and is cast straight to int.
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
        }

        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {
            string rowLabel;
            RecResults results;
            SqlCommand cmdDeleteRec;
            bool openConnection;

            if (Browser.CurrentRow == null) return;

            rowLabel = Browser.GetCurrentRecInfo();

            // If the user declines, the method returns before touching the database.
            if (ConfirmRecDelete(rowLabel) == false) return;

            results = RecResults.Fault;
            openConnection = false;
            // The flag records whether this method opened the connection. The finally block closes
            // only a connection opened here and leaves one that was already open as it found it.
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                openConnection = true;
            }
            try
            {
                using (cmdDeleteRec = new SqlCommand())
                {
                    cmdDeleteRec.Connection = Connection;
                    cmdDeleteRec.Parameters.Clear();
                    cmdDeleteRec.CommandText = "DELETE FROM LeasingFile WHERE (Id = @Id)";

                    // The id is passed as a parameter rather than written into the SQL text.
                    cmdDeleteRec.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    cmdDeleteRec.ExecuteNonQuery();
                    results = RecResults.Refresh;
                }
            }
            catch (Exception ex)
            {
                results = RecResults.Fault;
                // On failure the error text is shown as a warning and the result stays Fault.
                CMessageBox.Warning(this, ex.Message);
            }
            // Időleges kapcsolat esetén
            finally
            {
                if (openConnection)
                {
                    Connection.Close();
                }
            }

            Browser.SuspendLayout();
            // The grid is reloaded whether the delete worked or not, so it matches the database in
            // both cases.
            Refill();
            Browser.ResumeLayout(false);

            ShowRecDeleteResult(results, rowLabel);
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            if (base.OkBtn.Visible)
            {
                base.OkBtn_Click(sender, e);
            }
        }
    }
}
