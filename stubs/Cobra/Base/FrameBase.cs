// Stand-in for the maker's framework (Cobra): base of the program's main window (title header,
// MainPanel, status line with the logged-in user, database check, error log viewer).
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Cobra.Base
{
    public class FrameBase : CobraForm
    {
        protected StatusStrip StatusLine;
        private ToolStripStatusLabel userLabel;

        public FrameBase()
        {
            SuspendLayout();
            StatusLine = new StatusStrip();
            StatusLine.Name = "StatusLine";
            StatusLine.Dock = DockStyle.Bottom;
            StatusLine.SizingGrip = false;
            userLabel = new ToolStripStatusLabel();
            userLabel.Name = "UserStatusLabel";
            userLabel.Spring = true;
            userLabel.TextAlign = ContentAlignment.MiddleLeft;
            StatusLine.Items.Add(userLabel);
            Controls.Add(StatusLine);
            // MainPanel (fill) is docked last.
            Controls.SetChildIndex(MainPanel, 0);
            ResumeLayout(false);
        }

        /// <summary>True when a connection to the current alias's database can be opened.</summary>
        public bool DbIsOpen
        {
            get
            {
                try
                {
                    using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
                    {
                        cn.Open();
                        cn.Close();
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    CMessageBox.Warning(this, "Az adatbázis nem érhető el.", ex.Message);
                    return false;
                }
            }
        }

        /// <summary>Shows the logged-in user on the status line.</summary>
        public void AddStatusLineUser(string fullName)
        {
            userLabel.Text = "Felhasználó: " + fullName;
        }

        /// <summary>Adds a label to the status line and returns it.</summary>
        public ToolStripStatusLabel AddStatusLineItem(string text, Image image, string name, string toolTip)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel(text, image);
            label.Name = name;
            label.ToolTipText = toolTip;
            label.BorderSides = ToolStripStatusLabelBorderSides.Left;
            StatusLine.Items.Add(label);
            return label;
        }

        /// <summary>Shows the error log file (CApplicationContext.LogFileName) in a simple window.</summary>
        public void ShowErrorLog()
        {
            string path = Cobra.Context.CApplicationContext.LogFileName;
            string text;
            try
            {
                text = File.Exists(path) ? File.ReadAllText(path) : "A hibanapló üres.";
            }
            catch (Exception ex)
            {
                text = ex.Message;
            }
            Form form = new Form();
            form.Name = "ErrorLogForm";
            form.Text = "Hibanapló";
            form.Size = new Size(700, 450);
            form.StartPosition = FormStartPosition.CenterParent;
            TextBox box = new TextBox();
            box.Name = "LogTextBox";
            box.Multiline = true;
            box.ReadOnly = true;
            box.ScrollBars = ScrollBars.Both;
            box.WordWrap = false;
            box.Dock = DockStyle.Fill;
            box.Font = new Font(FontFamily.GenericMonospace, 9F);
            box.Text = text.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
            form.Controls.Add(box);
            form.Show(this);
        }

        /// <summary>Asks before exit when the user's ConfirmExit setting is on.</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing && !(Tag is DialogResult && (DialogResult)Tag == DialogResult.Abort)
                && Cobra.Conto.Login.ContoUser.ConfirmExit)
            {
                if (CMessageBox.Question(this, "Biztosan kilép a programból?", MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                    e.Cancel = true;
            }
            base.OnFormClosing(e);
        }
    }
}
