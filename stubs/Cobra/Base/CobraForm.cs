// Stand-in for the maker's framework (Cobra): common layout of the framework's forms: a title
// header (55 px, with the form manager's refresh / change log buttons) above MainPanel.
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    public class CobraForm : Form
    {
        protected Panel TitlePanel;
        protected Label TitleLabel;
        protected ToolStrip TitleToolStrip;
        private ToolStripButton refreshButton;
        private ToolStripButton changeLogButton;
        protected FormManager formManager;
        protected Panel MainPanel;
        private SqlConnection connection;

        public CobraForm()
        {
            SuspendLayout();
            formManager = new FormManager();
            MainPanel = new Panel();
            MainPanel.Name = "MainPanel";
            MainPanel.Dock = DockStyle.Fill;
            TitlePanel = new Panel();
            TitlePanel.Name = "TitlePanel";
            TitlePanel.Dock = DockStyle.Top;
            TitlePanel.Height = 55;
            TitlePanel.BackColor = Color.FromArgb(249, 247, 242);
            TitleLabel = new Label();
            TitleLabel.Name = "TitleLabel";
            TitleLabel.Dock = DockStyle.Fill;
            TitleLabel.Font = new Font("Tahoma", 12F, FontStyle.Bold);
            TitleLabel.TextAlign = ContentAlignment.MiddleLeft;
            TitleLabel.Padding = new Padding(10, 0, 0, 0);
            TitleToolStrip = new ToolStrip();
            TitleToolStrip.Name = "TitleToolStrip";
            TitleToolStrip.Dock = DockStyle.Right;
            TitleToolStrip.GripStyle = ToolStripGripStyle.Hidden;
            TitleToolStrip.RenderMode = ToolStripRenderMode.System;
            TitleToolStrip.AutoSize = true;
            refreshButton = new ToolStripButton("Frissítés");
            refreshButton.Name = "FormRefreshButton";
            refreshButton.Visible = false;
            refreshButton.Click += delegate { formManager.PerformRefresh(); };
            changeLogButton = new ToolStripButton("Változásnapló");
            changeLogButton.Name = "FormChangeLogButton";
            changeLogButton.Visible = false;
            changeLogButton.Click += delegate { formManager.PerformChangeLog(); };
            TitleToolStrip.Items.AddRange(new ToolStripItem[] { refreshButton, changeLogButton });
            TitlePanel.Controls.Add(TitleLabel);
            TitlePanel.Controls.Add(TitleToolStrip);
            formManager.CommandsChanged += delegate
            {
                refreshButton.Visible = formManager.HasRefresh;
                changeLogButton.Visible = formManager.HasChangeLog;
            };
            Controls.Add(MainPanel);
            Controls.Add(TitlePanel);
            Font = new Font("Tahoma", 8.25F);
            ResumeLayout(false);
        }

        /// <summary>
        /// The bottom panel of the browsers and dialogs: a separator line on top and OK / cancel
        /// on the right.
        /// </summary>
        protected static Panel NewFunctionPanel(string cancelText, out Panel separator, out Panel buttons, out Button ok, out Button cancel)
        {
            Panel panel = new Panel();
            panel.Name = "FunctionPanel";
            panel.Dock = DockStyle.Bottom;
            panel.Height = 39;
            separator = new Panel();
            separator.Name = "FunctionSeparatorPanel";
            separator.Dock = DockStyle.Top;
            separator.Height = 1;
            separator.BackColor = Color.FromArgb(168, 172, 150);
            buttons = new Panel();
            buttons.Name = "ButtonsPanel";
            buttons.Dock = DockStyle.Right;
            buttons.Size = new Size(187, 38);
            ok = new Button();
            ok.Name = "OkBtn";
            ok.Text = "OK";
            ok.Size = new Size(85, 25);
            ok.Location = new Point(5, 6);
            cancel = new Button();
            cancel.Name = "CancelBtn";
            cancel.Text = cancelText;
            cancel.Size = new Size(85, 25);
            cancel.Location = new Point(97, 6);
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            panel.Controls.Add(buttons);
            panel.Controls.Add(separator);
            return panel;
        }

        /// <summary>The form's database connection (closed between operations).</summary>
        public SqlConnection Connection
        {
            get { return connection; }
        }

        /// <summary>
        /// Sets Connection to a new closed connection of the current alias and gives it to every
        /// table adapter field of the form.
        /// </summary>
        public void SetConnection()
        {
            connection = Cobra.Db.ConnectionManager.GetSqlConnection();
            FormConnection.Assign(this, connection);
        }

        /// <summary>Before the Load handlers: the relation-bound BindingSources are mended (see ChildBinding).</summary>
        protected override void OnLoad(EventArgs e)
        {
            ChildBinding.Repair(this);
            base.OnLoad(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (TitleLabel != null) TitleLabel.Text = Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (connection != null) connection.Dispose();
                if (formManager != null) formManager.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
