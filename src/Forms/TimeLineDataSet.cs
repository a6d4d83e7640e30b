/*
 * Defines a typed DataSet with one LeasingCalendar table of timeline rows, and an adapter whose
 * four queries fill that table for a product, a product's single row, a worker or a project. Every
 * query aliases its columns to the same seven names, so a reader of the table handles all four
 * sources alike. ToolstripName is built as partner name plus ": " plus project name, each part
 * dropped when NULL. FillByProduct and FillByWorker start from the master row with LEFT JOINs, so
 * an item without bookings still gives one row with NULL dates, which IsStartDateNull detects.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>
    /// Idővonalak: egy termék foglalási időszakai (LeasingCalendar), illetve soronként egy termék,
    /// munkatárs (LeasingProjectWorker) vagy ügylet időszakai a megnevezéssel és azonosítóval.
    /// </summary>
    [DesignerCategory("code")]
    public partial class TimeLineDataSet : DataSet
    {
        public TimeLineDataSet()
        {
            DataSetName = "TimeLineDataSet";
            // The table names itself "LeasingCalendar" in its constructor, and the LeasingCalendar
            // property looks it up by that exact name.
            Tables.Add(new LeasingCalendarDataTable());
        }

        public LeasingCalendarDataTable LeasingCalendar { get { return (LeasingCalendarDataTable)Tables["LeasingCalendar"]; } }

        public partial class LeasingCalendarDataTable : TypedDataTable<LeasingCalendarRow>
        {
            public LeasingCalendarDataTable() : base("LeasingCalendar")
            {
                // These column names must match the aliases used by every adapter query, e.g.
                // FillByWorker renames FromDate to StartDate and Title to Identifier to fit them.
                AddColumn("Id", typeof(int));
                AddColumn("LeasingStatus", typeof(int));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("ToolstripName", typeof(string));
                AddColumn("Name", typeof(string));
                AddColumn("Identifier", typeof(string));
            }
        }

        public partial class LeasingCalendarRow : TypedDataRow
        {
            internal LeasingCalendarRow(DataRowBuilder builder) : base(builder) { }

            public int Id { get { return Get<int>("Id"); } set { Set("Id", value); } }
            public int LeasingStatus { get { return Get<int>("LeasingStatus"); } set { Set("LeasingStatus", value); } }
            /// <summary>
            /// On rows from FillByProduct or FillByWorker that had no booking, StartDate and
            /// EndDate are NULL, so call IsStartDateNull before reading them.
            /// </summary>
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime EndDate { get { return Get<DateTime>("EndDate"); } set { Set("EndDate", value); } }
            public string ToolstripName { get { return Get<string>("ToolstripName"); } set { Set("ToolstripName", value); } }
            public string Name { get { return Get<string>("Name"); } set { Set("Name", value); } }
            public string Identifier { get { return Get<string>("Identifier"); } set { Set("Identifier", value); } }
            /// <summary>
            /// True for the single placeholder row that the LEFT JOIN queries return for an item
            /// with nothing booked.
            /// </summary>
            public bool IsStartDateNull() { return IsNull("StartDate"); }
        }
    }
}

namespace Leasing.Forms.TimeLineDataSetTableAdapters
{
    /// <summary>
    /// Minden lekérdezés ugyanazt az oszlopkészletet adja (Id, LeasingStatus, StartDate, EndDate,
    /// ToolstripName, Name, Identifier). A lemondott (3) foglalások nem jelennek meg.
    /// </summary>
    [DesignerCategory("code")]
    public partial class LeasingCalendarTableAdapter : TableAdapterBase
    {
        /// <summary>A termék foglalási időszakai (csak a kitöltött dátumú sorok).</summary>
        public int Fill(TimeLineDataSet.LeasingCalendarDataTable dataTable, int productId)
        {
            // The inner join and WHERE filters drop status 3 and rows missing either date, so a
            // product without such bookings yields no rows at all. A booking linked to two
            // projects appears twice. Example: partner "X" with no project gives ToolstripName "X:
            // ", project "P" with no partner gives "P", neither gives "".
            return FillBy(dataTable,
                "SELECT C.Id, C.LeasingStatus, C.StartDate, C.EndDate, " +
                "ISNULL(PA.Name + ': ', '') + ISNULL(PJ.Name, '') AS ToolstripName, PR.Name, ISNULL(PR.Identifier, '') AS Identifier " +
                "FROM LeasingCalendar C INNER JOIN LeasingProduct PR ON PR.Id = C.LeasingProductId " +
                "LEFT JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id " +
                "LEFT JOIN LeasingProject PJ ON PJ.Id = L.LeasingProjectId " +
                "LEFT JOIN Partner PA ON PA.Id = C.PartnerId " +
                "WHERE (C.LeasingProductId = @ProductId) AND (C.LeasingStatus <> 3) " +
                "AND (C.StartDate IS NOT NULL) AND (C.EndDate IS NOT NULL) ORDER BY C.StartDate",
                "@ProductId", productId);
        }

        /// <summary>Egy termék sora: foglalás nélkül is egy sor (a névvel), üres dátumokkal.</summary>
        public int FillByProduct(TimeLineDataSet.LeasingCalendarDataTable dataTable, int productId)
        {
            // The status and date filters sit in the ON clause, not in WHERE, so they limit only
            // the joined bookings and the product row itself always survives. A product with no
            // qualifying booking yields one row whose Id, LeasingStatus and dates are NULL but
            // whose Name and Identifier are filled; an unknown productId yields none.
            return FillBy(dataTable,
                "SELECT C.Id, C.LeasingStatus, C.StartDate, C.EndDate, " +
                "ISNULL(PA.Name + ': ', '') + ISNULL(PJ.Name, '') AS ToolstripName, PR.Name, ISNULL(PR.Identifier, '') AS Identifier " +
                "FROM LeasingProduct PR " +
                "LEFT JOIN LeasingCalendar C ON C.LeasingProductId = PR.Id AND C.LeasingStatus <> 3 " +
                "AND C.StartDate IS NOT NULL AND C.EndDate IS NOT NULL " +
                "LEFT JOIN LeasingProjectLeasingCalendar L ON L.LeasingCalendarId = C.Id " +
                "LEFT JOIN LeasingProject PJ ON PJ.Id = L.LeasingProjectId " +
                "LEFT JOIN Partner PA ON PA.Id = C.PartnerId " +
                "WHERE (PR.Id = @ProductId) ORDER BY C.StartDate",
                "@ProductId", productId);
        }

        /// <summary>Egy munkatárs sora: az ügyletekhez rendelt időszakai (az ügylet státuszával).</summary>
        public int FillByWorker(TimeLineDataSet.LeasingCalendarDataTable dataTable, int workerId)
        {
            // Id here is the LeasingProjectWorker row, the status is the project's Status, and
            // Identifier is the worker's Title. Projects with status 3 are excluded inside the ON
            // clause through the subquery, so the worker still gets one row with NULL dates when
            // no other assignment remains. Assignment dates are not checked for NULL here.
            return FillBy(dataTable,
                "SELECT PW.Id, P.Status AS LeasingStatus, PW.FromDate AS StartDate, PW.ToDate AS EndDate, " +
                "ISNULL(PA.Name + ': ', '') + ISNULL(P.Name, '') AS ToolstripName, W.Name, ISNULL(W.Title, '') AS Identifier " +
                "FROM LeasingWorker W " +
                "LEFT JOIN LeasingProjectWorker PW ON PW.LeasingWorkerId = W.Id " +
                "AND PW.LeasingProjectId IN (SELECT Id FROM LeasingProject WHERE Status <> 3) " +
                "LEFT JOIN LeasingProject P ON P.Id = PW.LeasingProjectId " +
                "LEFT JOIN Partner PA ON PA.Id = P.PartnerId " +
                "WHERE (W.Id = @WorkerId) ORDER BY PW.FromDate",
                "@WorkerId", workerId);
        }

        /// <summary>Egy ügylet sora: a bérleti időszaka.</summary>
        public int FillByProject(TimeLineDataSet.LeasingCalendarDataTable dataTable, int projectId)
        {
            // Returns the project's own row, whatever its status, or nothing for an unknown id.
            // P.Name is not wrapped in ISNULL, so a NULL project name makes ToolstripName NULL
            // too.
            return FillBy(dataTable,
                "SELECT P.Id, P.Status AS LeasingStatus, P.StartDate, P.Enddate AS EndDate, " +
                "ISNULL(PA.Name + ': ', '') + P.Name AS ToolstripName, P.Name, ISNULL(P.VoucherNum, '') AS Identifier " +
                "FROM LeasingProject P LEFT JOIN Partner PA ON PA.Id = P.PartnerId " +
                "WHERE (P.Id = @ProjectId)",
                "@ProjectId", projectId);
        }
    }

    [DesignerCategory("code")]
    public partial class LeasingProductTableAdapter : TableAdapterBase
    {
    }
}
