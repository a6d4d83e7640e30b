// Stand-in for the maker's framework (Cobra): database revision of a product and its upgrade.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;

namespace Cobra.Db
{
    /// <summary>
    /// The revision of the framework schema: the number before the first '_' of the last embedded
    /// Schema/NN_Name.sql script that ran. The Revision table keeps it per product.
    /// </summary>
    public static class Revision
    {
        public enum Status { Ok, DatabaseNeedUpgrade, DatabaseTooLow, DatabaseTooHigh }

        private static int product = 15;

        /// <summary>The product whose revision is read (Leasing = 15).</summary>
        public static int Product { get { return product; } set { product = value; } }

        /// <summary>The revision the program expects: the highest script number.</summary>
        public static int Expected
        {
            get
            {
                int max = 0;
                foreach (KeyValuePair<int, string> s in UpdateDatabase.Scripts()) max = Math.Max(max, s.Key);
                return max;
            }
        }

        /// <summary>The revision of the database (0 on a new database).</summary>
        public static int Current
        {
            get
            {
                using (SqlConnection connection = ConnectionManager.GetSqlConnection())
                {
                    connection.Open();
                    return Read(connection, null);
                }
            }
        }

        public static Status RevisionStatus
        {
            get
            {
                int current = Current, expected = Expected;
                if (current > expected) return Status.DatabaseTooHigh;
                if (current < expected) return Status.DatabaseNeedUpgrade;
                return Status.Ok;
            }
        }

        internal static int Read(SqlConnection connection, SqlTransaction transaction)
        {
            if (transaction == null && !Sql.TableExists(connection, "Revision")) return 0;
            object o = Sql.Scalar(connection, transaction, "SELECT MAX(Revision) FROM Revision WHERE ProductId = @ProductId", "@ProductId", product);
            return o == null ? 0 : Convert.ToInt32(o);
        }

        internal static void Write(SqlConnection connection, SqlTransaction transaction, int revision)
        {
            if (Sql.Execute(connection, transaction, "UPDATE Revision SET Revision = @Revision WHERE ProductId = @ProductId", "@Revision", revision, "@ProductId", product) == 0)
                Sql.Execute(connection, transaction, "INSERT INTO Revision (ProductId, Revision) VALUES (@ProductId, @Revision)", "@ProductId", product, "@Revision", revision);
        }
    }

    /// <summary>Brings the database to the expected revision by running the missing schema scripts.</summary>
    public class UpdateDatabase
    {
        /// <summary>
        /// Runs every embedded script numbered above the database's revision and up to
        /// expectedRevision, in name order, each in its own transaction with its revision step.
        /// </summary>
        public void Execute(string expectedRevision, SqlConnection connection)
        {
            int expected = int.Parse(expectedRevision);
            bool mustClose = Sql.Open(connection);
            try
            {
                int current = Revision.Read(connection, null);
                List<KeyValuePair<int, string>> scripts = Scripts();
                for (int i = 0; i < scripts.Count; i++)
                {
                    int number = scripts[i].Key;
                    if (number <= current || number > expected) continue;
                    using (SqlTransaction t = connection.BeginTransaction())
                    {
                        Sql.Execute(connection, t, ReadScript(scripts[i].Value));
                        // The revision moves on only after the last script of the same number.
                        bool lastOfNumber = i + 1 >= scripts.Count || scripts[i + 1].Key != number;
                        if (lastOfNumber) Revision.Write(connection, t, number);
                        t.Commit();
                    }
                }
            }
            finally
            {
                if (mustClose) connection.Close();
            }
        }

        /// <summary>Creates the framework tables when the database is new (no Revision table).</summary>
        public static void EnsureDatabase(SqlConnection connection)
        {
            bool mustClose = Sql.Open(connection);
            try
            {
                if (!Sql.TableExists(connection, "Revision"))
                    new UpdateDatabase().Execute(Revision.Expected.ToString(), connection);
            }
            finally
            {
                if (mustClose) connection.Close();
            }
        }

        /// <summary>
        /// Creates missing tables from their paragraphs (CREATE TABLE [dbo].[Name]( up to the next
        /// blank line, with the seed rows) in the embedded scripts, in one transaction.
        /// </summary>
        internal static void CreateTables(SqlConnection connection, params string[] tables)
        {
            bool mustClose = Sql.Open(connection);
            try
            {
                List<string> missing = new List<string>();
                foreach (string table in tables)
                    if (!Sql.TableExists(connection, table)) missing.Add(table);
                if (missing.Count == 0) return;
                using (SqlTransaction t = connection.BeginTransaction())
                {
                    foreach (string table in missing)
                    {
                        string paragraph = null;
                        foreach (KeyValuePair<int, string> script in Scripts())
                            foreach (string p in ReadScript(script.Value).Replace("\r\n", "\n").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
                                if (p.Trim().StartsWith("CREATE TABLE [dbo].[" + table + "](")) paragraph = p;
                        if (paragraph == null) throw new InvalidOperationException("Nincs létrehozó szkript: " + table);
                        Sql.Execute(connection, t, paragraph);
                    }
                    t.Commit();
                }
            }
            finally
            {
                if (mustClose) connection.Close();
            }
        }

        /// <summary>The embedded Schema/*.sql scripts (number, resource name) in file name order.</summary>
        internal static List<KeyValuePair<int, string>> Scripts()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            List<string> names = new List<string>();
            foreach (string name in typeof(UpdateDatabase).Assembly.GetManifestResourceNames())
                if (name.StartsWith("Cobra.Schema.") && name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase)) names.Add(name);
            names.Sort(StringComparer.Ordinal);
            foreach (string name in names)
            {
                string file = name.Substring("Cobra.Schema.".Length).TrimStart('_');
                int end = 0;
                while (end < file.Length && char.IsDigit(file[end])) end++;
                if (end > 0) list.Add(new KeyValuePair<int, string>(int.Parse(file.Substring(0, end)), name));
            }
            return list;
        }

        private static string ReadScript(string resourceName)
        {
            using (Stream s = typeof(UpdateDatabase).Assembly.GetManifestResourceStream(resourceName))
            using (StreamReader r = new StreamReader(s))
                return r.ReadToEnd();
        }
    }
}
