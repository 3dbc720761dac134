// Stands in for SQL Server: the TDS 7.4 wire format that SqlClient speaks (packets, tokens, types, values).
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>A SQL Server type as declared (int, nvarchar(50), decimal(18,2) ...). Len -1 is (max).</summary>
sealed class TType
{
	public string Name; public int Len; public byte Prec, Scale;
	public TType(string name, int len = 0, byte prec = 0, byte scale = 0) { Name = name; Len = len; Prec = prec; Scale = scale; }
	public static readonly TType Int = new("int"), BigInt = new("bigint"), Float = new("float"), Bit = new("bit"),
		NVarMax = new("nvarchar", -1), VarChar = new("varchar", 8000), DateTime = new("datetime"), Guid = new("uniqueidentifier"),
		Money = new("money"), Binary = new("varbinary", -1), Numeric38 = new("numeric", 0, 38, 0);

	public static TType Parse(string s)
	{
		s = s.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
		if (s.StartsWith("dbo.")) s = s[4..];
		int p = s.IndexOf('(');
		string name = (p < 0 ? s : s[..p]).Trim();
		// Here datetime2 and datetimeoffset become plain datetime, so their extra precision and
		// offset are lost. SQL Server keeps them as distinct types. Here rowversion and timestamp
		// become binary with length 1, while in SQL Server they are eight bytes.
		name = name switch { "integer" => "int", "sysname" => "nvarchar", "double precision" => "float", "datetime2" or "datetimeoffset" => "datetime",
			"rowversion" or "timestamp" => "binary", "character varying" or "char varying" => "varchar", _ => name };
		var t = new TType(name);
		string[] a = p < 0 ? Array.Empty<string>() : s[(p + 1)..].TrimEnd(')').Split(',');
		if (t.IsText || name is "varbinary" or "binary")
			t.Len = a.Length == 0 ? (name is "varchar" or "nvarchar" or "char" or "nchar" or "binary" or "varbinary" ? (s.StartsWith("sysname") ? 128 : 1) : -1)
				: a[0].Trim() == "max" ? -1 : int.Parse(a[0]);
		if (name is "ntext" or "text" or "xml" or "image") t.Len = -1;
		if (name is "decimal" or "numeric") { t.Prec = (byte)(a.Length > 0 ? int.Parse(a[0]) : 18); t.Scale = (byte)(a.Length > 1 ? int.Parse(a[1]) : 0); }
		if (name == "float" && a.Length > 0 && int.Parse(a[0]) <= 24) t.Name = "real";
		return t;
	}
	public override string ToString() => IsText || Name is "varbinary" or "binary" ? $"{Name}({(Len < 0 ? "max" : Len)})"
		: Name is "decimal" or "numeric" ? $"{Name}({Prec},{Scale})" : Name;
	public bool IsText => Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "xml";
	public bool IsDate => Name is "datetime" or "smalldatetime" or "date";
	public bool IsInt => Name is "int" or "bigint" or "smallint" or "tinyint" or "bit";
	public bool IsBinary => Name is "varbinary" or "binary" or "image";
	/// <summary>Data type precedence for arithmetic (higher wins).</summary>
	public int Rank => Name switch { "datetime" or "smalldatetime" or "date" => 9, "float" => 8, "real" => 7, "decimal" or "numeric" => 6,
		"money" or "smallmoney" => 5, "bigint" => 4, "int" => 3, "smallint" => 2, "tinyint" => 1, "bit" => 0, _ => -1 };

