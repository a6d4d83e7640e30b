using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Context;
using Cobra.Conto.Link;
using Cobra.Conto.Partner;
using Cobra.Custom;
using Cobra.Util;
using Clicxoft.Util;
using Leasing.Classes;
using Cobra.Conto.Data;
using Cobra.Conto.Login;

namespace Leasing.Forms
{
    public partial class LeasingProjectDialog : DialogBase
    {
        /// <summary>
        /// A pProjectId below 1 makes Dialog_Load create a new project. pFileId becomes the new
        /// row's LeasingFileId and selects the file row that UpdateAll numbers the voucher from. To
        /// load by avatar instead of by id, set AvatarId after construction and before the dialog
        /// is shown.
        /// </summary>
        public LeasingProjectDialog(int pProjectId,int pFileId)
        {
            InitializeComponent();
            base.SetConnection();
            mId = pProjectId;
            mFileId = pFileId;
            this.AvatarId = 0;
        }

        /// <summary>
        /// Supplies the email and phone setting ids for every contact fill. It is loaded in
        /// Dialog_Load before the first of those fills.
        /// </summary>
        private SettingsValue settingsValue = new SettingsValue();
        int mId = 0;
        int mFileId = 0;
        public int AvatarId { get; set; } 
        /// <summary>
        /// The getter recomputes mId from lpRow on each read, so it returns 0 until a project row
        /// exists and the row's Id afterwards.
        /// </summary>
        public int Id
        {
            get
            {
                mId = 0;
                if (lpRow != null)
                {
                    mId = lpRow.Id;
                }
                return mId;
            }
            set { mId = value; }
        }

        /// <summary>
        /// Set when loading does not find exactly one project row. Dialog_Load then returns early,
        /// and the Shown handler reads this flag to warn and close the form.
        /// </summary>
        bool idError = false;
        /// <summary>
        /// The single project row that every handler reads and writes. It stays null only when
        /// loading failed.
        /// </summary>
        Leasing.Forms.LeasingProjectDataSet.LeasingProjectRow lpRow = null;
        /// <summary>
        /// Scratch rows reused by the product and item handlers and by UpdateAll. Their values do
        /// not carry meaning between calls.
        /// </summary>
        Leasing.Forms.LeasingProjectDataSet.LeasingProductRow prorow = null;
        LeasingProjectDataSet.GetProductDataRow getRow = null;
        LeasingProjectDataSet.LeasingProjecItemRow piRow = null;
        LeasingProjectDataSet.LeasingProductAuxRow aRow = null;

