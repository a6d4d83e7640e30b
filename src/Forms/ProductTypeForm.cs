/*
 * Configures the shared master data form for the LeasingProductType table with one Name column;
 * the class adds nothing beyond its constructor.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Termék típusok törzsadat: LeasingProductType
    /// </summary>
    public class ProductTypeForm : MasterDataForm
    {
        public ProductTypeForm()
            : base("Termék típusok", "LeasingProductType",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "ProductTypeForm";
        }
    }
}
