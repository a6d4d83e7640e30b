// Stand-in for the maker's framework (Cobra report module): the base of the print forms. The user
// picks a report format of mReportType, a printer and the copies; Preview and Print call the derived
// PrepareReport() on a fresh ReportLoader; the preview shows in the form, Print closes it with OK.
// Layout (CobraForm title above MainPanel): splitContainer (Panel1: the preview text, Panel2:
// filterPanel of the derived form) and functionPanel at the bottom (format, printer, copies, buttons).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Cobra.Base;

namespace Cobra.Conto.Report
{
    public class PrintBase : CobraForm
    {
        protected ReportTypes.Value mReportType;
        protected ReportLoader mReportLoader;

        protected SplitContainer splitContainer;
        protected Panel filterPanel;
        protected Panel reportViewerSeparatorPanel;
        protected Panel functionPanel;
        protected Panel FunctionSeparatorPanel;
        protected Panel buttonsPanel;
        private RichTextBox reportViewer;
        private ComboBox reportCombo;
        private ComboBox printerCombo;
        private NumericUpDown copiesUpDown;
        private Button PreviewBtn;
        private Button PrintBtn;
        private Button CancelBtn;

        public PrintBase()
        {
            SuspendLayout();
            MainPanel.SuspendLayout();
            splitContainer = new SplitContainer();
            filterPanel = new Panel();
            reportViewerSeparatorPanel = new Panel();
            functionPanel = new Panel();
            FunctionSeparatorPanel = new Panel();
            buttonsPanel = new Panel();
            reportViewer = new RichTextBox();
            reportCombo = new ComboBox();
            printerCombo = new ComboBox();
            copiesUpDown = new NumericUpDown();
            PreviewBtn = new Button();
            PrintBtn = new Button();
            CancelBtn = new Button();

            reportViewer.Name = "reportViewer";
            reportViewer.Dock = DockStyle.Fill;
            reportViewer.ReadOnly = true;
            reportViewer.WordWrap = false;
            reportViewer.Font = new Font(FontFamily.GenericMonospace, 9F);
            reportViewerSeparatorPanel.Name = "reportViewerSeparatorPanel";
            reportViewerSeparatorPanel.Dock = DockStyle.Right;
            reportViewerSeparatorPanel.Width = 1;
            reportViewerSeparatorPanel.BackColor = Color.FromArgb(168, 172, 150);
            filterPanel.Name = "filterPanel";
            filterPanel.Dock = DockStyle.Fill;
            splitContainer.Name = "splitContainer";
            splitContainer.Dock = DockStyle.Fill;
            splitContainer.FixedPanel = FixedPanel.Panel2;
            splitContainer.Panel1.Controls.Add(reportViewer);
            splitContainer.Panel1.Controls.Add(reportViewerSeparatorPanel);
            splitContainer.Panel2.Controls.Add(filterPanel);

            FunctionSeparatorPanel.Name = "FunctionSeparatorPanel";
            FunctionSeparatorPanel.Dock = DockStyle.Top;
            FunctionSeparatorPanel.Height = 1;
            FunctionSeparatorPanel.BackColor = Color.FromArgb(168, 172, 150);

            reportCombo.Name = "reportCombo";
            reportCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            reportCombo.DisplayMember = "Name";
            reportCombo.ValueMember = "Id";
            reportCombo.SetBounds(70, 9, 220, 21);
            printerCombo.Name = "printerCombo";
            printerCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            printerCombo.SetBounds(360, 9, 160, 21);
            printerCombo.Items.AddRange(ReportLoader.Printers());
            printerCombo.SelectedIndex = 0;
            copiesUpDown.Name = "copiesUpDown";
            copiesUpDown.Minimum = 1;
            copiesUpDown.Maximum = 99;
            copiesUpDown.Value = 1;
            copiesUpDown.SetBounds(585, 9, 45, 21);

            PreviewBtn.Name = "PreviewBtn";
            PreviewBtn.Text = "Előnézet";
            PreviewBtn.SetBounds(6, 7, 95, 25);
            PreviewBtn.Click += delegate { RunReport(false); };
            PrintBtn.Name = "PrintBtn";
            PrintBtn.Text = "Nyomtatás";
            PrintBtn.SetBounds(107, 7, 95, 25);
            PrintBtn.Click += delegate { RunReport(true); };
            CancelBtn.Name = "CancelBtn";
            CancelBtn.Text = "Mégse";
            CancelBtn.SetBounds(208, 7, 95, 25);
            CancelBtn.DialogResult = DialogResult.Cancel;
            buttonsPanel.Name = "buttonsPanel";
            buttonsPanel.Dock = DockStyle.Right;
            buttonsPanel.Width = 310;
            buttonsPanel.Controls.AddRange(new Control[] { PreviewBtn, PrintBtn, CancelBtn });

            functionPanel.Name = "functionPanel";
            functionPanel.Dock = DockStyle.Bottom;
            functionPanel.Height = 39;
            functionPanel.Controls.Add(AddLabel("Formátum:", 3));
            functionPanel.Controls.Add(reportCombo);
            functionPanel.Controls.Add(AddLabel("Nyomtató:", 296));
            functionPanel.Controls.Add(printerCombo);
            functionPanel.Controls.Add(AddLabel("Példány:", 530));
            functionPanel.Controls.Add(copiesUpDown);
            functionPanel.Controls.Add(buttonsPanel);
            functionPanel.Controls.Add(FunctionSeparatorPanel);

            MainPanel.Controls.Add(splitContainer);
            MainPanel.Controls.Add(functionPanel);
            CancelButton = CancelBtn;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            MainPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        private static Label AddLabel(string text, int x)
        {
            Label label = new Label();
            label.Text = text;
            label.AutoSize = true;
            label.Location = new Point(x, 12);
            return label;
        }

        /// <summary>Fills the data of the report and sets its formulas (mReportLoader is ready).</summary>
        protected virtual void PrepareReport()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (!DesignMode)
            {
                try
                {
                    LoadReports();
                }
                catch (Exception ex)
                {
                    Warning(ex.Message);
                }
            }
            base.OnLoad(e);
        }

        /// <summary>The formats of mReportType; the default one is selected.</summary>
        private void LoadReports()
        {
            DataTable reports = new DataTable("Report");
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlDataAdapter adapter = new SqlDataAdapter("SELECT Id, Name, IsDefault FROM Report WHERE (ReportType = @ReportType) ORDER BY Name", connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@ReportType", (int)mReportType);
                adapter.Fill(reports);
            }
            reportCombo.DataSource = reports;
            foreach (DataRow row in reports.Rows)
            {
                if (row["IsDefault"] is bool && (bool)row["IsDefault"])
                {
                    reportCombo.SelectedValue = row["Id"];
                    break;
                }
            }
        }

        /// <summary>Loads the chosen format, lets the derived form fill it, then previews or prints.</summary>
        private void RunReport(bool print)
        {
            try
            {
                int reportId = reportCombo.SelectedValue is int ? (int)reportCombo.SelectedValue : 0;
                mReportLoader = new ReportLoader(reportId);
                if (mReportLoader.ReportDoc == null)
                {
                    Warning(CMessageBox.MsgWarFormatMissing);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                PrepareReport();
                if (print)
                {
                    mReportLoader.PrinterSettings.PrinterName = printerCombo.Text;
                    mReportLoader.PrintToPrinter((int)copiesUpDown.Value, true, 0, 0);
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    reportViewer.Text = mReportLoader.GetText();
                }
            }
            catch (Exception ex)
            {
                Warning(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void Warning(string text)
        {
            CMessageBox.Warning(this, text);
        }
    }
}
