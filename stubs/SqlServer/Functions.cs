// Stands in for SQL Server: T-SQL built-in functions registered into SQLite (Mono.Data.Sqlite SqliteFunction),
// plus value helpers (dates are stored as 'yyyy-MM-dd HH:mm:ss.fff' text, bits as 0/1, guids as upper-case text).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Only the scale is applied. The precision is never checked, so a value too large for
    /// decimal(p,s) comes back rounded, whereas SQL Server raises an arithmetic overflow error.
    /// </summary>
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static bool registered;
        static readonly object gate = new object();

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                foreach (var t in typeof(Functions).Assembly.GetTypes())
                    if (t.IsSubclassOf(typeof(SqliteFunction)) && t.GetCustomAttributes(typeof(SqliteFunctionAttribute), false).Length > 0)
                        SqliteFunction.RegisterFunction(t);
                registered = true;
            }
        }

        static readonly string[] DtFormats = { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm", "yyyy-M-d", "yyyy-M-d H:mm:ss", "yyyy-M-d H:mm", "yyyy.MM.dd", "yyyy.MM.dd.", "yyyy.MM.dd HH:mm:ss", "yyyy. MM. dd.", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss" };

        public static DateTime? ParseDt(object v)
        {
            if (v == null || v is DBNull) return null;
            if (v is DateTime) return (DateTime)v;
            if (v is long || v is double) return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
            var s = v.ToString().Trim();
            DateTime d;
            if (DateTime.TryParseExact(s, DtFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)) return d;
            return null;
        }

        public static string FmtDt(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv); }

        public static DateTime Dt(object v)
        {
            var d = ParseDt(v);
            if (!d.HasValue) throw new TsqlError("Conversion failed when converting date and/or time from character string.");
            return d.Value;
        }

        public static bool IsNull(object v) { return v == null || v is DBNull; }

        public static double? Num(object v)
        {
            if (IsNull(v)) return null;
            if (v is long) return (long)v;
            if (v is double) return (double)v;
            if (v is int) return (int)v;
            if (v is decimal) return (double)(decimal)v;
            if (v is bool) return (bool)v ? 1 : 0;
            double d;
            if (double.TryParse(v.ToString().Trim(), NumberStyles.Float, Inv, out d)) return d;
            return null;
        }

        public static string Str(object v)
        {
            if (IsNull(v)) return null;
            if (v is double)
            {
                var d = (double)v;
                return d == Math.Floor(d) && Math.Abs(d) < 1e15 ? d.ToString("0.0", Inv) : d.ToString("0.###############", Inv);
            }
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, Inv);
        }

        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");

        /// <summary>CAST to decimal(p,s) or nvarchar(n); returns the SQLite storage value.</summary>
        public static object Cast(object v, string type)
        {
            if (IsNull(v)) return DBNull.Value;
            var ct = Translator.TypeOf(type);
            if (ct.Type == SqlType.Decimal)
            {
                var d = Num(v);
                if (d == null) throw new TsqlError("Error converting data type to " + type + ".");
                return Math.Round(d.Value, ct.Scale, MidpointRounding.AwayFromZero);
            }
            var s = Str(v);
            var m = Regex.Match(type, @"\((\d+)\)");
            if (m.Success)
            {
                int n = int.Parse(m.Groups[1].Value);
                if (s.Length > n) s = s.Substring(0, n);
            }
            return s;
        }

        /// <summary>DATEADD(day, n, d).</summary>
        public static object DateAdd(object n, object d)
        {
            if (IsNull(n) || IsNull(d)) return DBNull.Value;
            // Only the day datepart exists here. There is no datepart argument, and n is always
            // added as whole days, whereas SQL Server's DATEADD takes the datepart as its first
            // argument.
            return FmtDt(Dt(d).AddDays((int)Math.Truncate(Num(n) ?? 0)));
        }

        /// <summary>DATEDIFF(day, a, b).</summary>
        public static object DateDiff(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return DBNull.Value;
            // This always counts days between the two dates. SQL Server's DATEDIFF takes a
            // datepart argument and can count other units.
            return (long)(Dt(b).Date - Dt(a).Date).TotalDays;
        }

        /// <summary>T-SQL '+': numeric add, date + days, or string concatenation.</summary>
        public static object Plus(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return DBNull.Value;
            bool an = a is long || a is double, bn = b is long || b is double;
            if (an && bn) return a is long && b is long ? (object)((long)a + (long)b) : Convert.ToDouble(a, Inv) + Convert.ToDouble(b, Inv);
            if (an || bn)
            {
                var s = (an ? b : a).ToString();
                var num = an ? a : b;
                if (IsoDate.IsMatch(s)) return FmtDt(Dt(s).AddDays(Convert.ToDouble(num, Inv)));
                double d;
                if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d)) return num is long && d == Math.Floor(d) ? (object)((long)num + (long)d) : Convert.ToDouble(num, Inv) + d;
                // A number plus a string that is neither a number nor an ISO date is concatenated
                // here. SQL Server instead converts the string to the number's type by type
                // precedence and fails with a conversion error.
                return an ? Str(a) + s : s + Str(b);
            }
            return Str(a) + Str(b);
        }

        static readonly ConcurrentDictionary<string, Regex> likeCache = new ConcurrentDictionary<string, Regex>();

        public static bool Like(string pattern, string value, char? esc)
        {
            var re = likeCache.GetOrAdd(pattern + "\u0001" + esc, _ =>
            {
                var sb = new StringBuilder("^");
                for (int i = 0; i < pattern.Length; i++)
                {
                    char c = pattern[i];
                    if (esc.HasValue && c == esc.Value && i + 1 < pattern.Length)
                    {
                        sb.Append(Regex.Escape(pattern[++i].ToString()));
                        continue;
                    }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[')
                    {
                        int e = pattern.IndexOf(']', i + 1);
                        if (e < 0)
                        {
                            sb.Append("\\[");
                            continue;
                        }
                        var cls = pattern.Substring(i + 1, e - i - 1);
                        bool neg = cls.StartsWith("^");
                        if (neg) cls = cls.Substring(1);
                        sb.Append('[').Append(neg ? "^" : "").Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                        i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                sb.Append('$');
                // Matching always ignores case, while in SQL Server the case sensitivity of LIKE
                // follows the collation of the operands.
                return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return re.IsMatch(value);
        }
    }

    [SqliteFunction(Name = "tplus", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class PlusFunction : SqliteFunction { public override object Invoke(object[] a) { return Functions.Plus(a[0], a[1]); } }

    [SqliteFunction(Name = "tcast", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class CastFunction : SqliteFunction { public override object Invoke(object[] a) { return Functions.Cast(a[0], (string)a[1]); } }

    [SqliteFunction(Name = "tdateadd", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class DateAddFunction : SqliteFunction { public override object Invoke(object[] a) { return Functions.DateAdd(a[0], a[1]); } }

    [SqliteFunction(Name = "tdatediff", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class DateDiffFunction : SqliteFunction { public override object Invoke(object[] a) { return Functions.DateDiff(a[0], a[1]); } }

    [SqliteFunction(Name = "tright", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class RightFunction : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Functions.IsNull(a[0]) || Functions.IsNull(a[1])) return DBNull.Value;
            var s = Functions.Str(a[0]);
            int n = (int)Functions.Num(a[1]);
            // A negative length yields an empty string here, whereas SQL Server's RIGHT raises an
            // invalid length parameter error.
            return n >= s.Length ? s : s.Substring(s.Length - Math.Max(0, n));
        }
    }

    // SQLite calls like(pattern, value[, escape]) for "value LIKE pattern".
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class LikeFunction : SqliteFunction
    {
        public override object Invoke(object[] a) { return Functions.IsNull(a[0]) || Functions.IsNull(a[1]) ? DBNull.Value : (object)(Functions.Like(Functions.Str(a[0]), Functions.Str(a[1]), null) ? 1L : 0L); }
    }

    [SqliteFunction(Name = "like", Arguments = 3, FuncType = FunctionType.Scalar)]
    sealed class LikeEscapeFunction : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Functions.IsNull(a[0]) || Functions.IsNull(a[1])) return DBNull.Value;
            var e = Functions.Str(a[2]);
            return Functions.Like(Functions.Str(a[0]), Functions.Str(a[1]), string.IsNullOrEmpty(e) ? (char?)null : e[0]) ? 1L : 0L;
        }
    }
}