        private void Dialog_Load(object sender, EventArgs e)
        {
            // Filled first because the worker grid's combo column shows names from this table, and
            // OnValidate looks up the conflicting worker's name here.
            leasingWorkerTableAdapter.Fill(leasingProjectDataSet.LeasingWorker);
            settingsValue.Load();
            leasingServicesTableAdapter.Fill(this.leasingProjectDataSet.LeasingServices);
            // The status combo is bound to LeasingStatus, but the designer leaves it and its label
            // hidden.
            statusCombo.DataSource = LeasingEnum.CalendarStatus.Names;
            statusCombo.ValueMember = LeasingEnum.CalendarStatus.ValueMember;
            statusCombo.DisplayMember = LeasingEnum.CalendarStatus.DisplayMember;

            if (mId < 1)
            {
                IsNewRec = true;
                eventGroupBox.Enabled = todoGroupBox.Enabled = false;
                // These columns are made nullable so the blank row can be added before the user
                // fills them. OnValidate requires the same fields before a save.
                this.leasingProjectDataSet.LeasingProject.StartDateColumn.AllowDBNull = true;
                this.leasingProjectDataSet.LeasingProject.EnddateColumn.AllowDBNull = true;
                this.leasingProjectDataSet.LeasingProject.PartnerIdColumn.AllowDBNull = true;
                this.leasingProjectDataSet.LeasingProject.OperatingEndDateColumn.AllowDBNull = true;
                this.leasingProjectDataSet.LeasingProject.OperatingStartDateColumn.AllowDBNull = true;
                // A new row starts as Engaged, dated today, with an empty name and voucher number.
                // UpdateAll assigns the voucher number on the first save.
                lpRow = leasingProjectDataSet.LeasingProject.NewLeasingProjectRow();
                lpRow.LeasingFileId = mFileId;
                lpRow.Status = LeasingEnum.ProjectStatus.Engaged;
                lpRow.Name = string.Empty;
                lpRow.VoucherNum = string.Empty;
                lpRow.ProjectDate = DateTime.Today;
                lpRow.IsCurrency = false;
                leasingProjectDataSet.LeasingProject.AddLeasingProjectRow(lpRow);
            }
            else
            {
                // An AvatarId of 0 loads by project id; any other value loads through the avatar
                // query, and mId is then only used to choose the edit branch.
                if (AvatarId == 0)
                {
                    leasingProjectTableAdapter.Fill(this.leasingProjectDataSet.LeasingProject, mId);
                }
                else
                {
                    leasingProjectTableAdapter.FillByAvatar(this.leasingProjectDataSet.LeasingProject, AvatarId);
                }
                // Exactly one row is required. Zero rows or several rows set idError and skip
                // every remaining fill, including the status label.
                if (leasingProjectDataSet.LeasingProject.Rows.Count == 1)
                {
                    lpRow = (LeasingProjectDataSet.LeasingProjectRow)leasingProjectDataSet.LeasingProject.Rows[0];
                }
                else
                {
                    idError = true;
                    return;
                }

                // A status above 1 makes the form read-only and disables the product and service
                // tool strips. The worker grid's tool strip is not disabled here.
                if (lpRow.Status > 1)
                {
                    base.ReadOnly = true;
                    toolStrip.Enabled = dataGridToolStrip.Enabled =  false;
                }

                leasingProductTableAdapter.Fill(leasingProjectDataSet.LeasingProduct, lpRow.Id);
                leasingProjectServicesTableAdapter.Fill(leasingProjectDataSet.LeasingProjectServices, lpRow.Id);
                leasingProjecItemTableAdapter.Fill(leasingProjectDataSet.LeasingProjecItem, lpRow.Id);

                leasingTodoTableAdapter.Fill(leasingProjectDataSet.LeasingTodo, lpRow.AvatarId);
                leasingEventTableAdapter.Fill(leasingProjectDataSet.LeasingEvent, lpRow.AvatarId);
                leasingProjectWorkerTableAdapter.Fill(leasingProjectDataSet.LeasingProjectWorker, lpRow.Id);
                attachmentsControl.LoadAttachments(lpRow.AvatarId, this.Connection);
                // Fills the Contact table that the phone and email boxes are bound to.
                contactTableAdapter.Fill(leasingProjectDataSet.Contact, contactEdit.ContactId, settingsValue.EmailId, settingsValue.PhoneId);
                // Runs once after the products are loaded, replacing the labels' "-" with totals.
                CalWeightVolume();

            }

            // The list order is 0, 1, 4, 2, 3 (Names lists InUse before Closed and Ignored), so
            // each status takes the item of its own value. Any other value leaves the designer's "-".
            switch (lpRow.Status)
	        {
                case LeasingEnum.ProjectStatus.Engaged:
                    projectStatusLabel.Text = LeasingEnum.ProjectStatus.Names[0].ToString();
                    break;
                case LeasingEnum.ProjectStatus.Ordered:
                    projectStatusLabel.Text = LeasingEnum.ProjectStatus.Names[1].ToString();
                    break;
                case LeasingEnum.ProjectStatus.Closed:
                    projectStatusLabel.Text = LeasingEnum.ProjectStatus.Names[3].ToString();
                    break;
                case LeasingEnum.ProjectStatus.Ignored:
                    projectStatusLabel.Text = LeasingEnum.ProjectStatus.Names[4].ToString();
                    break;
                case LeasingEnum.ProjectStatus.InUsed:
                    projectStatusLabel.Text = LeasingEnum.ProjectStatus.Names[2].ToString();
                    break;
                default:
                    break;
	        }
        }

        /// <summary>
        /// The warning is raised here rather than in Load because the form must be visible before
        /// it can show a message over itself and close.
        /// </summary>
        private void LeasingProjectDialog_Shown(object sender, EventArgs e)
        {
            if (idError)
            {
                CMessageBox.Warning(this, "Hibás belső azonosító!");
                this.Close();
            }
        }
       
