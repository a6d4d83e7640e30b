// Stand-in for the maker's framework (Cobra report module): loads a report format (Report table)
// into a Crystal stand-in document, takes the data and the formula values, and shows them as text
// in a preview window or writes them to a file in place of a printer.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Cobra.Conto.Report.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Cobra.Conto.Report
{
    /// <summary>The printer chosen for a report (only its name is used: the output file's name).</summary>
    public class PrinterSettings
    {
        public string PrinterName { get; set; }
    }

    public class ReportLoader
    {
        /// <summary>The printer name used when the machine has no printer.</summary>
        public const string DefaultPrinterName = "Nyomtato";

        private readonly ReportDocument reportDoc;
        private readonly string reportName;
        private readonly PrinterSettings printerSettings = new PrinterSettings();
        private DataSet data;

        /// <summary>Loads the format with the given Report.Id; ReportDoc stays null when there is none.</summary>
        public ReportLoader(int reportId)
        {
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            using (SqlCommand command = new SqlCommand("SELECT Name, Layout FROM Report WHERE (Id = @Id)", connection))
            {
                command.Parameters.AddWithValue("@Id", reportId);
                connection.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        reportName = reader.IsDBNull(0) ? string.Empty : reader.GetString(0);
                        reportDoc = new ReportDocument();
                    }
                }
            }
            printerSettings.PrinterName = DefaultPrinter();
        }

        public ReportDocument ReportDoc { get { return reportDoc; } }

        public string LanguageId { get; set; }

        public string ForeignLanguageId { get; set; }

        public PrinterSettings PrinterSettings { get { return printerSettings; } }

        public void SetData(DataSet dataSet)
        {
            data = dataSet;
        }

        /// <summary>Writes the report text to the printer's file (copies times).</summary>
        public void PrintToPrinter(int copies, bool collated, int startPageN, int endPageN)
        {
            string text = GetText();
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < Math.Max(1, copies); i++)
            {
                if (i > 0) sb.AppendLine("\f");
                sb.Append(text);
            }
            string fileName = printerSettings.PrinterName;
            if (string.IsNullOrEmpty(fileName)) fileName = DefaultPrinterName;
            foreach (char c in Path.GetInvalidFileNameChars()) fileName = fileName.Replace(c, '_');
            fileName += ".txt";

            string dir = Environment.GetEnvironmentVariable("LEASING_PRINT_DIR");
            if (string.IsNullOrEmpty(dir)) dir = AppDomain.CurrentDomain.BaseDirectory;
            try
            {
                File.WriteAllText(Path.Combine(dir, fileName), sb.ToString(), Encoding.UTF8);
            }
            catch (UnauthorizedAccessException)
            {
                File.WriteAllText(Path.Combine(Path.GetTempPath(), fileName), sb.ToString(), Encoding.UTF8);
            }
        }

        /// <summary>Shows the report with the given data in a preview window.</summary>
        public DialogResult ShowDialog(DataSet dataSet)
        {
            SetData(dataSet);
            using (ReportPreview preview = new ReportPreview(reportName, GetText()))
                return preview.ShowDialog();
        }

        /// <summary>The report as text: name, formula values, then the rows of every table.</summary>
        internal string GetText()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(reportName);
            sb.AppendLine(new string('=', Math.Max(10, reportName.Length)));
            if (reportDoc != null && reportDoc.FormulaValues.Count > 0)
            {
                sb.AppendLine("Képletek:");
                foreach (var f in reportDoc.FormulaValues)
                    sb.AppendLine("  " + f.Key + " = " + f.Value);
            }
            if (data != null)
            {
                foreach (DataTable table in data.Tables)
                {
                    sb.AppendLine();
                    sb.AppendLine(table.TableName + " (" + table.Rows.Count + " sor)");
                    string[] cells = new string[table.Columns.Count];
                    for (int i = 0; i < cells.Length; i++) cells[i] = table.Columns[i].ColumnName;
                    sb.AppendLine("  " + string.Join(" | ", cells));
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        for (int i = 0; i < cells.Length; i++) cells[i] = Format(row[i]);
                        sb.AppendLine("  " + string.Join(" | ", cells));
                    }
                }
            }
            return sb.ToString();
        }

        private static string Format(object value)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (value is byte[]) return "[" + ((byte[])value).Length + " bájt]";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString(CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture).Replace("\r", "").Replace("\n", " ");
        }

        /// <summary>The default printer of the machine, or DefaultPrinterName when there is none.</summary>
        internal static string DefaultPrinter()
        {
            return Printers()[0];
        }

        /// <summary>The installed printers, or DefaultPrinterName alone when there are none (or no printing system).</summary>
        internal static string[] Printers()
        {
            try
            {
                var installed = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
                string[] names = new string[installed.Count];
                installed.CopyTo(names, 0);
                if (names.Length > 0) return names;
            }
            catch (Exception)
            {
            }
            return new string[] { DefaultPrinterName };
        }
    }
}

namespace Cobra.Conto.Report.Forms
{
    /// <summary>The preview window: the report as read-only text.</summary>
    public class ReportPreview : Form
    {
        public ReportPreview(string title, string text)
        {
            Name = "ReportPreview";
            Text = "Nyomtatási előnézet - " + title;
            Size = new System.Drawing.Size(900, 640);
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;

            RichTextBox previewText = new RichTextBox();
            previewText.Name = "previewText";
            previewText.Dock = DockStyle.Fill;
            previewText.ReadOnly = true;
            previewText.WordWrap = false;
            previewText.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            previewText.Text = text;

            Button closeBtn = new Button();
            closeBtn.Name = "closeBtn";
            closeBtn.Text = "Bezárás";
            closeBtn.Dock = DockStyle.Bottom;
            closeBtn.DialogResult = DialogResult.Cancel;

            Controls.Add(previewText);
            Controls.Add(closeBtn);
            CancelButton = closeBtn;
        }
    }
}
