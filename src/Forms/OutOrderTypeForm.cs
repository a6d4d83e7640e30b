/*
 * Configures the shared master data form for the LeasingOutOrderType table with a single Name
 * column; the class adds nothing beyond its constructor.
 */
using Leasing.Classes;
using Leasing.Models;

namespace Leasing.Forms
{
    /// <summary>
    /// Üzemen kívüli időszak típusok törzsadat: LeasingOutOrderType
    /// </summary>
    public class OutOrderTypeForm : MasterDataForm
    {
        public OutOrderTypeForm()
            : base("Üzemen kívül típusok", "LeasingOutOrderType",
                new MasterColumn("Name", "Megnevezés", 0, true))
        {
            Name = "OutOrderTypeForm";
        }
    }
}
