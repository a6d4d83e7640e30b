// Stands in for SQL Server: one client session's execution engine (interprets T-SQL batches in SQLite).
//
// Transaction model: all sessions of a server share ONE SQLite connection (SharedDatabase); every batch /
// transaction request runs under lock(SharedDatabase), so statements of sessions are serialized and never wait for
// each other (SQL Server lets a second connection write other rows while a transaction is open; one SQLite
// connection per session would deadlock).
// * A session's explicit transaction (TM begin) is SAVEPOINT tran<id> inside one physical transaction
//   (BEGIN when the first session opens one, COMMIT when the last open one ends). A logical COMMIT only counts down.
// * ROLLBACK = ROLLBACK TO + RELEASE of the session's own savepoint: it also undoes what other sessions wrote after
//   it (accepted for a stand-in); a savepoint already cancelled by such a rollback is ignored.
// * Autocommit statements of a session run directly, or inside the physical transaction while any is open (then
//   they become durable when it commits). Other sessions see uncommitted writes (no isolation).
// * Each statement runs in its own savepoint s<n>, so a failed statement does not kill the transaction.
// * SCOPE_IDENTITY() is per session: captured after each INSERT of the session (inside trigger bodies it stays
//   SQLite's last_insert_rowid()). A session dropped with an open transaction rolls it back.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    sealed class ResultSet
    {
        public List<string> Names = new List<string>();
        public List<ColumnType> Types = new List<ColumnType>();
        public List<object[]> Rows = new List<object[]>();
    }

    sealed class DoneOut
    {
        public long Count = -1;
        public ushort CurCmd;
    }

    sealed class TranOut
    {
        public byte Type;   // ENVCHANGE 8 begin, 9 commit, 10 rollback
        public long Id;
    }

    /// <summary>The SQLite connection all sessions of a server share; lock it around its use.</summary>
    sealed class SharedDatabase
    {
        public SqliteConnection Conn;
        public int OpenTrans;   // sessions with an open transaction
    }

    sealed class Engine : IDisposable
    {
        readonly SharedDatabase shared;
        readonly SqliteConnection db;
        object identity = DBNull.Value;
        public readonly List<object> Out = new List<object>();
        Dictionary<string, object> vars;
        Dictionary<string, ColumnType> varTypes;
        readonly Dictionary<string, Dictionary<string, ColumnType>> catalog = new Dictionary<string, Dictionary<string, ColumnType>>(StringComparer.OrdinalIgnoreCase);
        int tranCount;
        long tranId;
        static long tranSeq;
        int spSeq;

        public static SharedDatabase Init(string file)
        {
            Functions.Register();
            var c = Open(file);
            Raw(c, "PRAGMA journal_mode=WAL");
            return new SharedDatabase { Conn = c };
        }

        static SqliteConnection Open(string file)
        {
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;");
            c.Open();
            Raw(c, "PRAGMA busy_timeout=10000");
            // Foreign key checks are off, so REFERENCES constraints are not enforced here, unlike
            // SQL Server, which rejects a row whose referenced key is missing.
            Raw(c, "PRAGMA foreign_keys=OFF");
            Raw(c, "PRAGMA recursive_triggers=OFF");
            return c;
        }

        public Engine(SharedDatabase shared)
        {
            this.shared = shared;
            db = shared.Conn;
        }

        public void Dispose()
        {
            lock (shared)
            {
                try
                {
                    if (tranCount > 0) Rollback();
                }
                catch { }
            }
        }

        static void Raw(SqliteConnection c, string sql)
        {
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.CommandTimeout = 10;
                cmd.ExecuteNonQuery();
            }
        }

        void Raw(string sql) { Raw(db, sql); }

        // ---------------------------------------------------------------- transactions
        public void Begin()
        {
            lock (shared)
            {
                if (tranCount++ > 0) return;
                tranId = Interlocked.Increment(ref tranSeq);
                if (shared.OpenTrans++ == 0) Raw("BEGIN");
                Raw("SAVEPOINT tran" + tranId);
                Out.Add(new TranOut { Type = 8, Id = tranId });
            }
        }
        public void Commit()
        {
            lock (shared)
            {
                if (tranCount == 0) throw new TsqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (--tranCount == 0)
                {
                    EndTran();
                    Out.Add(new TranOut { Type = 9, Id = tranId });
                }
            }
        }
        public void Rollback()
        {
            lock (shared)
            {
                if (tranCount == 0) throw new TsqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                tranCount = 0;
                try
                {
                    Raw("ROLLBACK TO tran" + tranId);
                    Raw("RELEASE tran" + tranId);
                }
                catch (SqliteException) { }
                EndTran();
                Out.Add(new TranOut { Type = 10, Id = tranId });
            }
        }
        // The savepoint of a committed transaction stays until the physical COMMIT (releasing it would also drop the
        // savepoints other sessions set after it).
        void EndTran()
        {
            if (--shared.OpenTrans == 0) Raw("COMMIT");
        }

        // ---------------------------------------------------------------- batches
        /// <summary>Runs a batch; results go to Out. Parameter names without '@', values in SQLite storage form.</summary>
        public void Run(string sql, Dictionary<string, object> ps, Dictionary<string, ColumnType> psTypes)
        {
            lock (shared) RunLocked(sql, ps, psTypes);
        }

        void RunLocked(string sql, Dictionary<string, object> ps, Dictionary<string, ColumnType> psTypes)
        {
            vars = new Dictionary<string, object>();
            varTypes = new Dictionary<string, ColumnType>();
            catalog.Clear();
            if (ps != null)
                foreach (var kv in ps) vars[kv.Key.ToLowerInvariant()] = kv.Value;
            if (psTypes != null)
                foreach (var kv in psTypes) varTypes[kv.Key.ToLowerInvariant()] = kv.Value;
            // An error thrown by any statement ends the rest of the batch here, unlike SQL Server,
            // where most statement errors, such as a constraint violation, still let the next
            // statements of the batch run.
            foreach (var st in Translator.Parse(Translator.Lex(sql))) Exec(st);
        }

        void Exec(Statement st)
        {
            if (st.First == "EXEC")
            {
                ExecDynamic(st.Tokens);
                return;
            }
            string sp = "s" + (++spSeq);
            Raw("SAVEPOINT " + sp);
            try
            {
                Simple(st);
            }
            catch
            {
                try
                {
                    Raw("ROLLBACK TO " + sp);
                    Raw("RELEASE " + sp);
                }
                catch { }
                throw;
            }
            Raw("RELEASE " + sp);
        }

        /// <summary>EXEC('..'): runs the string as a batch of its own.</summary>
        void ExecDynamic(List<Token> t)
        {
            // The inner statements share the calling batch's variables and parameters, because
            // vars is not replaced, unlike SQL Server, where EXEC of a string runs in its own
            // scope without them.
            foreach (var st in Translator.Parse(Translator.Lex(t[2].V))) Exec(st);
            catalog.Clear();
        }

        TranslationContext NewCtx() { return new TranslationContext { Cols = TableCols }; }

        void Simple(Statement st)
        {
            var t = st.Tokens;
            switch (st.First)
            {
                case "SELECT": Query(t); return;
                case "INSERT": Dml(t, 0xC3); return;
                case "UPDATE": Dml(t, 0xC5); return;
                case "DELETE": Dml(t, 0xC4); return;
                case "CREATE": case "ALTER": Ddl(t); return;
                // A statement beginning with any other word fails with this error, where SQL
                // Server would run many of them.
                default: throw new TsqlError("Incorrect syntax near '" + t[0].V + "'.");
            }
        }

        void Query(List<Token> t)
        {
            var c = NewCtx();
            var sql = Translator.Emit(Translator.X(t, c));
            var rs = Read(sql, c);
            var items = Translator.SelectItems(t, ColOf, n =>
            {
                ColumnType ct;
                return varTypes.TryGetValue(n, out ct) ? ct : null;
            });
            if (items != null && items.Count != rs.Names.Count) items = null;
            var tables = items == null ? Translator.TablesOf(t) : null;
            for (int i = 0; i < rs.Names.Count; i++)
            {
                var ct = rs.Types[i];
                if (ct == null && items != null) ct = items[i].Type;
                if (ct == null && tables != null)
                    foreach (var tb in tables)
                        if ((ct = ColOf(tb, rs.Names[i])) != null) break;
                if (ct == null) ct = ByValue(rs.Rows, i);
                rs.Types[i] = ct;
                if (items != null) rs.Names[i] = items[i].Name;
            }
            foreach (var row in rs.Rows)
                for (int i = 0; i < row.Length; i++) row[i] = ToNet(row[i], rs.Types[i]);
            Out.Add(rs);
            Out.Add(new DoneOut { Count = rs.Rows.Count, CurCmd = 0xC1 });
        }

        /// <summary>
        /// A column that reaches this point is typed from the values it returned, not from its
        /// expression as in SQL Server: any string gives NVarChar, then any blob VarBinary, then
        /// any real Float, then an integer outside int range BigInt, and otherwise Int, so an
        /// all-NULL or empty column comes out Int.
        /// </summary>
        static ColumnType ByValue(List<object[]> rows, int i)
        {
            bool anyD = false, anyL = false, anyS = false, anyB = false, big = false;
            foreach (var r in rows)
            {
                var v = r[i];
                if (v is long)
                {
                    anyL = true;
                    var l = (long)v;
                    if (l > int.MaxValue || l < int.MinValue) big = true;
                }
                else if (v is double) anyD = true;
                else if (v is string) anyS = true;
                else if (v is byte[]) anyB = true;
            }
            if (anyS) return new ColumnType(SqlType.NVarChar);
            if (anyB) return new ColumnType(SqlType.VarBinary);
            if (anyD) return new ColumnType(SqlType.Float);
            if (anyL && big) return new ColumnType(SqlType.BigInt);
            return new ColumnType(SqlType.Int);
        }

        void Dml(List<Token> t, ushort cmd)
        {
            var c = NewCtx();
            var sql = Translator.Emit(Translator.X(t, c));
            using (var q = Cmd(sql, c))
                q.ExecuteNonQuery();
            var rowcount = Convert.ToInt64(Scalar("SELECT changes()", NewCtx()));
            // Any INSERT that adds rows sets the identity to the last rowid, even for a table with
            // no identity column, where SQL Server's SCOPE_IDENTITY() would keep its earlier
            // value.
            if (cmd == 0xC3 && rowcount > 0) identity = Scalar("SELECT last_insert_rowid()", NewCtx());
            Out.Add(new DoneOut { Count = rowcount, CurCmd = cmd });
        }

        void Ddl(List<Token> t)
        {
            var c = NewCtx();
            List<string> sqls;
            var t2 = Translator.StripDbo(t);
            string what = t2[0].Up + " " + t2[1].Up;
            switch (what)
            {
                case "CREATE TABLE": sqls = Translator.CreateTable(t2, c); break;
                case "CREATE TRIGGER": sqls = Translator.CreateTrigger(t2, TableCols); break;
                case "ALTER TABLE": sqls = Translator.AlterTable(t2, c); break;
                // Other DDL, such as CREATE INDEX or CREATE VIEW, fails here, unlike SQL Server.
                default: throw new TsqlError(what + " is not supported by the SQL Server stand-in.");
            }
            foreach (var s in sqls)
                using (var q = Cmd(s, c))
                    q.ExecuteNonQuery();
            catalog.Clear();
            Out.Add(new DoneOut());
        }

        // ---------------------------------------------------------------- catalog
        Dictionary<string, ColumnType> Catalog(string table)
        {
            Dictionary<string, ColumnType> m;
            if (catalog.TryGetValue(table, out m)) return m;
            m = new Dictionary<string, ColumnType>(StringComparer.OrdinalIgnoreCase);
            using (var q = db.CreateCommand())
            {
                q.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
                q.Parameters.Add(new SqliteParameter("@t", table));
                using (var r = q.ExecuteReader())
                    while (r.Read()) m[r.GetString(0)] = Translator.Decl(r.IsDBNull(1) ? "" : r.GetString(1));
            }
            catalog[table] = m;
            return m;
        }

        ColumnType ColOf(string table, string col)
        {
            ColumnType ct;
            return Catalog(table).TryGetValue(col, out ct) ? ct : null;
        }

        List<string> TableCols(string table)
        {
            var m = Catalog(table);
            if (m.Count == 0) throw new TsqlError("Invalid object name '" + table + "'.");
            return m.Keys.ToList();
        }

        // ---------------------------------------------------------------- SQLite access
        SqliteCommand Cmd(string sql, TranslationContext c)
        {
            var q = db.CreateCommand();
            q.CommandText = sql;
            q.CommandTimeout = 10;
            foreach (var p in c.Params)
            {
                object v;
                if (p == "__identity") v = identity;
                else if (!vars.TryGetValue(p, out v)) throw new TsqlError("Must declare the scalar variable \"@" + p + "\".");
                q.Parameters.Add(new SqliteParameter("@p_" + p, v ?? DBNull.Value));
            }
            return q;
        }

        object Scalar(string sql, TranslationContext c)
        {
            using (var q = Cmd(sql, c))
                return q.ExecuteScalar() ?? DBNull.Value;
        }

        ResultSet Read(string sql, TranslationContext c)
        {
            var rs = new ResultSet();
            using (var q = Cmd(sql, c))
            using (var r = q.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++)
                {
                    rs.Names.Add(r.GetName(i));
                    rs.Types.Add(Translator.Decl(r.GetDataTypeName(i)));
                }
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
                    rs.Rows.Add(row);
                }
            }
            return rs;
        }

        /// <summary>SQLite storage value -> .NET value of the wire type.</summary>
        static object ToNet(object v, ColumnType t)
        {
            if (Functions.IsNull(v)) return null;
            switch (t.Type)
            {
                case SqlType.Int: return v is long ? (int)(long)v : (int)Math.Truncate(Functions.Num(v) ?? 0);
                case SqlType.BigInt: return v is long ? (long)v : (long)Math.Truncate(Functions.Num(v) ?? 0);
                case SqlType.Bit: return (Functions.Num(v) ?? (Convert.ToString(v).Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0)) != 0;
                case SqlType.Decimal: return Math.Round(v is long ? (decimal)(long)v : (decimal)(Functions.Num(v) ?? 0), t.Scale, MidpointRounding.AwayFromZero);
                case SqlType.Float: return Functions.Num(v) ?? 0;
                case SqlType.DateTime: return Functions.Dt(v);
                case SqlType.Guid: return v is byte[] && ((byte[])v).Length == 16 ? new Guid((byte[])v) : Guid.Parse(Functions.Str(v));
                case SqlType.VarBinary: return v is byte[] ? (byte[])v : System.Text.Encoding.UTF8.GetBytes(Functions.Str(v));
                default: return Functions.Str(v);
            }
        }

        /// <summary>SQLite error text -> SQL Server-like message.</summary>
        public static string Message(Exception e)
        {
            var m = e.Message;
            int nl = m.IndexOf('\n');
            if (e is SqliteException && nl >= 0) m = m.Substring(nl + 1);
            var x = Regex.Match(m, @"no such table: (?:main\.)?(\S+)");
            if (x.Success) return "Invalid object name '" + x.Groups[1].Value + "'.";
            x = Regex.Match(m, @"no such column: (\S+)");
            if (x.Success) return "Invalid column name '" + x.Groups[1].Value.Split('.').Last() + "'.";
            x = Regex.Match(m, @"table (\S+) already exists");
            if (x.Success) return "There is already an object named '" + x.Groups[1].Value.Trim('"') + "' in the database.";
            x = Regex.Match(m, @"duplicate column name: (\S+)");
            if (x.Success) return "Column names in each table must be unique. Column name '" + x.Groups[1].Value + "' is specified more than once.";
            x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)");
            // SQL Server names the table with its database and schema, and says UPDATE fails for
            // an UPDATE; this text gives the bare table name and always says INSERT fails.
            if (x.Success) return "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.";
            // SQLite reports primary key and unique violations alike, so both get this text, which
            // names no constraint or table and quotes SQLite's message, where SQL Server names the
            // constraint, the table and the key value, and says PRIMARY KEY for a primary key.
            if (m.StartsWith("UNIQUE constraint failed")) return "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + m + ").";
            return m;
        }
    }
}
