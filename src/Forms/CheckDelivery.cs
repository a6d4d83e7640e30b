/*
 * Lists leasing projects with their products, filtered around a reference date, and lets the user
 * mark the selected project as completed or cancelled. Refill loads both tables of the typed
 * dataset through the table adapters. The product binding source reads through the LeasingProject
 * relation of the project binding source, so the right grid shows only the selected project's
 * products. The filter is either a direction with a day count, or, when the checkbox is ticked,
 * the undelivered queries, which take only the date. Both status handlers update calendar entries
 * and the project in one transaction on the form's Connection, then show an event dialog and
 * reload.
 */
using System;
using System.Windows.Forms;
using Cobra.Base;
using System.Data.SqlClient;

namespace Leasing.Forms
{
    public partial class CheckDelivery : BrowserBase
    {
        public CheckDelivery()
            : base()
        {
            InitializeComponent();

            SetConnection();
        }

        private void CheckDelivery_Load(object sender, EventArgs e)
        {
            // This handler does not fill the grids; it sets today's date so that Refill's null
            // check passes until the user clears the field.
            fromDateEdit.Value = DateTime.Today;
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            // A refresh of an empty result leaves no current row, so opening would have no Id to
            // read.
            if (Browser.CurrentRow == null)
                return;

            // Both hidden identity columns are read by their column index and cast to int.
            LeasingProjectDialog projectDialog = new LeasingProjectDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value, (int)Browser.CurrentRow.Cells[leasingFileIdColumn.Index].Value);
            // The dialog is modal and read-only, so this grid needs no reload after it closes.
            projectDialog.ReadOnly = true;
            projectDialog.ShowDialog();
        }

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Refill()
        {
            // On a missing date the method returns before anything is cleared, so the grids keep
            // their previous rows.
            if (fromDateEdit.DataField.IsNull)
            {
                CMessageBox.Warning(this, "Viszonyítási dátum nincs megadva!");
                return;
            }

            // Products are emptied before the project table is refilled, so the detail grid shows
            // no products from the earlier result while the new one loads.
            checkDeliveryDataSet.LeasingProjectProduct.Clear();
            if (!undeliveredCheckBox.Checked)
            {
                // The decimal day count becomes an int. The control has no decimal places and its
                // range is 1 to 100, which is the default maximum, so a value such as 7 passes
                // unchanged.
                leasingProjectTableAdapter.Fill(checkDeliveryDataSet.LeasingProject, outDeliveryRadioBtn.Checked, (int)numericUpDown.Value, (DateTime)fromDateEdit.Value);
                leasingProjectProductTableAdapter.Fill(checkDeliveryDataSet.LeasingProjectProduct, outDeliveryRadioBtn.Checked, (int)numericUpDown.Value, (DateTime)fromDateEdit.Value);
            }
            else
            {
                // The undelivered queries get only the date, which is why the checkbox handler
                // disables the direction and day controls.
                leasingProjectTableAdapter.FillByUndelivery(checkDeliveryDataSet.LeasingProject, (DateTime)fromDateEdit.Value);
                leasingProjectProductTableAdapter.FillByUndelivery(checkDeliveryDataSet.LeasingProjectProduct, (DateTime)fromDateEdit.Value);
            }
        }

        private void closeProjectStatusBtn_Click(object sender, EventArgs e)
        {
            // Any answer other than No, including a closed box, goes on to the update.
            if (CMessageBox.Show("Bérlet ügylet lezárás indulhat?", "Státusz módosítás", MessageBoxButtons.YesNo, null, MessageBoxDefaultButton.Button1, null) == DialogResult.No)
                return;

            // The connection is closed in finally only if this handler opened it; a connection
            // that was already open stays open.
            bool closeConn = false;
            if (Connection.State == System.Data.ConnectionState.Closed)
            {
                Connection.Open();
                closeConn = true;
            }

            SqlTransaction Tran = Connection.BeginTransaction();
            try
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = Connection;
                    sqlComm.Transaction = Tran;

                    // The command is new here, so this clear removes nothing; the one before the
                    // second statement is needed because @Status would otherwise be added twice.
                    sqlComm.Parameters.Clear();
                    // Calendar entries are found through the link table by project Id and are
                    // updated before the project row, within the same transaction.
                    sqlComm.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    sqlComm.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Closed));
                    sqlComm.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    sqlComm.ExecuteNonQuery();

                    sqlComm.Parameters.Clear();
                    sqlComm.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    sqlComm.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Closed));
                    sqlComm.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    sqlComm.ExecuteNonQuery();
                }

                // The commit comes before the event dialog, so no row stays locked while it is
                // open. An exception before the commit rolls back both updates.
                Tran.Commit();

                // This runs after the commit, so an exception from here on reaches the catch block
                // with the status changes already saved.
                using (EventDialog eventDialog = new EventDialog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, 0))
                    eventDialog.ShowDialog();

                CMessageBox.Success();
                // Reloads with the current filter settings, so the grids show the data as it is
                // after the update.
                Refill();
            }
            catch (Exception ex)
            {
                // Undoes both status updates together, so calendar entries and project never
                // disagree. A committed transaction has no connection left and is not rolled back.
                if (Tran.Connection != null) Tran.Rollback();
                // Only the exception text is shown. After a commit the data stays changed even
                // though a warning appears.
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (closeConn)
                    Connection.Close();
            }
        }

        private void ignoredProjectStatusBtn_Click(object sender, EventArgs e)
        {
            // Same flow as completion, with the Ignored status written to both tables.
            if (CMessageBox.Show("Bérlet ügylet lemondása indulhat?", "Státusz módosítás", MessageBoxButtons.YesNo, null, MessageBoxDefaultButton.Button1, null) == DialogResult.No)
                return;

            bool closeConn = false;
            if (Connection.State == System.Data.ConnectionState.Closed)
            {
                Connection.Open();
                closeConn = true;
            }

            SqlTransaction Tran = Connection.BeginTransaction();
            try
            {
                using (SqlCommand sqlComm = new SqlCommand())
                {
                    sqlComm.Connection = Connection;
                    sqlComm.Transaction = Tran;

                    sqlComm.Parameters.Clear();
                    sqlComm.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    sqlComm.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ignored));
                    sqlComm.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    sqlComm.ExecuteNonQuery();

                    sqlComm.Parameters.Clear();
                    sqlComm.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    sqlComm.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ignored));
                    sqlComm.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    sqlComm.ExecuteNonQuery();
                }

                // As with completion, the commit comes before the event dialog.
                Tran.Commit();

                using (EventDialog eventDialog = new EventDialog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, 0))
                    eventDialog.ShowDialog();

                CMessageBox.Success();
                Refill();
            }
            catch (Exception ex)
            {
                // Only rolls back while the transaction is still open, as in the completion
                // handler.
                if (Tran.Connection != null) Tran.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (closeConn)
                    Connection.Close();
            }
        }

        private void undeliveredCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking or unticking does not reload; the new filter takes effect on the next
            // refresh.
            if (undeliveredCheckBox.Checked)
            {
                outDeliveryRadioBtn.Enabled = backDeliveryRadioBtn.Enabled = numericUpDown.Enabled = false;
            }
            else
            {
                outDeliveryRadioBtn.Enabled = backDeliveryRadioBtn.Enabled = numericUpDown.Enabled = true;
            }
        }
    }
}
