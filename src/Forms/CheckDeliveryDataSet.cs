/*
 * Holds projects due for delivery or return, or overdue for return, together with their products,
 * in a dataset whose two tables are linked by project Id. Two adapters fill the tables with
 * queries that share one filter text from CheckDeliveryFilter, so both must be called with the
 * same arguments to pick the same projects. Fill takes a direction flag, a day count and a
 * reference date, while FillByUndelivery takes only the date. Every date parameter is cut to
 * midnight before it reaches SQL.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Forms
{
    /// <summary>Szállítás ellenőrzés: a kiszállítandó / visszaszállítandó / vissza nem szállított ügyletek és termékeik.</summary>
    [DesignerCategory("code")]
    public partial class CheckDeliveryDataSet : DataSet
    {
        public CheckDeliveryDataSet()
        {
            DataSetName = "CheckDeliveryDataSet";
            Tables.Add(new LeasingProjectDataTable());
            Tables.Add(new LeasingProjectProductDataTable());
            // This DataRelation overload also creates a foreign-key constraint, so each product
            // row's LeasingProjectId must match a loaded project; filling LeasingProject before
            // LeasingProjectProduct keeps that true.
            Relations.Add(new DataRelation("FK_LeasingProject_LeasingProjectProduct", LeasingProject.Columns["Id"], LeasingProjectProduct.Columns["LeasingProjectId"]));
        }

        /// <summary>
        /// Each getter looks its table up by name, so the string must match the name the table's
        /// constructor passes to its base.
        /// </summary>
        public LeasingProjectDataTable LeasingProject { get { return (LeasingProjectDataTable)Tables["LeasingProject"]; } }
        public LeasingProjectProductDataTable LeasingProjectProduct { get { return (LeasingProjectProductDataTable)Tables["LeasingProjectProduct"]; } }

        public partial class LeasingProjectDataTable : TypedDataTable<LeasingProjectRow>
        {
            public LeasingProjectDataTable() : base("LeasingProject")
            {
                AddColumn("Id", typeof(int));
                AddColumn("LeasingFileId", typeof(int));
                AddColumn("AvatarId", typeof(int));
                AddColumn("Partner", typeof(string));
                AddColumn("Name", typeof(string));
                AddColumn("StartDate", typeof(DateTime));
                AddColumn("EndDate", typeof(DateTime));
                AddColumn("DeliveryAddress1", typeof(string));
                SetKey("Id");
            }
        }

        public partial class LeasingProjectRow : TypedDataRow
        {
            internal LeasingProjectRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class LeasingProjectProductDataTable : TypedDataTable<LeasingProjectProductRow>
        {
            public LeasingProjectProductDataTable() : base("LeasingProjectProduct")
            {
                AddColumn("LeasingProjectId", typeof(int));
                AddColumn("Name", typeof(string));
                // Quantity is decimal because the product query unions counted calendar rows with
                // item quantities.
                AddColumn("Quantity", typeof(decimal));
            }
        }

        public partial class LeasingProjectProductRow : TypedDataRow
        {
            internal LeasingProjectProductRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Forms.CheckDeliveryDataSetTableAdapters
{
    /// <summary>Az ügyletek szűrése (P aliasra): kiszállítás, visszaszállítás, vissza nem szállított.</summary>
    internal static class CheckDeliveryFilter
    {
        /// <summary>
        /// Kiszállítandó (@IsOut = 1): foglalt vagy megrendelt ügylet, amely a viszonyítási naptól
        /// számított @Days napon belül kezdődik. Visszaszállítandó (@IsOut = 0): kiszállított
        /// ügylet, amely ezen belül ér véget.
        /// </summary>
        public const string Delivery =
            "((@IsOut = 1 AND P.Status IN (0, 1) AND P.StartDate >= @RefDate AND P.StartDate < DATEADD(day, @Days + 1, @RefDate)) " +
            "OR (@IsOut = 0 AND P.Status = 4 AND P.Enddate >= @RefDate AND P.Enddate < DATEADD(day, @Days + 1, @RefDate)))";

        /// <summary>Vissza nem szállított: kiszállított ügylet, amely a viszonyítási nap előtt véget ért.</summary>
        public const string Undelivered = "(P.Status = 4 AND P.Enddate < @RefDate)";
    }

    [DesignerCategory("code")]
    public partial class LeasingProjectTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Selects the project columns under the names the LeasingProject table expects. A null
        /// AvatarId becomes 0, Enddate is renamed EndDate, and the LEFT JOIN keeps projects without
        /// a partner, with a null Partner. The text ends in WHERE so that a filter can be appended
        /// directly.
        /// </summary>
        private const string Select =
            "SELECT P.Id, P.LeasingFileId, ISNULL(P.AvatarId, 0) AS AvatarId, PA.Name AS Partner, P.Name, P.StartDate, P.Enddate AS EndDate, " +
            "P.DeliveryAddress1 FROM LeasingProject P LEFT JOIN Partner PA ON PA.Id = P.PartnerId WHERE ";

        public int Fill(CheckDeliveryDataSet.LeasingProjectDataTable dataTable, bool isOutDelivery, int days, DateTime refDate)
        {
            // Window example: refDate on day D with days = 3 gives DATEADD(day, 4, D). Start dates
            // (or end dates for returns) from D through the end of D+3 then match, whatever their
            // time of day.
            return FillBy(dataTable, Select + CheckDeliveryFilter.Delivery + " ORDER BY P.StartDate, P.Name",
                "@IsOut", isOutDelivery ? 1 : 0, "@Days", days, "@RefDate", refDate.Date);
        }

        public int FillByUndelivery(CheckDeliveryDataSet.LeasingProjectDataTable dataTable, DateTime refDate)
        {
            // Takes status 4 projects that ended before midnight of refDate, oldest end first; no
            // day count is involved.
            return FillBy(dataTable, Select + CheckDeliveryFilter.Undelivered + " ORDER BY P.Enddate, P.Name",
                "@RefDate", refDate.Date);
        }
    }

    /// <summary>Az ügyletek termékei megnevezés szerint összevonva, és a kiegészítő tételek.</summary>
    [DesignerCategory("code")]
    public partial class LeasingProjectProductTableAdapter : TableAdapterBase
    {
        private static string Select(string filter)
        {
            // The first branch counts calendar rows per project and product name, casting the
            // count to decimal(18, 2) to line up with the item Quantity in the UNION ALL. The
            // second branch adds the extra items as they are. The filter goes into both branches,
            // which works because both alias LeasingProject as P and share the parameters. A name
            // present in both branches yields two rows, and the result has no order.
            return "SELECT P.Id AS LeasingProjectId, PR.Name, CAST(COUNT(*) AS decimal(18, 2)) AS Quantity " +
                "FROM LeasingProject P INNER JOIN LeasingProjectLeasingCalendar L ON L.LeasingProjectId = P.Id " +
                "INNER JOIN LeasingCalendar C ON C.Id = L.LeasingCalendarId " +
                "INNER JOIN LeasingProduct PR ON PR.Id = C.LeasingProductId " +
                "WHERE " + filter + " GROUP BY P.Id, PR.Name " +
                "UNION ALL " +
                "SELECT P.Id AS LeasingProjectId, I.Name, I.Quantity " +
                "FROM LeasingProject P INNER JOIN LeasingProjecItem I ON I.LeasingProjectId = P.Id " +
                "WHERE " + filter;
        }

        public int Fill(CheckDeliveryDataSet.LeasingProjectProductDataTable dataTable, bool isOutDelivery, int days, DateTime refDate)
        {
            // @IsOut is sent as 1 or 0 because the filter compares it with integers.
            return FillBy(dataTable, Select(CheckDeliveryFilter.Delivery),
                "@IsOut", isOutDelivery ? 1 : 0, "@Days", days, "@RefDate", refDate.Date);
        }

        public int FillByUndelivery(CheckDeliveryDataSet.LeasingProjectProductDataTable dataTable, DateTime refDate)
        {
            return FillBy(dataTable, Select(CheckDeliveryFilter.Undelivered), "@RefDate", refDate.Date);
        }
    }
}