        /// <summary>
        /// Reports each failed check by throwing an Exception with a user-facing message. The first
        /// failing check stops the rest.
        /// </summary>
        protected override void OnValidate()
        {
            // The six required fields are the name text, the partner, and the rent and operating
            // start and end dates.
            if (this.nameTextBox.TextLength == 0 || PartnerEdit.DataField.IsNull || rentFromDateEdit.DataField.IsNull || rentToDateEdit.DataField.IsNull
                || operationFromEdit.DataField.IsNull || operationToEdit.DataField.IsNull)
            {
                throw new Exception(CMessageBox.MsgErrNotNull);
            }

            // RowCount counts every row in the product grid, so a project whose list holds only
            // extra items still passes.
            if (Browser.RowCount == 0)
            {
                throw new Exception("Minimum egy termék megadása kötelező");
            }

            // For a new project, 0 is passed to both overlap queries. Otherwise the saved project
            // Id is passed.
            int id = 0;
            if (!IsNewRec) id = lpRow.Id;

            // The window is widened by the worker margin days on both sides, and the end comes
            // before the start in the argument list. Example: rent from day 10 to day 20 with a
            // margin of 2 queries up to day 22 and from day 8.
            foreach (DataGridViewRow row in workerGrid.Rows)
			{
			    // The grid's blank new-row has no worker value, and casting its cell would throw.
			    if (row.IsNewRow) continue;
                checkWorkerTableAdapter.Fill(leasingProjectDataSet.CheckWorker, (int)row.Cells[leasingWorkerIdColumn.Index].Value,
                    lpRow.Enddate.AddDays((int)numericUpDown.Value),
                    lpRow.StartDate.AddDays(-1 * (int)numericUpDown.Value),
                    id);
                if (leasingProjectDataSet.CheckWorker.Rows.Count > 0)
                {
                    // Uses the LeasingWorker table filled in Dialog_Load to put the worker's name
                    // into the message.
                    LeasingProjectDataSet.LeasingWorkerRow workerrow = leasingProjectDataSet.LeasingWorker.FindById((int)row.Cells[leasingWorkerIdColumn.Index].Value);
                    throw new Exception(string.Format("{0} munkatárs esetén időpont átfedésvan",workerrow.Name));
                }
			}
            // Only the first conflicting product is reported, by its name and serial number. Extra
            // items (Ordering 1) are not rentable products and are not checked; the margin is the
            // products tab's own numericUpDown1.
            foreach (LeasingProjectDataSet.LeasingProductRow productrow in leasingProjectDataSet.LeasingProduct.Rows)
            {
                if (productrow.Ordering != 0) continue;
                // Unlike the worker query, this one takes the project id and product Id first,
                // then the widened end and start dates.
                checkProductTableAdapter.Fill(leasingProjectDataSet.CheckProduct, id, productrow.Id,
                    lpRow.Enddate.AddDays((int)numericUpDown1.Value),
                    lpRow.StartDate.AddDays(-1 * (int)numericUpDown1.Value));
                if (leasingProjectDataSet.CheckProduct.Rows.Count > 0)
                {
                    LeasingProjectDataSet.CheckProductRow pRow =(LeasingProjectDataSet.CheckProductRow)leasingProjectDataSet.CheckProduct.Rows[0];
                    throw new Exception(string.Format("{0} (Gyári szám: {1}) termék esetén időpont átfedésvan", pRow.Name, pRow.SerialNumber));
                }
            }
        }

        /// <summary>
        /// Saving is done entirely by UpdateAll. Any exception it throws leaves the dataset as the
        /// catch block sets it.
        /// </summary>
        protected override void AcceptChanges()
        {
            UpdateAll();
        }

