/*
 * Defines a typed DataSet that holds the settings as two tables: ParamTable for colors, currency,
 * logging flag, logo and several integer ids, and PriceMultiplier for decimal multipliers named
 * Day2 through Day10. The constructor registers both tables, and the two properties fetch them
 * back by table name. The names passed to each table's base constructor must therefore match those
 * lookups. Column names in the table constructors must also match the name strings used by the row
 * accessors.
 */
using System;
using System.ComponentModel;
using System.Data;
using Leasing.Data;

namespace Leasing
{
    /// <summary>
    /// A beállítási paraméterek (nem adatbázis tábla): a SettingDialog XML-ként (sémával) a
    /// PluginParam.Value mezőbe menti. ParamTable és PriceMultiplier egy-egy sorral.
    /// </summary>
    [DesignerCategory("code")]
    public partial class SettingParamDataSet : DataSet
    {
        public SettingParamDataSet()
        {
            DataSetName = "SettingParamDataSet";
            Namespace = "http://tempuri.org/SettingParamDataSet.xsd";
            Tables.Add(new ParamTableDataTable());
            Tables.Add(new PriceMultiplierDataTable());
        }

        /// <summary>
        /// The lookup relies on the name passed to base("ParamTable"). If the names differ, Tables
        /// returns null and the property returns null.
        /// </summary>
        public ParamTableDataTable ParamTable { get { return (ParamTableDataTable)Tables["ParamTable"]; } }
        public PriceMultiplierDataTable PriceMultiplier { get { return (PriceMultiplierDataTable)Tables["PriceMultiplier"]; } }

        public partial class ParamTableDataTable : TypedDataTable<ParamTableRow>
        {
            public ParamTableDataTable() : base("ParamTable")
            {
                // Colors are int columns. SettingsValue reads them with Convert.ToInt32 and
                // defaults them to Color.ToArgb values.
                AddColumn("EngagedColor", typeof(int));
                AddColumn("OrderedColor", typeof(int));
                AddColumn("InUseColor", typeof(int));
                AddColumn("Deviza", typeof(string));
                AddColumn("IsLog", typeof(bool));
                // Among the ParamTableRow columns, only the logo gets IsNull and SetNull helpers
                // on the row class.
                AddColumn("OfferLogo", typeof(byte[]));
                // ParamTableRow here exposes no properties for EmailId through InvoiceFileId, so
                // these columns are reached through the row indexer by name.
                AddColumn("EmailId", typeof(int));
                AddColumn("PhoneId", typeof(int));
                AddColumn("PartnerDiscountDataType", typeof(int));
                AddColumn("TaxId", typeof(int));
                AddColumn("InvoiceFileId", typeof(int));
            }

            /// <summary>
            /// The cast assumes the base table builds rows of type ParamTableRow. The row stays
            /// detached until AddParamTableRow adds it.
            /// </summary>
            public ParamTableRow NewParamTableRow() { return (ParamTableRow)NewRow(); }
            public void AddParamTableRow(ParamTableRow row) { Rows.Add(row); }
        }

        public partial class ParamTableRow : TypedDataRow
        {
            internal ParamTableRow(DataRowBuilder builder) : base(builder) { }

            public int EngagedColor { get { return Get<int>("EngagedColor"); } set { Set("EngagedColor", value); } }
            public int OrderedColor { get { return Get<int>("OrderedColor"); } set { Set("OrderedColor", value); } }
            public int InUseColor { get { return Get<int>("InUseColor"); } set { Set("InUseColor", value); } }
            public string Deviza { get { return Get<string>("Deviza"); } set { Set("Deviza", value); } }
            public bool IsLog { get { return Get<bool>("IsLog"); } set { Set("IsLog", value); } }
            public byte[] OfferLogo { get { return Get<byte[]>("OfferLogo"); } set { Set("OfferLogo", value); } }
            public bool IsOfferLogoNull() { return IsNull("OfferLogo"); }
            /// <summary>
            /// Stores DBNull rather than null, which is how a DataRow marks a missing value;
            /// IsOfferLogoNull then returns true.
            /// </summary>
            public void SetOfferLogoNull() { this["OfferLogo"] = DBNull.Value; }
        }

        public partial class PriceMultiplierDataTable : TypedDataTable<PriceMultiplierRow>
        {
            public PriceMultiplierDataTable() : base("PriceMultiplier")
            {
                // Creates nine decimal columns, Day2 to Day10 inclusive: day 2 gives "Day2" and
                // day 10 gives "Day10". These names must match the accessors below and the
                // ToDecimal calls in SettingsValue.
                for (int day = 2; day <= 10; day++)
                    AddColumn("Day" + day, typeof(decimal));
            }

            public PriceMultiplierRow NewPriceMultiplierRow() { return (PriceMultiplierRow)NewRow(); }
            public void AddPriceMultiplierRow(PriceMultiplierRow row) { Rows.Add(row); }
        }

        public partial class PriceMultiplierRow : TypedDataRow
        {
            internal PriceMultiplierRow(DataRowBuilder builder) : base(builder) { }

            /// <summary>
            /// Each accessor maps to a column created by the loop; there is no Day1 column.
            /// </summary>
            public decimal Day2 { get { return Get<decimal>("Day2"); } set { Set("Day2", value); } }
            public decimal Day3 { get { return Get<decimal>("Day3"); } set { Set("Day3", value); } }
            public decimal Day4 { get { return Get<decimal>("Day4"); } set { Set("Day4", value); } }
            public decimal Day5 { get { return Get<decimal>("Day5"); } set { Set("Day5", value); } }
            public decimal Day6 { get { return Get<decimal>("Day6"); } set { Set("Day6", value); } }
            public decimal Day7 { get { return Get<decimal>("Day7"); } set { Set("Day7", value); } }
            public decimal Day8 { get { return Get<decimal>("Day8"); } set { Set("Day8", value); } }
            public decimal Day9 { get { return Get<decimal>("Day9"); } set { Set("Day9", value); } }
            public decimal Day10 { get { return Get<decimal>("Day10"); } set { Set("Day10", value); } }
        }
    }
}
