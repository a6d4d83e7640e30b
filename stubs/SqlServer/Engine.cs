// Stands in for SQL Server: one client session's execution engine (interprets T-SQL batches in SQLite).
//
// Transaction model: all sessions of a server share ONE SQLite connection (Db); every batch / transaction request
// runs under lock(Db), so statements of sessions are serialized and never wait for each other (SQL Server lets a
// second connection write other rows while a transaction is open; one SQLite connection per session would deadlock).
// * A session's explicit transaction (TM begin / BEGIN TRAN) is SAVEPOINT tran<id> inside one physical transaction
//   (BEGIN when the first session opens one, COMMIT when the last open one ends). A logical COMMIT only counts down.
// * ROLLBACK = ROLLBACK TO + RELEASE of the session's own savepoint: it also undoes what other sessions wrote after
//   it (accepted for a stand-in); a savepoint already cancelled by such a rollback is ignored.
// * Autocommit statements of a session run directly, or inside the physical transaction while any is open (then
//   they become durable when it commits). Other sessions see uncommitted writes (no isolation).
// * Each statement runs in its own savepoint s<n>, so a failed statement does not kill the transaction.
// * SCOPE_IDENTITY() / @@IDENTITY are per session: captured after each INSERT of the session (inside trigger bodies
//   they stay SQLite's last_insert_rowid()). A session dropped with an open transaction rolls it back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    sealed class ResultSet { public List<string> Names = new List<string>(); public List<ColType> Types = new List<ColType>(); public List<object[]> Rows = new List<object[]>(); }
    sealed class DoneOut { public long Count = -1; public ushort CurCmd; }
    sealed class TranOut { public byte Type; public long Id; }   // ENVCHANGE 8 begin, 9 commit, 10 rollback
    sealed class ReturnSignal : Exception { }

    /// <summary>The SQLite connection all sessions of a server share; lock it around its use.</summary>
    sealed class Db { public SqliteConnection Conn; public int OpenTrans; /* sessions with an open transaction */ }

    sealed class Engine : IDisposable
    {
        readonly Db shared; readonly SqliteConnection db; object identity = DBNull.Value;
        public readonly List<object> Out = new List<object>();
        Dictionary<string, object> vars = new Dictionary<string, object>();
        Dictionary<string, ColType> varTypes = new Dictionary<string, ColType>();
        readonly Dictionary<string, Dictionary<string, ColType>> catalog = new Dictionary<string, Dictionary<string, ColType>>(StringComparer.OrdinalIgnoreCase);
        int tranCount; long tranId; static long tranSeq; long rowcount; int spSeq;

        public static Db Init(string file)
        {
            Fn.Register();
            var c = Open(file);
            Raw(c, "PRAGMA journal_mode=WAL");
            Raw(c, "CREATE TABLE IF NOT EXISTS _tsql_cols (tbl TEXT COLLATE NOCASE, col TEXT COLLATE NOCASE, decl TEXT, PRIMARY KEY (tbl, col))");
            return new Db { Conn = c };
        }

        static SqliteConnection Open(string file)
        {
            var c = new SqliteConnection("Data Source=" + file + ";Version=3;");
            c.Open();
            Raw(c, "PRAGMA busy_timeout=10000"); Raw(c, "PRAGMA foreign_keys=OFF"); Raw(c, "PRAGMA recursive_triggers=OFF");
            return c;
        }

        public Engine(Db shared) { this.shared = shared; db = shared.Conn; }

        public void Dispose()
        {
            lock (shared) try { if (tranCount > 0) Rollback(); } catch { }
        }

        static void Raw(SqliteConnection c, string sql) { using (var cmd = c.CreateCommand()) { cmd.CommandText = sql; cmd.CommandTimeout = 10; cmd.ExecuteNonQuery(); } }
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
                if (--tranCount == 0) { EndTran(); Out.Add(new TranOut { Type = 9, Id = tranId }); }
            }
        }
        public void Rollback()
        {
            lock (shared)
            {
                if (tranCount == 0) throw new TsqlError("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                tranCount = 0;
                try { Raw("ROLLBACK TO tran" + tranId); Raw("RELEASE tran" + tranId); } catch (SqliteException) { }
                EndTran(); Out.Add(new TranOut { Type = 10, Id = tranId });
            }
        }
        // The savepoint of a committed transaction stays until the physical COMMIT (releasing it would also drop the
        // savepoints other sessions set after it).
        void EndTran() { if (--shared.OpenTrans == 0) Raw("COMMIT"); }

        // ---------------------------------------------------------------- batches
        /// <summary>Runs a batch; results go to Out. Parameter names without '@', values in SQLite storage form.</summary>
        public void Run(string sql, Dictionary<string, object> ps, Dictionary<string, ColType> psTypes)
        {
            lock (shared) RunLocked(sql, ps, psTypes);
        }

        void RunLocked(string sql, Dictionary<string, object> ps, Dictionary<string, ColType> psTypes)
        {
            vars = new Dictionary<string, object>(); varTypes = new Dictionary<string, ColType>(); catalog.Clear();
            if (ps != null) foreach (var kv in ps) vars[kv.Key.ToLowerInvariant()] = kv.Value;
            if (psTypes != null) foreach (var kv in psTypes) varTypes[kv.Key.ToLowerInvariant()] = kv.Value;
            foreach (var part in Regex.Split(sql, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                try { foreach (var st in Tr.Parse(Tr.Lex(part))) Exec(st); }
                catch (ReturnSignal) { }
            }
        }

        void Exec(Stmt st)
        {
            if (st.Kind == "BLOCK") { foreach (var s in st.Body) Exec(s); return; }
            if (st.Kind == "IF")
            {
                var c = NewCtx();
                var v = Scalar("SELECT CASE WHEN " + Tr.Emit(Tr.X(st.Cond, c)) + " THEN 1 ELSE 0 END", c);
                if (Convert.ToInt64(v) == 1) Exec(st.Then); else if (st.Else != null) Exec(st.Else);
                return;
            }
            var f = st.First;
            if (f == "BEGIN" || f == "COMMIT" || f == "ROLLBACK" || f == "SAVE") { Tran(st.T); return; }
            if (f == "EXEC" || f == "EXECUTE") { ExecDynamic(st.T); return; }
            string sp = "s" + (++spSeq);
            Raw("SAVEPOINT " + sp);
            try { Simple(st); }
            catch { try { Raw("ROLLBACK TO " + sp); Raw("RELEASE " + sp); } catch { } throw; }
            Raw("RELEASE " + sp);
        }

        void Tran(List<Tok> t)
        {
            switch (t[0].Up)
            {
                case "BEGIN": Begin(); Out.Add(new DoneOut()); break;
                case "COMMIT": Commit(); Out.Add(new DoneOut()); break;
                case "SAVE": break;
                default:
                    Rollback(); Out.Add(new DoneOut()); break;
            }
        }

        void ExecDynamic(List<Tok> t)
        {
            if (t.Count > 1 && t[1].K == K.LP)
            {
                var c = NewCtx();
                var sql = Convert.ToString(Scalar("SELECT " + Tr.Emit(Tr.X(t.GetRange(2, Tr.Match(t, 1) - 2), c)), c));
                var saveV = vars; var saveT = varTypes;
                vars = new Dictionary<string, object>(); varTypes = new Dictionary<string, ColType>();
                try { foreach (var st in Tr.Parse(Tr.Lex(sql))) Exec(st); }
                catch (ReturnSignal) { }
                finally { vars = saveV; varTypes = saveT; catalog.Clear(); }
                return;
            }
            var name = t.Count > 1 ? t[t.Count > 3 && t[2].K == K.Dot ? 3 : 1].V : "";
            if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                throw new TsqlError("EXEC sp_executesql inside a batch is not supported by the SQL Server stand-in.");
            throw new TsqlError("Could not find stored procedure '" + name + "'.");
        }

        Ctx NewCtx() { return new Ctx { Cols = TableCols }; }

        void Simple(Stmt st)
        {
            var t = st.T; var f = st.First;
            switch (f)
            {
                case "SELECT":
                    if (t.Count > 2 && t[1].K == K.Var && t[2].IsOp("=")) { SelectAssign(t); return; }
                    Query(t); return;
                case "INSERT": Dml(t, 0xC3); return;
                case "UPDATE": Dml(t, 0xC5); return;
                case "DELETE": Dml(t, 0xC4); return;
                case "TRUNCATE": Dml(Tr.Lex("DELETE FROM").Concat(t.Skip(2)).ToList(), 0xC4); return;
                case "DECLARE": Declare(t); return;
                case "SET":
                    if (t.Count > 2 && t[1].K == K.Var && t[2].IsOp("="))
                    {
                        var c = NewCtx(); var n = t[1].V.Substring(1).ToLowerInvariant();
                        Assign(n, Scalar("SELECT " + Tr.Emit(Tr.X(t.GetRange(3, t.Count - 3), c)), c));
                    }
                    return;
                case "PRINT": case "USE": case "GRANT": return;
                case "RETURN": throw new ReturnSignal();
                case "RAISERROR":
                    {
                        var c = NewCtx(); var args = Tr.Split(t, 2, Tr.Match(t, 1));
                        var msg = Convert.ToString(Scalar("SELECT " + Tr.Emit(Tr.X(args[0], c)), c));
                        var sev = args.Count > 1 ? Convert.ToInt32(Scalar("SELECT " + Tr.Emit(Tr.X(args[1], c)), c)) : 16;
                        if (sev > 10) throw new TsqlError(msg);
                        return;
                    }
                case "CREATE": case "ALTER": case "DROP": Ddl(t); return;
                default: throw new TsqlError("Incorrect syntax near '" + t[0].V + "'.");
            }
        }

        void Declare(List<Tok> t)
        {
            foreach (var d in Tr.Split(t, 1, t.Count))
            {
                var n = d[0].V.Substring(1).ToLowerInvariant(); int i = 1;
                if (i < d.Count && d[i].Is("AS")) i++;
                if (i < d.Count && d[i].Is("TABLE")) throw new TsqlError("Table variables are not supported.");
                int eq = d.FindIndex(k => k.IsOp("="));
                var tt = d.GetRange(i, (eq < 0 ? d.Count : eq) - i);
                varTypes[n] = Tr.TypeOf(Tr.TypeText(tt)); vars[n] = DBNull.Value;
                if (eq > 0) { var c = NewCtx(); Assign(n, Scalar("SELECT " + Tr.Emit(Tr.X(d.GetRange(eq + 1, d.Count - eq - 1), c)), c)); }
            }
        }

        void Assign(string n, object v)
        {
            ColType ct;
            if (!vars.ContainsKey(n)) throw new TsqlError("Must declare the scalar variable \"@" + n + "\".");
            if (varTypes.TryGetValue(n, out ct) && !Fn.IsNull(v)) v = Fn.Cast(v, TypeName(ct), null);
            vars[n] = v ?? DBNull.Value;
        }

        static string TypeName(ColType ct)
        {
            switch (ct.T)
            {
                case T.Int: return "int"; case T.BigInt: return "bigint"; case T.Bit: return "bit"; case T.Decimal: return "decimal(" + ct.Prec + "," + ct.Scale + ")";
                case T.Float: return "float"; case T.DateTime: return "datetime"; case T.Guid: return "uniqueidentifier"; case T.VarBinary: return "varbinary(max)"; default: return "nvarchar(max)";
            }
        }

        void SelectAssign(List<Tok> t)
        {
            int end = 1, d = 0;
            for (; end < t.Count; end++) { if (t[end].K == K.LP) d++; else if (t[end].K == K.RP) d--; else if (d == 0 && t[end].Is("FROM")) break; }
            var items = Tr.Split(t, 1, end);
            var q = new List<Tok> { t[0] };
            for (int i = 0; i < items.Count; i++) { if (i > 0) q.Add(new Tok(K.Comma, ",")); q.AddRange(items[i].GetRange(2, items[i].Count - 2)); }
            q.AddRange(t.GetRange(end, t.Count - end));
            var c = NewCtx();
            var rs = Read(Tr.Emit(Tr.X(q, c)), c);
            if (rs.Rows.Count > 0) { var last = rs.Rows[rs.Rows.Count - 1]; for (int i = 0; i < items.Count; i++) Assign(items[i][0].V.Substring(1).ToLowerInvariant(), last[i]); }
            rowcount = rs.Rows.Count;
        }

        void Query(List<Tok> t)
        {
            var c = NewCtx();
            var sql = Tr.Emit(Tr.X(t, c));
            var rs = Read(sql, c);
            var items = Tr.SelectItems(t, ColOf, n => { ColType ct; return varTypes.TryGetValue(n, out ct) ? ct : null; });
            if (items != null && items.Count != rs.Names.Count) items = null;
            var tables = items == null ? Tr.TablesOf(t) : null;
            for (int i = 0; i < rs.Names.Count; i++)
            {
                var ct = rs.Types[i];
                if (ct == null && items != null) ct = items[i].Type;
                if (ct == null && tables != null) foreach (var tb in tables) if ((ct = ColOf(tb, rs.Names[i])) != null) break;
                if (ct == null) ct = ByValue(rs.Rows, i);
                rs.Types[i] = ct;
                if (items != null) rs.Names[i] = items[i].Name;
            }
            foreach (var row in rs.Rows) for (int i = 0; i < row.Length; i++) row[i] = ToNet(row[i], rs.Types[i]);
            Out.Add(rs); Out.Add(new DoneOut { Count = rs.Rows.Count, CurCmd = 0xC1 });
            rowcount = rs.Rows.Count;
        }

        static ColType ByValue(List<object[]> rows, int i)
        {
            bool anyD = false, anyL = false, anyS = false, anyB = false, big = false;
            foreach (var r in rows)
            {
                var v = r[i];
                if (v is long) { anyL = true; var l = (long)v; if (l > int.MaxValue || l < int.MinValue) big = true; }
                else if (v is double) anyD = true; else if (v is string) anyS = true; else if (v is byte[]) anyB = true;
            }
            if (anyS) return new ColType(T.NVarChar);
            if (anyB) return new ColType(T.VarBinary);
            if (anyD) return new ColType(T.Float);
            if (anyL && big) return new ColType(T.BigInt);
            return new ColType(T.Int);
        }

        void Dml(List<Tok> t, ushort cmd)
        {
            var c = NewCtx();
            var sql = Tr.Emit(Tr.X(t, c));
            using (var q = Cmd(sql, c)) q.ExecuteNonQuery();
            rowcount = Convert.ToInt64(Scalar("SELECT changes()", NewCtx()));
            if (cmd == 0xC3 && rowcount > 0) identity = Scalar("SELECT last_insert_rowid()", NewCtx());
            Out.Add(new DoneOut { Count = rowcount, CurCmd = cmd });
        }

        void Ddl(List<Tok> t)
        {
            var c = NewCtx(); List<string> sqls; var t2 = Tr.StripDbo(t);
            string what = t2.Count > 1 ? t2[1].Up : "";
            if (what == "OR") { what = t2[3].Up; t2 = new[] { t2[0] }.Concat(t2.Skip(3)).ToList(); }
            if (t2[0].Is("CREATE") && (what == "UNIQUE" || what == "CLUSTERED" || what == "NONCLUSTERED")) what = "INDEX";
            if (t2[0].Is("CREATE"))
            {
                switch (what)
                {
                    case "TABLE": sqls = Tr.CreateTable(t2, c); break;
                    case "INDEX": sqls = Tr.CreateIndex(t2, c); break;
                    case "TRIGGER": sqls = Tr.CreateTrigger(t2, TableCols); break;
                    case "VIEW": CreateView(t2, c); catalog.Clear(); Out.Add(new DoneOut()); return;
                    default: throw new TsqlError("CREATE " + what + " is not supported by the SQL Server stand-in.");
                }
            }
            else if (t2[0].Is("ALTER"))
            {
                if (what == "TABLE") sqls = Tr.AlterTable(t2, c);
                else if (what == "TRIGGER") { var n = TrigName(t2); sqls = Tr.CreateTrigger(t2, TableCols); foreach (var x in TriggersNamed(n)) Raw("DROP TRIGGER " + Tr.Q(x)); }
                else if (what == "VIEW") { Raw("DROP VIEW IF EXISTS " + Tr.Q(t2[2].V)); CreateView(t2, c); catalog.Clear(); Out.Add(new DoneOut()); return; }
                else throw new TsqlError("ALTER " + what + " is not supported by the SQL Server stand-in.");
            }
            else sqls = Drop(t2);
            foreach (var s in sqls) using (var q = Cmd(s, c)) q.ExecuteNonQuery();
            catalog.Clear(); Out.Add(new DoneOut());
        }

        static string TrigName(List<Tok> t) { int i = 0; while (!t[i].Is("TRIGGER")) i++; return t[i + 1].V; }

        List<string> TriggersNamed(string n)
        {
            var r = new List<string>();
            using (var q = db.CreateCommand())
            {
                q.CommandText = "SELECT name FROM sqlite_master WHERE type='trigger' AND (name = @a OR name LIKE @b)";
                q.Parameters.Add(new SqliteParameter("@a", n)); q.Parameters.Add(new SqliteParameter("@b", n + "\\_%")); q.CommandText += " ESCAPE '\\'";
                using (var rd = q.ExecuteReader()) while (rd.Read()) r.Add(rd.GetString(0));
            }
            return r;
        }

        List<string> Drop(List<Tok> t)
        {
            var what = t[1].Up; int i = 2; bool ifExists = false;
            if (t[i].Is("IF")) { ifExists = true; i += 2; }
            var r = new List<string>();
            foreach (var it in Tr.Split(t, i, t.Count))
            {
                string n = it[0].V; int k = 1; while (k + 1 < it.Count && it[k].K == K.Dot) { n = it[k + 1].V; k += 2; }
                switch (what)
                {
                    case "TABLE":
                        r.Add("DROP TABLE " + (ifExists ? "IF EXISTS " : "") + Tr.Q(n));
                        r.Add("DELETE FROM _tsql_cols WHERE tbl = '" + n.Replace("'", "''") + "'");
                        using (var q = db.CreateCommand())
                        {
                            q.CommandText = "SELECT name FROM sqlite_master WHERE type='trigger' AND name LIKE 'fkc%' AND sql LIKE @p";
                            q.Parameters.Add(new SqliteParameter("@p", "%\"" + n + "\"%"));
                            using (var rd = q.ExecuteReader()) while (rd.Read()) r.Add("DROP TRIGGER IF EXISTS " + Tr.Q(rd.GetString(0)));
                        }
                        break;
                    case "VIEW": r.Add("DROP VIEW " + (ifExists ? "IF EXISTS " : "") + Tr.Q(n)); r.Add("DELETE FROM _tsql_cols WHERE tbl = '" + n.Replace("'", "''") + "'"); break;
                    case "TRIGGER":
                        var names = TriggersNamed(n);
                        if (names.Count == 0 && !ifExists) throw new TsqlError("Cannot drop the trigger '" + n + "', because it does not exist.");
                        r.AddRange(names.Select(x => "DROP TRIGGER " + Tr.Q(x))); break;
                    case "INDEX":
                        string tbl = null; if (k < it.Count && it[k].Is("ON")) tbl = it[it.Count - 1].V;
                        r.Add("DROP INDEX " + (ifExists ? "IF EXISTS " : "") + Tr.Q(tbl != null ? tbl + "." + n : n)); break;
                    default: throw new TsqlError("DROP " + what + " is not supported by the SQL Server stand-in.");
                }
            }
            return r;
        }

        void CreateView(List<Tok> t, Ctx c)
        {
            int i = 2; string name = t[i].V; while (t[i + 1].K == K.Dot) { i += 2; name = t[i].V; }
            int a = i + 1; while (!t[a].Is("AS")) a++;
            var sel = t.GetRange(a + 1, t.Count - a - 1);
            using (var q = Cmd("CREATE VIEW " + Tr.Q(name) + " AS " + Tr.Emit(Tr.X(sel, c)), c)) q.ExecuteNonQuery();
            catalog.Clear();
            var items = Tr.SelectItems(sel, ColOf, n => null);
            if (items == null) return;
            foreach (var it in items)
                if (it.Type != null && it.Name != "")
                    using (var q = db.CreateCommand())
                    {
                        q.CommandText = "INSERT OR REPLACE INTO _tsql_cols (tbl, col, decl) VALUES (@t, @c, @d)";
                        q.Parameters.Add(new SqliteParameter("@t", name)); q.Parameters.Add(new SqliteParameter("@c", it.Name)); q.Parameters.Add(new SqliteParameter("@d", "Q_" + TypeName(it.Type)));
                        q.ExecuteNonQuery();
                    }
        }

        // ---------------------------------------------------------------- catalog
        Dictionary<string, ColType> Catalog(string table)
        {
            Dictionary<string, ColType> m;
            if (catalog.TryGetValue(table, out m)) return m;
            m = new Dictionary<string, ColType>(StringComparer.OrdinalIgnoreCase);
            using (var q = db.CreateCommand())
            {
                q.CommandText = "SELECT name, type FROM pragma_table_info(@t)";
                q.Parameters.Add(new SqliteParameter("@t", table));
                using (var r = q.ExecuteReader()) while (r.Read()) m[r.GetString(0)] = Tr.Decl(r.IsDBNull(1) ? "" : r.GetString(1));
                q.CommandText = "SELECT col, decl FROM _tsql_cols WHERE tbl = @t";
                using (var r = q.ExecuteReader()) while (r.Read()) if (!m.ContainsKey(r.GetString(0)) || m[r.GetString(0)] == null) m[r.GetString(0)] = Tr.Decl(r.GetString(1));
            }
            catalog[table] = m; return m;
        }

        ColType ColOf(string table, string col) { ColType ct; return Catalog(table).TryGetValue(col, out ct) ? ct : null; }
        List<string> TableCols(string table) { var m = Catalog(table); if (m.Count == 0) throw new TsqlError("Invalid object name '" + table + "'."); return m.Keys.ToList(); }

        // ---------------------------------------------------------------- SQLite access
        SqliteCommand Cmd(string sql, Ctx c)
        {
            var q = db.CreateCommand(); q.CommandText = sql; q.CommandTimeout = 10;
            foreach (var p in c.Params)
            {
                object v;
                if (p == "__rowcount") v = rowcount;
                else if (p == "__trancount") v = (long)tranCount;
                else if (p == "__identity") v = identity;
                else if (!vars.TryGetValue(p, out v)) throw new TsqlError("Must declare the scalar variable \"@" + p + "\".");
                q.Parameters.Add(new SqliteParameter("@p_" + p, v ?? DBNull.Value));
            }
            return q;
        }

        object Scalar(string sql, Ctx c)
        {
            using (var q = Cmd(sql, c)) { var v = q.ExecuteScalar(); return v ?? DBNull.Value; }
        }

        ResultSet Read(string sql, Ctx c)
        {
            var rs = new ResultSet();
            using (var q = Cmd(sql, c))
            using (var r = q.ExecuteReader())
            {
                for (int i = 0; i < r.FieldCount; i++) { rs.Names.Add(r.GetName(i)); rs.Types.Add(Tr.Decl(r.GetDataTypeName(i))); }
                while (r.Read()) { var row = new object[r.FieldCount]; for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i); rs.Rows.Add(row); }
            }
            return rs;
        }

        /// <summary>SQLite storage value -> .NET value of the wire type.</summary>
        static object ToNet(object v, ColType t)
        {
            if (Fn.IsNull(v)) return null;
            switch (t.T)
            {
                case T.Int: return v is long ? (int)(long)v : (int)Math.Truncate(Fn.Num(v) ?? 0);
                case T.BigInt: return v is long ? (long)v : (long)Math.Truncate(Fn.Num(v) ?? 0);
                case T.Bit: return (Fn.Num(v) ?? (Convert.ToString(v).Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : 0)) != 0;
                case T.Decimal: return Math.Round(v is long ? (decimal)(long)v : (decimal)(Fn.Num(v) ?? 0), t.Scale, MidpointRounding.AwayFromZero);
                case T.Float: return Fn.Num(v) ?? 0;
                case T.DateTime: return Fn.Dt(v);
                case T.Guid: return v is byte[] && ((byte[])v).Length == 16 ? new Guid((byte[])v) : Guid.Parse(Fn.Str(v));
                case T.VarBinary: return v is byte[] ? (byte[])v : System.Text.Encoding.UTF8.GetBytes(Fn.Str(v));
                default: return Fn.Str(v);
            }
        }

        /// <summary>SQLite error text -> SQL Server-like message.</summary>
        public static string Message(Exception e)
        {
            var m = e.Message; int nl = m.IndexOf('\n'); if (e is SqliteException && nl >= 0) m = m.Substring(nl + 1);
            var x = Regex.Match(m, @"no such table: (?:main\.)?(\S+)"); if (x.Success) return "Invalid object name '" + x.Groups[1].Value + "'.";
            x = Regex.Match(m, @"no such column: (\S+)"); if (x.Success) return "Invalid column name '" + x.Groups[1].Value.Split('.').Last() + "'.";
            x = Regex.Match(m, @"table (\S+) already exists"); if (x.Success) return "There is already an object named '" + x.Groups[1].Value.Trim('"') + "' in the database.";
            x = Regex.Match(m, @"duplicate column name: (\S+)"); if (x.Success) return "Column names in each table must be unique. Column name '" + x.Groups[1].Value + "' is specified more than once.";
            x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)"); if (x.Success) return "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls. INSERT fails.";
            if (m.StartsWith("UNIQUE constraint failed")) return "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + m + ").";
            return m;
        }
    }
}
