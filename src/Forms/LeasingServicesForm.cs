/*
 * Declares the master-data form for the LeasingServices table: the base form gets a display text,
 * the table name and three column definitions, with unit prices shown in the two-decimal N2
 * format.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Szolgáltatások törzsadat (ügyletekhez, ajánlatokhoz): LeasingServices
    /// </summary>
    public class LeasingServicesForm : MasterDataForm
    {
        public LeasingServicesForm()
            : base("Szolgáltatások", "LeasingServices",
                new MasterColumn("Name", "Megnevezés", 0, true),
                new MasterColumn("MeasureSign", "Mértékegység", 90),
                new MasterColumn("UnitPrice", "Egységár", 90) { Format = "N2" })
        {
            Name = "LeasingServicesForm";
        }
    }
}
