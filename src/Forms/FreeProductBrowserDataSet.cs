/*
 * Loads every product, or those of one type, with a computed occupancy code for a date range, plus
 * the category and type lists, into a three-table dataset with no relations. The product adapter
 * builds the code in one SQL CASE from the product's own status, its out-of-order items and the
 * calendar rows that overlap the range. The other two adapters read id and name lists sorted by
 * name. Both range ends are cut to midnight before the query runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>Szabad termékek böngésző: a termékek foglaltsága a megadott időszakban (EngagedStatus).</summary>
    [DesignerCategory("code")]
    public partial class FreeProductBrowserDataSet : DataSet
    {
        public FreeProductBrowserDataSet()
        {
            DataSetName = "FreeProductBrowserDataSet";
            Tables.Add(new LeasingProductDataTable());
            Tables.Add(new LeasingCategoryDataTable());
            Tables.Add(new LeasingProductTypeDataTable());
        }

        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }
        public LeasingCategoryDataTable LeasingCategory { get { return (LeasingCategoryDataTable)Tables["LeasingCategory"]; } }
        public LeasingProductTypeDataTable LeasingProductType { get { return (LeasingProductTypeDataTable)Tables["LeasingProductType"]; } }

        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("SerialNumber", typeof(string));
                AddColumn("Identifier", typeof(string));
                AddColumn("LeasingCategoryId", typeof(int));
                AddColumn("LeasingProductTypeId", typeof(int));
                AddColumn("OperatingFee", typeof(decimal));
                AddColumn("FeePeriod", typeof(int));
                // EngagedStatus holds the code computed by the adapter's query, not a stored
                // column.
                AddColumn("EngagedStatus", typeof(int));
                SetKey("Id");
            }
        }

        public partial class LeasingProductRow : TypedDataRow
        {
            internal LeasingProductRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingCategoryDataTable : TypedDataTable<LeasingCategoryRow>
        {
            public LeasingCategoryDataTable() : base("LeasingCategory")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingCategoryRow : TypedDataRow
        {
            internal LeasingCategoryRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingProductTypeDataTable : TypedDataTable<LeasingProductTypeRow>
        {
            public LeasingProductTypeDataTable() : base("LeasingProductType")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingProductTypeRow : TypedDataRow
        {
            internal LeasingProductTypeRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.FreeProductBrowserDataSetTableAdapters
{
    /// <summary>
    /// A termékek foglaltsága a [fromDate, toDate] időszakban (LeasingEnum.EngagedStatus):
    /// nem aktív termék vagy üzemen kívüli időszak Occupied (2); az időszakba eső (nem lemondott)
    /// naptársor szerint kiszállított/lezárt Signed (3), megrendelt Ordered (1), foglalt
    /// Engaged (0); egyébként FreeProduct (9). productTypeId 0 = minden típus.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        public int Fill(FreeProductBrowserDataSet.LeasingProductDataTable dataTable, int productTypeId, DateTime fromDate, DateTime toDate)
        {
            // A calendar row overlaps when it starts before the day after toDate and ends on or
            // after fromDate. Example with fromDate D and toDate D+2: a row starting at noon on
            // D+2 matches because that is before D+3, and a row ending on D matches, but a row
            // ending on D-1 does not. The text uses the alias C, so every subquery it is placed in
            // must name LeasingCalendar C.
            const string overlap = "(C.LeasingProductId = P.Id) AND (C.StartDate < DATEADD(day, 1, @ToDate)) AND (C.EndDate >= @FromDate)";
            // The CASE branches are tried in order and the first true one wins. A product both
            // ordered and engaged in the range therefore gets 1, and a non-zero own status gives 2
            // before any calendar row is checked. A null LeasingStatus counts as 0. An
            // out-of-order item with a null Enddate has no end and matches every range from its
            // start onward. Calendar rows with statuses other than 0, 1, 2 or 4 are ignored.
            return FillBy(dataTable,
                "SELECT P.Id, P.AvatarId, P.Name, P.SerialNumber, P.Identifier, P.LeasingCategoryId, P.LeasingProductTypeId, " +
                "P.OperatingFee, P.FeePeriod, " +
                "CASE " +
                "WHEN ISNULL(P.LeasingStatus, 0) <> 0 THEN 2 " +
                "WHEN EXISTS (SELECT O.Id FROM LeasingOutOrderItem O WHERE (O.LeasingProductId = P.Id) " +
                "AND (O.StartDate < DATEADD(day, 1, @ToDate)) AND (O.Enddate IS NULL OR O.Enddate >= @FromDate)) THEN 2 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE " + overlap + " AND (C.LeasingStatus IN (2, 4))) THEN 3 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE " + overlap + " AND (C.LeasingStatus = 1)) THEN 1 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE " + overlap + " AND (C.LeasingStatus = 0)) THEN 0 " +
                "ELSE 9 END AS EngagedStatus " +
                "FROM LeasingProduct P " +
                "WHERE (@ProductTypeId = 0 OR P.LeasingProductTypeId = @ProductTypeId) " +
                "ORDER BY P.Name",
                "@ProductTypeId", productTypeId, "@FromDate", fromDate.Date, "@ToDate", toDate.Date);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCategoryTableAdapter : TableAdapterBase
    {
        public int Fill(FreeProductBrowserDataSet.LeasingCategoryDataTable dataTable)
        {
            // Every category, sorted by name, with no filter.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingCategory ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductTypeTableAdapter : TableAdapterBase
    {
        public int Fill(FreeProductBrowserDataSet.LeasingProductTypeDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductType ORDER BY Name");
        }
    }
}
