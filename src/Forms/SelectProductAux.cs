/*
 * Lets the user tick extra product rows in a grid and edit their quantities. SafeLoad fills the
 * dataset behind the grid. IdList and QuantityList walk the grid rows with the same tick filter,
 * so index i in both lists refers to the same row. Both properties reuse a field list that is
 * cleared on every read, so a list returned earlier changes on the next read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Cobra.Base;

namespace Leasing.Forms
{
    public partial class SelectProductAux : BrowserBase
    {
        private List<int> idList = new List<int>();
        private List<decimal> quantityList = new List<decimal>();

        // Konstruktor
        public SelectProductAux()
        {
            InitializeComponent();
            SetConnection();
        }
        
        private void SelectProductAux_Load(object sender, EventArgs e)
        {
        }

        protected override void SafeLoad()
        {
            // The defaults are set before Fill, so the loaded rows start unticked with a quantity
            // of 1, and the casts in IdList and QuantityList do not meet a null value.
            this.selectProductAuxDataSet.LeasingProductAux.CheckedColumn.DefaultValue = false;
            this.selectProductAuxDataSet.LeasingProductAux.QuantityColumn.DefaultValue = 1m;
            this.leasingProductAuxTableAdapter.Fill(this.selectProductAuxDataSet.LeasingProductAux);
            // With EditOnEnter, the tick box and quantity cells start editing as soon as they get
            // focus.
            Browser.EditMode = DataGridViewEditMode.EditOnEnter;
        }

        public List<int> IdList
        {
            get
            {
                idList.Clear();
                // The loop reads grid rows rather than the table, so the order follows the rows
                // shown in the grid.
                foreach (DataGridViewRow row in Browser.Rows)
                {
                    if ((bool)row.Cells[checkedColumn.Index].Value)
                        idList.Add((int)row.Cells[idColumn.Index].Value);
                }
                return idList;
            }
        }

        public List<decimal> QuantityList
        {
            get
            {
                quantityList.Clear();
                foreach (DataGridViewRow row in Browser.Rows)
                {
                    // Ticking the second and fifth rows gives two quantities, in the same order as
                    // the two ids from IdList.
                    if ((bool)row.Cells[checkedColumn.Index].Value)
                        quantityList.Add((decimal)row.Cells[quantityColumn.Index].Value);
                }
                return quantityList;
            }
        }

        private void Browser_RecSelectCommand(object sender, EventArgs e)
        {
            // Choosing a row acts as OK only when the OK button is shown.
            if (base.OkBtn.Visible)
            {
                base.OkBtn_Click(sender, e);
            }
        }

        private void Browser_RecRefreshCommand(object sender, System.EventArgs e)
        {

        }
    }
}
