// SQL Server stand-in: SQLite store built from schema.sql, sessions, statement execution, stored procedures.
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

class Par { public TType T; public object V; }
record ColInfo(string Name, TType T, bool Ident, bool Key);
record Proc(List<(string N, List<Tok> Def)> Ps, string Body);

class Map
{
    public Dictionary<string, Dictionary<string, ColInfo>> Tables = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, TType> Cols = new(StringComparer.OrdinalIgnoreCase);
}

class Col { public string Name, Base; public TType T; public bool Ident, Key; public int Table; }

// one result: rows (Cols != null), a row count, a procedure end (Kind 1) or a transaction change (Kind 2, Env 8/9/10)
class Result
{
    public List<Col> Cols; public List<object[]> Rows; public List<string> Tables; public long Count = -1; public byte Cmd; public bool InProc;
    public int Kind, Env; public long Tran;
}

static class Db
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public static string File;
    public static volatile Map Map = new();
    public static readonly Dictionary<string, Proc> Procs = new(StringComparer.OrdinalIgnoreCase);

    public static void Init(string file, string schema)
    {
        File = Path.GetFullPath(file);
        bool fresh = !System.IO.File.Exists(File);
        var stmts = TSql.Split(TSql.Lex(System.IO.File.Exists(schema) ? System.IO.File.ReadAllText(schema) : ""));
        foreach (var s in stmts) if (IsProc(s)) AddProc(s);
        using var se = new Session();
        if (!fresh) return;
        var res = new List<Result>();
        try
        {
            se.Begin();
            foreach (var s in stmts) if (!IsProc(s)) se.Stmt(s, null, res, false);
            se.End(true);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"schema error: {e.Message}\n  in: {se.Last}");
            se.Dispose();
            SqliteConnection.ClearAllPools();
            foreach (var f in new[] { "", "-wal", "-shm" }) System.IO.File.Delete(File + f);
            Environment.Exit(1);
        }
    }

    static bool IsProc(List<Tok> s) => s.Count > 2 && s[0].Is("create") && (s[1].Is("proc") || s[1].Is("procedure"));

    public static void AddProc(List<Tok> t)
    {
        int i = 2;
        if (i + 2 < t.Count && t[i + 1].IsOp(".")) i += 2;
        string name = t[i++].V;
        int a = i;
        while (a < t.Count && !t[a].Is("as")) a++;
        int s = i, e = a;
        if (e > s && t[s].IsOp("(")) { s++; e = TSql.Match(t, i); }
        var ps = new List<(string, List<Tok>)>();
        foreach (var c in TSql.Commas(t, s, e))
        {
            var p = t.GetRange(c.S, c.E - c.S);
            if (p.Count < 2 || !p[0].V.StartsWith('@')) continue;
            int eq = p.FindIndex(x => x.IsOp("="));
            ps.Add((p[0].V, eq < 0 ? null : p.Skip(eq + 1).Where(x => !x.Is("output") && !x.Is("out")).ToList()));
        }
        var body = t.Skip(a + 1).ToList();
        if (body.Count > 0 && body[^1].Is("go")) body.RemoveAt(body.Count - 1);
        if (body.Count > 1 && body[0].Is("begin") && body[^1].Is("end")) body = body.GetRange(1, body.Count - 2);
        lock (Procs) Procs[name] = new Proc(ps, TSql.Render(body));
    }

    public static SqliteConnection Open()
    {
        var cn = new SqliteConnection(new SqliteConnectionStringBuilder
        { DataSource = File, Mode = SqliteOpenMode.ReadWriteCreate, Cache = SqliteCacheMode.Private, DefaultTimeout = 30 }.ToString());
        cn.Open();
        using (var c = cn.CreateCommand()) { c.CommandText = "pragma journal_mode=wal; pragma busy_timeout=30000; pragma synchronous=normal;"; c.ExecuteNonQuery(); }
        // A negative length is clamped to 0 and gives an empty string, where SQL Server raises an
        // invalid-length error.
        cn.CreateFunction<object, object, string>("__left", (s, n) => S(s) is { } x && N(n) is { } k ? x[..(int)Math.Clamp(k, 0, x.Length)] : null, true);
        cn.CreateFunction<object, object, string>("__right", (s, n) => S(s) is { } x && N(n) is { } k ? x[(x.Length - (int)Math.Clamp(k, 0, x.Length))..] : null, true);
        cn.CreateFunction<object, long?>("len", s => S(s)?.TrimEnd(' ').Length, true);
        // Returns the current local time as text in the canonical form, since the SQLite store has
        // no datetime type.
        cn.CreateFunction("getdate", () => TSql.Canon(DateTime.Now));
        cn.CreateFunction<object, long?>("year", v => TSql.ParseDate(S(v))?.Year, true);
        cn.CreateFunction<object, long?>("month", v => TSql.ParseDate(S(v))?.Month, true);
        cn.CreateFunction<object, long?>("day", v => TSql.ParseDate(S(v))?.Day, true);
        cn.CreateFunction("charindex", (object[] a) => S(a[0]) is { } f && S(a[1]) is { } x
            ? (long?)x.IndexOf(f, (int)Math.Clamp((a.Length > 2 ? N(a[2]) ?? 1 : 1) - 1, 0, x.Length), StringComparison.OrdinalIgnoreCase) + 1 : null, true);
        cn.CreateFunction("__convert", (object[] a) => Convert(S(a[0]), a[1], a.Length > 2 ? (int)(N(a[2]) ?? 0) : 0), true);
        return cn;
    }

    static string S(object o) => o is null or DBNull ? null : o is double d ? d.ToString("R", Inv) : System.Convert.ToString(o, Inv);
    static long? N(object o) => o is null or DBNull ? null : o is long l ? l : (long)System.Convert.ToDouble(o, Inv);

    static object Convert(string type, object v, int style)
    {
        if (v is null or DBNull) return null;
        var tt = TSql.TypeAt(TSql.Lex(type), 0);
        switch (tt?.K)
        {
            case 'I': case 'L': case 'B': return v is string s ? (long)decimal.Parse(s.Trim(), NumberStyles.Float, Inv) : (long)System.Convert.ToDouble(v, Inv);
            case 'D': return (double)Math.Round(System.Convert.ToDecimal(v is string s2 ? decimal.Parse(s2.Trim(), NumberStyles.Float, Inv) : v, Inv), tt.Scale);
            case 'F': return System.Convert.ToDouble(v, Inv);
            case 'T': return TSql.ParseDate(S(v)) is { } d ? TSql.Canon(d) : throw new Exception("Conversion failed when converting date and/or time from character string.");
        }
        var r = S(v);
        // Only these date styles are reformatted. Any other style returns the text unchanged,
        // where SQL Server applies its full style table.
        var f = style switch { 20 or 120 => "yyyy-MM-dd HH:mm:ss", 21 or 121 => "yyyy-MM-dd HH:mm:ss.fff", 23 => "yyyy-MM-dd", 112 => "yyyyMMdd", 111 => "yyyy/MM/dd", 102 => "yyyy.MM.dd", 8 or 108 => "HH:mm:ss", _ => null };
        if (f != null && TSql.ParseDate(r) is { } dt) r = dt.ToString(f, Inv);
        return tt != null && tt.Len > 0 && r.Length > tt.Len ? r[..tt.Len] : r;
    }

    public static void Refresh(SqliteConnection cn)
    {
        var m = new Map();
        var names = new List<string>();
        using (var c = cn.CreateCommand())
        {
            c.CommandText = "select name from sqlite_master where type = 'table' and name not like 'sqlite%' order by name";
            using var r = c.ExecuteReader();
            while (r.Read()) names.Add(r.GetString(0));
        }
        foreach (var n in names)
        {
            var cols = m.Tables[n] = new(StringComparer.OrdinalIgnoreCase);
            using var c = cn.CreateCommand();
            c.CommandText = "select name, type, pk from pragma_table_info($t)";
            c.Parameters.AddWithValue("$t", n);
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                var t = TType.FromDecl(r.GetString(1)) ?? TType.Str;
                cols[r.GetString(0)] = new ColInfo(r.GetString(0), t, r.GetString(1) == "INTEGER", r.GetInt32(2) > 0);
                m.Cols.TryAdd(r.GetString(0), t);
            }
        }
        Map = m;
    }
}

