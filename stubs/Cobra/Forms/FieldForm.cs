// Stand-in for the maker's framework (Cobra): a small record dialog (captioned text boxes with
// "saveButton" / "cancelButton") that the firm dialog and the quick new partner dialog are built from.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Cobra.Conto.Frame
{
    public class FieldForm : Form
    {
        internal readonly Dictionary<string, TextBox> Fields = new Dictionary<string, TextBox>();
        internal readonly FlowLayoutPanel ButtonPanel;
        private readonly TableLayoutPanel layout;

        public FieldForm()
        {
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(420, 100);
            layout = new TableLayoutPanel();
            layout.Name = "fieldPanel";
            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 2;
            layout.Padding = new Padding(8);
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            ButtonPanel = new FlowLayoutPanel();
            ButtonPanel.Name = "buttonPanel";
            ButtonPanel.Dock = DockStyle.Bottom;
            ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            ButtonPanel.Height = 36;
            Button cancel = TableEditorForm.AddButton(ButtonPanel, "cancelButton", "Mégsem", delegate { DialogResult = DialogResult.Cancel; Close(); });
            Button save = TableEditorForm.AddButton(ButtonPanel, "saveButton", "Mentés", delegate
            {
                try
                {
                    if (!SaveFields()) return;
                    DialogResult = DialogResult.OK;
                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            });
            AcceptButton = save;
            CancelButton = cancel;
            Controls.Add(layout);
            Controls.Add(ButtonPanel);
        }

        /// <summary>A captioned text box named after the column ("Name" -> "nameTextBox").</summary>
        internal TextBox AddField(string column, string caption)
        {
            Label l = new Label();
            l.Text = caption;
            l.AutoSize = true;
            l.Anchor = AnchorStyles.Left;
            TextBox t = new TextBox();
            t.Name = char.ToLowerInvariant(column[0]) + column.Substring(1) + "TextBox";
            t.Dock = DockStyle.Fill;
            layout.RowCount++;
            layout.Controls.Add(l, 0, layout.RowCount - 1);
            layout.Controls.Add(t, 1, layout.RowCount - 1);
            Fields.Add(column, t);
            ClientSize = new Size(ClientSize.Width, 60 + 28 * Fields.Count);
            return t;
        }

        internal void AddControl(string caption, Control c)
        {
            Label l = new Label();
            l.Text = caption;
            l.AutoSize = true;
            layout.RowCount++;
            layout.Controls.Add(l, 0, layout.RowCount - 1);
            layout.Controls.Add(c, 1, layout.RowCount - 1);
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + c.Height + 6);
        }

        /// <summary>The field values as "@Column", value pairs (empty text = NULL).</summary>
        internal object[] FieldParameters()
        {
            List<object> p = new List<object>();
            foreach (KeyValuePair<string, TextBox> f in Fields)
            {
                p.Add("@" + f.Key);
                p.Add(f.Value.TextLength == 0 ? (object)DBNull.Value : f.Value.Text);
            }
            return p.ToArray();
        }

        /// <summary>Writes the record; false keeps the dialog open.</summary>
        internal virtual bool SaveFields()
        {
            return true;
        }
    }
}
