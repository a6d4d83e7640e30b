// Stand-in for the maker's framework (Cobra): editable data grid (keeps the new-row placeholder).
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class CDataGrid : DataGridView
    {
        public CDataGrid()
        {
            RowHeadersWidth = 24;
        }

        /// <summary>Adds a new row to the bound list (or the grid) and makes it current.</summary>
        public void AddRow()
        {
            if (ReadOnly || !Enabled) return;
            EndEdit();
            BindingSource bs = DataSource as BindingSource;
            if (bs != null)
            {
                // Mono's grid throws when a bound empty list gets its first row while the new-row
                // line is shown (it enters that line and cancels it): the line is hidden meanwhile,
                // and the grid reads the list again.
                bool first = bs.Count == 0 && AllowUserToAddRows;
                if (first) AllowUserToAddRows = false;
                bs.AddNew();
                bs.EndEdit();
                if (first)
                {
                    AllowUserToAddRows = true;
                    DataSource = null;
                    DataSource = bs;
                }
            }
            else if (DataSource == null)
            {
                Rows.Add();
            }
            if (RowCount > 0)
            {
                int last = AllowUserToAddRows && RowCount > 1 ? RowCount - 2 : RowCount - 1;
                foreach (DataGridViewColumn c in Columns)
                    if (c.Visible) { CurrentCell = Rows[last].Cells[c.Index]; break; }
            }
        }

        /// <summary>Deletes the current row (not the new-row placeholder).</summary>
        public void DeleteRow()
        {
            if (ReadOnly || !Enabled) return;
            DataGridViewRow row = CurrentRow;
            if (row == null || row.IsNewRow) return;
            if (IsCurrentCellInEditMode) CancelEdit();
            Rows.Remove(row);
        }
    }
}
