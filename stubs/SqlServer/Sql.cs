// Stands in for SQL Server: reads T-SQL (tokens, statements) and translates the dialect the program uses to SQLite.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum K { Word, QId, Str, Num, Var, Op, Bin }

sealed class Tok
{
	public K K; public string V; public bool N; public int Pos;
	public bool Is(string w) => K == K.Word && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
	public bool Is(params string[] ws) => K == K.Word && ws.Any(w => string.Equals(V, w, StringComparison.OrdinalIgnoreCase));
	public bool Op(string o) => K == K.Op && V == o;
	public bool Name => K is K.Word or K.QId;
	public string U => V.ToUpperInvariant();
	public override string ToString() => K switch { K.Str => (N ? "N'" : "'") + V.Replace("'", "''") + "'", K.QId => "[" + V + "]", _ => V };
}

static class Lexer
{
	public static List<Tok> Lex(string s)
	{
		var r = new List<Tok>(); int i = 0, n = s.Length;
		char At(int j) => j < n ? s[j] : '\0';
		while (i < n)
		{
			char c = s[i]; int st = i;
			if (char.IsWhiteSpace(c)) { i++; continue; }
			if (c == '-' && At(i + 1) == '-') { while (i < n && s[i] != '\n') i++; continue; }
			if (c == '/' && At(i + 1) == '*')
			{
				int depth = 0;
				do { if (s[i] == '/' && At(i + 1) == '*') { depth++; i += 2; } else if (s[i] == '*' && At(i + 1) == '/') { depth--; i += 2; } else i++; } while (depth > 0 && i < n);
				continue;
			}
			var t = new Tok { Pos = st };
			if ((c == 'N' || c == 'n') && At(i + 1) == '\'') { t.N = true; i++; c = '\''; }
			if (c == '\'' || c == '[' || c == '"')
			{
				char close = c == '[' ? ']' : c; var sb = new StringBuilder(); i++;
				while (true)
				{
					if (i >= n) throw new SqlError(105, $"Unclosed quotation mark after the character string '{sb}'.");
					if (s[i] == close) { if (At(i + 1) == close) { sb.Append(close); i += 2; continue; } i++; break; }
					sb.Append(s[i++]);
				}
				t.K = c == '\'' ? K.Str : K.QId; t.V = sb.ToString();
			}
			else if (c == '0' && (At(i + 1) == 'x' || At(i + 1) == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(s[i])) i++; t.K = K.Bin; t.V = s[(st + 2)..i]; }
			else if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(i + 1))))
			{
				while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
				if ((At(i) == 'e' || At(i) == 'E') && (char.IsDigit(At(i + 1)) || ((At(i + 1) == '-' || At(i + 1) == '+') && char.IsDigit(At(i + 2))))) { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
				t.K = K.Num; t.V = s[st..i];
			}
			else if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
			{
				i++; while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] is '_' or '#' or '$' or '@')) i++;
				t.K = c == '@' ? K.Var : K.Word; t.V = s[st..i];
			}
			else
			{
				string two = i + 1 < n ? s.Substring(i, 2) : "";
				t.K = K.Op;
				if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "+=" or "-=" or "*=" or "/=" or "%=" or "||") { t.V = two; i += 2; }
				else { t.V = c.ToString(); i++; }
			}
			r.Add(t);
		}
		return r;
	}
}

abstract class Stmt { public int Pos; }
sealed class Simple : Stmt { public List<Tok> T; public string Kind => T[0].K == K.Word ? T[0].U : ""; }
sealed class Block : Stmt { public List<Stmt> Body = new(); }
sealed class IfS : Stmt { public List<Tok> Cond; public Stmt Then, Else; public bool While; }
sealed class TryS : Stmt { public Block Try, Catch; }

