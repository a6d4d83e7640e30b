/*
 * Declares a master-data form over the LeasingEventCategory table, giving the MasterDataForm base
 * its caption and a single Name column.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Esemény kategóriák törzsadat: LeasingEventCategory
    /// </summary>
    public class CategoryForm : MasterDataForm
    {
        public CategoryForm()
            : base("Esemény kategóriák", "LeasingEventCategory",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "CategoryForm";
        }
    }
}
