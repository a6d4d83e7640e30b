/*
 * Lists leasing projects on the time-strip dialog, with a check box in the filter panel that
 * widens the list. LoadItems passes the check box state as @All and prefixes each name with its
 * voucher number. Toggling the box refills the items.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Leasing.Forms
{
    /// <summary>
    /// Kölcsön ügylet adatok: az ügyletek foglalásai idővonalon
    /// </summary>
    public class ProjectInfoDialog : TimeStripDialog
    {
        private CheckBox allCheckBox;

        public ProjectInfoDialog()
            : base("Kölcsön ügylet adatok", false, false)
        {
            Name = "ProjectInfoDialog";
            this.allCheckBox = new CheckBox();
            this.allCheckBox.AutoSize = true;
            this.allCheckBox.Location = new Point(310, 10);
            this.allCheckBox.Name = "allCheckBox";
            this.allCheckBox.Text = "Lezárt és lemondott ügyletek is";
            this.allCheckBox.CheckedChanged += new EventHandler(this.allCheckBox_CheckedChanged);
            this.filterPanel.Controls.Add(this.allCheckBox);
        }

        /// <summary>
        /// Az ügyletek (alapesetben a lezárt és lemondott nélkül)
        /// </summary>
        protected override DataTable LoadItems()
        {
            // @All = 1 bypasses the Status filter entirely. Rows are ordered by StartDate, not by
            // the name that is displayed.
            DataTable table = Query("SELECT Id, Name, VoucherNum FROM LeasingProject WHERE (@All = 1 OR Status NOT IN (2, 3)) ORDER BY StartDate",
                "@All", allCheckBox.Checked ? 1 : 0);
            foreach (DataRow row in table.Rows)
                if (!row.IsNull("VoucherNum") && row["VoucherNum"].ToString().Length > 0)
                    row["Name"] = row["VoucherNum"] + " " + row["Name"];
            return table;
        }

        private void allCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ItemsRefill();
        }
    }
}
