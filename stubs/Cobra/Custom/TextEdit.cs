// Stand-in for the maker's framework (Cobra): text box with a lookup button ("..." or F4)
// that raises EditLookup.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Custom
{
    public class TextEdit : TextBox
    {
        private readonly Button lookupButton;

        public TextEdit()
        {
            lookupButton = new Button();
            lookupButton.Name = "LookupButton";
            lookupButton.Text = "...";
            lookupButton.Dock = DockStyle.Right;
            lookupButton.Width = 20;
            lookupButton.Cursor = Cursors.Default;
            lookupButton.TabStop = false;
            lookupButton.Click += delegate { PerformLookup(); };
            Controls.Add(lookupButton);
        }

        /// <summary>Raised when the user asks for the lookup (button, F4 or double-click).</summary>
        public event EventHandler EditLookup;

        /// <summary>The shown text (set with the looked-up name).</summary>
        [Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object Value
        {
            get { return Text; }
            set { Text = value == null || value == DBNull.Value ? string.Empty : value.ToString(); }
        }

        public void PerformLookup()
        {
            if (!Enabled) return;
            if (EditLookup != null) EditLookup(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) { PerformLookup(); e.Handled = true; }
            base.OnKeyDown(e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            PerformLookup();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            lookupButton.Enabled = Enabled;
        }
    }
}
