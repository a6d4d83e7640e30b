/*
 * Lists leasing products for a chosen rental period, filtered by product type, and shows a
 * timeline for the selected product. SafeLoad fills the category and product-type lookup tables
 * and binds the fee period column; the Shown handler then sets a default period and raises the
 * loaded flag that gates timeline loading. Refill runs the product query with the type and period
 * and recolors the status cells afterwards; it is triggered by the grid's refresh command and by
 * an accepted detail dialog. Grid selection changes drive SetTimeLine, which points the timeline
 * at the current row's product.
 */
using System;
using System.Drawing;
using Cobra.Base;
using Cobra.Db;
using System.Windows.Forms;

namespace Leasing.Forms
{
    public partial class FreeProductBrowser : BrowserBase
    {

        public FreeProductBrowser()
        {
            this.InitializeComponent();
            this.SetConnection();
        }

        #region Events
        private void FreeProductBrowser_Load(object sender, EventArgs e)
        {

        }
        #endregion Events
        #region Methods
        protected override void SafeLoad()
        {

            settingsValue.Load();
            this.leasingCategoryTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingCategory);
            this.leasingProductTypeTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingProductType);
            this.feePeriodColumn.DataSource = LeasingEnum.FeePeriod.Names;
            this.feePeriodColumn.ValueMember = LeasingEnum.FeePeriod.ValueMember;
            this.feePeriodColumn.DisplayMember = LeasingEnum.FeePeriod.DisplayMember;
            // No type is preselected, so SelectedValue stays null and Refill sends typeId 0 until
            // the user picks a type.
            this.productTypeCombo.SelectedIndex = -1;
        }

        private void FreeProductBrowser_Shown(object sender, EventArgs e)
        {
            // SetTimeLine does nothing while this flag is false, so it is raised before the
            // default dates are set.
            loaded = true;
            this.rentFromDateEdit.Value = DateTime.Today;
            // Default period is one day: from today to tomorrow.
            this.rentToDateEdit.Value = DateTime.Today.AddDays(1);
        }
        private void Refill()
        {
            // Both dates are required; without them the grid keeps its current rows and only a
            // warning is shown.
            if (rentFromDateEdit.DataField.IsNull || rentToDateEdit.DataField.IsNull)
            {
                CMessageBox.Warning(this, "Időszak nincs megadva");
                return;
            }
            int typeId = 0;
            if (productTypeCombo.SelectedValue != null)
                typeId = (int)productTypeCombo.SelectedValue;
            // ClearBeforeFill is set on this adapter, so the previous product rows are replaced,
            // not appended.
            this.leasingProductTableAdapter.Fill(this.leasingProductBrowserDataSet.LeasingProduct, typeId, (DateTime)rentFromDateEdit.Value, (DateTime)rentToDateEdit.Value);
            // Status szinezes
            PaintStatusCell();
        }

        /// <summary>
        /// Colors are set on cell styles of the current rows, so this must run again after every
        /// fill. A status matching no case keeps the default cell color.
        /// </summary>
        private void PaintStatusCell()
        {
            // Status szinezes
            foreach (DataGridViewRow dataGridViewRow in this.Browser.Rows)
            {
                switch ((int)dataGridViewRow.Cells[statusColumn.Index].Value)
                {
                    case LeasingEnum.EngagedStatus.FreeProduct:
                        dataGridViewRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.LimeGreen;
                        break;
                    case LeasingEnum.EngagedStatus.Signed:
                        dataGridViewRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.DodgerBlue;
                        break;
                    case LeasingEnum.EngagedStatus.Engaged:
                        // Engaged and ordered colors are ARGB integers from settingsValue, which
                        // SafeLoad loads before any fill.
                        dataGridViewRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.EngagedColor);
                        break;
                    case LeasingEnum.EngagedStatus.Ordered:
                        dataGridViewRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.FromArgb(settingsValue.OrderedColor);
                        break;
                    case LeasingEnum.EngagedStatus.Occupied:
                        dataGridViewRow.Cells[colorStatusColumn.Index].Style.BackColor = Color.Red;
                        break;
                }
            }
        }
        private void SetPrimaryKey(int pId)
        {
            Browser.SuspendLayout();
            // Find returns the row index whose Id equals pId; moving Position there makes that
            // product the current grid row.
            this.leasingProductBindingSource.Position = this.leasingProductBindingSource.Find(this.idColumn.DataPropertyName, pId);
            Browser.ResumeLayout(false);
        }
        /// <summary>
        /// Returns OK only when the dialog is accepted; the list is then reloaded and the saved
        /// product, taken from detailDlg.Id, reselected. ShowRecDetailResult reports either
        /// outcome.
        /// </summary>
        private RecResults InvokeDetailDialog(int pProductId)
        {
            RecResults recResult = RecResults.Undone;
            LeasingProductDialog detailDlg = new LeasingProductDialog(pProductId);
            try
            {
                if (detailDlg.ShowDialog() == DialogResult.OK)
                {
                    Refill();
                    SetPrimaryKey(detailDlg.Id);
                    recResult = RecResults.OK;
                }
            }
            finally
            {
                // Disposal sits in finally so the dialog is released even if Refill throws.
                if (detailDlg != null)
                    detailDlg.Dispose();
            }
            ShowRecDetailResult(recResult);
            return recResult;
        }
        #endregion Methods

        #region Override implementation

        #endregion

        #region Browser


        #region Events
        private void Browser_RecRefreshCommand(object sender, EventArgs e)
        {
            Refill();
        }

        private void Browser_RecOpenCommand(object sender, EventArgs e)
        {
            if (this.Browser.CurrentRow == null)
                return;
            // The product Id comes from the hidden idColumn.
            InvokeDetailDialog((int)this.Browser.CurrentRow.Cells[idColumn.Index].Value);
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // Selecting a record acts as pressing OK only while the OK button is visible;
            // otherwise the command is ignored.
            if (OkBtn.Visible)
            {
                OkBtn_Click(sender, e);
            }
        }
        #endregion Events

        #region Methods

        #endregion Methods

        #endregion Browser

        private void SetTimeLine()
        {
            if (!loaded || rentFromDateEdit.DataField.IsNull) return;
            // With a current row, the timeline starts at the period's first day for that product;
            // without one it starts 90 days before today with ProductId 0.
            if (this.Browser.CurrentRow != null)
            {
                timeLine.StartDate = (DateTime)rentFromDateEdit.Value;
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

        private void Browser_SelectionChanged(object sender, EventArgs e)
        {
            SetTimeLine();
        }
    }
}
