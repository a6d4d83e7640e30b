/*
 * Lets the user tick leasing products in a grid filtered by product type and period, then returns
 * the ticked ids. SafeLoad fills the type list, the refresh command reloads products, and IdList
 * reads the check column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Frame;
using Cobra.Custom;
using Cobra.Db;

namespace Leasing.Forms
{
	public partial class SelectProductBrowser : BrowserBase
	{
		private DateTime mFromDate = DateTime.Today;
		private DateTime mToDate = DateTime.Today;
		public SelectProductBrowser(DateTime pFromDate, DateTime pToDate)
		{
			InitializeComponent();

			SetConnection();

			fromDateEdit.Value = pFromDate;
			toDateEdit.Value = pToDate;
			mFromDate = pFromDate;
			mToDate = pToDate;
		}

		private void SelectProductBrowser_Load(object sender, EventArgs e)
		{

		}

		protected override void SafeLoad()
		{
			leasingProductTypeTableAdapter.Fill(selectProductBrowserDataSet.LeasingProductType);
			// With no type selected, SelectedValue is null, so a refresh passes product type 0.
			productTypeCombo.SelectedIndex = -1;
			// Added rows start unchecked, so the bool cast in IdList does not meet DBNull.
			selectProductBrowserDataSet.LeasingProduct.CheckedColumn.DefaultValue = false;
			Browser.EditMode = DataGridViewEditMode.EditOnEnter;
		}

		private void Browser_RecSelectCommand(object sender, EventArgs e)
		{
			// Selecting a record acts as OK only when the OK button is shown.
			if (OkBtn.Visible)
			{
				base.OkBtn_Click(sender, e);
			}
		}

		List<int> idList = new List<int>();
		public List<int> IdList
		{
			get
			{
				// One list instance is cleared and refilled on each read, so a list a caller kept
				// changes too.
				idList.Clear();
				foreach (DataGridViewRow row in Browser.Rows)
				{
					if ((bool)(row.Cells[checkedColumn.Index].Value))
					{
						idList.Add((int)(row.Cells[idColumn.Index].Value));
					}
				}
				return idList;
			}
		}

		private void Browser_RecRefreshCommand(object sender, EventArgs e)
		{
			int productType = 0;
			if (productTypeCombo.SelectedValue != null)
				productType = (int)productTypeCombo.SelectedValue;

			// A missing bound stops the reload and keeps the current rows.
			if (fromDateEdit.DataField.IsNull || toDateEdit.DataField.IsNull)
			{
				CMessageBox.Warning(this, "Időszak nincs megadva");
				return;
			}

			if (!fromDateEdit.DataField.IsNull)
				mFromDate = (DateTime)fromDateEdit.Value;

			if (!toDateEdit.DataField.IsNull)
				mToDate = (DateTime)toDateEdit.Value;

			leasingProductTableAdapter.Fill(selectProductBrowserDataSet.LeasingProduct, productType, mFromDate, mToDate);
		}
	}
}
