/*
 * Prints or previews a leasing offer for one project through a ReportLoader. PrintToPrint loads
 * the report layout and settings, then fills the offer header and its items over the connection
 * obtained in the constructor. It computes item totals, pushes text values into report formulas
 * and hands the dataset to the loader. The dataset, adapters and settings object are fields reused
 * on every call, while the loader is replaced per call.
 */
using Cobra.Base;
using Cobra.Conto.Data;
using Cobra.Conto.Report;
using Cobra.Conto.Report.Forms;
using Cobra.Conto.Report.Reports;
using Cobra.Db;
using Leasing.Reports.OfferPrintDataSetTableAdapters;
using System;
using System.Data.SqlClient;
using System.Globalization;

namespace Leasing.Reports
{
    public class OfferPrint
    {
        private OfferPrintDataSet offerPrintDataSet = new OfferPrintDataSet();
        private LeasingOfferTableAdapter leasingOfferTableAdapter = new LeasingOfferTableAdapter();
        private LeasingOfferItemTableAdapter leasingOfferItemTableAdapter = new LeasingOfferItemTableAdapter();
        private Leasing.SettingsValue settingsValue = new SettingsValue();
        /// <summary>
        /// Obtained once in the constructor and assigned to both table adapters, so every query of
        /// this instance runs on it.
        /// </summary>
        private SqlConnection workConnection = null;
        private Cobra.Conto.Report.ReportLoader mReportLoader = null;
        CultureInfo ciCurr = CultureInfo.CurrentCulture;

        public OfferPrint()
        {

            workConnection = Cobra.Db.ConnectionManager.GetSqlConnection();
            leasingOfferTableAdapter.Connection = workConnection;
            leasingOfferItemTableAdapter.Connection = workConnection;
        }

        /// <summary>
        /// pPrintToPrinter picks a direct print; otherwise a preview dialog is shown. With direct
        /// print and an empty printer name, nothing is printed and no error is raised.
        /// </summary>
        public void PrintToPrint(int pProjectId, int pReportId, string pPrinterName, int pCopies, string pNote, bool pPrintToPrinter)
        {
            OfferPrintDataSet.LeasingOfferRow wLeasingOfferRow;

            mReportLoader = new ReportLoader(pReportId);
            // Settings are reloaded on every call before their EmailId, PhoneId, OfferLogo and
            // Deviza values are used below.
            settingsValue.Load();

            if (mReportLoader.ReportDoc == null)
            {
                throw new InvalidValueException(CMessageBox.MsgWarFormatMissing);
            }
            // The settings' email and phone ids go into the offer query. With no row returned,
            // ReportEmptyException stops the call before the item query; otherwise only the first
            // row is used.
            leasingOfferTableAdapter.Fill(offerPrintDataSet.LeasingOffer, pProjectId, settingsValue.EmailId, settingsValue.PhoneId);
            if (offerPrintDataSet.LeasingOffer.Rows.Count == 0)
            {
                throw new ReportEmptyException();
            }
            wLeasingOfferRow = (OfferPrintDataSet.LeasingOfferRow)offerPrintDataSet.LeasingOffer.Rows[0];
            
            if (settingsValue.OfferLogo != null) wLeasingOfferRow.Image = settingsValue.OfferLogo;
            // Foreign-currency offers show the currency from settings; every other offer shows
            // HUF.
            if (wLeasingOfferRow.IsCurrency)
                ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_deviza", settingsValue.Deviza);
            else
                ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_deviza", "HUF");
            ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_note", pNote);

            // Dates use the current culture's short date format, joined by a hyphen; for example,
            // with LeasingDayNr 5 the text ends in " (5 nap)".
            ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_range", wLeasingOfferRow.StartDate.ToShortDateString() + "-" + wLeasingOfferRow.Enddate.ToShortDateString() + " (" + wLeasingOfferRow.LeasingDayNr.ToString() + " nap)");
            ReplaceReportFormula.Text(mReportLoader.ReportDoc, "param_fromdate", wLeasingOfferRow.StartDate.ToShortDateString());

            leasingOfferItemTableAdapter.Fill(offerPrintDataSet.LeasingOfferItem, pProjectId);

            foreach (OfferPrintDataSet.LeasingOfferItemRow itemRow in offerPrintDataSet.LeasingOfferItem)
            {
                // Totals are computed in memory, not read from the database. For example,
                // UnitPrice 1000 and Quantity 3 give SumNetto 3000, and SumDiscountNetto
                // multiplies the same product by (100 - Discount) / 100.
                itemRow.SumNetto = itemRow.UnitPrice * itemRow.Quantity;
                itemRow.SumDiscountNetto = itemRow.UnitPrice * itemRow.Quantity * ((100 - itemRow.Discount) / 100);
            }

            // Both the primary and the foreign language take the same default language from the
            // system profile.
            mReportLoader.LanguageId = SystemProfile.GetValueAsString("Data.Language.Default");
            mReportLoader.ForeignLanguageId = SystemProfile.GetValueAsString("Data.Language.Default");
            
            mReportLoader.SetData(offerPrintDataSet);

            // Direct print sets the printer and passes the dataset again before printing pCopies
            // copies; otherwise the dataset goes to a preview dialog.
            if (pPrintToPrinter)
            {
                if (!String.IsNullOrEmpty(pPrinterName))
                {
                    mReportLoader.PrinterSettings.PrinterName = pPrinterName;
                    mReportLoader.SetData(offerPrintDataSet);
                    mReportLoader.PrintToPrinter(pCopies, true, 0, 0);
                }
            }
            else
                mReportLoader.ShowDialog(offerPrintDataSet);
        }
    }
}
