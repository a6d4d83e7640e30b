// Stand-in for the maker's framework (Cobra report module): the report format list of a program
// (table Report) and the start-up check that registers the program's formats.
using System.Data.SqlClient;
using Cobra.Conto.Frame;

namespace Cobra.Conto.Report
{
    /// <summary>Report formats of one program (Report.ProductId): type, name, default flag, layout.</summary>
    public class ReportBrowser : TableEditorForm
    {
        private readonly int programId;

        public ReportBrowser(int programId)
        {
            this.programId = programId;
            SetTable("Lista formátumok", "Report", "ProductId = @ProductId", "ReportType, Name",
                new string[] { "ProductId", "ReportType", "Name", "IsDefault", "Layout" }, "@ProductId", programId);
            TextColumn(Grid, "ReportType", "Típus", 60);
            TextColumn(Grid, "Name", "Megnevezés", 280);
            CheckColumn(Grid, "IsDefault", "Alapértelmezett", 90);
            TextColumn(Grid, "Layout", "Formátum fájl", 250);
            Width = 760;
        }

        internal override void FillData(SqlConnection cn)
        {
            base.FillData(cn);
            Main.Table.Columns["ProductId"].DefaultValue = programId;
            Main.Table.Columns["IsDefault"].DefaultValue = false;
        }
    }
}

namespace Clicxoft.ReportLoader
{
    /// <summary>Registers the Leasing program's report formats (types 650, 651, 652) when missing.</summary>
    public class CheckReports
    {
        private const int ProgramId = 15;

        private static readonly object[] formats =
        {
            650, "Belföldi szállítólevél", "Berles.SzallitoLevel.rpt",
            651, "Bérlési ajánlat", "Berles.Ajanlat.rpt",
            652, "Nemzetközi szállítólevél (EKÁER)", "Nemzetkozi.SzallitoLevel.rpt"
        };

        public void Verify()
        {
            using (SqlConnection connection = Cobra.Db.ConnectionManager.GetSqlConnection())
            {
                connection.Open();
                for (int i = 0; i < formats.Length; i += 3)
                {
                    using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM Report WHERE (ReportType = @ReportType)", connection))
                    {
                        command.Parameters.AddWithValue("@ReportType", formats[i]);
                        if (System.Convert.ToInt32(command.ExecuteScalar()) > 0) continue;
                    }
                    using (SqlCommand command = new SqlCommand("INSERT INTO Report (ProductId, ReportType, Name, IsDefault, Layout) VALUES (@ProductId, @ReportType, @Name, 1, @Layout)", connection))
                    {
                        command.Parameters.AddWithValue("@ProductId", ProgramId);
                        command.Parameters.AddWithValue("@ReportType", formats[i]);
                        command.Parameters.AddWithValue("@Name", formats[i + 1]);
                        command.Parameters.AddWithValue("@Layout", formats[i + 2]);
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}