	/// <summary>Turns any value into what SQLite stores for this type: long, double, string, byte[] or DBNull.</summary>
	public object Store(object v)
	{
		if (v == null || v is DBNull) return DBNull.Value;
		try
		{
			if (IsInt)
			{
				// Here a string such as '1.5' is parsed as a double and truncated to 1, and
				// results are not checked against the declared integer range. SQL Server raises a
				// conversion or overflow error in both cases.
				if (v is string s) { s = s.Trim(); if (s == "") return 0L; if (Name == "bit" && bool.TryParse(s, out var b)) return b ? 1L : 0L; v = double.Parse(s, CultureInfo.InvariantCulture); }
				if (v is double d) return Name == "bit" ? (d != 0 ? 1L : 0L) : (long)Math.Truncate(d);
				if (v is long l) return Name == "bit" ? (l != 0 ? 1L : 0L) : l;
				if (v is bool bo) return bo ? 1L : 0L;
				return Convert.ToInt64(v, CultureInfo.InvariantCulture);
			}
			if (Rank >= 5 && Rank <= 8)
			{
				if (v is string s) { s = s.Trim(); return s == "" ? 0.0 : double.Parse(s, CultureInfo.InvariantCulture); }
				double d = Convert.ToDouble(v, CultureInfo.InvariantCulture);
				// Here decimal, numeric and money values are held as double, so digits beyond what
				// a double keeps are lost. SQL Server stores decimal exactly up to 38 digits.
				return Name is "decimal" or "numeric" ? Math.Round(d, Scale) : Name is "money" or "smallmoney" ? Math.Round(d, 4) : d;
			}
			if (IsDate) { var dt = Values.ToDate(v); return dt == null ? DBNull.Value : Values.DateText(Name == "date" ? dt.Value.Date : dt.Value); }
			if (Name == "uniqueidentifier") return v is byte[] g ? new Guid(g).ToString().ToUpperInvariant() : v.ToString().Trim('{', '}').ToUpperInvariant();
			if (IsBinary) return v is byte[] ? v : v is string bs ? Encoding.UTF8.GetBytes(bs) : DBNull.Value;
			string str = Values.Text(v);
			return Len > 0 && str.Length > Len ? str[..Len] : str;
		}
		catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException)
		{
			throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type {Name}.");
		}
	}
}

static class Values
{
	public static string DateText(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
	static readonly string[] Formats = {
		"yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss",
		"yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss", "yyyy.MM.dd", "HH:mm:ss", "HH:mm", "HH:mm:ss.FFF" };
	static readonly string[] Mdy = { "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "M-d-yyyy", "M-d-yyyy H:mm:ss", "M.d.yyyy", "MMM d yyyy h:mmtt", "MMM d yyyy", "d MMM yyyy", "M/d/yyyy H:mm:ss.FFF" };
	static readonly string[] Dmy = { "d/M/yyyy", "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm", "d/M/yyyy h:mm:ss tt", "d-M-yyyy", "d-M-yyyy H:mm:ss", "d-M-yyyy h:mm:ss tt", "d.M.yyyy", "d/M/yyyy H:mm:ss.FFF" };

	/// <summary>Reads a date the way SQL Server (us_english, mdy) reads strings; a day above 12 in front makes it dmy.</summary>
	public static DateTime? ToDate(object v, bool dmyFirst = false)
	{
		switch (v)
		{
			case null or DBNull: return null;
			case DateTime dt: return dt;
			case DateTimeOffset dto: return dto.DateTime;
			// Here an integer from 19000101 to 99991231 is read as a yyyyMMdd date. SQL Server
			// converts any integer to datetime as a day count from its base date.
			case long l when l >= 19000101 && l <= 99991231: return DateTime.ParseExact(l.ToString(), "yyyyMMdd", CultureInfo.InvariantCulture);
			case long or int or double: return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v));
		}
		string s = v.ToString().Trim();
		var inv = CultureInfo.InvariantCulture; var st = DateTimeStyles.AllowWhiteSpaces;
		if (DateTime.TryParseExact(s, Formats, inv, st, out var r)) return s.Length <= 12 && s.Contains(':') ? new DateTime(1900, 1, 1) + r.TimeOfDay : r;
		// Here a string that fits none of the mdy formats is retried against the dmy formats, so
		// it can still be read as a date. Under the mdy setting, SQL Server raises an out-of-range
		// error for a leading day above 12.
		if (DateTime.TryParseExact(s, dmyFirst ? Dmy : Mdy, inv, st, out r) || DateTime.TryParseExact(s, dmyFirst ? Mdy : Dmy, inv, st, out r)) return r;
		if (DateTime.TryParse(s, inv, st, out r)) return r;
		throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
	}
	public static string Text(object v) => v switch
	{
		null or DBNull => null,
		double d => d.ToString("0.############", CultureInfo.InvariantCulture),
		byte[] b => Encoding.UTF8.GetString(b),
		bool b => b ? "1" : "0",
		DateTime dt => DateText(dt),
		IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
		_ => v.ToString()
	};
}