        private void UpdateAll()
        {
            // Every adapter that writes is given the same open connection and transaction, so all
            // writes commit or roll back together. The LeasingProduct table itself is never
            // written; its rows only drive the calendar and item rows.
            SqlConnection conn = this.Connection;
            conn.Open();
            SqlTransaction trans = conn.BeginTransaction();
            try
            {
                this.leasingProjectTableAdapter.Connection = conn;
                this.leasingProjectTableAdapter.Transaction = trans;
                this.leasingProjectLeasingCalendarTableAdapter.Connection = conn;
                this.leasingProjectLeasingCalendarTableAdapter.Transaction = trans;
                this.leasingCalendarTableAdapter.Connection = conn;
                this.leasingCalendarTableAdapter.Transaction = trans;
                this.leasingProjectServicesTableAdapter.Connection = conn;
                this.leasingProjectServicesTableAdapter.Transaction = trans;
                this.leasingFileTableAdapter.Connection = conn;
                this.leasingFileTableAdapter.Transaction = trans;
                this.leasingProjecItemTableAdapter.Connection = conn;
                this.leasingProjecItemTableAdapter.Transaction = trans;
                this.leasingProjectWorkerTableAdapter.Connection = conn;
                this.leasingProjectWorkerTableAdapter.Transaction = trans;


                // Built from LeasingProject's pending changes before the adapters' Update calls
                // accept them, which would otherwise leave nothing to record.
                string changeLog = ChangeLog.MakeRecordChangeLog(this.leasingProjectDataSet.LeasingProject);
                // An existing project's calendar entries, links and extra items are deleted and
                // then rebuilt from the current product list, instead of being compared row by
                // row.
                if (!IsNewRec)
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        cmd.Transaction = trans;
                        // With the link table's constraints off, calendar rows can be deleted
                        // while link rows still point at them. WITH CHECK then re-verifies every
                        // existing link row, so the links must already be gone by that point.
                        cmd.CommandText = "ALTER TABLE LeasingProjectLeasingCalendar NOCHECK CONSTRAINT ALL";
                        cmd.ExecuteNonQuery();

                        // Parameters are cleared before each reuse of the command so that each
                        // statement sends only its own parameter.
                        cmd.Parameters.Clear();
                        cmd.CommandText = @"DELETE FROM LeasingCalendar WHERE Id IN (SELECT LeasingCalendarId FROM LeasingProjectLeasingCalendar WHERE LeasingProjectId = @ProjectId)";
                        cmd.Parameters.Add(new SqlParameter("@ProjectId", lpRow.Id));
                        cmd.ExecuteNonQuery();

                        cmd.Parameters.Clear();
                        cmd.CommandText = @"DELETE FROM LeasingProjectLeasingCalendar WHERE (LeasingProjectId = @LeasingProjectId)";
                        cmd.Parameters.Add(new SqlParameter("@LeasingProjectId", lpRow.Id));
                        cmd.ExecuteNonQuery();

                        cmd.Parameters.Clear();
                        cmd.CommandText = "ALTER TABLE LeasingProjectLeasingCalendar WITH CHECK CHECK CONSTRAINT ALL";
                        cmd.ExecuteNonQuery();

                        cmd.Parameters.Clear();
                        cmd.CommandText = @"DELETE FROM LeasingProjecItem WHERE (LeasingProjectId = @LeasingProjectId)";
                        cmd.Parameters.Add(new SqlParameter("@LeasingProjectId", lpRow.Id));
                        cmd.ExecuteNonQuery();
                    }
                }
                // Each rentable product gets its own calendar row, taking the rent and operating
                // dates from the edits, the status from lpRow, the partner from PartnerEdit and a
                // new Guid, plus a link row to the project. Each extra item becomes a
                // LeasingProjecItem row.
                foreach (LeasingProjectDataSet.LeasingProductRow row in leasingProjectDataSet.LeasingProduct.Rows)
	            {
                    if (row.Ordering == 0)
	                {
                        LeasingProjectDataSet.LeasingCalendarRow leasingCalendarRow =
                            leasingProjectDataSet.LeasingCalendar.NewLeasingCalendarRow();
                        leasingCalendarRow.LeasingProductId = row.Id;
                        leasingCalendarRow.StartDate = (DateTime)rentFromDateEdit.Value;
                        leasingCalendarRow.EndDate = (DateTime)rentToDateEdit.Value;
                        leasingCalendarRow.LeasingStatus = lpRow.Status;
                        leasingCalendarRow.PartnerId = PartnerEdit.PartnerId;
                        leasingCalendarRow.Identifier = Guid.NewGuid();
                        leasingCalendarRow.OperatingStartDate = (DateTime)operationFromEdit.Value;
                        leasingCalendarRow.OperatingEndDate = (DateTime)operationToEdit.Value;
                        leasingProjectDataSet.LeasingCalendar.AddLeasingCalendarRow(leasingCalendarRow);



                        LeasingProjectDataSet.LeasingProjectLeasingCalendarRow leasingProjectLeasingCalendarRow =
                            leasingProjectDataSet.LeasingProjectLeasingCalendar.NewLeasingProjectLeasingCalendarRow();
                        leasingProjectLeasingCalendarRow.LeasingProjectId = lpRow.Id;
                        // The link takes the calendar row's Id as it stands in the dataset once
                        // the row has been added.
                        leasingProjectLeasingCalendarRow.LeasingCalendarId = leasingCalendarRow.Id;
                        leasingProjectDataSet.LeasingProjectLeasingCalendar.AddLeasingProjectLeasingCalendarRow(leasingProjectLeasingCalendarRow);
	                }
                    else
                    {
                        piRow = leasingProjectDataSet.LeasingProjecItem.NewLeasingProjecItemRow();
                        piRow.LeasingProjectId = lpRow.Id;
                        piRow.Name = row.Name;
                        // A null product quantity is not copied, so the item row keeps its own
                        // default.
                        if (!row.IsQuantityNull()) piRow.Quantity = row.Quantity;

                        leasingProjectDataSet.LeasingProjecItem.AddLeasingProjecItemRow(piRow);
                    }

                    

	            }

               
                // The voucher number is VoucherSign, a dash, CurrentCounter left-padded with zeros
                // to Digits, a slash, then YearNum. For example, sign "A", counter 7, digits 3 and
                // year number 9 give "A-007/9". If no file row is found, VoucherNum stays empty.
                if (IsNewRec)
                {
                    leasingFileTableAdapter.Fill(leasingProjectDataSet.LeasingFile, mFileId);
                    if (leasingProjectDataSet.LeasingFile.Rows.Count > 0)
                    {
                        LeasingProjectDataSet.LeasingFileRow leasingFileRow =
                            (LeasingProjectDataSet.LeasingFileRow)leasingProjectDataSet.LeasingFile.Rows[0];
                        lpRow.VoucherNum = leasingFileRow.VoucherSign + "-" +
                            leasingFileRow.CurrentCounter.ToString().PadLeft(leasingFileRow.Digits, '0')
                            + "/" + leasingFileRow.YearNum;
                        // The counter is read before the increment and written inside the same
                        // transaction, so a rollback also undoes the increment.
                        leasingFileRow.CurrentCounter++;
                        leasingFileTableAdapter.Update(leasingProjectDataSet.LeasingFile);
                    }
                }

                
                // Deleted service and worker rows go first. The project, calendar, link and item
                // tables follow, then modified rows, and added rows last, so that new child rows
                // reach the database after their project row.
                this.leasingProjectServicesTableAdapter.Update(this.leasingProjectDataSet.LeasingProjectServices.Select(null, null, System.Data.DataViewRowState.Deleted));
                this.leasingProjectWorkerTableAdapter.Update(leasingProjectDataSet.LeasingProjectWorker.Select(null, null, System.Data.DataViewRowState.Deleted));

