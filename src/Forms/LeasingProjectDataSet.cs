/*
 * Defines, in code, the typed DataSet behind the leasing project editor, together with the table
 * adapters that load it and write parts of it. The constructor adds nineteen tables and then five
 * relations. These relations tie the services, workers, extra items and calendar link rows to the
 * project row, and also tie the link rows to calendar rows. Adapters that call InitCommands in
 * their constructor pass a table name, an optional select and the columns they write; the others
 * only declare Fill methods for lookup and check tables. CheckWorkerTableAdapter and
 * CheckProductTableAdapter return conflicting bookings for a time window, and
 * CalcWeightVolumeTableAdapter derives a product's weight and volume.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// A bérleti ügylet szerkesztő (LeasingProjectDialog) adatai: az ügylet, a tételsor (termékek és
    /// kiegészítők), a naptár- és kapcsolósorok, szolgáltatások, munkatársak, teendők, események,
    /// valamint az ellenőrző és kereső lekérdezések.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectDataSet : DataSet
    {
        public LeasingProjectDataSet()
        {
            DataSetName = "LeasingProjectDataSet";
            // The tables are added before the relations below because the relations reach their
            // columns through the accessors. The accessors look tables up by name and return null
            // for a table that has not been added yet.
            Tables.Add(new LeasingProjectDataTable());
            Tables.Add(new LeasingProductDataTable());
            Tables.Add(new LeasingCalendarDataTable());
            Tables.Add(new LeasingProjectLeasingCalendarDataTable());
            Tables.Add(new GetProductDataDataTable());
            Tables.Add(new LeasingProjectServicesDataTable());
            Tables.Add(new LeasingServicesDataTable());
            Tables.Add(new ContactDataTable());
            Tables.Add(new GetContactDataTable());
            Tables.Add(new LeasingFileDataTable());
            Tables.Add(new LeasingTodoDataTable());
            Tables.Add(new LeasingEventDataTable());
            Tables.Add(new CalcWeightVolumeDataTable());
            Tables.Add(new LeasingProjecItemDataTable());
            Tables.Add(new LeasingProductAuxDataTable());
            Tables.Add(new LeasingProjectWorkerDataTable());
            Tables.Add(new LeasingWorkerDataTable());
            Tables.Add(new CheckWorkerDataTable());
            Tables.Add(new CheckProductDataTable());

            // Az új ügylet és az új naptársorok ideiglenes (negatív) Id-ja mentéskor a
            // gyereksorokba is átkerül (a ForeignKeyConstraint UpdateRule-ja Cascade).
            DataColumn projectId = LeasingProject.Columns["Id"];
            // The DataRelation constructor also creates a unique constraint on the parent Id and a
            // foreign key constraint on the child column. While EnforceConstraints stays on, a
            // child row with a non-null LeasingProjectId can only be added after the
            // LeasingProject row with that Id. Deleting the project row cascades to its services,
            // workers, items and link rows.
            Relations.Add(new DataRelation("FK_LeasingProjectServices_LeasingProject", projectId, LeasingProjectServices.Columns["LeasingProjectId"]));
            Relations.Add(new DataRelation("FK_LeasingProjectWorker_LeasingProject", projectId, LeasingProjectWorker.Columns["LeasingProjectId"]));
            Relations.Add(new DataRelation("FK_LeasingProjecItem_LeasingProject", projectId, LeasingProjecItem.Columns["LeasingProjectId"]));
            // Link rows have two parents, so they receive the final Id of both the project and the
            // calendar row through cascades. Their inserts therefore have to run after the
            // LeasingProject and LeasingCalendar rows are saved; otherwise the temporary negative
            // Ids would be written.
            Relations.Add(new DataRelation("FK_LeasingProjectLeasingCalendar_LeasingProject", projectId, LeasingProjectLeasingCalendar.Columns["LeasingProjectId"]));
            Relations.Add(new DataRelation("FK_LeasingProjectLeasingCalendar_LeasingCalendar", LeasingCalendar.Columns["Id"], LeasingProjectLeasingCalendar.Columns["LeasingCalendarId"]));
        }

        /// <summary>
        /// Each accessor depends on the table name given in the matching base constructor call and
        /// returns null if the two differ.
        /// </summary>
        public LeasingProjectDataTable LeasingProject { get { return (LeasingProjectDataTable)Tables["LeasingProject"]; } }
        public LeasingProductDataTable LeasingProduct { get { return (LeasingProductDataTable)Tables["LeasingProduct"]; } }
        public LeasingCalendarDataTable LeasingCalendar { get { return (LeasingCalendarDataTable)Tables["LeasingCalendar"]; } }
        public LeasingProjectLeasingCalendarDataTable LeasingProjectLeasingCalendar { get { return (LeasingProjectLeasingCalendarDataTable)Tables["LeasingProjectLeasingCalendar"]; } }
        public GetProductDataDataTable GetProductData { get { return (GetProductDataDataTable)Tables["GetProductData"]; } }
        public LeasingProjectServicesDataTable LeasingProjectServices { get { return (LeasingProjectServicesDataTable)Tables["LeasingProjectServices"]; } }
        public LeasingServicesDataTable LeasingServices { get { return (LeasingServicesDataTable)Tables["LeasingServices"]; } }
        public ContactDataTable Contact { get { return (ContactDataTable)Tables["Contact"]; } }
        public GetContactDataTable GetContact { get { return (GetContactDataTable)Tables["GetContact"]; } }
        public LeasingFileDataTable LeasingFile { get { return (LeasingFileDataTable)Tables["LeasingFile"]; } }
        public LeasingTodoDataTable LeasingTodo { get { return (LeasingTodoDataTable)Tables["LeasingTodo"]; } }
        public LeasingEventDataTable LeasingEvent { get { return (LeasingEventDataTable)Tables["LeasingEvent"]; } }
        public CalcWeightVolumeDataTable CalcWeightVolume { get { return (CalcWeightVolumeDataTable)Tables["CalcWeightVolume"]; } }
        public LeasingProjecItemDataTable LeasingProjecItem { get { return (LeasingProjecItemDataTable)Tables["LeasingProjecItem"]; } }
        public LeasingProductAuxDataTable LeasingProductAux { get { return (LeasingProductAuxDataTable)Tables["LeasingProductAux"]; } }
        public LeasingProjectWorkerDataTable LeasingProjectWorker { get { return (LeasingProjectWorkerDataTable)Tables["LeasingProjectWorker"]; } }
        public LeasingWorkerDataTable LeasingWorker { get { return (LeasingWorkerDataTable)Tables["LeasingWorker"]; } }
        public CheckWorkerDataTable CheckWorker { get { return (CheckWorkerDataTable)Tables["CheckWorker"]; } }
        public CheckProductDataTable CheckProduct { get { return (CheckProductDataTable)Tables["CheckProduct"]; } }

        #region LeasingProject

        public partial class LeasingProjectDataTable : TypedDataTable<LeasingProjectRow>
        {
            public LeasingProjectDataTable() : base("LeasingProject")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingFileId", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("VoucherNum", typeof(string));
                AddColumn("ProjectDate", typeof(DateTime));
                // PartnerId and the four date columns reject DBNull. On a row made with
                // NewLeasingProjectRow they must all be set before AddLeasingProjectRow, because
                // Rows.Add throws NoNullAllowedException for a row that still holds DBNull in
                // them.
                AddColumn("PartnerId", typeof(int)).AllowDBNull = false;
                AddColumn("ContactId", typeof(int));
                AddColumn("StartDate", typeof(DateTime)).AllowDBNull = false;
                // This column is spelled Enddate, unlike EndDate in LeasingCalendar. The row
                // property, the column accessor and the adapter's column list all use this exact
                // string.
                AddColumn("Enddate", typeof(DateTime)).AllowDBNull = false;
                AddColumn("OperatingStartDate", typeof(DateTime)).AllowDBNull = false;
                AddColumn("OperatingEndDate", typeof(DateTime)).AllowDBNull = false;
                AddColumn("Status", typeof(int));
                AddColumn("IsCurrency", typeof(bool));
                AddColumn("DeliveryAddress1", typeof(string));
                AddColumn("DeliveryAddress2", typeof(string));
                AddColumn("DeliveryAddress3", typeof(string));
                AddColumn("Note", typeof(string));
                AddColumn("LeasingStatus", typeof(int));
                SetKey("Id");
            }

            public DataColumn PartnerIdColumn { get { return Columns["PartnerId"]; } }
            public DataColumn StartDateColumn { get { return Columns["StartDate"]; } }
            public DataColumn EnddateColumn { get { return Columns["Enddate"]; } }
            public DataColumn OperatingStartDateColumn { get { return Columns["OperatingStartDate"]; } }
            public DataColumn OperatingEndDateColumn { get { return Columns["OperatingEndDate"]; } }

            /// <summary>
            /// NewRow only creates a detached row with the table's schema, and the cast relies on
            /// the base table producing LeasingProjectRow instances. The row joins the table only
            /// through AddLeasingProjectRow.
            /// </summary>
            public LeasingProjectRow NewLeasingProjectRow() { return (LeasingProjectRow)NewRow(); }
            public void AddLeasingProjectRow(LeasingProjectRow row) { Rows.Add(row); }
        }

        public partial class LeasingProjectRow : TypedDataRow
        {
            internal LeasingProjectRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public int LeasingFileId { get { return Get<int>("LeasingFileId"); } set { Set("LeasingFileId", value); } }
            public int AvatarId { get { return Get<int>("AvatarId"); } set { Set("AvatarId", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public string VoucherNum { get { return Get<string>("VoucherNum"); } set { Set("VoucherNum", value); } }
            public DateTime ProjectDate { get { return Get<DateTime>("ProjectDate"); } set { Set("ProjectDate", value); } }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime Enddate { get { return Get<DateTime>("Enddate"); } set { Set("Enddate", value); } }
            public int Status { get { return Get<int>("Status"); } set { Set("Status", value); } }
            public bool IsCurrency { get { return Get<bool>("IsCurrency"); } set { Set("IsCurrency", value); } }
        }

        #endregion

        #region LeasingProduct (az ügylet tételsora: Ordering 0 termék, 1 kiegészítő)

        public partial class LeasingProductDataTable : TypedDataTable<LeasingProductRow>
        {
            public LeasingProductDataTable() : base("LeasingProduct")
            {
                // Nincs kulcs: egy termék és egy kiegészítő Id-ja egyezhet.
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("ProductType", typeof(string));
                AddColumn("Identifier", typeof(string));
                // LeasingProductTableAdapter always sets Quantity to 1 for calendar products, so
                // only item rows carry a real quantity.
                AddColumn("Quantity", typeof(decimal));
                // LeasingProductTableAdapter sorts on Ordering first, so products always come
                // before extra items.
                AddColumn("Ordering", typeof(int));
            }

            public LeasingProductRow NewLeasingProductRow() { return (LeasingProductRow)NewRow(); }
            public void AddLeasingProductRow(LeasingProductRow row) { Rows.Add(row); }
        }

        public partial class LeasingProductRow : TypedDataRow
        {
            internal LeasingProductRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public string ProductType { get { return Get<string>("ProductType"); } set { Set("ProductType", value); } }
            public string Identifier { get { return Get<string>("Identifier"); } set { Set("Identifier", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public int Ordering { get { return Get<int>("Ordering"); } set { Set("Ordering", value); } }
            /// <summary>
            /// Lets the caller test Quantity for DBNull before reading it through the typed
            /// property.
            /// </summary>
            public bool IsQuantityNull() { return IsNull("Quantity"); }
        }

        #endregion

        #region LeasingCalendar, LeasingProjectLeasingCalendar (csak új sorok)

        public partial class LeasingCalendarDataTable : TypedDataTable<LeasingCalendarRow>
        {
            public LeasingCalendarDataTable() : base("LeasingCalendar")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProductId", typeof(int));
                AddColumn("PartnerId", typeof(int));
                // Identifier here is a Guid, whereas LeasingProduct.Identifier is a string.
                AddColumn("Identifier", typeof(Guid));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("OperatingStartDate", typeof(DateTime));
                AddColumn("OperatingEndDate", typeof(DateTime));
                AddColumn("LeasingStatus", typeof(int));
                SetKey("Id");
            }

            public LeasingCalendarRow NewLeasingCalendarRow() { return (LeasingCalendarRow)NewRow(); }
            public void AddLeasingCalendarRow(LeasingCalendarRow row) { Rows.Add(row); }
        }

        public partial class LeasingCalendarRow : TypedDataRow
        {
            internal LeasingCalendarRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public int LeasingProductId { get { return Get<int>("LeasingProductId"); } set { Set("LeasingProductId", value); } }
            public int PartnerId { get { return Get<int>("PartnerId"); } set { Set("PartnerId", value); } }
            public Guid Identifier { get { return Get<Guid>("Identifier"); } set { Set("Identifier", value); } }
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { Set("EndDate", value); } }
            public DateTime OperatingStartDate { get { return Get<DateTime>("OperatingStartDate"); } set { Set("OperatingStartDate", value); } }
            public DateTime OperatingEndDate { get { return Get<DateTime>("OperatingEndDate"); } set { Set("OperatingEndDate", value); } }
            public int LeasingStatus { get { return Get<int>("LeasingStatus"); } set { Set("LeasingStatus", value); } }
        }

        public partial class LeasingProjectLeasingCalendarDataTable : TypedDataTable<LeasingProjectLeasingCalendarRow>
        {
            /// <summary>
            /// This table has no key: a link row is identified only by its pair of ids, and this
            /// table does not reject duplicate pairs.
            /// </summary>
            public LeasingProjectLeasingCalendarDataTable() : base("LeasingProjectLeasingCalendar")
            {
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("LeasingCalendarId", typeof(int));
            }

            public LeasingProjectLeasingCalendarRow NewLeasingProjectLeasingCalendarRow() { return (LeasingProjectLeasingCalendarRow)NewRow(); }
            public void AddLeasingProjectLeasingCalendarRow(LeasingProjectLeasingCalendarRow row) { Rows.Add(row); }
        }

        public partial class LeasingProjectLeasingCalendarRow : TypedDataRow
        {
            internal LeasingProjectLeasingCalendarRow(DataRowBuilder builder) : base(builder) { }

            public int LeasingProjectId { get { return Get<int>("LeasingProjectId"); } set { Set("LeasingProjectId", value); } }
            public int LeasingCalendarId { get { return Get<int>("LeasingCalendarId"); } set { Set("LeasingCalendarId", value); } }
        }

        #endregion

        #region GetProductData, LeasingProductAux, CalcWeightVolume

        public partial class GetProductDataDataTable : TypedDataTable<GetProductDataRow>
        {
            /// <summary>
            /// Filled by GetProductDataTableAdapter with the product matching one Id.
            /// ProductTypeName stays DBNull when the product has no type, because that query joins
            /// the type with a LEFT JOIN.
            /// </summary>
            public GetProductDataDataTable() : base("GetProductData")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Identifier", typeof(string));
                AddColumn("ProductTypeName", typeof(string));
            }
        }

        public partial class GetProductDataRow : TypedDataRow
        {
            internal GetProductDataRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public string Identifier { get { return Get<string>("Identifier"); } set { Set("Identifier", value); } }
            public string ProductTypeName { get { return Get<string>("ProductTypeName"); } set { Set("ProductTypeName", value); } }
            /// <summary>
            /// Identifier and ProductTypeName may come back as DBNull, so these checks belong
            /// before the string properties are read.
            /// </summary>
            public bool IsIdentifierNull() { return IsNull("Identifier"); }
            public bool IsProductTypeNameNull() { return IsNull("ProductTypeName"); }
        }

        public partial class LeasingProductAuxDataTable : TypedDataTable<LeasingProductAuxRow>
        {
            /// <summary>
            /// Filled by LeasingProductAuxTableAdapter with the Id and Name of one
            /// LeasingProductAux row.
            /// </summary>
            public LeasingProductAuxDataTable() : base("LeasingProductAux")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class LeasingProductAuxRow : TypedDataRow
        {
            internal LeasingProductAuxRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
        }

        public partial class CalcWeightVolumeDataTable : TypedDataTable<CalcWeightVolumeRow>
        {
            /// <summary>
            /// Holds the weight and volume of one product as computed by
            /// CalcWeightVolumeTableAdapter. Both columns are 0 rather than null when the product
            /// has no data.
            /// </summary>
            public CalcWeightVolumeDataTable() : base("CalcWeightVolume")
            {
                AddColumn("SumWeight", typeof(decimal));
                AddColumn("Volume", typeof(decimal));
            }

            public DataColumn SumWeightColumn { get { return Columns["SumWeight"]; } }
            public DataColumn VolumeColumn { get { return Columns["Volume"]; } }
        }

        public partial class CalcWeightVolumeRow : TypedDataRow
        {
            internal CalcWeightVolumeRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region LeasingProjectServices, LeasingServices

        public partial class LeasingProjectServicesDataTable : TypedDataTable<LeasingProjectServicesRow>
        {
            /// <summary>
            /// Holds the services attached to the project. LeasingProjectId is the child side of a
            /// relation to LeasingProject, so it follows the project's Id whenever that Id changes.
            /// </summary>
            public LeasingProjectServicesDataTable() : base("LeasingProjectServices")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("LeasingServiceId", typeof(int));
                AddColumn("Quantity", typeof(decimal));
                SetKey("Id");
            }
        }

        public partial class LeasingProjectServicesRow : TypedDataRow
        {
            internal LeasingProjectServicesRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingServicesDataTable : TypedDataTable<LeasingServicesRow>
        {
            public LeasingServicesDataTable() : base("LeasingServices")
            {
                // A lookup list of services, filled in Name order.
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class LeasingServicesRow : TypedDataRow
        {
            internal LeasingServicesRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region Contact, GetContact

        public partial class ContactDataTable : TypedDataTable<ContactRow>
        {
            public ContactDataTable() : base("Contact")
            {
                // Filled by ContactTableAdapter, whose query always yields exactly one row. Email
                // or Phone is DBNull when the contact has no value on that channel.
                AddColumn("Email", typeof(string));
                AddColumn("Phone", typeof(string));
            }
        }

        public partial class ContactRow : TypedDataRow
        {
            internal ContactRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class GetContactDataTable : TypedDataTable<GetContactRow>
        {
            public GetContactDataTable() : base("GetContact")
            {
                // Holds the Id of the partner's contact with the lowest Id, or no row when the
                // partner has no contacts.
                AddColumn("ContactId", typeof(int));
            }

            public DataColumn ContactIdColumn { get { return Columns["ContactId"]; } }
        }

        public partial class GetContactRow : TypedDataRow
        {
            internal GetContactRow(DataRowBuilder builder) : base(builder) { }
        }

        #endregion

        #region LeasingFile (bizonylatszámozás)

        public partial class LeasingFileDataTable : TypedDataTable<LeasingFileRow>
        {
            public LeasingFileDataTable() : base("LeasingFile")
            {
                // Read for one file at a time. The adapter lists only CurrentCounter as a written
                // column.
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("VoucherSign", typeof(string));
                AddColumn("Digits", typeof(int));
                AddColumn("YearNum", typeof(int));
                AddColumn("CurrentCounter", typeof(int));
                AddColumn("AvatarId", typeof(int));
                SetKey("Id");
            }
        }

        public partial class LeasingFileRow : TypedDataRow
        {
            internal LeasingFileRow(DataRowBuilder builder) : base(builder) { }

            public string VoucherSign { get { return Get<string>("VoucherSign"); } set { Set("VoucherSign", value); } }
            public int Digits { get { return Get<int>("Digits"); } set { Set("Digits", value); } }
            public int YearNum { get { return Get<int>("YearNum"); } set { Set("YearNum", value); } }
            public int CurrentCounter { get { return Get<int>("CurrentCounter"); } set { Set("CurrentCounter", value); } }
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
            public LeasingEventDataTable() : base("LeasingEvent")
            {
                // Holds the event rows of one avatar id. CategoryName is DBNull for events that
                // have no category row.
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

        #region LeasingProjecItem (kiegészítő tételek)

        public partial class LeasingProjecItemDataTable : TypedDataTable<LeasingProjecItemRow>
        {
            public LeasingProjecItemDataTable() : base("LeasingProjecItem")
            {
                // Holds the project's extra items, keyed on Id and linked to LeasingProject
                // through a relation. LeasingProductTableAdapter reads the same database table to
                // produce its Ordering 1 rows.
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                SetKey("Id");
            }

            public LeasingProjecItemRow NewLeasingProjecItemRow() { return (LeasingProjecItemRow)NewRow(); }
            public void AddLeasingProjecItemRow(LeasingProjecItemRow row) { Rows.Add(row); }
        }

        public partial class LeasingProjecItemRow : TypedDataRow
        {
            internal LeasingProjecItemRow(DataRowBuilder builder) : base(builder) { }

            public int LeasingProjectId { get { return Get<int>("LeasingProjectId"); } set { Set("LeasingProjectId", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
        }

        #endregion

        #region LeasingProjectWorker, LeasingWorker, CheckWorker, CheckProduct

        public partial class LeasingProjectWorkerDataTable : TypedDataTable<LeasingProjectWorkerRow>
        {
            public LeasingProjectWorkerDataTable() : base("LeasingProjectWorker")
            {
                // Holds the project's worker assignments, each with a FromDate to ToDate period.
                // LeasingProjectId is the child side of the project relation.
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("LeasingWorkerId", typeof(int));
                AddColumn("FromDate", typeof(DateTime));
                AddColumn("ToDate", typeof(DateTime));
                SetKey("Id");
            }
        }

        public partial class LeasingProjectWorkerRow : TypedDataRow
        {
            internal LeasingProjectWorkerRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingWorkerDataTable : TypedDataTable<LeasingWorkerRow>
        {
            public LeasingWorkerDataTable() : base("LeasingWorker")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
                SetKey("Id");
            }

            /// <summary>
            /// Uses the Id key set in the constructor. Rows.Find returns null when no loaded worker
            /// has that Id, so callers get null rather than an exception.
            /// </summary>
            public LeasingWorkerRow FindById(int Id) { return (LeasingWorkerRow)Rows.Find(Id); }
        }

        public partial class LeasingWorkerRow : TypedDataRow
        {
            internal LeasingWorkerRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
        }

        public partial class CheckWorkerDataTable : TypedDataTable<CheckWorkerRow>
        {
            public CheckWorkerDataTable() : base("CheckWorker")
            {
                // Holds the assignments of one worker in other projects that overlap a period, as
                // returned by CheckWorkerTableAdapter.
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("FromDate", typeof(DateTime));
                AddColumn("ToDate", typeof(DateTime));
            }
        }

        public partial class CheckWorkerRow : TypedDataRow
        {
            internal CheckWorkerRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CheckProductDataTable : TypedDataTable<CheckProductRow>
        {
            public CheckProductDataTable() : base("CheckProduct")
            {
                // Holds bookings of one product in other projects that overlap a period. The query
                // supplies an empty string instead of null for SerialNumber.
                AddColumn("Name", typeof(string));
                AddColumn("SerialNumber", typeof(string));
            }
        }

        public partial class CheckProductRow : TypedDataRow
        {
            internal CheckProductRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public string SerialNumber { get { return Get<string>("SerialNumber"); } set { Set("SerialNumber", value); } }
        }

        #endregion
    }
}

namespace Leasing.Forms.LeasingProjectDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class LeasingProjectTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared by the constructor and by both Fill methods, which append their WHERE clause to
        /// it. The column order here is also the order of the result columns.
        /// </summary>
        private const string Select = "SELECT Id, LeasingFileId, AvatarId, Name, VoucherNum, ProjectDate, PartnerId, ContactId, StartDate, Enddate, " +
            "OperatingStartDate, OperatingEndDate, Status, IsCurrency, DeliveryAddress1, DeliveryAddress2, DeliveryAddress3, Note, LeasingStatus FROM LeasingProject";

        public LeasingProjectTableAdapter()
        {
            // Az AvatarId-t az insert trigger adja, a refresh select olvassa vissza.
            InitCommands("LeasingProject", Select, "LeasingFileId", "Name", "VoucherNum", "ProjectDate", "PartnerId", "ContactId",
                "StartDate", "Enddate", "OperatingStartDate", "OperatingEndDate", "Status", "IsCurrency",
                "DeliveryAddress1", "DeliveryAddress2", "DeliveryAddress3", "Note", "LeasingStatus");
        }

        /// <summary>
        /// Loads the project with the given Id. Id and AvatarId are left out of the written columns
        /// passed to InitCommands.
        /// </summary>
        public int Fill(LeasingProjectDataSet.LeasingProjectDataTable dataTable, int id)
        {
            return FillBy(dataTable, Select + " WHERE (Id = @Id)", "@Id", id);
        }

        /// <summary>
        /// Uses the same select narrowed by AvatarId instead of Id, for callers that hold only the
        /// avatar id.
        /// </summary>
        public int FillByAvatar(LeasingProjectDataSet.LeasingProjectDataTable dataTable, int avatarId)
        {
            return FillBy(dataTable, Select + " WHERE (AvatarId = @AvatarId)", "@AvatarId", avatarId);
        }
    }

    /// <summary>Az ügylet tételsora: a naptárban lefoglalt termékek (Ordering 0) és a kiegészítő tételek (Ordering 1).</summary>
    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Builds the project's item list from two sources combined with UNION ALL. In the first
        /// part, each calendar row linked to the project yields its product with Quantity 1 and
        /// Ordering 0. Inner joins drop links whose calendar or product row is missing, while the
        /// type uses a LEFT JOIN. In the second part, each LeasingProjecItem row yields its name
        /// and quantity, with empty type and identifier and Ordering 1. Example: two booked
        /// products and one item give three rows, with the products first sorted by name, then the
        /// item.
        /// </summary>
        public int Fill(LeasingProjectDataSet.LeasingProductDataTable dataTable, int projectId)
        {
            return FillBy(dataTable,
                "SELECT P.Id, P.Name, T.Name AS ProductType, P.Identifier, 1 AS Quantity, 0 AS Ordering " +
                "FROM LeasingProjectLeasingCalendar L " +
                "INNER JOIN LeasingCalendar C ON C.Id = L.LeasingCalendarId " +
                "INNER JOIN LeasingProduct P ON P.Id = C.LeasingProductId " +
                "LEFT JOIN LeasingProductType T ON T.Id = P.LeasingProductTypeId " +
                "WHERE (L.LeasingProjectId = @ProjectId) " +
                "UNION ALL " +
                "SELECT I.Id, I.Name, '' AS ProductType, '' AS Identifier, I.Quantity, 1 AS Ordering " +
                "FROM LeasingProjecItem I WHERE (I.LeasingProjectId = @ProjectId) " +
                "ORDER BY Ordering, Name",
                "@ProjectId", projectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingCalendarTableAdapter : TableAdapterBase
    {
        public LeasingCalendarTableAdapter()
        {
            // There is no Fill here. The written column list covers every column except Id.
            InitCommands("LeasingCalendar",
                "SELECT Id, LeasingProductId, PartnerId, Identifier, StartDate, EndDate, OperatingStartDate, OperatingEndDate, LeasingStatus FROM LeasingCalendar",
                "LeasingProductId", "PartnerId", "Identifier", "StartDate", "EndDate", "OperatingStartDate", "OperatingEndDate", "LeasingStatus");
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProjectLeasingCalendarTableAdapter : TableAdapterBase
    {
        public LeasingProjectLeasingCalendarTableAdapter()
        {
            // Csak beszúrás történik (a kapcsolósorokat mentéskor újraírja a dialógus).
            InitCommands("LeasingProjectLeasingCalendar", null, "LeasingProjectId", "LeasingCalendarId");
        }
    }

    [DesignerCategory("code")]
    public partial class GetProductDataTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads the name, identifier and type name of one product. The type uses a LEFT JOIN, so a
        /// product without a type still returns its row.
        /// </summary>
        public int Fill(LeasingProjectDataSet.GetProductDataDataTable dataTable, int productId)
        {
            return FillBy(dataTable,
                "SELECT P.Id, P.Name, P.Identifier, T.Name AS ProductTypeName FROM LeasingProduct P " +
                "LEFT JOIN LeasingProductType T ON T.Id = P.LeasingProductTypeId WHERE (P.Id = @Id)",
                "@Id", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProjectServicesTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, LeasingProjectId, LeasingServiceId, Quantity FROM LeasingProjectServices";

        /// <summary>
        /// Follows the same pattern as LeasingProjectTableAdapter: the shared Select plus the
        /// columns to write, with Id excluded.
        /// </summary>
        public LeasingProjectServicesTableAdapter()
        {
            InitCommands("LeasingProjectServices", Select, "LeasingProjectId", "LeasingServiceId", "Quantity");
        }

        public int Fill(LeasingProjectDataSet.LeasingProjectServicesDataTable dataTable, int projectId)
        {
            // Appends the project filter to the shared Select, so loaded rows carry every column
            // the constructor's commands write.
            return FillBy(dataTable, Select + " WHERE (LeasingProjectId = @LeasingProjectId)", "@LeasingProjectId", projectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingServicesTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.LeasingServicesDataTable dataTable)
        {
            // Loads all services in alphabetical order.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingServices ORDER BY Name");
        }
    }

    /// <summary>A kapcsolattartó e-mail címe és telefonszáma (ContactChannel, a beállított csatornák szerint).</summary>
    [DesignerCategory("code")]
    public partial class ContactTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.ContactDataTable dataTable, int contactId, int emailChannelId, int phoneChannelId)
        {
            return FillBy(dataTable,
                "SELECT (SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = @ContactId) AND (ChannelId = @EmailId)) AS Email, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = @ContactId) AND (ChannelId = @PhoneId)) AS Phone",
                "@ContactId", contactId, "@EmailId", emailChannelId, "@PhoneId", phoneChannelId);
        }
    }

    /// <summary>A partner első kapcsolattartója.</summary>
    [DesignerCategory("code")]
    public partial class GetContactTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.GetContactDataTable dataTable, int partnerId)
        {
            // TOP 1 with ORDER BY Id picks the contact with the lowest Id. A partner without
            // contacts leaves the table empty.
            return FillBy(dataTable, "SELECT TOP 1 Id AS ContactId FROM Contact WHERE (PartnerId = @PartnerId) ORDER BY Id",
                "@PartnerId", partnerId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingFileTableAdapter : TableAdapterBase
    {
        public LeasingFileTableAdapter()
        {
            // Mentéskor csak a sorszámláló változik.
            InitCommands("LeasingFile", null, "CurrentCounter");
        }

        /// <summary>
        /// Loads one file with its numbering fields: VoucherSign, Digits, YearNum and
        /// CurrentCounter.
        /// </summary>
        public int Fill(LeasingProjectDataSet.LeasingFileDataTable dataTable, int fileId)
        {
            return FillBy(dataTable, "SELECT Id, Name, VoucherSign, Digits, YearNum, CurrentCounter, AvatarId FROM LeasingFile WHERE (Id = @Id)",
                "@Id", fileId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingTodoTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.LeasingTodoDataTable dataTable, int srcAvatarId)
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
        public int Fill(LeasingProjectDataSet.LeasingEventDataTable dataTable, int srcAvatarId)
        {
            // Rows are ordered newest EventDate first, with the higher Id first on equal dates.
            // Events without a category keep a NULL CategoryName.
            return FillBy(dataTable,
                "SELECT E.Id, E.SrcAvatarId, E.EventDate, K.Name AS CategoryName, E.Description, E.IsGenerated, E.UserId FROM LeasingEvent E " +
                "LEFT JOIN LeasingEventCategory K ON K.Id = E.LeasingEventCategoryId WHERE (E.SrcAvatarId = @SrcAvatarId) ORDER BY E.EventDate DESC, E.Id DESC",
                "@SrcAvatarId", srcAvatarId);
        }
    }

    /// <summary>Egy termék súlya (kg) és térfogata (m3, a cm-ben megadott méretekből).</summary>
    [DesignerCategory("code")]
    public partial class CalcWeightVolumeTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.CalcWeightVolumeDataTable dataTable, int productId)
        {
            // Missing weight or size values count as 0, so a product without sizes gets Volume 0
            // instead of NULL. Dividing by 1000000.0 converts cubic centimetres to cubic metres,
            // and the decimal literal keeps the division from truncating when the sizes are
            // integers. Example: 200 × 100 × 50 = 1,000,000 cm³ gives 1.0, and 50 × 40 × 30 =
            // 60,000 cm³ gives 0.06. An unknown product id gives no row.
            return FillBy(dataTable,
                "SELECT ISNULL(Weight, 0) AS SumWeight, ISNULL(SizeX, 0) * ISNULL(SizeY, 0) * ISNULL(SizeZ, 0) / 1000000.0 AS Volume " +
                "FROM LeasingProduct WHERE (Id = @Id)",
                "@Id", productId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProjecItemTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, LeasingProjectId, Name, Quantity FROM LeasingProjecItem";

        public LeasingProjecItemTableAdapter()
        {
            InitCommands("LeasingProjecItem", Select, "LeasingProjectId", "Name", "Quantity");
        }

        /// <summary>
        /// Appends the project filter to the shared Select that the constructor also uses.
        /// </summary>
        public int Fill(LeasingProjectDataSet.LeasingProjecItemDataTable dataTable, int projectId)
        {
            return FillBy(dataTable, Select + " WHERE (LeasingProjectId = @LeasingProjectId)", "@LeasingProjectId", projectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductAuxTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.LeasingProductAuxDataTable dataTable, int auxId)
        {
            // Looks up one auxiliary product by Id. An unknown Id leaves the table empty.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingProductAux WHERE (Id = @Id)", "@Id", auxId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProjectWorkerTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, LeasingProjectId, LeasingWorkerId, FromDate, ToDate FROM LeasingProjectWorker";

        public LeasingProjectWorkerTableAdapter()
        {
            InitCommands("LeasingProjectWorker", Select, "LeasingProjectId", "LeasingWorkerId", "FromDate", "ToDate");
        }

        public int Fill(LeasingProjectDataSet.LeasingProjectWorkerDataTable dataTable, int projectId)
        {
            // Follows the shared-Select pattern, with assignments sorted by FromDate.
            return FillBy(dataTable, Select + " WHERE (LeasingProjectId = @LeasingProjectId) ORDER BY FromDate", "@LeasingProjectId", projectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingWorkerTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectDataSet.LeasingWorkerDataTable dataTable)
        {
            // Loads workers sorted by Name. FindById searches the rows loaded here.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingWorker ORDER BY Name");
        }
    }

    /// <summary>
    /// A munkatárs más (nem lemondott) ügyletben, az időablakkal átfedő beosztásai.
    /// A hívó a záró dátumot adja előbb.
    /// </summary>
    [DesignerCategory("code")]
    public partial class CheckWorkerTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The overlap test is inclusive at both ends: an assignment counts when it starts on or
        /// before endDate and ends on or after startDate. Example: for a window from day 10 to day
        /// 12, an assignment from day 12 to day 15 matches (12 ≤ 12 and 15 ≥ 10), but one from day
        /// 13 to day 15 does not. Assignments of projectId itself and of projects whose Status is 3
        /// are excluded.
        /// </summary>
        public int Fill(LeasingProjectDataSet.CheckWorkerDataTable dataTable, int workerId, DateTime endDate, DateTime startDate, int projectId)
        {
            return FillBy(dataTable,
                "SELECT W.Id, W.LeasingProjectId, W.FromDate, W.ToDate FROM LeasingProjectWorker W " +
                "INNER JOIN LeasingProject P ON P.Id = W.LeasingProjectId " +
                "WHERE (W.LeasingWorkerId = @WorkerId) AND (W.LeasingProjectId <> @ProjectId) AND (P.Status <> 3) " +
                "AND (W.FromDate <= @EndDate) AND (W.ToDate >= @StartDate)",
                "@WorkerId", workerId, "@EndDate", endDate, "@StartDate", startDate, "@ProjectId", projectId);
        }
    }

    /// <summary>
    /// A termék más (nem lemondott) foglalásai, amelyek az időablakkal átfednek; az ügylet saját
    /// naptársorai kimaradnak. A hívó a záró dátumot adja előbb.
    /// </summary>
    [DesignerCategory("code")]
    public partial class CheckProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Checks calendar rows of one product whose LeasingStatus is not 3, using the same
        /// inclusive overlap test on StartDate and EndDate as CheckWorkerTableAdapter. NOT EXISTS
        /// drops any calendar row already linked to projectId, so the project's own saved bookings
        /// are not reported. The query reads only the database, so bookings held in unsaved rows of
        /// this DataSet are not checked. Note that projectId and productId come before the dates
        /// here.
        /// </summary>
        public int Fill(LeasingProjectDataSet.CheckProductDataTable dataTable, int projectId, int productId, DateTime endDate, DateTime startDate)
        {
            return FillBy(dataTable,
                "SELECT P.Name, ISNULL(P.SerialNumber, '') AS SerialNumber FROM LeasingCalendar C " +
                "INNER JOIN LeasingProduct P ON P.Id = C.LeasingProductId " +
                "WHERE (C.LeasingProductId = @ProductId) AND (C.LeasingStatus <> 3) " +
                "AND (C.StartDate <= @EndDate) AND (C.EndDate >= @StartDate) " +
                "AND NOT EXISTS (SELECT L.LeasingCalendarId FROM LeasingProjectLeasingCalendar L " +
                "WHERE (L.LeasingCalendarId = C.Id) AND (L.LeasingProjectId = @ProjectId))",
                "@ProjectId", projectId, "@ProductId", productId, "@EndDate", endDate, "@StartDate", startDate);
        }
    }
}