sealed class SqlError : Exception
{
	public int Number; public byte Class;
	public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
}

/// <summary>A result column as the client sees it.</summary>
sealed class Col
{
	public string Name; public TType Type; public string BaseTable, BaseCol; public bool Key, Identity, Nullable = true, Fixed;
}

/// <summary>A growing little-endian byte buffer with the TDS primitives.</summary>
class Buf
{
	public MemoryStream M = new();
	public Buf U8(int v) { M.WriteByte((byte)v); return this; }
	public Buf U16(int v) { U8(v); return U8(v >> 8); }
	public Buf U32(long v) { U16((int)(v & 0xFFFF)); return U16((int)(v >> 16)); }
	public Buf U64(long v) { U32(v & 0xFFFFFFFFL); return U32(v >>> 32); }
	public Buf Bytes(byte[] b) { M.Write(b); return this; }
	public Buf BVar(string s) { s ??= ""; U8(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
	public Buf UsVar(string s) { s ??= ""; U16(s.Length); return Bytes(Encoding.Unicode.GetBytes(s)); }
	public long Pos => M.Length;
	public byte[] ToArray() => M.ToArray();
}

/// <summary>Reads a client message.</summary>
sealed class Rd
{
	public byte[] B; public int P;
	public Rd(byte[] b, int p = 0) { B = b; P = p; }
	public bool More => P < B.Length;
	public byte U8() => B[P++];
	public int U16() { int v = B[P] | B[P + 1] << 8; P += 2; return v; }
	public uint U32() { uint v = BitConverter.ToUInt32(B, P); P += 4; return v; }
	public ulong U64() { ulong v = BitConverter.ToUInt64(B, P); P += 8; return v; }
	public byte[] Take(int n) { var r = B.AsSpan(P, n).ToArray(); P += n; return r; }
	public string Ucs(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
	public string BVar() => Ucs(U8());
	public string UsVar() => Ucs(U16());
	public void SkipAllHeaders() { if (B.Length - P >= 4) { uint n = BitConverter.ToUInt32(B, P); if (n >= 4 && n <= B.Length - P) P += (int)n; } }
	public byte[] Plp()
	{
		ulong total = U64(); if (total == ulong.MaxValue) return null;
		var m = new MemoryStream();
		for (uint n; (n = U32()) != 0;) m.Write(Take((int)n));
		return m.ToArray();
	}

	/// <summary>Reads an RPC parameter's TYPE_INFO and value; returns the declared type and the value as SQLite stores it.</summary>
	public (TType, object) Param()
	{
		byte t = U8();
		switch (t)
		{
			case 0x1F: return (TType.Int, DBNull.Value);
			case 0x30: return (new TType("tinyint"), (long)U8());
			case 0x32: return (TType.Bit, (long)U8());
			case 0x34: return (new TType("smallint"), (long)(short)U16());
			case 0x38: return (TType.Int, (long)(int)U32());
			case 0x7F: return (TType.BigInt, (long)U64());
			case 0x3B: return (new TType("real"), (double)BitConverter.ToSingle(Take(4)));
			case 0x3E: return (TType.Float, BitConverter.ToDouble(Take(8)));
			case 0x3C: return (TType.Money, Money8());
			case 0x7A: return (new TType("smallmoney"), (int)U32() / 10000.0);
			case 0x3D: return (TType.DateTime, DateTime8());
			case 0x3A: return (TType.DateTime, DateTime4());
			case 0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24:
			{
				int max = U8(), n = U8();
				TType ty = t switch
				{
					0x26 => max switch { 1 => new TType("tinyint"), 2 => new TType("smallint"), 8 => TType.BigInt, _ => TType.Int },
					0x68 => TType.Bit, 0x6D => max == 4 ? new TType("real") : TType.Float, 0x6E => max == 4 ? new TType("smallmoney") : TType.Money,
					0x6F => TType.DateTime, _ => TType.Guid
				};
				if (n == 0) return (ty, DBNull.Value);
				object v = t switch
				{
					0x26 => n switch { 1 => (long)U8(), 2 => (long)(short)U16(), 4 => (long)(int)U32(), _ => (long)U64() },
					0x68 => (long)(U8() != 0 ? 1 : 0),
					0x6D => n == 4 ? (double)BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8)),
					0x6E => n == 4 ? (int)U32() / 10000.0 : Money8(),
					0x6F => n == 4 ? DateTime4() : DateTime8(),
					_ => new Guid(Take(16)).ToString().ToUpperInvariant()
				};
				return (ty, v);
			}
			case 0x6A or 0x6C:
			{
				U8(); byte prec = U8(), scale = U8(); int n = U8();
				var ty = new TType("decimal", 0, prec, scale);
				if (n == 0) return (ty, DBNull.Value);
				bool pos = U8() == 1; var mag = new BigInteger(Take(n - 1), isUnsigned: true);
				double d = (double)mag / Math.Pow(10, scale);
				return (ty, pos ? d : -d);
			}
			case 0x28: { int n = U8(); return (new TType("date"), n == 0 ? DBNull.Value : Values.DateText(new DateTime(1, 1, 1).AddDays(U24()))); }
			case 0x29 or 0x2A or 0x2B:
			{
				byte scale = U8(); int n = U8();
				var ty = t == 0x29 ? new TType("time") : TType.DateTime;
				if (n == 0) return (ty, DBNull.Value);
				int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
				var tb = Take(tl); long units = 0; for (int i = tl - 1; i >= 0; i--) units = units << 8 | tb[i];
				var time = TimeSpan.FromTicks(units * (long)Math.Pow(10, 7 - scale));
				if (t == 0x29) return (ty, time.ToString(@"hh\:mm\:ss"));
				var d = new DateTime(1, 1, 1).AddDays(U24()) + time;
				if (t == 0x2B) d = d.AddMinutes((short)U16());
				return (ty, Values.DateText(d));
			}
			case 0xA7 or 0xAF or 0xE7 or 0xEF or 0xA5 or 0xAD:
			{
				int max = U16(); bool bin = t is 0xA5 or 0xAD, uni = t is 0xE7 or 0xEF;
				if (!bin) Take(5);
				byte[] data;
				if (max == 0xFFFF) data = Plp(); else { int n = U16(); data = n == 0xFFFF ? null : Take(n); }
				var ty = bin ? new TType("varbinary", max == 0xFFFF ? -1 : max) : new TType(uni ? "nvarchar" : "varchar", max == 0xFFFF ? -1 : uni ? max / 2 : max);
				if (data == null) return (ty, DBNull.Value);
				return (ty, bin ? data : uni ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data));
			}
			case 0x23 or 0x63 or 0x22:
			{
				U32(); if (t != 0x22) Take(5);
				uint n = U32();
				var ty = t == 0x22 ? TType.Binary : TType.NVarMax;
				if (n == uint.MaxValue) return (ty, DBNull.Value);
				var data = Take((int)n);
				return (ty, t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data));
			}
			case 0xF1: { if (U8() != 0) { BVar(); BVar(); UsVar(); } var x = Plp(); return (TType.NVarMax, x == null ? DBNull.Value : Encoding.Unicode.GetString(x)); }
			default: throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x{t:X2} is not supported.");
		}
	}
	int U24() { int v = B[P] | B[P + 1] << 8 | B[P + 2] << 16; P += 3; return v; }
	double Money8() { long hi = (int)U32(); long lo = U32(); return (hi << 32 | lo) / 10000.0; }
	string DateTime8() { int days = (int)U32(); uint ticks = U32(); return Values.DateText(new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10 / 3.0))); }
	string DateTime4() { int days = U16(), mins = U16(); return Values.DateText(new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins)); }
}

