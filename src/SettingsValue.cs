/*
 * Holds the settings as read-only properties, first filled with built-in defaults and then, on
 * Load, overwritten from the XML saved under a fixed PluginParam key. Load resets to defaults,
 * fetches the XML with one scalar query and hands it to ReadXml. ReadXml parses it into an untyped
 * DataSet and copies the first row of ParamTable and PriceMultiplier. A value is taken only when
 * its column exists and is not null; otherwise the value already set stays. The constructor
 * touches no database, so Load must be called before the values reflect saved settings.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace Leasing
{
    /// <summary>
    /// Beállítási paraméterek: a SettingDialog által a PluginParam táblába (XML) mentett értékek.
    /// A konstruktor nem nyúl az adatbázishoz (mezőinicializálóként jön létre), csak a Load().
    /// </summary>
    public class SettingsValue
    {
        /// <summary>
        /// A beállítások PluginParam sorának kulcsa (ugyanaz, mint a SettingDialog-ban)
        /// </summary>
        private static readonly Guid guid = new Guid("D5682390-3D8F-4BD9-AA48-AC5BBA19AD56");

        public int EngagedColor { get; private set; }
        public int OrderedColor { get; private set; }
        public int InUseColor { get; private set; }
        public string Deviza { get; private set; }
        public bool IsLog { get; private set; }
        public int EmailId { get; private set; }
        public int PhoneId { get; private set; }
        public int PartnerDiscountDataType { get; private set; }
        public int TaxId { get; private set; }
        public int InvoiceFileId { get; private set; }
        public byte[] OfferLogo { get; private set; }
        public decimal Day2 { get; private set; }
        public decimal Day3 { get; private set; }
        public decimal Day4 { get; private set; }
        public decimal Day5 { get; private set; }
        public decimal Day6 { get; private set; }
        public decimal Day7 { get; private set; }
        public decimal Day8 { get; private set; }
        public decimal Day9 { get; private set; }
        public decimal Day10 { get; private set; }

        public SettingsValue()
        {
            SetDefaults();
        }

        /// <summary>
        /// Alapértékek (ugyanazok, amiket a SettingDialog első megnyitáskor ment)
        /// </summary>
        private void SetDefaults()
        {
            EngagedColor = Color.Yellow.ToArgb();
            OrderedColor = Color.Gray.ToArgb();
            InUseColor = Color.Red.ToArgb();
            Deviza = "EUR";
            IsLog = false;
            // Zero is the default for all five ids, the same value ReadXml falls back to when a
            // column is absent.
            EmailId = PhoneId = PartnerDiscountDataType = TaxId = InvoiceFileId = 0;
            OfferLogo = null;
            // Each multiplier defaults to its own day count, so Day5 is 5 until a saved value
            // replaces it.
            Day2 = 2; Day3 = 3; Day4 = 4; Day5 = 5; Day6 = 6; Day7 = 7; Day8 = 8; Day9 = 9; Day10 = 10;
        }

        /// <summary>
        /// Beállítások betöltése; ha nincs még mentett sor, az alapértékek maradnak.
        /// </summary>
        public void Load()
        {
            string xml = null;
            // Resetting first makes a repeated Load start clean. A value missing from the newly
            // read XML reverts to its default instead of keeping one from an earlier Load.
            SetDefaults();
            using (SqlConnection cn = Cobra.Db.ConnectionManager.GetSqlConnection())
            {
                cn.Open();
                using (SqlCommand cmd = new SqlCommand("SELECT Value FROM PluginParam WHERE (Id = @Id)", cn))
                {
                    cmd.Parameters.AddWithValue("@Id", guid);
                    object value = cmd.ExecuteScalar();
                    // ExecuteScalar returns null when no row matches and DBNull when Value is
                    // null. Both leave xml null, so the defaults stay.
                    if (value != null && value != DBNull.Value) xml = (string)value;
                }
            }
            // An empty string is also treated as no saved settings, and parsing is skipped.
            if (!string.IsNullOrEmpty(xml)) ReadXml(xml);
        }

        /// <summary>
        /// A mentett XML feldolgozása
        /// </summary>
        private void ReadXml(string xml)
        {
            // A SettingParamDataSet XML-je (sémával együtt írva): ParamTable és PriceMultiplier, egy-egy sor
            DataSet ds = new DataSet();
            // ReadXml uses an inline schema, when present, to type the columns. The byte[] cast
            // for OfferLogo below depends on that schema typing the column as binary.
            ds.ReadXml(new StringReader(xml));

            DataTable param = ds.Tables["ParamTable"];
            if (param != null && param.Rows.Count > 0)
            {
                DataRow row = param.Rows[0];
                // The colors fall back to their current values while the ids fall back to a
                // literal 0. After SetDefaults both give the same result.
                EngagedColor = ToInt(row, "EngagedColor", EngagedColor);
                OrderedColor = ToInt(row, "OrderedColor", OrderedColor);
                InUseColor = ToInt(row, "InUseColor", InUseColor);
                if (Has(row, "Deviza")) Deviza = Convert.ToString(row["Deviza"]);
                if (Has(row, "IsLog")) IsLog = Convert.ToBoolean(row["IsLog"]);
                EmailId = ToInt(row, "EmailId", 0);
                PhoneId = ToInt(row, "PhoneId", 0);
                PartnerDiscountDataType = ToInt(row, "PartnerDiscountDataType", 0);
                TaxId = ToInt(row, "TaxId", 0);
                InvoiceFileId = ToInt(row, "InvoiceFileId", 0);
                if (Has(row, "OfferLogo"))
                    OfferLogo = (byte[])row["OfferLogo"];
            }

            DataTable multiplier = ds.Tables["PriceMultiplier"];
            if (multiplier != null && multiplier.Rows.Count > 0)
            {
                // Only the first row is used; any further rows are ignored.
                DataRow row = multiplier.Rows[0];
                // Example: a row with Day3 = 3.5 and Day4 null yields Day3 = 3.5, while Day4 stays
                // at 4.
                Day2 = ToDecimal(row, "Day2", Day2);
                Day3 = ToDecimal(row, "Day3", Day3);
                Day4 = ToDecimal(row, "Day4", Day4);
                Day5 = ToDecimal(row, "Day5", Day5);
                Day6 = ToDecimal(row, "Day6", Day6);
                Day7 = ToDecimal(row, "Day7", Day7);
                Day8 = ToDecimal(row, "Day8", Day8);
                Day9 = ToDecimal(row, "Day9", Day9);
                Day10 = ToDecimal(row, "Day10", Day10);
            }
        }

        private static bool Has(DataRow row, string column)
        {
            // A missing column and a DBNull value are treated alike, so callers keep their
            // fallback in both cases.
            return row.Table.Columns.Contains(column) && !row.IsNull(column);
        }

        private static int ToInt(DataRow row, string column, int defaultValue)
        {
            // InvariantCulture applies when the cell holds text, as in XML read without a schema.
            return Has(row, column) ? Convert.ToInt32(row[column], CultureInfo.InvariantCulture) : defaultValue;
        }

        private static decimal ToDecimal(DataRow row, string column, decimal defaultValue)
        {
            // With an untyped column, the text "1.5" parses as 1.5 whatever the machine's decimal
            // separator is.
            return Has(row, column) ? Convert.ToDecimal(row[column], CultureInfo.InvariantCulture) : defaultValue;
        }
    }
}
