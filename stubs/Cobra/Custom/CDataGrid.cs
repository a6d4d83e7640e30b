// Stand-in for the maker's framework (Cobra): editable data grid (the new-row line stays unless a
// DataGridToolStrip adds its rows); combo columns get the lookup cell; a row header click makes
// its row current.
using System.Data;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class CDataGrid : DataGridView
    {
        public CDataGrid()
        {
            RowHeadersWidth = 24;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn) e.Column.CellTemplate = new LookupComboCell();
            base.OnColumnAdded(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HeaderRowCurrent(this, e);
            base.OnMouseDown(e);
        }

        /// <summary>
        /// A click on a row header makes that row current, so the commands act on the row the user
        /// picked (Mono's grid only selects the row and leaves the current cell where it was).
        /// </summary>
        internal static void HeaderRowCurrent(DataGridView grid, MouseEventArgs e)
        {
            HitTestInfo hit = grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0) MakeRowCurrent(grid, hit.RowIndex);
        }

        /// <summary>Makes the first visible cell of the row the current cell.</summary>
        internal static void MakeRowCurrent(DataGridView grid, int row)
        {
            foreach (DataGridViewColumn c in grid.Columns)
                if (c.Visible) { grid.CurrentCell = grid.Rows[row].Cells[c.Index]; break; }
        }

        /// <summary>Adds a new row to the bound list (or the grid) and makes it current.</summary>
        public void AddRow()
        {
            if (ReadOnly || !Enabled) return;
            EndEdit();
            BindingSource bs = DataSource as BindingSource;
            if (bs != null)
            {
                // the row view ends the adding (after BindingSource.EndEdit, Mono's view reports the
                // row as added again when it is next edited: the grid showed an empty line more);
                // Mono's view reports it twice now and its grid misses the first row of an empty
                // list, so the grid reads the list again
                ((DataRowView)bs.AddNew()).EndEdit();
                DataSource = null;
                DataSource = bs;
            }
            else if (DataSource == null)
            {
                Rows.Add();
            }
            if (RowCount > 0)
            {
                MakeRowCurrent(this, AllowUserToAddRows && RowCount > 1 ? RowCount - 2 : RowCount - 1);
            }
        }

        /// <summary>Deletes the current row (not the new-row placeholder).</summary>
        public void DeleteRow()
        {
            if (ReadOnly || !Enabled) return;
            DataGridViewRow row = CurrentRow;
            if (row == null || row.IsNewRow) return;
            if (IsCurrentCellInEditMode) CancelEdit();
            // Mono's Rows.Remove leaves the bound row in its table
            if (row.DataBoundItem is DataRowView) ((DataRowView)row.DataBoundItem).Delete();
            else Rows.Remove(row);
        }
    }
}
