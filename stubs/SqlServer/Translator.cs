// Stands in for SQL Server: T-SQL -> SQLite translation (lexer, statement splitter, expression and DDL rewrites).
//
// Supported T-SQL subset (what schema scripts and queries may use):
// * Names: [x], "x", dbo.x / [dbo].[x] (schema dropped). INFORMATION_SCHEMA.TABLES/COLUMNS, sys.objects/tables/
//   columns/triggers, sysobjects are emulated views over sqlite_master. OBJECT_ID('x'), COL_LENGTH('t','c').
// * Batches of several statements with or without ';'; GO lines split batches. IF [NOT] EXISTS(..) / IF cond
//   stmt|BEGIN..END [ELSE ..]; DECLARE @x type [= e]; SET @x = e; SELECT @x = e [FROM ..]; EXEC('..' + ..);
//   BEGIN TRAN/COMMIT/ROLLBACK; SET <option> (ignored); PRINT (ignored); RAISERROR('msg',16,1); RETURN.
// * DDL: CREATE TABLE (types int/smallint/tinyint/bigint/bit/decimal(p,s)/numeric/money/float/real/datetime/
//   smalldatetime/date/datetime2/char/varchar/nchar/nvarchar(n|max)/text/ntext/varbinary/image/uniqueidentifier;
//   IDENTITY(s,i) becomes the rowid (AUTOINCREMENT); inline or table PRIMARY KEY; NOT NULL/NULL; [CONSTRAINT n]
//   DEFAULT (e); UNIQUE; CHECK dropped; ON [PRIMARY]/TEXTIMAGE_ON/WITH(..) dropped).
//   ALTER TABLE t ADD col type .., col2 ..; ADD [CONSTRAINT n] FOREIGN KEY(c) REFERENCES p(k) [ON DELETE CASCADE|SET NULL]
//   (foreign keys are not enforced; a cascade becomes an AFTER DELETE trigger "fkc_<name>" on p);
//   WITH CHECK|NOCHECK ..; CHECK/NOCHECK CONSTRAINT .. (no-ops); ADD CONSTRAINT .. DEFAULT/PRIMARY KEY (no-ops);
//   ADD CONSTRAINT u UNIQUE(..) (index); DROP COLUMN c; DROP CONSTRAINT n. ALTER COLUMN is NOT supported.
//   CREATE [UNIQUE] INDEX n ON t(cols); CREATE VIEW v AS select; DROP TABLE/VIEW/TRIGGER/INDEX [IF EXISTS].
// * Triggers: CREATE TRIGGER n ON t {AFTER|FOR} INSERT[,UPDATE][,DELETE] AS [BEGIN] body [END]. They become SQLite
//   FOR EACH ROW triggers (one per event). The body may contain:
//     - INSERT / UPDATE / DELETE statements; `inserted` / `deleted` used as tables (FROM inserted [alias],
//       JOIN deleted d ON ..., WHERE Id IN (SELECT Id FROM inserted)) -> one-row subqueries over NEW / OLD;
//     - SCOPE_IDENTITY() / @@IDENTITY (= last row inserted by the trigger body itself);
//     - SET NOCOUNT ON (ignored), DECLARE @v type [= e], SET @v = e, SELECT @v = e FROM inserted: the variable is
//       replaced by its defining expression where it is used (evaluated at use);
//     - at most ONE top-level `IF cond BEGIN .. END` (becomes the trigger's WHEN clause); UPDATE(col) in it means
//       "NEW.col IS NOT OLD.col".
//   Not supported in triggers: UPDATE .. FROM t JOIN inserted (write `WHERE Id IN (SELECT Id FROM inserted)`),
//   cursors, ROLLBACK, RAISERROR, several IFs, INSTEAD OF.
// * Expressions: N'..', date literals ('2024-01-31', '20240131', '2024-01-31 10:00') normalised to
//   'yyyy-MM-dd HH:mm:ss.fff'; + (string concat or add, decided at run time); ISNULL, COALESCE, NULLIF, IIF, CASE,
//   CAST/CONVERT(type, e[, style 23/101/102/103/104/111/112/120/121/126]), GETDATE, GETUTCDATE, SYSDATETIME,
//   DATEADD/DATEDIFF/DATEPART(year|quarter|month|dayofyear|day|week|hour|minute|second|ms and short forms),
//   YEAR/MONTH/DAY, LEN, DATALENGTH, LTRIM/RTRIM, UPPER/LOWER, SUBSTRING, LEFT, RIGHT, REPLACE, CHARINDEX,
//   REPLICATE, CONCAT, ROUND, ABS, FLOOR, CEILING, POWER, NEWID, SCOPE_IDENTITY, @@IDENTITY, @@ROWCOUNT,
//   @@TRANCOUNT, IDENT_CURRENT, LIKE (case-insensitive, with [..] classes), TOP n / TOP (n) / TOP (@p) -> LIMIT,
//   WITH (NOLOCK) dropped, COLLATE dropped.
//   String '=' is case-insensitive for ASCII only (COLLATE NOCASE). Use `expr AS alias` (not `alias = expr`).
//   Not supported: CTEs (WITH x AS), APPLY, OUTPUT, MERGE, temp tables, table variables, stored procedures.
// * Result column types: declared types of referenced columns (also through joins/aliases/views); CAST/CONVERT give
//   the named type; COUNT -> int; SUM/MIN/MAX/ISNULL/COALESCE/CASE -> type of first operand; other expressions by
//   value (integer -> int, real -> float, text -> nvarchar). Wrap computed columns in CAST(.. AS bit/decimal(..)) to
//   get an exact .NET type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    enum K { Word, QId, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot, Blob }

    sealed class Tok
    {
        public K K; public string V; public string Up;
        public Tok(K k, string v) { K = k; V = v; Up = k == K.Word ? v.ToUpperInvariant() : v; }
        public bool Is(string w) { return K == K.Word && Up == w; }
        public bool IsOp(string o) { return K == K.Op && V == o; }
        public bool Ident { get { return K == K.Word || K == K.QId; } }
        public override string ToString() { return V; }
    }

    enum T { Int, BigInt, Bit, Decimal, Float, DateTime, NVarChar, VarBinary, Guid }

    sealed class ColType
    {
        public T T; public byte Prec = 18, Scale;
        public ColType(T t, int p = 18, int s = 0) { T = t; Prec = (byte)p; Scale = (byte)s; }
    }

    sealed class TsqlError : Exception { public TsqlError(string m) : base(m) { } }

    sealed class Stmt
    {
        public string Kind = "SIMPLE"; // SIMPLE, IF, BLOCK
        public List<Tok> T, Cond; public Stmt Then, Else; public List<Stmt> Body;
        public string First { get { return T != null && T.Count > 0 ? T[0].Up : ""; } }
    }

    /// <summary>Translation context of one statement.</summary>
    sealed class Ctx
    {
        public HashSet<string> Params = new HashSet<string>();
        public Func<string, List<string>> Cols;          // table -> column names (for inserted/deleted)
        public string TrigTable; public bool HasNew, HasOld;
        public Dictionary<string, List<Tok>> TrigVars;
    }

    static class Tr
    {
        // ---------------------------------------------------------------- lexer
        public static List<Tok> Lex(string s)
        {
            var r = new List<Tok>(); int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok(K.Str, sb.ToString())); continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"'; var sb = new StringBuilder(); i++;
                    while (i < n) { if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                    r.Add(new Tok(K.QId, sb.ToString())); continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    int st = i + 2; i = st; while (i < n && Uri.IsHexDigit(s[i])) i++;
                    r.Add(new Tok(K.Blob, s.Substring(st, i - st))); continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i; while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+')) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                    r.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
                }
                if (c == '@')
                {
                    int st = i; i++; if (i < n && s[i] == '@') i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    r.Add(new Tok(K.Var, s.Substring(st, i - st))); continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    r.Add(new Tok(K.Word, s.Substring(st, i - st))); continue;
                }
                i++;
                switch (c)
                {
                    case '(': r.Add(new Tok(K.LP, "(")); break;
                    case ')': r.Add(new Tok(K.RP, ")")); break;
                    case ',': r.Add(new Tok(K.Comma, ",")); break;
                    case ';': r.Add(new Tok(K.Semi, ";")); break;
                    case '.': r.Add(new Tok(K.Dot, ".")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && "<>!".IndexOf(c) >= 0 && "=<>".IndexOf(s[i]) >= 0 && !(c == '>' && s[i] == '<')) { op += s[i]; i++; }
                        if (op == "!<") op = ">="; if (op == "!>") op = "<=";
                        r.Add(new Tok(K.Op, op)); break;
                }
            }
            return r;
        }

        public static string Emit(IEnumerable<Tok> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                if (sb.Length > 0) sb.Append(' ');
                switch (t.K)
                {
                    case K.QId: sb.Append('"').Append(t.V.Replace("\"", "\"\"")).Append('"'); break;
                    case K.Str: sb.Append('\'').Append(t.V.Replace("'", "''")).Append('\''); break;
                    case K.Blob: sb.Append("X'").Append(t.V.Length % 2 == 1 ? "0" + t.V : t.V).Append('\''); break;
                    default: sb.Append(t.V); break;
                }
            }
            return sb.ToString();
        }

        static Tok W(string w) { return new Tok(K.Word, w); }
        static Tok S(string s) { return new Tok(K.Str, s); }
        public static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        public static int Match(List<Tok> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++) { if (t[j].K == K.LP) d++; else if (t[j].K == K.RP && --d == 0) return j; }
            throw new TsqlError("Incorrect syntax: missing ')'.");
        }

        public static List<List<Tok>> Split(List<Tok> t, int from, int to)
        {
            var r = new List<List<Tok>>(); var cur = new List<Tok>(); int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--;
                if (d == 0 && t[i].K == K.Comma) { r.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        /// <summary>Drops dbo. / [dbo]. schema prefixes (and a database prefix before them).</summary>
        public static List<Tok> StripDbo(List<Tok> t)
        {
            var o = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Ident && t[i].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].K == K.Dot)
                {
                    if (o.Count >= 2 && o[o.Count - 1].K == K.Dot && o[o.Count - 2].Ident) o.RemoveRange(o.Count - 2, 2);
                    i++; continue;
                }
                o.Add(t[i]);
            }
            return o;
        }

        public static string CleanName(string s)
        {
            var parts = s.Split('.'); var last = parts[parts.Length - 1].Trim();
            return last.Trim('[', ']', '"');
        }

        // ---------------------------------------------------------------- statement splitter
        static readonly HashSet<string> Starters = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "DECLARE", "SET", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK", "SAVE", "PRINT", "RAISERROR", "RETURN", "TRUNCATE", "USE", "WHILE", "GRANT" };

        public static List<Stmt> Parse(List<Tok> t)
        {
            var r = new List<Stmt>(); int i = 0;
            while (i < t.Count) { if (t[i].K == K.Semi) { i++; continue; } r.Add(ParseOne(t, ref i)); }
            return r;
        }

        static Stmt ParseOne(List<Tok> t, ref int i)
        {
            var f = t[i];
            if (f.Is("IF"))
            {
                var st = new Stmt { Kind = "IF", Cond = new List<Tok>() }; i++; int d = 0;
                while (i < t.Count)
                {
                    if (t[i].K == K.LP) d++; else if (t[i].K == K.RP) d--;
                    if (d == 0 && t[i].K == K.Word && Starters.Contains(t[i].Up) && st.Cond.Count > 0) break;
                    st.Cond.Add(t[i++]);
                }
                if (i >= t.Count) throw new TsqlError("Incorrect syntax near 'IF'.");
                st.Then = ParseOne(t, ref i);
                int k = i; while (k < t.Count && t[k].K == K.Semi) k++;
                if (k < t.Count && t[k].Is("ELSE")) { i = k + 1; st.Else = ParseOne(t, ref i); }
                return st;
            }
            if (f.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION") || t[i + 1].Is("DISTRIBUTED"))))
            {
                var st = new Stmt { Kind = "BLOCK", Body = new List<Stmt>() }; i++;
                if (i < t.Count && t[i].Is("TRY")) throw new TsqlError("BEGIN TRY is not supported.");
                while (i < t.Count && !t[i].Is("END")) { if (t[i].K == K.Semi) { i++; continue; } st.Body.Add(ParseOne(t, ref i)); }
                i++; return st;
            }
            if ((f.Is("CREATE") || f.Is("ALTER")) && i + 1 < t.Count && (t[i + 1].Is("TRIGGER") || t[i + 1].Is("VIEW") || t[i + 1].Is("PROCEDURE") || t[i + 1].Is("PROC") || t[i + 1].Is("FUNCTION") || t[i + 1].Is("OR")))
            {
                var st2 = new Stmt { T = t.GetRange(i, t.Count - i) }; i = t.Count; return st2;
            }
            var s = new Stmt { T = new List<Tok> { f } }; i++;
            int depth = 0, caseDepth = 0; bool seenSet = false, seenSel = false;
            while (i < t.Count)
            {
                var k = t[i];
                if (k.K == K.LP) depth++;
                else if (k.K == K.RP) depth--;
                else if (depth == 0)
                {
                    if (k.K == K.Semi) break;
                    if (k.K == K.Word)
                    {
                        if (k.Up == "CASE") caseDepth++;
                        else if (k.Up == "END") { if (caseDepth > 0) caseDepth--; else break; }
                        else if (k.Up == "ELSE" && caseDepth == 0) break;
                        else if (Starters.Contains(k.Up) && IsNew(k, t[i - 1], i + 1 < t.Count ? t[i + 1] : null, f.Up, seenSet, seenSel)) break;
                        if (f.Up == "UPDATE" && k.Up == "SET") seenSet = true;
                        if (f.Up == "INSERT" && (k.Up == "VALUES" || k.Up == "SELECT" || k.Up == "DEFAULT" || k.Up == "EXEC")) seenSel = true;
                    }
                }
                s.T.Add(k); i++;
            }
            return s;
        }

        static bool IsNew(Tok k, Tok prev, Tok next, string first, bool seenSet, bool seenSel)
        {
            switch (k.Up)
            {
                case "SELECT": return !(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (first == "INSERT" && !seenSel));
                case "INSERT": case "UPDATE": case "DELETE": return first == "SET" || !(prev.Is("ON") || prev.Is("FOR") || prev.Is("AFTER") || prev.K == K.Comma);
                case "SET": return !((first == "UPDATE" && !seenSet) || prev.Is("DELETE") || prev.Is("UPDATE"));
                case "DROP": return first != "ALTER";
                case "ALTER": return !(next != null && next.Is("COLUMN"));
                case "IF": return !(prev.Is("TABLE") || prev.Is("VIEW") || prev.Is("INDEX") || prev.Is("TRIGGER") || prev.Is("DROP"));
                default: return true;
            }
        }

        // ---------------------------------------------------------------- expression / DML translation
        static readonly HashSet<string> Kw = new HashSet<string> { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "ON", "IN", "IS", "LIKE", "BETWEEN", "SET", "VALUES", "AS", "BY", "CASE", "HAVING", "DISTINCT", "TOP", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "IF", "RETURN", "PRINT", "EXEC", "ESCAPE", "UNION", "ALL", "ORDER", "GROUP", "EXISTS", "INTO", "WITH", "LIMIT", "DESC", "ASC", "USING" };
        static readonly HashSet<string> Hints = new HashSet<string> { "NOLOCK", "ROWLOCK", "UPDLOCK", "READPAST", "HOLDLOCK", "TABLOCK", "TABLOCKX", "PAGLOCK", "XLOCK", "READUNCOMMITTED", "READCOMMITTED", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD" };

        static bool OperandEnd(Tok t)
        {
            switch (t.K)
            {
                case K.Num: case K.Str: case K.QId: case K.Var: case K.RP: case K.Blob: return true;
                case K.Word: return t.Up == "END" || t.Up == "NULL" || !Kw.Contains(t.Up);
                default: return false;
            }
        }

        public static List<Tok> X(List<Tok> t, Ctx c)
        {
            var o = new List<Tok>(); List<Tok> limit = null;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i]; Tok next = i + 1 < t.Count ? t[i + 1] : null;
                if (k.Ident && k.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.K == K.Dot) { i++; continue; }
                if ((k.Is("INFORMATION_SCHEMA") || k.Is("SYS")) && next != null && next.K == K.Dot && i + 2 < t.Count)
                {
                    var v = SysView(k.Up + "." + t[i + 2].V.ToUpperInvariant());
                    if (v != null) { o.AddRange(Lex(v)); i += 2; if (!(i + 1 < t.Count && (t[i + 1].Ident && !Kw.Contains(t[i + 1].Up) || t[i + 1].Is("AS")))) o.AddRange(Lex("AS " + t[i].V)); continue; }
                }
                if (k.Is("SYSOBJECTS")) { o.AddRange(Lex(SysView("SYS.OBJECTS") + " AS sysobjects")); continue; }
                if (k.Is("COLLATE")) { i++; continue; }
                if (k.Is("TOP") && o.Count > 0 && (o[o.Count - 1].Is("SELECT") || o[o.Count - 1].Is("DISTINCT")))
                {
                    i++; List<Tok> e;
                    if (t[i].K == K.LP) { int j = Match(t, i); e = t.GetRange(i + 1, j - i - 1); i = j; } else e = new List<Tok> { t[i] };
                    if (i + 1 < t.Count && t[i + 1].Is("PERCENT")) i++;
                    limit = X(e, c); continue;
                }
                if (k.Is("WITH") && next != null && next.K == K.LP && i + 2 < t.Count && Hints.Contains(t[i + 2].Up)) { i = Match(t, i + 1); continue; }
                if (k.K == K.LP)
                {
                    int j = Match(t, i); var inner = t.GetRange(i + 1, j - i - 1);
                    if (inner.Count >= 1 && Hints.Contains(inner[0].Up) && o.Count > 0 && o[o.Count - 1].Ident) { i = j; continue; }
                    o.Add(k); o.AddRange(X(inner, c)); o.Add(t[j]); i = j; continue;
                }
                if (k.K == K.Word && next != null && next.K == K.LP)
                {
                    int j = Match(t, i + 1); var args = Split(t, i + 2, j);
                    var r = Func(k.Up, args, c);
                    if (r != null) { o.AddRange(r); i = j; continue; }
                    o.Add(k); continue;
                }
                if (k.K == K.Var) { o.AddRange(VarTok(k, c)); continue; }
                if (k.K == K.Str) { o.Add(NormDate(k)); continue; }
                if (k.Is("CURRENT_TIMESTAMP")) { o.AddRange(Lex(Now)); continue; }
                if (c.TrigTable != null && (k.Is("INSERTED") || k.Is("DELETED")) && !(next != null && next.K == K.Dot))
                {
                    bool ins = k.Is("INSERTED"); bool avail = ins ? c.HasNew : c.HasOld; string pfx = ins ? "NEW" : "OLD";
                    var cols = c.Cols(c.TrigTable);
                    string sub = "(SELECT " + string.Join(", ", cols.Select(x => (avail ? pfx + "." + Q(x) : "NULL") + " AS " + Q(x))) + (avail ? "" : " WHERE 0") + ")";
                    o.AddRange(Lex(sub));
                    bool alias = next != null && (next.Is("AS") || next.K == K.QId || (next.K == K.Word && !Kw.Contains(next.Up) && next.Up != "WHERE" && next.Up != "GROUP"));
                    if (!alias) o.AddRange(Lex("AS " + k.V.ToLowerInvariant()));
                    continue;
                }
                if (o.Count == 0 && k.Is("DELETE") && next != null && !next.Is("FROM")) { o.Add(k); o.Add(W("FROM")); continue; }
                if (o.Count == 0 && k.Is("INSERT") && next != null && !next.Is("INTO")) { o.Add(k); o.Add(W("INTO")); continue; }
                o.Add(k);
            }
            o = Plus(o);
            if (limit != null) { o.Add(W("LIMIT")); o.AddRange(limit); }
            return o;
        }

        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        const string NewId = "(hex(randomblob(4))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6)))";

        static string SysView(string n)
        {
            switch (n)
            {
                case "INFORMATION_SCHEMA.TABLES": return "(SELECT 'Leasing' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_tsql%' ESCAPE '\\')";
                case "INFORMATION_SCHEMA.COLUMNS": return "(SELECT 'dbo' AS TABLE_SCHEMA, m.name AS TABLE_NAME, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view'))";
                case "SYS.OBJECTS": case "SYS.ALL_OBJECTS": return "(SELECT name, rowid AS object_id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'X' END AS type, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' WHEN 'trigger' THEN 'TR' ELSE 'X' END AS xtype, CASE type WHEN 'table' THEN 'USER_TABLE' WHEN 'view' THEN 'VIEW' ELSE 'SQL_TRIGGER' END AS type_desc, 1 AS schema_id FROM sqlite_master)";
                case "SYS.TABLES": return "(SELECT name, rowid AS object_id, 1 AS schema_id FROM sqlite_master WHERE type = 'table')";
                case "SYS.VIEWS": return "(SELECT name, rowid AS object_id, 1 AS schema_id FROM sqlite_master WHERE type = 'view')";
                case "SYS.TRIGGERS": return "(SELECT name, rowid AS object_id, (SELECT rowid FROM sqlite_master t WHERE t.name = m.tbl_name) AS parent_id FROM sqlite_master m WHERE type = 'trigger')";
                case "SYS.COLUMNS": case "SYS.ALL_COLUMNS": return "(SELECT p.name AS name, m.rowid AS object_id, p.cid + 1 AS column_id FROM sqlite_master m, pragma_table_info(m.name) p WHERE m.type IN ('table','view'))";
                default: return null;
            }
        }

        static Tok NormDate(Tok k)
        {
            var v = k.V;
            if (v.Length >= 8 && v.Length <= 27 && char.IsDigit(v[0]) && Regex.IsMatch(v, @"^(\d{4}-\d{1,2}-\d{1,2}|\d{8})([ T]\d{1,2}:\d{2}(:\d{2}(\.\d{1,7})?)?)?$"))
            {
                var d = Fn.ParseDt(v);
                if (d.HasValue) return S(Fn.FmtDt(d.Value));
            }
            return k;
        }

        static List<Tok> VarTok(Tok k, Ctx c)
        {
            var n = k.V.ToLowerInvariant();
            switch (n)
            {
                case "@@identity": return Identity(c);
                case "@@rowcount": c.Params.Add("__rowcount"); return new List<Tok> { new Tok(K.Var, "@p___rowcount") };
                case "@@trancount": c.Params.Add("__trancount"); return new List<Tok> { new Tok(K.Var, "@p___trancount") };
                case "@@error": return Lex("0");
                case "@@spid": return Lex("51");
                case "@@version": return new List<Tok> { S("Microsoft SQL Server (SQLite stand-in)") };
            }
            if (n.StartsWith("@@")) return Lex("NULL");
            var name = n.Substring(1);
            if (c.TrigVars != null && c.TrigVars.ContainsKey(name)) { var r = new List<Tok> { new Tok(K.LP, "(") }; r.AddRange(c.TrigVars[name]); r.Add(new Tok(K.RP, ")")); return r; }
            c.Params.Add(name);
            return new List<Tok> { new Tok(K.Var, "@p_" + name) };
        }

        /// <summary>Inside a trigger body the row the body inserted; elsewhere the session's last identity (Engine).</summary>
        static List<Tok> Identity(Ctx c)
        {
            if (c.TrigTable != null) return Lex("last_insert_rowid()");
            c.Params.Add("__identity"); return new List<Tok> { new Tok(K.Var, "@p___identity") };
        }

        static List<Tok> Call(string name, params List<Tok>[] args)
        {
            var r = new List<Tok> { W(name), new Tok(K.LP, "(") };
            for (int i = 0; i < args.Length; i++) { if (i > 0) r.Add(new Tok(K.Comma, ",")); r.AddRange(args[i]); }
            r.Add(new Tok(K.RP, ")")); return r;
        }
        static List<Tok> L(params Tok[] t) { return t.ToList(); }

        public static string TypeText(List<Tok> t)
        {
            var sb = new StringBuilder();
            foreach (var k in StripDbo(t)) sb.Append(k.K == K.Word ? k.V.ToLowerInvariant() : k.V);
            return sb.ToString();
        }

        static string Part(List<Tok> a) { return a.Count == 1 ? (a[0].K == K.Str ? a[0].V : a[0].V).ToLowerInvariant() : "day"; }

        static List<Tok> Func(string name, List<List<Tok>> a, Ctx c)
        {
            Func<int, List<Tok>> A = i => X(a[i], c);
            switch (name)
            {
                case "CAST":
                    {
                        var e = a[0]; int d = 0, asAt = -1;
                        for (int i = 0; i < e.Count; i++) { if (e[i].K == K.LP) d++; else if (e[i].K == K.RP) d--; else if (d == 0 && e[i].Is("AS")) asAt = i; }
                        if (asAt < 0) return null;
                        return Call("tcast", X(e.GetRange(0, asAt), c), L(S(TypeText(e.GetRange(asAt + 1, e.Count - asAt - 1)))));
                    }
                case "TRY_CAST": return Func("CAST", a, c);
                case "CONVERT": case "TRY_CONVERT":
                    return Call("tcast", A(1), L(S(TypeText(a[0]))), a.Count > 2 ? A(2) : Lex("NULL"));
                case "ISNULL": return Call("ifnull", A(0), A(1));
                case "LEN": return Call("length", Call("rtrim", A(0)));
                case "DATALENGTH": return Call("length", A(0));
                case "SUBSTRING": return Call("substr", A(0), A(1), A(2));
                case "LEFT": return Call("substr", A(0), Lex("1"), A(1));
                case "RIGHT": return Call("tright", A(0), A(1));
                case "GETDATE": case "SYSDATETIME": case "CURRENT_TIMESTAMP": return Lex(Now);
                case "GETUTCDATE": case "SYSUTCDATETIME": return Lex("strftime('%Y-%m-%d %H:%M:%f','now')");
                case "NEWID": return Lex(NewId);
                case "SCOPE_IDENTITY": return Identity(c);
                case "IDENT_CURRENT": return Lex("(SELECT seq FROM sqlite_sequence WHERE name = '" + CleanName(a[0][0].V).Replace("'", "''") + "' COLLATE NOCASE)");
                case "YEAR": case "MONTH": case "DAY": return Call("tdatepart", L(S(name.ToLowerInvariant())), A(0));
                case "DATEPART": return Call("tdatepart", L(S(Part(a[0]))), A(1));
                case "DATEADD": return Call("tdateadd", L(S(Part(a[0]))), A(1), A(2));
                case "DATEDIFF": return Call("tdatediff", L(S(Part(a[0]))), A(1), A(2));
                case "CHARINDEX": return a.Count > 2 ? Call("tcharindex", A(0), A(1), A(2)) : Call("tcharindex", A(0), A(1));
                case "OBJECT_ID": return Lex("(SELECT rowid FROM sqlite_master WHERE name = '" + CleanName(a[0][0].V).Replace("'", "''") + "' COLLATE NOCASE)");
                case "COL_LENGTH": return Lex("(SELECT 1 FROM pragma_table_info('" + CleanName(a[0][0].V).Replace("'", "''") + "') WHERE name = '" + a[1][0].V.Replace("'", "''") + "' COLLATE NOCASE)");
                case "COUNT_BIG": return Call("count", A(0));
                case "CEILING": return Call("tceiling", A(0));
                case "FLOOR": return Call("tfloor", A(0));
                case "POWER": return Call("tpower", A(0), A(1));
                case "CONCAT": return Call("tconcat", a.Select(x => X(x, c)).ToArray());
                case "REPLICATE": return Call("treplicate", A(0), A(1));
                case "ISNUMERIC": return Call("tisnumeric", A(0));
                case "DATEFROMPARTS": return Call("tdatefromparts", A(0), A(1), A(2));
                case "UPDATE":
                    if (c.TrigTable != null && a.Count == 1 && a[0].Count == 1) { var col = Q(a[0][0].V); return Lex("(NEW." + col + " IS NOT OLD." + col + ")"); }
                    return null;
                default: return null;
            }
        }

        // T-SQL '+' is string concatenation or addition depending on the operand types: rewritten to tplus(a, b).
        static List<Tok> Plus(List<Tok> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (!o[i].IsOp("+")) continue;
                if (i == 0 || !OperandEnd(o[i - 1])) { o.RemoveAt(i); i--; continue; }
                int ls = LeftStart(o, i - 1), re = RightEnd(o, i + 1);
                var call = new List<Tok> { W("tplus"), new Tok(K.LP, "(") };
                call.AddRange(o.GetRange(ls, i - ls)); call.Add(new Tok(K.Comma, ",")); call.AddRange(o.GetRange(i + 1, re - i)); call.Add(new Tok(K.RP, ")"));
                o.RemoveRange(ls, re - ls + 1); o.InsertRange(ls, call); i = ls + call.Count - 1;
            }
            return o;
        }

        static bool Arith(Tok t) { return t.K == K.Op && (t.V == "*" || t.V == "/" || t.V == "%" || t.V == "-" || t.V == "&" || t.V == "|" || t.V == "^"); }

        static int AtomStart(List<Tok> o, int p)
        {
            if (o[p].K == K.RP)
            {
                int d = 0, q = p;
                for (; q >= 0; q--) { if (o[q].K == K.RP) d++; else if (o[q].K == K.LP && --d == 0) break; }
                if (q > 0 && o[q - 1].K == K.Word && !Kw.Contains(o[q - 1].Up)) q--;
                return q;
            }
            if (o[p].Is("END"))
            {
                int d = 0, q = p;
                for (; q >= 0; q--) { if (o[q].Is("END")) d++; else if (o[q].Is("CASE") && --d == 0) break; }
                return q;
            }
            while (p >= 2 && o[p - 1].K == K.Dot && o[p - 2].Ident) p -= 2;
            return p;
        }

        static int LeftStart(List<Tok> o, int j)
        {
            int p = j;
            while (true)
            {
                p = AtomStart(o, p);
                if (p - 1 >= 0 && (o[p - 1].IsOp("-") || o[p - 1].IsOp("~")) && (p - 2 < 0 || !OperandEnd(o[p - 2]))) p--;
                if (p - 2 >= 0 && Arith(o[p - 1]) && OperandEnd(o[p - 2])) { p -= 2; continue; }
                return p;
            }
        }

        static int AtomEnd(List<Tok> o, int p)
        {
            while (p < o.Count && (o[p].IsOp("-") || o[p].IsOp("~") || o[p].IsOp("+"))) p++;
            if (p >= o.Count) return o.Count - 1;
            if (o[p].K == K.LP) return Match(o, p);
            if (o[p].K == K.Word && p + 1 < o.Count && o[p + 1].K == K.LP) return Match(o, p + 1);
            if (o[p].Is("CASE"))
            {
                int d = 0;
                for (int q = p; q < o.Count; q++) { if (o[q].Is("CASE")) d++; else if (o[q].Is("END") && --d == 0) return q; }
            }
            while (p + 2 < o.Count && o[p + 1].K == K.Dot && o[p + 2].Ident) p += 2;
            return p;
        }

        static int RightEnd(List<Tok> o, int j)
        {
            int e = AtomEnd(o, j);
            while (e + 2 < o.Count && o[e + 1].K == K.Op && (o[e + 1].V == "*" || o[e + 1].V == "/" || o[e + 1].V == "%")) e = AtomEnd(o, e + 2);
            return e;
        }

        // ---------------------------------------------------------------- result column names and type hints
        public sealed class Item { public string Name; public ColType Type; }

        /// <summary>Names and type hints of the outer select list, or null if unknown (e.g. a '*').</summary>
        public static List<Item> SelectItems(List<Tok> st, Func<string, string, ColType> lookup, Func<string, ColType> varType)
        {
            st = StripDbo(st);
            int i = 0; while (i < st.Count && !st[i].Is("SELECT")) i++;
            if (i >= st.Count) return null;
            i++;
            if (i < st.Count && (st[i].Is("DISTINCT") || st[i].Is("ALL"))) i++;
            if (i < st.Count && st[i].Is("TOP")) { i++; if (st[i].K == K.LP) i = Match(st, i); i++; if (i < st.Count && st[i].Is("PERCENT")) i++; }
            int end = i, d = 0;
            for (; end < st.Count; end++)
            {
                if (st[end].K == K.LP) d++; else if (st[end].K == K.RP) d--;
                else if (d == 0 && (st[end].Is("FROM") || st[end].Is("INTO") || st[end].Is("WHERE") || st[end].Is("UNION") || st[end].Is("ORDER") || st[end].Is("GROUP") || st[end].Is("EXCEPT") || st[end].Is("INTERSECT"))) break;
            }
            var tables = FromTables(st, end);
            var items = Split(st, i, end); var r = new List<Item>();
            foreach (var it0 in items)
            {
                var it = it0;
                if (it.Count == 0) return null;
                if (it[it.Count - 1].IsOp("*")) return null;
                string name = null;
                if (it.Count >= 3 && it[it.Count - 2].Is("AS")) { name = it[it.Count - 1].V; it = it.GetRange(0, it.Count - 2); }
                else if (it.Count >= 2 && (it[it.Count - 1].K == K.QId || it[it.Count - 1].K == K.Str || (it[it.Count - 1].K == K.Word && !Kw.Contains(it[it.Count - 1].Up) && it[it.Count - 1].Up != "END" && it[it.Count - 1].Up != "NULL")) && it[it.Count - 2].K != K.Dot && OperandEnd(it[it.Count - 2]))
                { name = it[it.Count - 1].V; it = it.GetRange(0, it.Count - 1); }
                if (name == null && (it.Count == 1 && it[0].Ident || it.Count == 3 && it[1].K == K.Dot)) name = it[it.Count - 1].V;
                r.Add(new Item { Name = name ?? "", Type = Hint(it, tables, lookup, varType) });
            }
            return r;
        }

        /// <summary>Tables named in the outer FROM clause of a SELECT.</summary>
        public static List<string> TablesOf(List<Tok> st)
        {
            st = StripDbo(st); int d = 0;
            for (int i = 0; i < st.Count; i++)
            {
                if (st[i].K == K.LP) d++; else if (st[i].K == K.RP) d--;
                else if (d == 0 && st[i].Is("FROM")) return FromTables(st, i).Values.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            }
            return new List<string>();
        }

        static Dictionary<string, string> FromTables(List<Tok> st, int from)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (from >= st.Count || !st[from].Is("FROM")) return map;
            int d = 0; bool expect = true;
            for (int i = from + 1; i < st.Count; i++)
            {
                var k = st[i];
                if (k.K == K.LP) { if (d == 0 && expect) { i = Match(st, i); expect = false; continue; } d++; continue; }
                if (k.K == K.RP) { d--; if (d < 0) break; continue; }
                if (d > 0) continue;
                if (k.Is("WHERE") || k.Is("GROUP") || k.Is("ORDER") || k.Is("UNION") || k.Is("HAVING") || k.Is("EXCEPT")) break;
                if (k.K == K.Comma || k.Is("JOIN") || k.Is("APPLY")) { expect = true; continue; }
                if (expect && k.Ident)
                {
                    string tbl = k.V; int j = i;
                    while (j + 2 < st.Count && st[j + 1].K == K.Dot && st[j + 2].Ident) { j += 2; tbl = st[j].V; }
                    i = j; string alias = tbl;
                    if (i + 1 < st.Count && st[i + 1].Is("AS")) i++;
                    if (i + 1 < st.Count && (st[i + 1].K == K.QId || st[i + 1].K == K.Word && !Kw.Contains(st[i + 1].Up) && st[i + 1].Up != "WHERE")) { alias = st[i + 1].V; i++; }
                    map[alias] = tbl; if (!map.ContainsKey(tbl)) map[tbl] = tbl; expect = false;
                }
            }
            return map;
        }

        static ColType Hint(List<Tok> e, Dictionary<string, string> tables, Func<string, string, ColType> lookup, Func<string, ColType> varType)
        {
            if (e.Count == 0) return null;
            if (e.Count == 1 && e[0].Ident)
            {
                foreach (var tb in tables.Values.Distinct(StringComparer.OrdinalIgnoreCase)) { var ct = lookup(tb, e[0].V); if (ct != null) return ct; }
                return null;
            }
            if (e.Count == 3 && e[0].Ident && e[1].K == K.Dot && e[2].Ident)
            {
                string tb; return tables.TryGetValue(e[0].V, out tb) ? lookup(tb, e[2].V) : null;
            }
            if (e.Count == 1 && e[0].K == K.Var) return varType(e[0].V.Substring(1).ToLowerInvariant());
            if (e.Count == 1 && e[0].K == K.Num) { int dot = e[0].V.IndexOf('.'); return dot < 0 ? new ColType(T.Int) : new ColType(T.Decimal, 38, e[0].V.Length - dot - 1); }
            if (e.Count == 1 && e[0].K == K.Str) return new ColType(T.NVarChar);
            if (e[0].K == K.LP && Match(e, 0) == e.Count - 1)
            {
                var inner = e.GetRange(1, e.Count - 2);
                if (inner.Count > 0 && inner[0].Is("SELECT")) { var its = SelectItems(inner, lookup, varType); return its != null && its.Count > 0 ? its[0].Type : null; }
                return Hint(inner, tables, lookup, varType);
            }
            if (e[0].K == K.Word && e.Count >= 3 && e[1].K == K.LP && Match(e, 1) == e.Count - 1)
            {
                var args = Split(e, 2, e.Count - 1);
                switch (e[0].Up)
                {
                    case "CAST":
                        {
                            var a = args[0]; int d = 0, asAt = -1;
                            for (int i = 0; i < a.Count; i++) { if (a[i].K == K.LP) d++; else if (a[i].K == K.RP) d--; else if (d == 0 && a[i].Is("AS")) asAt = i; }
                            return asAt < 0 ? null : TypeOf(TypeText(a.GetRange(asAt + 1, a.Count - asAt - 1)));
                        }
                    case "CONVERT": case "TRY_CONVERT": return TypeOf(TypeText(args[0]));
                    case "COUNT": return new ColType(T.Int);
                    case "COUNT_BIG": return new ColType(T.BigInt);
                    case "SUM": case "MIN": case "MAX": case "AVG": case "ISNULL": case "COALESCE": case "ABS": case "ROUND": case "NULLIF": case "CEILING": case "FLOOR":
                        {
                            var h = Hint(args[0], tables, lookup, varType);
                            if (h == null && args.Count > 1 && (e[0].Up == "ISNULL" || e[0].Up == "COALESCE")) h = Hint(args[1], tables, lookup, varType);
                            if (h != null && h.T == T.Decimal && e[0].Up == "SUM") return new ColType(T.Decimal, 38, h.Scale);
                            if (h != null && h.T == T.Bit && e[0].Up != "ISNULL" && e[0].Up != "COALESCE" && e[0].Up != "MIN" && e[0].Up != "MAX") return new ColType(T.Int);
                            return h;
                        }
                    case "LEN": case "CHARINDEX": case "DATEDIFF": case "DATEPART": case "YEAR": case "MONTH": case "DAY": case "DATALENGTH": return new ColType(T.Int);
                    case "GETDATE": case "DATEADD": case "SYSDATETIME": case "GETUTCDATE": case "DATEFROMPARTS": return new ColType(T.DateTime);
                    case "NEWID": return new ColType(T.Guid);
                    case "SCOPE_IDENTITY": case "IDENT_CURRENT": return new ColType(T.Decimal, 38, 0);
                    case "UPPER": case "LOWER": case "LTRIM": case "RTRIM": case "SUBSTRING": case "LEFT": case "RIGHT": case "REPLACE": case "CONCAT": case "REPLICATE": return new ColType(T.NVarChar);
                }
                return null;
            }
            if (e[0].Is("CASE"))
            {
                int d = 0;
                for (int i = 0; i < e.Count; i++)
                {
                    if (e[i].Is("CASE")) d++; else if (e[i].Is("END")) d--;
                    else if (d == 1 && e[i].Is("THEN"))
                    {
                        int j = i + 1, dd = 0, pd = 0;
                        for (; j < e.Count; j++)
                        {
                            if (e[j].K == K.LP) pd++; else if (e[j].K == K.RP) pd--;
                            if (e[j].Is("CASE")) dd++; else if (e[j].Is("END")) { if (dd == 0) break; dd--; }
                            else if (dd == 0 && pd == 0 && (e[j].Is("WHEN") || e[j].Is("ELSE"))) break;
                        }
                        return Hint(e.GetRange(i + 1, j - i - 1), tables, lookup, varType);
                    }
                }
                return null;
            }
            // arithmetic: split on top-level + - * / %
            var parts = new List<List<Tok>>(); var cur = new List<Tok>(); int pdp = 0; bool mul = false;
            foreach (var k in e)
            {
                if (k.K == K.LP) pdp++; else if (k.K == K.RP) pdp--;
                if (pdp == 0 && k.K == K.Op && "+-*/%".Contains(k.V)) { if (k.V == "*" || k.V == "/") mul = true; if (cur.Count > 0) parts.Add(cur); cur = new List<Tok>(); continue; }
                cur.Add(k);
            }
            if (cur.Count > 0) parts.Add(cur);
            if (parts.Count < 2) return null;
            var hs = parts.Select(p => Hint(p, tables, lookup, varType)).ToList();
            if (hs.Any(h => h != null && h.T == T.NVarChar)) return new ColType(T.NVarChar);
            if (hs.Any(h => h != null && h.T == T.DateTime)) return new ColType(T.DateTime);
            if (hs.Any(h => h != null && h.T == T.Float)) return new ColType(T.Float);
            if (hs.Any(h => h != null && h.T == T.Decimal))
            {
                int sc = mul ? Math.Min(10, Math.Max(6, hs.Where(h => h != null && h.T == T.Decimal).Sum(h => h.Scale))) : hs.Where(h => h != null && h.T == T.Decimal).Max(h => h.Scale);
                return new ColType(T.Decimal, 38, sc);
            }
            if (hs.All(h => h != null && (h.T == T.Int || h.T == T.Bit))) return new ColType(T.Int);
            if (hs.All(h => h != null && (h.T == T.Int || h.T == T.BigInt || h.T == T.Bit))) return new ColType(T.BigInt);
            return null;
        }

        // ---------------------------------------------------------------- types
        /// <summary>T-SQL type text (e.g. "decimal(18,2)", "nvarchar(max)") -> wire type.</summary>
        public static ColType TypeOf(string tt)
        {
            var m = Regex.Match(tt.ToLowerInvariant(), @"^\s*([a-z_0-9]+)\s*(\(\s*(\w+)\s*(,\s*(\d+))?\s*\))?");
            string n = m.Groups[1].Value; int p = 18, s = 0;
            if (m.Groups[3].Success) int.TryParse(m.Groups[3].Value, out p);
            if (m.Groups[5].Success) int.TryParse(m.Groups[5].Value, out s);
            switch (n)
            {
                case "int": case "smallint": case "tinyint": case "integer": return new ColType(T.Int);
                case "bigint": return new ColType(T.BigInt);
                case "bit": return new ColType(T.Bit);
                case "decimal": case "numeric": return new ColType(T.Decimal, m.Groups[3].Success ? p : 18, s);
                case "money": case "smallmoney": return new ColType(T.Decimal, 19, 4);
                case "float": case "real": return new ColType(T.Float);
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": case "time": return new ColType(T.DateTime);
                case "uniqueidentifier": case "guid": return new ColType(T.Guid);
                case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return new ColType(T.VarBinary);
                default: return new ColType(T.NVarChar);
            }
        }

        /// <summary>SQLite declared type that carries the T-SQL type (prefix Q + affinity word; read back by Decl).</summary>
        static string QDecl(string tt)
        {
            var ct = TypeOf(tt);
            switch (ct.T)
            {
                case T.Int: return "QINT_int";
                case T.BigInt: return "QINT_bigint";
                case T.Bit: return "QINT_bit";
                case T.Decimal: return ct.Prec == 19 && ct.Scale == 4 && tt.Contains("money") ? "QREAL_money" : "\"QREAL_decimal(" + ct.Prec + "," + ct.Scale + ")\"";
                case T.Float: return "QREAL_float";
                case T.DateTime: return "QTEXT_datetime";
                case T.Guid: return "QTEXT_guid COLLATE NOCASE";
                case T.VarBinary: return "QBLOB_varbinary";
                default: return "QTEXT_nvarchar COLLATE NOCASE";
            }
        }

        /// <summary>Declared SQLite column type -> wire type (null if the column has no T-SQL type).</summary>
        public static ColType Decl(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            if (decl == "INTEGER") return new ColType(T.Int);
            if (!decl.StartsWith("Q")) return null;
            int u = decl.IndexOf('_'); return u < 0 ? null : TypeOf(decl.Substring(u + 1));
        }

        // ---------------------------------------------------------------- DDL
        /// <summary>CREATE TABLE -> SQLite statements (the table, then cascade triggers / unique indexes).</summary>
        public static List<string> CreateTable(List<Tok> t, Ctx c)
        {
            t = StripDbo(t);
            int i = 2; string name = t[i].V; while (t[i + 1].K == K.Dot) { i += 2; name = t[i].V; }
            int lp = i + 1, rp = Match(t, lp);
            var defs = new List<string>(); var post = new List<string>(); List<string> pk = null; string ident = null;
            var colDefs = new List<Tuple<string, string>>();
            foreach (var item in Split(t, lp + 1, rp))
            {
                int j = 0;
                string cname = null;
                if (item[0].Is("CONSTRAINT")) { cname = item[1].V; j = 2; }
                var f = item[j];
                if (f.Is("PRIMARY")) { pk = ColList(item, j); continue; }
                if (f.Is("UNIQUE")) { var cols = ColList(item, j); post.Add("CREATE UNIQUE INDEX " + Q(name + "." + (cname ?? string.Join("_", cols))) + " ON " + Q(name) + " (" + string.Join(", ", cols.Select(Q)) + ")"); continue; }
                if (f.Is("FOREIGN")) { var fk = ForeignKey(item, j, name, cname); if (fk != null) post.Add(fk); continue; }
                if (f.Is("CHECK")) continue;
                bool isId, isPk; string fkTrig;
                var def = ColumnDef(item, name, c, out isId, out isPk, out fkTrig);
                if (isId) ident = item[0].V;
                if (isPk) pk = new List<string> { item[0].V };
                if (fkTrig != null) post.Add(fkTrig);
                colDefs.Add(Tuple.Create(item[0].V, def));
            }
            foreach (var cd in colDefs)
                defs.Add(cd.Item1 == ident ? Q(cd.Item1) + " INTEGER PRIMARY KEY AUTOINCREMENT" : cd.Item2);
            if (pk != null && !(pk.Count == 1 && pk[0].Equals(ident, StringComparison.OrdinalIgnoreCase)))
                defs.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
            var r = new List<string> { "CREATE TABLE " + Q(name) + " (" + string.Join(", ", defs) + ")" };
            r.AddRange(post); return r;
        }

        static List<string> ColList(List<Tok> item, int j)
        {
            int lp = j; while (item[lp].K != K.LP) lp++;
            int rp = Match(item, lp);
            return Split(item, lp + 1, rp).Select(x => x[0].V).ToList();
        }

        /// <summary>FOREIGN KEY (c) REFERENCES p (k) [ON DELETE CASCADE|SET NULL] -> cascade trigger or null.</summary>
        static string ForeignKey(List<Tok> item, int j, string child, string fkName)
        {
            var cols = ColList(item, j);
            int r = j; while (!item[r].Is("REFERENCES")) r++;
            return References(item, r, child, cols[0], fkName);
        }

        static string References(List<Tok> item, int r, string child, string col, string fkName)
        {
            string parent = item[r + 1].V; int k = r + 2;
            while (k + 1 < item.Count && item[k].K == K.Dot) { parent = item[k + 1].V; k += 2; }
            string pcol = "Id";
            if (k < item.Count && item[k].K == K.LP) { pcol = item[k + 1].V; k = Match(item, k) + 1; }
            for (; k + 2 < item.Count; k++)
            {
                if (item[k].Is("ON") && item[k + 1].Is("DELETE"))
                {
                    string body = null;
                    if (item[k + 2].Is("CASCADE")) body = "DELETE FROM " + Q(child) + " WHERE " + Q(col) + " = OLD." + Q(pcol) + ";";
                    else if (item[k + 2].Is("SET") && k + 3 < item.Count && item[k + 3].Is("NULL")) body = "UPDATE " + Q(child) + " SET " + Q(col) + " = NULL WHERE " + Q(col) + " = OLD." + Q(pcol) + ";";
                    if (body == null) return null;
                    return "CREATE TRIGGER " + Q("fkc_" + (fkName ?? child + "_" + col)) + " AFTER DELETE ON " + Q(parent) + " FOR EACH ROW BEGIN " + body + " END";
                }
            }
            return null;
        }

        static string ColumnDef(List<Tok> item, string table, Ctx c, out bool isId, out bool isPk, out string fkTrig)
        {
            isId = false; isPk = false; fkTrig = null;
            string col = item[0].V; int i = 1;
            if (i < item.Count && item[i].Is("AS") ) throw new TsqlError("Computed columns are not supported.");
            var tt = new List<Tok>();
            while (i < item.Count && (item[i].Ident || item[i].K == K.Dot) && !IsColKw(item[i])) tt.Add(item[i++]);
            if (i < item.Count && item[i].K == K.LP) { int e = Match(item, i); tt.AddRange(item.GetRange(i, e - i + 1)); i = e + 1; }
            var sb = new StringBuilder(Q(col) + " " + QDecl(TypeText(tt)));
            bool notNull = false; string dflt = null;
            for (; i < item.Count; i++)
            {
                var k = item[i];
                if (k.Is("IDENTITY")) { isId = true; if (i + 1 < item.Count && item[i + 1].K == K.LP) i = Match(item, i + 1); }
                else if (k.Is("NOT") && i + 1 < item.Count && item[i + 1].Is("NULL")) { notNull = true; i++; }
                else if (k.Is("CONSTRAINT")) i++;
                else if (k.Is("DEFAULT"))
                {
                    i++; List<Tok> e;
                    if (item[i].K == K.LP) { int m = Match(item, i); e = item.GetRange(i, m - i + 1); i = m; }
                    else if (item[i].IsOp("-")) { e = item.GetRange(i, 2); i++; }
                    else e = new List<Tok> { item[i] };
                    dflt = Emit(X(e, c));
                }
                else if (k.Is("PRIMARY")) { isPk = true; i++; }
                else if (k.Is("UNIQUE")) sb.Append(" UNIQUE");
                else if (k.Is("REFERENCES")) { fkTrig = References(item, i, table, col, null); break; }
                else if (k.Is("CHECK") && i + 1 < item.Count && item[i + 1].K == K.LP) i = Match(item, i + 1);
                else if (k.Is("COLLATE")) i++;
            }
            if (notNull && !isId) sb.Append(" NOT NULL");
            if (dflt != null) sb.Append(" DEFAULT (" + dflt + ")");
            return sb.ToString();
        }

        static bool IsColKw(Tok t)
        {
            switch (t.Up) { case "IDENTITY": case "NOT": case "NULL": case "CONSTRAINT": case "DEFAULT": case "PRIMARY": case "UNIQUE": case "REFERENCES": case "CHECK": case "COLLATE": case "ROWGUIDCOL": case "SPARSE": return true; }
            return false;
        }

        /// <summary>ALTER TABLE -> SQLite statements (empty list = no-op).</summary>
        public static List<string> AlterTable(List<Tok> t, Ctx c)
        {
            t = StripDbo(t);
            int i = 2; string name = t[i].V; while (i + 1 < t.Count && t[i + 1].K == K.Dot) { i += 2; name = t[i].V; }
            i++;
            var r = new List<string>();
            if (i < t.Count && t[i].Is("WITH")) i += 2;
            if (i >= t.Count) return r;
            if (t[i].Is("CHECK") || t[i].Is("NOCHECK") || t[i].Is("ENABLE") || t[i].Is("DISABLE") || t[i].Is("SET")) return r;
            if (t[i].Is("ADD"))
            {
                foreach (var item in Split(t, i + 1, t.Count))
                {
                    int j = 0; string cname = null;
                    if (item[0].Is("CONSTRAINT")) { cname = item[1].V; j = 2; }
                    var f = item[j];
                    if (f.Is("FOREIGN")) { var fk = ForeignKey(item, j, name, cname); if (fk != null) r.Add(fk); continue; }
                    if (f.Is("UNIQUE")) { var cols = ColList(item, j); r.Add("CREATE UNIQUE INDEX " + Q(name + "." + (cname ?? string.Join("_", cols))) + " ON " + Q(name) + " (" + string.Join(", ", cols.Select(Q)) + ")"); continue; }
                    if (f.Is("PRIMARY") || f.Is("DEFAULT") || f.Is("CHECK")) continue;
                    bool isId, isPk; string fkTrig;
                    var def = ColumnDef(item, name, c, out isId, out isPk, out fkTrig);
                    if (isId || isPk) throw new TsqlError("ALTER TABLE ADD of an identity/primary key column is not supported.");
                    if (def.Contains(" NOT NULL") && !def.Contains(" DEFAULT (")) def = def.Replace(" NOT NULL", "");
                    r.Add("ALTER TABLE " + Q(name) + " ADD COLUMN " + def);
                    if (fkTrig != null) r.Add(fkTrig);
                }
                return r;
            }
            if (t[i].Is("DROP"))
            {
                i++;
                if (t[i].Is("CONSTRAINT")) { foreach (var it in Split(t, i + 1, t.Count)) r.Add("DROP TRIGGER IF EXISTS " + Q("fkc_" + it[it.Count - 1].V)); return r; }
                if (t[i].Is("COLUMN")) i++;
                foreach (var it in Split(t, i, t.Count)) r.Add("ALTER TABLE " + Q(name) + " DROP COLUMN " + Q(it[it.Count - 1].V));
                return r;
            }
            throw new TsqlError("ALTER TABLE form not supported by the SQL Server stand-in: " + Emit(t));
        }

        public static List<string> CreateIndex(List<Tok> t, Ctx c)
        {
            t = StripDbo(t);
            bool unique = t.Any(k => k.Is("UNIQUE"));
            int i = 0; while (!t[i].Is("INDEX")) i++;
            string iname = t[i + 1].V; int on = i + 2;
            string tbl = t[on + 1].V; int k2 = on + 2; while (t[k2].K == K.Dot) { tbl = t[k2 + 1].V; k2 += 2; }
            int rp = Match(t, k2);
            var cols = Split(t, k2 + 1, rp).Select(x => Q(x[0].V) + (x.Count > 1 && x[1].Is("DESC") ? " DESC" : ""));
            return new List<string> { "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Q(tbl + "." + iname) + " ON " + Q(tbl) + " (" + string.Join(", ", cols) + ")" };
        }

        /// <summary>CREATE TRIGGER -> SQLite FOR EACH ROW triggers (see the header for the supported body forms).</summary>
        public static List<string> CreateTrigger(List<Tok> t, Func<string, List<string>> cols)
        {
            t = StripDbo(t);
            int i = 0; while (!t[i].Is("TRIGGER")) i++;
            string name = t[i + 1].V; i += 2; while (t[i].K == K.Dot) { name = t[i + 1].V; i += 2; }
            if (!t[i].Is("ON")) throw new TsqlError("Incorrect syntax near CREATE TRIGGER.");
            string table = t[i + 1].V; i += 2; while (t[i].K == K.Dot) { table = t[i + 1].V; i += 2; }
            if (t[i].Is("INSTEAD")) throw new TsqlError("INSTEAD OF triggers are not supported.");
            i++; // AFTER | FOR
            var evts = new List<string>();
            while (!t[i].Is("AS")) { if (t[i].Is("INSERT") || t[i].Is("UPDATE") || t[i].Is("DELETE")) evts.Add(t[i].Up); i++; }
            var body = Parse(t.GetRange(i + 1, t.Count - i - 1));
            while (body.Count == 1 && body[0].Kind == "BLOCK") body = body[0].Body;
            var r = new List<string>();
            foreach (var ev in evts)
            {
                var c = new Ctx { Cols = cols, TrigTable = table, HasNew = ev != "DELETE", HasOld = ev != "INSERT", TrigVars = new Dictionary<string, List<Tok>>() };
                string when = null; var sql = new StringBuilder();
                TrigBody(body, c, sql, ref when, true);
                r.Add("CREATE TRIGGER " + Q(evts.Count > 1 ? name + "_" + ev.ToLowerInvariant() : name) + " AFTER " + ev + " ON " + Q(table) + " FOR EACH ROW" + (when != null ? " WHEN " + when : "") + " BEGIN " + sql + " END");
            }
            return r;
        }

        static void TrigBody(List<Stmt> body, Ctx c, StringBuilder sql, ref string when, bool top)
        {
            foreach (var s in body)
            {
                if (s.Kind == "BLOCK") { TrigBody(s.Body, c, sql, ref when, false); continue; }
                if (s.Kind == "IF")
                {
                    if (!top || when != null || s.Else != null) throw new TsqlError("Only one top-level IF is supported in a trigger body.");
                    when = "(" + Emit(X(s.Cond, c)) + ")";
                    TrigBody(new List<Stmt> { s.Then }, c, sql, ref when, false); continue;
                }
                var t = s.T;
                switch (s.First)
                {
                    case "SET":
                        if (t.Count > 2 && t[1].K == K.Var && t[2].IsOp("=")) c.TrigVars[t[1].V.Substring(1).ToLowerInvariant()] = X(t.GetRange(3, t.Count - 3), c);
                        continue;
                    case "DECLARE":
                        foreach (var d in Split(t, 1, t.Count))
                        {
                            int eq = d.FindIndex(k => k.IsOp("="));
                            if (eq > 0) c.TrigVars[d[0].V.Substring(1).ToLowerInvariant()] = X(d.GetRange(eq + 1, d.Count - eq - 1), c);
                        }
                        continue;
                    case "PRINT": continue;
                    case "SELECT":
                        if (t.Count > 2 && t[1].K == K.Var && t[2].IsOp("="))
                        {
                            int end = 1, dd = 0;
                            for (; end < t.Count; end++) { if (t[end].K == K.LP) dd++; else if (t[end].K == K.RP) dd--; else if (dd == 0 && t[end].Is("FROM")) break; }
                            var rest = t.GetRange(end, t.Count - end);
                            foreach (var it in Split(t, 1, end))
                            {
                                var q = new List<Tok> { W("SELECT") }; q.AddRange(it.GetRange(2, it.Count - 2)); q.AddRange(rest);
                                c.TrigVars[it[0].V.Substring(1).ToLowerInvariant()] = new List<Tok> { new Tok(K.LP, "(") }.Concat(X(q, c)).Concat(new[] { new Tok(K.RP, ")") }).ToList();
                            }
                            continue;
                        }
                        break;
                    case "INSERT": case "UPDATE": case "DELETE": break;
                    default: throw new TsqlError("Statement not supported in a trigger body: " + s.First);
                }
                sql.Append(Emit(X(t, c))).Append("; ");
            }
        }
    }
}
