// Stand-in for the maker's helper library (Lorlalia.Util): a read-only list of event or change
// log rows ("grid"), given as a DataTable.
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Conto.Frame;

namespace Lorlalia.Util
{
    public class EventHistory : Form
    {
        private readonly DataGridView grid;

        public EventHistory()
        {
            Text = "Napló";
            Size = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            grid = TableEditorForm.NewGrid("grid");
            grid.AutoGenerateColumns = true;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = grid.AllowUserToDeleteRows = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            grid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Height = 36;
            CancelButton = TableEditorForm.AddButton(buttons, "closeButton", "Bezárás", delegate { Close(); });
            Controls.Add(grid);
            Controls.Add(buttons);
        }

        /// <summary>The rows to list.</summary>
        public DataTable ShowEvents
        {
            set { grid.DataSource = value; }
        }
    }
}
