/*
 * Lists leasing deals in a grid and runs the deal-level actions: filtering, opening or creating a
 * deal, deleting, changing status, printing delivery notes and showing logs. SafeLoad loads colour
 * settings, fills the status lists and the file list, and picks a file; Refill needs that file to
 * load rows. Refill queries the LeasingProject table and then repaints the status colour cells.
 * Each action reads the current row's hidden Id, AvatarId or LeasingProjectId cell. Database
 * changes run in one SqlTransaction on the form's Connection. The form closes that connection
 * afterwards only if it opened it, and reloads the grid when the change is done.
 */
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Custom;
using LorlaLiaLicence.Licence;
using System;
using System.Data.SqlClient;
using Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Lorlalia.Util;
using Leasing.Reports;
using Cobra.Conto.Report;
using Cobra.Conto.Link;
using Cobra.Util;
using Leasing.Models;
using LorlaLiaLicence;
using Cobra.Conto.Partner;
using CrystalDecisions.Shared;
using Cobra.Config;

namespace Leasing.Forms
{
    /// <summary>
    /// Kölcsön ügyletek részmodul, böngésző ablak
    /// </summary>
    public partial class LeasingProjectBrowser : BrowserBase
    {
        /// <summary>
        /// Visszaadja az aktuális rekord kódját. Ha nincs há zéró
        /// </summary>
        public int ProjectId
        {
            // Returns 0 when there is no current row, the same value InvokeDetailDialog takes to
            // mean a new deal, so callers cannot tell "nothing selected" from a new record by this
            // value alone.
            get
            {
                if (Browser.CurrentRow != null)
                    return (int)(Browser.CurrentRow.Cells[idColumn.Index].Value);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Visszaadja az aktuális rekord Megnevezését. Ha nincs üres szöveg
        /// </summary>
        public string ProjectName
        {
            // Reads the visible name cell of the current row and returns string.Empty when the
            // grid has no current row.
            get
            {
                if (Browser.CurrentRow != null)
                    return (string)(Browser.CurrentRow.Cells[nameColumn.Index].Value);
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Supplies the ARGB colour values for PaintStatusCell; they only hold loaded values after
        /// SafeLoad has called Load on it.
        /// </summary>
        SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// File preset by the caller; SafeLoad uses it only when more than one file row exists.
        /// </summary>
        private int fileId;

        /// <summary>
        /// Must be set before SafeLoad runs to have any effect; a value of 0 or less means no
        /// preset file.
        /// </summary>
        public int FileId
        {
            get { return fileId; }
            set { fileId = value; }
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        public LeasingProjectBrowser()
        {
            // The designer controls must exist before SetConnection, since every SQL path below
            // uses the Connection it prepares.
            InitializeComponent();
            SetConnection();
            // Starts with no preset file, so SafeLoad leaves the file combo empty unless exactly
            // one file exists or a caller sets a positive value.
            FileId = 0;
        }

        private void LeasingProjectBrowser_Load(object sender, EventArgs e)
        {

        }

        #region window events

        /// <summary>
        /// Adatok feltöltése a controlokba
        /// </summary>
        protected override void SafeLoad()
        {
            // Loaded before any Refill, because PaintStatusCell turns the stored Engaged, Ordered
            // and InUse values into colours.
            settingsValue.Load();

            // Fills the Report table only with rows of the BerlesSzallitoLevel report type, passed
            // as its integer value.
            reportTableAdapter.Fill(leasingProjectBrowserDataSet.Report, (int)ReportTypes.Value.BerlesSzallitoLevel);

            //Státusz lista feltöltése
            statusCombo.DataSource = LeasingEnum.ProjectStatus.Names;
            statusCombo.ValueMember = LeasingEnum.ProjectStatus.ValueMember;
            statusCombo.DisplayMember = LeasingEnum.ProjectStatus.DisplayMember;

            // The grid's status column gets the same list and members as the filter combo, so the
            // stored Status integer shows as its name.
            statusColumn.DataSource = LeasingEnum.ProjectStatus.Names;
            statusColumn.ValueMember = LeasingEnum.ProjectStatus.ValueMember;
            statusColumn.DisplayMember = LeasingEnum.ProjectStatus.DisplayMember;

            // Preselects Engaged. The designer checks AllRadioBtn, and setting this value does not
            // raise its handler, so the first Refill can send both the all flag and the Engaged
            // status.
            statusCombo.SelectedValue = LeasingEnum.ProjectStatus.Engaged;

            //Állomány lista feltöltése
            leasingFileTableAdapter.Fill(leasingProjectBrowserDataSet.LeasingFile);
            // With exactly one file row that row is chosen, whatever FileId says; otherwise a
            // positive FileId is used; otherwise nothing is selected and Refill warns until the
            // user picks a file.
            if (leasingProjectBrowserDataSet.LeasingFile.Rows.Count == 1)
            {
                // The Id is read from the typed column of the first row and cast to int to match
                // the combo's ValueMember "Id".
                leasingFileCombo.SelectedValue = (int)leasingProjectBrowserDataSet.LeasingFile.Rows[0][leasingProjectBrowserDataSet.LeasingFile.IdColumn];
            }
            else if (FileId > 0)
            {
                leasingFileCombo.SelectedValue = FileId;
            }
            else
                leasingFileCombo.SelectedIndex = -1;
        }
        #endregion

        #region filter event procedures
        /// <summary>
        /// Rekordok szűrése a filter panel módosítása esetén
        /// </summary>
        private void AllRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            Refill();
        }

        /// <summary>
        /// Rekordok szűrése a filter panel módosítása esetén
        /// </summary>
        private void closedRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            Refill();
        }

        /// <summary>
        /// Rekordok szűrése a filter panel módosítása esetén
        /// </summary>
        private void openRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            Refill();
        }

        /// <summary>
        /// Rekordok lekérése és megjelenítése a browser-ben/
        /// </summary>
        private void Refill()
        {
            // Both checks warn and return before the query, leaving the grid's previous rows in
            // place.
            if (selectedRadioBtn.Checked && statusCombo.SelectedValue == null)
            {
                CMessageBox.Warning(this, "Státusz nincs kiválasztva");
                return;
            }
            if (leasingFileCombo.SelectedValue == null)
            {
                CMessageBox.Warning(this, "Állomány nincs kiválasztva");
                return;
            }
            // The radio choice becomes an integer flag for the query: 1 when all deals are
            // requested, 0 when filtering by status.
            int allFilter = 0;
            if (AllRadioBtn.Checked)
                allFilter = 1;
            // No selected status becomes 0. For example, with All checked the combo was cleared,
            // so the call sends allFilter 1 and statu 0; with Engaged selected under the other
            // radio it sends 0 and the Engaged value.
            int statu = 0;
            if (statusCombo.SelectedValue != null)
                statu = (int)statusCombo.SelectedValue;
            //Az állomány id-ja nem lehet null, mert védett.

            leasingProjectTableAdapter.Fill(leasingProjectBrowserDataSet.LeasingProject,
                Browser.CurrentTopCount, allFilter, statu, PartnerEdit.PartnerId, (int)leasingFileCombo.SelectedValue);
            // The colours are set per cell after each Fill, because the fill replaces the rows and
            // the previous styles are lost with them.
            PaintStatusCell();
        }

        #endregion

        /// <summary>
        /// A státuszoszlop háttérszínének beállítása (lassú)
        /// </summary>
        private void PaintStatusCell()
        {
            // Visits every loaded row, at most CurrentTopCount of them, so the cost grows with
            // that limit.
            foreach (DataGridViewRow dRow in Browser.Rows)
            {
                // Status values outside the five cases leave the colour cell at its default style;
                // Closed and Ignored use fixed colours and the others come from settings.
                switch ((int)(dRow.Cells[statusColumn.Index].Value))
                {
                    case LeasingEnum.ProjectStatus.Engaged:
                        dRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.EngagedColor);
                        break;
                    case LeasingEnum.ProjectStatus.Ordered:
                        dRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.OrderedColor);
                        break;
                    case LeasingEnum.ProjectStatus.Closed:
                        dRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.Blue;
                        break;
                    case LeasingEnum.ProjectStatus.Ignored:
                        dRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.Gray;
                        break;
                    case LeasingEnum.ProjectStatus.InUsed:
                        dRow.Cells[colorStatusColumn.Index].Style.BackColor =Color.FromArgb(settingsValue.InUseColor);
                        break;
                }
            }
        }