                this.leasingProjectTableAdapter.Update(this.leasingProjectDataSet.LeasingProject);
                this.leasingCalendarTableAdapter.Update(this.leasingProjectDataSet.LeasingCalendar);
                this.leasingProjectLeasingCalendarTableAdapter.Update(this.leasingProjectDataSet.LeasingProjectLeasingCalendar);
                this.leasingProjecItemTableAdapter.Update(this.leasingProjectDataSet.LeasingProjecItem);
                this.leasingProjectServicesTableAdapter.Update(this.leasingProjectDataSet.LeasingProjectServices.Select(null, null,
                    System.Data.DataViewRowState.ModifiedCurrent));
                leasingProjectWorkerTableAdapter.Update(leasingProjectDataSet.LeasingProjectWorker.Select(null, null, DataViewRowState.ModifiedCurrent));

                this.leasingProjectServicesTableAdapter.Update(this.leasingProjectDataSet.LeasingProjectServices.Select(null, null,
                    System.Data.DataViewRowState.Added));
                leasingProjectWorkerTableAdapter.Update(leasingProjectDataSet.LeasingProjectWorker.Select(null, null, DataViewRowState.Added));
               

                // Attachments, the record change log and the leasing log all join the transaction,
                // so a failure in any of them also undoes the data writes.
                attachmentsControl.SaveAttachments(lpRow.AvatarId, conn, trans);
                Cobra.Conto.Data.ChangeLog.StoreRecordChangeLog(changeLog, lpRow.AvatarId, ContoUser.Id, conn, trans);

