/*
 * Declares a master-data form over the LeasingCategory table, giving the MasterDataForm base its
 * caption and one Name column.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Termék kategóriák törzsadat: LeasingCategory
    /// </summary>
    public class LeasingCategoryForm : MasterDataForm
    {
        public LeasingCategoryForm()
            : base("Kategóriák", "LeasingCategory",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "LeasingCategoryForm";
        }
    }
}
