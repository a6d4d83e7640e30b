using System.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// Munkatárs (technikus) adatok: a munkatársak elfoglaltsága az ügyletekben (LeasingProjectWorker)
    /// </summary>
    public class WorkerInfoDialog : TimeStripDialog
    {
        public WorkerInfoDialog()
            : base("Munkatárs adatok", false, true)
        {
            Name = "WorkerInfoDialog";
        }

        protected override DataTable LoadItems()
        {
            return Query("SELECT Id, Name FROM LeasingWorker ORDER BY Name");
        }
    }
}
