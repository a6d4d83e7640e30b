// Stands in for SQL Server: T-SQL built-in functions registered into SQLite (Mono.Data.Sqlite SqliteFunction),
// plus value helpers (dates are stored as 'yyyy-MM-dd HH:mm:ss.fff' text, bits as 0/1, guids as upper-case text).
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Fn
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static bool registered;
        static readonly object gate = new object();

        public static void Register()
        {
            lock (gate)
            {
                if (registered) return;
                foreach (var t in typeof(Fn).Assembly.GetTypes())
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
            var s = v.ToString().Trim(); DateTime d;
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
            if (v is long) return (long)v; if (v is double) return (double)v; if (v is int) return (int)v;
            if (v is decimal) return (double)(decimal)v; if (v is bool) return (bool)v ? 1 : 0;
            double d; if (double.TryParse(v.ToString().Trim(), NumberStyles.Float, Inv, out d)) return d;
            return null;
        }

        public static string Str(object v)
        {
            if (IsNull(v)) return null;
            if (v is double) { var d = (double)v; return d == Math.Floor(d) && Math.Abs(d) < 1e15 ? d.ToString("0.0", Inv) : d.ToString("0.###############", Inv); }
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            return Convert.ToString(v, Inv);
        }

        static string DateStyle(int style)
        {
            switch (style)
            {
                case 101: return "MM/dd/yyyy"; case 102: return "yyyy.MM.dd"; case 103: return "dd/MM/yyyy"; case 104: return "dd.MM.yyyy";
                case 105: return "dd-MM-yyyy"; case 108: return "HH:mm:ss"; case 110: return "MM-dd-yyyy"; case 111: return "yyyy/MM/dd"; case 112: return "yyyyMMdd";
                case 20: case 120: return "yyyy-MM-dd HH:mm:ss"; case 21: case 121: return "yyyy-MM-dd HH:mm:ss.fff"; case 23: return "yyyy-MM-dd"; case 126: return "yyyy-MM-ddTHH:mm:ss.fff";
                default: return null;
            }
        }

        static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");

        /// <summary>CAST / CONVERT to the named T-SQL type; returns the SQLite storage value.</summary>
        public static object Cast(object v, string type, object style)
        {
            if (IsNull(v)) return DBNull.Value;
            var ct = Tr.TypeOf(type); var tl = type.ToLowerInvariant();
            int st = IsNull(style) ? -1 : Convert.ToInt32(Num(style) ?? -1);
            switch (ct.T)
            {
                case T.Int: case T.BigInt:
                    {
                        if (v is string && ((string)v).Trim().Length == 0) return 0L;
                        var d = Num(v); if (d == null) throw new TsqlError("Conversion failed when converting the value '" + v + "' to data type " + type + ".");
                        return (long)Math.Truncate(d.Value);
                    }
                case T.Bit:
                    {
                        var s = v as string; if (s != null && s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                        if (s != null && s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                        var d = Num(v); if (d == null) throw new TsqlError("Conversion failed when converting the value '" + v + "' to data type bit.");
                        return d.Value != 0 ? 1L : 0L;
                    }
                case T.Decimal:
                    {
                        var d = Num(v); if (d == null) throw new TsqlError("Error converting data type to " + type + ".");
                        return Math.Round(d.Value, ct.Scale, MidpointRounding.AwayFromZero);
                    }
                case T.Float:
                    {
                        var d = Num(v); if (d == null) throw new TsqlError("Error converting data type to float."); return d.Value;
                    }
                case T.DateTime:
                    {
                        DateTime d; var f = st >= 0 ? DateStyle(st) : null;
                        if (f != null && v is string && DateTime.TryParseExact(((string)v).Trim(), f, Inv, DateTimeStyles.None, out d)) { }
                        else d = Dt(v);
                        if (tl.StartsWith("date") && !tl.StartsWith("datetime")) d = d.Date;
                        return FmtDt(d);
                    }
                case T.Guid: return Str(v).ToUpperInvariant();
                case T.VarBinary: return v is byte[] ? v : Encoding.Unicode.GetBytes(Str(v));
                default:
                    {
                        string s;
                        var f = st >= 0 ? DateStyle(st) : null;
                        if (f != null && v is string && IsoDate.IsMatch((string)v)) s = Dt(v).ToString(f, Inv);
                        else s = Str(v);
                        var m = Regex.Match(tl, @"\((\d+)\)");
                        if (m.Success) { int n = int.Parse(m.Groups[1].Value); if (s.Length > n) s = s.Substring(0, n); }
                        else if (!tl.Contains("max") && !tl.Contains("text") && s.Length > 30) s = s.Substring(0, 30);
                        return s;
                    }
            }
        }

        public static object DateAdd(string part, object n, object d)
        {
            if (IsNull(n) || IsNull(d)) return DBNull.Value;
            var x = Dt(d); var k = (int)Math.Truncate(Num(n) ?? 0);
            switch (part)
            {
                case "year": case "yy": case "yyyy": x = x.AddYears(k); break;
                case "quarter": case "qq": case "q": x = x.AddMonths(3 * k); break;
                case "month": case "mm": case "m": x = x.AddMonths(k); break;
                case "week": case "wk": case "ww": x = x.AddDays(7 * k); break;
                case "hour": case "hh": x = x.AddHours(k); break;
                case "minute": case "mi": case "n": x = x.AddMinutes(k); break;
                case "second": case "ss": case "s": x = x.AddSeconds(k); break;
                case "millisecond": case "ms": x = x.AddMilliseconds(k); break;
                default: x = x.AddDays(k); break;
            }
            return FmtDt(x);
        }

        public static object DateDiff(string part, object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return DBNull.Value;
            var x = Dt(a); var y = Dt(b);
            switch (part)
            {
                case "year": case "yy": case "yyyy": return (long)(y.Year - x.Year);
                case "quarter": case "qq": case "q": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": case "mm": case "m": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "week": case "wk": case "ww": return (long)Math.Floor(((y.Date.AddDays(-(int)y.DayOfWeek)) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                case "hour": case "hh": return (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": case "mi": case "n": return (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": case "ss": case "s": return (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                case "millisecond": case "ms": return (long)(y - x).TotalMilliseconds;
                default: return (long)(y.Date - x.Date).TotalDays;
            }
        }
        static long Trunc(DateTime d, long unit) { return d.Ticks / unit * unit; }

        public static object DatePart(string part, object d)
        {
            if (IsNull(d)) return DBNull.Value;
            var x = Dt(d);
            switch (part)
            {
                case "year": case "yy": case "yyyy": return (long)x.Year;
                case "quarter": case "qq": case "q": return (long)((x.Month - 1) / 3 + 1);
                case "month": case "mm": case "m": return (long)x.Month;
                case "dayofyear": case "dy": case "y": return (long)x.DayOfYear;
                case "weekday": case "dw": return (long)x.DayOfWeek + 1;
                case "week": case "wk": case "ww": return (long)((x.DayOfYear + (int)new DateTime(x.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                case "hour": case "hh": return (long)x.Hour;
                case "minute": case "mi": case "n": return (long)x.Minute;
                case "second": case "ss": case "s": return (long)x.Second;
                case "millisecond": case "ms": return (long)x.Millisecond;
                default: return (long)x.Day;
            }
        }

        /// <summary>T-SQL '+': numeric add, date + days, or string concatenation.</summary>
        public static object Plus(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return DBNull.Value;
            bool an = a is long || a is double, bn = b is long || b is double;
            if (an && bn) return a is long && b is long ? (object)((long)a + (long)b) : Convert.ToDouble(a, Inv) + Convert.ToDouble(b, Inv);
            if (a is byte[] && b is byte[]) return ((byte[])a).Concat((byte[])b).ToArray();
            if (an || bn)
            {
                var s = (an ? b : a).ToString(); var num = an ? a : b;
                if (IsoDate.IsMatch(s)) return FmtDt(Dt(s).AddDays(Convert.ToDouble(num, Inv)));
                double d;
                if (double.TryParse(s.Trim(), NumberStyles.Float, Inv, out d)) return num is long && d == Math.Floor(d) ? (object)((long)num + (long)d) : Convert.ToDouble(num, Inv) + d;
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
                    if (esc.HasValue && c == esc.Value && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                    if (c == '%') sb.Append(".*");
                    else if (c == '_') sb.Append('.');
                    else if (c == '[')
                    {
                        int e = pattern.IndexOf(']', i + 1);
                        if (e < 0) { sb.Append("\\["); continue; }
                        var cls = pattern.Substring(i + 1, e - i - 1); bool neg = cls.StartsWith("^");
                        if (neg) cls = cls.Substring(1);
                        sb.Append('[').Append(neg ? "^" : "").Append(cls.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']'); i = e;
                    }
                    else sb.Append(Regex.Escape(c.ToString()));
                }
                sb.Append('$');
                return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
            });
            return re.IsMatch(value);
        }
    }

    [SqliteFunction(Name = "tplus", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FPlus : SqliteFunction { public override object Invoke(object[] a) { return Fn.Plus(a[0], a[1]); } }

    [SqliteFunction(Name = "tcast", Arguments = -1, FuncType = FunctionType.Scalar)]
    sealed class FCast : SqliteFunction { public override object Invoke(object[] a) { return Fn.Cast(a[0], (string)a[1], a.Length > 2 ? a[2] : null); } }

    [SqliteFunction(Name = "tdateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    sealed class FDateAdd : SqliteFunction { public override object Invoke(object[] a) { return Fn.DateAdd((string)a[0], a[1], a[2]); } }

    [SqliteFunction(Name = "tdatediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    sealed class FDateDiff : SqliteFunction { public override object Invoke(object[] a) { return Fn.DateDiff((string)a[0], a[1], a[2]); } }

    [SqliteFunction(Name = "tdatepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FDatePart : SqliteFunction { public override object Invoke(object[] a) { return Fn.DatePart((string)a[0], a[1]); } }

    [SqliteFunction(Name = "tdatefromparts", Arguments = 3, FuncType = FunctionType.Scalar)]
    sealed class FDateFromParts : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (a.Any(Fn.IsNull)) return DBNull.Value;
            return Fn.FmtDt(new DateTime((int)Fn.Num(a[0]), (int)Fn.Num(a[1]), (int)Fn.Num(a[2])));
        }
    }

    [SqliteFunction(Name = "tcharindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    sealed class FCharIndex : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Fn.IsNull(a[0]) || Fn.IsNull(a[1])) return DBNull.Value;
            int start = a.Length > 2 && !Fn.IsNull(a[2]) ? Math.Max(1, (int)Fn.Num(a[2])) : 1;
            var hay = Fn.Str(a[1]); if (start > hay.Length + 1) return 0L;
            return (long)(hay.IndexOf(Fn.Str(a[0]), start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    [SqliteFunction(Name = "tright", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FRight : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Fn.IsNull(a[0]) || Fn.IsNull(a[1])) return DBNull.Value;
            var s = Fn.Str(a[0]); int n = (int)Fn.Num(a[1]); return n >= s.Length ? s : s.Substring(s.Length - Math.Max(0, n));
        }
    }

    [SqliteFunction(Name = "tceiling", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class FCeiling : SqliteFunction { public override object Invoke(object[] a) { return Fn.IsNull(a[0]) ? DBNull.Value : a[0] is long ? a[0] : Math.Ceiling(Fn.Num(a[0]).Value); } }

    [SqliteFunction(Name = "tfloor", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class FFloor : SqliteFunction { public override object Invoke(object[] a) { return Fn.IsNull(a[0]) ? DBNull.Value : a[0] is long ? a[0] : Math.Floor(Fn.Num(a[0]).Value); } }

    [SqliteFunction(Name = "tpower", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FPower : SqliteFunction { public override object Invoke(object[] a) { return Fn.IsNull(a[0]) || Fn.IsNull(a[1]) ? DBNull.Value : (object)Math.Pow(Fn.Num(a[0]).Value, Fn.Num(a[1]).Value); } }

    [SqliteFunction(Name = "tconcat", Arguments = -1, FuncType = FunctionType.Scalar)]
    sealed class FConcat : SqliteFunction { public override object Invoke(object[] a) { return string.Concat(a.Select(x => Fn.Str(x) ?? "")); } }

    [SqliteFunction(Name = "treplicate", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FReplicate : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Fn.IsNull(a[0]) || Fn.IsNull(a[1])) return DBNull.Value;
            return string.Concat(Enumerable.Repeat(Fn.Str(a[0]), Math.Max(0, (int)Fn.Num(a[1]))));
        }
    }

    [SqliteFunction(Name = "tisnumeric", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class FIsNumeric : SqliteFunction { public override object Invoke(object[] a) { return Fn.Num(a[0]).HasValue ? 1L : 0L; } }

    [SqliteFunction(Name = "upper", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class FUpper : SqliteFunction { public override object Invoke(object[] a) { return Fn.IsNull(a[0]) ? DBNull.Value : (object)Fn.Str(a[0]).ToUpperInvariant(); } }

    [SqliteFunction(Name = "lower", Arguments = 1, FuncType = FunctionType.Scalar)]
    sealed class FLower : SqliteFunction { public override object Invoke(object[] a) { return Fn.IsNull(a[0]) ? DBNull.Value : (object)Fn.Str(a[0]).ToLowerInvariant(); } }

    // SQLite calls like(pattern, value[, escape]) for "value LIKE pattern".
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    sealed class FLike2 : SqliteFunction
    {
        public override object Invoke(object[] a) { return Fn.IsNull(a[0]) || Fn.IsNull(a[1]) ? DBNull.Value : (object)(Fn.Like(Fn.Str(a[0]), Fn.Str(a[1]), null) ? 1L : 0L); }
    }

    [SqliteFunction(Name = "like", Arguments = 3, FuncType = FunctionType.Scalar)]
    sealed class FLike3 : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            if (Fn.IsNull(a[0]) || Fn.IsNull(a[1])) return DBNull.Value;
            var e = Fn.Str(a[2]); return Fn.Like(Fn.Str(a[0]), Fn.Str(a[1]), string.IsNullOrEmpty(e) ? (char?)null : e[0]) ? 1L : 0L;
        }
    }
}
