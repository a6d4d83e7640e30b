/*
 * Holds the offer editor's tables and the adapters that fill them. The offer and its items are
 * linked by a relation on the offer Id, and their two adapters also pass InitCommands a table name
 * and a column list besides the select. The remaining adapters only have Fill methods and read
 * lookups for one project: its currency flag, the offers already made for it, its booked products
 * with partner discount and rental days, and its services, plus a contact's e-mail and phone. Each
 * table's column names match the names and aliases in its adapter's select.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// Az ajánlat szerkesztő adatai: az ajánlat és tételei, valamint az ügyletből a tételek
    /// előállításához szükséges lekérdezések (termékek, szolgáltatások, kapcsolattartó).
    /// </summary>
    [DesignerCategory("code")]
    public partial class OfferDialogDataSet : DataSet
    {
        /// <summary>
        /// Tables are added before the relation, because a DataRelation needs both columns to sit
        /// in tables of this dataset. With its default constraints the relation puts a unique
        /// constraint on the offer Id and a foreign key on LeasingOfferId with Cascade update and
        /// delete rules: giving an offer row a new Id copies it into its items, and deleting an
        /// offer removes its items.
        /// </summary>
        public OfferDialogDataSet()
        {
            DataSetName = "OfferDialogDataSet";
            Tables.Add(new LeasingOfferDataTable());
            Tables.Add(new LeasingOfferItemDataTable());
            Tables.Add(new LeasingProjectDataTable());
            Tables.Add(new CheckLeasingProjectDataTable());
            Tables.Add(new LeasingProjectProductDataTable());
            Tables.Add(new LeasingProjectServicesDataTable());
            Tables.Add(new ContactDataTable());

            // Az új ajánlat ideiglenes (negatív) Id-ja mentéskor a tételekbe is átkerül.
            Relations.Add(new DataRelation("FK_LeasingOffer_LeasingOfferItem", LeasingOffer.Columns["Id"], LeasingOfferItem.Columns["LeasingOfferId"]));
        }

        /// <summary>
        /// Each property casts the table found by name; the keys must equal the names the table
        /// constructors pass to base, or the property returns null.
        /// </summary>
        public LeasingOfferDataTable LeasingOffer { get { return (LeasingOfferDataTable)Tables["LeasingOffer"]; } }
        public LeasingOfferItemDataTable LeasingOfferItem { get { return (LeasingOfferItemDataTable)Tables["LeasingOfferItem"]; } }
        public LeasingProjectDataTable LeasingProject { get { return (LeasingProjectDataTable)Tables["LeasingProject"]; } }
        public CheckLeasingProjectDataTable CheckLeasingProject { get { return (CheckLeasingProjectDataTable)Tables["CheckLeasingProject"]; } }
        public LeasingProjectProductDataTable LeasingProjectProduct { get { return (LeasingProjectProductDataTable)Tables["LeasingProjectProduct"]; } }
        public LeasingProjectServicesDataTable LeasingProjectServices { get { return (LeasingProjectServicesDataTable)Tables["LeasingProjectServices"]; } }
        public ContactDataTable Contact { get { return (ContactDataTable)Tables["Contact"]; } }

        public partial class LeasingOfferDataTable : TypedDataTable<LeasingOfferRow>
        {
            public LeasingOfferDataTable() : base("LeasingOffer")
            {
                AddColumn("Id", typeof(int));
                // AddColumn hands back the new DataColumn, so the project Id is made mandatory
                // here; adding an offer row without it throws NoNullAllowedException.
                AddColumn("LeasingProjectId", typeof(int)).AllowDBNull = false;
                AddColumn("VoucherNum", typeof(string));
                // DateTime.Today is read once, when the table is built, so every new row without
                // an explicit date gets that day even if the dataset stays open past midnight.
                AddColumn("OfferDate", typeof(DateTime)).DefaultValue = DateTime.Today;
                AddColumn("Locale", typeof(string));
                AddColumn("Installation", typeof(string));
                AddColumn("Destruction", typeof(string));
                AddColumn("EmployeeContactId", typeof(int));
                AddColumn("EmployeePhone", typeof(string));
                AddColumn("EmployeeEmail", typeof(string));
                SetKey("Id");
            }

            public DataColumn LeasingProjectIdColumn { get { return Columns["LeasingProjectId"]; } }

            /// <summary>
            /// Rows.Add accepts only a detached row created by this table; a row of another table
            /// or one already added throws ArgumentException. The relation's unique constraint on
            /// Id rejects a second row with the same Id.
            /// </summary>
            public void AddLeasingOfferRow(LeasingOfferRow row) { Rows.Add(row); }
        }

        public partial class LeasingOfferRow : TypedDataRow
        {
            internal LeasingOfferRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public int LeasingProjectId { get { return Get<int>("LeasingProjectId"); } set { Set("LeasingProjectId", value); } }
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
                SetKey("Id");
            }

            /// <summary>
            /// While constraints are enforced, an item whose LeasingOfferId is neither null nor the
            /// Id of a row in LeasingOffer throws InvalidConstraintException, so the offer row has
            /// to be added first.
            /// </summary>
            public void AddLeasingOfferItemRow(LeasingOfferItemRow row) { Rows.Add(row); }
        }

        public partial class LeasingOfferItemRow : TypedDataRow
        {
            internal LeasingOfferItemRow(DataRowBuilder builder) : base(builder) { }

            public int LeasingOfferId { get { return Get<int>("LeasingOfferId"); } set { Set("LeasingOfferId", value); } }
            public string Item { get { return Get<string>("Item"); } set { Set("Item", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public string MeasureSign { get { return Get<string>("MeasureSign"); } set { Set("MeasureSign", value); } }
            public decimal UnitPrice { get { return Get<decimal>("UnitPrice"); } set { Set("UnitPrice", value); } }
            public decimal Discount { get { return Get<decimal>("Discount"); } set { Set("Discount", value); } }
        }

        public partial class LeasingProjectDataTable : TypedDataTable<LeasingProjectRow>
        {
            /// <summary>
            /// Keeps only the project's Id and currency flag, exposed through IsCurrencyColumn, for
            /// the row loaded by LeasingProjectTableAdapter.
            /// </summary>
            public LeasingProjectDataTable() : base("LeasingProject")
            {
                AddColumn("Id", typeof(int));
                AddColumn("IsCurrency", typeof(bool));
                SetKey("Id");
            }

            public DataColumn IsCurrencyColumn { get { return Columns["IsCurrency"]; } }
        }

        public partial class LeasingProjectRow : TypedDataRow
        {
            internal LeasingProjectRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CheckLeasingProjectDataTable : TypedDataTable<CheckLeasingProjectRow>
        {
            /// <summary>
            /// Unlike the keyed tables, this one makes no SetKey call, so several rows per project
            /// fit. A non-empty table after CheckLeasingProjectTableAdapter.Fill means the project
            /// already has an offer.
            /// </summary>
            public CheckLeasingProjectDataTable() : base("CheckLeasingProject")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingProjectId", typeof(int));
            }
        }

        public partial class CheckLeasingProjectRow : TypedDataRow
        {
            internal CheckLeasingProjectRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingProjectProductDataTable : TypedDataTable<LeasingProjectProductRow>
        {
            /// <summary>
            /// Receives one row per product group from LeasingProjectProductTableAdapter, each
            /// carrying its Discount and DayNr beside the price.
            /// </summary>
            public LeasingProjectProductDataTable() : base("LeasingProjectProduct")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("MeasureSign", typeof(string));
                AddColumn("Discount", typeof(decimal));
                AddColumn("UnitPrice", typeof(decimal));
                AddColumn("DayNr", typeof(int));
            }
        }

        public partial class LeasingProjectProductRow : TypedDataRow
        {
            internal LeasingProjectProductRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public string MeasureSign { get { return Get<string>("MeasureSign"); } set { Set("MeasureSign", value); } }
            public decimal Discount { get { return Get<decimal>("Discount"); } set { Set("Discount", value); } }
            public decimal UnitPrice { get { return Get<decimal>("UnitPrice"); } set { Set("UnitPrice", value); } }
            public int DayNr { get { return Get<int>("DayNr"); } set { Set("DayNr", value); } }
            /// <summary>
            /// UnitPrice is DBNull when the fee column chosen by the query is NULL in the database,
            /// so check this before reading UnitPrice.
            /// </summary>
            public bool IsUnitPriceNull() { return IsNull("UnitPrice"); }
        }

        public partial class LeasingProjectServicesDataTable : TypedDataTable<LeasingProjectServicesRow>
        {
            public LeasingProjectServicesDataTable() : base("LeasingProjectServices")
            {
                AddColumn("Name", typeof(string));
                AddColumn("Quantity", typeof(decimal));
                AddColumn("MeasureSign", typeof(string));
                AddColumn("UnitPrice", typeof(decimal));
            }
        }

        public partial class LeasingProjectServicesRow : TypedDataRow
        {
            internal LeasingProjectServicesRow(DataRowBuilder builder) : base(builder) { }

            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public decimal Quantity { get { return Get<decimal>("Quantity"); } set { Set("Quantity", value); } }
            public string MeasureSign { get { return Get<string>("MeasureSign"); } set { Set("MeasureSign", value); } }
            public decimal UnitPrice { get { return Get<decimal>("UnitPrice"); } set { Set("UnitPrice", value); } }
            /// <summary>
            /// The query replaces a missing Quantity with 0 and a missing MeasureSign with an empty
            /// string, but leaves UnitPrice as stored, so it can be DBNull.
            /// </summary>
            public bool IsUnitPriceNull() { return IsNull("UnitPrice"); }
        }

        public partial class ContactDataTable : TypedDataTable<ContactRow>
        {
            /// <summary>
            /// Receives one row for each Contact row with the requested Id; Email and Phone are
            /// null when the contact has no channel of that kind.
            /// </summary>
            public ContactDataTable() : base("Contact")
            {
                AddColumn("Email", typeof(string));
                AddColumn("Phone", typeof(string));
            }

            public DataColumn EmailColumn { get { return Columns["Email"]; } }
            public DataColumn PhoneColumn { get { return Columns["Phone"]; } }
        }

        public partial class ContactRow : TypedDataRow
        {
            internal ContactRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.OfferDialogDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class LeasingOfferTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Shared by InitCommands and Fill, so the columns listed here, the table's columns and the
        /// names passed to InitCommands must be changed together.
        /// </summary>
        private const string Select = "SELECT Id, LeasingProjectId, VoucherNum, OfferDate, Locale, Installation, Destruction, " +
            "EmployeeContactId, EmployeePhone, EmployeeEmail FROM LeasingOffer";

        /// <summary>
        /// Id and VoucherNum are the only table columns left out of the names after the select;
        /// every other column is listed.
        /// </summary>
        public LeasingOfferTableAdapter()
        {
            // Az ajánlat számát (VoucherNum) az insert trigger adja, a refresh select olvassa vissza.
            InitCommands("LeasingOffer", Select, "LeasingProjectId", "OfferDate", "Locale", "Installation", "Destruction",
                "EmployeeContactId", "EmployeePhone", "EmployeeEmail");
        }

        /// <summary>
        /// Loads the offer rows with the given Id; an Id with no offer adds no rows.
        /// </summary>
        public int Fill(OfferDialogDataSet.LeasingOfferDataTable dataTable, int id)
        {
            return FillBy(dataTable, Select + " WHERE (Id = @Id)", "@Id", id);
        }
    }

    /// <summary>Az ügylethez készült ajánlat tételei (a paraméter az ügylet azonosítója).</summary>
    [DesignerCategory("code")]
    public partial class LeasingOfferItemTableAdapter : TableAdapterBase
    {
        private const string Select = "SELECT Id, LeasingOfferId, Item, Quantity, MeasureSign, UnitPrice, Discount FROM LeasingOfferItem";

        /// <summary>
        /// As in the offer adapter, Id is the one column of the table left out of the list after
        /// the select.
        /// </summary>
        public LeasingOfferItemTableAdapter()
        {
            InitCommands("LeasingOfferItem", Select, "LeasingOfferId", "Item", "Quantity", "MeasureSign", "UnitPrice", "Discount");
        }

        /// <summary>
        /// The argument is a project Id: if project 12 has offers 40 and 41, the items of both
        /// arrive, ordered by item Id. Because of the dataset's relation, items whose offer row is
        /// missing from LeasingOffer can break the foreign-key constraint, so the matching offer
        /// rows belong in the dataset too.
        /// </summary>
        public int Fill(OfferDialogDataSet.LeasingOfferItemDataTable dataTable, int leasingProjectId)
        {
            return FillBy(dataTable,
                Select + " WHERE LeasingOfferId IN (SELECT Id FROM LeasingOffer WHERE (LeasingProjectId = @LeasingProjectId)) ORDER BY Id",
                "@LeasingProjectId", leasingProjectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProjectTableAdapter : TableAdapterBase
    {
        public int Fill(OfferDialogDataSet.LeasingProjectDataTable dataTable, int projectId)
        {
            // Reads only Id and IsCurrency of the project with the given Id.
            return FillBy(dataTable, "SELECT Id, IsCurrency FROM LeasingProject WHERE (Id = @Id)", "@Id", projectId);
        }
    }

    /// <summary>Az ügylethez már készült ajánlat(ok).</summary>
    [DesignerCategory("code")]
    public partial class CheckLeasingProjectTableAdapter : TableAdapterBase
    {
        public int Fill(OfferDialogDataSet.CheckLeasingProjectDataTable dataTable, int projectId)
        {
            return FillBy(dataTable, "SELECT Id, LeasingProjectId FROM LeasingOffer WHERE (LeasingProjectId = @LeasingProjectId)",
                "@LeasingProjectId", projectId);
        }
    }

    /// <summary>
    /// Az ügylet lefoglalt termékei megnevezés és ár szerint összevonva (darabszám), a deviza
    /// szerinti bérleti díjjal, a partner kedvezményével (a partner egyedi adata, ExtraDataValue)
    /// és a bérleti napok számával (kezdő és záró nap is beleszámít).
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectProductTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Rows are grouped by product name and both fees, so COUNT(*) counts linked calendar rows:
        /// three bookings of one product give Quantity 3, and the same name with different fees
        /// gives separate rows. The inner joins give a project without bookings no rows. Discount
        /// is the largest non-empty value of the given extra-data item on the partner's avatar,
        /// cast to decimal, or 0 when there is none. Deviza equal to 'HUF' selects OperatingFee,
        /// any other value DevOperatingFee. DayNr counts both ends: start and end on the same day
        /// give 1, three days apart give 4.
        /// </summary>
        public int Fill(OfferDialogDataSet.LeasingProjectProductDataTable dataTable, int partnerDiscountExtraDataId, int projectId, string deviza)
        {
            return FillBy(dataTable,
                "SELECT PR.Name, CAST(COUNT(*) AS decimal(18, 2)) AS Quantity, 'db' AS MeasureSign, " +
                "ISNULL((SELECT MAX(CAST(V.Value AS decimal(18, 2))) FROM ExtraDataValue V INNER JOIN Partner PA ON PA.AvatarId = V.AvatarId " +
                "WHERE (PA.Id = P.PartnerId) AND (V.ExtraDataId = @ExtraDataId) AND (ISNULL(V.Value, '') <> '')), 0) AS Discount, " +
                "CASE WHEN @Deviza = 'HUF' THEN PR.OperatingFee ELSE PR.DevOperatingFee END AS UnitPrice, " +
                "DATEDIFF(day, P.StartDate, P.Enddate) + 1 AS DayNr " +
                "FROM LeasingProject P " +
                "INNER JOIN LeasingProjectLeasingCalendar L ON L.LeasingProjectId = P.Id " +
                "INNER JOIN LeasingCalendar C ON C.Id = L.LeasingCalendarId " +
                "INNER JOIN LeasingProduct PR ON PR.Id = C.LeasingProductId " +
                "WHERE (P.Id = @ProjectId) " +
                "GROUP BY PR.Name, PR.OperatingFee, PR.DevOperatingFee, P.PartnerId, P.StartDate, P.Enddate " +
                "ORDER BY PR.Name",
                "@ExtraDataId", partnerDiscountExtraDataId, "@ProjectId", projectId, "@Deviza", deviza);
        }
    }

    /// <summary>Az ügylet szolgáltatásai (kedvezmény nélkül; a kedvezmény azonosítója nem kell hozzá).</summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectServicesTableAdapter : TableAdapterBase
    {
        public int Fill(OfferDialogDataSet.LeasingProjectServicesDataTable dataTable, int partnerDiscountExtraDataId, int projectId)
        {
            // Lines keep the order of PS.Id. Name and UnitPrice come from the LeasingServices
            // master data, the table handed to LeasingServicesForm, while Quantity belongs to the
            // project; missing quantities become 0 and missing units an empty string.
            return FillBy(dataTable,
                "SELECT S.Name, ISNULL(PS.Quantity, 0) AS Quantity, ISNULL(S.MeasureSign, '') AS MeasureSign, S.UnitPrice " +
                "FROM LeasingProjectServices PS INNER JOIN LeasingServices S ON S.Id = PS.LeasingServiceId " +
                "WHERE (PS.LeasingProjectId = @ProjectId) ORDER BY PS.Id",
                "@ProjectId", projectId);
        }
    }

    /// <summary>A kapcsolattartó e-mail címe és telefonszáma (ContactChannel, a beállított csatornák szerint).</summary>
    [DesignerCategory("code")]
    public partial class ContactTableAdapter : TableAdapterBase
    {
        public int Fill(OfferDialogDataSet.ContactDataTable dataTable, int contactId, int emailChannelId, int phoneChannelId)
        {
            // Each value is the MIN over the contact's channel rows with that channel Id, so with
            // two e-mail entries the one that sorts first wins, and none gives null. A contactId
            // with no Contact row returns no row, leaving both fields unset.
            return FillBy(dataTable,
                "SELECT (SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = @ContactId) AND (ChannelId = @EmailId)) AS Email, " +
                "(SELECT MIN(Value) FROM ContactChannel WHERE (ContactId = @ContactId) AND (ChannelId = @PhoneId)) AS Phone " +
                "FROM Contact WHERE (Id = @ContactId)",
                "@ContactId", contactId, "@EmailId", emailChannelId, "@PhoneId", phoneChannelId);
        }
    }
}
