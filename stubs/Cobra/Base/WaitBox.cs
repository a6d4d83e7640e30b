// Stand-in for the maker's framework (Cobra): small modeless "please wait" window.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Base
{
    public class WaitBox
    {
        private Form form;
        private Label label;
        private string line = string.Empty;

        /// <summary>The text shown in the box.</summary>
        public string Line
        {
            get { return line; }
            set
            {
                line = value ?? string.Empty;
                if (label != null) { label.Text = line; form.Refresh(); }
            }
        }

        /// <summary>
        /// Shows the box at once and returns. The flag is kept for the callers; the box closes on
        /// Stop, or by itself when the UI thread is idle again (the long work has ended).
        /// </summary>
        public void Start(string caption, bool flag)
        {
            Stop();
            form = new Form();
            form.Name = "WaitBox";
            form.Text = caption;
            form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            form.ControlBox = false;
            form.ShowInTaskbar = false;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.Size = new Size(320, 100);
            form.TopMost = true;
            label = new Label();
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            label.Text = line;
            form.Controls.Add(label);
            form.Show();
            form.Refresh();
            Application.Idle += OnIdle;
        }

        private void OnIdle(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>Closes the box; safe to call when it was never started.</summary>
        public void Stop()
        {
            Application.Idle -= OnIdle;
            if (form != null)
            {
                Form f = form;
                form = null;
                label = null;
                if (!f.IsDisposed) { f.Close(); f.Dispose(); }
            }
        }
    }
}
