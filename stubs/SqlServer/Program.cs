// SQL Server stand-in: entry point and the TDS 7.4 side (PRELOGIN, LOGIN7, SQL batch, RPC, transaction manager, attention).
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

/// <summary>
/// Imitates a SQL Server endpoint on the loopback interface, with one background thread per client
/// speaking TDS. Each thread gathers packets into one message and dispatches on the message type to
/// prelogin, login, SQL batch, RPC or transaction-manager handling. The last three run statements
/// through a Session and collect Results, which are written back as TDS tokens and cut into packets
/// of the negotiated size. A failing request is answered with an error token and an error DONE
/// rather than closing the connection.
/// </summary>
static class Program
{
    static void Main(string[] a)
    {
        if (a.Length < 3) { Console.Error.WriteLine("usage: SqlServer <port> <database-file> <schema.sql>"); Environment.Exit(2); }
        Db.Init(a[1], a[2]);
        var l = new TcpListener(IPAddress.Loopback, int.Parse(a[0]));
        l.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{a[0]}, database {Db.File}");
        while (true)
        {
            var c = l.AcceptTcpClient();
            new Thread(() => new Tds(c).Run()) { IsBackground = true }.Start();
        }
    }
}

class Tds
{
    static readonly byte[] Coll = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static int spids = 50;
    readonly TcpClient cl;
    readonly NetworkStream ns;
    readonly ushort spid = (ushort)Interlocked.Increment(ref spids);
    readonly MemoryStream o = new();
    Session se;
    int pkt = 4096, lastDone = -1;
    byte[] m; int p;   // request being read

    public Tds(TcpClient c) { cl = c; ns = c.GetStream(); cl.NoDelay = true; }

    public void Run()
    {
        try
        {
            while (Read() is { } msg)
            {
                try { Handle(msg.Type, msg.Status); }
                catch (Exception e) when (e is not IOException)
                {
                    o.SetLength(0); Error(e.Message); Done(0xFD, 2, 0, 0); Send();
                }
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        finally { se?.Dispose(); cl.Close(); }
    }

    (byte Type, byte Status)? Read()
    {
        var ms = new MemoryStream();
        byte type = 0, st = 0;
        for (bool first = true; ; first = false)
        {
            var h = ReadN(8);
            if (h == null) return null;
            if (first) { type = h[0]; st = h[1]; }
            var b = ReadN((h[2] << 8 | h[3]) - 8);
            if (b == null) return null;
            ms.Write(b);
            if ((h[1] & 1) != 0) break;
        }
        m = ms.ToArray(); p = 0;
        return (type, st);
    }

    byte[] ReadN(int n)
    {
        var b = new byte[n];
        for (int k = 0; k < n;)
        {
            int r = ns.Read(b, k, n - k);
            if (r <= 0) return null;
            k += r;
        }
        return b;
    }

    void Send()
    {
        var d = o.ToArray();
        o.SetLength(0); lastDone = -1;
        int off = 0; byte id = 1;
        do
        {
            int n = Math.Min(pkt - 8, d.Length - off);
            bool last = off + n >= d.Length;
            ns.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0 });
            ns.Write(d, off, n);
            off += n;
        } while (off < d.Length);
        ns.Flush();
    }