/// <summary>Splits T-SQL into statements (T-SQL needs no semicolons) and builds IF/WHILE/BEGIN..END/TRY blocks.</summary>
sealed class Parser
{
	readonly List<Tok> t; int i;
	Parser(List<Tok> toks) { t = toks; }
	static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) {
		"SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "WHILE", "RETURN", "EXEC", "EXECUTE",
		"CREATE", "DROP", "ALTER", "PRINT", "RAISERROR", "THROW", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "SAVE", "BREAK", "CONTINUE",
		"WITH", "GRANT", "DENY", "REVOKE", "OPEN", "CLOSE", "FETCH", "DEALLOCATE", "MERGE", "GOTO", "WAITFOR" };

	public static List<Stmt> Parse(List<Tok> toks)
	{
		var p = new Parser(toks); var r = new List<Stmt>();
		while (p.Skip()) r.Add(p.Statement());
		return r;
	}
	bool Skip() { while (i < t.Count && t[i].Op(";")) i++; return i < t.Count; }
	Tok Peek(int k = 0) => i + k < t.Count ? t[i + k] : null;
	static SqlError Syntax(Tok k) => new(156, $"Incorrect syntax near '{k?.V ?? "end of batch"}'.");

	Stmt Statement()
	{
		Skip(); var k = Peek(); if (k == null) throw Syntax(null);
		int pos = k.Pos;
		if (k.Is("IF") || k.Is("WHILE"))
		{
			i++; var s = new IfS { Pos = pos, While = k.Is("WHILE"), Cond = Until() };
			if (!Skip()) throw Syntax(null);
			s.Then = Statement();
			if (!s.While && Skip() && Peek().Is("ELSE")) { i++; s.Else = Statement(); }
			return s;
		}
		if (k.Is("BEGIN") && Peek(1)?.Is("TRY") == true)
		{
			i += 2; var s = new TryS { Pos = pos, Try = BlockUntil("TRY") };
			if (!(Peek()?.Is("BEGIN") == true && Peek(1)?.Is("CATCH") == true)) throw Syntax(Peek());
			i += 2; s.Catch = BlockUntil("CATCH"); return s;
		}
		if (k.Is("BEGIN") && !(Peek(1)?.Is("TRAN", "TRANSACTION", "DISTRIBUTED") == true)) { i++; return BlockUntil(null); }
		if (k.Is("END") || k.Is("ELSE")) throw Syntax(k);
		return Collect();
	}
	Block BlockUntil(string word)
	{
		var b = new Block { Pos = Peek()?.Pos ?? 0 };
		while (true)
		{
			if (!Skip()) throw Syntax(null);
			if (Peek().Is("END")) { i++; if (word != null) { if (Peek()?.Is(word) != true) throw Syntax(Peek()); i++; } return b; }
			b.Body.Add(Statement());
		}
	}
	/// <summary>An IF/WHILE condition: tokens up to the next statement start at depth 0.</summary>
	List<Tok> Until()
	{
		var r = new List<Tok>(); int depth = 0, cases = 0;
		for (; i < t.Count; i++)
		{
			var k = t[i];
			if (depth == 0 && cases == 0 && k.K == K.Word && Starts.Contains(k.V)) break;
			Track(k, ref depth, ref cases); r.Add(k);
		}
		if (r.Count == 0) throw Syntax(Peek());
		return r;
	}
	static void Track(Tok k, ref int depth, ref int cases)
	{
		if (k.Op("(")) depth++; else if (k.Op(")")) depth--;
		else if (k.Is("CASE")) cases++; else if (k.Is("END") && cases > 0) cases--;
	}
	Simple Collect()
	{
		int st = i; var first = t[i]; string kind = first.K == K.Word ? first.U : "";
		var second = Peek(1);
		bool rest = (kind is "CREATE" or "ALTER") && second != null && (second.Is("PROC", "PROCEDURE", "FUNCTION", "TRIGGER", "VIEW")
			|| (second.Is("OR") && Peek(2)?.Is("ALTER") == true));
		int depth = 0, cases = 0; bool seenSet = false, seenBody = false, main = false;
		i++;
		if (kind == "BEGIN") { i++; if (i < t.Count && (t[i].K == K.Var || (t[i].Name && !Starts.Contains(t[i].V)))) i++; return new Simple { Pos = first.Pos, T = t.GetRange(st, i - st) }; }
		for (; i < t.Count && !rest; i++)
		{
			var k = t[i]; var prev = t[i - 1];
			if (depth == 0 && cases == 0)
			{
				if (k.Op(";")) break;
				if (k.K == K.Word && Starts.Contains(k.V))
				{
					string u = k.U; bool part = false;
					if (u == "SELECT") part = (kind == "INSERT" && !seenBody) || prev.Is("UNION", "ALL", "EXCEPT", "INTERSECT") || (kind == "WITH" && !main);
					else if (u is "INSERT" or "UPDATE" or "DELETE" or "MERGE") part = (prev.Is("ON") && kind != "SET") || (kind == "WITH" && !main);
					else if (u == "SET") { part = (kind == "UPDATE" && !seenSet) || prev.Is("DELETE", "UPDATE"); seenSet |= part; }
					else if (u is "EXEC" or "EXECUTE") part = kind == "INSERT" && !seenBody;
					else if (u == "WITH") part = !(Peek(1)?.Name == true && (Peek(2)?.Is("AS") == true || Peek(2)?.Op("(") == true));
					else if (u == "IF") part = kind == "DROP" && prev.Is("TABLE", "VIEW", "PROC", "PROCEDURE", "FUNCTION", "INDEX", "TRIGGER");
					if (!part) break;
					if (u is "SELECT" or "INSERT" or "UPDATE" or "DELETE") { seenBody = true; main = true; }
				}
				if (k.Is("VALUES")) seenBody = true;
			}
			Track(k, ref depth, ref cases);
		}
		if (rest) i = t.Count;
		return new Simple { Pos = first.Pos, T = t.GetRange(st, i - st) };
	}

	/// <summary>Index of the ')' matching the '(' at p.</summary>
	public static int Match(List<Tok> t, int p)
	{
		int d = 0;
		for (int j = p; j < t.Count; j++) { if (t[j].Op("(")) d++; else if (t[j].Op(")") && --d == 0) return j; }
		throw new SqlError(102, "Incorrect syntax near '('.");
	}
	/// <summary>Splits [a,b) at commas of depth 0.</summary>
	public static List<(int, int)> Split(List<Tok> t, int a, int b)
	{
		var r = new List<(int, int)>(); int d = 0, s = a;
		for (int j = a; j < b; j++)
		{
			if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--;
			else if (d == 0 && t[j].Op(",")) { r.Add((s, j)); s = j + 1; }
		}
		if (b > s) r.Add((s, b));
		return r;
	}
}