class Session : IDisposable
{
    static long seq;
    readonly SqliteConnection cn = Db.Open();
    public long Tran;
    public bool FmtOnly, Browse;
    public string Last;

    public Session() { if (Db.Map.Tables.Count == 0) Db.Refresh(cn); }

    public void Dispose() { Reset(); cn.Dispose(); }

    void Raw(string sql) { Last = sql; using var c = cn.CreateCommand(); c.CommandText = sql; c.ExecuteNonQuery(); }

    public void Reset() { if (Tran != 0) End(false); FmtOnly = Browse = false; }

    public Result Begin()
    {
        // A second BEGIN raises an error here, where SQL Server allows nested BEGIN TRANSACTION
        // and raises @@TRANCOUNT.
        if (Tran != 0) throw new Exception("A transaction is already open on this connection.");
        Raw("begin immediate");
        return new Result { Kind = 2, Env = 8, Tran = Tran = Interlocked.Increment(ref seq) };
    }

    public Result End(bool commit)
    {
        if (Tran == 0) throw new Exception($"The {(commit ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        var r = new Result { Kind = 2, Env = commit ? 9 : 10, Tran = Tran };
        Tran = 0;
        try { Raw(commit ? "commit" : "rollback"); }
        catch (SqliteException) when (!commit) { }
        catch (SqliteException) { try { Raw("rollback"); } catch (SqliteException) { } throw; }
        return r;
    }

    public void Batch(string sql, Dictionary<string, Par> ps, List<Result> res, bool inProc)
    {
        foreach (var s in TSql.Split(TSql.Lex(sql))) Stmt(s, ps, res, inProc);
    }

    public void Stmt(List<Tok> t, Dictionary<string, Par> ps, List<Result> res, bool inProc)
    {
        for (int i = 0; i + 1 < t.Count; i++)   // exec('...' + '...'): dynamic SQL in place
            if ((t[i].Is("exec") || t[i].Is("execute")) && t[i + 1].IsOp("("))
            {
                int m = TSql.Match(t, i + 1);
                // Only string literals are kept. Variables or other tokens in the parentheses are
                // dropped, where SQL Server accepts string variables in EXEC(...).
                var sql = string.Concat(t.Skip(i + 2).Take(m - i - 2).Where(x => x.K == K.Str).Select(x => x.V));
                t = t.Take(i).Concat(TSql.Lex(sql)).Concat(t.Skip(m + 1)).ToList();
            }
        if (t.Count == 0) return;
        var done = new Result { InProc = inProc };
        switch (t[0].L)
        {
            case "set":
                if (t.Count > 2 && t[1].Is("fmtonly")) FmtOnly = t[2].Is("on");
                if (t.Count > 2 && t[1].Is("no_browsetable")) Browse = t[2].Is("on");
                res.Add(done); return;
            // PRINT sends no message here, unlike SQL Server.
            case "use": case "print": case "go": res.Add(done); return;
            case "begin": res.Add(Begin()); return;
            case "commit": res.Add(End(true)); return;
            case "rollback": res.Add(End(false)); return;
            case "create" when t.Count > 1 && (t[1].Is("proc") || t[1].Is("procedure")):
                Db.AddProc(t); res.Add(done); return;
            case "create": case "alter": case "drop":
                if (t[0].Is("create") && t[1].Is("table")) Raw(TSql.CreateTable(t));
                else if (t[0].Is("alter") && t.Count > 4 && t[3].Is("add") && !t[4].Is("constraint"))
                    foreach (var c in TSql.Commas(t, 4, t.Count))
                        Raw($"alter table {TSql.Render(t.GetRange(2, 1))} add column {TSql.ColDef(t.GetRange(c.S, c.E - c.S))}");
                else Raw(TSql.Render(t.Where(x => !x.Is("clustered") && !x.Is("nonclustered"))));
                Db.Refresh(cn); res.Add(done); return;
            // TRUNCATE becomes a plain DELETE of all rows.
            case "truncate": t = TSql.Lex("delete from " + TSql.Render(t.Skip(2))); break;
            case "exec": case "execute":
                lock (Db.Procs) if (t.Count < 2 || !Db.Procs.ContainsKey(t[1].V)) throw new Exception($"Could not find stored procedure '{(t.Count > 1 ? t[1].V : "")}'.");
                t = t.Skip(1).ToList(); break;
        }
        Proc p;
        lock (Db.Procs) Db.Procs.TryGetValue(t[0].V, out p);
        if (p != null && t[0].K == K.Word) { Call(p, t, ps, res); return; }
        res.Add(Run(t, ps, inProc));
    }

    // procedure: each @parameter put into the body as text (inside quotes too): a quoted argument without its quotes, others as written
    void Call(Proc p, List<Tok> t, Dictionary<string, Par> ps, List<Result> res)
    {
        var given = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
        var args = TSql.Commas(t, 1, t.Count);
        for (int k = 0; k < args.Count; k++)
        {
            var a = t.GetRange(args[k].S, args[k].E - args[k].S);
            if (a.Count >= 3 && a[0].V.StartsWith('@') && a[1].IsOp("=")) given[a[0].V] = a.Skip(2).ToList();
            else if (k < p.Ps.Count) given[p.Ps[k].N] = a;
        }
        string Text(List<Tok> a) => a == null ? "null"
            : a.Count == 1 && a[0].K == K.Word && a[0].V.StartsWith('@') && ps != null && ps.TryGetValue(a[0].V, out var pv) ? Text(new() { Lit(pv.V) })
            : a.Count == 1 && a[0].K == K.Str ? a[0].V : TSql.Render(a);
        var vals = p.Ps.ToDictionary(x => x.N, x => Text(given.GetValueOrDefault(x.N) ?? x.Def), StringComparer.OrdinalIgnoreCase);
        var body = Regex.Replace(p.Body, @"@[\w@#$]+", m => vals.TryGetValue(m.Value, out var v) ? v : m.Value);
        foreach (var s in TSql.Split(TSql.Lex(body))) Stmt(s, null, res, true);
        res.Add(new Result { Kind = 1 });
    }

    public static Tok Lit(object v) => v switch
    {
        null or DBNull => new(K.Word, "null"),
        string s => new(K.Str, s),
        DateTime d => new(K.Str, TSql.Canon(d)),
        bool b => new(K.Num, b ? "1" : "0"),
        IFormattable f => new(K.Num, f.ToString(null, CultureInfo.InvariantCulture)),
        _ => new(K.Str, v.ToString())
    };

    static object Bind(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => TSql.Canon(d),
        decimal m => (double)m,
        bool b => b ? 1L : 0L,
        int or short or byte => System.Convert.ToInt64(v),
        _ => v
    };

    Result Run(List<Tok> t, Dictionary<string, Par> ps, bool inProc)
    {
        var res = new Result { InProc = inProc, Cmd = t[0].L switch { "select" => 0xC1, "insert" => 0xC3, "delete" => 0xC4, "update" => 0xC5, _ => 0 } };
        bool select = t[0].Is("select");
        // With FMTONLY on, a select still runs but no rows are read, and other statements are
        // skipped. SQL Server executes none of them.
        if (FmtOnly && !select) return res;
        var sql = Last = TSql.Render(TSql.Translate(t, ps));
        using var c = cn.CreateCommand();
        c.CommandText = sql;
        if (ps != null) foreach (var (n, p) in ps) c.Parameters.AddWithValue(n, Bind(p.V));
        using var r = c.ExecuteReader();
        int fc = r.FieldCount;
        if (fc == 0) { res.Count = r.RecordsAffected; return res; }
        var cols = Enumerable.Range(0, fc).Select(i =>
        {
            string dn = null;
            try { dn = r.GetDataTypeName(i); } catch (InvalidOperationException) { }
            return new Col { Name = r.GetName(i), T = TType.FromDecl(dn), Ident = dn == "INTEGER" };
        }).ToList();
        var items = select ? TSql.Items(t, 0) : null;
        int stars = items?.Count(x => x.Star) ?? 0;
        if (items != null && (stars == 0 && items.Count == fc || stars == 1))
        {
            int k = 0;
            foreach (var it in items)
            {
                if (it.Star) { k += fc - items.Count + 1; continue; }
                cols[k].Name = it.Name;
                if (!it.Plain) { cols[k].T = null; cols[k].Ident = false; }
                cols[k].T ??= TSql.Infer(t, it.S, it.E, ps);
                k++;
            }
        }
        if (Browse && select)   // key info for command builders: base table and column of each column
        {
            var st = r.GetSchemaTable();
            res.Tables = new();
            for (int i = 0; i < fc; i++)
                if (st.Rows[i]["BaseTableName"] is string bt && bt != "" && Db.Map.Tables.TryGetValue(bt, out var tc) && tc.TryGetValue((string)st.Rows[i]["BaseColumnName"], out var ci))
                {
                    if (!res.Tables.Contains(bt)) res.Tables.Add(bt);
                    cols[i].Table = res.Tables.IndexOf(bt) + 1; cols[i].Base = ci.Name; cols[i].Key = ci.Key;
                }
        }
        var rows = new List<object[]>();
        while (!FmtOnly && r.Read())
        {
            var row = new object[fc];
            for (int i = 0; i < fc; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
            rows.Add(row);
        }
        for (int i = 0; i < fc; i++)
            if (cols[i].T == null)
            {
                var vs = rows.Select(x => x[i]).Where(x => x != null).ToList();
                // A computed column is typed from the values it returned, not from its expression.
                // For example, an empty or all-null column is reported as int, and values 1 and
                // 2.5 give decimal(38,6).
                cols[i].T = vs.Count == 0 ? TType.Int
                    : vs.All(x => x is long l && l >= int.MinValue && l <= int.MaxValue) ? TType.Int
                    : vs.All(x => x is long) ? TType.Big
                    : vs.All(x => x is long or double) ? TType.Dec(38, 6) : TType.Str;
            }
        res.Cols = cols; res.Rows = rows; res.Count = rows.Count;
        return res;
    }
}