/// <summary>The token stream of one reply; DONE tokens carry DONE_MORE until the last one.</summary>
sealed class Reply : Buf
{
	public const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
	public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
	long lastDone = -1;

	public void Done(byte token, int status, int curCmd, long count)
	{
		lastDone = Pos;
		U8(token).U16(status | 1).U16(curCmd).U64(count);
	}
	/// <summary>Ends the reply: clears DONE_MORE of a trailing DONE or adds a final DONE.</summary>
	public byte[] Finish()
	{
		if (lastDone < 0 || lastDone + 13 != Pos) Done(DONE, 0, 0, 0);
		var b = ToArray(); b[lastDone + 1] &= 0xFE; return b;
	}
	public void Error(int number, string msg, byte cls = 16, string proc = "")
	{
		var t = new Buf().U32(number).U8(1).U8(cls).UsVar(msg).BVar("PellaLio").BVar(proc).U32(1).ToArray();
		U8(cls > 10 ? 0xAA : 0xAB).U16(t.Length).Bytes(t);
	}
	public void EnvChange(int type, byte[] nv, byte[] old)
	{
		var t = new Buf().U8(type).U8(nv.Length).Bytes(nv).U8(old.Length).Bytes(old).ToArray();
		U8(0xE3).U16(t.Length).Bytes(t);
	}
	public void EnvChange(int type, string nv, string old)
	{
		var t = new Buf().U8(type).BVar(nv).BVar(old).ToArray();
		U8(0xE3).U16(t.Length).Bytes(t);
	}