        #region detail dialog
        /// <summary>
        /// A megadott kódú rekordra pozícionál
        /// </summary>
        private void SetPrimaryKey(int pId)
        {
            // Layout is suspended so moving the position does not relayout the grid at each step.
            Browser.SuspendLayout();
            // Find searches the bound LeasingProject table on the "Id" property, so the row must
            // already be in the table that Refill just reloaded.
            leasingProjectBindingSource.Position = leasingProjectBindingSource.Find(idColumn.DataPropertyName, pId);
            Browser.ResumeLayout(false);
        }

        /// <summary>
        /// Ügylet részletező ablak megnyitása (0 esetén új ügylet)
        /// </summary>
        private RecResults InvokeDetailDialog(int pProjectId)
        {
            // Only new deals (id 0) go through the record limit check, called with 15 and the
            // connection; when it reports a limit the method warns and returns revError without
            // opening the dialog.
            if (pProjectId == 0 && CheckRecordNumber.IsRecordLimited(15, Connection))
            {
                CMessageBox.Warning(this, "Demó módban több tétel nem rögzíthető");
                return RecResults.revError;
            }
            RecResults recResult = RecResults.revError;
            // A deal is always opened under the chosen file, so without one the method stops here
            // and no result message is shown.
            if (leasingFileCombo.SelectedValue == null)
            {
                CMessageBox.Warning(this, "Állomány nincs kiválasztva");
                return recResult;
            }
            // The dialog gets the deal id (0 for a new one) and the selected file id; only an OK
            // result counts as success.
            using (LeasingProjectDialog detailDialog = new LeasingProjectDialog(pProjectId, (int)leasingFileCombo.SelectedValue))
            {
                if (detailDialog.ShowDialog() == DialogResult.OK)
                {
                    // Refill runs first so a newly saved deal is in the table before SetPrimaryKey
                    // looks up its Id; if the current filters exclude it, Find does not locate it.
                    Refill();
                    SetPrimaryKey(detailDialog.Id);
                    recResult = RecResults.revOk;
                }
            }
            // A cancelled dialog still reaches this line with revError, unlike the two early
            // returns above.
            ShowRecDetailResult(recResult);
            return recResult;
        }
        #endregion

