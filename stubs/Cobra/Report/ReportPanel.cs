// Stand-in for the maker's framework (Cobra custom controls): the report format chooser that the
// browsers put in their function panel (format, printer, copies and a preview button).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Conto.Report;

namespace Cobra.Custom
{
    public class ReportPanel : UserControl
    {
        private readonly ComboBox reportCombo = new ComboBox();
        private readonly ComboBox printerCombo = new ComboBox();
        private readonly NumericUpDown copiesUpDown = new NumericUpDown();
        private readonly Button previewBtn = new Button();
        private int reportSelectedValue;

        /// <summary>The preview button was pressed.</summary>
        public event EventHandler PrintPreviewCommand;

        public ReportPanel()
        {
            Size = new Size(534, 55);
            AddLabel("Formátum:", 3, 6);
            reportCombo.Name = "reportCombo";
            reportCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            reportCombo.DisplayMember = "Name";
            reportCombo.ValueMember = "Id";
            reportCombo.SetBounds(70, 3, 220, 21);

            AddLabel("Nyomtató:", 3, 32);
            printerCombo.Name = "printerCombo";
            printerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            printerCombo.SetBounds(70, 29, 220, 21);
            printerCombo.Items.AddRange(ReportLoader.Printers());
            printerCombo.SelectedIndex = 0;

            AddLabel("Példány:", 300, 6);
            copiesUpDown.Name = "copiesUpDown";
            copiesUpDown.Minimum = 1;
            copiesUpDown.Maximum = 99;
            copiesUpDown.Value = 1;
            copiesUpDown.SetBounds(355, 3, 45, 21);

            previewBtn.Name = "previewBtn";
            previewBtn.Text = "Előnézet";
            previewBtn.SetBounds(410, 2, 90, 23);
            previewBtn.Click += delegate (object sender, EventArgs e)
            {
                if (PrintPreviewCommand != null) PrintPreviewCommand(this, e);
            };

            Controls.AddRange(new Control[] { reportCombo, printerCombo, copiesUpDown, previewBtn });
        }

        private void AddLabel(string text, int x, int y)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, y + 3);
            Controls.Add(label);
        }

        /// <summary>The report formats (rows with Id and Name, e.g. a BindingSource over Report).</summary>
        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get { return reportCombo.DataSource; }
            set { reportCombo.DataSource = value; }
        }

        /// <summary>The format selected at start (0: the first one).</summary>
        public int ReportSelectedValue
        {
            get { return reportSelectedValue; }
            set
            {
                reportSelectedValue = value;
                if (value > 0) reportCombo.SelectedValue = value;
            }
        }

        public bool ShowPreview
        {
            get { return previewBtn.Visible; }
            set { previewBtn.Visible = value; }
        }

        /// <summary>The chosen format's Report.Id (0 when none).</summary>
        [Browsable(false)]
        public int ReportId
        {
            get { return reportCombo.SelectedValue is int ? (int)reportCombo.SelectedValue : 0; }
        }

        [Browsable(false)]
        public string PrinterName
        {
            get { return printerCombo.Text; }
        }

        [Browsable(false)]
        public int Copies
        {
            get { return (int)copiesUpDown.Value; }
        }
    }
}