    // ---- reading requests ----
    byte U8() => m[p++];
    ushort U16() { var v = BitConverter.ToUInt16(m, p); p += 2; return v; }
    int I32() { var v = BitConverter.ToInt32(m, p); p += 4; return v; }
    byte[] Take(int n) { var b = m[p..(p + n)]; p += n; return b; }
    string UStr(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    void Handle(byte type, byte status)
    {
        switch (type)
        {
            case 18: PreLogin(); return;
            case 16: Login(); return;
            case 6: Done(0xFD, 0x20, 0, 0); Send(); return;
        }
        if (se == null) throw new Exception("Login required.");
        if ((status & 0x18) != 0) { se.Reset(); W(0xE3); W16(3); W(18); W(0); W(0); }
        p = BitConverter.ToInt32(m, 0);   // skip ALL_HEADERS
        var res = new List<Result>();
        bool rpc = type == 3;
        Exception err = null;
        try
        {
            if (type == 1) se.Batch(Encoding.Unicode.GetString(m, p, m.Length - p), null, res, false);
            else if (type == 3) Rpc(res);
            else if (type == 14) Tm(res);
            else throw new Exception($"Unsupported request type {type}.");
        }
        catch (Exception e) { err = e; Console.Error.WriteLine($"error: {e.Message}\n  in: {se.Last}"); }
        foreach (var r in res) Write(r, rpc);
        if (err != null) Error(err.Message);
        if (rpc) { W(0x79); W32(0); Done(0xFE, err != null ? 2 : 0, 0, 0); }
        else if (err != null || lastDone < 0) Done(0xFD, err != null ? 2 : 0, 0, 0);
        else o.GetBuffer()[lastDone] &= 0xFE;   // last DONE: no more results
        Send();
    }

    /// <summary>
    /// The reply ignores the client's prelogin options and always answers "encryption not
    /// supported" and MARS off, whereas SQL Server negotiates these from the client's request.
    /// </summary>
    void PreLogin()
    {
        // VERSION 16.0.2000, ENCRYPTION not supported, INSTOPT ok, THREADID empty, MARS off
        byte[] opts = { 0, 1, 2, 3, 4 }, lens = { 6, 1, 1, 0, 1 };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { W(opts[i]); W((byte)(off >> 8)); W((byte)off); W(0); W(lens[i]); off += lens[i]; }
        W(0xFF);
        o.Write(new byte[] { 16, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
        Send();
    }

    /// <summary>
    /// Any login is accepted: the user name and password in the LOGIN7 record are never read, where
    /// SQL Server would authenticate them.
    /// </summary>
    void Login()
    {
        pkt = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        int dbo = BitConverter.ToUInt16(m, 68), dbl = BitConverter.ToUInt16(m, 70);
        var db = dbl > 0 ? Encoding.Unicode.GetString(m, dbo, dbl * 2) : "master";
        se = new Session();
        EnvStr(1, db, "master");
        EnvStr(2, "us_english", "");
        int q = Tok(0xE3); W(7); W((byte)Coll.Length); o.Write(Coll); W(0); End(q);
        q = Tok(0xAD); W(1); o.Write(new byte[] { 0x74, 0, 0, 4 }); BStr("SQL Server stand-in"); o.Write(new byte[] { 16, 0, 0x07, 0xD0 }); End(q);
        EnvStr(4, pkt.ToString(CultureInfo.InvariantCulture), "4096");
        Done(0xFD, 0, 0, 0);
        int keep = pkt; pkt = 4096; Send(); pkt = keep;
    }

    void Tm(List<Result> res)
    {
        switch (U16())
        {
            case 5: res.Add(se.Begin()); break;
            case 7: case 8:
                bool commit = m[p - 2] == 7;
                res.Add(se.End(commit));
                p += U8() * 2;   // name
                if (p < m.Length && (U8() & 1) != 0) res.Add(se.Begin());
                break;
            // Transaction-manager requests other than begin, commit and rollback get an empty
            // result and do nothing, unlike SQL Server, which carries them out; begin also never
            // reads an isolation level.
            default: res.Add(new Result()); break;
        }
    }

    void Rpc(List<Result> res)
    {
        ushort nl = U16();
        // Only procedure id 10 (sp_executesql) is recognised when the name is sent as an id; any
        // other id becomes "?", while SQL Server runs the procedure that id names.
        string name = nl == 0xFFFF ? (U16() == 10 ? "sp_executesql" : "?") : UStr(nl);
        p += 2;   // option flags
        var ps = new List<(string N, Par P)>();
        while (p < m.Length && m[p] is not (0xFF or 0x80 or 0xFE))
        {
            string pn = UStr(U8());
            p++;   // status flags
            ps.Add((pn, Value()));
        }
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var d = new Dictionary<string, Par>(StringComparer.OrdinalIgnoreCase);
            foreach (var x in ps.Skip(2)) d[x.N.StartsWith('@') ? x.N : "@" + x.N] = x.P;
            se.Batch((string)ps[0].P.V, d, res, true);
            return;
        }
        var t = new List<Tok> { new(K.Word, name) };
        foreach (var (n, v) in ps)
        {
            if (t.Count > 1) t.Add(new(K.Op, ","));
            if (n.Length > 0) { t.Add(new(K.Word, n.StartsWith('@') ? n : "@" + n)); t.Add(new(K.Op, "=")); }
            t.Add(Session.Lit(v.V));
        }
        se.Stmt(t, null, res, true);
    }

    // one RPC parameter: TYPE_INFO then value
    Par Value()
    {
        byte ty = U8();
        int len = 0;
        byte prec = 0, scale = 0;
        switch (ty)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: len = U8(); break;
            case 0x6A: case 0x6C: len = U8(); prec = U8(); scale = U8(); break;
            case 0x2A: scale = U8(); break;
            case 0x28: break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: len = U16(); p += 5; break;
            case 0xA5: case 0xAD: len = U16(); break;
            // Parameter types outside this list, such as time or datetimeoffset, make the request
            // fail here, though SQL Server accepts them.
            default: throw new Exception($"Unsupported parameter type 0x{ty:X2}.");
        }
        byte[] b;
        if (ty is 0xE7 or 0xEF or 0xA7 or 0xAF or 0xA5 or 0xAD)
        {
            if (len == 0xFFFF)
            {
                ulong total = BitConverter.ToUInt64(m, p); p += 8;
                if (total == ulong.MaxValue) b = null;
                else { var ms = new MemoryStream(); for (int c; (c = I32()) != 0;) ms.Write(Take(c)); b = ms.ToArray(); }
            }
            else { int n = U16(); b = n == 0xFFFF ? null : Take(n); }
            object sv = b == null ? null : ty is 0xA5 or 0xAD ? b : ty is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            return new Par { T = new TType('S', len == 0xFFFF ? -1 : ty is 0xE7 or 0xEF ? len / 2 : len), V = sv };
        }
        int vl = U8();
        if (vl == 0) return new Par { T = ty switch { 0x26 => TType.Int, 0x68 => TType.Bit, 0x6D => TType.Flt, 0x6A or 0x6C => TType.Dec(prec, scale), 0x6E => TType.Dec(19, 4), 0x24 => TType.Str, _ => TType.Dt } };
        b = Take(vl);
        var base1900 = new DateTime(1900, 1, 1);
        DateTime Date3(int at) => new DateTime(1, 1, 1).AddDays(b[at] | b[at + 1] << 8 | b[at + 2] << 16);
        return ty switch
        {
            0x26 => new Par { T = vl == 8 ? TType.Big : TType.Int, V = vl switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) } },
            0x68 => new Par { T = TType.Bit, V = b[0] != 0 },
            0x6D => new Par { T = TType.Flt, V = vl == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b) },
            0x6A or 0x6C => new Par { T = TType.Dec(prec, scale), V = (decimal)new BigInteger(b.AsSpan(1), true) / Pow10(scale) * (b[0] == 0 ? -1 : 1) },
            0x6E => new Par { T = TType.Dec(19, 4), V = (vl == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m },
            0x6F => new Par { T = TType.Dt, V = vl == 4 ? base1900.AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
                : base1900.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3)) },
            0x28 => new Par { T = TType.Dt, V = Date3(0) },
            0x2A => new Par { T = TType.Dt, V = Date3(vl - 3).AddTicks((long)(new BigInteger(b.AsSpan(0, vl - 3), true) * BigInteger.Pow(10, 7 - scale))) },
            _ => new Par { T = TType.Str, V = new Guid(b).ToString() }
        };
    }

    static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }

    // ---- writing tokens ----
    void W(byte b) => o.WriteByte(b);
    void W16(int v) { W((byte)v); W((byte)(v >> 8)); }
    void W32(int v) => o.Write(BitConverter.GetBytes(v));
    void BStr(string s) { W((byte)s.Length); o.Write(Encoding.Unicode.GetBytes(s)); }
    int Tok(byte t) { W(t); W16(0); return (int)o.Position - 2; }
    void End(int at) { var b = o.GetBuffer(); int n = (int)o.Position - at - 2; b[at] = (byte)n; b[at + 1] = (byte)(n >> 8); }
    void EnvStr(byte type, string nv, string ov) { int q = Tok(0xE3); W(type); BStr(nv); BStr(ov); End(q); }

    void Done(byte tok, int status, int cmd, long count)
    {
        W(tok); lastDone = (int)o.Position; W16(status); W16(cmd); o.Write(BitConverter.GetBytes(count));
    }

    void Error(string msg)
    {
        int q = Tok(0xAA); W32(50000); W(1); W(16);
        W16(msg.Length); o.Write(Encoding.Unicode.GetBytes(msg));
        BStr("stand-in"); BStr(""); W32(1); End(q);
    }

    void Write(Result r, bool rpc)
    {
        byte tok = (byte)(r.InProc || rpc ? 0xFF : 0xFD);
        if (r.Kind == 1) { if (!rpc) { W(0x79); W32(0); Done(0xFE, 1, 0, 0); } return; }
        if (r.Kind == 2)
        {
            int q = Tok(0xE3); W((byte)r.Env);
            if (r.Env == 8) { W(8); o.Write(BitConverter.GetBytes(r.Tran)); W(0); } else { W(0); W(8); o.Write(BitConverter.GetBytes(r.Tran)); }
            End(q);
            Done(tok, 1, 0, 0);
            return;
        }
        if (r.Cols == null) { Done(tok, r.Count >= 0 ? 0x11 : 1, r.Cmd, Math.Max(0, r.Count)); return; }
        var sizes = new int[r.Cols.Count];
        W(0x81); W16(r.Cols.Count);
        for (int i = 0; i < r.Cols.Count; i++)
        {
            var c = r.Cols[i];
            W32(0); W16(c.Ident ? 0x11 : 0x09);
            switch (c.T.K)
            {
                case 'I': W(0x26); W(4); break;
                case 'L': W(0x26); W(8); break;
                case 'B': W(0x68); W(1); break;
                case 'F': W(0x6D); W(8); break;
                case 'T': W(0x6F); W(8); break;
                case 'D': W(0x6A); W(DecLen(c.T.Prec)); W(c.T.Prec); W(c.T.Scale); break;
                default:
                    int mx = Math.Max(c.T.Len * 2, r.Rows.Max(x => x[i] == null ? 0 : Text(x[i]).Length * 2 as int?) ?? 0);
                    sizes[i] = c.T.Len < 0 || mx > 8000 ? 0xFFFF : Math.Max(2, mx);
                    W(0xE7); W16(sizes[i]); o.Write(Coll); break;
            }
            BStr(c.Name ?? "");
        }
        if (r.Tables != null)
        {
            int q = Tok(0xA4);
            foreach (var tb in r.Tables) { W(1); W16(tb.Length); o.Write(Encoding.Unicode.GetBytes(tb)); }
            End(q);
            q = Tok(0xA5);
            for (int i = 0; i < r.Cols.Count; i++)
            {
                var c = r.Cols[i];
                bool diff = c.Base != null && !c.Base.Equals(c.Name, StringComparison.OrdinalIgnoreCase);
                W((byte)(i + 1)); W((byte)c.Table); W((byte)((c.Table == 0 ? 4 : 0) | (c.Key ? 8 : 0) | (diff ? 0x20 : 0)));
                if (diff) BStr(c.Base);
            }
            End(q);
        }
        foreach (var row in r.Rows)
        {
            W(0xD1);
            for (int i = 0; i < row.Length; i++) Val(r.Cols[i].T, row[i], sizes[i] == 0xFFFF);
        }
        Done(tok, 0x11, 0xC1, r.Count);
    }

    static byte DecLen(int prec) => (byte)(prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17);

    static string Text(object v) => v switch
    {
        double d => d.ToString("R", CultureInfo.InvariantCulture),
        byte[] b => Convert.ToHexString(b),
        _ => Convert.ToString(v, CultureInfo.InvariantCulture)
    };

    void Val(TType t, object v, bool plp)
    {
        var inv = CultureInfo.InvariantCulture;
        if (t.K == 'T' && v != null) v = TSql.ParseDate(v);
        if (t.K == 'S')
        {
            var b = v == null ? null : Encoding.Unicode.GetBytes(Text(v));
            if (!plp) { W16(b == null ? 0xFFFF : b.Length); if (b != null) o.Write(b); return; }
            o.Write(BitConverter.GetBytes(b == null ? ulong.MaxValue : (ulong)b.Length));
            if (b == null) return;
            if (b.Length > 0) { W32(b.Length); o.Write(b); }
            W32(0);
            return;
        }
        if (v == null) { W(0); return; }
        switch (t.K)
        {
            case 'I': W(4); W32(checked((int)Num(v))); break;
            case 'L': W(8); o.Write(BitConverter.GetBytes((long)Num(v))); break;
            case 'B': W(1); W((byte)(Num(v) != 0 ? 1 : 0)); break;
            case 'F': W(8); o.Write(BitConverter.GetBytes(Convert.ToDouble(v, inv))); break;
            case 'T':
                var d = (DateTime)v;
                int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                W(8); W32(days); W32((int)ticks); break;
            case 'D':
                var x = Math.Round(v is double db ? (decimal)db : v is string s ? (s.Trim() == "" ? 0 : decimal.Parse(s, NumberStyles.Float, inv)) : Convert.ToDecimal(v, inv), t.Scale, MidpointRounding.AwayFromZero);
                var mag = new BigInteger(decimal.Truncate(Math.Abs(x) * Pow10(t.Scale))).ToByteArray(true);
                int n = DecLen(t.Prec) - 1;
                if (mag.Length > n) throw new OverflowException("Arithmetic overflow error converting to data type numeric.");
                W((byte)(n + 1)); W((byte)(x < 0 ? 0 : 1)); o.Write(mag); o.Write(new byte[n - mag.Length]); break;
        }
    }

    static decimal Num(object v) => v switch
    {
        string s when s.Trim() == "" => 0,
        long l => l, double d => decimal.Truncate((decimal)d), bool b => b ? 1 : 0,
        string s => decimal.Truncate(decimal.Parse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture)),
        _ => Convert.ToDecimal(v, CultureInfo.InvariantCulture)
    };
}
