// Stands in for SQL Server: runs T-SQL batches and stored procedures (statements, IF/ELSE, variables, EXEC) over SQLite.
using System.Collections.Concurrent;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>
/// Keeps a shared record, stored in SQLite, of the declared column types and the procedure source
/// (Meta). Each connection has an Engine that lexes and parses a batch, walks its statements and
/// translates each query for SQLite before running it. Variables live in a Scope. EXEC and
/// sp_executesql open a new Scope marked as inside a procedure, copy the arguments in and copy
/// OUTPUT values back after the body runs. Results, errors and transaction changes go to the
/// Engine's Reply, and SQLite errors are recast as SQL Server error numbers and messages.
/// </summary>
sealed class MCol { public string Name; public TType Type; public bool Ident, Pk, Nullable = true; }

/// <summary>What SQLite does not keep: the declared SQL Server types of tables and views, and the procedures.</summary>
sealed class Meta
{
	public static readonly Meta Shared = new();
	readonly ConcurrentDictionary<string, List<MCol>> tables = new(StringComparer.OrdinalIgnoreCase);
	readonly ConcurrentDictionary<string, string> procs = new(StringComparer.OrdinalIgnoreCase);
	public List<MCol> Table(string n) => n != null && tables.TryGetValue(n, out var c) ? c : null;
	public string Proc(string n) => procs.TryGetValue(n, out var s) ? s : null;

	public void Load(SqliteConnection db)
	{
		Run(db, "CREATE TABLE IF NOT EXISTS _tsql_columns(tbl TEXT COLLATE NOCASE, ord INTEGER, col TEXT, type TEXT, ident INTEGER, pk INTEGER, nul INTEGER);" +
			"CREATE TABLE IF NOT EXISTS _tsql_procs(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)");
		tables.Clear(); procs.Clear();
		using (var c = new SqliteCommand("SELECT tbl, col, type, ident, pk, nul FROM _tsql_columns ORDER BY tbl, ord", db))
		using (var r = c.ExecuteReader())
			while (r.Read())
				tables.GetOrAdd(r.GetString(0), _ => new List<MCol>()).Add(new MCol { Name = r.GetString(1), Type = TType.Parse(r.GetString(2)), Ident = r.GetInt64(3) != 0, Pk = r.GetInt64(4) != 0, Nullable = r.GetInt64(5) != 0 });
		using (var c = new SqliteCommand("SELECT name, src FROM _tsql_procs", db))
		using (var r = c.ExecuteReader())
			while (r.Read()) procs[r.GetString(0)] = r.GetString(1);
	}
	public void SetTable(SqliteConnection db, string name, List<MCol> cols)
	{
		tables[name] = cols;
		if (name.StartsWith('#')) return;
		Run(db, "DELETE FROM _tsql_columns WHERE tbl = @n", ("@n", name));
		for (int i = 0; i < cols.Count; i++)
			Run(db, "INSERT INTO _tsql_columns VALUES (@n, @o, @c, @t, @i, @p, @u)", ("@n", name), ("@o", i), ("@c", cols[i].Name), ("@t", cols[i].Type.ToString()),
				("@i", cols[i].Ident ? 1 : 0), ("@p", cols[i].Pk ? 1 : 0), ("@u", cols[i].Nullable ? 1 : 0));
	}
	public void DropTable(SqliteConnection db, string name) { tables.TryRemove(name, out _); Run(db, "DELETE FROM _tsql_columns WHERE tbl = @n", ("@n", name)); }
	public void SetProc(SqliteConnection db, string name, string src)
	{
		if (src == null) { procs.TryRemove(name, out _); Run(db, "DELETE FROM _tsql_procs WHERE name = @n", ("@n", name)); return; }
		procs[name] = src; Run(db, "INSERT OR REPLACE INTO _tsql_procs VALUES (@n, @s)", ("@n", name), ("@s", src));
	}
	public static void Run(SqliteConnection db, string sql, params (string, object)[] ps)
	{
		using var c = new SqliteCommand(sql, db);
		foreach (var (n, v) in ps) c.Parameters.AddWithValue(n, v ?? DBNull.Value);
		c.ExecuteNonQuery();
	}
}

sealed class Var { public TType Type; public object Value = DBNull.Value; }
sealed class Scope { public readonly Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase); public bool InProc; public int Return; }
sealed class Arg { public string Name, OutVar; public TType Type; public object Value = DBNull.Value; public bool Output, Default; }
sealed class ProcDef { public string Name, Src; public List<(string Name, TType Type, List<Tok> Default, bool Output)> Params = new(); public List<Stmt> Body; }

/// <summary>One client connection's session: its SQLite connection, SET options, transaction and reply.</summary>
sealed class Engine : IDisposable
{
	public readonly SqliteConnection Db; public Reply R = new();
	public bool NoCount, Browse, FmtOnly; public int TranCount; public string LastError;
	long rowcount, txId; string errMsg = ""; int errNum;
	readonly List<string> savepoints = new();
	static readonly ConcurrentDictionary<string, ProcDef> procCache = new(StringComparer.OrdinalIgnoreCase);
	Meta M => Meta.Shared;
	enum Flow { Next, Return, Break, Continue }

	public Engine(string path)
	{
		Db = new SqliteConnection($"Data Source={path};Pooling=False;Default Timeout=5");
		Db.Open();
		Functions.Register(Db);
		Meta.Run(Db, "PRAGMA journal_mode=WAL; PRAGMA busy_timeout=5000;");
	}
	public void Dispose() { try { if (TranCount > 0) Meta.Run(Db, "ROLLBACK"); } catch (SqliteException) { } Db.Dispose(); }
	public void Reset() { if (TranCount > 0) { Meta.Run(Db, "ROLLBACK"); TranCount = 0; savepoints.Clear(); } NoCount = Browse = FmtOnly = false; }

	// ---- batches ----

