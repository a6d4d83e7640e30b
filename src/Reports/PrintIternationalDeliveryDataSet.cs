/*
 * Typed DataSet for the international delivery note, with a currency list, a header table and a
 * product table. The header reuses the domestic header columns and the domestic SELECT constant.
 * The product table adds four columns to the domestic product columns. Unlike on the domestic
 * note, the product price follows a currency code supplied by the caller, not the project's
 * IsCurrency flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing.Reports
{
    /// <summary>
    /// A nemzetközi (EKÁER) szállítólevél adatai: pénznemek, a fejadatok (ügylet, partner, saját cég)
    /// és az ügylet termékei a választott pénznem szerinti árral.
    /// </summary>
    [DesignerCategory("code")]
    public partial class PrintIternationalDeliveryDataSet : DataSet
    {
        public PrintIternationalDeliveryDataSet()
        {
            DataSetName = "PrintIternationalDeliveryDataSet";
            Tables.Add(new CurrencyDataTable());
            Tables.Add(new EkaerDeliveryHeaderDataTable());
            Tables.Add(new EkaerDeliveryProductDataTable());
        }

        public CurrencyDataTable Currency
        {
            get { return (CurrencyDataTable)Tables["Currency"]; }
        }

        public EkaerDeliveryHeaderDataTable EkaerDeliveryHeader
        {
            get { return (EkaerDeliveryHeaderDataTable)Tables["EkaerDeliveryHeader"]; }
        }

        public EkaerDeliveryProductDataTable EkaerDeliveryProduct
        {
            get { return (EkaerDeliveryProductDataTable)Tables["EkaerDeliveryProduct"]; }
        }

        public partial class CurrencyDataTable : TypedDataTable<CurrencyRow>
        {
            public CurrencyDataTable() : base("Currency")
            {
                // Currency Id is a string code, the kind of value passed as deviza when filling
                // products.
                AddColumn("Id", typeof(string));
                AddColumn("Name", typeof(string));
            }
        }

        public partial class CurrencyRow : TypedDataRow
        {
            internal CurrencyRow(DataRowBuilder builder) : base(builder) { }
        }

        public partial class EkaerDeliveryHeaderDataTable : TypedDataTable<EkaerDeliveryHeaderRow>
        {
            public EkaerDeliveryHeaderDataTable() : base("EkaerDeliveryHeader")
            {
                // Built by the domestic helper, so its columns match
                // DeliveryHeaderTableAdapter.Select, which the header adapter runs.
                DeliveryNotePrintDataSet.AddHeaderColumns(this);
            }
        }

        public partial class EkaerDeliveryHeaderRow : TypedDataRow
        {
            internal EkaerDeliveryHeaderRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Same two date accessors as on the domestic header row.
            /// </summary>
            public DateTime StartDate { get { return Get<DateTime>("StartDate"); } set { Set("StartDate", value); } }
            public DateTime Enddate { get { return Get<DateTime>("Enddate"); } set { Set("Enddate", value); } }
        }

        public partial class EkaerDeliveryProductDataTable : TypedDataTable<EkaerDeliveryProductRow>
        {
            public EkaerDeliveryProductDataTable() : base("EkaerDeliveryProduct")
            {
                DeliveryNotePrintDataSet.AddProductColumns(this);
                // These four columns follow the shared product columns and receive pr.Vtsz,
                // pr.Weight, pr.Value and the echoed @Deviza.
                AddColumn("Vtsz", typeof(string));
                AddColumn("Weight", typeof(decimal));
                AddColumn("Value", typeof(decimal));
                AddColumn("CurrencyId", typeof(string));
            }
        }

        public partial class EkaerDeliveryProductRow : TypedDataRow
        {
            internal EkaerDeliveryProductRow(DataRowBuilder builder) : base(builder) { }
        }
    }
}

namespace Leasing.Reports.PrintIternationalDeliveryDataSetTableAdapters
{
    [DesignerCategory("code")]
    public partial class CurrencyTableAdapter : TableAdapterBase
    {
        public int Fill(PrintIternationalDeliveryDataSet.CurrencyDataTable dataTable)
        {
            // Lists every currency, ordered by its code.
            return FillBy(dataTable, "SELECT Id, Name FROM Currency ORDER BY Id");
        }
    }

    [DesignerCategory("code")]
    public partial class EkaerDeliveryHeaderTableAdapter : TableAdapterBase
    {
        public int Fill(PrintIternationalDeliveryDataSet.EkaerDeliveryHeaderDataTable dataTable, int leasingProjectId)
        {
            // Runs the same SQL text as the domestic header, so a change to that constant changes
            // both notes.
            return FillBy(dataTable, DeliveryNotePrintDataSetTableAdapters.DeliveryHeaderTableAdapter.Select,
                "@LeasingProjectId", leasingProjectId);
        }
    }

    /// <summary>Az ügylet (nem lemondott) termékei; az ár HUF esetén az üzemi díj, egyébként a devizás díj.</summary>
    [DesignerCategory("code")]
    public partial class EkaerDeliveryProductTableAdapter : TableAdapterBase
    {
        public int Fill(PrintIternationalDeliveryDataSet.EkaerDeliveryProductDataTable dataTable, string deviza, int leasingProjectId)
        {
            // Only the exact code 'HUF' selects OperatingFee. Any other code, including the empty
            // string used when deviza is null, selects DevOperatingFee. The code is also returned
            // as CurrencyId on every row. The project table is not joined, and entries with
            // LeasingStatus 3 are skipped, as on the domestic note.
            return FillBy(dataTable,
                "SELECT pr.Id AS LeasingProductId, pr.Name, pr.Identifier, pr.SerialNumber, c.StartDate, c.EndDate, 1 AS Quantity, " +
                "CASE WHEN @Deviza = 'HUF' THEN pr.OperatingFee ELSE pr.DevOperatingFee END AS Price, " +
                "pr.Vtsz, pr.Weight, pr.Value, @Deviza AS CurrencyId " +
                "FROM LeasingProjectLeasingCalendar plc INNER JOIN LeasingCalendar c ON c.Id = plc.LeasingCalendarId " +
                "INNER JOIN LeasingProduct pr ON pr.Id = c.LeasingProductId " +
                "WHERE (plc.LeasingProjectId = @LeasingProjectId) AND (c.LeasingStatus <> 3) ORDER BY pr.Name",
                "@Deviza", deviza ?? string.Empty, "@LeasingProjectId", leasingProjectId);
        }
    }
}