        #region data event procedures
        /// <summary>
        /// Also raised by formManager.FormRefresh, so both refresh paths run the same filtered
        /// reload.
        /// </summary>
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            // Opens the current row's deal; the result returned by InvokeDetailDialog is not used
            // here.
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
        }

        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            // 0 tells InvokeDetailDialog to create a new deal.
            InvokeDetailDialog(0);
        }

        private void Browser_RecInsertMultiCommand(object sender, EventArgs e)
        {
            // Keeps opening new-deal dialogs while each one ends with OK. Cancel, the record limit
            // or a missing file returns revError and ends the loop.
            RecResults recResult = RecResults.revOk;
            while (recResult == RecResults.revOk)
            {
                recResult = InvokeDetailDialog(0);
            }
        }

        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            // The text is taken before deleting, because the Refill at the end changes the current
            // row and ShowRecDeleteResult still needs this description.
            string recInfo = Browser.GetCurrentRecInfo();
            if (!ConfirmRecDelete(recInfo))
                return;
            RecResults recResult = RecResults.revError;
            // Records whether this method opened the connection, so finally closes it only in that
            // case and leaves a connection opened elsewhere open.
            bool conIsOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                conIsOpen = true;
            }
            // The calendar rows, link rows and project row are deleted as one unit: Commit keeps
            // all of them deleted and Rollback restores all.
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.Transaction = transaction;
                    #region Calendar deliting
                    // Booking rows are deleted only when the row has a nonzero LeasingProjectId;
                    // otherwise only the project row is removed.
                    if ((int)Browser.CurrentRow.Cells[leasingProjectIdColumn.Index].Value != 0)
                    {
                        command.Parameters.Clear();
                        // The bookings and then the link rows are removed before the project row,
                        // inside the same transaction, as the deal dialog does, so a failure
                        // leaves all of them in place.
                        command.CommandText = "ALTER TABLE LeasingProjectLeasingCalendar NOCHECK CONSTRAINT ALL";
                        command.ExecuteNonQuery();
                        // With the link table's constraints disabled, the LeasingCalendar rows can
                        // go while link rows still point at them; the subquery finds them through
                        // those links, so the links must be removed after this statement.
                        command.CommandText = "DELETE FROM LeasingCalendar WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @LeasingProjectId)";
                        command.Parameters.Add(new SqlParameter("@LeasingProjectId",
                            (int)(Browser.CurrentRow.Cells[leasingProjectIdColumn.Index].Value)));
                        command.ExecuteNonQuery();
                        command.CommandText = "DELETE FROM LeasingProjectLeasingCalendar WHERE (LeasingProjectId = @LeasingProjectId)";
                        command.ExecuteNonQuery();
                        // WITH CHECK turns the constraints back on and checks the remaining rows,
                        // after this deal's link rows are gone.
                        command.CommandText = "ALTER TABLE LeasingProjectLeasingCalendar WITH CHECK CHECK CONSTRAINT ALL";
                        command.ExecuteNonQuery();
                    }
                    #endregion ($End Calendar deliting)
                    #region Delete project
                    // The same command object is reused, so the @LeasingProjectId parameter from
                    // the calendar block must be cleared before @Id is added.
                    command.Parameters.Clear();
                    command.CommandText = "DELETE FROM LeasingProject WHERE (Id = @Id)";
                    command.Parameters.Add(new SqlParameter("@Id", (int)(Browser.CurrentRow.Cells[idColumn.Index].Value)));
                    command.ExecuteNonQuery();
                    #endregion ($End Delete project)
                    // The result is set before Commit; if Commit throws, the catch resets it to
                    // revError.
                    recResult = RecResults.revOk;
                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                // Rolls back any of the deletes that already ran, then shows the database message.
                transaction.Rollback();
                recResult = RecResults.revError;
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (conIsOpen)
                {
                    Connection.Close();
                }
            }
            // The grid reloads whatever the outcome, so it shows the rows as they are now in the
            // database.
            Browser.SuspendLayout();
            Refill();
            Browser.ResumeLayout(false);
            ShowRecDeleteResult(recResult, recInfo);
        }
        #endregion spec clicks

        #region select and navigate
        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // Selecting a row confirms the form only while OkBtn is visible; otherwise the select
            // command does nothing.
            if (OkBtn.Visible)
            {
                OkBtn_Click(sender, e);
            }
        }
        #endregion

        #region Status Formulate

        #region Status Ordered click
        private void orderedProjectStatusBtn_Click(object sender, EventArgs e)
        {
            // Only an explicit No stops the change; the first button is the default.
            if (CMessageBox.Show("Bérlet ügylet lekötése (megrendelve) státusz átállítás indulhat?", "Státusz módosítás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.No)
                return;
            bool conIsOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                conIsOpen = true;
            }
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.Transaction = transaction;
                    command.Parameters.Clear();
                    #region Calendar engaged
                    // Booking rows linked to the deal get the same status value as the deal, and
                    // both updates sit in one transaction so they change together.
                    command.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ordered));
                    command.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Calendar)
                    #region Status change
                    // The same two parameter names are reused, so the list is cleared and rebuilt
                    // with the deal's own Id.
                    command.Parameters.Clear();
                    command.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ordered));
                    command.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Status change)
                }
                // Unlike the other status changes, this one opens no event dialog after Commit.
                transaction.Commit();
                CMessageBox.Success();
                Refill();
            }
            catch (Exception ex)
            {
                // A transaction already committed has no connection left and is not rolled back.
                if (transaction.Connection != null) transaction.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (conIsOpen)
                    Connection.Close();
            }
        }
        #endregion
        #region Status Close click
        private void closeProjectStatusBtn_Click(object sender, EventArgs e)
        {
            if (CMessageBox.Show("Bérlet ügylet lezárás státusz átállítás indulhat?", "Státusz módosítás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.No)
                return;
            bool conIsOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                conIsOpen = true;
            }
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.Transaction = transaction;
                    command.Parameters.Clear();
                    #region Calendar closed
                    // Same pattern as the ordered change, with the Closed value written to the
                    // linked booking rows and then to the deal.
                    command.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Closed));
                    command.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Calendar)
                    #region Status change
                    command.Parameters.Clear();
                    command.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Closed));
                    command.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Status change)
                }
                transaction.Commit();
                #region Log
                // The event log dialog opens after Commit, so the project and calendar rows are
                // not locked while the user fills it in.
                using (EventDialog frmLog = new EventDialog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, 0))
                    frmLog.ShowDialog();
                #endregion
                // A parameterless Success shows the default confirmation, and Refill repaints the
                // colour cell for the new status.
                CMessageBox.Success();
                Refill();
            }
            catch (Exception ex)
            {
                // A transaction already committed has no connection left and is not rolled back.
                if (transaction.Connection != null) transaction.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (conIsOpen)
                    Connection.Close();
            }
        }
        #endregion
        #region Status Ignore click
        private void ignoredProjectStatusBtn_Click(object sender, EventArgs e)
        {
            if (CMessageBox.Show("Bérlet ügylet lemondása státusz átállítás indulhat?", "Státusz módosítás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.No)
                return;
            bool conIsOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                conIsOpen = true;
            }
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.Transaction = transaction;
                    command.Parameters.Clear();
                    #region Calendar ignored
                    command.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    // The Ignored value goes to both the bookings and the deal, so the bookings
                    // follow the deal's status like the other changes.
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ignored));
                    command.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Calendar)
                    #region Status change
                    command.Parameters.Clear();
                    command.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.Ignored));
                    command.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Status change)
                }
                transaction.Commit();
                #region Log
                // This matches the close flow: the event dialog runs after Commit.
                using (EventDialog frmLog = new EventDialog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, 0))
                    frmLog.ShowDialog();
                #endregion
                CMessageBox.Success();
                Refill();
            }
            catch (Exception ex)
            {
                // A transaction already committed has no connection left and is not rolled back.
                if (transaction.Connection != null) transaction.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (conIsOpen)
                    Connection.Close();
            }
        }
        #endregion

        #region Status inUsed click
        private void inUsedProjectStatusBtn_Click(object sender, EventArgs e)
        {
            if (CMessageBox.Show("Bérlet ügylet kiszállítva státusz átállítás indulhat?", "Státusz módosítás",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) ==
                DialogResult.No)
                return;
            // The confirmation is asked only here; the print handlers call Status2Inused without
            // it after a print dialog closes with OK.
            Status2Inused();
        }

        /// <summary>
        /// Shared by the status menu and both delivery-note prints. It writes InUsed to the linked
        /// bookings and the deal, commits, opens the event dialog for the row's AvatarId and
        /// reloads the grid.
        /// </summary>
        private void Status2Inused()
        {
            bool conIsOpen = false;
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                conIsOpen = true;
            }
            SqlTransaction transaction = Connection.BeginTransaction();
            try
            {
                using (SqlCommand command = new SqlCommand())
                {
                    command.Connection = Connection;
                    command.Transaction = transaction;
                    command.Parameters.Clear();
                    #region Calendar inUse
                    command.CommandText = @"UPDATE LeasingCalendar SET LeasingStatus = @Status
                        WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.InUsed));
                    command.Parameters.Add(new SqlParameter("@ProjectId", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Calendar)
                    #region Status change
                    command.Parameters.Clear();
                    command.CommandText = "UPDATE LeasingProject SET Status = @Status WHERE Id = @Id";
                    command.Parameters.Add(new SqlParameter("@Status", LeasingEnum.ProjectStatus.InUsed));
                    command.Parameters.Add(new SqlParameter("@Id", (int)Browser.CurrentRow.Cells[idColumn.Index].Value));
                    command.ExecuteNonQuery();
                    #endregion ($End Status change)
                }
                transaction.Commit();
                #region Log
                // Both status updates are committed before this event dialog opens, so no row
                // stays locked while it is open.
                using (EventDialog frmLog = new EventDialog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, 0))
                    frmLog.ShowDialog();
                #endregion
                // Unlike the other status changes, this path shows an explicit success text on the
                // form.
                CMessageBox.Success(this, "Státusz váltás sikeresen végrehajtva");
                Refill();
            }
            catch (Exception ex)
            {
                // A transaction already committed has no connection left and is not rolled back.
                if (transaction.Connection != null) transaction.Rollback();
                CMessageBox.Warning(this, ex.Message);
            }
            finally
            {
                if (conIsOpen)
                    Connection.Close();
            }
        }
        #endregion

        #endregion ($End Status Formulate)

        private void AllRadioBtn_CheckedChanged_1(object sender, EventArgs e)
        {
            // Clearing the status combo makes the next Refill send status 0 with the all flag 1.
            // Unchecking All leaves the combo as it is.
            if (AllRadioBtn.Checked)
                statusCombo.SelectedIndex = -1;
        }

        private void deliveryNoteBtn_Click(object sender, EventArgs e)
        {
            // An empty grid and a missing current row each get their own warning before any print
            // dialog opens.
            if (Browser.RowCount == 0)
            {
                CMessageBox.Warning(this, "Nincs megjelenített bérlet ügylet");
                return;
            }
            if (Browser.CurrentRow == null)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott bérlet ügylet");
                return;
            }
            // The print dialog gets the deal Id and the price checkbox state. Only an OK result
            // moves the deal to InUsed, with no extra confirmation.
            using (DeliveryNotePrint printRep = new DeliveryNotePrint((int)Browser.CurrentRow.Cells[idColumn.Index].Value, withPriceCheckBox.Checked))
                if (printRep.ShowDialog() == DialogResult.OK)
                    Status2Inused();
        }

        private void internationalDeliveryBtn_Click(object sender, EventArgs e)
        {
            if (Browser.RowCount == 0)
            {
                CMessageBox.Warning(this, "Nincs megjelenített bérlet ügylet");
                return;
            }
            if (Browser.CurrentRow == null)
            {
                CMessageBox.Warning(this, "Nincs kiválasztott bérlet ügylet");
                return;
            }
            // The same flow as the domestic note, with the international print dialog: on OK the
            // deal becomes InUsed.
            using (PrintIternationalDelivery printRep = new PrintIternationalDelivery((int)Browser.CurrentRow.Cells[idColumn.Index].Value, withPriceCheckBox.Checked))
                if (printRep.ShowDialog() == DialogResult.OK)
                    Status2Inused();
        }

        private void showEventBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            // Fills with the row's AvatarId, not its Id. The event table adapter is set to
            // ClearBeforeFill, so only this deal's events remain in the table.
            showEventTableAdapter.Fill(leasingProjectBrowserDataSet.ShowEvent, (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value);
            if (leasingProjectBrowserDataSet.ShowEvent.Rows.Count == 0)
            {
                CMessageBox.Warning(this, "Az ügylethez nincs esemény rögzítve");
            }
            else
            {
                using (EventHistory eventHistory = new EventHistory())
                {
                    // The dialog shows the dataset's table itself, which stays filled after it
                    // closes until the next Fill replaces it.
                    eventHistory.ShowEvents =leasingProjectBrowserDataSet.ShowEvent;
                    eventHistory.ShowDialog();
                }
            }
        }

        private void showLogBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            // Same lookup as the event log, keyed on AvatarId, but it reads the data-change log
            // table.
            showLogTableAdapter.Fill(leasingProjectBrowserDataSet.ShowLog, (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value);
            if (leasingProjectBrowserDataSet.ShowLog.Rows.Count == 0)
            {
                CMessageBox.Warning(this, "Az ügylethez nincs adatváltozás napló rögzítve");
            }
            else
            {
                using (EventHistory eventHistory = new EventHistory())
                {
                    eventHistory.ShowEvents = leasingProjectBrowserDataSet.ShowLog;
                    eventHistory.ShowDialog();
                }
            }
        }

        private void formManager_FormChangeLog(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            // Raised by formManager.FormChangeLog. It shows the change log for the current row's
            // AvatarId and does nothing when no row is current.
            ChangeLog.ShowRecordChangeLog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, this);
        }
    }
}