	/// <summary>Runs a batch; an error ends it with an ERROR token and a DONE carrying the error flag.</summary>
	public void Batch(string sql, Scope sc)
	{
		try { Run(sql, sc); }
		catch (Exception e) when (e is not IOException) { Fail(e, sc.InProc); }
	}
	public void Fail(Exception e, bool inProc)
	{
		var err = AsSqlError(e); LastError = err.Message;
		R.Error(err.Number, err.Message, err.Class);
		R.Done(inProc ? Reply.DONEINPROC : Reply.DONE, 2, 0, 0);
	}
	public static SqlError AsSqlError(Exception e)
	{
		if (e is SqlError s) return s;
		if (e is ArgumentOutOfRangeException or IndexOutOfRangeException or InvalidOperationException) return new SqlError(102, "Incorrect syntax near the end of the statement.");
		var msg = e is SqliteException se ? Regex.Replace(se.Message, @"^SQLite Error \d+: '(.*)'\.$", "$1", RegexOptions.Singleline) : e.Message;
		Match m;
		if ((m = Regex.Match(msg, "^no such table: (?:main\\.)?(.+)$")).Success) return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
		if ((m = Regex.Match(msg, "^no such column: (.+)$")).Success) return new SqlError(207, $"Invalid column name '{m.Groups[1].Value}'.");
		if ((m = Regex.Match(msg, "^no such function: (.+)$")).Success) return new SqlError(195, $"'{m.Groups[1].Value}' is not a recognized built-in function name.");
		if ((m = Regex.Match(msg, "^near \"(.*)\": syntax error$")).Success) return new SqlError(102, $"Incorrect syntax near '{m.Groups[1].Value}'.");
		if ((m = Regex.Match(msg, "^(?:UNIQUE|PRIMARY KEY) constraint failed: (\\w+)\\.")).Success) return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key in object 'dbo.{m.Groups[1].Value}'.", 14);
		if ((m = Regex.Match(msg, "^NOT NULL constraint failed: (\\w+)\\.(\\w+)$")).Success) return new SqlError(515, $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table 'dbo.{m.Groups[1].Value}'; column does not allow nulls.");
		if ((m = Regex.Match(msg, "^(?:table|view|index) \"?(.+?)\"? already exists$")).Success) return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value}' in the database.");
		return new SqlError(50000, msg);
	}
	void Run(string sql, Scope sc)
	{
		var toks = Lexer.Lex(sql);
		// A batch may open with a procedure's name and its arguments: SQL Server runs that first statement as EXEC.
		if (toks.Count > 0 && toks[0].K == K.Word && M.Proc(toks[0].V) != null) toks.Insert(0, new Tok { K = K.Word, V = "EXEC", Pos = toks[0].Pos });
		foreach (var s in Parser.Parse(toks)) if (Exec(s, sc, sql) == Flow.Return) break;
	}

	Flow Exec(Stmt st, Scope sc, string src)
	{
		switch (st)
		{
			case Block b:
				foreach (var x in b.Body) { var f = Exec(x, sc, src); if (f != Flow.Next) return f; }
				return Flow.Next;
			case IfS { While: true } w:
				for (int guard = 0; Cond(w.Cond, sc); guard++)
				{
					// SQL Server lets a WHILE loop run without limit, but this stub stops any loop
					// after about a million passes with error 50000.
					if (guard > 1_000_000) throw new SqlError(50000, "WHILE loop does not end.");
					var f = Exec(w.Then, sc, src);
					if (f == Flow.Break) break;
					if (f == Flow.Return) return f;
				}
				return Flow.Next;
			case IfS i: return Cond(i.Cond, sc) ? Exec(i.Then, sc, src) : i.Else != null ? Exec(i.Else, sc, src) : Flow.Next;
			case TryS tr:
				try { return Exec(tr.Try, sc, src); }
				catch (Exception e) when (e is not IOException) { var se = AsSqlError(e); errMsg = se.Message; errNum = se.Number; return Exec(tr.Catch, sc, src); }
			default: return Simple(((Simple)st).T, sc, src);
		}
	}

	Flow Simple(List<Tok> t, Scope sc, string src)
	{
		string kind = t[0].K == K.Word ? t[0].U : "";
		switch (kind)
		{
			case "SELECT" or "WITH": Select(t, sc); break;
			case "INSERT" or "UPDATE" or "DELETE": Dml(t, sc); break;
			case "DECLARE": Declare(t, sc); break;
			case "SET": Set(t, sc); break;
			case "EXEC" or "EXECUTE": ExecStmt(t, sc); break;
			case "RETURN": sc.Return = t.Count > 1 ? (int)(long)(TType.Int.Store(Eval(t, 1, t.Count, sc).Item1) is long l ? l : 0L) : 0; return Flow.Return;
			case "BREAK": return Flow.Break;
			case "CONTINUE": return Flow.Continue;
			// SQL Server can start a distributed transaction here, but this stub always rejects
			// BEGIN DISTRIBUTED with error 8501.
			case "BEGIN": if (t.Count > 1 && t[1].Is("DISTRIBUTED")) throw new SqlError(8501, "Distributed transactions are not supported."); Begin(); break;
			case "COMMIT": Commit(); break;
			case "ROLLBACK": Rollback(t.Count > 2 ? t[2].V : t.Count == 2 && !t[1].Is("TRAN", "TRANSACTION", "WORK") ? t[1].V : null); break;
			case "SAVE": Save(t[^1].V); break;
			case "CREATE" or "ALTER" or "DROP" or "TRUNCATE": Ddl(t, sc, src); break;
			// PRINT evaluates its expression but sends nothing, whereas SQL Server returns the
			// text to the client as an informational message.
			case "PRINT": Eval(t, 1, t.Count, sc); break;
			case "RAISERROR" or "THROW": Raise(t, sc); break;
			// These statements are accepted and ignored, so unlike SQL Server, USE does not switch
			// databases, WAITFOR does not wait and no permission changes.
			case "USE" or "GRANT" or "DENY" or "REVOKE" or "WAITFOR": break;
			// A batch may call a procedure without EXEC ("spr_X 'a','b'").
			case var _ when t[0].Name && M.Proc(t[0].V) != null: ExecStmt(t.Prepend(new Tok { K = K.Word, V = "EXEC" }).ToList(), sc); break;
			default: throw new SqlError(102, $"Incorrect syntax near '{t[0].V}'.");
		}
		return Flow.Next;
	}

	// ---- expressions, queries ----

