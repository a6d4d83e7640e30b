/*
 * Typed DataSet for printing an offer, with one table of offer header data and one of offer lines.
 * The header adapter returns every offer of the project, newest Id first. The line adapter loads
 * only the lines of the offer with the highest Id for that project, so the first header row and
 * the lines belong to the same offer. The two line total columns are not returned by any query
 * here.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Reports
{
    /// <summary>
    /// Az ajánlat nyomtatás adatai: az ajánlat fejadatai (ügylet, partner, kapcsolattartó, logó) és
    /// a tételei; az összegeket (SumNetto, SumDiscountNetto) az OfferPrint számolja.
    /// </summary>
    [DesignerCategory("code")]
    public partial class OfferPrintDataSet : DataSet
    {
        /// <summary>
        /// The table names added here are the keys the two properties below look up.
        /// </summary>
        public OfferPrintDataSet()
        {
            DataSetName = "OfferPrintDataSet";
            Tables.Add(new LeasingOfferDataTable());
            Tables.Add(new LeasingOfferItemDataTable());
        }

        public LeasingOfferDataTable LeasingOffer
        {
            get { return (LeasingOfferDataTable)Tables["LeasingOffer"]; }
        }

        public LeasingOfferItemDataTable LeasingOfferItem
        {
            get { return (LeasingOfferItemDataTable)Tables["LeasingOfferItem"]; }
        }

        public partial class LeasingOfferDataTable : TypedDataTable<LeasingOfferRow>
        {
            public LeasingOfferDataTable() : base("LeasingOffer")
            {
                AddColumn("Id", typeof(int));
                AddColumn("VoucherNum", typeof(string));
                AddColumn("OfferDate", typeof(DateTime));
                AddColumn("Locale", typeof(string));
                AddColumn("Installation", typeof(string));
                AddColumn("Destruction", typeof(string));
                AddColumn("EmployeeName", typeof(string));
                AddColumn("EmployeePhone", typeof(string));
                AddColumn("EmployeeEmail", typeof(string));
                AddColumn("ProjectName", typeof(string));
                AddColumn("ProjectVoucherNum", typeof(string));
                AddColumn("IsCurrency", typeof(bool));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("Enddate", typeof(DateTime));
                // LeasingDayNr is computed in SQL as an inclusive day count.
                AddColumn("LeasingDayNr", typeof(int));
                AddColumn("DeliveryAddress1", typeof(string));
                AddColumn("DeliveryAddress2", typeof(string));
                AddColumn("DeliveryAddress3", typeof(string));
                AddColumn("PartnerName", typeof(string));
                AddColumn("PartnerZip", typeof(string));
                AddColumn("PartnerCity", typeof(string));
                AddColumn("PartnerStreet", typeof(string));
                AddColumn("PartnerTaxNumber", typeof(string));
                AddColumn("ContactName", typeof(string));
                AddColumn("ContactEmail", typeof(string));
                AddColumn("ContactPhone", typeof(string));
                // Receives the Logo bytes of the firm with the smallest Id.
                AddColumn("Image", typeof(byte[]));
            }
        }

        public partial class LeasingOfferRow : TypedDataRow
        {
            internal LeasingOfferRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Only these five header columns have typed accessors; the others are reached by
            /// column name.
            /// </summary>
            public bool IsCurrency { get { return Get<bool>("IsCurrency"); } set { Set("IsCurrency", value); } }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime Enddate { get { return Get<DateTime>("Enddate"); } set { Set("Enddate", value); } }
            public int LeasingDayNr { get { return Get<int>("LeasingDayNr"); } set { Set("LeasingDayNr", value); } }
            public byte[] Image { get { return Get<byte[]>("Image"); } set { Set("Image", value); } }
        }

        public partial class LeasingOfferItemDataTable : TypedDataTable<LeasingOfferItemRow>
        {
            public LeasingOfferItemDataTable() : base("LeasingOfferItem")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingOfferId", typeof(int));
                AddColumn("Item", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("MeasureSign", typeof(string));
                AddColumn("UnitPrice", typeof(decimal));
                AddColumn("Discount", typeof(decimal));
                // SumNetto and SumDiscountNetto stay empty after Fill, because the item SELECT
                // does not return them.
                AddColumn("SumNetto", typeof(decimal));
                AddColumn("SumDiscountNetto", typeof(decimal));
            }
        }

        public partial class LeasingOfferItemRow : TypedDataRow
        {
            internal LeasingOfferItemRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// After Fill, Quantity, UnitPrice and Discount are not DBNull, since the query wraps
            /// them in ISNULL(..., 0). The two sum properties have no such guarantee until they are
            /// set.
            /// </summary>
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public decimal UnitPrice { get { return Get<decimal>("UnitPrice"); } set { Set("UnitPrice", value); } }
            public decimal Discount { get { return Get<decimal>("Discount"); } set { Set("Discount", value); } }
            public decimal SumNetto { get { return Get<decimal>("SumNetto"); } set { Set("SumNetto", value); } }
            public decimal SumDiscountNetto { get { return Get<decimal>("SumDiscountNetto"); } set { Set("SumDiscountNetto", value); } }
        }
    }
}

namespace Leasing.Reports.OfferPrintDataSetTableAdapters
{
    /// <summary>Az ügylet legutóbbi ajánlata a partner, a kapcsolattartó és a cég logójának adataival.</summary>
    [DesignerCategory("code")]
    public partial class LeasingOfferTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// emailId and phoneId are ChannelId values that choose which ContactChannel rows count as
        /// the contact's email and phone.
        /// </summary>
        public int Fill(OfferPrintDataSet.LeasingOfferDataTable dataTable, int leasingProjectId, int emailId, int phoneId)
        {
            // DATEDIFF plus one counts both ends: a project starting and ending on the same day
            // gives 1, and one ending two days after its start gives 3. When the contact has
            // several values on one channel, MAX picks the greatest; with none, the column is
            // DBNull. Employee name comes from the contact linked by EmployeeContactId, while
            // employee phone and email are stored on the offer.
            return FillBy(dataTable,
                "SELECT o.Id, o.VoucherNum, o.OfferDate, o.Locale, o.Installation, o.Destruction, e.Name AS EmployeeName, " +
                "o.EmployeePhone, o.EmployeeEmail, p.Name AS ProjectName, p.VoucherNum AS ProjectVoucherNum, p.IsCurrency, " +
                "p.StartDate, p.Enddate, DATEDIFF(day, p.StartDate, p.Enddate) + 1 AS LeasingDayNr, " +
                "p.DeliveryAddress1, p.DeliveryAddress2, p.DeliveryAddress3, pa.Name AS PartnerName, pa.RealZip AS PartnerZip, " +
                "pa.RealCity AS PartnerCity, pa.RealStreet AS PartnerStreet, pa.TaxNumber AS PartnerTaxNumber, c.Name AS ContactName, " +
                "(SELECT MAX(Value) FROM ContactChannel WHERE (ContactId = p.ContactId) AND (ChannelId = @EmailId)) AS ContactEmail, " +
                "(SELECT MAX(Value) FROM ContactChannel WHERE (ContactId = p.ContactId) AND (ChannelId = @PhoneId)) AS ContactPhone, " +
                "f.Logo AS Image " +
                "FROM LeasingOffer o INNER JOIN LeasingProject p ON p.Id = o.LeasingProjectId " +
                "LEFT OUTER JOIN Partner pa ON pa.Id = p.PartnerId LEFT OUTER JOIN Contact c ON c.Id = p.ContactId " +
                "LEFT OUTER JOIN Contact e ON e.Id = o.EmployeeContactId " +
                "LEFT OUTER JOIN Firm f ON f.Id = (SELECT MIN(Id) FROM Firm) " +
                "WHERE (o.LeasingProjectId = @LeasingProjectId) ORDER BY o.Id DESC",
                "@LeasingProjectId", leasingProjectId, "@EmailId", emailId, "@PhoneId", phoneId);
        }
    }

    /// <summary>Az ügylet legutóbbi ajánlatának tételei.</summary>
    [DesignerCategory("code")]
    public partial class LeasingOfferItemTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Takes the project id, not an offer id; the query itself finds the offer.
        /// </summary>
        public int Fill(OfferPrintDataSet.LeasingOfferItemDataTable dataTable, int leasingProjectId)
        {
            // ISNULL turns a missing quantity, unit price or discount into 0. When the project has
            // no offer, the MAX subquery yields NULL, the equality never holds and the table stays
            // empty.
            return FillBy(dataTable,
                "SELECT Id, LeasingOfferId, Item, ISNULL(Quantity, 0) AS Quantity, MeasureSign, ISNULL(UnitPrice, 0) AS UnitPrice, " +
                "ISNULL(Discount, 0) AS Discount FROM LeasingOfferItem " +
                "WHERE (LeasingOfferId = (SELECT MAX(Id) FROM LeasingOffer WHERE (LeasingProjectId = @LeasingProjectId))) ORDER BY Id",
                "@LeasingProjectId", leasingProjectId);
        }
    }
}
