// Stand-in for the maker's framework (Cobra report module): report types, the empty-report
// exception and the formula replacement helper.
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace Cobra.Conto.Report
{
    /// <summary>Report types (Report.ReportType) of the Leasing program.</summary>
    public class ReportTypes
    {
        public enum Value
        {
            /// <summary>Belföldi szállítólevél.</summary>
            BerlesSzallitoLevel = 650,
            /// <summary>Nemzetközi (EKÁER) szállítólevél.</summary>
            EkaerSzalliteLevel = 652
        }
    }

    /// <summary>Thrown by a report's data preparation when there is nothing to print.</summary>
    public class ReportEmptyException : Exception
    {
        public ReportEmptyException() : base("Nincs nyomtatható adat.")
        {
        }
    }
}

namespace Cobra.Conto.Report.Reports
{
    public static class ReplaceReportFormula
    {
        /// <summary>Sets the named formula field of the report to the given text.</summary>
        public static void Text(ReportDocument report, string formulaName, string text)
        {
            report.FormulaValues[formulaName] = text ?? string.Empty;
        }
    }
}
