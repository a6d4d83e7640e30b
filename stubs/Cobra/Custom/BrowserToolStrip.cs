// Stand-in for the maker's framework (Cobra): the browser toolbar. Its built-in buttons raise the
// bound grid's record commands; a button shows only when the grid's Show* flag is on and the
// command has a handler. A box sets the grid's row limit (CurrentTopCount). Items added by a
// designer come after the built-in ones.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class BrowserToolStrip : ToolStrip, ISupportInitialize
    {
        private CBrowserGrid grid;
        private readonly ToolStripButton insertButton, insertMultiButton, openButton, openMultiButton, deleteButton, refreshButton;
        private readonly ToolStripLabel topLabel;
        private readonly ToolStripTextBox topBox;
        private bool initializing;

        public BrowserToolStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            insertButton = Button("RecInsertButton", "Új", "Új tétel (Insert)", delegate { if (grid != null) grid.RecInsert(); });
            insertButton.Image = ToolImages.Plus(Color.Green);
            insertMultiButton = Button("RecInsertMultiButton", "Több új", "Több új tétel egymás után", delegate { if (grid != null) grid.RecInsertMulti(); });
            openButton = Button("RecOpenButton", "Módosít", "A kiválasztott tétel megnyitása (Enter)", delegate { if (grid != null && grid.CurrentRow != null) grid.RecOpen(); });
            openMultiButton = Button("RecOpenMultiButton", "Több módosít", "A tételek megnyitása egymás után", delegate { if (grid != null && grid.CurrentRow != null) grid.RecOpenMulti(); });
            deleteButton = Button("RecDeleteButton", "Töröl", "A kiválasztott tétel törlése (Delete)", delegate { if (grid != null && grid.CurrentRow != null) grid.RecDelete(); });
            deleteButton.Image = ToolImages.Minus(Color.Red);
            refreshButton = Button("RecRefreshButton", "Frissít", "Lista frissítése (F5)", delegate { if (grid != null) { ApplyTopBox(); grid.RecRefresh(); } });
            refreshButton.Image = ToolImages.Refresh(Color.Blue);
            topLabel = new ToolStripLabel("Max. sor:");
            topLabel.Name = "TopCountLabel";
            topBox = new ToolStripTextBox();
            topBox.Name = "TopCountBox";
            topBox.Size = new Size(50, 21);
            topBox.Leave += delegate { ApplyTopBox(); };
            topBox.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter) { ApplyTopBox(); if (grid != null) grid.RecRefresh(); e.Handled = true; }
            };
            Items.AddRange(new ToolStripItem[] { insertButton, insertMultiButton, openButton, openMultiButton, deleteButton, refreshButton, topLabel, topBox });
            UpdateButtons();
        }

        private static ToolStripButton Button(string name, string text, string tip, EventHandler click)
        {
            ToolStripButton b = new ToolStripButton(text);
            b.Name = name;
            b.ToolTipText = tip;
            b.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            b.Click += click;
            return b;
        }

        /// <summary>The grid whose record commands the toolbar raises.</summary>
        public CBrowserGrid BrowserGrid
        {
            get { return grid; }
            set
            {
                if (grid != null) grid.CommandsChanged -= GridCommandsChanged;
                grid = value;
                if (grid != null) grid.CommandsChanged += GridCommandsChanged;
                UpdateButtons();
            }
        }

        private void GridCommandsChanged(object sender, EventArgs e)
        {
            if (!initializing) UpdateButtons();
        }

        private void ApplyTopBox()
        {
            int n;
            if (grid == null || grid.TopCount <= 0) return;
            if (int.TryParse(topBox.Text.Trim(), out n) && n > 0) grid.CurrentTopCount = n;
            else topBox.Text = grid.CurrentTopCount.ToString();
        }

        /// <summary>Shows the buttons of the available commands.</summary>
        public void UpdateButtons()
        {
            bool g = grid != null;
            insertButton.Visible = g && grid.CanInsert;
            insertMultiButton.Visible = g && grid.CanInsertMulti;
            openButton.Visible = g && grid.CanOpen;
            openMultiButton.Visible = g && grid.CanOpenMulti;
            deleteButton.Visible = g && grid.CanDelete;
            refreshButton.Visible = g && grid.CanRefresh;
            bool top = g && grid.TopCount > 0;
            topLabel.Visible = top;
            topBox.Visible = top;
            if (top && !topBox.Focused) topBox.Text = grid.CurrentTopCount.ToString();
        }

        public void BeginInit() { initializing = true; }

        public void EndInit()
        {
            initializing = false;
            UpdateButtons();
        }
    }
}
