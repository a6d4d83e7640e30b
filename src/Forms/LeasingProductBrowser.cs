/*
 * Shows a filterable grid of leasing products with a colour-coded status cell and a timeline of
 * the selected product, and opens the detail, delete and log actions on the current row. The
 * constructor only builds controls; SafeLoad fills the lookup tables and filter lists, and the
 * Shown handler sets loaded, draws the timeline and runs the first Refill. Refill reads the filter
 * controls, reloads the LeasingProduct table and repaints the status colours; the grid commands,
 * the calendar and the detail dialog all go back through Refill. SetTimeLine does nothing until
 * loaded is set, so selection changes during start-up leave the timeline untouched.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Util;

namespace Leasing.Forms
{
    public partial class LeasingProductBrowser : BrowserBase
    {
        /// <summary>
        /// Id of the current grid row, read from the hidden idColumn; 0 when the grid has no
        /// current row.
        /// </summary>
        public int ProductId
        {
            get
            {
                if (Browser.CurrentRow != null)
                    return (int) Browser.CurrentRow.Cells[idColumn.Index].Value;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Name of the current grid row from nameColumn, or an empty string when there is no
        /// current row.
        /// </summary>
        public string ProductX
        {
            get
            {
                if (Browser.CurrentRow != null)
                    return (string) Browser.CurrentRow.Cells[nameColumn.Index].Value;
                else
                    return string.Empty;
            }
        }

        /// <summary>
        /// Holds the Engaged and Ordered colours used by PaintStatusCell; SafeLoad calls its Load,
        /// so those colours are only meaningful after SafeLoad has run.
        /// </summary>
        SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Set only in the Shown handler; SetTimeLine returns at once while it is false.
        /// </summary>
        private bool loaded = false;

        #region konstruktor

        // konstruktor: csak az InitializeComponent hívása és adatkapcsolatok létrehozása
        // nem használunk adatot, mert azok csak a Showing/Shown eseményeknél állnak rendelkezésre
        // form megnyitást lassítaná, ha már itt használnánk

        public LeasingProductBrowser()
        {
            InitializeComponent();
            SetConnection();
        }

        #endregion
        
        #region Form load és login események

        private void LeasingProductBrowser_Load(object sender, System.EventArgs e)
        {
        }

        #endregion

        #region SafeLoad/SafeLogin

        // SafeLoad: biztonságos Load metódus, hibakezeléssel
        // 1. a Connection megnyitása (már megtörtént)
        // 2. dataAdapterek beállítása (itt nincs ilyen)
        // 3. adatok betöltése a dataAdaptereknél rögzített módon

        protected override void SafeLoad()
        {
            // The four lookup tables are filled before any product rows, so the category and type
            // combo columns can turn stored Ids into names.
            settingsValue.Load();
            leasingCategoryTableAdapter.Fill(leasingProductBrowserDataSet.LeasingCategory);
            leasingProductTypeTableAdapter.Fill(leasingProductBrowserDataSet.LeasingProductType);
            productTypeLoockupTableAdapter.Fill(leasingProductBrowserDataSet.ProductTypeLoockup);
            categoryLookupTableAdapter.Fill(leasingProductBrowserDataSet.CategoryLookup);
            // The fee period column gets its list from LeasingEnum here, not from the dataset.
            feePeriodColumn.DataSource = LeasingEnum.FeePeriod.Names;
            feePeriodColumn.ValueMember = LeasingEnum.FeePeriod.ValueMember;
            feePeriodColumn.DisplayMember = LeasingEnum.FeePeriod.DisplayMember;

            // szűrőfeltételek
            statusCombo.DataSource = LeasingEnum.LeasingStatus.Names;
            statusCombo.ValueMember = LeasingEnum.LeasingStatus.ValueMember;
            statusCombo.DisplayMember = LeasingEnum.LeasingStatus.DisplayMember;
            // Setting SelectedIndex to -1 after binding leaves each filter combo empty, so the
            // first Refill passes 0 for status, category and type.
            statusCombo.SelectedIndex = -1;
            categoryCombo.SelectedIndex = -1;
            productTypeCombo.SelectedIndex = -1;

            
        }

        #endregion

        // szűrés és TimeLine feltöltése a form megjelenésekor
        private void LeasingProductBrowser_Shown(object sender, EventArgs e)
        {
            // loaded must be set before SetTimeLine, which otherwise returns without loading
            // anything.
            loaded = true;
            SetTimeLine();
            this.PaintStatusCell();
            this.Refill();            
        }

        // Refill: szűrőfeltételek alkalmazása, adattábla feltöltése az adatbázisból

        private void Refill()
        {
            // Filtering by status needs a chosen status; with "Státusz szerint" checked and
            // nothing selected, a warning is shown and the grid keeps its current rows.
            bool ok = !selectedRadioBtn.Checked || statusCombo.SelectedValue != null;
            if (!ok)
                CMessageBox.Warning(this, "Státusz nincs kiválasztva");
            else
            {
                string sqlFilter = SqlFilter.BuildFilter(nameCombo.FilterType, nameTextEdit.Text);
                int filterStatus = 0;
                // The query gets 1 when "Mind" is checked and 0 when filtering by status.
                if (AllRadioBtn.Checked) filterStatus = 1;                
                int status = 0;

                // Each combo with no selection contributes 0; e.g. "Mind" with no category or type
                // chosen calls Fill with 1, 0, 0, 0, the name filter and the calendar start date.
                if (statusCombo.SelectedValue != null) status = (int)statusCombo.SelectedValue;

                int filtercatid = 0;

                if (categoryCombo.SelectedValue != null) filtercatid = (int) categoryCombo.SelectedValue;

                int filterproducttypeid = 0;

                if (productTypeCombo.SelectedValue != null) filterproducttypeid = (int) productTypeCombo.SelectedValue;

                // ClearBeforeFill is set on this adapter, so the table holds only the rows of this
                // query, capped at the grid's CurrentTopCount.
                this.leasingProductTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingProduct, Browser.CurrentTopCount, 
                    filterStatus, status, filtercatid, filterproducttypeid, sqlFilter,this.monthCalendar.SelectionRange.Start);
                // Repainting follows every reload so the colour column matches the new rows.
                this.PaintStatusCell();
            }
            
        }

        /// <summary>
        /// Colours colorStatusColumn from the value in the hidden statusColumn; a status not listed
        /// in the switch leaves the cell's colour unchanged.
        /// </summary>
        private void PaintStatusCell()
        {
            
            foreach (DataGridViewRow row in Browser.Rows)
            {
                switch ((int)row.Cells[statusColumn.Index].Value)
                {                    
                    case LeasingEnum.LeasingStatus.Free :
                        {
                            row.Cells[colorStatusColumn.Index].Style.BackColor = Color.LimeGreen;                            
                            break;
                        }
                    case LeasingEnum.LeasingStatus.Signed :
                        {
                            row.Cells[colorStatusColumn.Index].Style.BackColor = Color.DodgerBlue;
                            break;
                        }
                    case LeasingEnum.LeasingStatus.Engaged :
                        {
                            // Engaged and Ordered take ARGB values from settingsValue, while the
                            // other statuses use fixed colours.
                            row.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.EngagedColor);
                            break;
                        }
                    case LeasingEnum.LeasingStatus.Ordered :
                        {
                            row.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.OrderedColor);
                            break;
                        }
                    case LeasingEnum.LeasingStatus.UnFree :
                        {
                            row.Cells[colorStatusColumn.Index].Style.BackColor = Color.Red;
                            break;
                        }
                }
                
            }
        }

        private void SetPrimaryKey(int pId)
        {
            Browser.SuspendLayout();
            // Find searches on the Id property and returns -1 when no row has that Id.
            leasingProductBindingSource.Position = leasingProductBindingSource.Find(idColumn.DataPropertyName, pId);            
            Browser.ResumeLayout(false);
            
        }

        /// <summary>
        /// Opens the detail dialog for a product, or for a new one when pProductId is 0, and
        /// reports Refresh on OK, Simo on Abort and Default otherwise.
        /// </summary>
        private RecResults InvokeDetailDialog(int pProductId)
        {
            RecResults ret = RecResults.Default;            
            using (LeasingProductDialog frmDetail = new LeasingProductDialog(pProductId))
            {
                DialogResult dlgRes = frmDetail.ShowDialog(this);                
                if (ret == RecResults.Default && dlgRes == DialogResult.OK)
                {
                    // After OK all four lookup tables are reloaded before the product rows.
                    this.leasingCategoryTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingCategory);
                    this.leasingProductTypeTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingProductType);
                    this.productTypeLoockupTableAdapter.Fill(this.leasingProductBrowserDataSet.ProductTypeLoockup);
                    this.categoryLookupTableAdapter.Fill(this.leasingProductBrowserDataSet.CategoryLookup);
                    // Clearing the filter combos and switching to "Mind" before Refill makes the
                    // saved record visible, so SetPrimaryKey can select it by frmDetail.Id. A
                    // cleared status under "Státusz szerint" would only warn and not reload.
                    AllRadioBtn.Checked = true;
                    statusCombo.SelectedIndex = -1;
                    categoryCombo.SelectedIndex = -1;
                    productTypeCombo.SelectedIndex = -1;
                    Refill();
                    SetPrimaryKey(frmDetail.Id);
                    ret = RecResults.Refresh;
                }
                else
                {
                    if (dlgRes == DialogResult.Abort) ret = RecResults.Simo;
                }

            }
            // The result is shown for every outcome, including Default.
            ShowRecDetailResult(ret);         

            return ret;
        }

    
    #region Browser grid command event handlers

        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null)
                return;
            InvokeDetailDialog((int)Browser.CurrentRow.Cells[idColumn.Index].Value);
        }

        /// <summary>
        /// Opens the detail dialog for the current row and each row after it in turn, stopping when
        /// a dialog returns Abort or the last row is passed.
        /// </summary>
        private void Browser_RecOpenMultiCommand(object sender, EventArgs e)
        {
            if (Browser.CurrentRow != null)
            {
                int k = Browser.CurrentRow.Index;
                RecResults res = RecResults.Refresh;

                while (res != RecResults.Simo && k < Browser.RowCount)
                {
                    // An OK reloads the grid, so k indexes Browser.Rows as they stand after the
                    // previous dialog.
                    res = InvokeDetailDialog((int)Browser.Rows[k].Cells[idColumn.Index].Value);
                    k++;
                }
            }

        }

        /// <summary>
        /// Insert opens the detail dialog with Id 0.
        /// </summary>
        private void Browser_RecInsertCommand(object sender, EventArgs e)
        {
            InvokeDetailDialog(0);
        }

        private void Browser_RecDeleteCommand(object sender, EventArgs e)
        {            
            if (Browser.CurrentRow == null)
                return;
            // The row description is taken before deletion, since the row is gone after Refill.
            string info = Browser.GetCurrentRecInfo();
            if (!ConfirmRecDelete(info))
                return;

            RecResults res = RecResults.Default;

            bool closeConn = false;
            // The connection is opened only if it was closed, and closeConn makes sure only a
            // connection opened here is closed again.
            if (Connection.State == ConnectionState.Closed)
            {
                Connection.Open();
                closeConn = true;
            }
            try
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Parameters.Clear();
                    cmd.Connection = Connection;
                    // ha in cascadeot be tennénk kacsolni törli a leasingpricet, statust is , de az eventek megmaradnának productId-val 
                    // viszont az avatar maradna és majd a creáltkori useriddel lenne kitöltve.
                    cmd.CommandText = "DELETE FROM Avatar WHERE (Id = @AvatarId)";
                    // The row's AvatarId, not its product Id, selects what is deleted.
                    cmd.Parameters.Add(new SqlParameter("@AvatarId", (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value));
                    cmd.ExecuteNonQuery();
                    res = RecResults.Refresh;
                }
            }
            catch (Exception ex)
            {
                // On failure the error text is shown and the result stays Default; the grid is
                // reloaded either way.
                res = RecResults.Default;
                CMessageBox.Warning(this, ex.Message);                
            }
            finally
            {
                if (closeConn)
                {
                    Connection.Close();
                }
            }
            
            Browser.SuspendLayout();
            Refill();            
            Browser.ResumeLayout(false);
            
            ShowRecDeleteResult(res,info);
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // The select command acts only while the OK button is visible, and then behaves like
            // clicking it.
            if (OkBtn.Visible)
            {
                OkBtn_Click(sender, e);
            }
        }
    #endregion


        #region monthCalendar changed

        private void monthCalendar_DateChanged(object sender, DateRangeEventArgs e)
        {
            // The current Id (0 on an empty list) is saved before Refill so the same product can
            // be selected again after the reload.
            int currentId = 0;
            if (Browser.CurrentRow != null)
                currentId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;
            this.Refill();
            this.SetPrimaryKey(currentId);
            this.SetTimeLine();
        }

        #endregion

        private void Browser_SelectionChanged(object sender, EventArgs e)
        {
            this.SetTimeLine();
        }

        /// <summary>
        /// Points the timeline at the current product from the calendar's selected start date; with
        /// no row it shows product 0 starting 90 days before today.
        /// </summary>
        private void SetTimeLine()
        {
            if (!loaded) return;
            if (Browser.CurrentRow != null)
            {
                timeLine.StartDate = this.monthCalendar.SelectionRange.Start;
                timeLine.RefDate = DateTime.Today;
                timeLine.ProductId = (int)Browser.CurrentRow.Cells[idColumn.Index].Value;                
                timeLine.Loading();             
            }
            else
            {
                timeLine.StartDate = DateTime.Today.AddDays(-90);
                timeLine.RefDate = DateTime.Today;
                timeLine.ProductId = 0;                
                timeLine.Loading();
            }
        }

        /// <summary>
        /// Runs on both checking and unchecking, so the status combo is cleared every time the
        /// choice between the two radio buttons changes.
        /// </summary>
        private void selectedRadioBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (selectedRadioBtn.Checked)
            {
                statusCombo.Enabled = true;
            }
            else statusCombo.Enabled = false;
            statusCombo.SelectedIndex = -1;

        }

        private void showEventLogBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            // Events are looked up by the row's AvatarId; ClearBeforeFill makes sure rows of a
            // previously viewed product are replaced.
            showEventTableAdapter.Fill(leasingProductBrowserDataSet.ShowEvent, (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value);
            if (leasingProductBrowserDataSet.ShowEvent.Rows.Count == 0)
            {
                CMessageBox.Warning(this, "A termékhez nincs esemény rögzítve");
            }
            else
            {
                using (Lorlalia.Util.EventHistory frm = new Lorlalia.Util.EventHistory())
                {
                    frm.ShowEvents = leasingProductBrowserDataSet.ShowEvent;
                    frm.ShowDialog();
                }
            }
        }

        private void showLogBtn_Click(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            // The change log is filled by AvatarId and shown in the same history dialog as the
            // events, through its ShowEvents property.
            showLogTableAdapter.Fill(leasingProductBrowserDataSet.ShowLog, (int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value);
            if (leasingProductBrowserDataSet.ShowLog.Rows.Count == 0)
            {
                CMessageBox.Warning(this, "A termékhez nincs adatváltozás napló rögzítve");
            }
            else
            {
                using (Lorlalia.Util.EventHistory frm = new Lorlalia.Util.EventHistory())
                {
                    frm.ShowEvents = leasingProductBrowserDataSet.ShowLog;
                    frm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Handles the form manager's change log command, using the current row's AvatarId.
        /// </summary>
        private void formManager_FormChangeLog(object sender, EventArgs e)
        {
            if (Browser.CurrentRow == null) return;
            Cobra.Conto.Data.ChangeLog.ShowRecordChangeLog((int)Browser.CurrentRow.Cells[avatarIdColumn.Index].Value, this);
        }

       
    }
}
