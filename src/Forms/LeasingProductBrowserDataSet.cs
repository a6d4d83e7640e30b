/*
 * Backs the product browser with seven unrelated tables: products with their occupancy on one day,
 * two unsorted and two name-sorted id and name lists of categories and types, and the event and
 * change-log history of one avatar id. Each adapter fills one table with a single query, passing
 * name and value parameter pairs to FillBy. No relations link the tables, so they can be filled in
 * any order. The product query applies the caller's filters and computes the day's status in SQL,
 * and the two history queries return the same five columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>A termékek böngészőjének (LeasingProductBrowser) adatai.</summary>
    [DesignerCategory("code")]
    public partial class LeasingProductBrowserDataSet : DataSet
    {
        public LeasingProductBrowserDataSet()
        {
            DataSetName = "LeasingProductBrowserDataSet";
            Tables.Add(new LeasingProductDataTable());
            Tables.Add(new LeasingCategoryDataTable());
            Tables.Add(new LeasingProductTypeDataTable());
            // CategoryLookup and ProductTypeLoockup repeat the category and type lists, but their
            // adapters sort by name while those of the first two do not.
            Tables.Add(new CategoryLookupDataTable());
            Tables.Add(new ProductTypeLoockupDataTable());
            Tables.Add(new ShowEventDataTable());
            Tables.Add(new ShowLogDataTable());
        }

        /// <summary>
        /// Each getter fetches its table by the name its constructor passes to the base, so
        /// renaming one side makes the lookup return null.
        /// </summary>
        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }
        public LeasingCategoryDataTable LeasingCategory { get { return (LeasingCategoryDataTable)Tables["LeasingCategory"]; } }
        public LeasingProductTypeDataTable LeasingProductType { get { return (LeasingProductTypeDataTable)Tables["LeasingProductType"]; } }
        public CategoryLookupDataTable CategoryLookup { get { return (CategoryLookupDataTable)Tables["CategoryLookup"]; } }
        public ProductTypeLoockupDataTable ProductTypeLoockup { get { return (ProductTypeLoockupDataTable)Tables["ProductTypeLoockup"]; } }
        public ShowEventDataTable ShowEvent { get { return (ShowEventDataTable)Tables["ShowEvent"]; } }
        public ShowLogDataTable ShowLog { get { return (ShowLogDataTable)Tables["ShowLog"]; } }

        /// <summary>A termék; a LeasingStatus itt a vonatkozási napon érvényes foglaltság (LeasingEnum.LeasingStatus).</summary>
        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("LeasingCategoryId", typeof(int));
                AddColumn("LeasingProductTypeId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Identifier", typeof(string));
                AddColumn("OperatingFee", typeof(decimal));
                AddColumn("FeePeriod", typeof(int));
                AddColumn("LeasingStatus", typeof(int));
                // Of the seven tables, only this one calls SetKey.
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
            }
        }

        public partial class LeasingProductTypeRow : TypedDataRow
        {
            internal LeasingProductTypeRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CategoryLookupDataTable : TypedDataTable<CategoryLookupRow>
        {
            public CategoryLookupDataTable() : base("CategoryLookup")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class CategoryLookupRow : TypedDataRow
        {
            internal CategoryLookupRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ProductTypeLoockupDataTable : TypedDataTable<ProductTypeLoockupRow>
        {
            public ProductTypeLoockupDataTable() : base("ProductTypeLoockup")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class ProductTypeLoockupRow : TypedDataRow
        {
            internal ProductTypeLoockupRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>A termék eseményei (EventHistory-nak; ugyanaz a szerkezet, mint a ShowLog-é).</summary>
        public partial class ShowEventDataTable : TypedDataTable<ShowEventRow>
        {
            public ShowEventDataTable() : base("ShowEvent")
            {
                // Id is the event's own Id and breaks ties between equal EventDate values in the
                // query's ordering.
                AddColumn("Id", typeof(int));
                AddColumn("EventDate", typeof(DateTime));
                AddColumn("UserName", typeof(string));
                AddColumn("CategoryName", typeof(string));
                AddColumn("Description", typeof(string));
            }
        }

        public partial class ShowEventRow : TypedDataRow
        {
            internal ShowEventRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>A termék adatváltozás naplója (LeasingLog).</summary>
        public partial class ShowLogDataTable : TypedDataTable<ShowLogRow>
        {
            public ShowLogDataTable() : base("ShowLog")
            {
                AddColumn("Id", typeof(int));
                AddColumn("EventDate", typeof(DateTime));
                AddColumn("UserName", typeof(string));
                AddColumn("CategoryName", typeof(string));
                // The columns match ShowEventDataTable one for one, and the log query renames its
                // fields to fit them.
                AddColumn("Description", typeof(string));
            }
        }

        public partial class ShowLogRow : TypedDataRow
        {
            internal ShowLogRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.LeasingProductBrowserDataSetTableAdapters
{
    /// <summary>
    /// A termékek szűréssel (allFilter 1 = minden státusz, különben a termék saját státusza = status;
    /// 0 kategória/típus = nincs szűrés; nameFilter LIKE minta, üresen nincs szűrés).
    /// A LeasingStatus a refDate napra: UnFree (2), ha a termék nem aktív vagy üzemen kívül van;
    /// különben a napot lefedő (nem lemondott) naptársor szerint Signed (3, lezárt vagy kiszállított),
    /// Ordered (1), Engaged (0); egyébként Free (9).
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Day window: a row covers refDate D when it starts before D+1 and ends on or after D. A
        /// calendar row running from D-2 to noon on D therefore counts, and an out-of-order item
        /// with a null Enddate covers every day from its start. The CASE branches are tested in
        /// order, so a product both engaged and ordered on the same day reports 1, and a non-zero
        /// stored status reports 2 whatever its calendar holds.
        /// </summary>
        public int Fill(LeasingProductBrowserDataSet.LeasingProductDataTable dataTable, int top, int allFilter, int status,
            int categoryId, int productTypeId, string nameFilter, DateTime refDate)
        {
            // The CASE treats a product whose stored LeasingStatus is null as status 0, yet
            // P.LeasingStatus = @Status is never true for it, so it appears only when allFilter is
            // 1. TOP (@Top) is taken after the filters and ORDER BY P.Name, so top = 50 yields the
            // first 50 matching names. The name pattern is used as given, so wildcards must come
            // from the caller. A null or empty pattern turns the test off.
            return FillBy(dataTable,
                "SELECT TOP (@Top) P.Id, P.AvatarId, P.LeasingCategoryId, P.LeasingProductTypeId, P.Name, P.Identifier, " +
                "P.OperatingFee, P.FeePeriod, " +
                "CASE " +
                "WHEN ISNULL(P.LeasingStatus, 0) <> 0 THEN 2 " +
                "WHEN EXISTS (SELECT O.Id FROM LeasingOutOrderItem O WHERE (O.LeasingProductId = P.Id) " +
                "AND (O.StartDate < DATEADD(day, 1, @RefDate)) AND (O.Enddate IS NULL OR O.Enddate >= @RefDate)) THEN 2 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE (C.LeasingProductId = P.Id) AND (C.LeasingStatus IN (2, 4)) " +
                "AND (C.StartDate < DATEADD(day, 1, @RefDate)) AND (C.EndDate >= @RefDate)) THEN 3 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE (C.LeasingProductId = P.Id) AND (C.LeasingStatus = 1) " +
                "AND (C.StartDate < DATEADD(day, 1, @RefDate)) AND (C.EndDate >= @RefDate)) THEN 1 " +
                "WHEN EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE (C.LeasingProductId = P.Id) AND (C.LeasingStatus = 0) " +
                "AND (C.StartDate < DATEADD(day, 1, @RefDate)) AND (C.EndDate >= @RefDate)) THEN 0 " +
                "ELSE 9 END AS LeasingStatus " +
                "FROM LeasingProduct P " +
                "WHERE (@AllFilter = 1 OR P.LeasingStatus = @Status) " +
                "AND (@CategoryId = 0 OR P.LeasingCategoryId = @CategoryId) " +
                "AND (@ProductTypeId = 0 OR P.LeasingProductTypeId = @ProductTypeId) " +
                "AND (ISNULL(@NameFilter, '') = '' OR P.Name LIKE @NameFilter) " +
                "ORDER BY P.Name",
                "@Top", top, "@AllFilter", allFilter, "@Status", status, "@CategoryId", categoryId,
                "@ProductTypeId", productTypeId, "@NameFilter", nameFilter, "@RefDate", refDate.Date);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCategoryTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductBrowserDataSet.LeasingCategoryDataTable dataTable)
        {
            // There is no ORDER BY, so the row order is whatever the server returns.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingCategory");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductTypeTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Unsorted like the category list; the sorted copy is ProductTypeLoockupTableAdapter.
        /// </summary>
        public int Fill(LeasingProductBrowserDataSet.LeasingProductTypeDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductType");
        }
    }

    [DesignerCategory("code")]
    public partial class CategoryLookupTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductBrowserDataSet.CategoryLookupDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingCategory ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class ProductTypeLoockupTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductBrowserDataSet.ProductTypeLoockupDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductType ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class ShowEventTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns events whose SrcAvatarId equals avatarId, newest first, with Id breaking ties
        /// between equal dates. The LEFT JOINs keep events without a category or user. UserName
        /// falls back from FullName to Name and is null when no user matches.
        /// </summary>
        public int Fill(LeasingProductBrowserDataSet.ShowEventDataTable dataTable, int avatarId)
        {
            return FillBy(dataTable,
                "SELECT E.Id, E.EventDate, ISNULL(U.FullName, U.Name) AS UserName, K.Name AS CategoryName, E.Description " +
                "FROM LeasingEvent E LEFT JOIN LeasingEventCategory K ON K.Id = E.LeasingEventCategoryId " +
                "LEFT JOIN ContoUser U ON U.Id = E.UserId WHERE (E.SrcAvatarId = @AvatarId) ORDER BY E.EventDate DESC, E.Id DESC",
                "@AvatarId", avatarId);
        }
    }

    [DesignerCategory("code")]
    public partial class ShowLogTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductBrowserDataSet.ShowLogDataTable dataTable, int avatarId)
        {
            // Returns log rows for the avatar id in ShowEvent's five-column shape. LogDate and
            // Text are renamed, and CategoryName is a constant empty string because the log has no
            // category. Rows come newest first, with Id breaking ties.
            return FillBy(dataTable,
                "SELECT L.Id, L.LogDate AS EventDate, ISNULL(U.FullName, U.Name) AS UserName, '' AS CategoryName, L.Text AS Description " +
                "FROM LeasingLog L LEFT JOIN ContoUser U ON U.Id = L.UserId WHERE (L.AvatarId = @AvatarId) ORDER BY L.LogDate DESC, L.Id DESC",
                "@AvatarId", avatarId);
        }
    }
}
