// Stand-in for the maker's framework (Cobra): base form of the record browsers (list + toolbar,
// filter, OK/Cancel in select mode).
using System;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Custom;

namespace Cobra.Base
{
    public class BrowserBase : CobraForm
    {
        protected Panel SelectPanel;
        protected Panel DataPanel;
        protected Panel FilterPanel;
        protected Panel FunctionPanel;
        protected Panel FunctionSeparatorPanel;
        protected Panel ButtonsPanel;
        protected Button OkBtn;
        protected Button CancelBtn;
        private bool selectMode;
        private bool loadFailed;

        public BrowserBase()
        {
            SuspendLayout();
            MainPanel.SuspendLayout();
            DataPanel = new Panel();
            DataPanel.Name = "DataPanel";
            DataPanel.Dock = DockStyle.Fill;
            SelectPanel = new Panel();
            SelectPanel.Name = "SelectPanel";
            SelectPanel.Dock = DockStyle.Top;
            SelectPanel.Height = 5;
            FilterPanel = new Panel();
            FilterPanel.Name = "FilterPanel";
            FilterPanel.Dock = DockStyle.Bottom;
            FilterPanel.Height = 1;
            FunctionPanel = NewFunctionPanel("Bezárás", out FunctionSeparatorPanel, out ButtonsPanel, out OkBtn, out CancelBtn);
            OkBtn.Visible = false;
            OkBtn.Click += new EventHandler(OkBtn_Click);
            CancelBtn.Click += new EventHandler(CancelBtn_Click);
            // Index order = docking order reversed: FunctionPanel and FilterPanel are docked to the
            // bottom first, SelectPanel to the top, DataPanel fills the rest.
            MainPanel.Controls.Add(DataPanel);
            MainPanel.Controls.Add(SelectPanel);
            MainPanel.Controls.Add(FilterPanel);
            MainPanel.Controls.Add(FunctionPanel);
            KeyPreview = true;
            MainPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>True while the browser is shown by SafeShowDialog to pick a record.</summary>
        public bool SelectMode
        {
            get { return selectMode; }
        }

        /// <summary>
        /// Loads the form's data (runs from Load, before the Load handlers); an exception is shown
        /// and does not crash the form.
        /// </summary>
        protected virtual void SafeLoad()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            try
            {
                SafeLoad();
            }
            catch (Exception ex)
            {
                loadFailed = true;
                Cobra.Context.CApplicationContext.WriteLog(ex);
                CMessageBox.Warning(this, "Hiba az adatok betöltésekor.", ex.Message);
            }
            base.OnLoad(e);
        }

        /// <summary>
        /// After the Shown handlers: the main grid is refreshed once if nobody has loaded it yet.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (!IsDisposed && !loadFailed) BeginInvoke((MethodInvoker)FirstRefresh);
        }

        private void FirstRefresh()
        {
            if (IsDisposed || !Visible || (Modal && DialogResult != DialogResult.None)) return;
            CBrowserGrid grid = MainGrid;
            if (grid != null && grid.Rows.Count == 0)
            {
                try
                {
                    grid.RecRefresh();
                }
                catch (Exception ex)
                {
                    CMessageBox.Warning(this, ex);
                }
            }
        }

        /// <summary>The browser's main grid: the one named "Browser", else the first one.</summary>
        protected CBrowserGrid MainGrid
        {
            get
            {
                CBrowserGrid first = null;
                CBrowserGrid named = FindGrid(this, ref first);
                return named ?? first;
            }
        }

        private static CBrowserGrid FindGrid(Control parent, ref CBrowserGrid first)
        {
            foreach (Control c in parent.Controls)
            {
                CBrowserGrid g = c as CBrowserGrid;
                if (g != null)
                {
                    if (g.Name == "Browser") return g;
                    if (first == null) first = g;
                }
                CBrowserGrid found = FindGrid(c, ref first);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Shows the browser modeless; errors are reported, not thrown.</summary>
        public void SafeShow()
        {
            try
            {
                Show();
                if (WindowState == FormWindowState.Minimized) WindowState = FormWindowState.Normal;
                Activate();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(null, ex);
            }
        }

        /// <summary>
        /// Shows the browser modally in select mode (OK button visible); OK means a record was
        /// picked. The form is not disposed, so the caller can read the pick.
        /// </summary>
        public DialogResult SafeShowDialog()
        {
            selectMode = true;
            OkBtn.Visible = true;
            CancelBtn.Text = "Mégse";
            try
            {
                return ShowDialog();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(null, ex);
                return DialogResult.Abort;
            }
        }

        /// <summary>Escape works as the Cancel button in select mode.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && selectMode)
            {
                CancelBtn.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Confirms the pick: closes with OK.</summary>
        protected void OkBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            if (!Modal) Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (!Modal) Close();
        }

        /// <summary>Asks whether the described record may be deleted.</summary>
        public bool ConfirmRecDelete(string recInfo)
        {
            string text = "Biztosan törli a kiválasztott tételt?";
            if (!string.IsNullOrEmpty(recInfo)) text += Environment.NewLine + recInfo;
            return CMessageBox.Question(this, text, MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>Reports the result of a detail dialog on the title line.</summary>
        public void ShowRecDetailResult(RecResults result)
        {
            if (RecResultsInfo.IsSaved(result)) SetStatus("Az adatok mentése megtörtént.");
            else if (RecResultsInfo.IsError(result)) SetStatus("Az adatok mentése nem sikerült.");
            else SetStatus(string.Empty);
        }

        /// <summary>Reports the result of a delete on the title line.</summary>
        public void ShowRecDeleteResult(RecResults result, string recInfo)
        {
            string what = string.IsNullOrEmpty(recInfo) ? "A tétel" : recInfo;
            if (RecResultsInfo.IsSaved(result)) SetStatus(what + " törölve.");
            else SetStatus(what + " törlése nem sikerült.");
        }

        /// <summary>Shows the last result text on the title line.</summary>
        private void SetStatus(string text)
        {
            TitleLabel.Text = string.IsNullOrEmpty(text) ? Text : Text + "  -  " + text;
        }
    }
}
