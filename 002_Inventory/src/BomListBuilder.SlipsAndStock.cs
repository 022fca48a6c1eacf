/*
 * Data layer for slips and stock, built on a small parameterised-SQL kit. ParamTable, ParamScalar
 * and ExecParamBatch open a connection per call and bind @pN tokens, while save methods queue
 * (sql, args) pairs and run them in one transaction. Grid rows are read by GridLineRows and
 * written by the production, order, outsource and stock slip writers. After writing, SaveStockSlip
 * has AppData.Sub recompute running balances and copies each item's latest balance to tb_01.
 * Further methods compute stock, order progress, BOM needs, new numbers and lending records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

public partial class BomListBuilder
{
    #region 带参数的数据访问（@p0、@p1…；OleDb 按出现顺序传参）
    /// <summary>
    /// Opens a new connection for each call, chosen by CnDbType; the caller disposes it.
    /// </summary>
    private static IDbConnection OpenParamConnection()
    {
        IDbConnection cn = AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? (IDbConnection)new OleDbConnection(AppCore.AppSettings.cnStr) : new SqlConnection(AppCore.AppSettings.cnStr);
        cn.Open();
        return cn;
    }
    private static IDbCommand NewParamCommand(IDbConnection cn, string sql, object[] v)
    {
        IDbCommand c = cn.CreateCommand();
        c.CommandText = sql;
        List<string> seen = new List<string>();
        // Parameters come from the @pN tokens found in the SQL, and each token's number picks the
        // argument, so @p2 binds v[2] wherever it appears. A token number past the end of v
        // throws.
        foreach (Match m in Regex.Matches(sql, @"@p\d+"))
        {
            // SqlClient binds by name, so a repeated token is added once. OleDb binds by position,
            // so each occurrence gets its own parameter in text order. E.g. "s10=@p2 or s01=@p2"
            // gives one parameter for SqlClient and two, both v[2], for OleDb.
            if (!(cn is OleDbConnection) && seen.Contains(m.Value)) continue;
            seen.Add(m.Value);
            IDbDataParameter p = c.CreateParameter();
            p.ParameterName = m.Value;
            // A null argument is sent as DBNull.
            p.Value = v[int.Parse(m.Value.Substring(2))] ?? DBNull.Value;
            c.Parameters.Add(p);
        }
        return c;
    }
    internal static DataTable ParamTable(string sql, params object[] v)
    {
        using (IDbConnection cn = OpenParamConnection())
        using (IDataReader r = NewParamCommand(cn, sql, v).ExecuteReader())
        {
            DataTable dt = new DataTable();
            // Load reads the whole result before the reader and connection are disposed.
            dt.Load(r);
            return dt;
        }
    }
    internal static object ParamScalar(string sql, params object[] v)
    {
        using (IDbConnection cn = OpenParamConnection())
        {
            object o = NewParamCommand(cn, sql, v).ExecuteScalar();
            // DBNull becomes null, so "no row" and "null aggregate" look the same to callers.
            return o is DBNull ? null : o;
        }
    }
    /// <summary>
    /// A null result reads as 0 through StrToDecimal, so sum() over no rows gives 0.
    /// </summary>
    internal static decimal ParamDecimal(string sql, params object[] v) { return StrToDecimal(ParamScalar(sql, v)); }
    /// <summary>
    /// Each entry is {sql, args}, the shape ExecParamBatch unpacks.
    /// </summary>
    internal static void AddParamSql(List<object[]> l, string sql, params object[] v) { l.Add(new object[] { sql, v }); }
    private static void AddInsert(List<object[]> l, string tb, string cols, params object[] v)
    {
        // Builds one @pN per listed column in the same order, so v must match cols one to one,
        // e.g. "a,b" gives values (@p0,@p1). tb and cols are joined into the SQL text.
        AddParamSql(l, "insert into " + tb + " (" + cols + ") values (" + string.Join(",", cols.Split(',').Select((c, i) => "@p" + i)) + ")", v);
    }
    /// <summary>一个事务里依次执行；出错回滚并抛出</summary>
    internal static int ExecParamBatch(List<object[]> l)
    {
        // All statements share one connection and one transaction. Any failure rolls back the
        // whole list and rethrows, so an edited slip's delete and reinsert succeed or fail
        // together.
        using (IDbConnection cn = OpenParamConnection())
        using (IDbTransaction tr = cn.BeginTransaction())
        {
            try
            {
                foreach (object[] s in l)
                {
                    IDbCommand c = NewParamCommand(cn, (string)s[0], (object[])s[1]);
                    c.Transaction = tr;
                    c.ExecuteNonQuery();
                }
                tr.Commit();
                // Returns 1 on commit; failure surfaces only as the exception.
                return 1;
            }
            catch { tr.Rollback(); throw; }
        }
    }
    /// <summary>
    /// 18 characters: B, the slip date as yyyyMMdd, then the current time as HHmmssfff. Line keys
    /// append a four-digit index to it.
    /// </summary>
    private static string NewHeaderSt(DateTime d) { return "B" + d.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmmssfff"); }
    #endregion

    #region 表格填充（列名与字段别名相同，或去掉 "xxx_" 前缀、"_xxx" 后缀后相同；bm 列 Tag 为货品 id）
    /// <summary>
    /// Tries the name as is, then the part after the first underscore, then the part before the
    /// last one. E.g. grid column sl_Fx finds field sl. Returns the table's own spelling of the
    /// name.
    /// </summary>
    private static string GridFieldFor(DataTable dt, string col)
    {
        int a = col.IndexOf('_'), b = col.LastIndexOf('_');
        foreach (string f in new[] { col, a < 0 ? null : col.Substring(a + 1), b < 0 ? null : col.Substring(0, b) })
            if (f != null && dt.Columns.Contains(f)) return dt.Columns[f].ColumnName;
        return null;
    }
    private static string NumberFormatFor(string f)
    {
        // The tests run in this order, so a name that starts with zk gets the discount format even
        // if it contains dj. dj_zq gets the price format, je_zq the amount format, and anything
        // unmatched the quantity format.
        f = f.ToLower();
        if (f.StartsWith("zk")) return XswFmtStr_zkl;
        if (f.Contains("dj")) return AppCore.AppSettings.XswFmtStr_Dj;
        if (f.Contains("je")) return AppCore.AppSettings.XswFmtStr_Je;
        if (f == "zl") return XswFmtStr_Zl;
        return AppCore.AppSettings.XswFmtStr_Sl;
    }
    private static object FormatCellValue(object o, string f)
    {
        if (o == null || o is DBNull) return "";
        if (o is DateTime) return ((DateTime)o).ToString("yyyy-MM-dd");
        // Only decimal, double and float go through a number format; integers are shown as plain
        // text.
        if (o is decimal || o is double || o is float) return string.Format(NumberFormatFor(f), Convert.ToDecimal(o));
        DateTime d;
        // Text that parses as a date is reformatted only when the field name ends in rq; other
        // text is kept verbatim.
        if (f.EndsWith("rq") && DateTime.TryParse(o.ToString(), out d)) return d.ToString("yyyy-MM-dd");
        return o.ToString();
    }
    private static void FillGrid(DataGridView dgv, DataTable dt, params string[] sums)
    {
        // Existing rows are cleared first, so the grid shows only this table.
        dgv.Rows.Clear();
        foreach (DataRow dr in dt.Rows)
        {
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(dgv);
            foreach (DataGridViewColumn col in dgv.Columns)
            {
                DataGridViewCell cell = row.Cells[col.Index];
                // Check-box columns start unchecked and link columns show X, whatever the data
                // holds.
                if (col is DataGridViewCheckBoxColumn) { cell.Value = false; continue; }
                if (col is DataGridViewLinkColumn) { cell.Value = "X"; continue; }
                string f = GridFieldFor(dt, col.Name);
                if (f == null) continue;
                cell.Value = FormatCellValue(dr[f], f);
                // When the table has an id column, the bm cell Tag gets the row's item id, which
                // GridLineRows later parses, so saved lines keep their item. Other cells keep
                // their display text in Tag.
                cell.Tag = string.Equals(f, "bm", StringComparison.OrdinalIgnoreCase) && dt.Columns.Contains("id") ? dr["id"].ToString() : cell.Value.ToString();
            }
            dgv.Rows.Add(row);
        }
        ArrayList al = new ArrayList();
        foreach (string s in sums)
            if (dgv.Columns.Contains(s)) al.Add(string.Format("{0}|1|{1}", s, NumberFormatFor(s)));
        // Totals and the current cell are set only when the grid has a new-row line, and the
        // current cell moves to column 1 of that row.
        if (dgv.NewRowIndex >= 0)
        {
            if (al.Count > 0) dgvSumOrAvg(dgv, al);
            if (dgv.ColumnCount > 1 && dgv.Columns[1].Visible) dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
        }
    }
    /// <summary>
    /// Ends with a comma so callers append their own columns. It aliases the item id as id and the
    /// code as bm, which FillGrid needs to set the bm Tag.
    /// </summary>
    private const string ItemSelectCols = "tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as szz1,tb_01.d12 as szz2,tb_01.s20 as s20,";
    #endregion

    #region 单据列表与明细
    /// <summary>
    /// These lists come from caller-built SQL through AppCore.Sub.GetDt, with the named columns
    /// totalled.
    /// </summary>
    public static void ShowDanList_sctzd(DataGridView dgv, string sqlstr, int lx) { FillGrid(dgv, AppCore.Sub.GetDt(sqlstr), "scsl"); }
    public static void ShowDanList_sczzd(DataGridView dgv, string sqlstr, int lx) { FillGrid(dgv, AppCore.Sub.GetDt(sqlstr), "scsl"); }
    public static void ShowDanList_wwjgd(DataGridView dgv, string sqlstr, int lx) { FillGrid(dgv, AppCore.Sub.GetDt(sqlstr), "scsl", "scje"); }
    public static void ShowDanList_Bjd(DataGridView dgv, string sqlstr) { FillGrid(dgv, AppCore.Sub.GetDt(sqlstr), "dgsl", "dgje"); }
    public static void ShowDanList_Khdd(DataGridView dgv, string sqlstr) { FillGrid(dgv, AppCore.Sub.GetDt(sqlstr), "dgsl", "dgje"); }
    /// <summary>报价单明细（tb_208）</summary>
    public static void ShowDanDetail_BjdByDt(DataGridView dgv, string ddhm)
    {
        // Lines are ordered by sort key. The zk, dj_zq and je_zq aliases pick up the discount,
        // price and amount formats in FillGrid.
        FillGrid(dgv, ParamTable("select " + ItemSelectCols + "tb_208.d01 as sl,tb_208.d02 as dj,tb_208.d03 as je,tb_208.d04 as zk,tb_208.d05 as dj_zq,tb_208.d06 as je_zq,tb_208.d07 as zl,tb_208.s04 as addz1,tb_208.s05 as addz2,tb_208.s06 as addz3,tb_208.s09 as bz from tb_01,tb_208 where tb_208.s10=@p0 and tb_208.i99=0 and tb_01.id=tb_208.i01 order by tb_208.st", ddhm ?? ""), "zl", "sl", "je", "je_zq");
    }
    /// <summary>采购订单明细（tb_35b）</summary>
    public static void ShowDanDetail_Cgdd(DataGridView dgv, string ddhm)
    {
        FillGrid(dgv, ParamTable("select " + ItemSelectCols + "tb_35b.d01 as sl,tb_35b.d02 as dj,tb_35b.d03 as je,tb_35b.s09 as bz from tb_01,tb_35b where tb_35b.s10=@p0 and tb_01.id=tb_35b.i01 order by tb_35b.st", ddhm ?? ""), "sl", "je");
    }
    /// <summary>生产计划明细（tb_25b）</summary>
    public static void ShowDanDetail_scjh(DataGridView dgv, string scdh) { FillGrid(dgv, GetProductionLines("tb_25b", scdh), "sl"); }
    /// <summary>委外加工单明细（tb_206）</summary>
    public static void ShowDanDetail_wwjgd(DataGridView dgv, string scdh) { FillGrid(dgv, GetProductionLines("tb_206", scdh), "sl", "je"); }
    private static DataTable GetProductionLines(string tbb, string dh)
    {
        string t = tbb + ".";
        // Only tb_206 adds price and amount. The five custom fields are aliased s01..s05 to match
        // the grid columns that GridLineRows reads back.
        return ParamTable("select " + ItemSelectCols + t + "d01 as sl," + (tbb == "tb_206" ? t + "d02 as dj," + t + "d03 as je," : "") + t + "s04 as s01," + t + "s05 as s02," + t + "s06 as s03," + t + "s07 as s04," + t + "s08 as s05," + t + "s09 as bz from tb_01," + tbb + " where " + t + "s10=@p0 and " + t + "i99=0 and tb_01.id=" + t + "i01", dh ?? "");
    }
    /// <summary>生产单（或生产组装单）领料分析：明细货品按 BOM 展开，需求数、已领料数、未领料数</summary>
    public static void ShowDanDetail_sczzd_Fx(DataGridView dgv, string scdh)
    {
        DataTable dt = GetBomIssueAnalysis("tb_55b", scdh);
        // Falls back to tb_65b when the number has no lines in tb_55b, so one view serves both
        // slip types.
        if (dt.Rows.Count == 0) dt = GetBomIssueAnalysis("tb_65b", scdh);
        FillGrid(dgv, dt, "sl_Fx", "ylsl_Fx", "wlsl_Fx");
    }
    /// <summary>委外加工单发料分析</summary>
    public static void ShowDanDetail_wwjgd_Fx(DataGridView dgv, string scdh) { FillGrid(dgv, GetBomIssueAnalysis("tb_206", scdh), "sl_Fx", "ylsl_Fx", "wlsl_Fx"); }
    private static DataTable GetBomIssueAnalysis(string tbb, string dh)
    {
        string t = tbb + ".";
        // Joins each detail line to its BOM rows in tb_04 (i01 parent, i02 part), so each row is
        // one part of one line. yl is the BOM d01 and zzsl the line quantity.
        DataTable dt = ParamTable("select tb_04.i02 as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d04 as kcs,tb_01.s20 as s20,tb_04.d01 as yl,tb_04.s04 as bz," + t + "d01 as zzsl," + t + "s04 as z1," + t + "s05 as z2," + t + "s06 as z3," + t + "s07 as z4," + t + "s08 as z5 from " + tbb + ",tb_04,tb_01 where " + t + "s10=@p0 and " + t + "i99=0 and tb_04.i01=" + t + "i01 and tb_01.id=tb_04.i02", dh ?? "");
        DataTable r = dt.Clone();
        // The clone keeps the query's column types. These three are retyped to decimal while it is
        // still empty, which the (decimal) casts below rely on.
        foreach (string c in new[] { "yl", "zzsl", "kcs" }) r.Columns[c].DataType = typeof(decimal);
        foreach (string c in new[] { "sl", "ylsl", "wlsl" }) r.Columns.Add(c, typeof(decimal));
        Dictionary<int, DataRow> m = new Dictionary<int, DataRow>();
        foreach (DataRow d in dt.Rows)
        {
            int id = Convert.ToInt32(d["id"]);
            decimal zz = StrToDecimal(d["zzsl"]), sl = StrToDecimal(d["yl"]) * zz;
            // A part used by several lines is merged into one row: zzsl and the required sl are
            // added up, while other columns keep the first row's values. E.g. lines of 10 and 5
            // with usage 2 give sl 30.
            if (m.ContainsKey(id)) { m[id]["zzsl"] = (decimal)m[id]["zzsl"] + zz; m[id]["sl"] = (decimal)m[id]["sl"] + sl; continue; }
            DataRow n = r.NewRow();
            // Copies every queried column, passing the three numeric ones through StrToDecimal so
            // nulls become 0.
            foreach (DataColumn c in dt.Columns) n[c.ColumnName] = c.ColumnName == "yl" || c.ColumnName == "zzsl" || c.ColumnName == "kcs" ? (object)StrToDecimal(d[c]) : d[c];
            n["zzsl"] = zz; n["sl"] = sl;
            r.Rows.Add(n);
            m[id] = n;
        }
        foreach (KeyValuePair<int, DataRow> p in m)
        {
            // Issued quantity is the positive total of outbound lines tied to this number through
            // line s10 or header s06. wlsl is need minus issued, which goes negative when more was
            // issued.
            decimal yl = SumSlipQty("s06", dh, p.Key, "", 0);
            p.Value["ylsl"] = yl;
            p.Value["wlsl"] = (decimal)p.Value["sl"] - yl;
        }
        return r;
    }
    #endregion

    #region 单据保存
    // 取明细行：[0]货品id [1]数量 [2]单价 [3]金额 [4]备注 [5..9]自定义1..5 [10]行
    private static string RowCellText(DataGridViewRow r, params string[] cols)
    {
        // Returns the first listed column present in the grid, read through EditedFormattedValue
        // so an uncommitted edit is seen; empty when none is present.
        foreach (string c in cols)
            if (r.DataGridView.Columns.Contains(c)) return Convert.ToString(r.Cells[c].EditedFormattedValue);
        return "";
    }
    private static List<object[]> GridLineRows(DataGridView dgv, string idCol, string slCol)
    {
        List<object[]> l = new List<object[]>();
        foreach (DataGridViewRow r in dgv.Rows)
        {
            int id;
            // Keeps only rows whose idCol Tag parses as an int, as FillGrid sets it. The new-row
            // line and rows without an item are skipped.
            if (r.IsNewRow || !int.TryParse(Convert.ToString(r.Cells[idCol].Tag), out id)) continue;
            // Quantity, price and amount pass through StrToDecimal, so blank cells become 0. Slot
            // 10 carries the grid row so callers can read extra cells.
            object[] o = { id, StrToDecimal(RowCellText(r, slCol)), StrToDecimal(RowCellText(r, "dj")), StrToDecimal(RowCellText(r, "je")), RowCellText(r, "bz", "bz_fx", "bz_Fx"), "", "", "", "", "", r };
            // Custom fields 1..5 fill slots 5..9, each from the first of dgvMx_s0k, s0k or zk_Fx
            // present in the grid.
            for (int k = 1; k <= 5; k++) o[4 + k] = RowCellText(r, "dgvMx_s0" + k, "s0" + k, "z" + k + "_Fx");
            l.Add(o);
        }
        return l;
    }
    private static void AddDeleteSlip(List<object[]> l, string tb, string tbb, string oldId)
    {
        // The header key column is s01 and the detail key column is s10.
        AddParamSql(l, "delete from " + tb + " where s01=@p0", oldId ?? "");
        AddParamSql(l, "delete from " + tbb + " where s10=@p0", oldId ?? "");
    }
    // 生产类单据表头（tb_55 生产单、tb_25 生产计划、tb_65 生产组装/申购单）+ 明细（tb_55b/tb_25b/tb_65b）
    private static int SaveProductionSlip(string tb, bool isNew, string danId, string oldId, string ysdh, string ddkh, string scbm, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjrq, string zdy1, List<object[]> rows)
    {
        List<object[]> l = new List<object[]>();
        // On edit, the old slip is deleted in the same batch as the inserts, so the replacement
        // happens as a whole or not at all.
        if (!isNew) AddDeleteSlip(l, tb, tb + "b", oldId);
        // Line keys are this key plus a four-digit index, which keeps grid order, e.g. the fourth
        // line gets st+0003.
        string st = NewHeaderSt(xdrq);
        // The values carry three trailing zeros. For tables other than tb_25 the SQL has only 17
        // placeholders, so the last zero is not bound; s11 and s12 start as "-".
        AddInsert(l, tb, "s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,dt01,dt02,st,i01,i99" + (tb == "tb_25" ? ",i02" : ""), danId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, "-", "-", zdy1 ?? "", sl, xdrq.Date, yjrq.Date, st, 0, 0, 0);
        for (int i = 0; i < rows.Count; i++)
        {
            object[] r = rows[i];
            // Custom fields (slots 5..9) go to s04..s08 and the remark (slot 4) to s09; price and
            // amount are not stored here.
            AddInsert(l, tb + "b", "s10,i01,d01,s04,s05,s06,s07,s08,s09,st,i99", danId, r[0], r[1], r[5], r[6], r[7], r[8], r[9], r[4], st + i.ToString("0000"), 0);
        }
        return ExecParamBatch(l);
    }
    // 订单类单据表头（tb_45 客户订单、tb_35 采购订单、tb_75 采购计划）+ 明细
    private static int SaveOrderSlip(string tb, bool isNew, string danId, string oldId, string ysdh, string ddkh, string ywry, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjrq, decimal je, List<object[]> rows)
    {
        List<object[]> l = new List<object[]>();
        if (!isNew) AddDeleteSlip(l, tb, tb + "b", oldId);
        string st = NewHeaderSt(xdrq);
        // The header stores quantity in d01 and amount in d03, with both dates cut to the day.
        AddInsert(l, tb, "s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,d01,d03,dt01,dt02,st,i01,i99", danId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, "-", "-", sl, je, xdrq.Date, yjrq.Date, st, 0, 0);
        for (int i = 0; i < rows.Count; i++)
        {
            object[] r = rows[i];
            // Lines keep quantity, price and amount. Only tb_45 lists i99; for the other tables
            // the trailing 0 is supplied but not bound.
            AddInsert(l, tb + "b", "s10,i01,d01,d02,d03,s09,st" + (tb == "tb_45" ? ",i99" : ""), danId, r[0], r[1], r[2], r[3], r[4], st + i.ToString("0000"), 0);
        }
        return ExecParamBatch(l);
    }
    /// <summary>生产单（tb_55）</summary>
    public static void SaveSctzDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string scbm, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq, string danzdy1, string danzdy2 = "", string danzdy3 = "")
    {
        SaveProductionSlip("tb_55", isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, sl, xdrq, yjwcrq, danzdy1, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>生产组装单（tb_65）</summary>
    public static void SaveSczzDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string scbm, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq, string danzdy1)
    {
        SaveProductionSlip("tb_65", isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, sl, xdrq, yjwcrq, danzdy1, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>由客户订单分析生成生产单：只取有工序表（tb_01.i06=1）且需采购数 xcs 大于 0 的货品</summary>
    public static void SaveSctzDanToDB_FromKhddFx(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string scbm, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq)
    {
        // Keeps rows with a positive xcs whose item has i06 = 1, querying each row. The header
        // quantity is then the sum of the kept rows, not sl.
        List<object[]> rows = GridLineRows(dgv, "bm", "xcs").Where(r => (decimal)r[1] > 0 && ParamDecimal("select i06 from tb_01 where id=@p0", r[0]) == 1).ToList();
        // When no row qualifies, nothing is written and an edited slip is left in place.
        if (rows.Count > 0) SaveProductionSlip("tb_55", isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, rows.Sum(r => (decimal)r[1]), xdrq, yjwcrq, "", rows);
    }
    /// <summary>按 "货品id|编码|数量|备注" 列表生成单据：单号以 JH 开头写生产计划（tb_25），以 WT 开头写委外加工单（tb_205），否则写生产单（tb_55）；返回 1 成功，0 无明细</summary>
    public static int SaveSczzDanToDB_FromKhddFx(bool isNew, List<string> hplst, string danId, string oldId, string ysdh, string ddkh, string scbm, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq)
    {
        List<object[]> rows = new List<object[]>();
        foreach (string s in hplst)
        {
            // Fields are split on AppSettings.ch. a[2] is the quantity and a[3] the optional
            // remark; lines at 0 or below are dropped, and price and amount are 0.
            string[] a = s.Split(AppCore.AppSettings.ch);
            if (StrToDecimal(a[2]) > 0) rows.Add(new object[] { Convert.ToInt32(a[0]), StrToDecimal(a[2]), 0m, 0m, a.Length > 3 ? a[3] : "", "", "", "", "", "" });
        }
        if (rows.Count == 0) return 0;
        // The header quantity comes from the kept lines, not from sl.
        if (danId.StartsWith("WT")) return SaveOutsourceSlip(isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, rows.Sum(r => (decimal)r[1]), xdrq, yjwcrq, "", rows);
        return SaveProductionSlip(danId.StartsWith("JH") ? "tb_25" : "tb_55", isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, rows.Sum(r => (decimal)r[1]), xdrq, yjwcrq, "", rows);
    }
    /// <summary>部门申购单（tb_65）：BOM 材料试算表中勾选的行，数量取不足数（为 0 时取需求数）</summary>
    public static bool SaveCgsqDanToDB_forScBomFx(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string sqbm, string sqr, string s05, string jbr, string zdr, string shr, string djfz, int sl, DateTime xdrq, DateTime yjrq)
    {
        List<object[]> rows = new List<object[]>();
        foreach (object[] r in GridLineRows(dgv, "bm_fx", "xcs_fx"))
        {
            // Slot 10 is the grid row, used here for the check box and the fallback quantity.
            DataGridViewRow g = (DataGridViewRow)r[10];
            if (!Convert.ToBoolean(g.Cells["chk_fx"].EditedFormattedValue)) continue;
            // r is changed in place, e.g. xcs_fx 0 with sl_fx 12 saves 12; rows still at 0 or
            // below are left out.
            if ((decimal)r[1] <= 0) r[1] = StrToDecimal(RowCellText(g, "sl_fx"));
            if ((decimal)r[1] > 0) rows.Add(r);
        }
        if (rows.Count == 0) return false;
        // True only when the batch committed.
        return SaveProductionSlip("tb_65", isNew, danId, oldId, ysdh, sqbm, sqr, jbr, zdr, shr, djfz, rows.Sum(r => (decimal)r[1]), xdrq, yjrq, "", rows) == 1;
    }
    /// <summary>委外加工单（tb_205 表头，日期以文本存于 s20/s19；tb_206 明细，货品 id 同时写 i01 与 d10）</summary>
    public static void SaveWwjgDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string scbm, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq, string danzdy1, decimal je)
    {
        SaveOutsourceSlip(isNew, danId, oldId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, sl, xdrq, yjwcrq, danzdy1, GridLineRows(dgv, "bm", "sl"));
    }
    private static int SaveOutsourceSlip(bool isNew, string danId, string oldId, string ysdh, string ddkh, string scbm, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjwcrq, string danzdy1, List<object[]> rows)
    {
        List<object[]> l = new List<object[]>();
        if (!isNew) AddDeleteSlip(l, "tb_205", "tb_206", oldId);
        string st = NewHeaderSt(xdrq);
        // Dates are stored as yyyy-MM-dd HH:mm:ss text in s20 and s19, the form GetNewWwjgDanID
        // compares when numbering tb_205.
        AddInsert(l, "tb_205", "s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,s20,s19,st,i01,i99", danId, ysdh, ddkh, scbm, jbr, zdr, shr, djfz, "-", "-", danzdy1 ?? "", sl, xdrq.ToString("yyyy-MM-dd HH:mm:ss"), yjwcrq.ToString("yyyy-MM-dd HH:mm:ss"), st, 0, 0);
        for (int i = 0; i < rows.Count; i++)
        {
            object[] r = rows[i];
            // The item id is bound twice, to i01 and d10. The remark (slot 4) goes to s09 after
            // the five custom fields.
            AddInsert(l, "tb_206", "s10,i01,d10,d01,d02,d03,s04,s05,s06,s07,s08,s09,st,i99", danId, r[0], r[0], r[1], r[2], r[3], r[5], r[6], r[7], r[8], r[9], r[4], st + i.ToString("0000"), 0);
        }
        return ExecParamBatch(l);
    }
    /// <summary>报价单（tb_207 表头，日期以文本存于 s20/s19；tb_208 明细）</summary>
    public static void SaveBjdDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        List<object[]> l = new List<object[]>();
        if (!isNew) AddDeleteSlip(l, "tb_207", "tb_208", oldId);
        string st = NewHeaderSt(xdrq);
        // Quote dates are text as well, matching the text comparison on s20 in GetNewBjdDanID.
        AddInsert(l, "tb_207", "s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s20,s19,st,i99", danId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, "-", "-", xdrq.ToString("yyyy-MM-dd HH:mm:ss"), yjjhrq.ToString("yyyy-MM-dd HH:mm:ss"), st, 0);
        List<object[]> rows = GridLineRows(dgv, "bm", "sl");
        for (int i = 0; i < rows.Count; i++)
        {
            object[] r = rows[i];
            DataGridViewRow g = (DataGridViewRow)r[10];
            // Discount, discounted price and amount, zl and the three extra fields are read from
            // the row's cells, since GridLineRows does not carry them.
            AddInsert(l, "tb_208", "s10,i01,d01,d02,d03,d04,d05,d06,d07,s04,s05,s06,s09,st,i99", danId, r[0], r[1], r[2], r[3], StrToDecimal(RowCellText(g, "zk")), StrToDecimal(RowCellText(g, "dj_zq")), StrToDecimal(RowCellText(g, "je_zq")), StrToDecimal(RowCellText(g, "zl")), RowCellText(g, "addz1"), RowCellText(g, "addz2"), RowCellText(g, "addz3"), r[4], st + i.ToString("0000"), 0);
        }
        ExecParamBatch(l);
    }
    /// <summary>客户订单（tb_45）</summary>
    public static void SaveKhddDanToDB(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        SaveOrderSlip("tb_45", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>由报价单生成客户订单（tb_45）</summary>
    public static void SaveKhddDanToDB_fromBjd(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        SaveOrderSlip("tb_45", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm", "sl"));
    }
    /// <summary>由客户订单分析生成采购单（tb_35），数量取需采购数 xcs，单价待在采购单中录入</summary>
    public static void SaveCgddDanToDB_FromKhddFx(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        // Rows become id, quantity, zero price, zero amount and remark, with non-positive
        // quantities dropped. The header sl and je are taken from the caller as given.
        SaveOrderSlip("tb_35", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm", "xcs").Where(r => (decimal)r[1] > 0).Select(r => new object[] { r[0], r[1], 0m, 0m, r[4] }).ToList());
    }
    /// <summary>由客户订单分析生成采购计划（tb_75），数量取不足数 xcs_fx</summary>
    public static void SaveCgdd_Jh_ToDB_FromKhddFx(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        // Same reshaping as the purchase order path, but quantities come from the analysis columns
        // bm_fx and xcs_fx.
        SaveOrderSlip("tb_75", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, sl, xdrq, yjjhrq, je, GridLineRows(dgv, "bm_fx", "xcs_fx").Where(r => (decimal)r[1] > 0).Select(r => new object[] { r[0], r[1], 0m, 0m, r[4] }).ToList());
    }
    /// <summary>库存报警生成采购计划（tb_75）：数量为最低库存减现有库存，不大于 0 的货品跳过</summary>
    public static void SaveCgdd_Jh_ToDB_FromKc(bool isNew, DataGridView dgv, string danId, string oldId, string ysdh, string ddkh, string ywry, string s05, string jbr, string zdr, string shr, string djfz, decimal sl, DateTime xdrq, DateTime yjjhrq, decimal je)
    {
        List<object[]> rows = new List<object[]>();
        foreach (object[] r in GridLineRows(dgv, "bm", "sl"))
        {
            // Queried per row; a null result reads as 0 and is skipped with the other non-positive
            // values.
            decimal q = ParamDecimal("select d07-d04 from tb_01 where id=@p0", r[0]);
            // Several grid rows for the same item produce one line.
            if (q > 0 && !rows.Any(x => (int)x[0] == (int)r[0])) rows.Add(new object[] { r[0], q, 0m, 0m, "" });
        }
        // The header quantity is the total shortfall. Nothing is saved when every item is at or
        // above its level.
        if (rows.Count > 0) SaveOrderSlip("tb_75", isNew, danId, oldId, ysdh, ddkh, ywry, jbr, zdr, shr, djfz, rows.Sum(r => (decimal)r[1]), xdrq, yjjhrq, je, rows);
    }
    // 出入库单：tb_05 表头，tb_05b 明细（出库数量、金额记负，d04..d06 为该行后的结存），写完按行重算其后的库存并更新货品结存；rows: [0]id [1]数量 [2]单价 [3]备注 [4..6]z1..z3 [7..9]批号1..3
    private static int SaveStockSlip(string danId, int jclx, string ysdh, string xgdw, string danLx, string jbr, string bz, DateTime rq, string scdh, string ddhm, int isCbjck, string shr, List<object[]> rows)
    {
        // The header sort key comes from AppData.Sub for the slip date and direction; line keys
        // are derived from it by index.
        string st = AppData.Sub.GetNewDanLstSortStr(rq, jclx);
        List<object[]> l = new List<object[]>();
        ArrayList hp = new ArrayList();
        // sg is +1 for jclx 1 and -1 otherwise; it signs the stored quantity and amount.
        decimal zsl = 0, zje = 0, sg = jclx == 1 ? 1 : -1;
        for (int i = 0; i < rows.Count; i++)
        {
            object[] r = rows[i];
            decimal sl = (decimal)r[1], dj = (decimal)r[2];
            string lst = AppData.Sub.GetNewDanDetailSortStr(st, i);
            // Gets the projected balance at this line's key from signed values, e.g. an outbound
            // line of 5 at 2.00 passes -5 and -10.
            AppCore.AppSettings.ProductStock k = AppData.Sub.getnewkcByst((int)r[0], lst, sg * sl, sg * sl * dj, jclx);
            // d01..d03 hold the signed quantity, price and amount, d04..d06 the balance, and
            // d07..d09 the unsigned values. i05 is 0 for shr "-" and 1 otherwise. Remark and scdh
            // go to s09 and s10, custom fields to s06..s08, and batch numbers to s11..s13.
            AddInsert(l, "tb_05b", "st,s01,i02,i03,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09,s09,s10,s06,s07,s08,s11,s12,s13", lst, danId, r[0], isCbjck, shr == "-" ? 0 : 1, jclx, 0, sg * sl, dj, sg * sl * dj, k.Quantity, k.UnitPrice, k.Amount, sl, dj, sl * dj, r[3], scdh, r[4], r[5], r[6], r[7], r[8], r[9]);
            // Entries are id|line key, the form RecalcStockDetail takes with all=false to
            // recompute from that line onward.
            hp.Add(r[0] + "|" + lst);
            // Header totals use unsigned values.
            zsl += sl; zje += sl * dj;
        }
        // d04 is 1 and d07 equals the total amount. s04 gets the current time only when shr is not
        // "-".
        AddInsert(l, "tb_05", "s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,i03,d04,d07,s10,i02,dt02,d02,s08,s06,s05,s04,s15,i99", danId, ysdh, xgdw, bz, jbr, danLx, zsl, zje, rq.Date, st, jclx, isCbjck, 1m, zje, "", 0, DateTime.Now, 0m, ddhm ?? "", scdh ?? "", shr, shr == "-" ? "" : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), "-", 0);
        // Lines are committed first; only then are later balances recomputed from each new line.
        ExecParamBatch(l);
        AppData.Sub.RecalcStockDetail(hp, false, 0);
        l.Clear();
        foreach (object[] r in rows)
        {
            // The line just inserted guarantees at least one row. Its latest line by sort key,
            // after recalculation, supplies the balance copied to tb_01 d04..d06.
            DataTable k = ParamTable("select top 1 d04,d05,d06 from tb_05b where i99=0 and i02=@p0 order by st desc", r[0]);
            AddParamSql(l, "update tb_01 set d04=@p0,d05=@p1,d06=@p2 where id=@p3", k.Rows[0][0], k.Rows[0][1], k.Rows[0][2], r[0]);
        }
        // All item updates run in one batch, and its 1 is returned.
        return ExecParamBatch(l);
    }
    // 领料/发料分析表格的未领料数（wlsl_Fx）大于 0 的行，单价取库存均价
    private static List<object[]> AnalysisIssueRows(DataGridView dgv)
    {
        // Keeps rows with a positive outstanding quantity and prices them at the item's d05. The
        // remark fills slot 3, custom fields 1..3 fill slots 4..6, and batch numbers are empty.
        return GridLineRows(dgv, "bm_Fx", "wlsl_Fx").Where(r => (decimal)r[1] > 0).Select(r => new object[] { r[0], r[1], ParamDecimal("select d05 from tb_01 where id=@p0", r[0]), r[4], r[5], r[6], r[7], "", "", "" }).ToList();
    }
    /// <summary>由生产单（组装单）领料分析生成生产领料出库单</summary>
    public static void SaveCkd_FromZzdFx(string scdh, string danId, string ysdh, string bz, string xgdw, string danLx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, int isCbjck, string ddhm)
    {
        List<object[]> rows = AnalysisIssueRows(dgv);
        // No slip is written when nothing is outstanding.
        if (rows.Count > 0) SaveStockSlip(danId, jclx, ysdh, xgdw, danLx, jbr, bz, rq, scdh, ddhm, isCbjck, "-", rows);
    }
    /// <summary>由委外加工单发料分析生成委外发料出库单</summary>
    public static void SaveCkd_FromWwjgdFx(string scdh, string danId, string ysdh, string bz, string xgdw, string danLx, string jbr, DateTime rq, DataGridView dgv, int jclx, decimal zsl, decimal zje, int isCbjck, string ddhm)
    {
        List<object[]> rows = AnalysisIssueRows(dgv);
        // Same path as the production issue: outstanding rows priced at d05, written as
        // unreviewed.
        if (rows.Count > 0) SaveStockSlip(danId, jclx, ysdh, xgdw, danLx, jbr, bz, rq, scdh, ddhm, isCbjck, "-", rows);
    }
    /// <summary>库存调整：lst 为 货品id、原库存数、新库存数、批号1..3（"-" 为无）；差额生成已审核的盘盈入库或盘亏出库单</summary>
    public static int savePandiandan_dck(ArrayList lst)
    {
        int hpid = Convert.ToInt32(lst[0]);
        // The difference is new minus old. Positive writes an inbound slip (jclx 1) and negative
        // an outbound one for the absolute value; 0 returns 1 without writing. E.g. 10 to 7 gives
        // an outbound slip of 3.
        decimal cy = StrToDecimal(lst[2]) - StrToDecimal(lst[1]);
        if (cy == 0) return 1;
        int jclx = cy > 0 ? 1 : 0;
        string[] ph = { lst[3].ToString(), lst[4].ToString(), lst[5].ToString() };
        // "-" marks no batch and is stored as empty.
        for (int i = 0; i < 3; i++) if (ph[i] == "-") ph[i] = "";
        List<object[]> rows = new List<object[]> { new object[] { hpid, Math.Abs(cy), ParamDecimal("select d05 from tb_01 where id=@p0", hpid), "库存调整", "", "", "", ph[0], ph[1], ph[2] } };
        // Passing the operator's name as shr marks the lines reviewed (i05=1) and fills the header
        // reviewer, so the change counts at once in reviewed-only stock sums.
        return SaveStockSlip(AppData.Sub.GetNewDanID(DateTime.Now, jclx == 1 ? "RK" : "CK", jclx, 1), jclx, "", "", jclx == 1 ? "盘盈入库" : "盘亏出库", AppCore.AppSettings.CurrentOperator.Name, "库存调整", DateTime.Now, "", "", 1, AppCore.AppSettings.CurrentOperator.Name, rows);
    }
    /// <summary>生产单审核后生成工序分析（tb_55c：每个明细货品的每道工序）和领料分析（tb_65c：明细货品按 BOM 的零配件需求）</summary>
    public static bool pass_scd(ArrayList danlst)
    {
        foreach (object o in danlst)
        {
            // One key per slip. Rows of both analysis tables share it with the running index k, so
            // their keys do not collide.
            string dh = o.ToString(), st = NewHeaderSt(DateTime.Now);
            List<object[]> l = new List<object[]>();
            // Old analysis rows are deleted in the same batch, so running this again replaces
            // them.
            AddParamSql(l, "delete from tb_55c where s10=@p0", dh);
            AddParamSql(l, "delete from tb_65c where s10=@p0", dh);
            int k = 0;
            foreach (DataRow r in ParamTable("select i01,d01,s04,s05,s06,s07,s08 from tb_55b where s10=@p0 and i99=0", dh).Rows)
            {
                decimal sl = StrToDecimal(r["d01"]);
                // Each tb_33 operation of the item, in i02 order, gets a row with the line
                // quantity in d03.
                foreach (DataRow g in ParamTable("select s01,s09 from tb_33 where i99=0 and i01=@p0 order by i02", r["i01"]).Rows)
                    AddInsert(l, "tb_55c", "st,s10,i01,s07,d03,s09", st + (k++).ToString("0000"), dh, r["i01"], g["s01"], sl, g["s09"]);
                foreach (DataRow b in ParamTable("select i02,d01 from tb_04 where i01=@p0", r["i01"]).Rows)
                    AddInsert(l, "tb_65c", "st,s10,i01,d01,s04,s05,s06,s07,s08", st + (k++).ToString("0000"), dh, b["i02"], sl * StrToDecimal(b["d01"]), r["s04"], r["s05"], r["s06"], r["s07"], r["s08"]);
            }
            // Each slip commits on its own, so an exception leaves earlier slips done. The method
            // returns true whenever none is thrown.
            ExecParamBatch(l);
        }
        return true;
    }
    #endregion

    #region 库存
    /// <summary>生产成本价 =（BOM 零配件用量×库存均价之和（无 BOM 取本身库存均价）+ 工序工价之和）÷（1-损耗率 i01%）×（1+上浮比 i02%）；无 BOM 也无工序时为 0</summary>
    public static decimal GetSccbj(int hpid)
    {
        DataTable h = ParamTable("select d05,i01,i02 from tb_01 where id=@p0", hpid);
        // With neither BOM nor operations, or an unknown id, the cost is 0.
        bool bom = ParamDecimal("select count(id) from tb_04 where i01=@p0", hpid) > 0, gx = ParamDecimal("select count(id) from tb_33 where i99=0 and i01=@p0", hpid) > 0;
        if (h.Rows.Count == 0 || (!bom && !gx)) return 0;
        // With a BOM, the base is the sum of usage times each part's d05; otherwise it is the
        // item's own d05.
        decimal c = bom ? ParamDecimal("select sum(tb_04.d01*tb_01.d05) from tb_04,tb_01 where tb_01.id=tb_04.i02 and tb_04.i01=@p0", hpid) : StrToDecimal(h.Rows[0]["d05"]);
        c += ParamDecimal("select sum(d01) from tb_33 where i99=0 and i01=@p0", hpid);
        decimal fl = StrToDecimal(h.Rows[0]["i01"]), sfb = StrToDecimal(h.Rows[0]["i02"]);
        // E.g. parts 80 plus labour 20, i01 5 and i02 10: 100 / 0.95 × 1.10 ≈ 115.79 at two
        // places. i01 must stay below 100.
        return Math.Round(c / (1 - fl / 100) * (1 + sfb / 100), AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
    }
    /// <summary>截至某日（含当日）的库存：[0]数量 [1]单价 [2]金额</summary>
    public static decimal[] GetKcByDt(int hpid, DateTime dt)
    {
        AppCore.AppSettings.ProductStock k = AppData.Sub.GetKcBySum(hpid, dt, false, 0);
        return new decimal[] { k.Quantity, k.UnitPrice, k.Amount };
    }
    /// <summary>按排序键取库存（ix：-1 取 st 之前一行，0 取 st 本行）</summary>
    public static decimal[] GetKcBySt(int hpid, string st, int ix) { return AppData.Sub.GetKcInfo(hpid, st, ix); }
    // 多属性（批号 s11..s13）库存：空属性表示不区分；只计已审核（i05=1）的行
    private static string BatchWhere(string z1, string z2, string z3, int n)
    {
        // Adds a filter only for non-empty values, numbered from @pn by position. E.g. z1 and z3
        // set with n 2 give s11=@p2 and s13=@p4; an empty value leaves that batch undistinguished.
        string w = "";
        string[] z = { z1, z2, z3 };
        for (int i = 0; i < 3; i++) if (!string.IsNullOrEmpty(z[i])) w += " and s1" + (i + 1) + "=@p" + (n + i);
        return w;
    }
    /// <summary>
    /// Unit price is amount over quantity rounded to XswDj places, and 0 at zero quantity, e.g. 4
    /// units worth 10 give 2.50.
    /// </summary>
    private static decimal[] StockTriple(decimal sl, decimal je) { return new decimal[] { sl, sl == 0 ? 0 : Math.Round(je / sl, AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero), je }; }
    public static decimal[] GetHpDtSxKcsl_Date_BySt(int hpid, string z1, string z2, string z3, DateTime rq)
    {
        // left(st,9) is B plus yyyyMMdd, so lines up to and including rq count. z1..z3 sit at
        // @p2..@p4 to match BatchWhere's numbering.
        DataTable dt = ParamTable("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i05=1 and i02=@p0 and left(st,9)<=@p1" + BatchWhere(z1, z2, z3, 2), hpid, "B" + rq.ToString("yyyyMMdd"), z1, z2, z3);
        return StockTriple(StrToDecimal(dt.Rows[0][0]), StrToDecimal(dt.Rows[0][1]));
    }
    /// <summary>同上，但不计排序键以 danSt（本单表头 st）开头的本单明细</summary>
    public static decimal[] GetHpDtSxKcsl_Date_BySt_NotLike(int hpid, string z1, string z2, string z3, DateTime rq, string danSt)
    {
        // danSt loses its last character before %, so the pattern matches every key that shares
        // all but that character.
        DataTable dt = ParamTable("select sum(d01) as sl,sum(d03) as je from tb_05b where i99=0 and i05=1 and i02=@p0 and left(st,9)<=@p1 and st not like @p5" + BatchWhere(z1, z2, z3, 2), hpid, "B" + rq.ToString("yyyyMMdd"), z1, z2, z3, (danSt.Length > 1 ? danSt.Substring(0, danSt.Length - 1) : danSt) + "%");
        return StockTriple(StrToDecimal(dt.Rows[0][0]), StrToDecimal(dt.Rows[0][1]));
    }
    // 从已取出的 tb_05b 行里汇总（只用表中有的列）
    private static decimal[] StockFromTable(DataTable dt, int hpid, string[] cols, string[] vals, string maxSt)
    {
        decimal sl = 0, je = 0;
        foreach (DataRow r in dt.Rows)
        {
            // Each filter applies only when the table has the column, so a table without i05 also
            // counts unreviewed lines.
            if (dt.Columns.Contains("i02") && StrToDecimal(r["i02"]) != hpid) continue;
            if (dt.Columns.Contains("i99") && StrToDecimal(r["i99"]) != 0) continue;
            if (dt.Columns.Contains("i05") && StrToDecimal(r["i05"]) != 1) continue;
            // Compares the first nine characters, padded if shorter, with B+date in ordinal order;
            // a null maxSt means no date cut-off.
            if (maxSt != null && dt.Columns.Contains("st") && string.CompareOrdinal(r["st"].ToString().PadRight(9).Substring(0, 9), maxSt) > 0) continue;
            bool ok = true;
            // Empty filter values match anything; others need exact string equality.
            for (int i = 0; i < cols.Length; i++) if (!string.IsNullOrEmpty(vals[i]) && r[cols[i]].ToString() != vals[i]) ok = false;
            if (!ok) continue;
            sl += StrToDecimal(r["d01"]);
            // Without d03 the amount stays 0, and so does the unit price.
            if (dt.Columns.Contains("d03")) je += StrToDecimal(r["d03"]);
        }
        return StockTriple(sl, je);
    }
    public static decimal[] GetHpDtSxKcsl_Date_ByDt(int hpid, string z1, string z2, string z3, DateTime rq, DataTable dt) { return StockFromTable(dt, hpid, new[] { "s11", "s12", "s13" }, new[] { z1, z2, z3 }, "B" + rq.ToString("yyyyMMdd")); }
    public static decimal[] GetHpDtSxKcsl_Now_ByDt(int hpid, string z1, string z2, string z3, DataTable dt) { return StockFromTable(dt, hpid, new[] { "s11", "s12", "s13" }, new[] { z1, z2, z3 }, null); }
    /// <summary>某一批号列（如 s11）为某值的库存</summary>
    public static decimal[] GetHpPhKcsl(int hpid, string col, string val, DataTable dt) { return StockFromTable(dt, hpid, new[] { col }, new[] { val ?? "" }, null); }
    /// <summary>明细中批号列的值是否都在批号表（tb_204，d01 为第几批号，s04 为 √ 表示停用）中</summary>
    public static bool chkPhIsAllExsit(DataGridView dgv, string col, int lvl)
    {
        foreach (DataGridViewRow r in dgv.Rows)
        {
            if (r.IsNewRow || (dgv.Columns.Contains("bm") && r.Cells["bm"].Tag == null)) continue;
            // Each item row needs an active tb_204 entry at level lvl for its value; the first
            // miss returns false. Rows are skipped for a missing bm Tag only when a bm column
            // exists.
            if (ParamDecimal("select count(id) from tb_204 where d01=@p0 and s04<>'√' and s01=@p1", lvl, RowCellText(r, col)) == 0) return false;
        }
        return true;
    }
    /// <summary>重算货品（id 列表）的库存明细与结存</summary>
    public static void SxJccmx(ArrayList hpidlst) { AppData.Sub.RecalcStockDetail(hpidlst, true, 0); }
    /// <summary>
    /// Same recalculation as SxJccmx, returning RecalcStockDetail's result.
    /// </summary>
    public static int SxJccmxByDataSet(ArrayList hpidlst) { return AppData.Sub.RecalcStockDetail(hpidlst, true, 0); }
    /// <summary>lst 为 "货品id|明细st"（all 为 true 时为货品id），从该行起重算库存</summary>
    public static void SxDtKcslByDataSet(ArrayList lst, bool all) { AppData.Sub.RecalcStockDetail(lst, all, 0); }
    /// <summary>单据明细都已审核时重算其货品库存并返回 1；无明细或有未审核明细返回 0</summary>
    public static int sxDanhp(string danId)
    {
        DataTable dt = ParamTable("select i02,i05 from tb_05b where i99=0 and s01=@p0", danId ?? "");
        ArrayList hp = new ArrayList();
        foreach (DataRow r in dt.Rows)
        {
            // Returns at the first unreviewed line, before any recalculation; item ids are
            // de-duplicated as strings.
            if (StrToDecimal(r["i05"]) != 1) return 0;
            if (!hp.Contains(r["i02"].ToString())) hp.Add(r["i02"].ToString());
        }
        if (hp.Count == 0) return 0;
        AppData.Sub.RecalcStockDetail(hp, true, 0);
        return 1;
    }
    /// <summary>往来款汇总：lst 每项 "相关单位|st|T"，写 tb_02.d02=已审核单据应收付合计（tb_05.d07），d03=已收付合计（tb_05.d02）</summary>
    public static void SxKuanByDgv(ArrayList lst)
    {
        List<object[]> l = new List<object[]>();
        foreach (object o in lst)
        {
            // Only the first field, the unit, is used.
            string dw = o.ToString().Split(AppCore.AppSettings.ch)[0];
            // Sums headers whose reviewer is not "-"; no such headers give 0 for both totals.
            DataTable dt = ParamTable("select sum(d07) as ys,sum(d02) as yf from tb_05 where i99=0 and s05<>'-' and s03=@p0", dw);
            AddParamSql(l, "update tb_02 set d02=@p0,d03=@p1 where s01=@p2", StrToDecimal(dt.Rows[0][0]), StrToDecimal(dt.Rows[0][1]), dw);
        }
        // All units are updated in one transaction.
        if (l.Count > 0) ExecParamBatch(l);
    }
    /// <summary>单据表头数量、金额按明细重算（tb_05.d01=∑d07，d03=∑d09）</summary>
    internal static void SxDanSum(ArrayList danlst)
    {
        List<object[]> l = new List<object[]>();
        foreach (object o in danlst)
        {
            // Uses the unsigned columns d07 and d09, so an outbound slip gets positive totals.
            DataTable dt = ParamTable("select sum(d07) as sl,sum(d09) as je from tb_05b where i99=0 and s01=@p0", o.ToString());
            AddParamSql(l, "update tb_05 set d01=@p0,d03=@p1 where s01=@p2", StrToDecimal(dt.Rows[0][0]), StrToDecimal(dt.Rows[0][1]), o.ToString());
        }
        if (l.Count > 0) ExecParamBatch(l);
    }
    public static string GetJccHz(DateTime dtFrom, DateTime dtTo, string hpid) { return AppData.Sub.GetJccHz(dtFrom, dtTo, hpid); }
    public static string GetJccHzByDt(DateTime dtFrom, DateTime dtTo, string hpid, DataTable dt) { return AppData.Sub.GetJccHzByDt(dtFrom, dtTo, hpid, dt); }
    #endregion

    #region 订单执行数量
    // 与单号 dh 关联（明细 s10 或表头 hcol）的出入库数量，排除单据 ex
    private static decimal SumSlipQty(string hcol, string dh, int hpid, string ex, int jclx)
    {
        // An empty number gives 0 without a query.
        if (string.IsNullOrEmpty(dh)) return 0;
        // Matches the item's lines of one direction whose line s10 or header hcol equals dh,
        // excluding slip ex; hcol is joined into the SQL.
        decimal d = ParamDecimal("select sum(tb_05b.d01) from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i02=@p0 and tb_05b.i09=@p1 and tb_05b.i99=0 and (tb_05b.s10=@p2 or tb_05." + hcol + "=@p2) and tb_05.s01<>@p3", hpid, jclx, dh, ex ?? "");
        // Outbound quantities are stored negative, so jclx 0 flips the sign, e.g. issues of -4 and
        // -6 give 10.
        return jclx == 1 ? d : -d;
    }
    /// <summary>客户订单已出库数</summary>
    public static decimal GetCksByKhdd(string ddhm, int hpid, string exDan) { return SumSlipQty("s08", ddhm, hpid, exDan, 0); }
    /// <summary>采购订单已入库数</summary>
    public static decimal GetRksByCgdd(string cgdh, int hpid, string exDan) { return SumSlipQty("s07", cgdh, hpid, exDan, 1); }
    /// <summary>生产单已入库数</summary>
    public static decimal GetRksByScd(string scdh, int hpid, string exDan) { return SumSlipQty("s06", scdh, hpid, exDan, 1); }
    /// <summary>委外加工单已入库数</summary>
    public static decimal GetRksByWwjgd(string wwdh, int hpid, string exDan) { return SumSlipQty("s06", wwdh, hpid, exDan, 1); }
    public static decimal dGetyrksl_forWwjgd(string wwdh, int hpid) { return SumSlipQty("s06", wwdh, hpid, "", 1); }
    /// <summary>生产单已领料数</summary>
    public static decimal dGetyllsl_forScd(string scdh, int hpid) { return SumSlipQty("s06", scdh, hpid, "", 0); }
    /// <summary>单号已质检数（tb_85b，lx 为进出类型 i09）</summary>
    public static decimal GetYzjs(string dh, int hpid, string exDan, int lx)
    {
        // A null number or exDan is compared as an empty string.
        return ParamDecimal("select sum(d01) from tb_85b where i99=0 and s10=@p0 and i02=@p1 and i09=@p2 and s01<>@p3", dh ?? "", hpid, lx, exDan ?? "");
    }
    /// <summary>已发料数：dt 为 dh、id、sl（出库数量为负）</summary>
    public static decimal dGetyflsl_forWwjgdOrScd_byTb(DataTable dt, string dh, int hpid)
    {
        decimal s = 0;
        // Sums the matching sl values and negates them, since outbound quantities arrive negative.
        foreach (DataRow r in dt.Rows) if (r["dh"].ToString() == dh && StrToDecimal(r["id"]) == hpid) s += StrToDecimal(r["sl"]);
        return -s;
    }
    /// <summary>已消耗数：单号 dh 的成品 pid 已入库数 × BOM 中零件 pjid 的用量</summary>
    public static decimal dGetYxhsl(string dh, int pjid, int pid, DataTable dtBom, DataTable dtYxh)
    {
        decimal rk = 0, yl = 0;
        foreach (DataRow r in dtYxh.Rows) if (r["dh"].ToString() == dh && StrToDecimal(r["id"]) == pid) rk += StrToDecimal(r["sl"]);
        foreach (DataRow r in dtBom.Rows) if (StrToDecimal(r["cpid"]) == pid && StrToDecimal(r["pjid"]) == pjid) yl += StrToDecimal(r["yl"]);
        // Both sides are summed over all matching rows before multiplying, e.g. 30 received with
        // usage 2 gives 60.
        return rk * yl;
    }
    /// <summary>在产数：已审核未结单生产单的生产数减已入库数</summary>
    public static decimal dZcsl(int hpid, List<string> ddhmList)
    {
        // Counts only slips with s08 not "-" and s11 equal to "-"; receipts are linked through the
        // line s10.
        decimal d = ParamDecimal("select sum(tb_55b.d01) from tb_55,tb_55b where tb_55.s01=tb_55b.s10 and tb_55b.i01=@p0 and tb_55b.i99=0 and tb_55.i99=0 and tb_55.s08<>'-' and tb_55.s11='-'", hpid)
            - ParamDecimal("select sum(tb_05b.d01) from tb_55,tb_05b where tb_05b.s10=tb_55.s01 and tb_05b.i02=@p0 and tb_05b.i09=1 and tb_05b.i99=0 and tb_55.i99=0 and tb_55.s08<>'-' and tb_55.s11='-'", hpid);
        // Clamped at 0 when receipts exceed the ordered total.
        return Math.Max(d, 0);
    }
    /// <summary>在购数：已审核未结单采购单的采购数减已入库数</summary>
    public static decimal dZgsl(int hpid, List<string> ddhmList)
    {
        // Same rule as the production count, applied to tb_35 purchase lines.
        decimal d = ParamDecimal("select sum(tb_35b.d01) from tb_35,tb_35b where tb_35.s01=tb_35b.s10 and tb_35b.i01=@p0 and tb_35.i99=0 and tb_35.s08<>'-' and tb_35.s11='-'", hpid)
            - ParamDecimal("select sum(tb_05b.d01) from tb_35,tb_05b where tb_05b.s10=tb_35.s01 and tb_05b.i02=@p0 and tb_05b.i09=1 and tb_05b.i99=0 and tb_35.i99=0 and tb_35.s08<>'-' and tb_35.s11='-'", hpid);
        return Math.Max(d, 0);
    }
    /// <summary>已交货数：这些客户订单的已出库数</summary>
    public static decimal dYjhsl(int hpid, List<string> ddhmList) { return ddhmList.Sum(dh => GetCksByKhdd(dh.Trim(), hpid, "")); }
    /// <summary>相关单位类型（tb_02.i01：0 客户，1 供应商，2 内部部门）；不存在为 -1</summary>
    public static int getXgdwLx(string xgdw)
    {
        object o = ParamScalar("select top 1 i01 from tb_02 where s01=@p0", xgdw ?? "");
        // ParamScalar turns DBNull into null, so a null i01 also gives -1.
        return o == null ? -1 : Convert.ToInt32(o);
    }
    /// <summary>最近入库价（tb_01.d09）</summary>
    public static decimal GetZjrkj(int hpid) { return ParamDecimal("select d09 from tb_01 where id=@p0", hpid); }
    /// <summary>最近一次从该单位入库的单价</summary>
    public static decimal GetZjjyj(int hpid, string xgdw)
    {
        // Takes the latest inbound line from that unit by sort key and returns its unsigned price
        // d08; none gives 0.
        return ParamDecimal("select top 1 tb_05b.d08 from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05.s03=@p0 and tb_05b.i02=@p1 and tb_05b.i09=1 and tb_05b.i99=0 order by tb_05b.st desc", xgdw ?? "", hpid);
    }
    /// <summary>预计完成天数：各货品以往生产单（下单日到最后一次入库日）的平均天数，取最大者</summary>
    public static int GetYuJiWcDays(List<string> lst)
    {
        double days = 0;
        foreach (string s in lst)
        {
            // The item id is the first field; each row is one production slip with its date and
            // its latest receipt date.
            DataTable dt = ParamTable("select tb_55.dt01 as a,max(tb_05.dt01) as b from tb_55,tb_05b,tb_05 where tb_05b.s10=tb_55.s01 and tb_05b.i02=@p0 and tb_05b.i09=1 and tb_05b.i99=0 and tb_05.s01=tb_05b.s01 group by tb_55.s01,tb_55.dt01", Convert.ToInt32(s.Split(AppCore.AppSettings.ch)[0]));
            // Keeps the largest per-item average in days; items without history leave it
            // unchanged.
            if (dt.Rows.Count > 0) days = Math.Max(days, dt.Rows.Cast<DataRow>().Average(r => (Convert.ToDateTime(r[1]) - Convert.ToDateTime(r[0])).TotalDays));
        }
        // Rounds up, e.g. 3.2 days gives 4; no history at all gives 0.
        return (int)Math.Ceiling(days);
    }
    #endregion

    #region BOM
    // 展开 hpid 的 qty 套至 js 层；keep 为 true 时有 BOM 的中间件也列出，net 给出中间件继续展开的数量
    private static void AddBomNeeds(int hpid, decimal qty, int lv, int js, bool keep, List<int> ids, Dictionary<int, decimal> need, Func<int, decimal, decimal> net)
    {
        foreach (DataRow r in ParamTable("select i02,d01 from tb_04 where i01=@p0", hpid).Rows)
        {
            int id = Convert.ToInt32(r[0]);
            // Child quantity is parent quantity times usage, e.g. 5 sets with usage 2 need 10.
            decimal q = qty * StrToDecimal(r[1]);
            // A child is expanded only while lv is below both js and 20 and it has BOM rows of its
            // own; the cap of 20 bounds the recursion.
            bool sub = lv < js && lv < 20 && ParamScalar("select top 1 id from tb_04 where i01=@p0", id) != null;
            // Leaf parts are always recorded, and intermediates only with keep. ids keeps
            // first-seen order and need adds up across branches.
            if (!sub || keep)
            {
                if (!need.ContainsKey(id)) { ids.Add(id); need[id] = 0; }
                need[id] += q;
            }
            if (sub)
            {
                // net can shrink what is passed down, e.g. a need of 10 with 4 in stock expands 6;
                // nothing is expanded at 0 or below.
                decimal n = net == null ? q : net(id, q);
                if (n > 0) AddBomNeeds(id, n, lv + 1, js, keep, ids, need, net);
            }
        }
    }
    /// <summary>"货品id|套数" 按 BOM 展开 js 层所需零配件，每项 "id|数量|库存数|编码|品名|规格|单位"</summary>
    public static List<string> GetHpList_FromBom(string hpInfo, int js)
    {
        string[] a = hpInfo.Split(AppCore.AppSettings.ch);
        List<int> ids = new List<int>();
        Dictionary<int, decimal> need = new Dictionary<int, decimal>();
        // a[0] is the item id and a[1] the set count. A js below 1 is raised to 1, so at least one
        // level is expanded.
        AddBomNeeds(Convert.ToInt32(a[0]), StrToDecimal(a[1]), 1, Math.Max(js, 1), false, ids, need, null);
        List<string> l = new List<string>();
        foreach (int id in ids)
        {
            DataTable h = ParamTable("select s01,s02,s03,s05,d04 from tb_01 where id=@p0", id);
            // Items missing from tb_01 are left out of the result.
            if (h.Rows.Count > 0) l.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}", id, need[id], StrToDecimal(h.Rows[0]["d04"]), h.Rows[0]["s01"], h.Rows[0]["s02"], h.Rows[0]["s03"], h.Rows[0]["s05"]));
        }
        return l;
    }
    /// <summary>BOM 材料用量试算：每项 "id|需求数|库存数|编码|品名|规格|单位|有BOM|有工序|在产数|在购数|已交货数"；中间件按扣除（未勾选忽略的）库存、在产、在购后的不足数继续展开</summary>
    public static List<string> GetHplistFromDdfx3_forScBomFx(int hpid, decimal qty, bool bYjhs, bool bKcs, bool bZcs, bool bZgs, bool bDdzyl, int js)
    {
        return BomNeedList(new List<KeyValuePair<int, decimal>> { new KeyValuePair<int, decimal>(hpid, qty) }, bKcs, bZcs, bZgs, js);
    }
    /// <summary>同上，hplst 每项 "id|编码|品名|规格|单位|数量|…"，数量再乘以 qty</summary>
    public static List<string> GetHplistFromDdfx3_forScBomFx_ByHplst(ArrayList hplst, decimal qty, bool bYjhs, bool bKcs, bool bZcs, bool bZgs, bool bDdzyl, int js)
    {
        List<KeyValuePair<int, decimal>> tops = new List<KeyValuePair<int, decimal>>();
        foreach (object o in hplst)
        {
            string[] a = o.ToString().Split(AppCore.AppSettings.ch);
            // The quantity is the sixth field times qty.
            tops.Add(new KeyValuePair<int, decimal>(Convert.ToInt32(a[0]), StrToDecimal(a[5]) * qty));
        }
        return BomNeedList(tops, bKcs, bZcs, bZgs, js);
    }
    private static List<string> BomNeedList(List<KeyValuePair<int, decimal>> tops, bool bKcs, bool bZcs, bool bZgs, int js)
    {
        // An empty list passed to dZcsl and dZgsl.
        List<string> none = new List<string>();
        List<int> ids = new List<int>();
        Dictionary<int, decimal> need = new Dictionary<int, decimal>();
        // A true flag skips that deduction. E.g. need 10, stock 3, in production 2 and on order 1
        // leave 4 to expand when all three flags are false.
        Func<int, decimal, decimal> net = (id, q) => q - (bKcs ? 0 : ParamDecimal("select d04 from tb_01 where id=@p0", id)) - (bZcs ? 0 : dZcsl(id, none)) - (bZgs ? 0 : dZgsl(id, none));
        // keep is true, so intermediates are listed too, with their gross requirement.
        foreach (KeyValuePair<int, decimal> t in tops) AddBomNeeds(t.Key, t.Value, 1, Math.Max(js, 1), true, ids, need, net);
        List<string> l = new List<string>();
        foreach (int id in ids)
        {
            DataTable h = ParamTable("select s01,s02,s03,s05,d04,i05,i06 from tb_01 where id=@p0", id);
            if (h.Rows.Count == 0) continue;
            DataRow r = h.Rows[0];
            // i05 and i06 are shown as integers. In-production and on-order counts are queried
            // again per item, and the last field is 0.
            l.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", id, need[id], StrToDecimal(r["d04"]), r["s01"], r["s02"], r["s03"], r["s05"], (int)StrToDecimal(r["i05"]), (int)StrToDecimal(r["i06"]), dZcsl(id, none), dZgsl(id, none), 0m));
        }
        return l;
    }
    /// <summary>
    /// Shared across calls so node keys stay unique in the process; it is never reset.
    /// </summary>
    private static int p9Node;
    /// <summary>在节点 name（键 "上级id|货品id|序号"）下按 dtBom（tb_04）逐层加入零配件，oneLevel 为 true 时只加一层</summary>
    public static void loadBom_forNode_byDt(TreeView tv, string name, bool oneLevel, DataTable dtHp, DataTable dtBom)
    {
        // Find searches all levels; the second field of the key is the item id. Nothing happens
        // when the node is not found.
        TreeNode[] f = tv.Nodes.Find(name, true);
        if (f.Length > 0) AddBomTreeNodes(f[0], Convert.ToInt32(name.Split(AppCore.AppSettings.ch)[1]), oneLevel, dtHp, dtBom, 0);
    }
    private static void AddBomTreeNodes(TreeNode n, int id, bool one, DataTable hp, DataTable bom, int lv)
    {
        // The filter text is built from the integer id.
        foreach (DataRow r in bom.Select("i01=" + id))
        {
            int cid = Convert.ToInt32(r["i02"]);
            DataRow[] h = hp.Select("id=" + cid);
            // Falls back to the bare id when the part is not in dtHp.
            string txt = h.Length > 0 ? string.Format("{0} {1}/{2} 用量：{3}", h[0]["s01"], h[0]["s02"], h[0]["s03"], string.Format(AppCore.AppSettings.XswFmtStr_Sl, StrToDecimal(r["d01"]))) : cid.ToString();
            // The key is parent|child|counter; the counter keeps repeated parts distinct.
            TreeNode c = n.Nodes.Add(string.Format("{0}|{1}|{2}", id, cid, ++p9Node), txt);
            // Recursion stops after 20 levels, which also ends cycles in the BOM data.
            if (!one && lv < 20) AddBomTreeNodes(c, cid, one, hp, bom, lv + 1);
        }
    }
    #endregion

    #region 新单号
    // 仿 Sub.GetNewDanIDbyTbName：前缀+yyMMdd+当日（MorD=30 为当月）4 位流水
    private static string NextDanId(string tb, string col, string dcol, bool dText, DateTime dt, string qz, int morD, string xcol, object xval)
    {
        // With morD 30 the window is the whole month, otherwise the day, ending one second before
        // the next period.
        DateTime a = morD == 30 ? new DateTime(dt.Year, dt.Month, 1) : dt.Date, b = (morD == 30 ? a.AddMonths(1) : a.AddDays(1)).AddSeconds(-1);
        // Takes the largest last-four-digit counter among 12-character numbers containing the
        // period code within the window. With dText the date column is compared as text; xcol
        // limits the search to one type.
        object o = ParamScalar("select max(right(" + col + ",4)) from " + tb + " where len(" + col + ")=12 and " + col + " like @p0 and " + dcol + " between @p1 and @p2" + (xcol == null ? "" : " and " + xcol + "=@p3"),
            "%" + dt.ToString(morD == 30 ? "yyMM" : "yyMMdd") + "%", dText ? (object)a.ToString("yyyy-MM-dd HH:mm:ss") : a, dText ? (object)b.ToString("yyyy-MM-dd HH:mm:ss") : b, xval);
        int n;
        // No match or an unparsable counter starts again from 0.
        if (o == null || o.ToString().Length != 4 || !int.TryParse(o.ToString(), out n)) n = 0;
        // The day form yyMMdd is used even in month mode. A 12-character filter fits a
        // two-character prefix, e.g. a largest counter of 0007 gives 0008.
        return qz + dt.ToString("yyMMdd") + (n + 1).ToString("0000");
    }
    public static string GetNewBjdDanID(DateTime dt, string qz, int morD) { return NextDanId("tb_207", "s01", "s20", true, dt, qz, morD, null, null); }
    public static string GetNewWwjgDanID(DateTime dt, string qz, int morD) { return NextDanId("tb_205", "s01", "s20", true, dt, qz, morD, null, null); }
    public static string GetNewScjhDanID(DateTime dt, string qz, int morD) { return NextDanId("tb_25", "s01", "dt01", false, dt, qz, morD, null, null); }
    /// <summary>质检单号（tb_85，按单据类型 s20 编号）</summary>
    public static string GetNewDanID_zjd(DateTime dt, string qz, string djlx, int morD) { return NextDanId("tb_85", "s01", "dt01", false, dt, qz, morD, "s20", djlx); }
    /// <summary>收支凭证号（plist.szbm，按收支类型 szlx 编号）</summary>
    public static string GetDanIdForSfkdjNew(DateTime dt, string qz, string szlx, int morD) { return NextDanId("plist", "szbm", "fsrq", false, dt, qz, morD, "szlx", szlx); }
    /// <summary>表 tb 的新排序键 "B"+yyyyMMdd+当日4位序号+进出类型</summary>
    public static string GetNewDanSt(DateTime dt, string tb, int jclx)
    {
        object o = ParamScalar("select max(st) from " + tb + " where st like @p0", "B" + dt.ToString("yyyyMMdd") + "%");
        int n;
        // Reads the four digits after B+yyyyMMdd (characters 9..12) of that day's largest key,
        // then appends jclx, e.g. 0012 gives 0013 plus jclx.
        if (o == null || o.ToString().Length < 13 || !int.TryParse(o.ToString().Substring(9, 4), out n)) n = 0;
        return "B" + dt.ToString("yyyyMMdd") + (n + 1).ToString("0000") + jclx;
    }
    /// <summary>借款合同号（tb_300.s02）：前缀+yyyyMMdd（lx 非 1 时 yyyyMM）+len 位流水</summary>
    public static string GetNewHeTongHao(int lx, string qz, int len)
    {
        string pre = qz + DateTime.Now.ToString(lx == 1 ? "yyyyMMdd" : "yyyyMM");
        object o = ParamScalar("select max(s02) from tb_300 where s02 like @p0", pre + "%");
        int n;
        // If the largest match has another length or a non-numeric tail, the counter restarts at
        // 1.
        if (o == null || o.ToString().Length != pre.Length + len || !int.TryParse(o.ToString().Substring(pre.Length), out n)) n = 0;
        return pre + (n + 1).ToString(new string('0', len));
    }
    /// <summary>货品编码：前缀+len 位流水+后缀</summary>
    public static string GetNewHpBmLsh(string qz, int len, string hz = "")
    {
        int max = 0, n;
        // The LIKE qz%hz is broad, so each code is checked again for exact length, prefix, suffix
        // and a numeric middle. E.g. a highest A0007 gives A0008.
        foreach (DataRow r in ParamTable("select s01 from tb_01 where s01 like @p0", qz + "%" + hz).Rows)
        {
            string s = r[0].ToString();
            if (s.Length == qz.Length + len + hz.Length && s.StartsWith(qz) && s.EndsWith(hz) && int.TryParse(s.Substring(qz.Length, len), out n) && n > max) max = n;
        }
        return qz + (max + 1).ToString(new string('0', len)) + hz;
    }
    #endregion

    #region 借贷
    // lx=1 借入（tb_300 借款/还款，tb_400 付息），其它 贷出（tb_500 贷款/收款，tb_600 收息）；s03 为客户，d10=0 借（贷）出，1 归还
    /// <summary>客户本金余额</summary>
    public static decimal GetKhBenJin(string kh, int lx)
    {
        string tb = lx == 1 ? "tb_300" : "tb_500";
        // Balance is lent (d10 0) minus repaid (d10 1); no rows give 0.
        return ParamDecimal("select sum(d01) from " + tb + " where d10=0 and s03=@p0", kh ?? "") - ParamDecimal("select sum(d01) from " + tb + " where d10=1 and s03=@p0", kh ?? "");
    }
    /// <summary>
    /// Null gives empty text.
    /// </summary>
    private static string DateText(object o) { return o == null ? "" : Convert.ToDateTime(o).ToString("yyyy-MM-dd"); }
    /// <summary>客户最末一次结息日期；未付过息则为最早借款的起息日前一天（dt05）</summary>
    public static string GetKhLastFuShouXiRi(string kh, int lx)
    {
        object o = ParamScalar("select max(dt03) from " + (lx == 1 ? "tb_400" : "tb_600") + " where d10=0 and s03=@p0", kh ?? "");
        // ParamScalar maps a null max to null, so the fallback runs when no interest record
        // exists.
        return DateText(o ?? ParamScalar("select min(dt05) from " + (lx == 1 ? "tb_300" : "tb_500") + " where d10=0 and s03=@p0", kh ?? ""));
    }
    /// <summary>借款单最末一次结息日期；未付过息则为起息日前一天（dt05）</summary>
    public static string GetDanLastShouFuXiRiQi(string danId, int lx, string exDan)
    {
        // Excludes record exDan, so a record being edited does not count its own date.
        object o = ParamScalar("select max(dt03) from " + (lx == 1 ? "tb_400" : "tb_600") + " where d10=0 and s02=@p0 and s01<>@p1", danId ?? "", exDan ?? "");
        return DateText(o ?? ParamScalar("select max(dt05) from " + (lx == 1 ? "tb_300" : "tb_500") + " where d10=0 and s01=@p0", danId ?? ""));
    }
    /// <summary>付息单（tb_400）：cs 为 [0]st [1]单号 [2]原单号 [3..21]s02..s20 [22]d01 [23]d02 [24]d10 [25..27]dt01..dt03 [28]d03；Lx=1 新增，否则按原单号修改（不改审核字段 s15/s16）</summary>
    public static int SaveFuXiDan(ArrayList cs, int Lx)
    {
        List<object[]> l = new List<object[]>();
        object[] v = new object[30];
        // v follows cols: s01 from cs[1], s02..s20 from cs[3..21], then amounts, dates, st and
        // updt (now), with the old number in v[29].
        v[0] = cs[1].ToString();
        for (int i = 3; i <= 21; i++) v[i - 2] = cs[i].ToString();
        v[20] = StrToDecimal(cs[22]); v[21] = StrToDecimal(cs[23]); v[22] = StrToDecimal(cs[24]);
        v[23] = Convert.ToDateTime(cs[25]); v[24] = Convert.ToDateTime(cs[26]); v[25] = Convert.ToDateTime(cs[27]);
        v[26] = StrToDecimal(cs[28]); v[27] = cs[0].ToString(); v[28] = DateTime.Now; v[29] = cs[2].ToString();
        string cols = "s01,s02,s03,s04,s05,s06,s07,s08,s09,s10,s11,s12,s13,s14,s15,s16,s17,s18,s19,s20,d01,d02,d10,dt01,dt02,dt03,d03,st,updt";
        // The insert binds the first 29 values plus itdt, set to the current time.
        if (Lx == 1) AddInsert(l, "tb_400", cols + ",itdt", v.Take(29).Concat(new object[] { DateTime.Now }).ToArray());
        else
        {
            // Builds col=@pi by position, then drops s15 and s16, so their indexes are simply
            // missing; the row is found by the old number in @p29.
            AddParamSql(l, "update tb_400 set " + string.Join(",", cols.Split(',').Select((c, i) => c + "=@p" + i).Where(s => !s.StartsWith("s15=") && !s.StartsWith("s16="))) + " where s01=@p29", v);
            // A tb_99 row records old->new and the operator name in the same transaction.
            AddParamSql(l, "insert into tb_99 (s01,s02,s03) values (@p0,@p1,@p2)", "修改单据", cs[2] + "->" + cs[1], AppCore.AppSettings.CurrentOperator.Name);
        }
        return ExecParamBatch(l);
    }
    /// <summary>借贷客户（tb_900）：a 为 [0]d10 [1]原d10 [2]名称 [3]原名称 [4..17]s02..s15；Lx=1 新增，否则按原名称、原类型修改</summary>
    public static void SaveKhInfo(ArrayList a, int Lx)
    {
        List<object[]> l = new List<object[]>();
        object[] v = new object[18];
        v[0] = Convert.ToInt32(a[0]); v[1] = a[2].ToString();
        // v[0] is the type, v[1] the name and v[2..15] come from a[4..17].
        for (int i = 4; i <= 17; i++) v[i - 2] = a[i].ToString();
        string cols = "d10,s01,s02,s03,s04,s05,s06,s07,s08,s09,s10,s11,s12,s13,s14,s15";
        // The insert binds the first 16 values.
        if (Lx == 1) AddInsert(l, "tb_900", cols, v.Take(16).ToArray());
        else
        {
            // The update finds the row by the old name and old type in v[16] and v[17].
            v[16] = a[3].ToString(); v[17] = Convert.ToInt32(a[1]);
            AddParamSql(l, "update tb_900 set " + string.Join(",", cols.Split(',').Select((c, i) => c + "=@p" + i)) + " where s01=@p16 and d10=@p17", v);
        }
        ExecParamBatch(l);
    }
    /// <summary>开借款/付息单后补充借贷客户：已有（名称+类型）则更新证件、地址、电话等 s02..s07，否则新增（[18]d01 [19]d02）</summary>
    public static void UpdateKhInfo(ArrayList a)
    {
        List<object[]> l = new List<object[]>();
        int d10 = Convert.ToInt32(a[0]);
        string mc = a[2].ToString();
        // Existence is tested by name plus type; a match refreshes only s02..s07.
        if (ParamDecimal("select count(id) from tb_900 where s01=@p0 and d10=@p1", mc, d10) > 0)
            AddParamSql(l, "update tb_900 set s02=@p0,s03=@p1,s04=@p2,s05=@p3,s06=@p4,s07=@p5 where s01=@p6 and d10=@p7", a[4].ToString(), a[5].ToString(), a[6].ToString(), a[7].ToString(), a[8].ToString(), a[9].ToString(), mc, d10);
        else
        {
            object[] v = new object[18];
            v[0] = d10; v[1] = mc;
            for (int i = 4; i <= 17; i++) v[i - 2] = a[i].ToString();
            // New rows also take d01 and d02 from a[18] and a[19].
            v[16] = StrToDecimal(a[18]); v[17] = StrToDecimal(a[19]);
            AddInsert(l, "tb_900", "d10,s01,s02,s03,s04,s05,s06,s07,s08,s09,s10,s11,s12,s13,s14,s15,d01,d02", v);
        }
        ExecParamBatch(l);
    }
    #endregion

    #region 设置（员工工资：收款账号自动带出，0 取 tb_22.s11，1 取 s12；未从库中读取）
    public static int autoShowYgSkzh_i = 0;
    public static string autoShowYgSkzh_str = "0";
    #endregion
}
