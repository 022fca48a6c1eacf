// SQL Server stand-in: T-SQL tokens, T-SQL -> SQLite translation, column types of results.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

/// <summary>
/// Lexes T-SQL into tokens and splits scripts into statements. Each statement is rewritten into
/// SQLite syntax: TOP becomes LIMIT, dbo prefixes are dropped, some functions are renamed, + turns
/// into || when a side is inferred to be a string, and date literals are normalised. It infers
/// result column types from expressions and the schema map in Db. It also translates CREATE TABLE
/// into SQLite DDL whose declared type names carry the T-SQL type.
/// </summary>
enum K { Word, QId, Str, Num, Op }

record Tok(K K, string V)
{
    public string L => V.ToLowerInvariant();
    public bool Is(string w) => K == K.Word && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string o) => K == K.Op && V == o;
    public bool Ident => K == K.QId || K == K.Word && !V.StartsWith('@') && !TSql.Keywords.Contains(L);
}

// TDS column type: I int, L bigint, S nvarchar (Len chars, -1 max), D decimal, T datetime, B bit, F float
record TType(char K, int Len = 0, byte Prec = 0, byte Scale = 0)
{
    /// <summary>
    /// Through Parse, smallint and tinyint become int, real becomes the 8-byte float, and date,
    /// smalldatetime and datetime2 all become datetime, so such columns come back with other types
    /// than SQL Server would give them.
    /// </summary>
    public static readonly TType Int = new('I'), Big = new('L'), Str = new('S', 4000), Dt = new('T'), Bit = new('B'), Flt = new('F');
    public static TType Dec(int p, int s) => new('D', 0, (byte)Math.Min(38, p), (byte)Math.Min(Math.Min(38, p), s));

    // SQL type name + arguments (from DDL, convert, cast, parameter declarations)
    public static TType Parse(string n, int a = -2, int b = 0) => n.ToLowerInvariant() switch
    {
        "int" or "smallint" or "tinyint" or "integer" => Int,
        "bigint" => Big,
        "bit" => Bit,
        "decimal" or "numeric" => Dec(a < 0 ? 18 : a, b),
        "money" or "smallmoney" => Dec(19, 4),
        "float" or "real" => Flt,
        "datetime" or "date" or "smalldatetime" or "datetime2" => Dt,
        "text" or "ntext" => new('S', -1),
        "char" or "varchar" or "nchar" or "nvarchar" or "sysname" or "uniqueidentifier" => new('S', a == -2 ? 4000 : a),
        _ => null
    };

    // declared type as kept in SQLite (no parentheses, so decltype carries it whole)
    public string Decl => K switch
    {
        'I' => "int", 'L' => "bigint", 'B' => "bit", 'F' => "float", 'T' => "datetime",
        'D' => $"decreal_{Prec}_{Scale}", _ => Len < 0 ? "nvarchar_max collate nocase" : $"nvarchar_{Len} collate nocase"
    };

    public static TType FromDecl(string d)   // INTEGER: identity column or an integer value; REAL, TEXT, BLOB: values
    {
        if (string.IsNullOrEmpty(d) || d is "REAL" or "TEXT" or "BLOB") return null;
        var p = d.ToLowerInvariant().Split('_');
        if (p[0] == "nvarchar" && p.Length == 2) return new('S', p[1] == "max" ? -1 : int.Parse(p[1]));
        if (p[0] == "decreal" && p.Length == 3) return Dec(int.Parse(p[1]), int.Parse(p[2]));
        return Parse(p[0]);
    }
}

