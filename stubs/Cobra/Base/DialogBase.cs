// Stand-in for the maker's framework (Cobra): base form of the record dialogs (data panel,
// OK/Cancel with validate / save / discard logic, read-only mode).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    public class DialogBase : CobraForm
    {
        protected Panel DataPanel;
        protected Panel FunctionPanel;
        protected Panel FunctionSeparatorPanel;
        protected Panel ButtonsPanel;
        protected Button OkBtn;
        protected Button CancelBtn;
        private bool isNewRec;
        private bool readOnly;
        private bool closingByButton;

        public DialogBase()
        {
            SuspendLayout();
            MainPanel.SuspendLayout();
            DataPanel = new Panel();
            DataPanel.Name = "DataPanel";
            DataPanel.Dock = DockStyle.Fill;
            FunctionPanel = NewFunctionPanel("Mégse", out FunctionSeparatorPanel, out ButtonsPanel, out OkBtn, out CancelBtn);
            OkBtn.Click += new EventHandler(OkBtn_Click);
            CancelBtn.Click += new EventHandler(CancelBtn_Click);
            MainPanel.Controls.Add(DataPanel);
            MainPanel.Controls.Add(FunctionPanel);
            StartPosition = FormStartPosition.CenterParent;
            MainPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>True when the dialog edits a new record.</summary>
        public bool IsNewRec
        {
            get { return isNewRec; }
            set { isNewRec = value; }
        }

        /// <summary>Opens the dialog view-only: the data controls cannot be edited, OK closes.</summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                if (value) LockControls(DataPanel);
                OkBtn.Visible = !value;
                CancelBtn.Text = value ? "Bezárás" : "Mégse";
            }
        }

        /// <summary>Checks the data before saving; throws with the message of the first broken rule.</summary>
        protected virtual void OnValidate()
        {
        }

        /// <summary>Saves the changes; throws when the save failed.</summary>
        protected virtual void AcceptChanges()
        {
        }

        /// <summary>Discards the changes.</summary>
        protected virtual void RejectChanges()
        {
        }

        /// <summary>Whether there are changes to save or to discard.</summary>
        protected virtual bool HasChanges()
        {
            return false;
        }

        /// <summary>
        /// OK: validate (a failure is shown, the dialog stays open), save when there are changes
        /// (a failure is shown, the dialog stays open), then close with OK.
        /// </summary>
        protected void OkBtn_Click(object sender, EventArgs e)
        {
            if (readOnly)
            {
                CloseWith(DialogResult.Cancel);
                return;
            }
            // The edits write their values to the bound rows (as when the focus leaves them).
            ValidateChildren();
            try
            {
                OnValidate();
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(this, ex.Message);
                return;
            }
            bool changed;
            try
            {
                changed = HasChanges();
                if (changed) AcceptChanges();
            }
            catch (Exception ex)
            {
                Cobra.Context.CApplicationContext.WriteLog(ex);
                CMessageBox.Error(this, "Hiba az adatok mentésekor:" + Environment.NewLine + ex.Message);
                return;
            }
            CloseWith(changed || isNewRec ? DialogResult.OK : DialogResult.Cancel);
        }

        /// <summary>Cancel: asks before discarding changes; No keeps the dialog open.</summary>
        protected void CancelBtn_Click(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                bool changed = false;
                try { changed = HasChanges(); }
                catch (Exception) { changed = true; }
                if (changed)
                {
                    if (CMessageBox.Question(this, "Elveti a módosításokat?", MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    {
                        DialogResult = DialogResult.None;
                        return;
                    }
                    try { RejectChanges(); }
                    catch (Exception ex) { CMessageBox.Warning(this, ex); }
                }
            }
            CloseWith(DialogResult.Cancel);
        }

        /// <summary>Escape works as the Cancel button.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape && CancelBtn.Visible && CancelBtn.Enabled)
            {
                CancelBtn.PerformClick();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void CloseWith(DialogResult result)
        {
            closingByButton = true;
            DialogResult = result;
            if (!Modal) Close();
        }

        /// <summary>Closed otherwise than by OK/Cancel (window close box, Close()): Abort.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!closingByButton && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                DialogResult = DialogResult.Abort;
                try { if (!readOnly) RejectChanges(); }
                catch (Exception) { }
            }
            base.OnFormClosing(e);
            if (e.Cancel) closingByButton = false;
        }

        private static void LockControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBoxBase) ((TextBoxBase)c).ReadOnly = true;
                else if (c is DataGridView)
                {
                    DataGridView g = (DataGridView)c;
                    g.ReadOnly = true;
                    g.AllowUserToAddRows = false;
                    g.AllowUserToDeleteRows = false;
                }
                else if (c is ComboBox || c is ButtonBase || c is DateTimePicker || c is NumericUpDown
                    || c is ToolStrip || c is ListControl || c is UpDownBase || c is MonthCalendar)
                    c.Enabled = false;
                else if (c is UserControl) c.Enabled = false;
                else LockControls(c);
            }
        }
    }
}