/// <summary>Translates one T-SQL statement or expression (a token range) to SQLite.</summary>
sealed class Tr
{
	readonly Meta meta; readonly Func<string, TType> varType;
	List<Tok> t; StringBuilder o;
	public readonly HashSet<string> Vars = new(StringComparer.OrdinalIgnoreCase);
	public readonly List<(string Name, TType Type)> Items = new();
	public readonly List<string> Tables = new(), Assign = new();
	public bool Browse, TopSelect, Star;
	public Tr(Meta m, Func<string, TType> vt) { meta = m; varType = vt; }

	static readonly HashSet<string> Funcs = new(StringComparer.OrdinalIgnoreCase) {
		"COUNT", "SUM", "AVG", "MIN", "MAX", "ABS", "ROUND", "FLOOR", "CEILING", "UPPER", "LOWER", "LTRIM", "RTRIM", "TRIM", "REPLACE",
		"SUBSTRING", "LEN", "DATALENGTH", "CHARINDEX", "PATINDEX", "STUFF", "REVERSE", "REPLICATE", "SPACE", "STR", "CONCAT", "COALESCE",
		"NULLIF", "IIF", "DAY", "MONTH", "YEAR", "NEWID", "ROW_NUMBER", "RANK", "DENSE_RANK", "NTILE", "OBJECT_ID", "SQUARE", "SQRT", "POWER",
		"SIGN", "EXP", "LOG", "PI", "RAND", "UNICODE", "NCHAR", "CHAR", "ASCII", "EOMONTH", "ISNUMERIC", "ISDATE", "DB_NAME", "FORMAT",
		"ISNULL", "LEFT", "RIGHT", "CONVERT", "TRY_CONVERT", "CAST", "TRY_CAST", "DATEADD", "DATEDIFF", "DATEPART", "DATENAME", "SCOPE_IDENTITY",
		"IDENT_CURRENT", "COUNT_BIG", "GETDATE", "SYSDATETIME", "GETUTCDATE", "ERROR_MESSAGE", "ERROR_NUMBER", "USER_NAME", "SUSER_SNAME",
		"HOST_NAME", "APP_NAME", "QUOTENAME" };
	static readonly HashSet<string> StopSelect = new(StringComparer.OrdinalIgnoreCase) {
		"FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };
	static readonly HashSet<string> ExprEndWords = new(StringComparer.OrdinalIgnoreCase) { "END", "NULL" };
	static readonly HashSet<string> Cmp = new() { "=", "<", ">", "<=", ">=", "<>", "!=", "!<", "!>" };

	public string Run(List<Tok> toks, int a, int b)
	{
		t = toks; o = new StringBuilder();
		for (int j = a; j < b; j++)
			if (t[j].Name && meta.Table(t[j].V) != null && !Tables.Contains(t[j].V, StringComparer.OrdinalIgnoreCase)) Tables.Add(t[j].V);
		TopSelect = true;
		Emit(a, b);
		return o.ToString();
	}
	public string Sub(List<Tok> toks, int a, int b) { var keep = o; o = new StringBuilder(); var tk = t; t = toks; Emit(a, b); var r = o.ToString(); o = keep; t = tk; return r; }
	void W(string s) { if (o.Length > 0 && !char.IsWhiteSpace(o[^1]) && !s.StartsWith(",") && !s.StartsWith(")") && o[^1] != '(' && o[^1] != '.' && !s.StartsWith(".")) o.Append(' '); o.Append(s); }

	public static string Ident(string name) => name.All(ch => ch < 128 && (char.IsLetterOrDigit(ch) || ch == '_')) && !char.IsDigit(name[0]) ? name : "\"" + name.Replace("\"", "\"\"") + "\"";
	public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

	void Emit(int a, int b)
	{
		string limit = null;
		for (int i = a; i < b;)
		{
			var k = t[i];
			switch (k.K)
			{
				case K.Word:
				{
					string u = k.U;
					if (u == "SELECT")
					{
						W("SELECT"); i++;
						if (i < b && t[i].Is("DISTINCT", "ALL")) { W(t[i].U); i++; }
						if (i < b && t[i].Is("TOP"))
						{
							i++;
							if (t[i].Op("(")) { int m = Parser.Match(t, i); limit = Sub(t, i + 1, m); i = m + 1; } else { limit = Sub(t, i, i + 1); i++; }
							// TOP n PERCENT drops the limit altogether, so every row comes back,
							// whereas SQL Server returns only that share of the rows.
							if (i < b && t[i].Is("PERCENT")) { i++; limit = null; }
							// WITH TIES is skipped and only the plain limit applies, so rows tied
							// with the last one are cut off; SQL Server includes them.
							if (i < b - 1 && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
							if (i < b && t[i].Is("DISTINCT")) { W("DISTINCT"); i++; }
						}
						bool top = TopSelect; TopSelect = false;
						i = SelectList(i, b, top);
						continue;
					}
					// Table hints in WITH (...) are dropped, so NOLOCK, UPDLOCK and the like
					// change no locking here, unlike in SQL Server.
					if (u == "WITH" && i + 1 < b && t[i + 1].Op("(") && IsHint(i + 1)) { i = Parser.Match(t, i + 1) + 1; continue; }
					if (u == "FOR" && i + 1 < b && t[i + 1].Is("BROWSE")) { Browse = true; i += 2; continue; }
					// OPTION (...) query hints are dropped without effect, whereas SQL Server
					// applies them to the plan.
					if (u == "OPTION" && i + 1 < b && t[i + 1].Op("(")) { i = Parser.Match(t, i + 1) + 1; continue; }
					// Only two collations come out: BINARY for names containing _CS or BIN, and CI
					// for every other name. SQL Server also honours each collation's own accent,
					// kana and width settings.
					if (u == "COLLATE" && i + 1 < b) { W(t[i + 1].U.Contains("_CS") || t[i + 1].U.Contains("BIN") ? "COLLATE BINARY" : "COLLATE CI"); i += 2; continue; }
					if (u == "CURRENT_TIMESTAMP") { W("GETDATE()"); i++; continue; }
					if (i + 1 < b && t[i + 1].Op("(") && Funcs.Contains(k.V)) { i = Func(i); continue; }
					if (i + 1 < b && t[i + 1].Op(".")) { i = NameChain(i); continue; }
					W(Ident(k.V) == k.V ? k.V : Ident(k.V)); i++; continue;
				}
				case K.QId: i = NameChain(i); continue;
				case K.Str: W(NumberText(i, a, b, k.V) ?? Lit(DateContext(i, a, b) && TryDate(k.V, out var d) ? d : k.V)); i++; continue;
				case K.Num: W(k.V); i++; continue;
				case K.Bin: W("X'" + (k.V.Length % 2 == 1 ? "0" : "") + k.V + "'"); i++; continue;
				case K.Var:
				{
					string u = k.U;
					if (u == "@@IDENTITY") W("last_insert_rowid()");
					else if (u is "@@ROWCOUNT" or "@@TRANCOUNT" or "@@ERROR" or "@@FETCH_STATUS" or "@@SPID" or "@@VERSION" or "@@SERVERNAME") { Vars.Add(u); W("@__" + u[2..].ToLowerInvariant()); }
					else { Vars.Add(k.V); W("@" + k.V[1..].ToLowerInvariant()); }
					i++; continue;
				}
				default:
					if (k.Op("("))
					{
						int m = Parser.Match(t, i);
						// A one-word lock hint in parentheses, as in FROM t (NOLOCK), is removed
						// here, while SQL Server applies it.
						if (m == i + 2 && t[i + 1].Is("NOLOCK", "READUNCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX")) { i = m + 1; continue; }
						W("("); Emit(i + 1, m); o.Append(')'); i = m + 1; continue;
					}
					if (k.Op("+") && i > a && EndsExpr(t[i - 1]))
					{
						W(Concat(i, a, b) ? "||" : "+"); i++; continue;
					}
					W(k.V switch { "!<" => ">=", "!>" => "<=", _ => k.V }); i++; continue;
			}
		}
		if (limit != null) W("LIMIT " + limit);
	}

	bool IsHint(int p) { int m = Parser.Match(t, p); for (int j = p + 1; j < m; j++) if (!(t[j].K == K.Word || t[j].Op(","))) return false; return true; }
	static bool EndsExpr(Tok k) => k.K is K.Num or K.Str or K.Var or K.QId or K.Bin || k.Op(")") || (k.K == K.Word && (ExprEndWords.Contains(k.V) || !IsKeyword(k.V)));
	static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
		"SELECT", "AND", "OR", "NOT", "WHEN", "THEN", "ELSE", "RETURN", "WHERE", "ON", "IS", "IN", "LIKE", "BETWEEN", "SET", "VALUES", "BY",
		"CASE", "DISTINCT", "TOP", "AS", "FROM", "HAVING", "EXISTS", "ALL", "ANY", "SOME", "PRINT", "IF", "WHILE" };
	static bool IsKeyword(string w) => Keywords.Contains(w);

	/// <summary>Emits a (possibly dotted) name, dropping database and dbo parts.</summary>
	int NameChain(int i)
	{
		var parts = new List<Tok> { t[i] }; int j = i + 1;
		while (j < t.Count && t[j].Op("."))
		{
			j++;
			if (j < t.Count && (t[j].Name || t[j].Op("*"))) parts.Add(t[j++]);
			else parts.Add(null);
		}
		// The catalog's list of tables and views, from SQLite's own (the stand-in's bookkeeping tables left out).
		if (parts.Count == 2 && parts[0].V.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && parts[1]?.V.Equals("TABLES", StringComparison.OrdinalIgnoreCase) == true)
		{
			// Only three columns are produced, and TABLE_CATALOG is left out, which SQL Server's
			// INFORMATION_SCHEMA.TABLES includes.
			W("(SELECT 'dbo' AS TABLE_SCHEMA, name COLLATE CI AS TABLE_NAME, CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE '\\_%' ESCAPE '\\' AND name NOT LIKE 'sqlite%')");
			return j;
		}
		int cut = -1;
		for (int p = 0; p < parts.Count - 1; p++) if (parts[p] == null || (parts[p].K != K.Op && parts[p].V.Equals("dbo", StringComparison.OrdinalIgnoreCase))) cut = p;
		// After FROM, JOIN, INTO or UPDATE the chain names a table: its schema (qlmp1.bangkhachhang) is dropped too.
		if (i > 0 && t[i - 1].K == K.Word && t[i - 1].U is "FROM" or "JOIN" or "INTO" or "UPDATE") cut = Math.Max(cut, parts.Count - 2);
		var keep = parts.Skip(cut + 1).Where(p => p != null).Select(p => p.Op("*") ? "*" : Ident(p.V));
		W(string.Join(".", keep));
		return j;
	}

	int Func(int i)
	{
		string u = t[i].U; int m = Parser.Match(t, i + 1); var args = Parser.Split(t, i + 2, m);
		string A(int n) => n < args.Count ? Sub(t, args[n].Item1, args[n].Item2) : "NULL";
		string Rest(int from) => string.Join(", ", Enumerable.Range(from, Math.Max(0, args.Count - from)).Select(A));
		string TypeText(int a, int b) => string.Concat(Enumerable.Range(a, b - a).Select(j => t[j].V));
		switch (u)
		{
			case "ISNULL": W($"IFNULL({Rest(0)})"); break;
			case "LEFT" or "RIGHT": W($"tsql_{u.ToLowerInvariant()}({Rest(0)})"); break;
			case "CONVERT" or "TRY_CONVERT":
				W($"tsql_convert({Lit(TypeText(args[0].Item1, args[0].Item2))}, {A(1)}, {(args.Count > 2 ? A(2) : "NULL")}, {(u == "TRY_CONVERT" ? 1 : 0)})"); break;
			case "CAST" or "TRY_CAST":
			{
				int asAt = Enumerable.Range(i + 2, m - i - 2).Last(j => t[j].Is("AS"));
				W($"tsql_convert({Lit(TypeText(asAt + 1, m))}, {Sub(t, i + 2, asAt)}, NULL, {(u == "TRY_CAST" ? 1 : 0)})"); break;
			}
			case "DATEADD" or "DATEDIFF" or "DATEPART" or "DATENAME": W($"{u}({Lit(t[args[0].Item1].V.ToLowerInvariant())}, {Rest(1)})"); break;
			// IDENT_CURRENT's table argument is ignored, and SCOPE_IDENTITY gives the same value
			// as @@IDENTITY: the connection's last inserted SQLite rowid. In SQL Server,
			// IDENT_CURRENT reports the named table's last identity from any session, and
			// SCOPE_IDENTITY leaves out inserts made by triggers.
			case "SCOPE_IDENTITY" or "IDENT_CURRENT": W("last_insert_rowid()"); break;
			case "COUNT_BIG": W($"COUNT({Sub(t, i + 2, m)})"); break;
			// GETUTCDATE becomes the same call as GETDATE, so it yields the same time; in SQL
			// Server the two differ by the server's UTC offset.
			case "GETDATE" or "SYSDATETIME" or "GETUTCDATE": W("GETDATE()"); break;
			case "ERROR_MESSAGE" or "ERROR_NUMBER": Vars.Add("@@" + u); W("@__" + u.ToLowerInvariant()); break;
			case "CHAR" or "NCHAR": W($"char({Rest(0)})"); break;
			case "ROUND" when args.Count == 3: W($"tsql_round({Rest(0)})"); break;
			default: W(u + "(" + Sub(t, i + 2, m) + ")"); break;
		}
		return m + 1;
	}

	int SelectList(int i, int b, bool record)
	{
		int e = i, d = 0;
		for (; e < b; e++)
		{
			if (t[e].Op("(")) d++; else if (t[e].Op(")")) d--;
			else if (d == 0 && t[e].K == K.Word && StopSelect.Contains(t[e].V)) break;
		}
		bool firstItem = true;
		foreach (var (s0, e0) in Parser.Split(t, i, e))
		{
			int s = s0, en = e0; string alias = null;
			if (en - s >= 2 && t[s].K == K.Var && t[s + 1].Op("=")) { if (record) Assign.Add(t[s].V); s += 2; }
			else if (en - s >= 3 && (t[s].Name || t[s].K == K.Str) && t[s + 1].Op("=")) { alias = t[s].V; s += 2; }
			else if (en - s >= 3 && t[en - 2].Is("AS") && (t[en - 1].Name || t[en - 1].K == K.Str)) { alias = t[en - 1].V; en -= 2; }
			else if (en - s >= 2 && (t[en - 1].K is K.QId or K.Str || (t[en - 1].K == K.Word && !IsKeyword(t[en - 1].V) && !ExprEndWords.Contains(t[en - 1].V)))
				&& EndsExpr(t[en - 2]) && !t[en - 2].Op(".") && !(t[en - 2].K == K.Word && IsKeyword(t[en - 2].V))) { alias = t[en - 1].V; en -= 1; }
			if (!firstItem) o.Append(','); firstItem = false;
			Emit(s, en);
			if (alias != null) W("AS \"" + alias.Replace("\"", "\"\"") + "\"");
			if (record)
			{
				Star |= t[en - 1].Op("*");
				Items.Add((alias ?? (t[en - 1].Name && (en - s == 1 || t[en - 2].Op(".")) ? t[en - 1].V : null), Infer(s, en)));
			}
		}
		return e;
	}

	// ---- type inference (for result metadata, string '+', dates compared with text) ----

	int AtomStart(int end, int a)
	{
		int j = end - 1; if (j < a) return end;
		if (t[j].Is("END"))
		{
			int d = 0;
			for (; j >= a; j--) { if (t[j].Is("END")) d++; else if (t[j].Is("CASE") && --d == 0) return j; }
			return a;
		}
		if (t[j].Op(")"))
		{
			int d = 0;
			for (; j >= a; j--) { if (t[j].Op(")")) d++; else if (t[j].Op("(") && --d == 0) break; }
			if (j > a && t[j - 1].K == K.Word && !IsKeyword(t[j - 1].V)) j--;
			else return Math.Max(j, a);
		}
		while (j - 2 >= a && t[j - 1].Op(".") && t[j - 2].Name) j -= 2;
		return j;
	}
	int AtomEnd(int s, int b)
	{
		int j = s; if (j >= b) return s;
		if (t[j].Op("-") || t[j].Op("+")) j++;
		if (j >= b) return j;
		if (t[j].Is("CASE"))
		{
			int d = 0;
			for (; j < b; j++) { if (t[j].Is("CASE")) d++; else if (t[j].Is("END") && --d == 0) return j + 1; }
			return b;
		}
		if (t[j].Op("(")) return Math.Min(Parser.Match(t, j) + 1, b);
		if (t[j].Name)
		{
			while (j + 2 < b && t[j + 1].Op(".") && (t[j + 2].Name || t[j + 2].Op("*"))) j += 2;
			if (j + 1 < b && t[j + 1].Op("(")) return Math.Min(Parser.Match(t, j + 1) + 1, b);
		}
		return j + 1;
	}
	/// <summary>T-SQL '+' joins strings when an operand of the chain is text and none is a number.</summary>
	bool Concat(int i, int a, int b)
	{
		var types = new List<TType>();
		for (int j = i; ;)
		{
			int s = AtomStart(j, a);
			if (s >= j) break;
			types.Add(Infer(s, j));
			if (s - 1 > a && t[s - 1].Op("+")) j = s - 1; else break;
		}
		for (int j = i + 1; j < b;)
		{
			int e = AtomEnd(j, b);
			types.Add(Infer(j, e));
			if (e < b && t[e].Op("+")) j = e + 1; else break;
		}
		return IsConcat(types);
	}
	static bool IsConcat(List<TType> types) => types.Any(x => x?.IsText == true) && !types.Any(x => x != null && x.Rank >= 0 && !x.IsDate);
	bool DateContext(int i, int a, int b)
	{
		if (i - 1 > a && t[i - 1].K == K.Op && Cmp.Contains(t[i - 1].V)) return Infer(AtomStart(i - 1, a), i - 1)?.IsDate == true;
		if (i + 2 < b && t[i + 1].K == K.Op && Cmp.Contains(t[i + 1].V)) return Infer(i + 2, AtomEnd(i + 2, b))?.IsDate == true;
		if (i - 1 > a && t[i - 1].Is("BETWEEN")) return Infer(AtomStart(i - 1, a), i - 1)?.IsDate == true;
		if (i - 3 > a && t[i - 1].Is("AND") && t[i - 2].K == K.Str && t[i - 3].Is("BETWEEN")) return Infer(AtomStart(i - 3, a), i - 3)?.IsDate == true;
		return false;
	}
	/// <summary>A string compared with a number is read as that number, as SQL Server converts it (DAY(d) = '5', a bit = 'true').</summary>
	string NumberText(int i, int a, int b, string v)
	{
		TType o = i - 1 > a && t[i - 1].K == K.Op && Cmp.Contains(t[i - 1].V) ? Infer(AtomStart(i - 1, a), i - 1)
			: i + 2 < b && t[i + 1].K == K.Op && Cmp.Contains(t[i + 1].V) ? Infer(i + 2, AtomEnd(i + 2, b)) : null;
		if (o == null || o.Rank < 0 || o.IsDate || o.IsText) return null;
		if (o.Name == "bit" && bool.TryParse(v.Trim(), out bool f)) return f ? "1" : "0";
		return decimal.TryParse(v.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal n) ? n.ToString(CultureInfo.InvariantCulture) : null;
	}
	public static bool TryDate(string s, out string norm)
	{
		norm = null;
		if (s.Length < 6 || !char.IsDigit(s[0])) return false;
		try { var d = Values.ToDate(s); norm = Values.DateText(d.Value); return true; } catch (SqlError) { return false; }
	}

	public TType Column(string qualifier, string name)
	{
		if (qualifier != null && meta.Table(qualifier) is { } qt && qt.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) is { } qc) return qc.Type;
		foreach (var tn in Tables)
			if (meta.Table(tn)?.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) is { } c) return c.Type;
		return null;
	}

	public TType Infer(List<Tok> toks, int s, int e) { var keep = t; t = toks; try { return Infer(s, e); } finally { t = keep; } }

	TType Infer(int s, int e)
	{
		if (e <= s) return null;
		// operands of + - * / % at depth 0
		var ops = new List<int>(); int d = 0, cases = 0;
		for (int j = s; j < e; j++)
		{
			var k = t[j];
			if (k.Op("(")) d++; else if (k.Op(")")) d--; else if (k.Is("CASE")) cases++; else if (k.Is("END")) cases--;
			else if (d == 0 && cases == 0 && k.K == K.Op && k.V is "+" or "-" or "*" or "/" or "%" && j > s && EndsExpr(t[j - 1])) ops.Add(j);
		}
		if (ops.Count > 0)
		{
			var types = new List<TType>(); int st = s;
			foreach (var p in ops.Append(e)) { types.Add(Infer(st, p)); st = p + 1; }
			if (ops.Any(p => t[p].V == "+") && IsConcat(types)) return TType.NVarMax;
			var best = types.Where(x => x != null).OrderByDescending(x => x.Rank).FirstOrDefault();
			if (best?.IsDate == true && types.Count(x => x?.IsDate == true) > 1 && ops.Any(p => t[p].V == "-")) return TType.Int;
			if (best != null && best.Rank < 3 && best.Rank >= 0) return TType.Int;
			// Multiplying or dividing decimals is typed decimal(38, max(scale, 6)) from the widest
			// operand only, a simplification of SQL Server, which derives precision and scale from
			// both operands.
			if (best != null && (best.Name is "decimal" or "numeric") && ops.Any(p => t[p].V is "*" or "/")) return new TType("decimal", 0, 38, Math.Max(best.Scale, (byte)6));
			return best;
		}
		var f = t[s];
		if ((f.Op("-") || f.Op("+")) && e - s > 1) return Infer(s + 1, e);
		if (f.Op("(") && Parser.Match(t, s) == e - 1)
		{
			if (t[s + 1].Is("SELECT"))
			{
				int j = s + 2;
				if (t[j].Is("DISTINCT", "ALL")) j++;
				if (t[j].Is("TOP")) j = t[j + 1].Op("(") ? Parser.Match(t, j + 1) + 1 : j + 2;
				int end = j, dd = 0;
				for (; end < e - 1; end++) { if (t[end].Op("(")) dd++; else if (t[end].Op(")")) dd--; else if (dd == 0 && (t[end].Op(",") || (t[end].K == K.Word && StopSelect.Contains(t[end].V)))) break; }
				if (end - j >= 3 && t[end - 2].Is("AS")) end -= 2;
				return Infer(j, end);
			}
			return Infer(s + 1, e - 1);
		}
		if (f.Is("CASE"))
		{
			TType best = null; int dd = 0;
			for (int j = s + 1; j < e - 1; j++)
			{
				if (t[j].Is("CASE")) dd++; else if (t[j].Is("END")) dd--;
				else if (dd == 0 && t[j].Is("THEN", "ELSE"))
				{
					int r = j + 1, d2 = 0;
					for (; r < e - 1; r++) { if (t[r].Is("CASE")) d2++; else if (t[r].Is("END")) { if (d2 == 0) break; d2--; } else if (d2 == 0 && t[r].Is("WHEN", "ELSE")) break; }
					var ty = Infer(j + 1, r);
					if (ty != null && (best == null || ty.IsText || (ty.Rank > best.Rank && !best.IsText))) best = ty;
				}
			}
			return best;
		}
		switch (f.K)
		{
			case K.Str: return new TType(f.N ? "nvarchar" : "varchar", Math.Max(1, f.V.Length));
			case K.Num:
				if (!f.V.Contains('.') && !f.V.Contains('e') && !f.V.Contains('E')) return long.TryParse(f.V, out var l) && l <= int.MaxValue ? TType.Int : new TType("numeric", 0, (byte)Math.Min(38, f.V.Length), 0);
				if (f.V.Contains('e') || f.V.Contains('E')) return TType.Float;
				{ int sc = f.V.Length - f.V.IndexOf('.') - 1; return new TType("numeric", 0, (byte)Math.Min(38, Math.Max(f.V.Length - 1, sc + 1)), (byte)sc); }
			case K.Bin: return TType.Binary;
			case K.Var:
				return f.U switch { "@@IDENTITY" => TType.Numeric38, "@@ROWCOUNT" or "@@TRANCOUNT" or "@@ERROR" or "@@SPID" or "@@FETCH_STATUS" => TType.Int, _ when f.V.StartsWith("@@") => TType.NVarMax, _ => varType(f.V) };
		}
		if (f.Is("NULL")) return null;
		if (f.K == K.Word && s + 1 < e && t[s + 1].Op("(") && Funcs.Contains(f.V)) return InferFunc(s, e);
		if (f.Is("CURRENT_TIMESTAMP")) return TType.DateTime;
		if (f.Name)
		{
			int j = s; while (j + 2 < e && t[j + 1].Op(".")) j += 2;
			if (j != e - 1) return null;
			return Column(j > s ? t[j - 2].V : null, t[j].V);
		}
		return null;
	}
	TType InferFunc(int s, int e)
	{
		string u = t[s].U; int m = Parser.Match(t, s + 1); var args = Parser.Split(t, s + 2, m);
		TType Arg(int n) => n < args.Count ? Infer(args[n].Item1, args[n].Item2) : null;
		string TypeText(int a, int b) => string.Join("", Enumerable.Range(a, b - a).Select(j => t[j].V));
		switch (u)
		{
			case "COUNT": case "LEN": case "DATALENGTH": case "CHARINDEX": case "PATINDEX": case "DATEDIFF": case "DATEPART": case "DAY": case "MONTH":
			case "YEAR": case "ASCII": case "UNICODE": case "ISNUMERIC": case "ISDATE": case "OBJECT_ID": case "ERROR_NUMBER":
				return TType.Int;
			case "COUNT_BIG": case "ROW_NUMBER": case "RANK": case "DENSE_RANK": case "NTILE": return TType.BigInt;
			// AVG of a decimal keeps the argument's scale here, whereas SQL Server gives
			// decimal(38, max(scale, 6)). SUM of a decimal as decimal(38, scale) matches SQL
			// Server.
			case "SUM": case "AVG": { var a = Arg(0); return a == null ? null : a.Rank is >= 0 and < 3 ? TType.Int : a.Name is "decimal" or "numeric" ? new TType("decimal", 0, 38, a.Scale) : a; }
			case "MIN": case "MAX": case "ABS": case "FLOOR": case "CEILING": case "ROUND": case "SIGN": return Arg(0);
			case "ISNULL": case "COALESCE": case "NULLIF": return Arg(0) ?? Arg(1);
			case "IIF": return Arg(1) ?? Arg(2);
			case "CONVERT": case "TRY_CONVERT": return TType.Parse(TypeText(args[0].Item1, args[0].Item2));
			case "CAST": case "TRY_CAST": { int asAt = Enumerable.Range(s + 2, m - s - 2).Last(j => t[j].Is("AS")); return TType.Parse(TypeText(asAt + 1, m)); }
			case "GETDATE": case "SYSDATETIME": case "GETUTCDATE": case "EOMONTH": return TType.DateTime;
			case "DATEADD": { var a = Arg(2); return a?.IsDate == true ? a : TType.DateTime; }
			case "SCOPE_IDENTITY": case "IDENT_CURRENT": return TType.Numeric38;
			case "NEWID": return TType.Guid;
			// POWER is typed float here, while SQL Server gives it the type of its first argument,
			// so POWER(2, 3) is an int there.
			case "SQRT": case "POWER": case "EXP": case "LOG": case "PI": case "RAND": case "SQUARE": return TType.Float;
			default: return TType.NVarMax;
		}
	}
}
