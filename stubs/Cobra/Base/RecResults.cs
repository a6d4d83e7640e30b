// Stand-in for the maker's framework (Cobra): outcome of a browser's detail dialog or delete.
namespace Cobra.Base
{
    public enum RecResults
    {
        /// <summary>Nothing was done yet.</summary>
        Default = 0,
        /// <summary>Saved; the list was reloaded.</summary>
        Refresh,
        /// <summary>Failed; nothing saved.</summary>
        Fault,
        /// <summary>The user aborted (stops a multi-open loop).</summary>
        Simo,
        revOk,
        revError,
        Undone,
        OK,
        SaveReport,
        NoSaveReport
    }

    internal static class RecResultsInfo
    {
        public static bool IsSaved(RecResults r)
        {
            return r == RecResults.Refresh || r == RecResults.revOk || r == RecResults.OK || r == RecResults.SaveReport;
        }

        public static bool IsError(RecResults r)
        {
            return r == RecResults.Fault || r == RecResults.revError;
        }
    }
}
