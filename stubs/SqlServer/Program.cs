// Stands in for Microsoft SQL Server: listens on 127.0.0.1 (port from the first argument, default 1433), speaks the
// server side of TDS to System.Data.SqlClient and hands every statement, rewritten from T-SQL, to MariaDB
// (127.0.0.1, port from the second argument or MARIADB_PORT, default 3307) through MySqlConnector.
// Usage: mono SqlServerStandIn.exe [port] [mariadbPort]; SQLSERVER_STANDIN_LOG=1 prints each statement to stderr.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string MariaDbPort = "3307";
        public static bool Log;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
            MariaDbPort = args.Length > 1 ? args[1] : Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3307";
            Log = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_LOG") == "1";
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1:" + port + ", MariaDB on 127.0.0.1:" + MariaDbPort);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>One client connection: one MariaDB connection, its transaction and its settings.</summary>
    class Session
    {
        readonly TcpClient client; readonly TdsStream io;
        MySqlConnection db; string loginDb = "", currentDb = "";
        bool noCount, fmtOnly, inTran; long tranId; int nextHandle = 1;
        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<int, Tuple<string, string>> prepared = new Dictionary<int, Tuple<string, string>>();
        static readonly string[] SystemDbs = { "", "master", "tempdb", "model", "msdb" };

        public Session(TcpClient c) { client = c; client.NoDelay = true; io = new TdsStream(c.GetStream()); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = io.Read(out byte type, out byte status);
                    if (msg == null) break;
                    var t = new Tokens();
                    try
                    {
                        if ((status & 0x18) != 0 && db != null) Reset(t, (status & 0x10) != 0);
                        switch (type)
                        {
                            case 0x12: io.Write(4, PreLogin()); continue;
                            case 0x10: if (!Login(msg)) return; continue;
                            case 0x01: { var r = new Reader(msg); r.SkipAllHeaders(); Batch(t, r.Ucs2((msg.Length - r.P) / 2), null, null, 0xFD); break; }
                            case 0x03: Rpc(t, msg); break;
                            case 0x0E: Tm(t, msg); break;
                            case 0x06: t.Done(Tokens.Attn, 0); break;
                            default: t.Message(true, 50000, 16, "TDS message type " + type + " is not supported by the stand-in"); t.Done(Tokens.Error, 0); break;
                        }
                    }
                    catch (Exception e) when (!(e is System.IO.IOException))
                    {
                        if (Program.Log) Console.Error.WriteLine(e);
                        t = new Tokens(); t.Message(true, 50000, 16, "SQL Server stand-in: " + e.Message); t.Done(Tokens.Error, 0);
                    }
                    if (!t.HasDone) t.Done(0, 0);
                    io.Write(4, t.ToArray());
                }
            }
            catch (Exception e) { if (Program.Log) Console.Error.WriteLine(e); }
            finally { db?.Dispose(); client.Close(); }
        }

        byte[] PreLogin()
        {
            // options: VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS; then their data
            var opts = new (byte id, byte[] data)[] { (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            var r = new List<byte>(); int off = opts.Length * 5 + 1; var data = new List<byte>();
            foreach (var o in opts) { r.Add(o.id); r.Add((byte)(off >> 8)); r.Add((byte)off); r.Add((byte)(o.data.Length >> 8)); r.Add((byte)o.data.Length); off += o.data.Length; data.AddRange(o.data); }
            r.Add(0xFF); r.AddRange(data); return r.ToArray();
        }

        bool Login(byte[] m)
        {
            var r = new Reader(m); string F(int at) { r.P = at; int o = r.U16(), n = r.U16(); r.P = o; return r.Ucs2(n); }
            int packet = BitConverter.ToInt32(m, 8); var ver = new[] { m[7], m[6], m[5], m[4] };
            string user = F(40), database = F(68);
            r.P = 44; int po = r.U16(), pn = r.U16();
            var pw = new byte[pn * 2];
            for (int i = 0; i < pw.Length; i++) { int b = m[po + i] ^ 0xA5; pw[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF); }
            string password = Encoding.Unicode.GetString(pw);
            var t = new Tokens();
            loginDb = currentDb = SystemDbs.Contains(database, StringComparer.OrdinalIgnoreCase) ? "" : database;
            try
            {
                db = new MySqlConnection(new MySqlConnectionStringBuilder
                {
                    Server = "127.0.0.1", Port = uint.Parse(Program.MariaDbPort), UserID = user, Password = password, Database = loginDb,
                    AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.Char36, SslMode = MySqlSslMode.None,
                    CharacterSet = "utf8mb4", Pooling = false, DefaultCommandTimeout = 0, IgnoreCommandTransaction = true, AllowPublicKeyRetrieval = true,
                }.ConnectionString);
                db.Open();
            }
            catch (MySqlException e)
            {
                if (e.ErrorCode == MySqlErrorCode.UnknownDatabase) t.Message(true, 4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
                t.Message(true, 18456, 14, "Login failed for user '" + user + "'. " + e.Message);
                t.Done(Tokens.Error, 0); io.Write(4, t.ToArray()); return false;
            }
            io.PacketSize = packet >= 512 && packet <= 32767 ? packet : 4096;
            t.EnvChange(1, database == "" ? "master" : database, "master");
            t.Message(false, 5701, 0, "Changed database context to '" + (database == "" ? "master" : database) + "'.");
            t.EnvChangeBytes(7, Tokens.Collation, new byte[0]);
            t.EnvChange(2, "us_english", "");
            t.LoginAck("Microsoft SQL Server", 10, 50, 1600);
            t.EnvChange(4, io.PacketSize.ToString(), "4096");
            t.Done(0, 0);
            io.Write(4, t.ToArray());
            return true;
        }

        void Reset(Tokens t, bool keepTran)
        {
            if (inTran && !keepTran) { Exec("ROLLBACK"); inTran = false; savepoints.Clear(); }
            if (!string.Equals(currentDb, loginDb, StringComparison.OrdinalIgnoreCase) && loginDb != "") { Exec("USE `" + loginDb + "`"); currentDb = loginDb; }
            noCount = fmtOnly = false;
            t.EnvChangeBytes(18, new byte[0], new byte[0]);
        }

        void Exec(string sql) { using (var c = new MySqlCommand(sql, db)) c.ExecuteNonQuery(); }

        // ---- transactions ----
        byte[] Descriptor() => BitConverter.GetBytes(tranId);

        void Begin(Tokens t) { Exec("START TRANSACTION"); inTran = true; tranId++; t.EnvChangeBytes(8, Descriptor(), new byte[0]); }
        void End(Tokens t, bool commit)
        {
            Exec(commit ? "COMMIT" : "ROLLBACK"); savepoints.Clear();
            if (inTran) t.EnvChangeBytes(commit ? (byte)9 : (byte)10, new byte[0], Descriptor());
            inTran = false;
        }

        void Tm(Tokens t, byte[] m)
        {
            var r = new Reader(m); r.SkipAllHeaders(); int req = r.U16();
            try
            {
                switch (req)
                {
                    case 5: // begin
                        {
                            int iso = r.U8();
                            var level = iso == 1 ? "READ UNCOMMITTED" : iso == 2 ? "READ COMMITTED" : iso == 3 ? "REPEATABLE READ" : iso == 4 ? "SERIALIZABLE" : null;
                            if (level != null) Exec("SET TRANSACTION ISOLATION LEVEL " + level);
                            Begin(t); break;
                        }
                    case 7: case 8: // commit, rollback
                        {
                            var name = r.End ? "" : r.Ucs2(r.U8()); int flags = r.End ? 0 : r.U8();
                            if (req == 8 && name != "" && savepoints.Contains(name)) { Exec("ROLLBACK TO SAVEPOINT `" + name + "`"); break; }
                            End(t, req == 7);
                            if ((flags & 1) != 0) Begin(t);
                            break;
                        }
                    case 9: { var name = r.Ucs2(r.U8()); Exec("SAVEPOINT `" + name + "`"); savepoints.Add(name); break; }
                    default: t.Message(true, 8509, 16, "Distributed transactions are not supported by the stand-in (request " + req + ")."); t.Done(Tokens.Error, 0); return;
                }
                t.Done(0, 0);
            }
            catch (MySqlException e) { Error(t, e, 0xFD); }
        }

        // ---- RPC ----
        class Param { public string Name, Type; public object Value; public bool Output; }

        void Rpc(Tokens t, byte[] m)
        {
            var r = new Reader(m); r.SkipAllHeaders();
            while (!r.End)
            {
                int n = r.U16(); string proc;
                if (n == 0xFFFF) { int id = r.U16(); proc = id == 10 ? "sp_executesql" : id == 11 ? "sp_prepare" : id == 12 ? "sp_execute" : id == 13 ? "sp_prepexec" : id == 15 ? "sp_unprepare" : "proc" + id; }
                else proc = r.Ucs2(n);
                r.U16();
                var ps = new List<Param>();
                while (!r.End && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF)
                {
                    var p = new Param { Name = r.Ucs2(r.U8()) }; p.Output = (r.U8() & 1) != 0; p.Value = r.Value(out p.Type); ps.Add(p);
                }
                RunProc(t, proc, ps);
                if (!r.End) r.U8();
            }
        }

        void RunProc(Tokens t, string proc, List<Param> ps)
        {
            if (Program.Log) Console.Error.WriteLine("RPC " + proc + " " + string.Join(", ", ps.Select(p => p.Name + "=" + p.Value)));
            var name = proc.Split('.').Last().Trim('[', ']');
            string V(int i) => i < ps.Count ? ps[i].Value as string : null;
            int handle = 0; bool ok = true;
            switch (name.ToLowerInvariant())
            {
                case "sp_executesql": ok = Batch(t, V(0), V(1), ps.Skip(2).ToList(), 0xFF); break;
                case "sp_prepexec":
                    handle = nextHandle++; prepared[handle] = Tuple.Create(V(2), V(1));
                    ok = Batch(t, V(2), V(1), ps.Skip(3).ToList(), 0xFF); break;
                case "sp_prepare": handle = nextHandle++; prepared[handle] = Tuple.Create(V(2), V(1)); break;
                case "sp_execute":
                    {
                        var h = prepared.TryGetValue(Convert.ToInt32(ps[0].Value), out var q) ? q : Tuple.Create("", "");
                        ok = Batch(t, h.Item1, h.Item2, ps.Skip(1).ToList(), 0xFF); break;
                    }
                case "sp_unprepare": prepared.Remove(Convert.ToInt32(ps[0].Value)); break;
                case "sp_reset_connection": Reset(t, false); break;
                default:
                    ok = Batch(t, null, null, ps, 0xFF, "CALL `" + name + "`(" + string.Join(", ", ps.Select(p => p.Name)) + ")"); break;
            }
            if (handle != 0)
            {
                // RETURNVALUE for the handle (first, output parameter)
                t.W.Write((byte)0xAC); t.W.Write((ushort)0); t.BVarChar(ps.Count > 0 ? ps[0].Name : ""); t.W.Write((byte)1); t.W.Write(0); t.W.Write((ushort)0);
                t.W.Write((byte)0x26); t.W.Write((byte)4); t.W.Write((byte)4); t.W.Write(handle);
            }
            t.W.Write((byte)0x79); t.W.Write(ok ? 0 : -6);
            t.Done(ok ? (ushort)0 : Tokens.Error, 0, 0xFE);
        }

        // ---- statements ----
        /// <summary>Runs a T-SQL batch (or one ready MariaDB statement) and writes its results; false after an error.</summary>
        bool Batch(Tokens t, string tsql, string decl, List<Param> ps, byte doneToken, string ready = null)
        {
            var strParams = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var mps = new List<MySqlParameter>();
            if (ps != null)
            {
                var declNames = (decl ?? "").Split(',').Select(d => d.Trim().Split(' ')[0]).ToList();
                var declStr = new HashSet<string>((decl ?? "").Split(',').Select(d => d.Trim().Split(' ')).Where(d => d.Length > 1 && d[1].ToLowerInvariant().Contains("char") || d.Length > 1 && d[1].ToLowerInvariant().Contains("text")).Select(d => d[0]), StringComparer.OrdinalIgnoreCase);
                for (int i = 0; i < ps.Count; i++)
                {
                    var p = ps[i]; var pname = p.Name != "" ? p.Name : i < declNames.Count ? declNames[i] : "@p" + i;
                    if (!pname.StartsWith("@")) pname = "@" + pname;
                    if (p.Type == "nvarchar" || p.Type == "varchar" || declStr.Contains(pname)) strParams.Add(pname);
                    mps.Add(new MySqlParameter(pname, p.Value ?? DBNull.Value));
                }
            }
            var stmts = new List<List<Tok>>();
            if (ready == null)
                try { stmts = TSql.Split(TSql.Tokenize(tsql ?? "")); }
                catch (Exception e) { t.Message(true, 102, 15, "Incorrect syntax: the stand-in could not read the statement (" + e.Message + ")."); t.Done(Tokens.Error, 0, doneToken); return false; }
            if (Program.Log) Console.Error.WriteLine("T-SQL: " + (tsql ?? ready));
            if (ready != null) return Statement(t, Act.Sql, ready, null, mps, strParams, doneToken);
            foreach (var st in stmts) if (!Statement(t, null, null, st, mps, strParams, doneToken)) return false;
            return true;
        }

        /// <summary>Runs one statement (tokens, or an action ready to run); false after an error.</summary>
        bool Statement(Tokens t, Act? ready, string readySql, List<Tok> st, List<MySqlParameter> mps, HashSet<string> strParams, byte doneToken)
        {
            try
            {
                string sql = readySql; Act act;
                try { act = ready ?? TSql.Statement(st, strParams, out sql); }
                catch (Exception e) { t.Message(true, 102, 15, "Incorrect syntax: the stand-in could not rewrite the statement (" + e.Message + ")."); t.Done(Tokens.Error, 0, doneToken); return false; }
                if (Program.Log) Console.Error.WriteLine("  => " + act + ": " + sql);
                switch (act)
                {
                    case Act.Nop: return true;
                    case Act.NoCountOn: noCount = true; return true;
                    case Act.NoCountOff: noCount = false; return true;
                    case Act.FmtOnlyOn: fmtOnly = true; return true;
                    case Act.FmtOnlyOff: fmtOnly = false; return true;
                    case Act.Begin: Begin(t); t.Done(0, 0, doneToken); return true;
                    case Act.Commit: case Act.Rollback: End(t, act == Act.Commit); t.Done(0, 0, doneToken); return true;
                    case Act.Use:
                        {
                            var name = SystemDbs.Contains(sql, StringComparer.OrdinalIgnoreCase) ? loginDb : sql;
                            if (name != "") Exec("USE `" + name + "`");
                            t.EnvChange(1, sql, currentDb == "" ? "master" : currentDb); currentDb = name;
                            t.Message(false, 5701, 0, "Changed database context to '" + sql + "'.");
                            t.Done(0, 0, doneToken); return true;
                        }
                    case Act.If:
                        {
                            bool yes;
                            using (var cmd = new MySqlCommand(sql, db)) { foreach (var p in mps) cmd.Parameters.Add(p.Clone()); yes = Convert.ToInt32(cmd.ExecuteScalar()) == 1; }
                            var parts = TSql.IfParts(st);
                            var branch = yes ? st.Skip(parts[0]).Take((parts[1] < 0 ? st.Count : parts[1]) - parts[0]).ToList() : parts[1] < 0 ? null : st.Skip(parts[1] + 1).ToList();
                            return branch == null || branch.Count == 0 || Statement(t, null, null, branch, mps, strParams, doneToken);
                        }
                }
                if (fmtOnly && !sql.TrimStart().StartsWith("SELECT", StringComparison.OrdinalIgnoreCase)) return true;
                using (var cmd = new MySqlCommand(sql, db))
                {
                    foreach (var p in mps) cmd.Parameters.Add(p.Clone());
                    using (var rd = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (rd.FieldCount > 0) Results(t, rd, doneToken);
                            else t.Done(noCount ? (ushort)0 : Tokens.Count, Math.Max(0, rd.RecordsAffected), doneToken, 0xC3);
                        } while (rd.NextResult());
                    }
                }
                return true;
            }
            catch (MySqlException e) { if (Program.Log) Console.Error.WriteLine("  !! " + e.Message); Error(t, e, doneToken); return false; }
        }

        void Error(Tokens t, MySqlException e, byte doneToken)
        {
            var (num, msg) = Map(e);
            t.Message(true, num, 16, msg);
            t.Done(Tokens.Error, 0, doneToken);
        }

        static (int, string) Map(MySqlException e)
        {
            string Quoted() { var m = System.Text.RegularExpressions.Regex.Match(e.Message, "'([^']*)'"); var s = m.Success ? m.Groups[1].Value : ""; return s.Substring(s.LastIndexOf('.') + 1); }
            switch ((int)e.ErrorCode)
            {
                case 1146: return (208, "Invalid object name '" + Quoted() + "'.");
                case 1054: return (207, "Invalid column name '" + Quoted() + "'. (" + e.Message + ")");
                case 1062: return (2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. (" + e.Message + ")");
                case 1451: case 1452: return (547, "The statement conflicted with a FOREIGN KEY constraint. (" + e.Message + ")");
                case 1048: case 1364: return (515, "Cannot insert the value NULL into column '" + Quoted() + "'; column does not allow nulls. (" + e.Message + ")");
                case 1406: return (8152, "String or binary data would be truncated. (" + e.Message + ")");
                case 1213: return (1205, "Transaction was deadlocked. (" + e.Message + ")");
                case 1205: return (1222, "Lock request time out period exceeded. (" + e.Message + ")");
                case 1007: return (1801, "Database '" + Quoted() + "' already exists. (" + e.Message + ")");
                case 1008: return (3701, "Cannot drop the database '" + Quoted() + "', because it does not exist. (" + e.Message + ")");
                case 1049: return (911, "Database '" + Quoted() + "' does not exist. (" + e.Message + ")");
                case 1050: return (2714, "There is already an object named '" + Quoted() + "' in the database. (" + e.Message + ")");
                case 1051: return (3701, "Cannot drop the table '" + Quoted() + "', because it does not exist. (" + e.Message + ")");
                case 1305: return (2812, "Could not find stored procedure '" + Quoted() + "'. (" + e.Message + ")");
                case 1064: return (102, "Incorrect syntax. (" + e.Message + ")");
                case 1365: return (8134, "Divide by zero error encountered.");
            }
            return ((int)e.ErrorCode, e.Message);
        }

        /// <summary>COLMETADATA, ROWs and DONE for one result set; the column types follow the convention in the README.</summary>
        void Results(Tokens t, MySqlDataReader rd, byte doneToken)
        {
            var schema = rd.GetColumnSchema().Cast<MySqlDbColumn>().ToList();
            var cols = schema.Select(ToCol).ToList();
            var rows = new List<object[]>();
            while (rd.Read())
            {
                var row = new object[cols.Count];
                for (int i = 0; i < cols.Count; i++)
                    row[i] = rd.IsDBNull(i) ? null : cols[i].K == Kind.Dec ? rd.GetMySqlDecimal(i).ToString() : rd.GetValue(i);
                rows.Add(row);
            }
            // an integer expression (COUNT, arithmetic) is int in SQL Server; bigint only when its values need it
            for (int i = 0; i < cols.Count; i++)
                if (cols[i].K == Kind.Int && cols[i].Len == 8 && string.IsNullOrEmpty(schema[i].BaseTableName) && schema[i].ProviderType != MySqlDbType.Decimal && schema[i].ProviderType != MySqlDbType.NewDecimal
                    && rows.All(r => r[i] == null || (Convert.ToDecimal(r[i]) >= int.MinValue && Convert.ToDecimal(r[i]) <= int.MaxValue)))
                    cols[i].Len = 4;
            t.W.Write((byte)0x81); t.W.Write((ushort)cols.Count);
            foreach (var c in cols) c.WriteMeta(t);
            if (!fmtOnly)
                foreach (var row in rows)
                {
                    t.W.Write((byte)0xD1);
                    for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(t.W, row[i]);
                }
            t.Done(noCount ? (ushort)0 : Tokens.Count, fmtOnly ? 0 : rows.Count, doneToken);
        }

        static Col ToCol(MySqlDbColumn s)
        {
            var c = new Col { Name = s.ColumnName, Nullable = s.AllowDBNull != false, Identity = s.IsAutoIncrement == true };
            bool computed = string.IsNullOrEmpty(s.BaseTableName);
            int size = s.ColumnSize ?? 0;
            switch (s.ProviderType)
            {
                case MySqlDbType.Bool: c.K = Kind.Bit; break;
                case MySqlDbType.Bit: if (size <= 1) c.K = Kind.Bit; else { c.K = Kind.Int; c.Len = 8; } break;
                case MySqlDbType.UByte: c.K = Kind.Int; c.Len = 1; break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: c.K = Kind.Int; c.Len = 2; break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: case MySqlDbType.Year: c.K = Kind.Int; c.Len = 4; break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: c.K = Kind.Int; c.Len = 8; break;
                case MySqlDbType.UInt64: if (computed) { c.K = Kind.Int; c.Len = 8; } else { c.K = Kind.Dec; c.Prec = 20; } break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    {
                        int p = s.NumericPrecision ?? 18, sc = s.NumericScale ?? 0;
                        if (computed && sc == 0 && p >= 61) { if (p == 61) c.K = Kind.Bit; else { c.K = Kind.Int; c.Len = p == 62 ? 1 : p == 63 ? 2 : p == 64 ? 4 : 8; } break; }
                        if (computed && sc == 0 && p >= 25 && p <= 33) { c.K = Kind.Int; c.Len = 4; break; } // SUM of an integer column
                        if (computed && sc == 0 && p == 41) { c.K = Kind.Int; c.Len = 8; break; }
                        c.K = Kind.Dec; c.Prec = (byte)Math.Min(38, Math.Max(1, p)); c.Scale = (byte)Math.Min(c.Prec, sc); break;
                    }
                case MySqlDbType.Double: c.K = Kind.Flt; c.Len = 8; break;
                case MySqlDbType.Float: c.K = Kind.Flt; c.Len = 4; break;
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp: c.K = Kind.DateTime; break;
                case MySqlDbType.Date: case MySqlDbType.Newdate: c.K = Kind.Date; break;
                case MySqlDbType.Time: c.K = Kind.Time; break;
                case MySqlDbType.Guid: c.K = Kind.Guid; break;
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
                    if (size > 8000 || size <= 0) c.K = Kind.Image;
                    else { c.K = s.ProviderType == MySqlDbType.Binary ? Kind.Binary : Kind.VarBinary; c.Len = size; }
                    break;
                case MySqlDbType.Null: c.K = Kind.Int; c.Len = 4; break;
                default:
                    if (size > 4000 || size <= 0) c.K = Kind.NText; else { c.K = Kind.NVarChar; c.Len = Math.Max(1, size); }
                    break;
            }
            return c;
        }
    }
}
