/*
 * Configures the shared master data form for the LeasingProductAux table with a single Name
 * column; the class adds nothing beyond its constructor.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Egyéb termékek (termék kiegészítők) törzsadat: LeasingProductAux
    /// </summary>
    public class ProductItemForm : MasterDataForm
    {
        public ProductItemForm()
            : base("Egyéb termékek", "LeasingProductAux",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "ProductItemForm";
        }
    }
}
