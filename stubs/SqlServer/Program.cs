// Stand-in for SQL Server used on this machine because SQL Server can't be had.
// Sustituto de SQL Server para esta máquina (aquí no se puede tener SQL Server): un servidor TDS 7.4
// mínimo que atiende lo que envía System.Data.SqlClient (bajo mono) y hace todo el trabajo en MariaDB,
// con una conexión MariaDB por cada conexión TDS. Sin TLS (PRELOGIN responde ENCRYPT_NOT_SUP).
// Variables opcionales: SQLSTUB_PORT (1433), MARIADB_HOST (127.0.0.1), MARIADB_PORT (3306), SQLSTUB_LOG=1.
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStub;

static class Program
{
    public static string DbHost = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1";
    public static uint DbPort = uint.Parse(Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306");
    public static bool Log = Environment.GetEnvironmentVariable("SQLSTUB_LOG") == "1";

    static void Main()
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "1433");
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        Console.WriteLine($"SQL Server stand-in (TDS -> MariaDB {DbHost}:{DbPort}) listening on 127.0.0.1:{port}");
        int n = 0;
        while (true)
        {
            var c = l.AcceptTcpClient();
            int id = Interlocked.Increment(ref n) % 30000 + 51;
            new Thread(() => new Session(c, id).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>Lector de la carga útil de un mensaje TDS (little endian).</summary>
sealed class Rd
{
    public readonly byte[] B; public int P;
    public Rd(byte[] b, int p = 0) { B = b; P = p; }
    public bool End => P >= B.Length;
    public byte U8() => B[P++];
    public ushort U16() { P += 2; return BitConverter.ToUInt16(B, P - 2); }
    public int I32() { P += 4; return BitConverter.ToInt32(B, P - 4); }
    public ulong U64() { P += 8; return BitConverter.ToUInt64(B, P - 8); }
    public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
    public byte[] Plp()
    {
        if (U64() == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) { ms.Write(B, P, n); P += n; }
        return ms.ToArray();
    }
}

/// <summary>Escritor de tokens TDS (respuesta en memoria, luego se parte en paquetes).</summary>
sealed class Tok
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public readonly MemoryStream M = new();
    public readonly BinaryWriter W;
    public Tok() { W = new BinaryWriter(M); }
    public long Pos => M.Length;
    public void B(byte b) => W.Write(b);
    public void Ucs(string s) => W.Write(Encoding.Unicode.GetBytes(s));
    public void BVarchar(string s) { s ??= ""; if (s.Length > 128) s = s[..128]; B((byte)s.Length); Ucs(s); }
    public void UsVarchar(string s) { W.Write((ushort)s.Length); Ucs(s); }
    public static byte[] Str(string s) => [(byte)s.Length, .. Encoding.Unicode.GetBytes(s)];
    public static byte[] Bin(byte[] b) => [(byte)b.Length, .. b];
    public void Env(byte type, byte[] nv, byte[] ov) { B(0xE3); W.Write((ushort)(1 + nv.Length + ov.Length)); B(type); W.Write(nv); W.Write(ov); }
    public void Done(int token, int status, int curCmd, long count) { B((byte)token); W.Write((ushort)status); W.Write((ushort)curCmd); W.Write(count); }
    public void Error(int number, byte cls, string msg, byte state = 1)
    {
        if (msg.Length > 4000) msg = msg[..4000];
        var t = new Tok();
        t.W.Write(number); t.B(state); t.B(cls); t.UsVarchar(msg); t.BVarchar("EVVONOR"); t.BVarchar(""); t.W.Write(1);
        B(0xAA); W.Write((ushort)t.Pos); W.Write(t.M.ToArray());
    }
}

sealed class Session
{
    const int DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    const int MORE = 0x01, ERR = 0x02, COUNT = 0x10, ATTN = 0x20;
    static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    static readonly ConcurrentDictionary<string, (string Name, bool Out)[]> ProcParams = new(StringComparer.OrdinalIgnoreCase);
    static long tranIds;

    readonly TcpClient client; readonly NetworkStream ns; readonly BufferedStream outs; readonly int spid;
    MySqlConnection db; string loginDb, user;
    int packetSize = 4096; byte packetId; long tran; // tran != 0: transacción abierta

    public Session(TcpClient c, int id) { client = c; ns = c.GetStream(); outs = new BufferedStream(ns, 65536); spid = id; c.NoDelay = true; }

    public void Run()
    {
        try
        {
            while (true)
            {
                // Requests are handled one at a time on this thread, so an attention message is
                // read only after the previous reply has been sent and is answered with a bare
                // DONE carrying the attention flag; SQL Server instead cancels the batch that is
                // still running.
                var (type, status, p) = ReadMessage();
                if (p == null) break;
                if (type == 18) PreLogin();
                else if (type == 16) { if (!Login(p)) break; }
                else if (type == 6) { var o = new Tok(); o.Done(DONE, ATTN, 0, 0); Send(o); }
                else if (type is 1 or 3 or 14)
                {
                    var o = new Tok();
                    try
                    {
                        if ((status & 0x08) != 0) Reset(o);
                        if (type == 1) Batch(p, o); else if (type == 3) Rpc(p, o); else TranManager(p, o);
                    }
                    catch (Exception e) when (e is not (IOException or SocketException)) // p. ej. tipo de parámetro no soportado
                    {
                        o = new Tok(); o.Error(50000, 16, e.Message); o.Done(DONE, ERR, 0, 0);
                    }
                    Send(o);
                }
                else { var o = new Tok(); o.Error(50000, 16, $"TDS packet type {type} not supported"); o.Done(DONE, ERR, 0, 0); Send(o); }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"[{spid}] {e}"); }
        finally { try { db?.Dispose(); } catch { } client.Close(); }
    }

    // ---------- transporte ----------
    (byte type, byte status, byte[] payload) ReadMessage()
    {
        var ms = new MemoryStream(); var h = new byte[8]; byte type = 0, status0 = 0; bool first = true;
        while (true)
        {
            if (!ReadFull(h, 8)) return (0, 0, null);
            int len = h[2] << 8 | h[3];
            var b = new byte[Math.Max(0, len - 8)];
            if (!ReadFull(b, b.Length)) return (0, 0, null);
            if (first) { type = h[0]; status0 = h[1]; first = false; }
            ms.Write(b);
            if ((h[1] & 1) != 0) return (type, status0, ms.ToArray());
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        for (int o = 0, r; o < n; o += r) if ((r = ns.Read(b, o, n - o)) <= 0) return false;
        return true;
    }

    /// <summary>Envía la respuesta en paquetes del tamaño negociado; final=false: solo paquetes completos, el resto queda en t.</summary>
    void Send(Tok t, bool final = true)
    {
        var data = t.M.GetBuffer(); int len = (int)t.Pos, max = packetSize - 8, off = 0;
        void Packet(int n, bool last)
        {
            outs.Write([4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, ++packetId, 0]);
            outs.Write(data, off, n); off += n;
        }
        if (final) do Packet(Math.Min(max, len - off), off + max >= len); while (off < len);
        else
        {
            while (len - off >= max) Packet(max, false);
            Buffer.BlockCopy(data, off, data, 0, len - off); t.M.SetLength(len - off);
        }
        outs.Flush();
    }

    // ---------- PRELOGIN / LOGIN7 ----------
    void PreLogin()
    {
        // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP), INSTOPT, THREADID, MARS, TERMINATOR
        byte[][] opts = { [16, 0, 0x03, 0xE8, 0, 0], [2], [0], BitConverter.GetBytes(spid), [0] };
        // The ENCRYPTION option is fixed at not supported and MARS at off, so no TLS handshake and
        // no multiple active result sets ever follow; SQL Server can negotiate both.
        var t = new Tok(); int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            t.W.Write([(byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length]);
            off += opts[i].Length;
        }
        t.B(0xFF);
        foreach (var o in opts) t.W.Write(o);
        Send(t);
    }

    bool Login(byte[] p)
    {
        string Field(int at, bool pwd = false)
        {
            int off = BitConverter.ToUInt16(p, at), n = BitConverter.ToUInt16(p, at + 2) * 2;
            var b = new byte[n]; Buffer.BlockCopy(p, off, b, 0, n);
            if (pwd) for (int i = 0; i < n; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        int req = BitConverter.ToInt32(p, 8);
        // Only the SQL login name and password are read and passed to MariaDB as its own
        // credentials; other LOGIN7 data, such as integrated authentication, is ignored, whereas
        // SQL Server supports Windows authentication.
        user = Field(40); string pwd = Field(44, true); loginDb = Field(68);
        var t = new Tok();
        try
        {
            var cs = new MySqlConnectionStringBuilder
            {
                Server = Program.DbHost, Port = Program.DbPort, UserID = user, Password = pwd, Database = loginDb,
                Pooling = false, AllowUserVariables = true, ConvertZeroDateTime = true, GuidFormat = MySqlGuidFormat.None,
                CharacterSet = "utf8mb4", DefaultCommandTimeout = 0, SslMode = MySqlSslMode.None,
            };
            db = new MySqlConnection(cs.ConnectionString);
            db.Open();
        }
        catch (Exception e)
        {
            if (Program.Log) Console.Error.WriteLine($"[{spid}] login {user}: {e.Message}");
            bool badDb = e is MySqlException m && m.Number == 1049;
            t.Error(badDb ? 4060 : 18456, 14, badDb ? $"Cannot open database \"{loginDb}\" requested by the login. The login failed." : $"Login failed for user '{user}'.");
            t.Done(DONE, ERR, 0, 0); Send(t);
            return false;
        }
        packetSize = req is >= 512 and <= 32767 ? req : 4096;
        loginDb = db.Database;
        // The previous database in this ENVCHANGE is always reported as master, whatever database
        // the client asked for.
        t.Env(1, Tok.Str(loginDb), Tok.Str("master"));
        t.Env(7, Tok.Bin(Tok.Collation), [0]);
        t.Env(2, Tok.Str("us_english"), [0]);
        t.Env(4, Tok.Str(packetSize.ToString()), Tok.Str("4096"));
        var ack = new Tok();
        // LOGINACK always reports the same interface and server version.
        ack.B(1); ack.W.Write(new byte[] { 0x74, 0, 0, 4 }); ack.BVarchar("Microsoft SQL Server"); ack.W.Write(new byte[] { 16, 0, 0x03, 0xE8 });
        t.B(0xAD); t.W.Write((ushort)ack.Pos); t.W.Write(ack.M.ToArray());
        t.Done(DONE, 0, 0, 0);
        Send(t);
        return true;
    }

    // RESETCONNECTION: deshace la transacción abierta y limpia el estado de la sesión MariaDB.
    void Reset(Tok o)
    {
        o.Env(18, [0], [0]);
        try
        {
            EnsureOpen();
            if (tran != 0) { Exec("ROLLBACK"); tran = 0; }
            db.ResetConnectionAsync().GetAwaiter().GetResult();
            string cur = db.Database;
            if (!string.IsNullOrEmpty(loginDb) && !string.Equals(cur, loginDb, StringComparison.OrdinalIgnoreCase)) { db.ChangeDatabase(loginDb); o.Env(1, Tok.Str(loginDb), Tok.Str(cur)); }
        }
        catch (Exception e) { Console.Error.WriteLine($"[{spid}] reset: {e.Message}"); }
    }

    void EnsureOpen() { if (db.State != System.Data.ConnectionState.Open) { db.Close(); db.Open(); if (!string.IsNullOrEmpty(loginDb)) db.ChangeDatabase(loginDb); tran = 0; } }
    void Exec(string sql) { using var c = new MySqlCommand(sql, db); c.ExecuteNonQuery(); }

    // ---------- SQL batch ----------
    void Batch(byte[] p, Tok o)
    {
        var r = new Rd(p); r.P = r.I32(); // ALL_HEADERS
        string text = r.Ucs2((p.Length - r.P) / 2);
        using var cmd = new MySqlCommand { Connection = db };
        bool ok = Run(cmd, text, null, o, DONE);
        o.Done(DONE, ok ? 0 : ERR, 0, 0);
    }

    // ---------- RPC ----------
    void Rpc(byte[] p, Tok o)
    {
        var r = new Rd(p); r.P = r.I32();
        while (!r.End)
        {
            int nl = r.U16(); string name;
            // Of the special procedure ids, only 10 is mapped to a name; any other id later fails
            // with error 50000, while SQL Server runs those procedures, such as sp_prepare or
            // sp_execute.
            if (nl == 0xFFFF) { int id = r.U16(); name = id == 10 ? "sp_executesql" : "#" + id; }
            else name = r.Ucs2(nl);
            r.U16(); // option flags
            var ps = new List<(string Name, object Value)>();
            while (!r.End && r.B[r.P] is not (0xFF or 0xFE or 0x80))
            {
                // The by-reference flag is read but ignored, and no RETURNVALUE tokens are
                // written, so output parameters never return values to the client as they would
                // from SQL Server.
                string pn = r.Ucs2(r.U8()); r.U8(); // status flags (byref ignorado)
                ps.Add((pn, ReadValue(r)));
            }
            if (!r.End) r.U8(); // separador de lotes
            bool ok = CallRpc(name, ps, o);
            // A successful call always reports return status 0, whatever the procedure returned.
            if (ok) { o.B(0x79); o.W.Write(0); } // RETURNSTATUS 0
            o.Done(DONEPROC, (r.End ? 0 : MORE) | (ok ? 0 : ERR), 0xE0, 0);
        }
    }

    bool CallRpc(string name, List<(string Name, object Value)> ps, Tok o)
    {
        using var cmd = new MySqlCommand { Connection = db };
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || name.EndsWith(".sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            // The second sp_executesql argument, the parameter declaration list, is skipped
            // without being parsed or checked against the values, unlike SQL Server, which rejects
            // values that do not match the declarations.
            foreach (var (n, v) in ps.Skip(2)) cmd.Parameters.AddWithValue(n.StartsWith('@') ? n : "@" + n, v ?? DBNull.Value);
            return Run(cmd, ps.Count > 0 ? ps[0].Value as string ?? "" : "", null, o, DONEINPROC);
        }
        if (name.StartsWith('#')) { o.Error(50000, 16, $"RPC procedure id {name[1..]} not supported"); return false; }
        string proc = ProcName(name); var args = new List<string>();
        try
        {
            EnsureOpen();
            var decl = Params(proc);
            for (int i = 0; i < decl.Length; i++)
            {
                int k = ps.FindIndex(x => SameParam(x.Name, decl[i].Name));
                if (k >= 0) { cmd.Parameters.AddWithValue("@p__" + i, ps[k].Value ?? DBNull.Value); args.Add("@p__" + i); }
                else args.Add(decl[i].Out ? "@o__" + i : "NULL");
            }
            if (decl.Length == 0) // procedimiento sin información de parámetros: en orden
                for (int i = 0; i < ps.Count; i++) { cmd.Parameters.AddWithValue("@p__" + i, ps[i].Value ?? DBNull.Value); args.Add("@p__" + i); }
        }
        catch (Exception e) { o.Error(ErrNumber(e), 16, e.Message); return false; }
        return Run(cmd, null, $"CALL `{proc}`({string.Join(",", args)})", o, DONEINPROC);
    }

    public static string ProcName(string n) => n.Split('.')[^1].Trim().Trim('[', ']', '`', '"').Replace("]]", "]");
    static string Norm(string s) => s.TrimStart('@').ToLowerInvariant();
    static bool SameParam(string given, string declared)
    {
        string g = Norm(given), d = Norm(declared);
        return g == d || (d.StartsWith("p_") && g == d[2..]) || (d.StartsWith('_') && g == d[1..]);
    }

    /// <summary>Parámetros declarados de un procedimiento (en orden), con caché por base y nombre.</summary>
    public (string Name, bool Out)[] Params(string proc) => ProcParams.GetOrAdd(db.Database + "." + proc, _ =>
    {
        using var c = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS WHERE SPECIFIC_SCHEMA=DATABASE() " +
            "AND SPECIFIC_NAME=@n AND ROUTINE_TYPE='PROCEDURE' AND ORDINAL_POSITION>0 ORDER BY ORDINAL_POSITION", db);
        c.Parameters.AddWithValue("@n", proc);
        var l = new List<(string, bool)>();
        using var rd = c.ExecuteReader();
        while (rd.Read()) l.Add((rd.GetString(0), rd.GetString(1) != "IN"));
        return l.ToArray();
    });

    // ---------- transacciones (TM request) ----------
    void TranManager(byte[] p, Tok o)
    {
        var r = new Rd(p); r.P = r.I32();
        int req = r.U16();
        try
        {
            EnsureOpen();
            switch (req)
            {
                case 5: // TM_BEGIN_XACT
                    int iso = r.U8();
                    // Only isolation levels 1 to 4 are mapped; any other value, such as snapshot,
                    // leaves the MariaDB level unchanged rather than being applied as SQL Server
                    // would.
                    string lvl = iso switch { 1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", _ => null };
                    if (lvl != null) Exec("SET TRANSACTION ISOLATION LEVEL " + lvl);
                    Exec("START TRANSACTION");
                    tran = Interlocked.Increment(ref tranIds);
                    o.Env(8, Tok.Bin(BitConverter.GetBytes(tran)), [0]);
                    break;
                case 7: case 8: // TM_COMMIT_XACT / TM_ROLLBACK_XACT
                    // The savepoint name and the flag for starting a new transaction in these
                    // requests are never read, so a rollback always undoes the whole transaction;
                    // SQL Server can roll back to a named savepoint.
                    Exec(req == 7 ? "COMMIT" : "ROLLBACK");
                    o.Env((byte)(req == 7 ? 9 : 10), [0], tran != 0 ? Tok.Bin(BitConverter.GetBytes(tran)) : [0]);
                    tran = 0;
                    break;
                case 9: Exec("SAVEPOINT `" + r.Ucs2(r.U8()).Replace("`", "``") + "`"); break; // TM_SAVE_XACT
                // Other transaction manager requests, such as those for distributed transactions,
                // are rejected here even though SQL Server serves them.
                default: throw new NotSupportedException($"transaction manager request {req} not supported");
            }
            o.Done(DONE, 0, 0, 0);
        }
        catch (Exception e) { o.Error(ErrNumber(e), 16, e.Message); o.Done(DONE, ERR, 0, 0); }
    }

    // ---------- ejecución en MariaDB y resultados ----------
    /// <summary>Traduce (si text != null) y ejecuta; escribe cada conjunto de resultados. false si hubo error (ya escrito).</summary>
    bool Run(MySqlCommand cmd, string text, string sql, Tok o, int doneTok)
    {
        long good = o.Pos;
        try
        {
            EnsureOpen();
            if (text != null) sql = Tsql.Translate(text, this);
            if (Program.Log) Console.Error.WriteLine($"[{spid}] {text ?? ""} => {sql}");
            if (string.IsNullOrWhiteSpace(sql)) return true;
            var use = System.Text.RegularExpressions.Regex.Match(sql, @"^USE\s+`?([^`;\s]+)`?\s*;?$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            if (use.Success) { string old = db.Database; db.ChangeDatabase(use.Groups[1].Value); o.Env(1, Tok.Str(db.Database), Tok.Str(old)); return true; }
            cmd.CommandText = sql;
            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var cols = Cols(rd);
                ColMetadata(o, cols);
                long n = 0;
                while (rd.Read())
                {
                    o.B(0xD1);
                    for (int i = 0; i < cols.Length; i++) Value(o, cols[i], rd.IsDBNull(i) ? null : rd.GetValue(i));
                    n++;
                    if (o.Pos > 1 << 18) Send(o, false); // resultados grandes: no todo en memoria
                    good = o.Pos;
                }
                o.Done(doneTok, MORE | COUNT, 0xC1, n); good = o.Pos;
            } while (rd.NextResult());
            rd.Close();
            if (rd.RecordsAffected >= 0) o.Done(doneTok, MORE | COUNT, 0xC5, rd.RecordsAffected);
            return true;
        }
        catch (Exception e) when (e is not IOException)
        {
            if (Program.Log) Console.Error.WriteLine($"[{spid}] error: {e.Message}");
            o.M.SetLength(good);
            o.Error(ErrNumber(e), 16, e.Message);
            return false;
        }
    }

    /// <summary>
    /// Only a few MariaDB error codes are mapped to their usual SQL Server numbers; every other
    /// failure, including a non-MariaDB exception, is reported as 50000.
    /// </summary>
    static int ErrNumber(Exception e) => e is not MySqlException m ? 50000 : m.Number switch
    {
        1062 => 2627, 1451 or 1452 => 547, 1213 => 1205, 1205 => 1222, 1146 => 208, 1305 => 2812, 1054 => 207, 1064 => 102, _ => 50000
    };

    enum K { Int1, Int2, Int4, Int8, Bit, Dec, Flt, NVar, NVarMax, Bin, DateTime, Date, Time }
    sealed record Col(K Kind, string Name, int Size = 0, byte Prec = 0, byte Scale = 0);

    static Col[] Cols(MySqlDataReader rd) => rd.GetColumnSchema().Select(c =>
    {
        string name = c.ColumnName ?? "";
        if (name.StartsWith(Tsql.BitMark)) return new Col(K.Bit, name[Tsql.BitMark.Length..]);
        int size = c.ColumnSize ?? 0;
        K k = ((MySqlDbColumn)c).ProviderType switch
        {
            MySqlDbType.Bool => K.Bit,
            MySqlDbType.Bit => size == 1 ? K.Bit : K.Int8,
            MySqlDbType.UByte => K.Int1,
            MySqlDbType.Byte or MySqlDbType.Int16 or MySqlDbType.Year => K.Int2,
            MySqlDbType.UInt16 or MySqlDbType.Int24 or MySqlDbType.UInt24 or MySqlDbType.Int32 => K.Int4,
            MySqlDbType.UInt32 or MySqlDbType.Int64 => K.Int8,
            MySqlDbType.UInt64 or MySqlDbType.Decimal or MySqlDbType.NewDecimal => K.Dec,
            MySqlDbType.Float or MySqlDbType.Double => K.Flt,
            MySqlDbType.DateTime or MySqlDbType.Timestamp => K.DateTime,
            MySqlDbType.Date or MySqlDbType.Newdate => K.Date,
            MySqlDbType.Time => K.Time,
            MySqlDbType.Binary or MySqlDbType.VarBinary or MySqlDbType.TinyBlob or MySqlDbType.Blob or MySqlDbType.MediumBlob
                or MySqlDbType.LongBlob or MySqlDbType.Geometry => K.Bin,
            _ => size is > 0 and <= 4000 ? K.NVar : size == 0 ? K.NVar : K.NVarMax,
        };
        if (k == K.Dec)
        {
            int p = ((MySqlDbColumn)c).ProviderType == MySqlDbType.UInt64 ? 20 : Math.Clamp(c.NumericPrecision ?? 18, 1, 38);
            return new Col(k, name, 0, (byte)p, (byte)Math.Clamp(c.NumericScale ?? 0, 0, p));
        }
        return new Col(k, name, Math.Max(size, 1));
    }).ToArray();

    static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

    static void ColMetadata(Tok o, Col[] cols)
    {
        o.B(0x81); o.W.Write((ushort)cols.Length);
        foreach (var c in cols)
        {
            // Every column is flagged nullable, whereas SQL Server reports each column's real
            // nullability.
            o.W.Write(0u); o.W.Write((ushort)0x0001); // UserType, Flags: nullable
            switch (c.Kind)
            {
                case K.Int1: o.W.Write([0x26, 1]); break;
                case K.Int2: o.W.Write([0x26, 2]); break;
                case K.Int4: o.W.Write([0x26, 4]); break;
                case K.Int8: o.W.Write([0x26, 8]); break;
                case K.Bit: o.W.Write([0x68, 1]); break;
                case K.Dec: o.W.Write([0x6A, (byte)DecLen(c.Prec), c.Prec, c.Scale]); break;
                case K.Flt: o.W.Write([0x6D, 8]); break;
                case K.NVar: o.B(0xE7); o.W.Write((ushort)(c.Size * 2)); o.W.Write(Tok.Collation); break;
                case K.NVarMax: o.B(0xE7); o.W.Write((ushort)0xFFFF); o.W.Write(Tok.Collation); break;
                // Binary columns are always described as varbinary(max), whatever their declared
                // length.
                case K.Bin: o.B(0xA5); o.W.Write((ushort)0xFFFF); break;
                case K.DateTime: o.W.Write([0x6F, 8]); break;
                case K.Date: o.B(0x28); break;
                case K.Time: o.W.Write([0x29, 7]); break;
            }
            o.BVarchar(c.Name);
        }
    }

    static readonly DateTime Base1900 = new(1900, 1, 1), MinSqlDate = new(1753, 1, 1);

    static void Value(Tok o, Col c, object v)
    {
        var w = o.W;
        if (v == null)
        {
            if (c.Kind == K.NVar) w.Write((ushort)0xFFFF);
            else if (c.Kind is K.NVarMax or K.Bin) w.Write(ulong.MaxValue);
            else o.B(0);
            return;
        }
        switch (c.Kind)
        {
            case K.Int1: o.B(1); o.B(Convert.ToByte(v)); break;
            case K.Int2: o.B(2); w.Write(Convert.ToInt16(v)); break;
            case K.Int4: o.B(4); w.Write(Convert.ToInt32(v)); break;
            case K.Int8: o.B(8); w.Write(v is ulong u ? (long)u : Convert.ToInt64(v)); break;
            case K.Bit: o.B(1); o.B((byte)(v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v) != 0 ? 1 : 0)); break;
            case K.Flt: o.B(8); w.Write(Convert.ToDouble(v)); break;
            case K.Dec:
            {
                var d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                var bits = decimal.GetBits(d); int sc = (bits[3] >> 16) & 0xFF;
                var m = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                m *= BigInteger.Pow(10, c.Scale - sc);
                int len = DecLen(c.Prec); var mb = m.ToByteArray(isUnsigned: true);
                o.B((byte)len); o.B((byte)(d < 0 ? 0 : 1));
                var buf = new byte[len - 1]; Buffer.BlockCopy(mb, 0, buf, 0, Math.Min(mb.Length, buf.Length)); w.Write(buf);
                break;
            }
            case K.NVar:
            {
                var s = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                // Values longer than 32000 characters are cut off rather than sent whole as SQL
                // Server would send them.
                if (s.Length > 32000) s = s[..32000];
                w.Write((ushort)(s.Length * 2)); o.Ucs(s); break;
            }
            case K.NVarMax: Plp(o, Encoding.Unicode.GetBytes(v is byte[] sb ? Encoding.UTF8.GetString(sb) : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))); break;
            case K.Bin: Plp(o, v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v))); break;
            case K.DateTime:
            {
                // Values before 1753-01-01 are clamped to that date instead of causing an error.
                var d = (DateTime)v; if (d < MinSqlDate) d = MinSqlDate;
                int days = (d.Date - Base1900).Days; long t = (long)(d.TimeOfDay.Ticks / 10000 * 0.3 + 0.5);
                if (t >= 25920000) { days++; t = 0; }
                o.B(8); w.Write(days); w.Write((uint)t); break;
            }
            case K.Date: o.B(3); Days3(o, (DateTime)v); break;
            case K.Time:
            {
                long t = v is TimeSpan ts ? ts.Ticks : ((DateTime)v).TimeOfDay.Ticks; if (t < 0) t = 0;
                o.B(5); w.Write(BitConverter.GetBytes(t), 0, 5); break;
            }
        }
    }

    static void Days3(Tok o, DateTime d) { int n = (d.Date - DateTime.MinValue).Days; o.W.Write([(byte)n, (byte)(n >> 8), (byte)(n >> 16)]); }

    static void Plp(Tok o, byte[] b)
    {
        o.W.Write((ulong)b.Length);
        if (b.Length > 0) { o.W.Write(b.Length); o.W.Write(b); }
        o.W.Write(0);
    }

    // ---------- valores de parámetros RPC (TYPE_INFO + valor) ----------
    static object ReadValue(Rd r)
    {
        byte t = r.U8();
        switch (t)
        {
            case 0x30: return r.U8();
            case 0x34: return BitConverter.ToInt16(r.Bytes(2));
            case 0x38: return r.I32();
            case 0x7F: return (long)r.U64();
            case 0x32: return r.U8() != 0;
            case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: return BitConverter.ToDouble(r.Bytes(8));
            case 0x3A: case 0x3D: return DateTimeOf(r.Bytes(t == 0x3A ? 4 : 8));
            case 0x7A: case 0x3C: return Money(r.Bytes(t == 0x7A ? 4 : 8));
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                r.U8(); int n = r.U8(); if (n == 0) return null;
                var b = r.Bytes(n);
                return t switch
                {
                    0x26 => n switch { 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => (object)BitConverter.ToInt64(b) },
                    0x68 => b[0] != 0,
                    0x6D => n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                    0x6E => Money(b),
                    0x6F => DateTimeOf(b),
                    _ => new Guid(b),
                };
            }
            case 0x6A: case 0x6C:
            {
                r.U8(); r.U8(); int scale = r.U8(); int n = r.U8(); if (n == 0) return null;
                bool pos = r.U8() == 1;
                var s = new BigInteger(r.Bytes(n - 1), isUnsigned: true).ToString().PadLeft(scale + 1, '0');
                if (scale > 0) s = s.Insert(s.Length - scale, ".");
                return decimal.Parse((pos ? "" : "-") + s, System.Globalization.CultureInfo.InvariantCulture);
            }
            case 0x28: return r.U8() == 0 ? null : DateOf(r.Bytes(3), 0);
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = r.U8(), n = r.U8(); if (n == 0) return null;
                var b = r.Bytes(n); int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5; long v = 0;
                for (int i = 0; i < tl; i++) v |= (long)b[i] << (8 * i);
                var ts = TimeSpan.FromTicks(v * (long)Math.Pow(10, 7 - scale));
                if (t == 0x29) return ts;
                var d = DateOf(b, tl) + ts;
                return t == 0x2B ? d.AddMinutes(BitConverter.ToInt16(b, tl + 3)) : d;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = r.U16(); if (t is 0xE7 or 0xEF or 0xA7 or 0xAF) r.P += 5;
                byte[] b; if (max == 0xFFFF) b = r.Plp(); else { int n = r.U16(); b = n == 0xFFFF ? null : r.Bytes(n); }
                if (b == null) return null;
                return t is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : t is 0xA7 or 0xAF ? Ansi.GetString(b) : b;
            }
            case 0x23: case 0x63: case 0x22: // TEXT, NTEXT, IMAGE
            {
                r.I32(); if (t != 0x22) r.P += 5;
                int n = r.I32(); if (n == -1) return null;
                var b = r.Bytes(n);
                return t == 0x63 ? Encoding.Unicode.GetString(b) : t == 0x23 ? Ansi.GetString(b) : b;
            }
            default: throw new NotSupportedException($"TDS parameter type 0x{t:X2} not supported");
        }
    }

    static DateTime DateOf(byte[] b, int o) => DateTime.MinValue.AddDays(b[o] | b[o + 1] << 8 | b[o + 2] << 16);
    static DateTime DateTimeOf(byte[] b) => b.Length == 4
        ? Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
        : Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)(BitConverter.ToUInt32(b, 4) / 0.3 + 0.5) * 10000);
    static decimal Money(byte[] b) => (b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4))) / 10000m;
}