                string strLog = string.Empty;
                LeasingLog leasingLog = new LeasingLog();
                // The last four characters of the change log are dropped. A change log of four
                // characters or fewer leaves strLog empty; for example, a 30-character log
                // contributes its first 26 characters.
                if (changeLog.Length > 4)
                {
                    if (IsNewRec)
                    {
                        strLog = strLog
                        + "Végrehajtott funkció: " + "bérleti ügylet létrehozása" + System.Environment.NewLine
                        + changeLog.Substring(0, changeLog.Length - 4);
                    }
                    else
                    {
                        strLog = strLog
                        + "Végrehajtott funkció: " + "bérleti ügylet módosítása" + System.Environment.NewLine
                        + changeLog.Substring(0, changeLog.Length - 4);
                    }
                }
                // Called on every save, including when strLog is empty.
                leasingLog.AddNewLog(lpRow.AvatarId, Cobra.Conto.Login.ContoUser.Id, strLog, conn, trans);

                trans.Commit();

                // Runs only after a successful commit, so the rows' states match what is now
                // stored.
                this.leasingProjectDataSet.AcceptChanges();
            }
            catch (Exception e)
            {
                // The transaction is rolled back before the exception is rethrown, and the
                // connection is closed in every case. The calendar, link and extra item rows
                // built by this attempt are dropped, so a retry builds them once again.
                trans.Rollback();
                leasingProjectDataSet.LeasingProjectLeasingCalendar.RejectChanges();
                leasingProjectDataSet.LeasingCalendar.RejectChanges();
                leasingProjectDataSet.LeasingProjecItem.RejectChanges();
                throw e;
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Discards every pending change in the whole dataset, including rows that UpdateAll added.
        /// </summary>
        protected override void RejectChanges()
        {
            this.leasingProjectDataSet.RejectChanges();
        }

        /// <summary>
        /// Ends pending edits on the five binding sources so that typed values reach their rows,
        /// then returns true whatever the rows hold.
        /// </summary>
        protected override bool HasChanges()
        {
            Developer.EndEditBinding(this.leasingProjectBindingSource);
            Developer.EndEditBinding(leasingCalendarBindingSource);
            Developer.EndEditBinding(leasingProductBindingSource);
            Developer.EndEditBinding(leasingProjectServicesBindingSource);
            Developer.EndEditBinding(leasingProjectWorkerBindingSource);
            return true;
        }

        /// <summary>
        /// The selection browser receives the rent period, or today for both ends when either date
        /// edit is empty.
        /// </summary>
        private void selectProductBtn_Click(object sender, EventArgs e)
        {
            DateTime dateFrom = DateTime.Today;
            DateTime dateTo = DateTime.Today;
            if (!(rentFromDateEdit.DataField.IsNull || rentToDateEdit.DataField.IsNull))
            {
                dateFrom = (DateTime)rentFromDateEdit.Value;
                dateTo = (DateTime)rentToDateEdit.Value;
            }
            SelectProductBrowser selectDialog = new SelectProductBrowser(dateFrom,dateTo);
            if (selectDialog.SafeShowDialog() == DialogResult.OK)
            {
                bool isExists = false;
                // idList is replaced by the browser's list, and the indexes that follow refer to
                // that list.
                idList.Clear();
                idList = selectDialog.IdList;
                for (int i = 0; i < idList.Count; i++)
                {
                    isExists = false;
                    // An id with no product data is skipped without a message.
                    this.getProductDataTableAdapter.Fill(leasingProjectDataSet.GetProductData,idList[i]);
                    if (leasingProjectDataSet.GetProductData.Rows.Count == 0)
                    {
                        continue;
                    }
                    // A product that is already in the list is skipped, so adding it again does
                    // not create a duplicate row. Extra items (Ordering 1) may share its Id.
                    foreach (LeasingProjectDataSet.LeasingProductRow row in leasingProjectDataSet.LeasingProduct.Rows)
                    {
                        if (row.Id == idList[i] && row.Ordering == 0)
                        {
                            isExists = true;
                        }
                    }
                    if (!isExists)
                    {
                        // A null identifier becomes "X" and a null type becomes "Y". Each product
                        // row gets quantity 1 and Ordering 0, and the totals are recomputed after
                        // each addition.
                        getRow = (LeasingProjectDataSet.GetProductDataRow)leasingProjectDataSet.GetProductData.Rows[0];
                        prorow = leasingProjectDataSet.LeasingProduct.NewLeasingProductRow();
                        prorow.Name = getRow.Name;
                        prorow.Id = idList[i];
                        if (!getRow.IsIdentifierNull())
                            prorow.Identifier = getRow.Identifier;
                        else
                            prorow.Identifier = "X";
                        if (!getRow.IsProductTypeNameNull())
                            prorow.ProductType = getRow.ProductTypeName;
                        else
                            prorow.ProductType = "Y";

                        prorow.Quantity = 1;
                        prorow.Ordering = 0;
                        leasingProjectDataSet.LeasingProduct.AddLeasingProductRow(prorow);

                        CalWeightVolume();
                    }
                }
            }
        }

        /// <summary>
        /// Adds extra items with Ordering 1. idList[i] is paired with quantityList[i], so both
        /// lists from the dialog must have the same length. Duplicates are not checked. Totals are
        /// not recomputed because CalWeightVolume skips these rows.
        /// </summary>
        private void addItemBtn_Click(object sender, EventArgs e)
        {
            SelectProductAux selectDialog = new SelectProductAux();
            if (selectDialog.SafeShowDialog() == DialogResult.OK)
            {
                idList.Clear();
                idList = selectDialog.IdList;
                quantityList.Clear();
                quantityList = selectDialog.QuantityList;
                for (int i = 0; i < idList.Count; i++)
                {
                    // An item id with no row in LeasingProductAux is skipped along with its
                    // quantity.
                    this.leasingProductAuxTableAdapter.Fill(leasingProjectDataSet.LeasingProductAux, idList[i]);
                    if (leasingProjectDataSet.LeasingProductAux.Rows.Count == 0)
                    {
                        continue;
                    }

                    aRow = (LeasingProjectDataSet.LeasingProductAuxRow)leasingProjectDataSet.LeasingProductAux.Rows[0];
                    prorow = leasingProjectDataSet.LeasingProduct.NewLeasingProductRow();
                        prorow.Name = aRow.Name;
                        prorow.Id = idList[i];
                        prorow.Identifier = string.Empty;
                        prorow.ProductType = string.Empty;
                        prorow.Quantity = quantityList[i];
                        prorow.Ordering = 1;
                        leasingProjectDataSet.LeasingProduct.AddLeasingProductRow(prorow);
                }
            }
        }

        /// <summary>
        /// Runs one query per rentable product and adds the first result row's weight and volume to
        /// the totals. A product with no result adds 0. For example, products weighing 12.5 and 3
        /// give "15.5".
        /// </summary>
        private void CalWeightVolume()
        {
            decimal sumweight=0;
            decimal sumvolume=0;
            foreach (LeasingProjectDataSet.LeasingProductRow productRow in leasingProjectDataSet.LeasingProduct.Rows)
            {
                if (productRow.Ordering > 0) continue;
                calcWeightVolumeTableAdapter.Fill(leasingProjectDataSet.CalcWeightVolume, productRow.Id);
                if (leasingProjectDataSet.CalcWeightVolume.Rows.Count > 0)
                {
                    sumweight += (decimal)leasingProjectDataSet.CalcWeightVolume.Rows[0][leasingProjectDataSet.CalcWeightVolume.SumWeightColumn];
                    sumvolume += (decimal)leasingProjectDataSet.CalcWeightVolume.Rows[0][leasingProjectDataSet.CalcWeightVolume.VolumeColumn];
                }
            }
            sumWeightDecimalLabel.Text = sumweight.ToString();
            sumVolumeDecimalLabel.Text = sumvolume.ToString();
        }


        /// <summary>
        /// Shared by both add handlers and reassigned on each dialog result.
        /// </summary>
        List<int> idList = new List<int>();
        List<decimal> quantityList = new List<decimal>();
        /// <summary>
        /// Rows are matched on both Id and Ordering, because a product and an extra item may share
        /// an Id. Removing a row takes it out of the table entirely, which is enough because
        /// UpdateAll rebuilds the saved rows from this list.
        /// </summary>
        private void deleteRowBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            for (int i = 0; i < leasingProjectDataSet.LeasingProduct.Rows.Count; i++)
            {
                prorow = (LeasingProjectDataSet.LeasingProductRow)leasingProjectDataSet.LeasingProduct.Rows[i];
                if (prorow.Id == (int)Browser.CurrentRow.Cells[idColumn.Index].Value && prorow.Ordering == (int)Browser.CurrentRow.Cells[orderingColumn.Index].Value)
                {
                    int ordering = prorow.Ordering;

                    leasingProjectDataSet.LeasingProduct.Rows.Remove(prorow);
                    // Only removing a rentable product changes the weight and volume totals.
                    if (ordering == 0) CalWeightVolume();
                }
            }
        }