static class TSql
{
    public static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase) {
        "select","from","where","and","or","not","in","like","is","null","between","case","when","then","else","end","as","on",
        "join","inner","left","right","outer","cross","group","order","by","having","union","all","distinct","top","into","values",
        "set","update","insert","delete","exists","asc","desc","with","limit","escape" };

    public static List<Tok> Lex(string s)
    {
        var r = new List<Tok>();
        int i = 0, n = s.Length;
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*') { int j = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = j < 0 ? n : j + 2; continue; }
            // The N prefix is skipped, so N'x' and 'x' give the same token, with no
            // varchar/nvarchar distinction as in SQL Server.
            if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'' || c == '[' || c == '"')
            {
                if (c != '\'' && c != '[' && c != '"') i++;
                char e = c == '[' ? ']' : c == '"' ? '"' : '\'';
                var sb = new StringBuilder(); i++;
                while (i < n)
                {
                    if (s[i] == e) { if (i + 1 < n && s[i + 1] == e) { sb.Append(e); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                r.Add(new(e == '\'' ? K.Str : K.QId, sb.ToString())); continue;
            }
            if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(s[i + 1]))
            {
                int j = i;
                while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                if (j + 1 < n && (s[j] == 'e' || s[j] == 'E') && (char.IsDigit(s[j + 1]) || "+-".Contains(s[j + 1]) && j + 2 < n && char.IsDigit(s[j + 2])))
                { j += 2; while (j < n && char.IsDigit(s[j])) j++; }
                r.Add(new(K.Num, s[i..j])); i = j; continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                int j = i + 1;
                while (j < n && (char.IsLetterOrDigit(s[j]) || "_@#$".Contains(s[j]))) j++;
                r.Add(new(K.Word, s[i..j])); i = j; continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "||" or "!<" or "!>") { r.Add(new(K.Op, two)); i += 2; continue; }
            r.Add(new(K.Op, c.ToString())); i++;
        }
        return r;
    }

    public static string Render(IEnumerable<Tok> t) => string.Join(" ", t.Select(x => x.K switch
    {
        K.Str => "'" + x.V.Replace("'", "''") + "'",
        K.QId => "\"" + x.V.Replace("\"", "\"\"") + "\"",
        _ => x.V
    }));

    public static int Match(List<Tok> t, int i)
    {
        for (int d = 0; i < t.Count; i++)
        {
            if (t[i].IsOp("(")) d++;
            else if (t[i].IsOp(")") && --d == 0) return i;
        }
        return t.Count - 1;
    }

    static int MatchBack(List<Tok> t, int i)
    {
        for (int d = 0; i >= 0; i--)
        {
            if (t[i].IsOp(")")) d++;
            else if (t[i].IsOp("(") && --d == 0) return i;
        }
        return 0;
    }

    static int MatchEnd(List<Tok> t, int i)   // case ... end
    {
        for (int d = 0; i < t.Count; i++)
        {
            if (t[i].Is("case")) d++;
            else if (t[i].Is("end") && --d == 0) return i;
        }
        return t.Count - 1;
    }

    // top-level comma split of t[s..e)
    public static List<(int S, int E)> Commas(List<Tok> t, int s, int e)
    {
        var r = new List<(int, int)>();
        int st = s;
        for (int i = s; i < e; i++)
        {
            if (t[i].IsOp("(")) i = Match(t, i);
            else if (t[i].IsOp(",")) { r.Add((st, i)); st = i + 1; }
        }
        if (e > s) r.Add((st, e));
        return r;
    }

    // statements of a script, procedure body or batch: split at ';', GO, begin/end blocks and statement keywords
    public static List<List<Tok>> Split(List<Tok> t)
    {
        var r = new List<List<Tok>>();
        var cur = new List<Tok>();
        void Flush() { if (cur.Count > 0) r.Add(cur); cur = new List<Tok>(); }
        int depth = 0, cases = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (depth == 0 && cur.Count == 0 && x.Is("create") && i + 1 < t.Count && (t[i + 1].Is("proc") || t[i + 1].Is("procedure")))
            {
                int j = i;
                while (j < t.Count && !t[j].Is("as")) j++;
                if (j + 1 < t.Count && t[j + 1].Is("begin"))
                {
                    int d = 0;
                    for (j++; j < t.Count; j++)
                        if (t[j].Is("begin") || t[j].Is("case")) d++;
                        else if (t[j].Is("end") && --d == 0) break;
                }
                else while (j < t.Count && !t[j].Is("go")) j++;
                r.Add(t.GetRange(i, Math.Min(j + 1, t.Count) - i)); i = j; continue;
            }
            if (x.IsOp("(")) depth++;
            if (x.IsOp(")")) depth--;
            if (x.Is("case")) cases++;
            if (x.Is("end") && cases > 0) { cases--; cur.Add(x); continue; }
            if (depth == 0)
            {
                if (x.IsOp(";") || x.Is("go")) { Flush(); continue; }
                bool tran = i + 1 < t.Count && (t[i + 1].Is("tran") || t[i + 1].Is("transaction"));
                if (x.Is("begin") && !tran || x.Is("end")) { Flush(); continue; }
                string f = cur.Count > 0 ? cur[0].L : "";
                bool start = x.L switch
                {
                    "create" or "alter" or "insert" or "delete" or "drop" or "declare" or "use" or "print" or "truncate" or "if" or "begin" or "commit" or "rollback" => true,
                    "update" => f != "with",
                    "set" => f != "update",
                    "select" or "exec" or "execute" => f != "with" && !(f == "insert" && !cur.Any(c => c.Is("values") || c.Is("select")))
                        && !(cur.Count > 0 && (cur[^1].Is("union") || cur[^1].Is("all") || cur[^1].Is("except") || cur[^1].Is("intersect"))),
                    _ => false
                };
                if (start && cur.Count > 0) Flush();
            }
            cur.Add(x);
        }
        Flush();
        return r;
    }

    // ---- select lists ----
    public record Item(string Name, bool Star, int S, int E, bool Plain);   // expression t[S..E), Plain: a column reference

    public static List<Item> Items(List<Tok> t, int sel)
    {
        int i = sel + 1, n = t.Count;
        if (i < n && (t[i].Is("distinct") || t[i].Is("all"))) i++;
        if (i < n && t[i].Is("top"))
        {
            i++;
            i = i < n && t[i].IsOp("(") ? Match(t, i) + 1 : i + 1;
            if (i < n && t[i].Is("percent")) i++;
            if (i + 1 < n && t[i].Is("with") && t[i + 1].Is("ties")) i += 2;
        }
        int s = i;
        for (; i < n; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) { i = Match(t, i); continue; }
            if (x.IsOp(")") || x.IsOp(";")) break;
            if (x.K == K.Word && x.L is "from" or "where" or "group" or "order" or "having" or "union" or "into" or "except" or "intersect" or "limit") break;
        }
        return Commas(t, s, i).Select(c => MakeItem(t, c.S, c.E)).ToList();
    }

    static Item MakeItem(List<Tok> t, int s, int e)
    {
        int len = e - s;
        if (len == 1 && t[s].IsOp("*") || len == 3 && t[s + 1].IsOp(".") && t[s + 2].IsOp("*")) return new(null, true, s, e, true);
        string name = null;
        if (len >= 3 && t[e - 2].Is("as")) { name = t[e - 1].V; e -= 2; }
        else if (len >= 2 && t[e - 1].Ident && (t[e - 2].K is K.Word or K.QId or K.Str or K.Num && !t[e - 2].Is("case") || t[e - 2].IsOp(")"))) name = t[--e].V;
        else if (len >= 3 && t[s].Ident && t[s + 1].IsOp("=")) { name = t[s].V; s += 2; }
        bool col = t[e - 1].Ident && Enumerable.Range(s, e - s).All(k => (k - s) % 2 == 0 ? t[k].Ident : t[k].IsOp("."));
        return new(name ?? (col ? t[e - 1].V : ""), false, s, e, col);
    }

    // ---- types ----
    public static TType Col(string q, string c)
    {
        var m = Db.Map;
        if (q != null && m.Tables.TryGetValue(q, out var tb) && tb.TryGetValue(c, out var ct)) return ct.T;
        return m.Cols.TryGetValue(c, out var g) ? g : null;
    }

    public static TType Infer(List<Tok> t, int s, int e, Dictionary<string, Par> ps)
    {
        while (e - s >= 2 && t[s].IsOp("(") && Match(t, s) == e - 1) { s++; e--; }
        if (s >= e) return null;
        if (t[s].Is("select")) { var it = Items(t, s); return it.Count > 0 && !it[0].Star ? Infer(t, it[0].S, it[0].E, ps) : null; }
        var parts = new List<(int, int)>(); var ops = new List<string>();
        int st = s;
        for (int i = s; i < e; i++)
        {
            var x = t[i];
            if (x.IsOp("(")) i = Match(t, i);
            else if (x.Is("case")) i = MatchEnd(t, i);
            else if (x.K == K.Op && x.V is "+" or "-" or "*" or "/" or "%" or "||" && i > st) { parts.Add((st, i)); ops.Add(x.V); st = i + 1; }
        }
        if (ops.Count == 0) return Primary(t, s, e, ps);
        parts.Add((st, e));
        var ts = parts.Select(p => Infer(t, p.Item1, p.Item2, ps)).ToList();
        if (ops.Contains("||") || ops.All(o => o == "+") && ts.Any(x => x?.K == 'S')) return TType.Str;
        if (ts.Any(x => x == null || x.K is 'S' or 'T')) return null;
        if (ts.Any(x => x.K == 'F')) return TType.Flt;
        if (ts.All(x => x.K is 'I' or 'B')) return TType.Int;
        if (ts.All(x => x.K is 'I' or 'B' or 'L')) return TType.Big;
        int sc = ts.Max(x => x.K == 'D' ? x.Scale : 0);
        return TType.Dec(38, ops.Contains("*") ? Math.Min(12, ts.Sum(x => x.K == 'D' ? x.Scale : 0)) : ops.Contains("/") ? Math.Max(6, sc) : sc);
    }

    static TType Primary(List<Tok> t, int s, int e, Dictionary<string, Par> ps)
    {
        var x = t[s];
        if (x.IsOp("-") || x.IsOp("+")) return Infer(t, s + 1, e, ps);
        if (x.K == K.Str) return new('S', Math.Max(1, x.V.Length));
        if (x.K == K.Num)
        {
            if (x.V.Contains('e') || x.V.Contains('E')) return TType.Flt;
            int dot = x.V.IndexOf('.');
            if (dot >= 0) return TType.Dec(38, x.V.Length - dot - 1);
            return long.TryParse(x.V, out var v) && v <= int.MaxValue ? TType.Int : TType.Dec(38, 0);
        }
        if (x.Is("case"))
        {
            for (int i = s + 1, d = 0; i < e; i++)
            {
                if (t[i].IsOp("(")) i = Match(t, i);
                else if (t[i].Is("case")) d++;
                else if (t[i].Is("end")) d--;
                else if (d == 0 && t[i].Is("then"))
                {
                    int j = i + 1;
                    for (int dd = 0; j < e; j++)
                    {
                        if (t[j].IsOp("(")) j = Match(t, j);
                        else if (t[j].Is("case")) dd++;
                        else if (t[j].Is("end") && dd-- == 0 || dd == 0 && (t[j].Is("when") || t[j].Is("else"))) break;
                    }
                    return Infer(t, i + 1, j, ps);
                }
            }
            return null;
        }
        if (x.K == K.Word && x.V.StartsWith("@@")) return x.Is("@@identity") ? TType.Dec(38, 0) : TType.Int;
        if (x.K == K.Word && x.V.StartsWith('@')) return ps != null && ps.TryGetValue(x.V, out var p) ? p.T : null;
        if (x.K == K.Word && s + 1 < e && t[s + 1].IsOp("("))
        {
            int m = Match(t, s + 1);
            var args = Commas(t, s + 2, m);
            TType A(int k) => k < args.Count ? Infer(t, args[k].S, args[k].E, ps) : null;
            switch (x.L)
            {
                case "count": case "count_big": return TType.Int;
                case "sum": case "avg":
                    var a = A(0);
                    return a?.K switch { 'I' or 'B' => TType.Int, 'D' => TType.Dec(38, x.L == "avg" ? Math.Max(6, (int)a.Scale) : a.Scale), null => null, _ => a };
                case "max": case "min": case "abs": case "round": case "ceiling": case "floor": return A(0);
                case "isnull": case "coalesce": case "ifnull": case "nullif":
                    for (int k = 0; k < args.Count; k++) if (A(k) is { } r) return r;
                    return null;
                case "left": case "right": case "substring": case "substr": case "ltrim": case "rtrim": case "trim": case "upper": case "lower":
                case "replace": case "str": case "char": case "nchar": case "space": case "replicate": case "concat": case "reverse": case "stuff": case "format":
                    return TType.Str;
                case "len": case "charindex": case "datalength": case "datediff": case "datepart": case "year": case "month": case "day": case "patindex": case "unicode": case "ascii":
                    return TType.Int;
                case "getdate": case "getutcdate": case "sysdatetime": case "dateadd": return TType.Dt;
                case "scope_identity": case "ident_current": return TType.Dec(38, 0);
                case "convert": return args.Count > 0 ? TypeAt(t, args[0].S) : null;
                case "cast":
                    for (int k = s + 2; k < m; k++) if (t[k].Is("as")) return TypeAt(t, k + 1);
                    return null;
            }
            return null;
        }
        if (x.Ident)
        {
            int i = s;
            while (i + 2 < e && t[i + 1].IsOp(".")) i += 2;
            return i + 1 == e ? Col(i > s ? t[i - 2].V : null, t[i].V) : null;
        }
        return null;
    }

    public static TType TypeAt(List<Tok> t, int i)
    {
        int a = -2, b = 0;
        if (i + 1 < t.Count && t[i + 1].IsOp("("))
        {
            a = t[i + 2].Is("max") ? -1 : int.TryParse(t[i + 2].V, out var v) ? v : -2;
            if (i + 4 < t.Count && t[i + 3].IsOp(",")) int.TryParse(t[i + 4].V, out b);
        }
        return i < t.Count ? TType.Parse(t[i].V, a, b) : null;
    }

    // ---- dates ----
    static readonly Regex DateRx = new(@"^(\d{4})(?:[-/.](\d{1,2})[-/.](\d{1,2})|(\d{2})(\d{2}))(?:[ T](\d{1,2}):(\d{2})(?::(\d{2})(?:\.(\d{1,7}))?)?)?$");

    public static string Canon(DateTime d) => d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static string NormDate(string s)
    {
        var m = DateRx.Match(s.Trim());
        if (!m.Success) return null;
        int G(int k) => m.Groups[k].Success ? int.Parse(m.Groups[k].Value) : 0;
        try
        {
            var d = new DateTime(G(1), m.Groups[2].Success ? G(2) : G(4), m.Groups[2].Success ? G(3) : G(5), G(6), G(7), G(8));
            if (m.Groups[9].Success) d = d.AddTicks(long.Parse(m.Groups[9].Value.PadRight(7, '0')));
            return Canon(d);
        }
        catch (ArgumentException) { return null; }
    }

    public static DateTime? ParseDate(object v)
    {
        if (v is DateTime dt) return dt;
        var s = v as string;
        if (s == null) return null;
        var n = NormDate(s);
        if (n != null) s = n;
        return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d) ? d : null;
    }

    static bool IsDateCol(List<Tok> t, int end)   // column reference ending at t[end]
    {
        if (end < 0 || !t[end].Ident) return false;
        return Col(end >= 2 && t[end - 1].IsOp(".") ? t[end - 2].V : null, t[end].V)?.K == 'T';
    }

    static bool DateCtx(List<Tok> t, int i)
    {
        int j = i - 1;
        if (j < 1) return false;
        if (t[j].K == K.Op && t[j].V is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" || t[j].Is("between")) return IsDateCol(t, j - 1);
        return t[j].Is("and") && j >= 3 && t[j - 2].Is("between") && IsDateCol(t, j - 3);
    }

    static HashSet<int> InsertDates(List<Tok> t)
    {
        var r = new HashSet<int>();
        if (t.Count < 4 || !t[0].Is("insert")) return r;
        int i = t[1].Is("into") ? 2 : 1;
        if (i + 2 < t.Count && t[i + 1].IsOp(".")) i += 2;
        string tb = t[i].V;
        if (!Db.Map.Tables.TryGetValue(tb, out var cols)) return r;
        List<string> names;
        i++;
        if (i < t.Count && t[i].IsOp("("))
        {
            int m = Match(t, i);
            names = Commas(t, i + 1, m).Select(c => t[c.E - 1].V).ToList();
            i = m + 1;
        }
        else names = cols.Values.Where(c => !c.Ident).Select(c => c.Name).ToList();
        if (i >= t.Count || !t[i].Is("values")) return r;
        for (i++; i < t.Count; i++)
            if (t[i].IsOp("("))
            {
                int m = Match(t, i), k = 0;
                foreach (var c in Commas(t, i + 1, m))
                {
                    if (k < names.Count && c.E - c.S == 1 && t[c.S].K == K.Str && cols.TryGetValue(names[k], out var ct) && ct.T.K == 'T') r.Add(c.S);
                    k++;
                }
                i = m;
            }
        return r;
    }

    // ---- translation of one DML/SELECT statement ----
    const string ColumnsView = "(select m.name as TABLE_NAME, p.name as COLUMN_NAME, p.type as DATA_TYPE, p.cid + 1 as ORDINAL_POSITION from sqlite_master m join pragma_table_info(m.name) p where m.type = 'table')";
    const string TablesView = "(select name as TABLE_NAME, 'BASE TABLE' as TABLE_TYPE from sqlite_master where type = 'table')";

    public static List<Tok> Translate(List<Tok> src, Dictionary<string, Par> ps)
    {
        var t = new List<Tok>(src);
        for (int i = t.Count - 1; i >= 0; i--) if (t[i].Is("select")) RewriteSelect(t, i);
        if (t.Count > 1 && t[0].Is("delete") && !t[1].Is("from")) t.Insert(1, new(K.Word, "from"));
        var dates = InsertDates(t);
        var o = new List<Tok>();
        int catEnd = -1;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            bool call = i + 1 < t.Count && t[i + 1].IsOp("(");
            if (x.K != K.Str && x.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].IsOp(".")) { i++; continue; }
            if (x.K == K.Word && call)
            {
                string f = x.L switch { "left" => "__left", "right" => "__right", "isnull" => "ifnull", "substring" => "substr", "scope_identity" => "last_insert_rowid", "convert" => "__convert", _ => null };
                if (f != null && !(x.L is "left" or "right" && o.Count > 0 && o[^1].Is("join")))
                {
                    o.Add(new(K.Word, f));
                    if (f == "__convert")
                    {
                        var a = Commas(t, i + 2, Match(t, i + 1));
                        o.Add(t[i + 1]); o.Add(new(K.Str, Render(t.GetRange(a[0].S, a[0].E - a[0].S))));
                        i = a[0].E - 1;
                    }
                    continue;
                }
            }
            if (x.Is("@@identity")) { o.AddRange(Lex("last_insert_rowid()")); continue; }
            if (x.Is("@@rowcount")) { o.AddRange(Lex("changes()")); continue; }
            if (x.Is("information_schema") && i + 2 < t.Count && t[i + 1].IsOp("."))
            { o.AddRange(Lex(t[i + 2].Is("tables") ? TablesView : ColumnsView)); i += 2; continue; }
            if (x.IsOp("+") && o.Count > 0 && (o[^1].Ident || o[^1].K is K.Str or K.Num || o[^1].IsOp(")") || o[^1].Is("end") || o[^1].V.StartsWith('@')))
            {
                var (ls, le) = Left(t, i);
                var (rs, re) = Right(t, i);
                if (i == catEnd || Infer(t, ls, le, ps)?.K == 'S' || Infer(t, rs, re, ps)?.K == 'S') { o.Add(new(K.Op, "||")); catEnd = re; continue; }
            }
            if (x.K == K.Str && (dates.Contains(i) || DateCtx(t, i)) && NormDate(x.V) is { } d) { o.Add(new(K.Str, d)); continue; }
            o.Add(x);
        }
        return o;
    }

    static (int, int) Left(List<Tok> t, int i)
    {
        int j = i - 1, k = j;
        if (t[j].IsOp(")")) { k = MatchBack(t, j); if (k > 0 && t[k - 1].K == K.Word) k--; }
        else if (t[j].Is("end")) { for (int d = 0; k >= 0; k--) { if (t[k].Is("end")) d++; else if (t[k].Is("case") && --d == 0) break; } }
        else while (k >= 2 && t[k - 1].IsOp(".") && t[k - 2].Ident) k -= 2;
        return (Math.Max(0, k), j + 1);
    }

    static (int, int) Right(List<Tok> t, int i)
    {
        int j = i + 1;
        while (j < t.Count && (t[j].IsOp("-") || t[j].IsOp("+"))) j++;
        if (j >= t.Count) return (i + 1, t.Count);
        if (t[j].IsOp("(")) return (i + 1, Match(t, j) + 1);
        if (t[j].Is("case")) return (i + 1, MatchEnd(t, j) + 1);
        if (t[j].K == K.Word && j + 1 < t.Count && t[j + 1].IsOp("(")) return (i + 1, Match(t, j + 1) + 1);
        while (j + 2 < t.Count && t[j + 1].IsOp(".") && t[j + 2].Ident) j += 2;
        return (i + 1, j + 1);
    }

    static void RewriteSelect(List<Tok> t, int i)
    {
        int k = i + 1;
        if (k < t.Count && (t[k].Is("distinct") || t[k].Is("all"))) k++;
        if (k < t.Count && t[k].Is("top"))
        {
            int ks = k++;
            List<Tok> lim;
            if (t[k].IsOp("(")) { int m = Match(t, k); lim = t.GetRange(k + 1, m - k - 1); k = m + 1; }
            else lim = new() { t[k++] };
            // PERCENT and WITH TIES are dropped, so TOP 10 PERCENT returns at most 10 rows and
            // ties beyond the limit are cut, unlike SQL Server.
            if (k < t.Count && t[k].Is("percent")) k++;
            if (k + 1 < t.Count && t[k].Is("with") && t[k + 1].Is("ties")) k += 2;
            t.RemoveRange(ks, k - ks);
            int j = ks;
            for (int d = 0; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")") && d-- == 0) break;
                else if (d == 0 && (t[j].Is("union") || t[j].Is("except") || t[j].Is("intersect") || t[j].IsOp(";"))) break;
            }
            t.Insert(j, new(K.Word, "limit"));
            t.InsertRange(j + 1, lim);
        }
        var items = Items(t, i);
        for (int n = items.Count - 1; n >= 0; n--)
        {
            var it = items[n];
            if (it.Star || it.S < 2 || !t[it.S - 1].IsOp("=") || !t[it.S - 2].Ident || t[it.S - 2].V != it.Name) continue;
            var name = t[it.S - 2];
            t.RemoveRange(it.S - 2, 2);
            t.InsertRange(it.E - 2, new[] { new Tok(K.Word, "as"), name });
        }
    }

    // ---- DDL ----
    public static string CreateTable(List<Tok> t)
    {
        int p = 2;
        while (p < t.Count && !t[p].IsOp("(")) p++;
        string name = Render(t.GetRange(2, p - 2).Where(x => !x.V.Equals("dbo", StringComparison.OrdinalIgnoreCase) && !x.IsOp(".")));
        int m = Match(t, p);
        var defs = Commas(t, p + 1, m).Select(c => t.GetRange(c.S, c.E - c.S)).ToList();
        bool ident = defs.Any(d => d.Any(x => x.Is("identity")));
        var o = new List<string>();
        foreach (var d in defs)
        {
            if (d[0].L is "constraint" or "primary" or "unique" or "foreign" or "check" or "index")
            {
                if (ident && d.Any(x => x.Is("primary"))) continue;
                o.Add(Render(d.Where(x => !x.Is("clustered") && !x.Is("nonclustered"))));
            }
            else o.Add(ColDef(d));
        }
        return $"create table {name} ({string.Join(", ", o)})";
    }

    public static string ColDef(List<Tok> d)
    {
        int j = 2;
        if (j < d.Count && d[j].IsOp("(")) j = Match(d, j) + 1;
        var tt = TypeAt(d, 1) ?? throw new Exception("unknown type " + d[1].V);
        bool ident = false;
        var rest = new List<string>();
        for (; j < d.Count; j++)
        {
            var x = d[j];
            // The seed and increment in identity(seed, increment) are skipped; the column becomes
            // a SQLite autoincrement key, while SQL Server would start at the seed and step by the
            // increment.
            if (x.Is("identity")) { ident = true; if (j + 1 < d.Count && d[j + 1].IsOp("(")) j = Match(d, j + 1); }
            else if (x.L is "clustered" or "nonclustered" or "rowguidcol") { }
            else if (ident && x.Is("primary")) j++;
            else if (x.Is("default"))
            {
                int e = j + 1;
                if (e < d.Count && d[e].IsOp("(")) e = Match(d, e);
                else if (e < d.Count && d[e].IsOp("-")) e++;
                if (e + 1 < d.Count && d[e + 1].IsOp("(")) e = Match(d, e + 1);
                var ex = d.GetRange(j + 1, e - j);
                rest.Add("default " + (ex.Any(y => y.Is("getdate")) ? "(strftime('%Y-%m-%d %H:%M:%f','now','localtime'))" : Render(ex)));
                j = e;
            }
            else rest.Add(Render(new[] { x }));
        }
        return $"{Render(d.Take(1))} {(ident ? "integer primary key autoincrement" : tt.Decl)} {string.Join(" ", rest)}".TrimEnd();
    }
}
