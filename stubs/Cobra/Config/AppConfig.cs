// Stand-in for the maker's framework (Cobra): database aliases kept in Aliases.xml next to the exe.
using System;
using System.Data;
using System.IO;

namespace Cobra.Config
{
    /// <summary>The alias table: one row per database setting.</summary>
    public class AliasesDataTable : DataTable
    {
        public AliasesDataTable() : base("Alias")
        {
            Columns.Add("Name", typeof(string));
            Columns.Add("Server", typeof(string));
            // Port empty or 0: the LEASING_SQL_PORT environment variable, else 14330.
            Columns.Add("Port", typeof(int));
            Columns.Add("Database", typeof(string));
            Columns.Add("UserName", typeof(string));
            Columns.Add("Password", typeof(string));
            Columns.Add("OneUser", typeof(bool)).DefaultValue = false;
            // IsDefault: the alias the program uses (the first row when none is marked).
            Columns.Add("IsDefault", typeof(bool)).DefaultValue = false;
        }

        /// <summary>One-user alias: the program logs in cobra/cobra without the login dialog.</summary>
        public DataColumn OneUserColumn { get { return Columns["OneUser"]; } }
    }

    public static class AppConfig
    {
        public const int DefaultPort = 14330;
        private static AliasesDataTable aliases;

        /// <summary>Aliases.xml in the program's directory.</summary>
        public static string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Aliases.xml"); }
        }

        /// <summary>The aliases of the file, or the default one-user alias when the file is missing.</summary>
        public static AliasesDataTable Aliases
        {
            get
            {
                if (aliases == null) Reload();
                return aliases;
            }
        }

        /// <summary>The alias in use; null when there is none.</summary>
        public static DataRow CurrentAlias
        {
            get
            {
                DataRow first = null;
                foreach (DataRow row in Aliases.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    if (first == null) first = row;
                    if (row["IsDefault"] is bool && (bool)row["IsDefault"]) return row;
                }
                return first;
            }
        }

        /// <summary>Reads the alias file again (or builds the default alias).</summary>
        public static void Reload()
        {
            AliasesDataTable table = new AliasesDataTable();
            if (File.Exists(FileName))
            {
                DataSet ds = new DataSet("Aliases");
                ds.Tables.Add(table);
                ds.ReadXml(FileName, XmlReadMode.IgnoreSchema);
                ds.Tables.Remove(table);
            }
            else
            {
                table.Rows.Add("Leasing", "127.0.0.1", DBNull.Value, "Leasing", "cobra", "cobra", true, true);
            }
            table.AcceptChanges();
            aliases = table;
        }

        /// <summary>Writes the aliases to Aliases.xml; rows without a name are dropped.</summary>
        public static void Save()
        {
            AliasesDataTable table = Aliases;
            foreach (DataRow row in table.Select("ISNULL(Name, '') = ''")) row.Delete();
            table.AcceptChanges();
            DataSet ds = new DataSet("Aliases");
            ds.Tables.Add(table);
            try
            {
                ds.WriteXml(FileName, XmlWriteMode.IgnoreSchema);
            }
            finally
            {
                ds.Tables.Remove(table);
            }
        }

        /// <summary>The port of an alias: its own, else LEASING_SQL_PORT, else 14330.</summary>
        public static int GetPort(DataRow alias)
        {
            if (alias["Port"] is int && (int)alias["Port"] > 0) return (int)alias["Port"];
            int port;
            string env = Environment.GetEnvironmentVariable("LEASING_SQL_PORT");
            return int.TryParse(env, out port) && port > 0 ? port : DefaultPort;
        }

        public static string GetConnectionString(DataRow alias)
        {
            return string.Format("Data Source={0},{1};Initial Catalog={2};User ID={3};Password={4};Encrypt=false;Pooling=false",
                alias["Server"], GetPort(alias), alias["Database"], alias["UserName"], alias["Password"]);
        }
    }
}
