/*
 * Defines, in code, the typed DataSet behind the leasing project browser, together with the
 * read-only queries that fill it. The constructor adds six tables whose column names match the
 * aliases in the SELECT statements of the table adapters in the second namespace, so each Fill can
 * load rows straight into its matching table. Each adapter's Fill passes its SQL text and
 * name/value parameter pairs to FillBy. The LeasingProject query returns an AvatarId for each
 * project, which is the same kind of value that ShowEventTableAdapter and ShowLogTableAdapter
 * filter the history rows on.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>A bérleti ügyletek böngészőjének (LeasingProjectBrowser) adatai.</summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectBrowserDataSet : DataSet
    {
        public LeasingProjectBrowserDataSet()
        {
            DataSetName = "LeasingProjectBrowserDataSet";
            Tables.Add(new LeasingProjectDataTable());
            Tables.Add(new LeasingFileDataTable());
            Tables.Add(new ReportDataTable());
            Tables.Add(new ShowEventDataTable());
            Tables.Add(new ShowLogDataTable());
            Tables.Add(new CheckDeliveryNoteDataTable());
        }

        /// <summary>
        /// Each accessor finds its table by the name that table passes to its base constructor,
        /// then casts the result, so the two strings must stay identical. If they differ, the
        /// collection indexer yields null and the property returns null instead of a table.
        /// </summary>
        public LeasingProjectDataTable LeasingProject { get { return (LeasingProjectDataTable)Tables["LeasingProject"]; } }
        public LeasingFileDataTable LeasingFile { get { return (LeasingFileDataTable)Tables["LeasingFile"]; } }
        public ReportDataTable Report { get { return (ReportDataTable)Tables["Report"]; } }
        public ShowEventDataTable ShowEvent { get { return (ShowEventDataTable)Tables["ShowEvent"]; } }
        public ShowLogDataTable ShowLog { get { return (ShowLogDataTable)Tables["ShowLog"]; } }

        public partial class LeasingProjectDataTable : TypedDataTable<LeasingProjectRow>
        {
            public LeasingProjectDataTable() : base("LeasingProject")
            {
                // These columns follow the aliases of LeasingProjectTableAdapter.Fill. EndDate has
                // this spelling because the query renames the database column Enddate.
                AddColumn("Id", typeof(int));
                AddColumn("ProjectDate", typeof(DateTime));
                AddColumn("VoucherNum", typeof(string));
                AddColumn("Name", typeof(string));
                AddColumn("PartnerName", typeof(string));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("Status", typeof(int));
                AddColumn("AvatarId", typeof(int));
                // This is not a separate foreign key. The query fills it with the project's own Id
                // when at least one LeasingProjectLeasingCalendar row points to the project, and
                // with 0 otherwise, so a non-zero value marks a project that has calendar rows.
                AddColumn("LeasingProjectId", typeof(int));
                SetKey("Id");
            }
        }

        public partial class LeasingProjectRow : TypedDataRow
        {
            internal LeasingProjectRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingFileDataTable : TypedDataTable<LeasingFileRow>
        {
            public LeasingFileDataTable() : base("LeasingFile")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }

            public DataColumn IdColumn { get { return Columns["Id"]; } }
        }

        public partial class LeasingFileRow : TypedDataRow
        {
            internal LeasingFileRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class ReportDataTable : TypedDataTable<ReportRow>
        {
            public ReportDataTable() : base("Report")
            {
                AddColumn("Id", typeof(int));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class ReportRow : TypedDataRow
        {
            internal ReportRow(DataRowBuilder builder) : base(builder) { }
        }

        /// <summary>Az ügylet eseményei (EventHistory-nak; ugyanaz a szerkezet, mint a ShowLog-é).</summary>
        public partial class ShowEventDataTable : TypedDataTable<ShowEventRow>
        {
            public ShowEventDataTable() : base("ShowEvent")
            {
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

        /// <summary>Az ügylet adatváltozás naplója (LeasingLog).</summary>
        public partial class ShowLogDataTable : TypedDataTable<ShowLogRow>
        {
            public ShowLogDataTable() : base("ShowLog")
            {
                AddColumn("Id", typeof(int));
                // The query maps LogDate to EventDate and Text to Description, and fills
                // CategoryName with an empty string, so these rows have the same shape as
                // ShowEvent rows.
                AddColumn("EventDate", typeof(DateTime));
                AddColumn("UserName", typeof(string));
                AddColumn("CategoryName", typeof(string));
                AddColumn("Description", typeof(string));
            }
        }

        public partial class ShowLogRow : TypedDataRow
        {
            internal ShowLogRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class CheckDeliveryNoteDataTable : TypedDataTable<CheckDeliveryNoteRow>
        {
            public CheckDeliveryNoteDataTable() : base("CheckDeliveryNote")
            {
                AddColumn("Id", typeof(int));
            }
        }

        public partial class CheckDeliveryNoteRow : TypedDataRow
        {
            internal CheckDeliveryNoteRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.LeasingProjectBrowserDataSetTableAdapters
{
    /// <summary>
    /// Az állomány ügyletei; allFilter 1 = minden státusz, partnerId 0 = minden partner.
    /// LeasingProjectId 0, ha az ügyletnek nincs naptársora.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Returns at most top projects of one file, newest ProjectDate first, with the higher Id
        /// first on equal dates. The file filter always applies. Example: allFilter 0, status 2,
        /// partnerId 0 returns the file's projects with Status 2 for every partner. The LEFT JOIN
        /// keeps projects whose partner row is missing, leaving PartnerName null.
        /// </summary>
        public int Fill(LeasingProjectBrowserDataSet.LeasingProjectDataTable dataTable, int top, int allFilter, int status, int partnerId, int fileId)
        {
            return FillBy(dataTable,
                "SELECT TOP (@Top) P.Id, P.ProjectDate, P.VoucherNum, P.Name, PA.Name AS PartnerName, P.StartDate, P.Enddate AS EndDate, " +
                "P.Status, P.AvatarId, ISNULL((SELECT MAX(L.LeasingProjectId) FROM LeasingProjectLeasingCalendar L " +
                "WHERE L.LeasingProjectId = P.Id), 0) AS LeasingProjectId " +
                "FROM LeasingProject P LEFT JOIN Partner PA ON PA.Id = P.PartnerId " +
                "WHERE (P.LeasingFileId = @FileId) AND (@AllFilter = 1 OR P.Status = @Status) " +
                "AND (@PartnerId = 0 OR P.PartnerId = @PartnerId) " +
                "ORDER BY P.ProjectDate DESC, P.Id DESC",
                "@Top", top, "@AllFilter", allFilter, "@Status", status, "@PartnerId", partnerId, "@FileId", fileId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingFileTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectBrowserDataSet.LeasingFileDataTable dataTable)
        {
            // Files come back sorted by Name, not by Id.
            return FillBy(dataTable, "SELECT Id, Name FROM LeasingFile ORDER BY Name");
        }
    }

    [DesignerCategory("code")]
    public partial class ReportTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectBrowserDataSet.ReportDataTable dataTable, int reportType)
        {
            // Loads only the reports whose ReportType equals the argument, in alphabetical order.
            return FillBy(dataTable, "SELECT Id, Name FROM Report WHERE (ReportType = @ReportType) ORDER BY Name",
                "@ReportType", reportType);
        }
    }

    [DesignerCategory("code")]
    public partial class ShowEventTableAdapter : TableAdapterBase
    {
        public int Fill(LeasingProjectBrowserDataSet.ShowEventDataTable dataTable, int avatarId)
        {
            // Both LEFT JOINs keep events that have no category row or no user row. The user shown
            // is FullName, or Name when FullName is null. Rows are ordered newest first, and Id
            // breaks ties between equal EventDate values.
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
        public int Fill(LeasingProjectBrowserDataSet.ShowLogDataTable dataTable, int avatarId)
        {
            // Reads LeasingLog for the given avatar id, newest LogDate first, with Id breaking
            // ties. Users are resolved the same way as in ShowEventTableAdapter, so a log entry
            // without a matching user gets a null UserName.
            return FillBy(dataTable,
                "SELECT L.Id, L.LogDate AS EventDate, ISNULL(U.FullName, U.Name) AS UserName, '' AS CategoryName, L.Text AS Description " +
                "FROM LeasingLog L LEFT JOIN ContoUser U ON U.Id = L.UserId WHERE (L.AvatarId = @AvatarId) ORDER BY L.LogDate DESC, L.Id DESC",
                "@AvatarId", avatarId);
        }
    }

    [DesignerCategory("code")]
    public partial class CheckDeliveryNoteTableAdapter : TableAdapterBase
    {
    }
}
