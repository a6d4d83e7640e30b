using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// A termék szerkesztő (LeasingProductDialog) adatai: a termék, a naptára, tartozékai, üzemen
    /// kívüli időszakai, kapcsolódó termékei, teendői, eseményei és a választólisták.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProductDataSet : DataSet
    {
        /// <summary>
        /// All tables must be in the Tables collection before the relations are built, because a
        /// DataRelation may only join columns of tables that belong to this DataSet.
        /// </summary>
        public LeasingProductDataSet()
        {
            // DataSetName becomes, for example, the root element name when the set is written as
            // XML.
            DataSetName = "LeasingProductDataSet";
            // Tables.Add throws DuplicateNameException if two tables share a name, so each
            // base(...) name in the nested constructors must be unique.
            Tables.Add(new LeasingProductDataTable());
            Tables.Add(new LeasingCalendarDataTable());
            Tables.Add(new LeasingAccessoriesDataTable());
            Tables.Add(new LeasingOutOrderItemDataTable());
            Tables.Add(new LeasingRelatedProductDataTable());
            Tables.Add(new LeasingManufacturerDataTable());
            Tables.Add(new LeasingCategoryDataTable());
            Tables.Add(new LeasingProductTypeDataTable());
            Tables.Add(new LeasingOutOrderTypeDataTable());
            Tables.Add(new LeasingTodoDataTable());
            Tables.Add(new LeasingEventDataTable());
            Tables.Add(new ProductLookupDataTable());

            // Az új termék ideiglenes (negatív) Id-ja mentéskor a gyereksorokba is átkerül
            // (a ForeignKeyConstraint UpdateRule-ja Cascade).
            DataColumn productId = LeasingProduct.Columns["Id"];
            // The three-argument DataRelation constructor also creates constraints: a
            // UniqueConstraint on LeasingProduct.Id and a ForeignKeyConstraint on the child
            // column, whose DeleteRule is also Cascade, so deleting the product row removes its
            // child rows from the set. The tables are still empty here, so adding the constraints
            // cannot fail on existing data.
            Relations.Add(new DataRelation("FK_LeasingCalendar_LeasingProduct", productId, LeasingCalendar.Columns["LeasingProductId"]));
            Relations.Add(new DataRelation("FK_LeasingAccessories_LeasingProduct", productId, LeasingAccessories.Columns["LeasingProductId"]));
            Relations.Add(new DataRelation("FK_LeasingOutOrderItem_LeasingProduct", productId, LeasingOutOrderItem.Columns["LeasingProductId"]));
            // Only ProductId is constrained. RelatedId in the same table points to another product
            // and has no relation here, so no parent row is needed for it.
            Relations.Add(new DataRelation("FK_LeasingRelatedProduct_LeasingProduct", productId, LeasingRelatedProduct.Columns["ProductId"]));
        }

        /// <summary>
        /// Each property looks its table up by the name given in the table's base(...) call. If the
        /// names differ, the indexer returns null and the cast passes that null through, so the
        /// first member access throws instead of the cast.
        /// </summary>
        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }
        public LeasingCalendarDataTable LeasingCalendar { get { return (LeasingCalendarDataTable)Tables["LeasingCalendar"]; } }
        public LeasingAccessoriesDataTable LeasingAccessories { get { return (LeasingAccessoriesDataTable)Tables["LeasingAccessories"]; } }
        public LeasingOutOrderItemDataTable LeasingOutOrderItem { get { return (LeasingOutOrderItemDataTable)Tables["LeasingOutOrderItem"]; } }
        public LeasingRelatedProductDataTable LeasingRelatedProduct { get { return (LeasingRelatedProductDataTable)Tables["LeasingRelatedProduct"]; } }
        public LeasingManufacturerDataTable LeasingManufacturer { get { return (LeasingManufacturerDataTable)Tables["LeasingManufacturer"]; } }
        public LeasingCategoryDataTable LeasingCategory { get { return (LeasingCategoryDataTable)Tables["LeasingCategory"]; } }
        public LeasingProductTypeDataTable LeasingProductType { get { return (LeasingProductTypeDataTable)Tables["LeasingProductType"]; } }
        public LeasingOutOrderTypeDataTable LeasingOutOrderType { get { return (LeasingOutOrderTypeDataTable)Tables["LeasingOutOrderType"]; } }
        public LeasingTodoDataTable LeasingTodo { get { return (LeasingTodoDataTable)Tables["LeasingTodo"]; } }
        public LeasingEventDataTable LeasingEvent { get { return (LeasingEventDataTable)Tables["LeasingEvent"]; } }
        public ProductLookupDataTable ProductLookup { get { return (ProductLookupDataTable)Tables["ProductLookup"]; } }

        #region LeasingProduct

        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            /// <summary>
            /// AddColumn returns the created DataColumn, which is why other tables can set
            /// DefaultValue on its result.
            /// </summary>
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Identifier", typeof(string));
                AddColumn("SerialNumber", typeof(string));
                AddColumn("LeasingProductTypeId", typeof(int));
                AddColumn("LeasingCategoryId", typeof(int));
                AddColumn("LeasingManufacturerId", typeof(int));
                AddColumn("Value", typeof(decimal));
                AddColumn("Weight", typeof(decimal));
                AddColumn("OperatingFee", typeof(decimal));
                AddColumn("NonOperatingFee", typeof(decimal));
                AddColumn("DevOperatingFee", typeof(decimal));
                AddColumn("DevizaNonOperatingFee", typeof(decimal));
                AddColumn("FeePeriod", typeof(int));
                AddColumn("LeasingStatus", typeof(int));
                AddColumn("Note", typeof(string));
                AddColumn("ProductImage", typeof(byte[]));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("SizeX", typeof(decimal));
                AddColumn("SizeY", typeof(decimal));
                AddColumn("SizeZ", typeof(decimal));
                AddColumn("Vtsz", typeof(string));
                AddColumn("StoreName", typeof(string));
                AddColumn("Pillar", typeof(string));
                AddColumn("Shelf", typeof(string));
                AddColumn("Tray", typeof(string));
                // The relations in the DataSet constructor use the Id column as their parent side.
                SetKey("Id");
            }

            /// <summary>
            /// NewRow returns a LeasingProductRow because the table is bound to that row type
            /// through TypedDataTable. The row is only detached until AddLeasingProductRow puts it
            /// into Rows.
            /// </summary>
            public LeasingProductRow NewLeasingProductRow() { return (LeasingProductRow)NewRow(); }
            public void AddLeasingProductRow(LeasingProductRow row) { Rows.Add(row); }
        }

        public partial class LeasingProductRow : TypedDataRow
        {
            /// <summary>
            /// Rows are built only by the table through a DataRowBuilder, never constructed
            /// directly.
            /// </summary>
            internal LeasingProductRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public int AvatarId { get { return Get<int>("AvatarId"); } set { Set("AvatarId", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public int LeasingStatus { get { return Get<int>("LeasingStatus"); } set { Set("LeasingStatus", value); } }
            public byte[] ProductImage { get { return Get<byte[]>("ProductImage"); } set { Set("ProductImage", value); } }
            /// <summary>
            /// AvatarId is not in the column list that LeasingProductTableAdapter passes to
            /// InitCommands. On a new, unsaved row it stays DBNull until it is read back from the
            /// database, so check this before reading AvatarId.
            /// </summary>
            public bool IsAvatarIdNull() { return IsNull("AvatarId"); }
            public bool IsProductImageNull() { return IsNull("ProductImage"); }
            /// <summary>
            /// Clearing the image stores DBNull.Value through the DataRow indexer, which is what
            /// IsProductImageNull then reports as null.
            /// </summary>
            public void SetProductImageNull() { this["ProductImage"] = DBNull.Value; }
        }

        #endregion

        #region Gyerektáblák: LeasingCalendar, LeasingAccessories, LeasingOutOrderItem, LeasingRelatedProduct

        public partial class LeasingCalendarDataTable : TypedDataTable<LeasingCalendarRow>
        {
            /// <summary>
            /// The column is spelled Enddate to match the alias in LeasingCalendarTableAdapter's
            /// SELECT.
            /// </summary>
            public LeasingCalendarDataTable() : base("LeasingCalendar")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProductId", typeof(int));
                AddColumn("PartnerId", typeof(int));
                AddColumn("Identifier", typeof(Guid));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("Enddate", typeof(DateTime));
                AddColumn("OperatingStartDate", typeof(DateTime));
                AddColumn("OperatingEndDate", typeof(DateTime));
                // A newly created calendar row gets LeasingStatus 0 unless another value is
                // assigned before it is added.
                AddColumn("LeasingStatus", typeof(int)).DefaultValue = 0;
                SetKey("Id");
            }

            /// <summary>
            /// IdentifierColumn gives callers the Guid column object directly, for example for
            /// filtering or binding, without repeating the column name.
            /// </summary>
            public DataColumn IdentifierColumn { get { return Columns["Identifier"]; } }
        }

        public partial class LeasingCalendarRow : TypedDataRow
        {
            internal LeasingCalendarRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingAccessoriesDataTable : TypedDataTable<LeasingAccessoriesRow>
        {
            public LeasingAccessoriesDataTable() : base("LeasingAccessories")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProductId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("BuyingPrice", typeof(decimal));
                AddColumn("BuyingDate", typeof(DateTime));
                // New accessory rows start as active (true); InvalidatedDate stays DBNull until it
                // is filled.
                AddColumn("IsActive", typeof(bool)).DefaultValue = true;
                AddColumn("InvalidatedDate", typeof(DateTime));
                SetKey("Id");
            }
        }

        public partial class LeasingAccessoriesRow : TypedDataRow
        {
            internal LeasingAccessoriesRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingOutOrderItemDataTable : TypedDataTable<LeasingOutOrderItemRow>
        {
            public LeasingOutOrderItemDataTable() : base("LeasingOutOrderItem")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProductId", typeof(int));
                AddColumn("LeasingOutOrderTypeId", typeof(int));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("Enddate", typeof(DateTime));
                SetKey("Id");
            }
        }

        public partial class LeasingOutOrderItemRow : TypedDataRow
        {
            internal LeasingOutOrderItemRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingRelatedProductDataTable : TypedDataTable<LeasingRelatedProductRow>
        {
            /// <summary>
            /// ProductId is the child side of the product relation; RelatedId names the other
            /// product in the pair.
            /// </summary>
            public LeasingRelatedProductDataTable() : base("LeasingRelatedProduct")
            {
                AddColumn("Id", typeof(int));
                AddColumn("ProductId", typeof(int));
                AddColumn("RelatedId", typeof(int));
                SetKey("Id");
            }

            public DataColumn IdColumn { get { return Columns["Id"]; } }

            /// <summary>
            /// Same pattern as the product table: create the row detached, set ProductId and
            /// RelatedId, then add it to Rows.
            /// </summary>
            public LeasingRelatedProductRow NewLeasingRelatedProductRow() { return (LeasingRelatedProductRow)NewRow(); }
            public void AddLeasingRelatedProductRow(LeasingRelatedProductRow row) { Rows.Add(row); }
        }

        public partial class LeasingRelatedProductRow : TypedDataRow
        {
            internal LeasingRelatedProductRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// For a row added under a new product, ProductId holds the product's current Id and
            /// follows it when that Id changes, through the cascade.
            /// </summary>
            public int ProductId { get { return Get<int>("ProductId"); } set { Set("ProductId", value); } }
            public int RelatedId { get { return Get<int>("RelatedId"); } set { Set("RelatedId", value); } }
        }

        #endregion

        #region Választólisták (Id, Name)

        public partial class LeasingManufacturerDataTable : TypedDataTable<LeasingManufacturerRow>
        {
            /// <summary>
            /// The four pick-list tables hold only Id and Name, and their adapters return them
            /// sorted by Name.
            /// </summary>
            public LeasingManufacturerDataTable() : base("LeasingManufacturer")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class LeasingManufacturerRow : TypedDataRow
        {
            internal LeasingManufacturerRow(DataRowBuilder builder) : base(builder) { }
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

        public partial class LeasingOutOrderTypeDataTable : TypedDataTable<LeasingOutOrderTypeRow>
        {
            public LeasingOutOrderTypeDataTable() : base("LeasingOutOrderType")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class LeasingOutOrderTypeRow : TypedDataRow
        {
            internal LeasingOutOrderTypeRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ProductLookupDataTable : TypedDataTable<ProductLookupRow>
        {
            /// <summary>
            /// ProductLookup holds Id/Name pairs read from LeasingProduct, one product per Fill
            /// call, for example to show the names behind RelatedId values.
            /// </summary>
            public ProductLookupDataTable() : base("ProductLookup")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }

            /// <summary>
            /// NameColumn exposes the Name column object, for example for display binding.
            /// </summary>
            public DataColumn NameColumn { get { return Columns["Name"]; } }
        }

        public partial class ProductLookupRow : TypedDataRow
        {
            internal ProductLookupRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region LeasingTodo, LeasingEvent

        public partial class LeasingTodoDataTable : TypedDataTable<LeasingTodoRow>
        {
            public LeasingTodoDataTable() : base("LeasingTodo")
            {
                AddColumn("Id", typeof(int));
                AddColumn("SrcAvatarId", typeof(int));
                AddColumn("TodoDate", typeof(DateTime));
                AddColumn("Name", typeof(string));
                AddColumn("FullName", typeof(string));
                AddColumn("Deadline", typeof(DateTime));
                AddColumn("IsClosed", typeof(bool));
                AddColumn("Note", typeof(string));
            }
        }

        public partial class LeasingTodoRow : TypedDataRow
        {
            internal LeasingTodoRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingEventDataTable : TypedDataTable<LeasingEventRow>
        {
            /// <summary>
            /// CategoryName is likewise produced by the join in LeasingEventTableAdapter, not
            /// stored on the event.
            /// </summary>
            public LeasingEventDataTable() : base("LeasingEvent")
            {
                AddColumn("Id", typeof(int));
                AddColumn("SrcAvatarId", typeof(int));
                AddColumn("EventDate", typeof(DateTime));
                AddColumn("CategoryName", typeof(string));
                AddColumn("Description", typeof(string));
                AddColumn("IsGenerated", typeof(bool));
                AddColumn("UserId", typeof(int));
            }
        }

        public partial class LeasingEventRow : TypedDataRow
        {
            internal LeasingEventRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion
    }
}

namespace Leasing.Forms.LeasingProductDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Fill and FillByAvatar append their WHERE clause to this text, so it has to stay a bare
        /// SELECT ... FROM with no WHERE or ORDER BY of its own.
        /// </summary>
        private const string Select = "SELECT Id, AvatarId, Name, Identifier, SerialNumber, LeasingProductTypeId, LeasingCategoryId, LeasingManufacturerId, " +
            "Value, Weight, OperatingFee, NonOperatingFee, DevOperatingFee, DevizaNonOperatingFee, FeePeriod, LeasingStatus, Note, ProductImage, " +
            "Quantity, SizeX, SizeY, SizeZ, Vtsz, StoreName, Pillar, Shelf, Tray FROM LeasingProduct";

        /// <summary>
        /// Id and AvatarId are read by Select but left out of the column list passed to
        /// InitCommands, while every other selected column is listed.
        /// </summary>
        public LeasingProductTableAdapter()
        {
            // Az AvatarId-t az insert trigger adja, a refresh select olvassa vissza.
            InitCommands("LeasingProduct", Select, "Name", "Identifier", "SerialNumber", "LeasingProductTypeId", "LeasingCategoryId",
                "LeasingManufacturerId", "Value", "Weight", "OperatingFee", "NonOperatingFee", "DevOperatingFee", "DevizaNonOperatingFee",
                "FeePeriod", "LeasingStatus", "Note", "ProductImage", "Quantity", "SizeX", "SizeY", "SizeZ", "Vtsz",
                "StoreName", "Pillar", "Shelf", "Tray");
        }

        public int Fill(LeasingProductDataSet.LeasingProductDataTable dataTable, int id)
        {
            return FillBy(dataTable, Select + " WHERE (Id = @Id)", "@Id", id);
        }

        public int FillByAvatar(LeasingProductDataSet.LeasingProductDataTable dataTable, int avatarId)
        {
            return FillBy(dataTable, Select + " WHERE (AvatarId = @AvatarId)", "@AvatarId", avatarId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCalendarTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// EndDate is aliased to Enddate so that the result column matches the column name in
        /// LeasingCalendarDataTable.
        /// </summary>
        private const string Select = "SELECT Id, LeasingProductId, PartnerId, Identifier, StartDate, EndDate AS Enddate, " +
            "OperatingStartDate, OperatingEndDate, LeasingStatus FROM LeasingCalendar";

        public LeasingCalendarTableAdapter()
        {
            // Az adatbázis oszlopa EndDate, itt Enddate néven szerepel (a név kis- és nagybetűre érzéketlen).
            InitCommands("LeasingCalendar", Select, "LeasingProductId", "PartnerId", "Identifier", "StartDate", "Enddate",
                "OperatingStartDate", "OperatingEndDate", "LeasingStatus");
        }

        /// <summary>
        /// Calendar rows come back in StartDate order, earliest first.
        /// </summary>
        public int Fill(LeasingProductDataSet.LeasingCalendarDataTable dataTable, int productId)
        {
            return FillBy(dataTable, Select + " WHERE (LeasingProductId = @LeasingProductId) ORDER BY StartDate",
                "@LeasingProductId", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingAccessoriesTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This table needs no alias: the selected names match the DataTable columns exactly.
        /// </summary>
        private const string Select = "SELECT Id, LeasingProductId, Name, Quantity, BuyingPrice, BuyingDate, IsActive, InvalidatedDate FROM LeasingAccessories";

        /// <summary>
        /// Id is left out of the column list, as in the other adapters with InitCommands.
        /// </summary>
        public LeasingAccessoriesTableAdapter()
        {
            InitCommands("LeasingAccessories", Select, "LeasingProductId", "Name", "Quantity", "BuyingPrice", "BuyingDate",
                "IsActive", "InvalidatedDate");
        }

        /// <summary>
        /// Ordering by Id returns accessories in the order their ids were assigned.
        /// </summary>
        public int Fill(LeasingProductDataSet.LeasingAccessoriesDataTable dataTable, int productId)
        {
            return FillBy(dataTable, Select + " WHERE (LeasingProductId = @LeasingProductId) ORDER BY Id",
                "@LeasingProductId", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingOutOrderItemTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, LeasingProductId, LeasingOutOrderTypeId, StartDate, Enddate FROM LeasingOutOrderItem";

        public LeasingOutOrderItemTableAdapter()
        {
            InitCommands("LeasingOutOrderItem", Select, "LeasingProductId", "LeasingOutOrderTypeId", "StartDate", "Enddate");
        }

        /// <summary>
        /// Out-of-order periods are ordered by StartDate, just like the calendar.
        /// </summary>
        public int Fill(LeasingProductDataSet.LeasingOutOrderItemDataTable dataTable, int productId)
        {
            return FillBy(dataTable, Select + " WHERE (LeasingProductId = @LeasingProductId) ORDER BY StartDate",
                "@LeasingProductId", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingRelatedProductTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, ProductId, RelatedId FROM LeasingRelatedProduct";

        public LeasingRelatedProductTableAdapter()
        {
            InitCommands("LeasingRelatedProduct", Select, "ProductId", "RelatedId");
        }

        /// <summary>
        /// Only rows where the product is on the ProductId side are loaded; rows that name this
        /// product as RelatedId are not.
        /// </summary>
        public int Fill(LeasingProductDataSet.LeasingRelatedProductDataTable dataTable, int productId)
        {
            return FillBy(dataTable, Select + " WHERE (ProductId = @ProductId) ORDER BY Id", "@ProductId", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class ProductLookupTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// This adapter has no InitCommands constructor, so it only reads. The query takes just Id
        /// and Name from LeasingProduct for a single id.
        /// </summary>
        public int Fill(LeasingProductDataSet.ProductLookupDataTable dataTable, int productId)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProduct WHERE (Id = @Id)", "@Id", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingManufacturerTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The four pick-list adapters also only read, each returning the whole table sorted by
        /// Name.
        /// </summary>
        public int Fill(LeasingProductDataSet.LeasingManufacturerDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingManufacturer ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCategoryTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductDataSet.LeasingCategoryDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingCategory ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductTypeTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductDataSet.LeasingProductTypeDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductType ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingOutOrderTypeTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductDataSet.LeasingOutOrderTypeDataTable dataTable)
        {
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingOutOrderType ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingTodoTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductDataSet.LeasingTodoDataTable dataTable, int srcAvatarId)
        {
            return FillBy(dataTable,
                "SELECT T.Id, T.SrcAvatarId, T.TodoDate, T.Name, U.FullName, T.Deadline, T.IsClosed, T.Note FROM LeasingTodo T " +
                "LEFT JOIN ContoUser U ON U.Id = T.UserId WHERE (T.SrcAvatarId = @SrcAvatarId) ORDER BY T.TodoDate DESC, T.Id DESC",
                "@SrcAvatarId", srcAvatarId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingEventTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProductDataSet.LeasingEventDataTable dataTable, int srcAvatarId)
        {
            // The LEFT JOIN keeps events with no matching category, leaving CategoryName as
            // DBNull. Events that share an EventDate are ordered by Id descending, so for example
            // ids 12 and 9 on the same date come back as 12, then 9.
            return FillBy(dataTable,
                "SELECT E.Id, E.SrcAvatarId, E.EventDate, K.Name AS CategoryName, E.Description, E.IsGenerated, E.UserId FROM LeasingEvent E " +
                "LEFT JOIN LeasingEventCategory K ON K.Id = E.LeasingEventCategoryId WHERE (E.SrcAvatarId = @SrcAvatarId) ORDER BY E.EventDate DESC, E.Id DESC",
                "@SrcAvatarId", srcAvatarId);
        }
    }
}
