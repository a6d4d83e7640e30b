/*
 * Typed DataSet for the domestic delivery note, with four tables: header, rented products, other
 * items and services. Each table is filled by its own table adapter from SQL filtered on one
 * leasing project id. The header and product column sets are built by two static helpers, so the
 * international delivery dataset can build identical tables; the header SELECT is shared as a
 * constant in the same way. Column names in every table must match the aliases in the matching
 * SELECT, and the typed row properties read those same names.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Reports
{
    /// <summary>
    /// A belföldi szállítólevél adatai: fejadatok (ügylet, partner, szállítási cím, dátumok, saját
    /// cég), a bérelt termékek, az egyéb tételek és a szolgáltatások.
    /// </summary>
    [DesignerCategory("code")]
    public partial class DeliveryNotePrintDataSet : DataSet
    {
        /// <summary>
        /// The table names given to each table constructor are the keys the properties below look
        /// up in Tables, so both sides must stay in step.
        /// </summary>
        public DeliveryNotePrintDataSet()
        {
            DataSetName = "DeliveryNotePrintDataSet";
            Tables.Add(new DeliveryHeaderDataTable());
            Tables.Add(new DeliveryProductDataTable());
            Tables.Add(new DeliveryItemDataTable());
            Tables.Add(new DeliveryServiceDataTable());
        }

        public DeliveryHeaderDataTable DeliveryHeader
        {
            // Casts the table registered under this name; if no table has that name, the lookup
            // yields null and callers fail later.
            get { return (DeliveryHeaderDataTable)Tables["DeliveryHeader"]; }
        }

        public DeliveryProductDataTable DeliveryProduct
        {
            get { return (DeliveryProductDataTable)Tables["DeliveryProduct"]; }
        }

        public DeliveryItemDataTable DeliveryItem
        {
            get { return (DeliveryItemDataTable)Tables["DeliveryItem"]; }
        }

        public DeliveryServiceDataTable DeliveryService
        {
            get { return (DeliveryServiceDataTable)Tables["DeliveryService"]; }
        }

        /// <summary>A szállítólevél fejadatainak oszlopai (a nemzetközi szállítólevél is ezeket használja).</summary>
        internal static void AddHeaderColumns(DataTable table)
        {
            // Column names follow the aliases in DeliveryHeaderTableAdapter.Select. The end date
            // is named Enddate here, which is the name the header row properties read.
            table.Columns.Add("Id", typeof(int));
            table.Columns.Add("VoucherNum", typeof(string));
            table.Columns.Add("Name", typeof(string));
            foreach (string name in new string[] { "ProjectDate", "StartDate", "Enddate", "OperatingStartDate", "OperatingEndDate" })
                table.Columns.Add(name, typeof(DateTime));
            table.Columns.Add("IsCurrency", typeof(bool));
            foreach (string name in new string[] { "DeliveryAddress1", "DeliveryAddress2", "DeliveryAddress3", "Note",
                "PartnerName", "PartnerZip", "PartnerCity", "PartnerStreet", "PartnerTaxNumber", "ContactName",
                "FirmName", "FirmZip", "FirmCity", "FirmStreet", "FirmTaxNumber", "FirmPhone", "FirmEmail" })
                table.Columns.Add(name, typeof(string));
            // Receives the Logo bytes of the firm joined in the header query.
            table.Columns.Add("Image", typeof(byte[]));
        }

        /// <summary>A bérelt termékek közös oszlopai.</summary>
        internal static void AddProductColumns(DataTable table)
        {
            // LeasingProductId receives pr.Id. Each row stands for one calendar entry, so the same
            // product can appear on more than one row.
            table.Columns.Add("LeasingProductId", typeof(int));
            foreach (string name in new string[] { "Name", "Identifier", "SerialNumber" })
                table.Columns.Add(name, typeof(string));
            table.Columns.Add("StartDate", typeof(DateTime));
            table.Columns.Add("EndDate", typeof(DateTime));
            // Quantity is filled by the literal 1 in the product queries. Price can be set to
            // DBNull when printing without prices.
            table.Columns.Add("Quantity", typeof(decimal));
            table.Columns.Add("Price", typeof(decimal));
        }

        public partial class DeliveryHeaderDataTable : TypedDataTable<DeliveryHeaderRow>
        {
            public DeliveryHeaderDataTable() : base("DeliveryHeader")
            {
                AddHeaderColumns(this);
            }
        }

        public partial class DeliveryHeaderRow : TypedDataRow
        {
            internal DeliveryHeaderRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Only the two dates have typed accessors; DeliveryNotePrint reads them to build the
            /// date-range text.
            /// </summary>
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime Enddate { get { return Get<DateTime>("Enddate"); } set { Set("Enddate", value); } }
        }

        public partial class DeliveryProductDataTable : TypedDataTable<DeliveryProductRow>
        {
            public DeliveryProductDataTable() : base("DeliveryProduct")
            {
                AddProductColumns(this);
            }
        }

        public partial class DeliveryProductRow : TypedDataRow
        {
            internal DeliveryProductRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Stores DBNull rather than zero, so the row carries no price value at all.
            /// </summary>
            public void SetPriceNull() { this["Price"] = DBNull.Value; }
        }

        public partial class DeliveryItemDataTable : TypedDataTable<DeliveryItemRow>
        {
            /// <summary>
            /// Other items carry only id, name and quantity, so nothing needs clearing for unpriced
            /// prints.
            /// </summary>
            public DeliveryItemDataTable() : base("DeliveryItem")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
            }
        }

        public partial class DeliveryItemRow : TypedDataRow
        {
            internal DeliveryItemRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class DeliveryServiceDataTable : TypedDataTable<DeliveryServiceRow>
        {
            public DeliveryServiceDataTable() : base("DeliveryService")
            {
                AddColumn("Name", typeof(string));
                AddColumn("MeasureSign", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                // UnitPrice is the service's own price from LeasingServices, while Quantity comes
                // from the project's link row.
                AddColumn("UnitPrice", typeof(decimal));
            }
        }

        public partial class DeliveryServiceRow : TypedDataRow
        {
            internal DeliveryServiceRow(DataRowBuilder builder) : base(builder) { }

            public void SetUnitPriceNull() { this["UnitPrice"] = DBNull.Value; }
        }
    }
}

namespace Leasing.Reports.DeliveryNotePrintDataSetTableAdapters
{
    /// <summary>Az ügylet fejadatai a partnerrel, a kapcsolattartóval és a saját cég adataival.</summary>
    [DesignerCategory("code")]
    public partial class DeliveryHeaderTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Internal so EkaerDeliveryHeaderTableAdapter can run the same text. LEFT joins keep the
        /// project row when it has no partner, contact or firm, leaving those columns DBNull. The
        /// firm joined is the one with the smallest Id in Firm.
        /// </summary>
        internal const string Select =
            "SELECT p.Id, p.VoucherNum, p.Name, p.ProjectDate, p.StartDate, p.Enddate, p.OperatingStartDate, p.OperatingEndDate, " +
            "p.IsCurrency, p.DeliveryAddress1, p.DeliveryAddress2, p.DeliveryAddress3, p.Note, pa.Name AS PartnerName, " +
            "pa.RealZip AS PartnerZip, pa.RealCity AS PartnerCity, pa.RealStreet AS PartnerStreet, pa.TaxNumber AS PartnerTaxNumber, " +
            "c.Name AS ContactName, f.Name AS FirmName, f.Zip AS FirmZip, f.City AS FirmCity, f.Street AS FirmStreet, " +
            "f.TaxNumber AS FirmTaxNumber, f.Phone AS FirmPhone, f.Email AS FirmEmail, f.Logo AS Image " +
            "FROM LeasingProject p LEFT OUTER JOIN Partner pa ON pa.Id = p.PartnerId LEFT OUTER JOIN Contact c ON c.Id = p.ContactId " +
            "LEFT OUTER JOIN Firm f ON f.Id = (SELECT MIN(Id) FROM Firm) " +
            "WHERE (p.Id = @LeasingProjectId)";

        /// <summary>
        /// When this leaves the header table empty, DeliveryNotePrint stops with
        /// ReportEmptyException.
        /// </summary>
        public int Fill(DeliveryNotePrintDataSet.DeliveryHeaderDataTable dataTable, int leasingProjectId)
        {
            return FillBy(dataTable, Select, "@LeasingProjectId", leasingProjectId);
        }
    }

    /// <summary>Az ügylet (nem lemondott) bérelt termékei; az ár devizás ügyletnél a devizás díj.</summary>
    [DesignerCategory("code")]
    public partial class DeliveryProductTableAdapter : TableAdapterBase
    {
        public int Fill(DeliveryNotePrintDataSet.DeliveryProductDataTable dataTable, int leasingProjectId)
        {
            // Goes from the project's calendar link rows to calendar entries, then to products;
            // entries with LeasingStatus 3 are left out. Price is DevOperatingFee when the
            // project's IsCurrency is 1 and OperatingFee otherwise. Rows are sorted by product
            // name.
            return FillBy(dataTable,
                "SELECT pr.Id AS LeasingProductId, pr.Name, pr.Identifier, pr.SerialNumber, c.StartDate, c.EndDate, 1 AS Quantity, " +
                "CASE WHEN p.IsCurrency = 1 THEN pr.DevOperatingFee ELSE pr.OperatingFee END AS Price " +
                "FROM LeasingProjectLeasingCalendar plc INNER JOIN LeasingProject p ON p.Id = plc.LeasingProjectId " +
                "INNER JOIN LeasingCalendar c ON c.Id = plc.LeasingCalendarId INNER JOIN LeasingProduct pr ON pr.Id = c.LeasingProductId " +
                "WHERE (plc.LeasingProjectId = @LeasingProjectId) AND (c.LeasingStatus <> 3) ORDER BY pr.Name",
                "@LeasingProjectId", leasingProjectId);
        }
    }

    /// <summary>Az ügylet egyéb tételei (LeasingProjecItem).</summary>
    [DesignerCategory("code")]
    public partial class DeliveryItemTableAdapter : TableAdapterBase
    {
        public int Fill(DeliveryNotePrintDataSet.DeliveryItemDataTable dataTable, int leasingProjectId)
        {
            // Items are sorted by Id.
            return FillBy(dataTable, "SELECT Id, Name, Quantity FROM LeasingProjecItem WHERE (LeasingProjectId = @LeasingProjectId) ORDER BY Id",
                "@LeasingProjectId", leasingProjectId);
        }
    }

    /// <summary>Az ügylet szolgáltatásai.</summary>
    [DesignerCategory("code")]
    public partial class DeliveryServiceTableAdapter : TableAdapterBase
    {
        public int Fill(DeliveryNotePrintDataSet.DeliveryServiceDataTable dataTable, int leasingProjectId)
        {
            // The inner join drops link rows whose service has no LeasingServices row. Rows are
            // sorted by service name.
            return FillBy(dataTable,
                "SELECT s.Name, s.MeasureSign, ps.Quantity, s.UnitPrice FROM LeasingProjectServices ps " +
                "INNER JOIN LeasingServices s ON s.Id = ps.LeasingServiceId WHERE (ps.LeasingProjectId = @LeasingProjectId) ORDER BY s.Name",
                "@LeasingProjectId", leasingProjectId);
        }
    }
}
