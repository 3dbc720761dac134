// Stands in for SQL Server: a loopback TDS server that keeps its data in SQLite.
// Start: dotnet SqlServerStandIn.dll --port 1433 --data <file.sqlite> --schema db/PellaLio.sql
// A data file that does not exist yet is created by running the schema (T-SQL batches separated by GO lines).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class Program
{
	static string dataPath;

	static int Main(string[] args)
	{
		int port = 1433; string schema = null;
		for (int i = 0; i + 1 < args.Length; i += 2)
			switch (args[i])
			{
				case "--port": port = int.Parse(args[i + 1]); break;
				case "--data": dataPath = Path.GetFullPath(args[i + 1]); break;
				case "--schema": schema = args[i + 1]; break;
				default: Console.Error.WriteLine($"unknown option {args[i]}"); return 2;
			}
		if (dataPath == null) { Console.Error.WriteLine("usage: SqlServerStandIn --port N --data FILE [--schema FILE.sql]"); return 2; }
		SQLitePCL.Batteries_V2.Init();
		if (schema != null && !File.Exists(schema)) { Console.Error.WriteLine($"schema {schema} not found"); return 1; }
		if (!File.Exists(dataPath)) CreateDatabase(schema);
		using (var e = new Engine(dataPath)) Meta.Shared.Load(e.Db);
		// Only connections to the loopback address are accepted here, while SQL Server can listen
		// on any of the host's addresses.
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine($"listening on 127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}");
		Console.Out.Flush();
		while (true)
		{
			var client = listener.AcceptTcpClient();
			new Thread(() => Serve(client)) { IsBackground = true }.Start();
		}
	}

	/// <summary>Builds the database in a scratch file from the schema, then moves it into place; a failing batch is reported on stderr.</summary>
	static void CreateDatabase(string schema)
	{
		string tmp = dataPath + ".creating";
		foreach (var f in new[] { tmp, tmp + "-wal", tmp + "-shm" }) File.Delete(f);
		int errors = 0;
		using (var e = new Engine(tmp))
		{
			Meta.Shared.Load(e.Db);
			if (schema != null)
			{
				string text = File.ReadAllText(schema);
				var batches = Regex.Split(text, @"^[ \t]*GO[ \t]*(?:--.*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
				int line = 1;
				foreach (var b in batches)
				{
					e.R = new Reply(); e.LastError = null;
					e.Batch(b, new Scope());
					if (e.LastError != null) { errors++; Console.Error.WriteLine($"{schema}({line + b.TakeWhile(char.IsWhiteSpace).Count(c => c == '\n')}): {e.LastError}"); }
					line += b.Count(c => c == '\n');
				}
			}
		}
		Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
		if (errors > 0) Console.Error.WriteLine($"{schema}: {errors} batch(es) failed");
		File.Move(tmp, dataPath);
		foreach (var f in new[] { tmp + "-wal", tmp + "-shm" }) File.Delete(f);
	}

	// ---- one client connection ----

	static void Serve(TcpClient client)
	{
		Engine e = null; int packetSize = 4096; byte packetId = 0;
		try
		{
			using var s = client.GetStream();
			void Send(byte[] payload)
			{
				int max = packetSize - 8, off = 0;
				do
				{
					int n = Math.Min(max, payload.Length - off); bool last = off + n >= payload.Length;
					var h = new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, packetId++, 0 };
					s.Write(h); s.Write(payload, off, n); off += n;
				} while (off < payload.Length);
				s.Flush();
			}
			while (true)
			{
				var (type, status, data) = ReadMessage(s);
				if (data == null) return;
				switch (type)
				{
					case 0x12: Send(PreloginReply()); break;
					case 0x10:
					{
						var rd = new Rd(data);
						rd.P = 8; int ps = (int)rd.U32();
						if (ps >= 512 && ps <= 32767) packetSize = ps;
						rd.P = 68; int ib = rd.U16(), cch = rd.U16();
						// A login that names no database starts in PellaLio here, whereas SQL
						// Server puts it in the login's default database.
						string db = cch > 0 ? Encoding.Unicode.GetString(data, ib, cch * 2) : "PellaLio";
						// User name and password in the login packet are never read, so every
						// login succeeds; SQL Server checks them.
						e = new Engine(dataPath);
						var r = e.R = new Reply();
						r.EnvChange(1, db, "master");
						r.EnvChange(7, Reply.Collation, Array.Empty<byte>());
						r.EnvChange(2, "us_english", "");
						var ack = new Buf().U8(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BVar("Microsoft SQL Server").Bytes(new byte[] { 11, 0, 0x08, 0x34 }).ToArray();
						r.U8(0xAD).U16(ack.Length).Bytes(ack);
						r.EnvChange(4, packetSize.ToString(), "4096");
						r.Done(Reply.DONE, 0, 0, 0);
						Send(r.Finish());
						break;
					}
					case 0x01 or 0x03 or 0x0E when e != null:
					{
						if ((status & 0x08) != 0) e.Reset();
						e.R = new Reply();
						var rd = new Rd(data); rd.SkipAllHeaders();
						if (type == 0x01) e.Batch(Encoding.Unicode.GetString(data, rd.P, data.Length - rd.P), new Scope());
						else if (type == 0x03) Rpc(e, rd);
						else Tm(e, rd);
						Send(e.R.Finish());
						break;
					}
					case 0x06: { var r = new Reply(); r.Done(Reply.DONE, 0x20, 0, 0); Send(r.Finish()); break; }
					// Any other packet type, bulk load among them, ends the connection here,
					// unlike SQL Server, which accepts bulk load.
					default: return;
				}
			}
		}
		catch (IOException) { }
		catch (Exception ex) { Console.Error.WriteLine(ex); }
		finally { e?.Dispose(); client.Dispose(); }
	}

	static (byte, byte, byte[]) ReadMessage(Stream s)
	{
		var m = new MemoryStream(); var h = new byte[8]; byte type = 0, status = 0, first = 0;
		while (true)
		{
			if (!Fill(s, h)) return (0, 0, null);
			if (m.Length == 0) { type = h[0]; first = h[1]; }
			status = h[1];
			var p = new byte[(h[2] << 8 | h[3]) - 8];
			if (!Fill(s, p)) return (0, 0, null);
			m.Write(p);
			if ((status & 1) != 0) return (type, first, m.ToArray());
		}
	}
	static bool Fill(Stream s, byte[] b)
	{
		for (int o = 0; o < b.Length;) { int n = s.Read(b, o, b.Length - o); if (n <= 0) return false; o += n; }
		return true;
	}

	static byte[] PreloginReply()
	{
		// options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS
		var opts = new (byte, byte[])[] { (0, new byte[] { 11, 0, 0x08, 0x34, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[4]), (4, new byte[] { 0 }) };
		// Encryption is always declined, so the connection never switches to TLS, which SQL Server
		// can negotiate.
		var b = new MemoryStream(); int off = opts.Length * 5 + 1;
		foreach (var (tok, val) in opts) { b.WriteByte(tok); b.WriteByte((byte)(off >> 8)); b.WriteByte((byte)off); b.WriteByte(0); b.WriteByte((byte)val.Length); off += val.Length; }
		b.WriteByte(0xFF);
		foreach (var (_, val) in opts) b.Write(val);
		return b.ToArray();
	}

	/// <summary>RPC: sp_executesql (by id 10 or name) or a stored procedure; then RETURNSTATUS, RETURNVALUEs and DONEPROC.</summary>
	static void Rpc(Engine e, Rd rd)
	{
		while (rd.More)
		{
			int n = rd.U16(); string name;
			if (n == 0xFFFF) { int id = rd.U16(); name = id == 10 ? "sp_executesql" : "#" + id; } else name = rd.Ucs(n);
			rd.U16();
			var args = new List<Arg>();
			while (rd.More && rd.B[rd.P] is not (0x80 or 0xFF or 0xFE))
			{
				string pn = rd.BVar(); byte st = rd.U8();
				var (ty, v) = rd.Param();
				var a = new Arg { Name = pn == "" ? null : pn, Type = ty, Value = v, Output = (st & 1) != 0 };
				args.Add(a);
			}
			int status = 0; bool failed = false;
			try
			{
				// Only sp_executesql is reached by procedure id; every other id, such as
				// sp_prepare or sp_execute, fails here with 2812, while SQL Server runs them.
				if (name.StartsWith('#')) throw new SqlError(2812, $"Could not find stored procedure '{name}'.");
				var scope = new Scope();
				status = e.Call(name, args, scope);
			}
			catch (Exception ex) when (ex is not IOException) { var se = Engine.AsSqlError(ex); e.R.Error(se.Number, se.Message, se.Class, name); failed = true; }
			e.R.U8(0x79).U32(status);
			for (int k = 0; k < args.Count; k++)
			{
				var a = args[k]; if (!a.Output) continue;
				var ty = a.Type ?? TType.NVarMax;
				e.R.U8(0xAC).U16(k).BVar(a.Name ?? "").U8(1).U32(0).U16(1);
				e.R.TypeInfo(ty); e.R.Value(ty, a.Value);
			}
			e.R.Done(Reply.DONEPROC, failed ? 2 : 0, 0, 0);
			if (rd.More) rd.U8();
		}
	}

	/// <summary>Transaction manager requests: 5 begin, 7 commit, 8 rollback, 9 save.</summary>
	static void Tm(Engine e, Rd rd)
	{
		int req = rd.U16();
		try
		{
			switch (req)
			{
				case 5: rd.U8(); e.Begin(); break;
				case 7: { rd.BVar(); e.Commit(); if (rd.More && rd.U8() == 1) e.Begin(); break; }
				case 8:
				{
					string n = rd.BVar();
					e.Rollback(string.IsNullOrEmpty(n) ? null : n);
					if (rd.More && rd.U8() == 1) e.Begin();
					break;
				}
				case 9: e.Save(rd.BVar()); break;
				default: throw new SqlError(8501, "Distributed transactions are not supported.");
			}
			e.R.Done(Reply.DONE, 0, 0, 0);
		}
		catch (Exception ex) when (ex is not IOException) { e.Fail(ex, false); }
	}
}
