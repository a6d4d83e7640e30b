// Stand-in for the maker's framework (Cobra): the browser grid; raises the record commands
// (from its toolbar, double-click, Enter, Insert, Delete, F5) honouring the Show* flags, on the
// current row, which a row header click also sets.
using System;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class CBrowserGrid : DataGridView
    {
        private bool showInsert = true;
        private bool showOpen = true;
        private bool showOpenMulti;
        private bool showDelete = true;
        private bool showRefresh = true;
        private int topCount;
        private int currentTopCount;

        private EventHandler recInsert, recInsertMulti, recOpen, recOpenMulti, recDelete, recRefresh, recSelect;

        public CBrowserGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            EditMode = DataGridViewEditMode.EditProgrammatically;
            RowHeadersWidth = 24;
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            if (e.Column is DataGridViewComboBoxColumn) e.Column.CellTemplate = new LookupComboCell();
            base.OnColumnAdded(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            CDataGrid.HeaderRowCurrent(this, e);
            base.OnMouseDown(e);
        }

        /// <summary>Raised when the flags or the handlers change (the toolbar follows them).</summary>
        public event EventHandler CommandsChanged;

        private void Changed()
        {
            if (CommandsChanged != null) CommandsChanged(this, EventArgs.Empty);
        }

        public bool ShowInsert { get { return showInsert; } set { showInsert = value; Changed(); } }
        public bool ShowOpen { get { return showOpen; } set { showOpen = value; Changed(); } }
        public bool ShowOpenMulti { get { return showOpenMulti; } set { showOpenMulti = value; Changed(); } }
        public bool ShowDelete { get { return showDelete; } set { showDelete = value; Changed(); } }
        public bool ShowRefresh { get { return showRefresh; } set { showRefresh = value; Changed(); } }

        /// <summary>The default row limit (0: no limit box); also the starting CurrentTopCount.</summary>
        public int TopCount
        {
            get { return topCount; }
            set { topCount = value; currentTopCount = value; Changed(); }
        }

        /// <summary>The row limit the user set in the toolbar's box (TopCount by default).</summary>
        public int CurrentTopCount
        {
            get { return currentTopCount > 0 ? currentTopCount : topCount; }
            set { currentTopCount = value; Changed(); }
        }

        public event EventHandler RecInsertCommand { add { recInsert += value; Changed(); } remove { recInsert -= value; Changed(); } }
        public event EventHandler RecInsertMultiCommand { add { recInsertMulti += value; Changed(); } remove { recInsertMulti -= value; Changed(); } }
        public event EventHandler RecOpenCommand { add { recOpen += value; Changed(); } remove { recOpen -= value; Changed(); } }
        public event EventHandler RecOpenMultiCommand { add { recOpenMulti += value; Changed(); } remove { recOpenMulti -= value; Changed(); } }
        public event EventHandler RecDeleteCommand { add { recDelete += value; Changed(); } remove { recDelete -= value; Changed(); } }
        public event EventHandler RecRefreshCommand { add { recRefresh += value; Changed(); } remove { recRefresh -= value; Changed(); } }
        public event EventHandler RecSelectCommand { add { recSelect += value; Changed(); } remove { recSelect -= value; Changed(); } }

        // Which commands are available: flag on and somebody listening.
        public bool CanInsert { get { return showInsert && recInsert != null; } }
        public bool CanInsertMulti { get { return recInsertMulti != null; } }
        public bool CanOpen { get { return showOpen && recOpen != null; } }
        public bool CanOpenMulti { get { return showOpenMulti && recOpenMulti != null; } }
        public bool CanDelete { get { return showDelete && recDelete != null; } }
        public bool CanRefresh { get { return showRefresh && recRefresh != null; } }

        private void Raise(EventHandler h, bool allowed)
        {
            if (!allowed || h == null) return;
            if (IsCurrentCellInEditMode) EndEdit();
            h(this, EventArgs.Empty);
        }

        public void RecInsert() { Raise(recInsert, showInsert); }
        public void RecInsertMulti() { Raise(recInsertMulti, true); }
        public void RecOpen() { Raise(recOpen, showOpen); }
        public void RecOpenMulti() { Raise(recOpenMulti, showOpenMulti); }
        public void RecDelete() { Raise(recDelete, showDelete); }
        public void RecRefresh() { Raise(recRefresh, showRefresh); }
        public void RecSelect() { Raise(recSelect, true); }

        /// <summary>
        /// Double-click / Enter on a row: in a browser opened to pick a record (select mode) it
        /// selects; otherwise it opens the record when opening is available, else selects.
        /// </summary>
        public void RecChoose()
        {
            if (CurrentRow == null) return;
            Cobra.Base.BrowserBase browser = FindForm() as Cobra.Base.BrowserBase;
            if (browser != null && browser.SelectMode) RecSelect();
            else if (CanOpen) RecOpen();
            else RecSelect();
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (e.RowIndex >= 0) RecChoose();
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            if (HandleCommandKey(e.KeyData)) return true;
            return base.ProcessDataGridViewKey(e);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (HandleCommandKey(keyData)) return true;
            return base.ProcessDialogKey(keyData);
        }

        private bool HandleCommandKey(Keys keyData)
        {
            if (IsCurrentCellInEditMode) return false;
            switch (keyData)
            {
                case Keys.Enter:
                    if (CurrentRow == null) return false;
                    RecChoose();
                    return true;
                case Keys.Insert:
                    if (!CanInsert) return false;
                    RecInsert();
                    return true;
                case Keys.Delete:
                    if (!CanDelete || CurrentRow == null) return false;
                    RecDelete();
                    return true;
                case Keys.F5:
                    if (!CanRefresh) return false;
                    RecRefresh();
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A short text describing the current row: its Name-like column, else the first visible
        /// text cell with a value.
        /// </summary>
        public string GetCurrentRecInfo()
        {
            DataGridViewRow row = CurrentRow;
            if (row == null) return string.Empty;
            string preferred = null, first = null;
            foreach (DataGridViewColumn col in Columns)
            {
                if (!col.Visible || col is IdentityColumn) continue;
                object v = row.Cells[col.Index].FormattedValue;
                string s = v == null ? string.Empty : v.ToString().Trim();
                if (s.Length == 0) continue;
                string dp = col.DataPropertyName ?? string.Empty;
                if (preferred == null && (dp == "Name" || dp == "VoucherNum" || dp.EndsWith("Name"))) preferred = s;
                if (first == null && col is DataGridViewTextBoxColumn) first = s;
            }
            return preferred ?? first ?? string.Empty;
        }
    }
}