	TType VarType(Scope sc, string name) => sc.Vars.TryGetValue(name, out var v) ? v.Type : null;
	Tr NewTr(Scope sc) => new(M, n => VarType(sc, n));
	SqliteCommand Cmd(string sql, Tr tr, Scope sc)
	{
		var c = Db.CreateCommand(); c.CommandText = sql;
		foreach (var v in tr.Vars)
		{
			object val;
			// @@SPID is 51 on every connection, and @@VERSION and @@SERVERNAME are fixed strings,
			// whereas SQL Server reports the real session id, build and server name.
			if (v.StartsWith("@@"))
				val = v.ToUpperInvariant() switch
				{
					"@@ROWCOUNT" => rowcount, "@@TRANCOUNT" => (long)TranCount, "@@SPID" => 51L, "@@ERROR_MESSAGE" => errMsg, "@@ERROR_NUMBER" => (long)errNum,
					"@@VERSION" => "Microsoft SQL Server stand-in over SQLite", "@@SERVERNAME" => "127.0.0.1", _ => 0L
				};
			else if (sc.Vars.TryGetValue(v, out var x)) val = x.Value;
			else throw new SqlError(137, $"Must declare the scalar variable \"{v}\".");
			c.Parameters.AddWithValue(v.StartsWith("@@") ? "@__" + v[2..].ToLowerInvariant() : "@" + v[1..].ToLowerInvariant(), val ?? DBNull.Value);
		}
		return c;
	}
	(object, TType) Eval(List<Tok> t, int a, int b, Scope sc)
	{
		var tr = NewTr(sc); string sql = "SELECT " + tr.Run(t, a, b);
		using var c = Cmd(sql, tr, sc);
		return (c.ExecuteScalar() ?? DBNull.Value, tr.Infer(t, a, b));
	}
	bool Cond(List<Tok> t, Scope sc)
	{
		var tr = NewTr(sc); string sql = "SELECT CASE WHEN " + tr.Run(t, 0, t.Count) + " THEN 1 ELSE 0 END";
		using var c = Cmd(sql, tr, sc);
		return Convert.ToInt64(c.ExecuteScalar()) == 1;
	}
	void Assign(Scope sc, string name, object value)
	{
		if (!sc.Vars.TryGetValue(name, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".");
		v.Value = v.Type == null ? value ?? DBNull.Value : v.Type.Store(value);
	}
	void Done(Scope sc, int curCmd, long count) => R.Done(sc.InProc ? Reply.DONEINPROC : Reply.DONE, NoCount ? 0 : 0x10, curCmd, count);

	/// <summary>Runs a query and types its columns: declared types of base columns, then the translator's inference, then the values.</summary>
	(List<Col>, List<object[]>) Query(string sql, Tr tr, Scope sc, bool browse)
	{
		using var c = Cmd(sql, tr, sc);
		using var rd = c.ExecuteReader();
		int n = rd.FieldCount; var cols = new List<Col>(); var rows = new List<object[]>();
		var schema = rd.GetSchemaTable();
		while (rd.Read()) { var row = new object[n]; rd.GetValues(row); rows.Add(row); }
		for (int i = 0; i < n; i++)
		{
			string name = rd.GetName(i), bt = schema.Rows[i]["BaseTableName"] as string, bc = schema.Rows[i]["BaseColumnName"] as string;
			var mc = bt == null ? null : M.Table(bt)?.FirstOrDefault(x => x.Name.Equals(bc, StringComparison.OrdinalIgnoreCase));
			bool pos = !tr.Star && tr.Items.Count == n;
			if (pos && tr.Items[i].Name == null && mc == null) name = "";
			var ty = mc?.Type ?? (pos ? tr.Items[i].Type : tr.Items.FirstOrDefault(x => name.Equals(x.Name, StringComparison.OrdinalIgnoreCase)).Type)
				?? tr.Column(null, name) ?? FromValues(rows, i);
			var col = new Col { Name = name, Type = ty, Identity = mc?.Ident == true, Nullable = mc?.Nullable ?? true };
			if (browse && mc != null) { col.BaseTable = M.Table(bt) != null ? bt : null; col.BaseCol = mc.Name; col.Key = mc.Pk; }
			cols.Add(col);
		}
		return (cols, rows);
	}
	static TType FromValues(List<object[]> rows, int i)
	{
		bool lng = false, dbl = false, str = false, bin = false; long max = 0;
		foreach (var r in rows)
			switch (r[i]) { case long l: lng = true; max = Math.Max(max, Math.Abs(l)); break; case double: dbl = true; break; case string: str = true; break; case byte[]: bin = true; break; }
		return str ? TType.NVarMax : bin ? TType.Binary : dbl ? TType.Float : lng && max > int.MaxValue ? TType.BigInt : TType.Int;
	}
	void Send(List<Col> cols, List<object[]> rows, bool browse, Scope sc)
	{
		for (int i = 0; i < cols.Count; i++) cols[i].Fixed = !cols[i].Nullable && Reply.FixedType(cols[i].Type) != 0 && rows.All(r => r[i] is not DBNull);
		R.ColMetadata(cols, browse);
		if (!FmtOnly)
			foreach (var row in rows)
			{
				R.U8(0xD1);
				for (int i = 0; i < cols.Count; i++)
				{
					object v = row[i];
					try { if (v is not DBNull && (cols[i].Type.IsInt || cols[i].Type.IsDate || cols[i].Type.Rank >= 5)) cols[i].Type.Store(v); }
					catch (SqlError) { v = DBNull.Value; }
					if (cols[i].Fixed) R.FixedValue(cols[i].Type, v); else R.Value(cols[i].Type, v);
				}
			}
		Done(sc, 0xC1, FmtOnly ? 0 : rows.Count);
	}

	void Select(List<Tok> t, Scope sc)
	{
		int into = -1, d = 0;
		for (int j = 1; j < t.Count && t[0].Is("SELECT"); j++)
		{
			if (t[j].Op("(")) d++; else if (t[j].Op(")")) d--;
			else if (d == 0 && t[j].Is("FROM")) break;
			else if (d == 0 && t[j].Is("INTO")) { into = j; break; }
		}
		string target = null;
		if (into > 0)
		{
			int e = into + 2; while (e + 1 < t.Count && t[e].Op(".")) e += 2;
			target = t[e - 1].V; t = t.Take(into).Concat(t.Skip(e)).ToList();
		}
		var tr = NewTr(sc); string sql = tr.Run(t, 0, t.Count);
		bool browse = Browse || tr.Browse;
		var (cols, rows) = Query(sql, tr, sc, browse && target == null);
		rowcount = rows.Count;
		if (tr.Assign.Count > 0)
		{
			if (rows.Count > 0) for (int i = 0; i < tr.Assign.Count && i < cols.Count; i++) Assign(sc, tr.Assign[i], rows[^1][i]);
			return;
		}
		if (target != null)
		{
			var mcols = cols.Select(c => new MCol { Name = c.Name, Type = c.Type }).ToList();
			Meta.Run(Db, $"CREATE {(target.StartsWith('#') ? "TEMP " : "")}TABLE {Tr.Ident(target)} ({string.Join(", ", mcols.Select(c => Tr.Ident(c.Name) + " " + Affinity(c.Type)))})");
			M.SetTable(Db, target, mcols);
			foreach (var row in rows)
				Meta.Run(Db, $"INSERT INTO {Tr.Ident(target)} VALUES ({string.Join(", ", row.Select((_, i) => "@v" + i))})", row.Select((v, i) => ("@v" + i, v)).ToArray());
			Done(sc, 0xC3, rows.Count);
			return;
		}
		Send(cols, rows, browse, sc);
	}

	void Dml(List<Tok> t, Scope sc)
	{
		t = new List<Tok>(t);
		string kind = t[0].U; int curCmd = kind switch { "INSERT" => 0xC3, "DELETE" => 0xC4, _ => 0xC5 };
		if (kind == "INSERT")
		{
			if (!t[1].Is("INTO")) t.Insert(1, new Tok { K = K.Word, V = "INTO" });
			int j = 2; while (j + 1 < t.Count && t[j + 1].Op(".")) j += 2;
			if (j + 1 < t.Count && t[j + 1].Op(".")) j++;
			var cols = M.Table(t[j].V);
			List<MCol> order = null;
			if (j + 1 < t.Count && t[j + 1].Op("("))
				order = Parser.Split(t, j + 2, Parser.Match(t, j + 1)).Select(p => cols?.FirstOrDefault(c => c.Name.Equals(t[p.Item2 - 1].V, StringComparison.OrdinalIgnoreCase))).ToList();
			else if (cols != null && !(j + 1 < t.Count && t[j + 1].Is("DEFAULT")))
			{
				order = cols.Where(c => !c.Ident).ToList();
				var list = new List<Tok> { new() { K = K.Op, V = "(" } };
				foreach (var mc in order) { if (list.Count > 1) list.Add(new Tok { K = K.Op, V = "," }); list.Add(new Tok { K = K.QId, V = mc.Name }); }
				list.Add(new Tok { K = K.Op, V = ")" });
				t.InsertRange(j + 1, list);
			}
			int v = t.FindIndex(x => x.Is("VALUES"));
			if (order != null && v > 0)
				for (int p = v + 1; p < t.Count && t[p].Op("("); )
				{
					int m = Parser.Match(t, p); var items = Parser.Split(t, p + 1, m);
					for (int q = 0; q < items.Count && q < order.Count; q++) NormalizeDate(t, items[q], order[q]?.Type);
					p = m + 1; if (p < t.Count && t[p].Op(",")) p++;
				}
		}
		else if (kind == "UPDATE")
		{
			int set = t.FindIndex(x => x.Is("SET")); var cols = M.Table(t[set - 1].V);
			int end = set + 1, d = 0;
			for (; end < t.Count; end++) { if (t[end].Op("(")) d++; else if (t[end].Op(")")) d--; else if (d == 0 && t[end].Is("FROM", "WHERE", "OPTION")) break; }
			if (end < t.Count && t[end].Is("FROM")) throw new SqlError(50000, "UPDATE ... FROM is not supported by the stand-in.");
			foreach (var (s, e) in Parser.Split(t, set + 1, end).ToList().AsEnumerable().Reverse())
			{
				if (e - s > 3 && t[s + 1].Op(".") && t[s + 3].Op("=")) { t.RemoveRange(s, 2); NormalizeDate(t, (s + 2, e - 2), cols?.FirstOrDefault(c => c.Name.Equals(t[s].V, StringComparison.OrdinalIgnoreCase))?.Type); }
				else if (e - s > 2 && t[s + 1].Op("=")) NormalizeDate(t, (s + 2, e), cols?.FirstOrDefault(c => c.Name.Equals(t[s].V, StringComparison.OrdinalIgnoreCase))?.Type);
			}
		}
		else if (!t[1].Is("FROM"))
		{
			if (t.Skip(2).Any(x => x.Is("FROM"))) throw new SqlError(50000, "DELETE ... FROM ... JOIN is not supported by the stand-in.");
			t.Insert(1, new Tok { K = K.Word, V = "FROM" });
		}
		if (FmtOnly) return;
		var tr = NewTr(sc); string sql = tr.Run(t, 0, t.Count);
		using var c = Cmd(sql, tr, sc);
		rowcount = c.ExecuteNonQuery();
		Done(sc, curCmd, rowcount);
	}
	static void NormalizeDate(List<Tok> t, (int, int) range, TType type)
	{
		if (type?.IsDate == true && range.Item2 - range.Item1 == 1 && t[range.Item1].K == K.Str && Tr.TryDate(t[range.Item1].V, out var d))
			t[range.Item1] = new Tok { K = K.Str, V = d, Pos = t[range.Item1].Pos };
	}

	void Declare(List<Tok> t, Scope sc)
	{
		foreach (var (s, e) in Parser.Split(t, 1, t.Count))
		{
			if (t[s].K != K.Var) throw new SqlError(50000, "Only scalar variables are supported by the stand-in (no cursors).");
			int j = s + 1; if (t[j].Is("AS")) j++;
			if (t[j].Is("TABLE", "CURSOR")) throw new SqlError(50000, "Table variables and cursors are not supported by the stand-in.");
			int eq = j; while (eq < e && !t[eq].Op("=")) eq++;
			var v = new Var { Type = TType.Parse(string.Concat(t.Skip(j).Take(eq - j).Select(x => x.V))) };
			sc.Vars[t[s].V] = v;
			if (eq < e) v.Value = v.Type.Store(Eval(t, eq + 1, e, sc).Item1);
		}
	}

	void Set(List<Tok> t, Scope sc)
	{
		if (t.Count >= 3 && t[1].K == K.Var)
		{
			string op = t[2].V;
			if (op == "=") { Assign(sc, t[1].V, Eval(t, 3, t.Count, sc).Item1); return; }
			if (op.Length == 2 && op[1] == '=')
			{
				var expr = new List<Tok> { t[1], new() { K = K.Op, V = op[..1] }, new() { K = K.Op, V = "(" } };
				expr.AddRange(t.Skip(3)); expr.Add(new Tok { K = K.Op, V = ")" });
				Assign(sc, t[1].V, Eval(expr, 0, expr.Count, sc).Item1); return;
			}
			throw new SqlError(102, $"Incorrect syntax near '{op}'.");
		}
		string opt = t.Count > 1 ? t[1].U : ""; bool on = t[^1].Is("ON");
		if (opt == "NOCOUNT") NoCount = on;
		else if (opt == "NO_BROWSETABLE") Browse = on;
		else if (opt == "FMTONLY") FmtOnly = on;
	}

	void Raise(List<Tok> t, Scope sc)
	{
		if (t[0].Is("THROW"))
		{
			if (t.Count == 1) throw new SqlError(errNum, errMsg);
			var a = Parser.Split(t, 1, t.Count);
			throw new SqlError((int)(long)TType.Int.Store(Eval(t, a[0].Item1, a[0].Item2, sc).Item1), Values.Text(Eval(t, a[1].Item1, a[1].Item2, sc).Item1));
		}
		int o = t[1].Op("(") ? 2 : 1, c = t[1].Op("(") ? Parser.Match(t, 1) : t.Count;
		var args = Parser.Split(t, o, c).Select(p => Eval(t, p.Item1, p.Item2, sc).Item1).ToList();
		string msg = Values.Text(args[0]) ?? ""; int k = 3;
		// Only %s, %d, %i and %u placeholders are filled, taken from the fourth argument on, and
		// the state argument is ignored. A numeric first argument is used as text instead of being
		// looked up as a message id as SQL Server does, so the error number is always 50000.
		msg = Regex.Replace(msg, "%[-+ #0]*\\d*[sdiu]", m => k < args.Count ? Values.Text(args[k++]) : "");
		byte sev = (byte)(long)TType.Int.Store(args.Count > 1 ? args[1] : 16L);
		if (sev <= 10) R.Error(50000, msg, sev); else throw new SqlError(50000, msg, sev);
	}

	// ---- transactions ----

	static byte[] Desc(long id) => BitConverter.GetBytes(id);
	public void Begin()
	{
		if (TranCount++ > 0) return;
		// BEGIN IMMEDIATE takes SQLite's write lock for the whole database file, so unlike SQL
		// Server's finer locking, another connection's write transaction waits out the busy
		// timeout or fails.
		Meta.Run(Db, "BEGIN IMMEDIATE"); txId++;
		R.EnvChange(8, Desc(txId), Array.Empty<byte>());
	}
	public void Commit()
	{
		if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		if (--TranCount > 0) return;
		Meta.Run(Db, "COMMIT"); savepoints.Clear();
		R.EnvChange(9, Array.Empty<byte>(), Desc(txId));
	}
	public void Rollback(string name)
	{
		if (name != null && savepoints.Contains(name, StringComparer.OrdinalIgnoreCase)) { Meta.Run(Db, $"ROLLBACK TO {Tr.Ident(name)}"); return; }
		if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
		Meta.Run(Db, "ROLLBACK"); TranCount = 0; savepoints.Clear();
		R.EnvChange(10, Array.Empty<byte>(), Desc(txId));
	}
	public void Save(string name) { Meta.Run(Db, $"SAVEPOINT {Tr.Ident(name)}"); savepoints.Add(name); }

	// ---- EXEC and procedures ----

	void ExecStmt(List<Tok> t, Scope sc)
	{
		int i = 1; string ret = null;
		if (t[i].K == K.Var && i + 1 < t.Count && t[i + 1].Op("=")) { ret = t[i].V; i += 2; }
		if (t[i].Op("("))
		{
			string sql = Values.Text(Eval(t, i, Parser.Match(t, i) + 1, sc).Item1);
			Run(sql, new Scope { InProc = true }); return;
		}
		int j = i; while (j + 1 < t.Count && t[j + 1].Op(".")) j += (j + 2 < t.Count && t[j + 2].Op(".")) ? 1 : 2;
		string name = t[j].V; j++;
		var args = new List<Arg>();
		foreach (var (s0, e0) in Parser.Split(t, j, t.Count))
		{
			int s = s0, e = e0; var a = new Arg();
			if (e - s >= 3 && t[s].K == K.Var && t[s + 1].Op("=")) { a.Name = t[s].V; s += 2; }
			if (t[e - 1].Is("OUTPUT", "OUT")) { a.Output = true; e--; }
			if (e - s == 1 && t[s].Is("DEFAULT")) a.Default = true;
			else if (e - s == 1 && t[s].K == K.Var && !t[s].V.StartsWith("@@"))
			{
				if (!sc.Vars.TryGetValue(t[s].V, out var v)) throw new SqlError(137, $"Must declare the scalar variable \"{t[s].V}\".");
				a.Value = v.Value; a.Type = v.Type; if (a.Output) a.OutVar = t[s].V;
			}
			else (a.Value, a.Type) = Eval(t, s, e, sc);
			args.Add(a);
		}
		int status = Call(name, args, sc);
		if (ret != null) Assign(sc, ret, (long)status);
		foreach (var a in args.Where(a => a.OutVar != null)) Assign(sc, a.OutVar, a.Value);
	}

	/// <summary>Calls sp_executesql or a stored procedure; output values come back in the args.</summary>
	public int Call(string name, List<Arg> args, Scope caller)
	{
		bool nc = NoCount;
		try
		{
			if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
			{
				var sc = new Scope { InProc = true };
				string decl = args.Count > 1 ? Values.Text(args[1].Value) : null;
				var types = new Dictionary<string, (TType, bool)>(StringComparer.OrdinalIgnoreCase);
				if (!string.IsNullOrWhiteSpace(decl))
				{
					var dt = Lexer.Lex(decl);
					foreach (var (s, e) in Parser.Split(dt, 0, dt.Count))
					{
						bool output = dt[e - 1].Is("OUTPUT", "OUT"); int te = output ? e - 1 : e;
						types[dt[s].V] = (TType.Parse(string.Concat(dt.Skip(s + 1).Take(te - s - 1).Select(x => x.V))), output);
					}
				}
				var rest = args.Skip(2).ToList();
				foreach (var (a, k) in rest.Select((a, k) => (a, k)))
				{
					string n = a.Name ?? types.Keys.ElementAtOrDefault(k);
					if (n == null) continue;
					var ty = types.TryGetValue(n, out var d) ? d.Item1 : a.Type;
					sc.Vars[n] = new Var { Type = ty, Value = ty == null ? a.Value : ty.Store(a.Value) };
				}
				foreach (var (n, d) in types) if (!sc.Vars.ContainsKey(n)) sc.Vars[n] = new Var { Type = d.Item1 };
				Run(Values.Text(args[0].Value) ?? "", sc);
				foreach (var a in rest.Where(a => a.Output && a.Name != null)) a.Value = sc.Vars[a.Name].Value;
				return 0;
			}
			var p = Proc(name) ?? throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
			var ps = new Scope { InProc = true };
			var bound = new Arg[p.Params.Count];
			for (int k = 0, pos = 0; k < args.Count; k++)
			{
				int idx = args[k].Name == null ? pos++ : p.Params.FindIndex(x => x.Name.Equals(args[k].Name, StringComparison.OrdinalIgnoreCase));
				if (idx < 0 || idx >= p.Params.Count)
					throw new SqlError(8145, args[k].Name == null ? $"Procedure or function {p.Name} has too many arguments specified." : $"{args[k].Name} is not a parameter for procedure {p.Name}.");
				bound[idx] = args[k];
			}
			for (int k = 0; k < p.Params.Count; k++)
			{
				var (pn, pt, def, _) = p.Params[k]; var a = bound[k];
				var v = new Var { Type = pt }; ps.Vars[pn] = v;
				if (a != null && !a.Default) v.Value = pt.Store(a.Value);
				else if (def != null) v.Value = pt.Store(Eval(def, 0, def.Count, ps).Item1);
				else if (a?.Output != true) throw new SqlError(201, $"Procedure or function '{p.Name}' expects parameter '{pn}', which was not supplied.");
			}
			foreach (var s in p.Body) if (Exec(s, ps, p.Src) == Flow.Return) break;
			for (int k = 0; k < p.Params.Count; k++) if (bound[k]?.Output == true) bound[k].Value = ps.Vars[p.Params[k].Name].Value;
			return ps.Return;
		}
		finally { NoCount = nc; }
	}

	ProcDef Proc(string name)
	{
		string src = M.Proc(name);
		if (src == null) return null;
		if (procCache.TryGetValue(name, out var pd) && pd.Src == src) return pd;
		var t = Lexer.Lex(src); pd = new ProcDef { Src = src };
		int i = 2; if (t[1].Is("OR")) i = 4;
		int j = i; while (j + 1 < t.Count && t[j + 1].Op(".")) j += 2;
		pd.Name = t[j].V; j++;
		int asAt = j, d = 0;
		for (; asAt < t.Count; asAt++) { if (t[asAt].Op("(")) d++; else if (t[asAt].Op(")")) d--; else if (d == 0 && t[asAt].Is("AS") && t[asAt - 1].K != K.Var) break; }
		int pe = asAt; int w = t.FindIndex(j, x => x.Is("WITH")); if (w >= 0 && w < asAt) pe = w;
		if (j < pe && t[j].Op("(") && Parser.Match(t, j) == pe - 1) { j++; pe--; }
		foreach (var (s, e) in Parser.Split(t, j, pe))
		{
			int te = s + 1; if (t[te].Is("AS")) te++;
			int ts = te; while (te < e && !t[te].Op("=") && !t[te].Is("OUTPUT", "OUT", "READONLY")) te++;
			var type = TType.Parse(string.Concat(t.Skip(ts).Take(te - ts).Select(x => x.V)));
			List<Tok> def = null;
			if (te < e && t[te].Op("=")) { int de = te + 1; while (de < e && !t[de].Is("OUTPUT", "OUT", "READONLY")) de++; def = t.GetRange(te + 1, de - te - 1); te = de; }
			pd.Params.Add((t[s].V, type, def, te < e && t[te].Is("OUTPUT", "OUT")));
		}
		pd.Body = Parser.Parse(t.GetRange(asAt + 1, t.Count - asAt - 1));
		procCache[name] = pd;
		return pd;
	}

	// ---- DDL ----

	static string Affinity(TType t) => t.IsInt ? "INTEGER" : t.Name is "float" or "real" ? "REAL" : t.Rank is 5 or 6 ? "NUMERIC"
		: t.IsBinary ? "BLOB" : t.IsDate || t.Name == "time" ? "TEXT" : "TEXT COLLATE CI";

	void Ddl(List<Tok> t, Scope sc, string src)
	{
		string verb = t[0].U; int i = 1;
		if (t[i].Is("OR") && t[i + 1].Is("ALTER")) { verb = "ALTER"; i += 2; }
		while (t[i].Is("UNIQUE", "CLUSTERED", "NONCLUSTERED")) i++;
		string what = t[i].U; i++;
		// TRUNCATE becomes a plain DELETE, and that leaves an AUTOINCREMENT counter in
		// sqlite_sequence as it was, so unlike SQL Server an identity primary key does not restart
		// at its seed.
		if (verb == "TRUNCATE") { Meta.Run(Db, $"DELETE FROM {Tr.Ident(t[^1].V)}"); return; }
		bool ifExists = t[i].Is("IF") && t[i + 1].Is("EXISTS"); if (ifExists) i += 2;
		int j = i; while (j + 1 < t.Count && t[j + 1].Op(".")) j += 2;
		string name = t[j].V;
		switch (what)
		{
			case "PROC" or "PROCEDURE":
				if (verb == "DROP") { foreach (var (s, e) in Parser.Split(t, i, t.Count)) M.SetProc(Db, t[e - 1].V, null); return; }
				if (verb == "CREATE" && M.Proc(name) != null) throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
				M.SetProc(Db, name, src[t[0].Pos..]);
				Proc(name);
				return;
			case "TABLE":
				if (verb == "DROP")
				{
					foreach (var (s, e) in Parser.Split(t, i, t.Count))
					{
						string n = t[e - 1].V;
						if (ifExists && M.Table(n) == null) continue;
						Meta.Run(Db, $"DROP TABLE {Tr.Ident(n)}"); M.DropTable(Db, n);
					}
					return;
				}
				if (verb == "ALTER") { AlterTable(t, j + 1, name, sc); return; }
				CreateTable(t, j + 1, name, sc);
				return;
			case "VIEW":
				if (verb != "CREATE") { Meta.Run(Db, $"DROP VIEW IF EXISTS {Tr.Ident(name)}"); M.DropTable(Db, name); if (verb == "DROP") return; }
				{
					int a = t.FindIndex(j, x => x.Is("AS")); var tr = NewTr(sc);
					string cl = t[j + 1].Op("(") ? "(" + string.Join(", ", Parser.Split(t, j + 2, Parser.Match(t, j + 1)).Select(p => Tr.Ident(t[p.Item1].V))) + ")" : "";
					Meta.Run(Db, $"CREATE VIEW {Tr.Ident(name)} {cl} AS {tr.Run(t, a + 1, t.Count)}");
					var (cols, _) = Query($"SELECT * FROM {Tr.Ident(name)} LIMIT 0", tr, sc, false);
					M.SetTable(Db, name, cols.Select(c => new MCol { Name = c.Name, Type = c.Type }).ToList());
					// A view of plain columns of one table is updatable in SQL Server: an INSTEAD OF trigger writes through.
					using var vc = new SqliteCommand($"SELECT * FROM {Tr.Ident(name)} LIMIT 0", Db);
					using var vr = vc.ExecuteReader();
					var vs = vr.GetSchemaTable().Rows.Cast<System.Data.DataRow>().Select(r => (V: (string)r["ColumnName"], T: r["BaseTableName"] as string, B: r["BaseColumnName"] as string)).ToList();
					if (vs.All(x => x.T != null && x.B != null) && vs.Select(x => x.T).Distinct(StringComparer.OrdinalIgnoreCase).Count() == 1)
					{
						Meta.Run(Db, $"CREATE TRIGGER {Tr.Ident("__update_" + name)} INSTEAD OF UPDATE ON {Tr.Ident(name)} BEGIN UPDATE {Tr.Ident(vs[0].T)} SET "
							+ string.Join(", ", vs.Select(x => $"{Tr.Ident(x.B)} = NEW.{Tr.Ident(x.V)}")) + " WHERE "
							+ string.Join(" AND ", vs.Select(x => $"{Tr.Ident(x.B)} IS OLD.{Tr.Ident(x.V)}")) + "; END");
						// ... and so is an INSERT into it: the row goes to the table under its own names.
						Meta.Run(Db, $"CREATE TRIGGER {Tr.Ident("__insert_" + name)} INSTEAD OF INSERT ON {Tr.Ident(name)} BEGIN INSERT INTO {Tr.Ident(vs[0].T)} ("
							+ string.Join(", ", vs.Select(x => Tr.Ident(x.B))) + ") VALUES (" + string.Join(", ", vs.Select(x => "NEW." + Tr.Ident(x.V))) + "); END");
					}
				}
				return;
			case "INDEX":
			{
				if (verb == "DROP")
				{
					foreach (var (s, e) in Parser.Split(t, i, t.Count))
					{
						string n = t[s].V, tb = e - s >= 3 ? t[e - 1].V : "";
						if (e - s == 3 && t[s + 1].Op(".")) (n, tb) = (t[e - 1].V, t[s].V);
						Meta.Run(Db, $"DROP INDEX IF EXISTS {Tr.Ident(tb + "_" + n)}");
					}
					return;
				}
				int on = t.FindIndex(x => x.Is("ON")); int tj = on + 1; while (tj + 1 < t.Count && t[tj + 1].Op(".")) tj += 2;
				int p = tj + 1, m = Parser.Match(t, p);
				var cols = Parser.Split(t, p + 1, m).Select(x => Tr.Ident(t[x.Item1].V) + (t[x.Item2 - 1].Is("DESC") ? " DESC" : ""));
				Meta.Run(Db, $"CREATE {(t.Take(on).Any(x => x.Is("UNIQUE")) ? "UNIQUE " : "")}INDEX {Tr.Ident(t[tj].V + "_" + name)} ON {Tr.Ident(t[tj].V)} ({string.Join(", ", cols)})");
				return;
			}
			// These CREATE, ALTER and DROP statements are accepted and do nothing, whereas SQL
			// Server would create, change or remove the object.
			case "DATABASE" or "SCHEMA" or "LOGIN" or "USER" or "ROLE": return;
			case "FUNCTION" or "TRIGGER" or "TYPE" or "SYNONYM":
				// DROP of a function, trigger, type or synonym succeeds without removing anything,
				// where SQL Server removes the object or reports that it does not exist.
				if (verb == "DROP") return;
				throw new SqlError(50000, $"{verb} {what} is not supported by the stand-in.");
			default: throw new SqlError(102, $"Incorrect syntax near '{t[i - 1].V}'.");
		}
	}

	/// <summary>Translates one column definition; returns the SQLite text and the column's metadata.</summary>
	(string, MCol, string identSeed) ColumnDef(List<Tok> t, int s, int e, Scope sc, bool forcePkIdent)
	{
		var c = new MCol { Name = t[s].V }; int j = s + 1;
		if (t[j].Is("AS")) { c.Type = NewTr(sc).Infer(t, j + 1, e) ?? TType.NVarMax; return ($"{Tr.Ident(c.Name)} AS ({NewTr(sc).Run(t, j + 1, e)})", c, null); }
		int te = j + 1; while (te < e && t[te].Op(".")) te += 2;
		if (te < e && t[te].Op("(")) te = Parser.Match(t, te) + 1;
		c.Type = TType.Parse(string.Concat(t.Skip(j).Take(te - j).Select(x => x.V)));
		bool notNull = false, pk = false, unique = false; string def = null, seed = null, coll = null;
		// CHECK, WITH and REFERENCES clauses are read past and never reach SQLite, so unlike SQL
		// Server neither check nor foreign key constraints are enforced. CONSTRAINT only skips its
		// name.
		for (j = te; j < e;)
		{
			var k = t[j];
			if (k.Is("IDENTITY")) { c.Ident = true; j++; if (j < e && t[j].Op("(")) { int m = Parser.Match(t, j); seed = t[j + 1].V; j = m + 1; } }
			else if (k.Is("NOT") && t[j + 1].Is("NULL")) { notNull = true; j += 2; }
			else if (k.Is("NOT") && t[j + 1].Is("FOR")) j += 3;
			else if (k.Is("NULL")) j++;
			else if (k.Is("PRIMARY")) { pk = true; j += 2; }
			else if (k.Is("UNIQUE")) { unique = true; j++; }
			else if (k.Is("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE", "FILESTREAM", "ASC", "DESC")) j++;
			else if (k.Is("CONSTRAINT")) j += 2;
			else if (k.Is("COLLATE")) { coll = t[j + 1].U.Contains("_CS") || t[j + 1].U.Contains("BIN") ? "BINARY" : "CI"; j += 2; }
			else if (k.Is("DEFAULT"))
			{
				int de = j + 1;
				if (t[de].Op("(")) de = Parser.Match(t, de) + 1;
				else { if (t[de].Op("-") || t[de].Op("+")) de++; de++; if (de < e && t[de].Op("(")) de = Parser.Match(t, de) + 1; }
				def = NewTr(sc).Run(t, j + 1, de); j = de;
			}
			else if (k.Is("CHECK") || k.Is("WITH")) j = t[j + 1].Op("(") ? Parser.Match(t, j + 1) + 1 : j + 2;
			else if (k.Is("REFERENCES"))
			{
				j += 2; while (j < e && t[j].Op(".")) j += 2;
				if (j < e && t[j].Op("(")) j = Parser.Match(t, j) + 1;
				while (j < e && t[j].Is("ON")) { j += 2; j += t[j].Is("NO", "SET") ? 2 : 1; }
			}
			else throw new SqlError(102, $"Incorrect syntax near '{k.V}'.");
		}
		c.Pk = pk || forcePkIdent;
		c.Nullable = !notNull && !c.Pk && !c.Ident;
		string sql;
		if (c.Ident && (pk || forcePkIdent)) sql = $"{Tr.Ident(c.Name)} INTEGER PRIMARY KEY AUTOINCREMENT";
		else
		{
			string aff = Affinity(c.Type);
			if (coll != null && aff.Contains("COLLATE")) aff = "TEXT COLLATE " + coll;
			sql = $"{Tr.Ident(c.Name)} {aff}{(pk ? " PRIMARY KEY" : "")}{(notNull && !c.Ident ? " NOT NULL" : "")}{(unique ? " UNIQUE" : "")}{(def != null ? $" DEFAULT ({def})" : "")}";
		}
		return (sql, c, c.Ident ? seed ?? "1" : null);
	}

	void CreateTable(List<Tok> t, int open, string name, Scope sc)
	{
		if (!t[open].Op("(")) throw new SqlError(102, $"Incorrect syntax near '{name}'.");
		int close = Parser.Match(t, open);
		var items = Parser.Split(t, open + 1, close);
		List<string> pkCols = null; var extra = new List<string>();
		foreach (var (s0, e) in items)
		{
			int s = s0; if (t[s].Is("CONSTRAINT")) s += 2;
			if (t[s].Is("PRIMARY") || t[s].Is("UNIQUE"))
			{
				int p = t.FindIndex(s, x => x.Op("(")); var names = Parser.Split(t, p + 1, Parser.Match(t, p)).Select(x => t[x.Item1].V).ToList();
				if (t[s].Is("PRIMARY")) pkCols = names; else extra.Add($"UNIQUE ({string.Join(", ", names.Select(Tr.Ident))})");
			}
		}
		var cols = new List<MCol>(); var defs = new List<string>(); string identCol = null, seed = null;
		foreach (var (s0, e) in items)
		{
			int s = s0; if (t[s].Is("CONSTRAINT")) s += 2;
			// Table-level FOREIGN KEY, CHECK and INDEX items are skipped, so none of them exists
			// on the SQLite table, unlike SQL Server.
			if (t[s].Is("PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX")) continue;
			bool identPk = pkCols?.Count == 1 && pkCols[0].Equals(t[s].V, StringComparison.OrdinalIgnoreCase) && t.Skip(s).Take(e - s).Any(x => x.Is("IDENTITY"));
			var (sql, c, sd) = ColumnDef(t, s, e, sc, identPk);
			if (pkCols?.Contains(c.Name, StringComparer.OrdinalIgnoreCase) == true) { c.Pk = true; c.Nullable = false; }
			if (identPk) pkCols = null;
			if (sd != null) { identCol = c.Name; seed = sd; }
			cols.Add(c); defs.Add(sql);
		}
		if (pkCols != null) defs.Add($"PRIMARY KEY ({string.Join(", ", pkCols.Select(Tr.Ident))})");
		defs.AddRange(extra);
		bool temp = name.StartsWith('#'); string tn = Tr.Ident(name);
		Meta.Run(Db, $"CREATE {(temp ? "TEMP " : "")}TABLE {tn} ({string.Join(", ", defs)})");
		var ic = cols.FirstOrDefault(c => c.Ident);
		// An identity that is not the primary key takes the SQLite rowid, so its seed and
		// increment are ignored. On the AUTOINCREMENT path, only the seed is applied, through
		// sqlite_sequence. In both cases any increment other than one is ignored, unlike SQL
		// Server.
		if (ic != null && !defs.Any(d => d.Contains("AUTOINCREMENT")))
			Meta.Run(Db, $"CREATE {(temp ? "TEMP " : "")}TRIGGER {Tr.Ident("__ident_" + name)} AFTER INSERT ON {tn} WHEN NEW.{Tr.Ident(ic.Name)} IS NULL BEGIN UPDATE {tn} SET {Tr.Ident(ic.Name)} = NEW.rowid WHERE rowid = NEW.rowid; END");
		else if (ic != null && long.TryParse(seed, out var sd0) && sd0 != 1)
			Meta.Run(Db, "INSERT INTO sqlite_sequence(name, seq) VALUES (@n, @s)", ("@n", name), ("@s", sd0 - 1));
		M.SetTable(Db, name, cols);
	}

	void AlterTable(List<Tok> t, int i, string name, Scope sc)
	{
		var cols = new List<MCol>(M.Table(name) ?? throw new SqlError(4902, $"Cannot find the object \"{name}\"."));
		// ADD with CONSTRAINT, PRIMARY, FOREIGN, UNIQUE, CHECK or DEFAULT matches no branch and
		// changes nothing, whereas SQL Server adds the constraint. An added column also loses any
		// PRIMARY KEY or UNIQUE.
		if (t[i].Is("ADD") && !t[i + 1].Is("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "DEFAULT"))
			foreach (var (s, e) in Parser.Split(t, t[i + 1].Is("COLUMN") ? i + 2 : i + 1, t.Count))
			{
				var (sql, c, _) = ColumnDef(t, s, e, sc, false);
				Meta.Run(Db, $"ALTER TABLE {Tr.Ident(name)} ADD COLUMN {sql.Replace(" PRIMARY KEY", "").Replace(" UNIQUE", "")}");
				cols.Add(c);
			}
		else if (t[i].Is("DROP") && t[i + 1].Is("COLUMN"))
			foreach (var (s, e) in Parser.Split(t, i + 2, t.Count))
			{
				Meta.Run(Db, $"ALTER TABLE {Tr.Ident(name)} DROP COLUMN {Tr.Ident(t[s].V)}");
				cols.RemoveAll(c => c.Name.Equals(t[s].V, StringComparison.OrdinalIgnoreCase));
			}
		else if (t[i].Is("ALTER") && t[i + 1].Is("COLUMN"))
		{
			int k = cols.FindIndex(c => c.Name.Equals(t[i + 2].V, StringComparison.OrdinalIgnoreCase));
			// ALTER COLUMN only rewrites the stored metadata. The SQLite column keeps its affinity
			// and nullability, so unlike SQL Server, existing data is neither converted nor
			// checked.
			var (_, c, _) = ColumnDef(t, i + 2, t.Count, sc, false);
			if (k >= 0) { c.Pk = cols[k].Pk; c.Ident = cols[k].Ident; cols[k] = c; }
		}
		M.SetTable(Db, name, cols);
	}
}
