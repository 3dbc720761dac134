// Stands in for SQL Server: its built-in functions, case-insensitive collation and LIKE, registered on each SQLite connection.
using System.Collections.Concurrent;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Functions
{
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
	static readonly ConcurrentDictionary<string, Regex> likes = new();

	static bool Nul(object v) => v == null || v is DBNull;
	static string S(object v) => Values.Text(v);
	static long L(object v) => (long)TType.BigInt.Store(v);
	static double D(object v) => (double)TType.Float.Store(v);
	static DateTime Dt(object v) => Values.ToDate(v).Value;

	public static void Register(SqliteConnection db)
	{
		db.CreateCollation("CI", (x, y) => string.Compare(x.TrimEnd(' '), y.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
		void F(string name, Func<object[], object> f, int arity = -1)
		{
			object G(object[] a) => a.Any(Nul) ? DBNull.Value : f(a) ?? DBNull.Value;
			if (arity == 1) db.CreateFunction<object, object>(name, x => G(new[] { x }), true);
			else if (arity == 2) db.CreateFunction<object, object, object>(name, (x, y) => G(new[] { x, y }), true);
			else if (arity == 3) db.CreateFunction<object, object, object, object>(name, (x, y, z) => G(new[] { x, y, z }), true);
			else db.CreateFunction<object>(name, G, true);
		}

		db.CreateFunction<object>("GETDATE", _ => Values.DateText(DateTime.Now), false);
		db.CreateFunction<object>("NEWID", _ => Guid.NewGuid().ToString().ToUpperInvariant(), false);
		// Any seed is ignored here, so RAND(5) does not repeat its sequence, unlike SQL Server,
		// where a seed fixes it.
		db.CreateFunction<object>("RAND", _ => Random.Shared.NextDouble(), false);
		// DB_NAME, USER_NAME and SUSER_SNAME give fixed values and ignore any argument, unlike SQL
		// Server, which reports the current database and logins or looks up the id it is given.
		db.CreateFunction<object>("DB_NAME", _ => "PellaLio");
		db.CreateFunction<object>("USER_NAME", _ => "dbo");
		db.CreateFunction<object>("SUSER_SNAME", _ => "sa");
		db.CreateFunction<object>("HOST_NAME", _ => Environment.MachineName);
		db.CreateFunction<object>("APP_NAME", _ => "");
		db.CreateFunction<object>("PI", _ => Math.PI);
		db.CreateFunction<object>("CONCAT", a => string.Concat(a.Select(S)));
		db.CreateFunction<object>("tsql_convert", a => Convert(S(a[0]), a[1], Nul(a[2]) ? -1 : (int)L(a[2]), L(a[3]) == 1));
		object Like(object[] a)
		{
			string esc = a.Length > 2 ? S(a[2]) : null;
			return likes.GetOrAdd(S(a[0]) + "\u0001" + esc, _ => LikeRegex(S(a[0]), esc)).IsMatch(S(a[1])) ? 1L : 0L;
		}
		F("like", Like, 2); F("like", Like, 3);
		F("tsql_left", a => { string s = S(a[0]); int n = (int)Math.Max(0, L(a[1])); return n >= s.Length ? s : s[..n]; });
		F("tsql_right", a => { string s = S(a[0]); int n = (int)Math.Max(0, L(a[1])); return n >= s.Length ? s : s[^n..]; });
		F("tsql_round", a => L(a[2]) != 0 ? Math.Truncate(D(a[0]) * Math.Pow(10, L(a[1]))) / Math.Pow(10, L(a[1])) : Math.Round(D(a[0]), (int)L(a[1]), MidpointRounding.AwayFromZero));
		object Round(object[] a) => a[0] is long l && (a.Length < 2 || L(a[1]) >= 0) ? l : Math.Round(D(a[0]), a.Length > 1 ? (int)Math.Max(0, L(a[1])) : 0, MidpointRounding.AwayFromZero);
		// Only one or two arguments are taken, and a negative length counts as 0: ROUND(1234.5,
		// -2) gives 1235 here, where SQL Server gives 1200 and requires the length.
		F("ROUND", Round, 1); F("ROUND", Round, 2);
		F("UPPER", a => S(a[0]).ToUpperInvariant(), 1);
		F("LOWER", a => S(a[0]).ToLowerInvariant(), 1);
		F("LEN", a => (long)S(a[0]).TrimEnd(' ').Length);
		// Text counts two bytes per character and any value that is neither text nor bytes counts
		// 8, unlike SQL Server, which gives 3 for a varchar 'abc' and 4 for an int.
		F("DATALENGTH", a => (long)(a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2 : 8));
		F("CHARINDEX", a => { string s = S(a[1]); int st = a.Length > 2 ? (int)Math.Clamp(L(a[2]) - 1, 0, s.Length) : 0; return (long)(s.IndexOf(S(a[0]), st, StringComparison.OrdinalIgnoreCase) + 1); });
		F("REPLICATE", a => string.Concat(Enumerable.Repeat(S(a[0]), (int)Math.Max(0, L(a[1])))));
		F("SPACE", a => new string(' ', (int)Math.Max(0, L(a[0]))));
		F("REVERSE", a => new string(S(a[0]).Reverse().ToArray()));
		F("STUFF", a => { string s = S(a[0]); int st = (int)L(a[1]) - 1, n = (int)L(a[2]); if (st < 0 || st > s.Length) return null; return s[..st] + S(a[3]) + s[Math.Min(s.Length, st + n)..]; });
		F("STR", a => { double d = D(a[0]); int len = a.Length > 1 ? (int)L(a[1]) : 10, dec = a.Length > 2 ? (int)L(a[2]) : 0; var s = d.ToString("F" + dec, Inv); return s.Length > len ? new string('*', len) : s.PadLeft(len); });
		F("FLOOR", a => a[0] is long l ? l : Math.Floor(D(a[0])));
		F("CEILING", a => a[0] is long l ? l : Math.Ceiling(D(a[0])));
		F("SQUARE", a => D(a[0]) * D(a[0]));
		F("SQRT", a => Math.Sqrt(D(a[0])));
		F("POWER", a => a[0] is long l && a[1] is long e && e >= 0 ? (object)(long)Math.Pow(l, e) : Math.Pow(D(a[0]), D(a[1])));
		F("SIGN", a => (long)Math.Sign(D(a[0])));
		F("EXP", a => Math.Exp(D(a[0])));
		// Only the one-argument form is registered, unlike SQL Server, whose LOG also takes a base
		// as a second argument.
		F("LOG", a => Math.Log(D(a[0])), 1);
		F("ASCII", a => S(a[0]).Length == 0 ? null : (object)(long)(S(a[0])[0] & 0xFF));
		F("UNICODE", a => S(a[0]).Length == 0 ? null : (object)(long)S(a[0])[0]);
		F("ISNUMERIC", a => a[0] is long or double || double.TryParse(S(a[0]), NumberStyles.Any, Inv, out _) ? 1L : 0L);
		F("ISDATE", a => { try { return Values.ToDate(a[0]) != null ? 1L : 0L; } catch (SqlError) { return 0L; } });
		F("QUOTENAME", a => "[" + S(a[0]).Replace("]", "]]") + "]");
		F("DAY", a => (long)Dt(a[0]).Day);
		F("MONTH", a => (long)Dt(a[0]).Month);
		F("YEAR", a => (long)Dt(a[0]).Year);
		F("EOMONTH", a => { var d = Dt(a[0]).Date.AddMonths(a.Length > 1 ? (int)L(a[1]) : 0); return Values.DateText(new DateTime(d.Year, d.Month, DateTime.DaysInMonth(d.Year, d.Month))); });
		F("DATEADD", a => Values.DateText(DateAdd(S(a[0]), L(a[1]), Dt(a[2]))));
		F("DATEDIFF", a => DateDiff(S(a[0]), Dt(a[1]), Dt(a[2])));
		F("DATEPART", a => DatePart(S(a[0]), Dt(a[1])));
		F("DATENAME", a => S(a[0]) is "month" or "mm" or "m" ? Dt(a[1]).ToString("MMMM", Inv) : S(a[0]) is "weekday" or "dw" ? Dt(a[1]).DayOfWeek.ToString() : S(DatePart(S(a[0]), Dt(a[1]))));
		F("FORMAT", a => a[0] is long l ? l.ToString(S(a[1]), Inv) : a[0] is double d ? d.ToString(S(a[1]), Inv) : Dt(a[0]).ToString(S(a[1]), Inv));
		F("OBJECT_ID", a =>
		{
			string n = S(a[0]); n = n[(n.LastIndexOf('.') + 1)..].Trim('[', ']');
			// The id comes from string.GetHashCode, which .NET randomizes per process, so the same
			// name can get another id in another run; SQL Server returns the object's stored id.
			if (Meta.Shared.Proc(n) != null || Meta.Shared.Table(n) != null) return (long)Math.Abs(n.ToUpperInvariant().GetHashCode() % 1000000) + 1;
			return null;
		});
	}

	static Regex LikeRegex(string p, string esc)
	{
		var sb = new StringBuilder("^");
		for (int i = 0; i < p.Length; i++)
		{
			char c = p[i];
			if (esc != null && esc.Length > 0 && c == esc[0] && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
			if (c == '%') sb.Append(".*");
			else if (c == '_') sb.Append('.');
			else if (c == '[' && p.IndexOf(']', i + 1) is int e && e > i)
			{
				string set = p[(i + 1)..e]; i = e;
				sb.Append('[').Append(set.StartsWith('^') ? "^" + set[1..].Replace("\\", "\\\\") : set.Replace("\\", "\\\\")).Append(']');
			}
			else sb.Append(Regex.Escape(c.ToString()));
		}
		return new Regex(sb.Append(" *$").ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
	}

	static string Part(string p) => p.ToLowerInvariant() switch
	{
		"yy" or "yyyy" or "year" => "year", "qq" or "q" or "quarter" => "quarter", "mm" or "m" or "month" => "month", "dy" or "y" or "dayofyear" => "dayofyear",
		"dd" or "d" or "day" => "day", "wk" or "ww" or "week" => "week", "dw" or "w" or "weekday" => "weekday", "hh" or "hour" => "hour",
		"mi" or "n" or "minute" => "minute", "ss" or "s" or "second" => "second", "ms" or "millisecond" => "millisecond", var x => x
	};
	static DateTime DateAdd(string part, long n, DateTime d) => Part(part) switch
	{
		"year" => d.AddYears((int)n), "quarter" => d.AddMonths((int)n * 3), "month" => d.AddMonths((int)n), "week" => d.AddDays(n * 7),
		"hour" => d.AddHours(n), "minute" => d.AddMinutes(n), "second" => d.AddSeconds(n), "millisecond" => d.AddMilliseconds(n), _ => d.AddDays(n)
	};
	static long DateDiff(string part, DateTime a, DateTime b) => Part(part) switch
	{
		"year" => b.Year - a.Year,
		"quarter" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
		"month" => (b.Year - a.Year) * 12 + b.Month - a.Month,
		"week" => (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7),
		"hour" => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour,
		"minute" => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute,
		"second" => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond,
		"millisecond" => (long)(b - a).TotalMilliseconds,
		_ => (b.Date - a.Date).Days
	};
	static long Trunc(DateTime d, long unit) => d.Ticks - d.Ticks % unit;
	static long DatePart(string part, DateTime d) => Part(part) switch
	{
		"year" => d.Year, "quarter" => (d.Month - 1) / 3 + 1, "month" => d.Month, "dayofyear" => d.DayOfYear, "week" => (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1,
		"weekday" => (int)d.DayOfWeek + 1, "hour" => d.Hour, "minute" => d.Minute, "second" => d.Second, "millisecond" => d.Millisecond, _ => d.Day
	};

	static readonly Regex Stored = new(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$");
	static string DateStyle(DateTime d, int style)
	{
		string f = (style % 100) switch
		{
			1 => "MM/dd/yy", 2 => "yy.MM.dd", 3 => "dd/MM/yy", 4 => "dd.MM.yy", 5 => "dd-MM-yy", 6 => "dd MMM yy", 7 => "MMM dd, yy", 8 => "HH:mm:ss",
			10 => "MM-dd-yy", 11 => "yy/MM/dd", 12 => "yyMMdd", 13 => "dd MMM yyyy HH:mm:ss:fff", 14 => "HH:mm:ss:fff", 20 => "yyyy-MM-dd HH:mm:ss",
			21 or 25 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 24 => "HH:mm:ss", 26 => "yyyy-MM-ddTHH:mm:ss.fff", 9 => "MMM dd yyyy hh:mm:ss:ffftt",
			_ => null
		};
		if (f == null) return d.ToString("MMM", Inv) + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + d.ToString("h:mm", Inv).PadLeft(5) + d.ToString("tt", Inv);
		if (style >= 100 || style is 20 or 21 or 23 or 24 or 25 or 26 or 8 or 13 or 14 or 9) f = f.Replace("yy", "yyyy").Replace("yyyyyyyy", "yyyy");
		if (style is 120 or 121 or 126) f = f.Replace("yyyyyyyy", "yyyy");
		return d.ToString(f, Inv);
	}

	/// <summary>CONVERT/CAST: the value as SQLite stores the target type (dates as text 'yyyy-MM-dd HH:mm:ss.fff').</summary>
	static object Convert(string type, object v, int style, bool tryMode)
	{
		if (Nul(v)) return DBNull.Value;
		var t = TType.Parse(type);
		try
		{
			if (t.IsText)
			{
				string s = v is string str && Stored.IsMatch(str) ? DateStyle(Dt(str), style < 0 ? 0 : style)
					: v is double dd && style < 0 ? dd.ToString("0.##", Inv) : S(v);
				int len = t.Len < 0 ? int.MaxValue : type.Contains('(') ? t.Len : 30;
				return s.Length > len ? s[..len] : s;
			}
			if (t.IsDate && v is string ds)
			{
				var d = style is 3 or 103 or 4 or 104 or 5 or 105 or 13 or 113 ? Values.ToDate(ds, true) : Values.ToDate(ds);
				return Values.DateText(t.Name == "date" ? d.Value.Date : d.Value);
			}
			return t.Store(v);
		}
		catch (Exception) when (tryMode) { return DBNull.Value; }
	}
}
