// Stands in for SQL Server: T-SQL -> SQLite translation (lexer, statement splitter, expression and DDL rewrites).
//
// Supported T-SQL subset (what the program, its schema scripts and the framework stand-in send):
// * Names: [x], "x", dbo.x / [dbo].[x] (schema dropped).
// * Batches of several statements with or without ';'; EXEC('..') runs its text as a batch.
// * DDL: CREATE TABLE (types int/bit/decimal(p,s)/datetime/nvarchar(n|max)/varbinary/uniqueidentifier;
//   IDENTITY(s,i) becomes the rowid (AUTOINCREMENT); inline or table PRIMARY KEY; NOT NULL/NULL; DEFAULT (e);
//   ON [PRIMARY]/WITH(..) dropped).
//   ALTER TABLE t ADD col type .., col2 ..; [WITH CHECK] ADD CONSTRAINT n FOREIGN KEY(c) REFERENCES p(k)
//   [ON DELETE CASCADE] (foreign keys are not enforced; a cascade becomes an AFTER DELETE trigger "fkc_<name>" on p);
//   [WITH CHECK] CHECK / NOCHECK CONSTRAINT .. (no-ops).
// * Triggers: CREATE TRIGGER n ON t AFTER INSERT|UPDATE|DELETE AS [BEGIN] body [END] becomes an SQLite FOR EACH ROW
//   trigger. The body may contain SET NOCOUNT ON (ignored) and INSERT / UPDATE / DELETE statements; `inserted` /
//   `deleted` used as tables (FROM inserted [alias], JOIN deleted d ON ..., WHERE Id IN (SELECT Id FROM inserted))
//   -> one-row subqueries over NEW / OLD; SCOPE_IDENTITY() (= last row inserted by the trigger body itself).
// * Expressions: N'..'; + (string concat or add, decided at run time); ISNULL, CASE, CAST(e AS nvarchar(n)|
//   decimal(p,s)), GETDATE, DATEADD/DATEDIFF(day, ..), RIGHT, SCOPE_IDENTITY, LIKE (case-insensitive, with [..]
//   classes), TOP n / TOP (n) / TOP (@p) -> LIMIT, UNION.
//   String '=' is case-insensitive for ASCII only (COLLATE NOCASE). Use `expr AS alias` (not `alias = expr`).
// * Result column types: declared types of referenced columns (also through joins/aliases); CAST gives the named
//   type; COUNT -> int; MIN/MAX/ISNULL/CASE -> type of first operand; other expressions by value (integer -> int,
//   real -> float, text -> nvarchar).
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
        public string Kind = "SIMPLE"; // SIMPLE, BLOCK
        public List<Tok> T; public List<Stmt> Body;
        public string First { get { return T != null && T.Count > 0 ? T[0].Up : ""; } }
    }

    /// <summary>Translation context of one statement.</summary>
    sealed class Ctx
    {
        public HashSet<string> Params = new HashSet<string>();
        public Func<string, List<string>> Cols;          // table -> column names (for inserted/deleted)
        public string TrigTable; public bool HasNew, HasOld;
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

        // ---------------------------------------------------------------- statement splitter
        static readonly HashSet<string> Starters = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "SET", "EXEC" };

        public static List<Stmt> Parse(List<Tok> t)
        {
            var r = new List<Stmt>(); int i = 0;
            while (i < t.Count) { if (t[i].K == K.Semi) { i++; continue; } r.Add(ParseOne(t, ref i)); }
            return r;
        }

        static Stmt ParseOne(List<Tok> t, ref int i)
        {
            var f = t[i];
            if (f.Is("BEGIN"))
            {
                var st = new Stmt { Kind = "BLOCK", Body = new List<Stmt>() }; i++;
                while (i < t.Count && !t[i].Is("END")) { if (t[i].K == K.Semi) { i++; continue; } st.Body.Add(ParseOne(t, ref i)); }
                i++; return st;
            }
            if (f.Is("CREATE") && i + 1 < t.Count && t[i + 1].Is("TRIGGER"))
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
                        else if (Starters.Contains(k.Up) && IsNew(k, t[i - 1], i + 1 < t.Count ? t[i + 1] : null, f.Up, seenSet, seenSel)) break;
                        if (f.Up == "UPDATE" && k.Up == "SET") seenSet = true;
                        if (f.Up == "INSERT" && (k.Up == "VALUES" || k.Up == "SELECT" || k.Up == "DEFAULT")) seenSel = true;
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
                default: return true;
            }
        }

        // ---------------------------------------------------------------- expression / DML translation
        static readonly HashSet<string> Kw = new HashSet<string> { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "ON", "IN", "IS", "LIKE", "BETWEEN", "SET", "VALUES", "AS", "BY", "CASE", "HAVING", "DISTINCT", "TOP", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "IF", "RETURN", "PRINT", "EXEC", "ESCAPE", "UNION", "ALL", "ORDER", "GROUP", "EXISTS", "INTO", "WITH", "LIMIT", "DESC", "ASC", "USING" };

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
                if (k.Is("TOP") && o.Count > 0 && (o[o.Count - 1].Is("SELECT") || o[o.Count - 1].Is("DISTINCT")))
                {
                    i++; List<Tok> e;
                    if (t[i].K == K.LP) { int j = Match(t, i); e = t.GetRange(i + 1, j - i - 1); i = j; } else e = new List<Tok> { t[i] };
                    limit = X(e, c); continue;
                }
                if (k.K == K.LP)
                {
                    int j = Match(t, i); var inner = t.GetRange(i + 1, j - i - 1);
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

        static List<Tok> VarTok(Tok k, Ctx c)
        {
            var name = k.V.Substring(1).ToLowerInvariant();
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
                case "ISNULL": return Call("ifnull", A(0), A(1));
                case "RIGHT": return Call("tright", A(0), A(1));
                case "GETDATE": return Lex(Now);
                case "SCOPE_IDENTITY": return Identity(c);
                case "DATEADD": return Call("tdateadd", A(1), A(2));
                case "DATEDIFF": return Call("tdatediff", A(1), A(2));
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
            if (i < st.Count && st[i].Is("TOP")) { i++; if (st[i].K == K.LP) i = Match(st, i); i++; }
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
                    case "COUNT": return new ColType(T.Int);
                    case "MIN": case "MAX": case "ISNULL":
                        {
                            var h = Hint(args[0], tables, lookup, varType);
                            if (h == null && args.Count > 1 && e[0].Up == "ISNULL") h = Hint(args[1], tables, lookup, varType);
                            return h;
                        }
                    case "DATEDIFF": return new ColType(T.Int);
                    case "GETDATE": case "DATEADD": return new ColType(T.DateTime);
                    case "SCOPE_IDENTITY": return new ColType(T.Decimal, 38, 0);
                    case "RIGHT": return new ColType(T.NVarChar);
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
                case "int": return new ColType(T.Int);
                case "bit": return new ColType(T.Bit);
                case "decimal": return new ColType(T.Decimal, m.Groups[3].Success ? p : 18, s);
                case "datetime": return new ColType(T.DateTime);
                case "uniqueidentifier": case "guid": return new ColType(T.Guid);
                case "varbinary": return new ColType(T.VarBinary);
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
                case T.Bit: return "QINT_bit";
                case T.Decimal: return "\"QREAL_decimal(" + ct.Prec + "," + ct.Scale + ")\"";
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
            var defs = new List<string>(); List<string> pk = null; string ident = null;
            var colDefs = new List<Tuple<string, string>>();
            foreach (var item in Split(t, lp + 1, rp))
            {
                if (item[0].Is("CONSTRAINT")) { pk = ColList(item, 2); continue; }
                bool isId;
                var def = ColumnDef(item, c, out isId);
                if (isId) ident = item[0].V;
                colDefs.Add(Tuple.Create(item[0].V, def));
            }
            foreach (var cd in colDefs)
                defs.Add(cd.Item1 == ident ? Q(cd.Item1) + " INTEGER PRIMARY KEY AUTOINCREMENT" : cd.Item2);
            if (pk != null && !(pk.Count == 1 && pk[0].Equals(ident, StringComparison.OrdinalIgnoreCase)))
                defs.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
            return new List<string> { "CREATE TABLE " + Q(name) + " (" + string.Join(", ", defs) + ")" };
        }

        static List<string> ColList(List<Tok> item, int j)
        {
            int lp = j; while (item[lp].K != K.LP) lp++;
            int rp = Match(item, lp);
            return Split(item, lp + 1, rp).Select(x => x[0].V).ToList();
        }

        /// <summary>FOREIGN KEY (c) REFERENCES p (k) [ON DELETE CASCADE] -> cascade trigger or null.</summary>
        static string ForeignKey(List<Tok> item, int j, string child, string fkName)
        {
            var col = ColList(item, j)[0];
            int r = j; while (!item[r].Is("REFERENCES")) r++;
            string parent = item[r + 1].V; int k = r + 2;
            while (k + 1 < item.Count && item[k].K == K.Dot) { parent = item[k + 1].V; k += 2; }
            string pcol = "Id";
            if (k < item.Count && item[k].K == K.LP) { pcol = item[k + 1].V; k = Match(item, k) + 1; }
            if (!(k + 2 < item.Count && item[k].Is("ON") && item[k + 1].Is("DELETE") && item[k + 2].Is("CASCADE"))) return null;
            return "CREATE TRIGGER " + Q("fkc_" + fkName) + " AFTER DELETE ON " + Q(parent) + " FOR EACH ROW BEGIN DELETE FROM " + Q(child) + " WHERE " + Q(col) + " = OLD." + Q(pcol) + "; END";
        }

        static string ColumnDef(List<Tok> item, Ctx c, out bool isId)
        {
            isId = false;
            string col = item[0].V; int i = 1;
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
                else if (k.Is("DEFAULT"))
                {
                    i++; List<Tok> e;
                    if (item[i].K == K.LP) { int m = Match(item, i); e = item.GetRange(i, m - i + 1); i = m; }
                    else e = new List<Tok> { item[i] };
                    dflt = Emit(X(e, c));
                }
            }
            if (notNull && !isId) sb.Append(" NOT NULL");
            if (dflt != null) sb.Append(" DEFAULT (" + dflt + ")");
            return sb.ToString();
        }

        static bool IsColKw(Tok t)
        {
            switch (t.Up) { case "IDENTITY": case "NOT": case "NULL": case "DEFAULT": return true; }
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
            if (t[i].Is("CHECK") || t[i].Is("NOCHECK")) return r;
            if (!t[i].Is("ADD")) throw new TsqlError("ALTER TABLE form not supported by the SQL Server stand-in: " + Emit(t));
            foreach (var item in Split(t, i + 1, t.Count))
            {
                if (item[0].Is("CONSTRAINT")) { var fk = ForeignKey(item, 2, name, item[1].V); if (fk != null) r.Add(fk); continue; }
                bool isId;
                var def = ColumnDef(item, c, out isId);
                if (def.Contains(" NOT NULL") && !def.Contains(" DEFAULT (")) def = def.Replace(" NOT NULL", "");
                r.Add("ALTER TABLE " + Q(name) + " ADD COLUMN " + def);
            }
            return r;
        }

        /// <summary>CREATE TRIGGER -> SQLite FOR EACH ROW trigger (see the header for the supported body forms).</summary>
        public static List<string> CreateTrigger(List<Tok> t, Func<string, List<string>> cols)
        {
            t = StripDbo(t);
            string name = t[2].V; int i = 3;
            if (!t[i].Is("ON")) throw new TsqlError("Incorrect syntax near CREATE TRIGGER.");
            string table = t[i + 1].V; i += 3; // ON t AFTER|FOR
            string ev = t[i].Up;
            while (!t[i].Is("AS")) i++;
            var body = Parse(t.GetRange(i + 1, t.Count - i - 1));
            var c = new Ctx { Cols = cols, TrigTable = table, HasNew = ev != "DELETE", HasOld = ev != "INSERT" };
            var sql = new StringBuilder();
            TrigBody(body, c, sql);
            return new List<string> { "CREATE TRIGGER " + Q(name) + " AFTER " + ev + " ON " + Q(table) + " FOR EACH ROW BEGIN " + sql + " END" };
        }

        static void TrigBody(List<Stmt> body, Ctx c, StringBuilder sql)
        {
            foreach (var s in body)
            {
                if (s.Kind == "BLOCK") { TrigBody(s.Body, c, sql); continue; }
                switch (s.First)
                {
                    case "SET": continue;
                    case "INSERT": case "UPDATE": case "DELETE": break;
                    default: throw new TsqlError("Statement not supported in a trigger body: " + s.First);
                }
                sql.Append(Emit(X(s.T, c))).Append("; ");
            }
        }
    }
}
