/*
 * Sets up the worker master-data form on the LeasingWorker table with four editable columns; Name
 * is required and, with width 0, fills the remaining space.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Munkatársak (technikusok) törzsadat: LeasingWorker
    /// </summary>
    public class WorkerForm : MasterDataForm
    {
        public WorkerForm()
            : base("Munkatársak", "LeasingWorker",
                new MasterColumn("Name", "Név", 0, true),
                new MasterColumn("Title", "Beosztás", 100),
                new MasterColumn("Phone", "Telefon", 100),
                new MasterColumn("Email", "E-mail", 130))
        {
            Name = "WorkerForm";
        }
    }
}