	public void ColMetadata(IList<Col> cols, bool browse)
	{
		U8(0x81).U16(cols.Count);
		foreach (var c in cols)
		{
			int flags = (c.Nullable ? 1 : 0) | (c.Identity ? 0x10 : 0) | (c.Identity ? 0 : 0x08)
				| (c.Key ? 1 << 14 : 0);
			U32(0).U16(flags); if (c.Fixed) U8(FixedType(c.Type)); else TypeInfo(c.Type);
			BVar(c.Name);
		}
		if (!browse) return;
		var tables = cols.Select(c => c.BaseTable).Where(t => t != null).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
		var tn = new Buf(); foreach (var t in tables) tn.U8(1).UsVar(t);
		U8(0xA4).U16((int)tn.Pos).Bytes(tn.ToArray());
		var ci = new Buf();
		for (int i = 0; i < cols.Count; i++)
		{
			var c = cols[i]; int ti = c.BaseTable == null ? 0 : tables.FindIndex(t => t.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
			bool diff = c.BaseCol != null && c.BaseCol != c.Name;
			ci.U8(i + 1).U8(ti).U8((ti == 0 ? 4 : 0) | (c.Key ? 8 : 0) | (diff ? 0x20 : 0));
			if (diff) ci.BVar(c.BaseCol);
		}
		U8(0xA5).U16((int)ci.Pos).Bytes(ci.ToArray());
	}

	/// <summary>The fixed-length token SQL Server uses for a NOT NULL column of this type, or 0.</summary>
	public static byte FixedType(TType t) => t.Name switch
	{
		"int" => 0x38, "bigint" => 0x7F, "smallint" => 0x34, "tinyint" => 0x30, "bit" => 0x32, "float" => 0x3E, "real" => 0x3B,
		"money" or "smallmoney" => 0x3C, "datetime" or "smalldatetime" => 0x3D, _ => 0
	};
	public void FixedValue(TType t, object v)
	{
		int p = (int)Pos; Value(t, v);
		var b = M.GetBuffer(); int n = (int)Pos - p - 1;
		Array.Copy(b, p + 1, b, p, n); M.SetLength(Pos - 1);
	}

	public void TypeInfo(TType t)
	{
		switch (t.Name)
		{
			case "int": U8(0x26).U8(4); break;
			case "bigint": U8(0x26).U8(8); break;
			case "smallint": U8(0x26).U8(2); break;
			case "tinyint": U8(0x26).U8(1); break;
			case "bit": U8(0x68).U8(1); break;
			case "float": U8(0x6D).U8(8); break;
			case "real": U8(0x6D).U8(4); break;
			case "money": case "smallmoney": U8(0x6E).U8(8); break;
			case "decimal": case "numeric": U8(0x6C).U8(DecLen(t.Prec)).U8(t.Prec == 0 ? 18 : t.Prec).U8(t.Scale); break;
			case "datetime": case "smalldatetime": U8(0x6F).U8(8); break;
			case "date": U8(0x28); break;
			case "time": U8(0x29).U8(7); break;
			case "uniqueidentifier": U8(0x24).U8(16); break;
			case "varbinary": case "binary": case "image": U8(0xA5).U16(t.Len > 0 && t.Len <= 8000 ? t.Len : 0xFFFF); break;
			// Here char, nchar, varchar, text, ntext, xml and any unlisted type name are all
			// described as nvarchar with one fixed collation. SQL Server sends each column's own
			// type and collation.
			default: U8(0xE7).U16(t.Len > 0 && t.Len <= 4000 ? t.Len * 2 : 0xFFFF).Bytes(Collation); break;
		}
	}
	static int DecLen(int prec) => prec == 0 ? 9 : prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

	/// <summary>Writes a value stored in SQLite as the column's type.</summary>
	public void Value(TType t, object v)
	{
		bool nul = v == null || v is DBNull;
		switch (t.Name)
		{
			case "int" or "bigint" or "smallint" or "tinyint" or "bit":
			{
				int n = t.Name switch { "bigint" => 8, "smallint" => 2, "tinyint" or "bit" => 1, _ => 4 };
				if (nul) { U8(0); break; }
				long l = (long)t.Store(v);
				U8(n); if (n == 8) U64(l); else if (n == 4) U32(l & 0xFFFFFFFFL); else if (n == 2) U16((int)l); else U8((int)l);
				break;
			}
			case "float": if (nul) U8(0); else U8(8).Bytes(BitConverter.GetBytes((double)t.Store(v))); break;
			case "real": if (nul) U8(0); else U8(4).Bytes(BitConverter.GetBytes((float)(double)t.Store(v))); break;
			case "money" or "smallmoney":
				if (nul) { U8(0); break; }
				{ long m = (long)Math.Round((decimal)(double)t.Store(v) * 10000m); U8(8).U32(m >> 32 & 0xFFFFFFFFL).U32(m & 0xFFFFFFFFL); }
				break;
			case "decimal" or "numeric":
			{
				if (nul) { U8(0); break; }
				decimal d = Math.Round((decimal)(double)new TType("float").Store(v), t.Scale);
				var mag = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, t.Scale)));
				int len = DecLen(t.Prec); var bytes = new byte[len - 1]; mag.ToByteArray(true).AsSpan().CopyTo(bytes);
				U8(len).U8(d < 0 ? 0 : 1).Bytes(bytes);
				break;
			}
			case "datetime" or "smalldatetime":
			{
				var d = Values.ToDate(v);
				if (d == null) { U8(0); break; }
				var day = d.Value.Date; int days = (day - new DateTime(1900, 1, 1)).Days;
				U8(8).U32(days).U32((long)Math.Round((d.Value - day).TotalMilliseconds * 0.3));
				break;
			}
			case "date":
			{
				var d = Values.ToDate(v);
				if (d == null) { U8(0); break; }
				int days = (d.Value.Date - DateTime.MinValue).Days; U8(3).U8(days).U8(days >> 8).U8(days >> 16);
				break;
			}
			case "time":
			{
				if (nul) { U8(0); break; }
				var ts = v is string s && TimeSpan.TryParse(s.Length > 10 && s[10] == ' ' ? s[11..] : s, CultureInfo.InvariantCulture, out var x) ? x : Values.ToDate(v).Value.TimeOfDay;
				long ticks = ts.Ticks % TimeSpan.TicksPerDay; U8(5).U32(ticks & 0xFFFFFFFFL).U8((int)(ticks >> 32));
				break;
			}
			case "uniqueidentifier":
				if (nul) { U8(0); break; }
				U8(16).Bytes(v is byte[] gb && gb.Length == 16 ? gb : Guid.Parse(v.ToString()).ToByteArray());
				break;
			case "varbinary" or "binary" or "image":
				Var(nul ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Values.Text(v)), t.Len > 0 && t.Len <= 8000);
				break;
			default:
				string str = nul ? null : Values.Text(v);
				Var(str == null ? null : Encoding.Unicode.GetBytes(str), t.Len > 0 && t.Len <= 4000);
				break;
		}
	}
	void Var(byte[] b, bool shortLen)
	{
		if (shortLen) { if (b == null) U16(0xFFFF); else U16(b.Length).Bytes(b); return; }
		if (b == null) { U64(-1); return; }
		U64(b.Length); if (b.Length > 0) U32(b.Length).Bytes(b); U32(0);
	}
}