        private void AddressPartnerAddButton_Click(object sender, EventArgs e)
        {          
            MiniPartnerDialogHandler dialog = new MiniPartnerDialogHandler();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                // Only the partner's value is set here; the contact is not touched directly.
                PartnerEdit.Value = dialog.PartnerId;
            }
        }

        private void contactEdit_DataChanged(object sender, EventArgs e)
        {
            // Refreshes the phone and email boxes for the newly chosen contact.
            contactTableAdapter.Fill(leasingProjectDataSet.Contact, contactEdit.ContactId, settingsValue.EmailId, settingsValue.PhoneId);

        }

        private void PartnerEdit_DataChanged(object sender, EventArgs e)
        {
            // A partner's first contact is filled in only when the contact box is empty, so a
            // contact already chosen is never replaced.
            if (contactEdit.TextLength == 0 && PartnerEdit.Value is int)
            {
                getContactTableAdapter.Fill(leasingProjectDataSet.GetContact, (int)PartnerEdit.Value);
                if (leasingProjectDataSet.GetContact.Rows.Count > 0)
                {
                    contactEdit.Value = (int)leasingProjectDataSet.GetContact.Rows[0][leasingProjectDataSet.GetContact.ContactIdColumn];
                }
            }
        }

        private void todoBrowser_RecInsertCommand(object sender, EventArgs e)
        {
            TodoDialog todoDialog = new TodoDialog(lpRow.Id, lpRow.AvatarId, 0);
            
            if (todoDialog.ShowDialog() == DialogResult.OK)
            {
                leasingTodoTableAdapter.Fill(leasingProjectDataSet.LeasingTodo, lpRow.AvatarId);
            }
        }

        private void todoBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            if (todoBrowser.CurrentRow == null) return;
            // The hidden Id column gives the record to open. The list is reloaded after an OK
            // result.
            TodoDialog todoDialog = new TodoDialog(lpRow.Id, lpRow.AvatarId, (int)todoBrowser.CurrentRow.Cells[idTodoColumn.Index].Value);
            
            if (todoDialog.ShowDialog() == DialogResult.OK)
            {
                leasingTodoTableAdapter.Fill(leasingProjectDataSet.LeasingTodo, lpRow.AvatarId);
            }
        }

        private void eventBrowser_RecInsertCommand(object sender, EventArgs e)
        {
            // A record id of 0 creates a new event. The list is reloaded from the database after
            // an OK result.
            EventDialog eventdialog = new EventDialog(lpRow.AvatarId, 0);
            if (eventdialog.ShowDialog() == DialogResult.OK)
            {
                leasingEventTableAdapter.Fill(leasingProjectDataSet.LeasingEvent, lpRow.AvatarId);
            }
        }

        private void eventBrowser_RecOpenCommand(object sender, EventArgs e)
        {
            if (eventBrowser.CurrentRow == null) return;
            // Opens the event whose hidden Id is in the current row, then reloads the list on OK.
            EventDialog eventdialog = new EventDialog(lpRow.AvatarId, (int)eventBrowser.CurrentRow.Cells[idEventColumn.Index].Value);            
            if (eventdialog.ShowDialog() == DialogResult.OK)
            {
                leasingEventTableAdapter.Fill(leasingProjectDataSet.LeasingEvent, lpRow.AvatarId);
            }
        }

        private void formManager_FormChangeLog(object sender, EventArgs e)
        {
            // The change history is looked up by the project's AvatarId, the same key UpdateAll
            // stores it under.
            Cobra.Conto.Data.ChangeLog.ShowRecordChangeLog(lpRow.AvatarId,this);
        }

        private void checkWorkerBtn_Click(object sender, EventArgs e)
        {
            // The rent period is passed only when both dates are set, and the dialog's result is
            // not used.
            WorkerInfoDialog dialog = new WorkerInfoDialog();
            if (!(rentFromDateEdit.DataField.IsNull || rentToDateEdit.DataField.IsNull))
            {
                dialog.FromDate = (DateTime)rentFromDateEdit.Value;
                dialog.ToDate = (DateTime)rentToDateEdit.Value;
            }
            dialog.ShowDialog();
        }
    }
}
