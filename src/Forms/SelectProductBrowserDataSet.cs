/*
 * A typed DataSet for choosing products. It holds the products available in a period, the product
 * types, the categories, and a category's products as related-product choices. Each of its four
 * tables has an Id key and an adapter whose Fill takes the table and its filter values. The
 * product adapter does the main selection: it keeps products of the chosen type whose
 * LeasingStatus is 0 and that have neither an overlapping LeasingCalendar entry in one of the
 * listed statuses nor an overlapping LeasingOutOrderItem.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// Termékválasztás: az időszakban szabad termékek (kijelölhetők), terméktípusok, kategóriák
    /// és a kapcsolódó termék választó listája.
    /// </summary>
    [DesignerCategory("code")]
    public partial class SelectProductBrowserDataSet : DataSet
    {
        public SelectProductBrowserDataSet()
        {
            DataSetName = "SelectProductBrowserDataSet";
            Tables.Add(new LeasingProductDataTable());
            Tables.Add(new LeasingProductTypeDataTable());
            Tables.Add(new LeasingCategoryDataTable());
            Tables.Add(new RelatedProductDataTable());
        }

        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }
        public LeasingProductTypeDataTable LeasingProductType { get { return (LeasingProductTypeDataTable)Tables["LeasingProductType"]; } }
        public LeasingCategoryDataTable LeasingCategory { get { return (LeasingCategoryDataTable)Tables["LeasingCategory"]; } }
        public RelatedProductDataTable RelatedProduct { get { return (RelatedProductDataTable)Tables["RelatedProduct"]; } }

        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                // Checked: csak a kliensen (a lekérdezés nem adja vissza).
                AddColumn("Checked", typeof(bool));
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                // Holds the type name from a LEFT JOIN. A product without a type is still listed
                // when productTypeId is 0, with ProductType DBNull.
                AddColumn("ProductType", typeof(string));
                AddColumn("Identifier", typeof(string));
                SetKey("Id");
            }

            /// <summary>
            /// Exposes the client-only Checked column; the rows have no typed properties, so
            /// binding goes through the column.
            /// </summary>
            public DataColumn CheckedColumn { get { return Columns["Checked"]; } }
        }

        public partial class LeasingProductRow : TypedDataRow
        {
            internal LeasingProductRow(DataRowBuilder builder) : base(builder) { }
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

        public partial class RelatedProductDataTable : TypedDataTable<RelatedProductRow>
        {
            public RelatedProductDataTable() : base("RelatedProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }
        }

        public partial class RelatedProductRow : TypedDataRow
        {
            internal RelatedProductRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.SelectProductBrowserDataSetTableAdapters
{
    /// <summary>
    /// Az időszakban szabad termékek: aktív (LeasingStatus 0), nincs rájuk élő (nem lemondott,
    /// nem lezárt) foglalás és üzemen kívüli időszak az időszakban; productTypeId 0 = minden típus.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Only the date parts of fromDate and toDate are used, and both ends count as whole,
        /// included days.
        /// </summary>
        public int Fill(SelectProductBrowserDataSet.LeasingProductDataTable dataTable, int productTypeId, DateTime fromDate, DateTime toDate)
        {
            // Both NOT EXISTS tests use the same overlap rule: an entry blocks the product if it
            // starts before the day after ToDate and ends on or after FromDate. For a period from
            // day D to day E, a booking starting at 18:00 on day E blocks, because that is before
            // midnight after E. A booking ending at 23:00 on the day before D does not block. An
            // out-of-order item with NULL Enddate is open-ended and blocks every period from its
            // start onward.
            return FillBy(dataTable,
                "SELECT P.Id, P.Name, T.Name AS ProductType, P.Identifier FROM LeasingProduct P " +
                "LEFT JOIN LeasingProductType T ON T.Id = P.LeasingProductTypeId " +
                "WHERE (@ProductTypeId = 0 OR P.LeasingProductTypeId = @ProductTypeId) AND (P.LeasingStatus = 0) " +
                "AND NOT EXISTS (SELECT C.Id FROM LeasingCalendar C WHERE (C.LeasingProductId = P.Id) AND (C.LeasingStatus IN (0, 1, 4)) " +
                "AND (C.StartDate < DATEADD(day, 1, @ToDate)) AND (C.EndDate >= @FromDate)) " +
                "AND NOT EXISTS (SELECT O.Id FROM LeasingOutOrderItem O WHERE (O.LeasingProductId = P.Id) " +
                "AND (O.StartDate < DATEADD(day, 1, @ToDate)) AND (O.Enddate IS NULL OR O.Enddate >= @FromDate)) " +
                "ORDER BY P.Name",
                "@ProductTypeId", productTypeId, "@FromDate", fromDate.Date, "@ToDate", toDate.Date);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductTypeTableAdapter : TableAdapterBase
    {
        public int Fill(SelectProductBrowserDataSet.LeasingProductTypeDataTable dataTable)
        {
            // Loads every product type in name order, with no filter.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductType ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCategoryTableAdapter : TableAdapterBase
    {
        public int Fill(SelectProductBrowserDataSet.LeasingCategoryDataTable dataTable)
        {
            // Loads every category in name order, with no filter.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingCategory ORDER BY Name");
        }
    }

    /// <summary>Kapcsolódó termék választás: a kategória termékei (categoryId 0 = minden termék).</summary>
    [DesignerCategory("code")]
    public partial class RelatedProductTableAdapter : TableAdapterBase
    {
        public int Fill(SelectProductBrowserDataSet.RelatedProductDataTable dataTable, int categoryId)
        {
            // categoryId 0 lists every product. Unlike LeasingProductTableAdapter, this query
            // applies no status or availability filter.
            return FillBy(dataTable,
                "SELECT Id, Name FROM LeasingProduct WHERE (@LeasingCategoryId = 0 OR LeasingCategoryId = @LeasingCategoryId) ORDER BY Name",
                "@LeasingCategoryId", categoryId);
        }
    }
}
