/*
 * Declares the master-data form for the LeasingManufacturer table, giving the base form a display
 * text, the table name and a single name column.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Gyártók törzsadat: LeasingManufacturer
    /// </summary>
    public class ManufacturerForm : MasterDataForm
    {
        public ManufacturerForm()
            : base("Gyártók", "LeasingManufacturer",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "ManufacturerForm";
        }
    }
}
