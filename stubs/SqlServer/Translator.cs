// Stands in for SQL Server: T-SQL -> SQLite translation (lexer, statement splitter, expression and DDL rewrites).
//
// Supported T-SQL subset (what the program, its schema scripts and the framework stand-in send):
// * Names: [x], "x", dbo.x / [dbo].[x] (schema dropped).
// * Batches of several statements with or without ';'; EXEC('..') runs its text as a batch.
// * DDL: CREATE TABLE (types int/bit/decimal(p,s)/datetime/nvarchar(n|max)/varbinary/uniqueidentifier;
//   IDENTITY(s,i) becomes the rowid (AUTOINCREMENT); CONSTRAINT n PRIMARY KEY (..); NOT NULL/NULL; DEFAULT (e);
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
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// Translates T-SQL text for SQLite. Lex turns the text into tokens, Parse cuts them into
    /// statements, and each statement's tokens go through X. X rewrites schema prefixes, known
    /// functions, variables, trigger pseudo-tables and TOP, and ends by letting Plus fold each +
    /// into a tplus call. X records each variable it rewrites in the shared TranslationContext, so
    /// Params is complete only after X has run. CreateTable, AlterTable and CreateTrigger build
    /// SQLite DDL strings from the same helpers, with QDecl storing the T-SQL type in the declared
    /// column type that Decl later reads back; SelectItems and Hint derive result column names and
    /// types through caller-supplied lookup callbacks.
    /// </summary>
    enum TokenKind { Word, QId, Str, Num, Var, Op, LP, RP, Comma, Semi, Dot }

    sealed class Token
    {
        public TokenKind Kind;
        public string V;
        public string Up;

        public Token(TokenKind kind, string v)
        {
            Kind = kind;
            V = v;
            Up = kind == TokenKind.Word ? v.ToUpperInvariant() : v;
        }

        public bool Is(string w) { return Kind == TokenKind.Word && Up == w; }
        public bool IsOp(string o) { return Kind == TokenKind.Op && V == o; }
        public bool Ident { get { return Kind == TokenKind.Word || Kind == TokenKind.QId; } }
        public override string ToString() { return V; }
    }

    enum SqlType { Int, BigInt, Bit, Decimal, Float, DateTime, NVarChar, VarBinary, Guid }

    sealed class ColumnType
    {
        public SqlType Type;
        public byte Prec = 18, Scale;

        public ColumnType(SqlType type, int p = 18, int s = 0)
        {
            Type = type;
            Prec = (byte)p;
            Scale = (byte)s;
        }
    }

    sealed class TsqlError : Exception
    {
        public TsqlError(string m) : base(m) { }
    }

    sealed class Statement
    {
        public string Kind = "SIMPLE"; // SIMPLE, BLOCK
        public List<Token> Tokens;
        public List<Statement> Body;
        public string First { get { return Tokens != null && Tokens.Count > 0 ? Tokens[0].Up : ""; } }
    }

    /// <summary>Translation context of one statement.</summary>
    sealed class TranslationContext
    {
        public HashSet<string> Params = new HashSet<string>();
        public Func<string, List<string>> Cols;          // table -> column names (for inserted/deleted)
        public string TrigTable;
        public bool HasNew, HasOld;
    }

    static class Translator
    {
        // ---------------------------------------------------------------- lexer
        public static List<Token> Lex(string s)
        {
            var r = new List<Token>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n') i++;
                    continue;
                }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int e = s.IndexOf("*/", i + 2);
                    i = e < 0 ? n : e + 2;
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'')
                {
                    i++;
                    c = '\'';
                }
                if (c == '\'' || c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : c;
                    var sb = new StringBuilder();
                    i++;
                    // If the closing quote or bracket never comes, the token silently takes the
                    // rest of the text; SQL Server reports an unclosed quotation mark instead.
                    while (i < n)
                    {
                        if (s[i] == close)
                        {
                            if (i + 1 < n && s[i + 1] == close)
                            {
                                sb.Append(close);
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    r.Add(new Token(c == '\'' ? TokenKind.Str : TokenKind.QId, sb.ToString()));
                    continue;
                }
                // A 0x binary literal is read as the number 0 followed by a word, whereas SQL
                // Server reads it as one varbinary constant.
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    int st = i;
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    r.Add(new Token(TokenKind.Num, s.Substring(st, i - st)));
                    continue;
                }
                if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
                {
                    int st = i;
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '$' || s[i] == '#')) i++;
                    r.Add(new Token(c == '@' ? TokenKind.Var : TokenKind.Word, s.Substring(st, i - st)));
                    continue;
                }
                i++;
                switch (c)
                {
                    case '(': r.Add(new Token(TokenKind.LP, "(")); break;
                    case ')': r.Add(new Token(TokenKind.RP, ")")); break;
                    case ',': r.Add(new Token(TokenKind.Comma, ",")); break;
                    case ';': r.Add(new Token(TokenKind.Semi, ";")); break;
                    case '.': r.Add(new Token(TokenKind.Dot, ".")); break;
                    default:
                        string op = c.ToString();
                        if (i < n && "<>!".IndexOf(c) >= 0 && "=<>".IndexOf(s[i]) >= 0 && !(c == '>' && s[i] == '<'))
                        {
                            op += s[i];
                            i++;
                        }
                        if (op == "!<") op = ">=";
                        if (op == "!>") op = "<=";
                        r.Add(new Token(TokenKind.Op, op));
                        break;
                }
            }
            return r;
        }

        public static string Emit(IEnumerable<Token> toks)
        {
            var sb = new StringBuilder();
            foreach (var t in toks)
            {
                if (sb.Length > 0) sb.Append(' ');
                switch (t.Kind)
                {
                    case TokenKind.QId: sb.Append('"').Append(t.V.Replace("\"", "\"\"")).Append('"'); break;
                    case TokenKind.Str: sb.Append('\'').Append(t.V.Replace("'", "''")).Append('\''); break;
                    default: sb.Append(t.V); break;
                }
            }
            return sb.ToString();
        }

        static Token Word(string w) { return new Token(TokenKind.Word, w); }
        static Token S(string s) { return new Token(TokenKind.Str, s); }
        public static string Q(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }

        public static int Match(List<Token> t, int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].Kind == TokenKind.LP) d++;
                else if (t[j].Kind == TokenKind.RP && --d == 0) return j;
            }
            throw new TsqlError("Incorrect syntax: missing ')'.");
        }

        public static List<List<Token>> Split(List<Token> t, int from, int to)
        {
            var r = new List<List<Token>>();
            var cur = new List<Token>();
            int d = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Kind == TokenKind.LP) d++;
                else if (t[i].Kind == TokenKind.RP) d--;
                if (d == 0 && t[i].Kind == TokenKind.Comma)
                {
                    r.Add(cur);
                    cur = new List<Token>();
                    continue;
                }
                cur.Add(t[i]);
            }
            if (cur.Count > 0 || r.Count > 0) r.Add(cur);
            return r;
        }

        /// <summary>Drops dbo. / [dbo]. schema prefixes (and a database prefix before them).</summary>
        public static List<Token> StripDbo(List<Token> t)
        {
            var o = new List<Token>();
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Ident && t[i].V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Kind == TokenKind.Dot)
                {
                    if (o.Count >= 2 && o[o.Count - 1].Kind == TokenKind.Dot && o[o.Count - 2].Ident) o.RemoveRange(o.Count - 2, 2);
                    i++;
                    continue;
                }
                o.Add(t[i]);
            }
            return o;
        }

        // ---------------------------------------------------------------- statement splitter
        static readonly HashSet<string> Starters = new HashSet<string> { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "SET", "EXEC" };

        public static List<Statement> Parse(List<Token> t)
        {
            var r = new List<Statement>();
            int i = 0;
            while (i < t.Count)
            {
                if (t[i].Kind == TokenKind.Semi) i++;
                else r.Add(ParseOne(t, ref i));
            }
            return r;
        }

        static Statement ParseOne(List<Token> t, ref int i)
        {
            var f = t[i];
            if (f.Is("BEGIN"))
            {
                var st = new Statement { Kind = "BLOCK", Body = new List<Statement>() };
                i++;
                while (i < t.Count && !t[i].Is("END"))
                {
                    if (t[i].Kind == TokenKind.Semi) i++;
                    else st.Body.Add(ParseOne(t, ref i));
                }
                i++;
                return st;
            }
            // CREATE TRIGGER takes every remaining token of the batch and is accepted after other
            // statements; SQL Server requires it to be the first statement of its batch.
            if (f.Is("CREATE") && i + 1 < t.Count && t[i + 1].Is("TRIGGER"))
            {
                var trigger = new Statement { Tokens = t.GetRange(i, t.Count - i) };
                i = t.Count;
                return trigger;
            }
            var s = new Statement { Tokens = new List<Token> { f } };
            i++;
            int depth = 0, caseDepth = 0;
            bool seenSet = false, seenSel = false;
            while (i < t.Count)
            {
                var k = t[i];
                if (k.Kind == TokenKind.LP) depth++;
                else if (k.Kind == TokenKind.RP) depth--;
                else if (depth == 0)
                {
                    if (k.Kind == TokenKind.Semi) break;
                    if (k.Kind == TokenKind.Word)
                    {
                        if (k.Up == "CASE") caseDepth++;
                        else if (k.Up == "END")
                        {
                            if (caseDepth > 0) caseDepth--;
                            else break;
                        }
                        else if (Starters.Contains(k.Up) && IsNew(k, t[i - 1], f.Up, seenSet, seenSel)) break;
                        if (f.Up == "UPDATE" && k.Up == "SET") seenSet = true;
                        if (f.Up == "INSERT" && (k.Up == "VALUES" || k.Up == "SELECT" || k.Up == "DEFAULT")) seenSel = true;
                    }
                }
                s.Tokens.Add(k);
                i++;
            }
            return s;
        }

        static bool IsNew(Token k, Token prev, string first, bool seenSet, bool seenSel)
        {
            switch (k.Up)
            {
                case "SELECT": return !(prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || (first == "INSERT" && !seenSel));
                case "INSERT": case "UPDATE": case "DELETE": return first == "SET" || !(prev.Is("ON") || prev.Is("FOR") || prev.Is("AFTER") || prev.Kind == TokenKind.Comma);
                case "SET": return !((first == "UPDATE" && !seenSet) || prev.Is("DELETE") || prev.Is("UPDATE"));
                default: return true;
            }
        }

        // ---------------------------------------------------------------- expression / DML translation
        static readonly HashSet<string> Kw = new HashSet<string> { "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "ON", "IN", "IS", "LIKE", "BETWEEN", "SET", "VALUES", "AS", "BY", "CASE", "HAVING", "DISTINCT", "TOP", "JOIN", "INNER", "LEFT", "RIGHT", "OUTER", "FULL", "CROSS", "IF", "RETURN", "PRINT", "EXEC", "ESCAPE", "UNION", "ALL", "ORDER", "GROUP", "EXISTS", "INTO", "WITH", "LIMIT", "DESC", "ASC", "USING" };

        static bool OperandEnd(Token t)
        {
            switch (t.Kind)
            {
                case TokenKind.Num: case TokenKind.Str: case TokenKind.QId: case TokenKind.Var: case TokenKind.RP: return true;
                case TokenKind.Word: return t.Up == "END" || t.Up == "NULL" || !Kw.Contains(t.Up);
                default: return false;
            }
        }

        public static List<Token> X(List<Token> t, TranslationContext c)
        {
            var o = new List<Token>();
            List<Token> limit = null;
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                Token next = i + 1 < t.Count ? t[i + 1] : null;
                if (k.Ident && k.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.Kind == TokenKind.Dot)
                {
                    i++;
                    continue;
                }
                // Only the count after TOP is read, so a following PERCENT or WITH TIES passes
                // through as plain words rather than being honoured as SQL Server does.
                if (k.Is("TOP") && o.Count > 0 && (o[o.Count - 1].Is("SELECT") || o[o.Count - 1].Is("DISTINCT")))
                {
                    i++;
                    List<Token> e;
                    if (t[i].Kind == TokenKind.LP)
                    {
                        int j = Match(t, i);
                        e = t.GetRange(i + 1, j - i - 1);
                        i = j;
                    }
                    else e = new List<Token> { t[i] };
                    limit = X(e, c);
                    continue;
                }
                if (k.Kind == TokenKind.LP)
                {
                    int j = Match(t, i);
                    o.Add(k);
                    o.AddRange(X(t.GetRange(i + 1, j - i - 1), c));
                    o.Add(t[j]);
                    i = j;
                    continue;
                }
                if (k.Kind == TokenKind.Word && next != null && next.Kind == TokenKind.LP)
                {
                    int j = Match(t, i + 1);
                    var r = Func(k.Up, Split(t, i + 2, j), c);
                    if (r != null)
                    {
                        o.AddRange(r);
                        i = j;
                    }
                    else o.Add(k);
                    continue;
                }
                if (k.Kind == TokenKind.Var)
                {
                    o.AddRange(VarTok(k, c));
                    continue;
                }
                if (c.TrigTable != null && (k.Is("INSERTED") || k.Is("DELETED")) && !(next != null && next.Kind == TokenKind.Dot))
                {
                    bool ins = k.Is("INSERTED");
                    bool avail = ins ? c.HasNew : c.HasOld;
                    string pfx = ins ? "NEW" : "OLD";
                    var cols = c.Cols(c.TrigTable);
                    string sub = "(SELECT " + string.Join(", ", cols.Select(x => (avail ? pfx + "." + Q(x) : "NULL") + " AS " + Q(x))) + (avail ? "" : " WHERE 0") + ")";
                    o.AddRange(Lex(sub));
                    bool alias = next != null && (next.Is("AS") || next.Kind == TokenKind.QId || (next.Kind == TokenKind.Word && !Kw.Contains(next.Up) && next.Up != "WHERE" && next.Up != "GROUP"));
                    if (!alias) o.AddRange(Lex("AS " + k.V.ToLowerInvariant()));
                    continue;
                }
                o.Add(k);
                if (o.Count == 1 && k.Is("DELETE") && next != null && !next.Is("FROM")) o.Add(Word("FROM"));
                if (o.Count == 1 && k.Is("INSERT") && next != null && !next.Is("INTO")) o.Add(Word("INTO"));
            }
            o = Plus(o);
            if (limit != null)
            {
                o.Add(Word("LIMIT"));
                o.AddRange(limit);
            }
            return o;
        }

        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";

        static List<Token> VarTok(Token k, TranslationContext c)
        {
            var name = k.V.Substring(1).ToLowerInvariant();
            c.Params.Add(name);
            return new List<Token> { new Token(TokenKind.Var, "@p_" + name) };
        }

        /// <summary>Inside a trigger body the row the body inserted; elsewhere the session's last identity (Engine).</summary>
        static List<Token> Identity(TranslationContext c)
        {
            if (c.TrigTable != null) return Lex("last_insert_rowid()");
            c.Params.Add("__identity");
            return new List<Token> { new Token(TokenKind.Var, "@p___identity") };
        }

        static List<Token> Call(string name, params List<Token>[] args)
        {
            var r = new List<Token> { Word(name), new Token(TokenKind.LP, "(") };
            for (int i = 0; i < args.Length; i++)
            {
                if (i > 0) r.Add(new Token(TokenKind.Comma, ","));
                r.AddRange(args[i]);
            }
            r.Add(new Token(TokenKind.RP, ")"));
            return r;
        }

        public static string TypeText(List<Token> t)
        {
            var sb = new StringBuilder();
            foreach (var k in StripDbo(t)) sb.Append(k.Kind == TokenKind.Word ? k.V.ToLowerInvariant() : k.V);
            return sb.ToString();
        }

        /// <summary>Index of the top-level AS of "e AS type" (CAST's argument), or -1.</summary>
        static int AsAt(List<Token> e)
        {
            int d = 0, asAt = -1;
            for (int i = 0; i < e.Count; i++)
            {
                if (e[i].Kind == TokenKind.LP) d++;
                else if (e[i].Kind == TokenKind.RP) d--;
                else if (d == 0 && e[i].Is("AS")) asAt = i;
            }
            return asAt;
        }

        static List<Token> Func(string name, List<List<Token>> a, TranslationContext c)
        {
            Func<int, List<Token>> A = i => X(a[i], c);
            switch (name)
            {
                case "CAST":
                    {
                        var e = a[0];
                        int asAt = AsAt(e);
                        if (asAt < 0) return null;
                        return Call("tcast", X(e.GetRange(0, asAt), c), new List<Token> { S(TypeText(e.GetRange(asAt + 1, e.Count - asAt - 1))) });
                    }
                case "ISNULL": return Call("ifnull", A(0), A(1));
                case "RIGHT": return Call("tright", A(0), A(1));
                case "GETDATE": return Lex(Now);
                case "SCOPE_IDENTITY": return Identity(c);
                // The datepart argument a[0] is not passed on, so tdateadd and tdatediff cannot
                // tell DATEADD(month, ..) from DATEADD(day, ..); SQL Server honours the datepart.
                case "DATEADD": return Call("tdateadd", A(1), A(2));
                case "DATEDIFF": return Call("tdatediff", A(1), A(2));
                default: return null;
            }
        }

        // T-SQL '+' is string concatenation or addition depending on the operand types: rewritten to tplus(a, b).
        static List<Token> Plus(List<Token> o)
        {
            for (int i = 0; i < o.Count; i++)
            {
                if (!o[i].IsOp("+")) continue;
                if (i == 0 || !OperandEnd(o[i - 1]))
                {
                    o.RemoveAt(i);
                    i--;
                    continue;
                }
                int ls = LeftStart(o, i - 1), re = RightEnd(o, i + 1);
                var call = new List<Token> { Word("tplus"), new Token(TokenKind.LP, "(") };
                call.AddRange(o.GetRange(ls, i - ls));
                call.Add(new Token(TokenKind.Comma, ","));
                call.AddRange(o.GetRange(i + 1, re - i));
                call.Add(new Token(TokenKind.RP, ")"));
                o.RemoveRange(ls, re - ls + 1);
                o.InsertRange(ls, call);
                i = ls + call.Count - 1;
            }
            return o;
        }

        static bool Arith(Token t) { return t.Kind == TokenKind.Op && (t.V == "*" || t.V == "/" || t.V == "%" || t.V == "-" || t.V == "&" || t.V == "|" || t.V == "^"); }

        static int AtomStart(List<Token> o, int p)
        {
            if (o[p].Kind == TokenKind.RP)
            {
                int d = 0, q = p;
                for (; q >= 0; q--)
                {
                    if (o[q].Kind == TokenKind.RP) d++;
                    else if (o[q].Kind == TokenKind.LP && --d == 0) break;
                }
                if (q > 0 && o[q - 1].Kind == TokenKind.Word && !Kw.Contains(o[q - 1].Up)) q--;
                return q;
            }
            if (o[p].Is("END"))
            {
                int d = 0, q = p;
                for (; q >= 0; q--)
                {
                    if (o[q].Is("END")) d++;
                    else if (o[q].Is("CASE") && --d == 0) break;
                }
                return q;
            }
            while (p >= 2 && o[p - 1].Kind == TokenKind.Dot && o[p - 2].Ident) p -= 2;
            return p;
        }

        static int LeftStart(List<Token> o, int j)
        {
            int p = j;
            while (true)
            {
                p = AtomStart(o, p);
                if (p - 1 >= 0 && (o[p - 1].IsOp("-") || o[p - 1].IsOp("~")) && (p - 2 < 0 || !OperandEnd(o[p - 2]))) p--;
                if (p - 2 >= 0 && Arith(o[p - 1]) && OperandEnd(o[p - 2])) p -= 2;
                else return p;
            }
        }

        static int AtomEnd(List<Token> o, int p)
        {
            while (p < o.Count && (o[p].IsOp("-") || o[p].IsOp("~") || o[p].IsOp("+"))) p++;
            if (p >= o.Count) return o.Count - 1;
            if (o[p].Kind == TokenKind.LP) return Match(o, p);
            if (o[p].Kind == TokenKind.Word && p + 1 < o.Count && o[p + 1].Kind == TokenKind.LP) return Match(o, p + 1);
            if (o[p].Is("CASE"))
            {
                int d = 0;
                for (int q = p; q < o.Count; q++)
                {
                    if (o[q].Is("CASE")) d++;
                    else if (o[q].Is("END") && --d == 0) return q;
                }
            }
            while (p + 2 < o.Count && o[p + 1].Kind == TokenKind.Dot && o[p + 2].Ident) p += 2;
            return p;
        }

        static int RightEnd(List<Token> o, int j)
        {
            int e = AtomEnd(o, j);
            while (e + 2 < o.Count && o[e + 1].Kind == TokenKind.Op && (o[e + 1].V == "*" || o[e + 1].V == "/" || o[e + 1].V == "%")) e = AtomEnd(o, e + 2);
            return e;
        }

        // ---------------------------------------------------------------- result column names and type hints
        public sealed class Item
        {
            public string Name;
            public ColumnType Type;
        }

        /// <summary>Names and type hints of the outer select list, or null if unknown (e.g. a '*').</summary>
        public static List<Item> SelectItems(List<Token> st, Func<string, string, ColumnType> lookup, Func<string, ColumnType> varType)
        {
            st = StripDbo(st);
            int i = 0;
            while (i < st.Count && !st[i].Is("SELECT")) i++;
            if (i >= st.Count) return null;
            i++;
            if (i < st.Count && (st[i].Is("DISTINCT") || st[i].Is("ALL"))) i++;
            if (i < st.Count && st[i].Is("TOP"))
            {
                i++;
                if (st[i].Kind == TokenKind.LP) i = Match(st, i);
                i++;
            }
            int end = i, d = 0;
            for (; end < st.Count; end++)
            {
                if (st[end].Kind == TokenKind.LP) d++;
                else if (st[end].Kind == TokenKind.RP) d--;
                else if (d == 0 && (st[end].Is("FROM") || st[end].Is("INTO") || st[end].Is("WHERE") || st[end].Is("UNION") || st[end].Is("ORDER") || st[end].Is("GROUP") || st[end].Is("EXCEPT") || st[end].Is("INTERSECT"))) break;
            }
            var tables = FromTables(st, end);
            var r = new List<Item>();
            foreach (var it0 in Split(st, i, end))
            {
                var it = it0;
                if (it.Count == 0) return null;
                if (it[it.Count - 1].IsOp("*")) return null;
                string name = null;
                var last = it[it.Count - 1];
                if (it.Count >= 3 && it[it.Count - 2].Is("AS"))
                {
                    name = last.V;
                    it = it.GetRange(0, it.Count - 2);
                }
                else if (it.Count >= 2 && (last.Kind == TokenKind.QId || last.Kind == TokenKind.Str || (last.Kind == TokenKind.Word && !Kw.Contains(last.Up) && last.Up != "END" && last.Up != "NULL")) && it[it.Count - 2].Kind != TokenKind.Dot && OperandEnd(it[it.Count - 2]))
                {
                    name = last.V;
                    it = it.GetRange(0, it.Count - 1);
                }
                if (name == null && (it.Count == 1 && it[0].Ident || it.Count == 3 && it[1].Kind == TokenKind.Dot)) name = it[it.Count - 1].V;
                r.Add(new Item { Name = name ?? "", Type = Hint(it, tables, lookup, varType) });
            }
            return r;
        }

        /// <summary>Tables named in the outer FROM clause of a SELECT.</summary>
        public static List<string> TablesOf(List<Token> st)
        {
            st = StripDbo(st);
            int d = 0;
            for (int i = 0; i < st.Count; i++)
            {
                if (st[i].Kind == TokenKind.LP) d++;
                else if (st[i].Kind == TokenKind.RP) d--;
                else if (d == 0 && st[i].Is("FROM")) return FromTables(st, i).Values.Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            }
            return new List<string>();
        }

        static Dictionary<string, string> FromTables(List<Token> st, int from)
        {
            var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (from >= st.Count || !st[from].Is("FROM")) return map;
            int d = 0;
            bool expect = true;
            for (int i = from + 1; i < st.Count; i++)
            {
                var k = st[i];
                if (k.Kind == TokenKind.LP)
                {
                    if (d == 0 && expect)
                    {
                        i = Match(st, i);
                        expect = false;
                    }
                    else d++;
                    continue;
                }
                if (k.Kind == TokenKind.RP)
                {
                    d--;
                    if (d < 0) break;
                    continue;
                }
                if (d > 0) continue;
                if (k.Is("WHERE") || k.Is("GROUP") || k.Is("ORDER") || k.Is("UNION") || k.Is("HAVING") || k.Is("EXCEPT")) break;
                if (k.Kind == TokenKind.Comma || k.Is("JOIN") || k.Is("APPLY"))
                {
                    expect = true;
                    continue;
                }
                if (expect && k.Ident)
                {
                    string tbl = k.V;
                    int j = i;
                    while (j + 2 < st.Count && st[j + 1].Kind == TokenKind.Dot && st[j + 2].Ident)
                    {
                        j += 2;
                        tbl = st[j].V;
                    }
                    i = j;
                    string alias = tbl;
                    if (i + 1 < st.Count && st[i + 1].Is("AS")) i++;
                    if (i + 1 < st.Count && (st[i + 1].Kind == TokenKind.QId || st[i + 1].Kind == TokenKind.Word && !Kw.Contains(st[i + 1].Up) && st[i + 1].Up != "WHERE"))
                    {
                        alias = st[i + 1].V;
                        i++;
                    }
                    map[alias] = tbl;
                    if (!map.ContainsKey(tbl)) map[tbl] = tbl;
                    expect = false;
                }
            }
            return map;
        }

        static ColumnType Hint(List<Token> e, Dictionary<string, string> tables, Func<string, string, ColumnType> lookup, Func<string, ColumnType> varType)
        {
            if (e.Count == 0) return null;
            if (e.Count == 1 && e[0].Ident)
            {
                foreach (var tb in tables.Values.Distinct(StringComparer.OrdinalIgnoreCase))
                {
                    var ct = lookup(tb, e[0].V);
                    if (ct != null) return ct;
                }
                return null;
            }
            if (e.Count == 3 && e[0].Ident && e[1].Kind == TokenKind.Dot && e[2].Ident)
            {
                string tb;
                return tables.TryGetValue(e[0].V, out tb) ? lookup(tb, e[2].V) : null;
            }
            if (e.Count == 1 && e[0].Kind == TokenKind.Var) return varType(e[0].V.Substring(1).ToLowerInvariant());
            if (e.Count == 1 && e[0].Kind == TokenKind.Num)
            {
                int dot = e[0].V.IndexOf('.');
                return dot < 0 ? new ColumnType(SqlType.Int) : new ColumnType(SqlType.Decimal, 38, e[0].V.Length - dot - 1);
            }
            if (e.Count == 1 && e[0].Kind == TokenKind.Str) return new ColumnType(SqlType.NVarChar);
            if (e[0].Kind == TokenKind.LP && Match(e, 0) == e.Count - 1)
            {
                var inner = e.GetRange(1, e.Count - 2);
                if (inner.Count > 0 && inner[0].Is("SELECT"))
                {
                    var its = SelectItems(inner, lookup, varType);
                    return its != null && its.Count > 0 ? its[0].Type : null;
                }
                return Hint(inner, tables, lookup, varType);
            }
            if (e[0].Kind == TokenKind.Word && e.Count >= 3 && e[1].Kind == TokenKind.LP && Match(e, 1) == e.Count - 1)
            {
                var args = Split(e, 2, e.Count - 1);
                switch (e[0].Up)
                {
                    case "CAST":
                        {
                            var a = args[0];
                            int asAt = AsAt(a);
                            return asAt < 0 ? null : TypeOf(TypeText(a.GetRange(asAt + 1, a.Count - asAt - 1)));
                        }
                    case "COUNT": return new ColumnType(SqlType.Int);
                    case "MIN": case "MAX": case "ISNULL":
                        {
                            var h = Hint(args[0], tables, lookup, varType);
                            if (h == null && args.Count > 1 && e[0].Up == "ISNULL") h = Hint(args[1], tables, lookup, varType);
                            return h;
                        }
                    case "DATEDIFF": return new ColumnType(SqlType.Int);
                    case "GETDATE": case "DATEADD": return new ColumnType(SqlType.DateTime);
                    case "SCOPE_IDENTITY": return new ColumnType(SqlType.Decimal, 38, 0);
                    case "RIGHT": return new ColumnType(SqlType.NVarChar);
                }
                return null;
            }
            if (e[0].Is("CASE"))
            {
                int d = 0;
                for (int i = 0; i < e.Count; i++)
                {
                    if (e[i].Is("CASE")) d++;
                    else if (e[i].Is("END")) d--;
                    else if (d == 1 && e[i].Is("THEN"))
                    {
                        int j = i + 1, dd = 0, pd = 0;
                        for (; j < e.Count; j++)
                        {
                            if (e[j].Kind == TokenKind.LP) pd++;
                            else if (e[j].Kind == TokenKind.RP) pd--;
                            if (e[j].Is("CASE")) dd++;
                            else if (e[j].Is("END"))
                            {
                                if (dd == 0) break;
                                dd--;
                            }
                            else if (dd == 0 && pd == 0 && (e[j].Is("WHEN") || e[j].Is("ELSE"))) break;
                        }
                        return Hint(e.GetRange(i + 1, j - i - 1), tables, lookup, varType);
                    }
                }
                return null;
            }
            // arithmetic: split on top-level + - * / %
            var parts = new List<List<Token>>();
            var cur = new List<Token>();
            int pdp = 0;
            bool mul = false;
            foreach (var k in e)
            {
                if (k.Kind == TokenKind.LP) pdp++;
                else if (k.Kind == TokenKind.RP) pdp--;
                if (pdp == 0 && k.Kind == TokenKind.Op && "+-*/%".Contains(k.V))
                {
                    if (k.V == "*" || k.V == "/") mul = true;
                    if (cur.Count > 0) parts.Add(cur);
                    cur = new List<Token>();
                    continue;
                }
                cur.Add(k);
            }
            if (cur.Count > 0) parts.Add(cur);
            if (parts.Count < 2) return null;
            var hs = parts.Select(p => Hint(p, tables, lookup, varType)).ToList();
            // Any nvarchar operand makes the hint nvarchar, whereas SQL Server takes the operand
            // type with the higher precedence, so 1 + '2' is int there.
            if (hs.Any(h => h != null && h.Type == SqlType.NVarChar)) return new ColumnType(SqlType.NVarChar);
            if (hs.Any(h => h != null && h.Type == SqlType.DateTime)) return new ColumnType(SqlType.DateTime);
            if (hs.Any(h => h != null && h.Type == SqlType.Decimal))
            {
                // For * or / the scale is the sum of the decimal scales, held between 6 and 10.
                // For example, decimal(18,2) * decimal(18,2) gives scale 6 here but 4 in SQL
                // Server, which uses s1+s2 for * and max(6, s1+p2+1) for /.
                int sc = mul ? Math.Min(10, Math.Max(6, hs.Where(h => h != null && h.Type == SqlType.Decimal).Sum(h => h.Scale))) : hs.Where(h => h != null && h.Type == SqlType.Decimal).Max(h => h.Scale);
                return new ColumnType(SqlType.Decimal, 38, sc);
            }
            if (hs.All(h => h != null && (h.Type == SqlType.Int || h.Type == SqlType.Bit))) return new ColumnType(SqlType.Int);
            if (hs.All(h => h != null && (h.Type == SqlType.Int || h.Type == SqlType.BigInt || h.Type == SqlType.Bit))) return new ColumnType(SqlType.BigInt);
            return null;
        }

        // ---------------------------------------------------------------- types
        /// <summary>T-SQL type text (e.g. "decimal(18,2)", "nvarchar(max)") -> wire type.</summary>
        public static ColumnType TypeOf(string tt)
        {
            var m = Regex.Match(tt.ToLowerInvariant(), @"^\s*([a-z_0-9]+)\s*(\(\s*(\w+)\s*(,\s*(\d+))?\s*\))?");
            int p = 18, s = 0;
            if (m.Groups[3].Success) int.TryParse(m.Groups[3].Value, out p);
            if (m.Groups[5].Success) int.TryParse(m.Groups[5].Value, out s);
            switch (m.Groups[1].Value)
            {
                case "int": return new ColumnType(SqlType.Int);
                case "bit": return new ColumnType(SqlType.Bit);
                case "decimal": return new ColumnType(SqlType.Decimal, p, s);
                case "datetime": return new ColumnType(SqlType.DateTime);
                case "uniqueidentifier": case "guid": return new ColumnType(SqlType.Guid);
                case "varbinary": return new ColumnType(SqlType.VarBinary);
                // bigint, smallint, tinyint, float, real, money, date and every other unlisted
                // name map to nvarchar, so BigInt and Float never come from here, while SQL Server
                // keeps each as its own type. guid is accepted although SQL Server has no type of
                // that name.
                default: return new ColumnType(SqlType.NVarChar);
            }
        }

        /// <summary>SQLite declared type that carries the T-SQL type (prefix Q + affinity word; read back by Decl).</summary>
        static string QDecl(string tt)
        {
            var ct = TypeOf(tt);
            switch (ct.Type)
            {
                case SqlType.Int: return "QINT_int";
                case SqlType.Bit: return "QINT_bit";
                case SqlType.Decimal: return "\"QREAL_decimal(" + ct.Prec + "," + ct.Scale + ")\"";
                case SqlType.DateTime: return "QTEXT_datetime";
                case SqlType.Guid: return "QTEXT_guid COLLATE NOCASE";
                case SqlType.VarBinary: return "QBLOB_varbinary";
                default: return "QTEXT_nvarchar COLLATE NOCASE";
            }
        }

        /// <summary>Declared SQLite column type -> wire type (null if the column has no T-SQL type).</summary>
        public static ColumnType Decl(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            if (decl == "INTEGER") return new ColumnType(SqlType.Int);
            if (!decl.StartsWith("Q")) return null;
            int u = decl.IndexOf('_');
            return u < 0 ? null : TypeOf(decl.Substring(u + 1));
        }

        // ---------------------------------------------------------------- DDL
        /// <summary>CREATE TABLE -> SQLite statement.</summary>
        public static List<string> CreateTable(List<Token> t, TranslationContext c)
        {
            t = StripDbo(t);
            string name = TableName(t, 2);
            int lp = 3;
            while (t[lp].Kind != TokenKind.LP) lp++;
            var defs = new List<string>();
            List<string> pk = null;
            string ident = null;
            foreach (var item in Split(t, lp + 1, Match(t, lp)))
            {
                if (item[0].Is("CONSTRAINT"))
                {
                    // Every CONSTRAINT item is read as a primary key column list, whatever its
                    // kind, whereas SQL Server also allows UNIQUE, CHECK and FOREIGN KEY
                    // constraints in this place.
                    pk = ColList(item, 2);
                    continue;
                }
                bool isId;
                var def = ColumnDef(item, c, out isId);
                if (isId)
                {
                    ident = item[0].V;
                    // The IDENTITY seed and increment are dropped. IDENTITY(100,5) numbers rows
                    // 100, 105, ... in SQL Server, while AUTOINCREMENT here starts at 1 and steps
                    // by 1.
                    def = Q(ident) + " INTEGER PRIMARY KEY AUTOINCREMENT";
                }
                defs.Add(def);
            }
            if (pk != null && !(pk.Count == 1 && pk[0].Equals(ident, StringComparison.OrdinalIgnoreCase)))
                defs.Add((ident != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(Q)) + ")");
            return new List<string> { "CREATE TABLE " + Q(name) + " (" + string.Join(", ", defs) + ")" };
        }

        /// <summary>The last part of the (possibly dotted) name at t[i].</summary>
        static string TableName(List<Token> t, int i)
        {
            string name = t[i].V;
            while (i + 2 < t.Count && t[i + 1].Kind == TokenKind.Dot)
            {
                i += 2;
                name = t[i].V;
            }
            return name;
        }

        static List<string> ColList(List<Token> item, int j)
        {
            int lp = j;
            while (item[lp].Kind != TokenKind.LP) lp++;
            return Split(item, lp + 1, Match(item, lp)).Select(x => x[0].V).ToList();
        }

        /// <summary>FOREIGN KEY (c) REFERENCES p (k) [ON DELETE CASCADE] -> cascade trigger or null.</summary>
        static string ForeignKey(List<Token> item, int j, string child, string fkName)
        {
            var col = ColList(item, j)[0];
            int r = j;
            while (!item[r].Is("REFERENCES")) r++;
            string parent = TableName(item, r + 1);
            int k = r + 2;
            while (k < item.Count && item[k].Kind == TokenKind.Dot) k += 2;
            string pcol = "Id";
            if (k < item.Count && item[k].Kind == TokenKind.LP)
            {
                pcol = item[k + 1].V;
                k = Match(item, k) + 1;
            }
            // Only the first column pair is used. A missing parent column list is taken as Id,
            // where SQL Server uses the parent's primary key, and ON UPDATE actions or ON DELETE
            // SET NULL produce no trigger.
            if (!(k + 2 < item.Count && item[k].Is("ON") && item[k + 1].Is("DELETE") && item[k + 2].Is("CASCADE"))) return null;
            return "CREATE TRIGGER " + Q("fkc_" + fkName) + " AFTER DELETE ON " + Q(parent) + " FOR EACH ROW BEGIN DELETE FROM " + Q(child) + " WHERE " + Q(col) + " = OLD." + Q(pcol) + "; END";
        }

        static string ColumnDef(List<Token> item, TranslationContext c, out bool isId)
        {
            isId = false;
            int i = 1;
            var tt = new List<Token>();
            while (i < item.Count && (item[i].Ident || item[i].Kind == TokenKind.Dot) && !IsColKw(item[i])) tt.Add(item[i++]);
            if (i < item.Count && item[i].Kind == TokenKind.LP)
            {
                int e = Match(item, i);
                tt.AddRange(item.GetRange(i, e - i + 1));
                i = e + 1;
            }
            var sb = new StringBuilder(Q(item[0].V) + " " + QDecl(TypeText(tt)));
            bool notNull = false;
            string dflt = null;
            // After the type, only IDENTITY, NOT NULL and DEFAULT are read; an inline UNIQUE or
            // CHECK there is skipped, while SQL Server enforces it.
            for (; i < item.Count; i++)
            {
                var k = item[i];
                if (k.Is("IDENTITY"))
                {
                    isId = true;
                    if (i + 1 < item.Count && item[i + 1].Kind == TokenKind.LP) i = Match(item, i + 1);
                }
                else if (k.Is("NOT") && i + 1 < item.Count && item[i + 1].Is("NULL"))
                {
                    notNull = true;
                    i++;
                }
                else if (k.Is("DEFAULT"))
                {
                    i++;
                    int m = item[i].Kind == TokenKind.LP ? Match(item, i) : i;
                    dflt = Emit(X(item.GetRange(i, m - i + 1), c));
                    i = m;
                }
            }
            if (notNull && !isId) sb.Append(" NOT NULL");
            if (dflt != null) sb.Append(" DEFAULT (" + dflt + ")");
            return sb.ToString();
        }

        static bool IsColKw(Token t)
        {
            switch (t.Up)
            {
                case "IDENTITY": case "NOT": case "NULL": case "DEFAULT": return true;
                default: return false;
            }
        }

        /// <summary>ALTER TABLE -> SQLite statements (empty list = no-op).</summary>
        public static List<string> AlterTable(List<Token> t, TranslationContext c)
        {
            t = StripDbo(t);
            string name = TableName(t, 2);
            int i = 3;
            while (t[i].Kind == TokenKind.Dot) i += 2;
            var r = new List<string>();
            if (t[i].Is("WITH")) i += 2;
            if (t[i].Is("CHECK") || t[i].Is("NOCHECK")) return r;
            if (!t[i].Is("ADD")) throw new TsqlError("ALTER TABLE form not supported by the SQL Server stand-in: " + Emit(t));
            foreach (var item in Split(t, i + 1, t.Count))
            {
                if (item[0].Is("CONSTRAINT"))
                {
                    var fk = ForeignKey(item, 2, name, item[1].V);
                    if (fk != null) r.Add(fk);
                    continue;
                }
                bool isId;
                var def = ColumnDef(item, c, out isId);
                // A NOT NULL column added without a default becomes nullable here. SQL Server
                // refuses such an ADD on a table that has rows, and enforces NOT NULL when the ADD
                // succeeds.
                if (def.Contains(" NOT NULL") && !def.Contains(" DEFAULT (")) def = def.Replace(" NOT NULL", "");
                r.Add("ALTER TABLE " + Q(name) + " ADD COLUMN " + def);
            }
            return r;
        }

        /// <summary>CREATE TRIGGER -> SQLite FOR EACH ROW trigger (see the header for the supported body forms).</summary>
        public static List<string> CreateTrigger(List<Token> t, Func<string, List<string>> cols)
        {
            string name = t[2].V;
            if (!t[3].Is("ON")) throw new TsqlError("Incorrect syntax near CREATE TRIGGER.");
            string table = t[4].V;
            // Only the first event word is read, so AFTER INSERT, UPDATE gives an INSERT-only
            // trigger here, while SQL Server fires the trigger for both events.
            string ev = t[6].Up; // ON t AFTER|FOR event
            int i = 7;
            while (!t[i].Is("AS")) i++;
            var c = new TranslationContext { Cols = cols, TrigTable = table, HasNew = ev != "DELETE", HasOld = ev != "INSERT" };
            var sql = new StringBuilder();
            TrigBody(Parse(t.GetRange(i + 1, t.Count - i - 1)), c, sql);
            return new List<string> { "CREATE TRIGGER " + Q(name) + " AFTER " + ev + " ON " + Q(table) + " FOR EACH ROW BEGIN " + sql + " END" };
        }

        static void TrigBody(List<Statement> body, TranslationContext c, StringBuilder sql)
        {
            foreach (var s in body)
            {
                if (s.Kind == "BLOCK")
                {
                    TrigBody(s.Body, c, sql);
                    continue;
                }
                switch (s.First)
                {
                    // Every SET statement is dropped, not only SET NOCOUNT ON, whereas SQL Server
                    // would run it.
                    case "SET": continue;
                    case "INSERT": case "UPDATE": case "DELETE": break;
                    default: throw new TsqlError("Statement not supported in a trigger body: " + s.First);
                }
                sql.Append(Emit(X(s.Tokens, c))).Append("; ");
            }
        }
    }
}
