/*
 * Handles assembly orders stored in tb_65: lists them into a grid with parameterised filters,
 * changes their state by running caller-supplied statements in one batch, and turns the completion
 * grid into a stock-in slip plus a parts-out slip. In the listing, each placeholder @pN names
 * position N of the value list v.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

public partial class BomListBuilder
{
    /// <summary>生产组装单列表（tb_65，单号 ZZ 开头）：easy 只显示表头，否则按明细货品一行；shOnly 只列已审核的；f 为 字段、条件值、比较方式（包含/不包含/等于/不等于，d01 为 大于/小于/等于/不等于）三个一组</summary>
    public static void ShowSczzdList(DataGridView dgv, bool easy, bool shOnly, DateTime from, DateTime to, bool yj, DateTime yjFrom, DateTime yjTo, params string[] f)
    {
        string t = easy ? "" : "tb_65.";
        // The upper bounds reach the last second of the end day, so the whole day is included. @p3
        // and @p4 are always supplied, even when yj is false and the clause that uses them is left
        // out.
        List<object> v = new List<object> { "ZZ%", from.Date, to.Date.AddDays(1).AddSeconds(-1), yjFrom.Date, yjTo.Date.AddDays(1).AddSeconds(-1) };
        string w = string.Format(" where {0}i99=0 and {0}s01 like @p0 and {0}dt01 between @p1 and @p2", t) + (yj ? string.Format(" and {0}dt02 between @p3 and @p4", t) : "") + (shOnly ? string.Format(" and {0}s08<>'-'", t) : "");
        for (int i = 0; i + 2 < f.Length; i += 3)
        {
            bool num = f[i] == "d01";
            string val = (f[i + 1] ?? "").Trim(), op = f[i + 2] ?? "";
            int k = op == "" ? 0 : Array.IndexOf(num ? new[] { "大于", "小于", "等于", "不等于" } : new[] { "包含", "不包含", "等于", "不等于" }, op);
            // A filter triple is skipped when its value is blank, its operator word is not in the
            // list, or d01 gets a non-numeric value. An empty operator counts as the first word.
            if (val == "" || k < 0 || (num && !IsNumberByRegex(val))) continue;
            // The placeholder number is taken from v.Count before the value is added, so it names
            // the value appended on the next line.
            w += string.Format(" and {0}{1} {2} @p{3}", t, f[i], (num ? new[] { ">", "<", "=", "<>" } : new[] { "like", "not like", "=", "<>" })[k], v.Count);
            // Only the contains and does-not-contain cases (k 0 and 1) wrap the text in %, so
            // 'abc' becomes '%abc%'.
            v.Add(num ? (object)Convert.ToDecimal(val) : (k < 2 ? "%" + val + "%" : val));
        }
        string sql = easy
            ? "select s01 as scdh,s02 as ysdh,s03 as ddkh,s04 as scbm,s06 as jbr,s07 as zdr,s08 as shr,s09 as djfz,i01 as sczt,dt01 as xdrq,dt02 as yjwcrq,d01 as scsl,st,s11 as jdr,s12 as gxshr,s13 as danzdy1 from tb_65" + w + " order by dt01 desc"
            : "select tb_65.s01 as scdh,tb_65.s02 as ysdh,tb_65.s03 as ddkh,tb_65.s04 as scbm,tb_65.s06 as jbr,tb_65.s07 as zdr,tb_65.s08 as shr,tb_65.s09 as djfz,tb_65.s13 as danzdy1,tb_65.dt01 as xdrq,tb_65.dt02 as yjwcrq,tb_65.s11 as jdr,tb_65.s12 as gxshr,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as dw,tb_65b.d01 as scsl,tb_65b.s04 as zdy1,tb_65b.s05 as zdy2,tb_65b.s06 as zdy3,tb_65b.s07 as zdy4,tb_65b.s08 as zdy5,tb_65b.s09 as hpbz from tb_65,tb_65b,tb_01"
              + w + " and tb_65b.i99=0 and tb_65b.s10=tb_65.s01 and tb_01.id=tb_65b.i01 order by tb_65.dt01 desc";
        FillGrid(dgv, ParamTable(sql, v.ToArray()), "scsl");
        foreach (string c in new[] { "dgvlb_hpbm", "dgvlb_hppm", "dgvlb_ggxh", "dgvlb_dw", "dgvlb_hpbz", "dgvlb_zdy1", "dgvlb_zdy2", "dgvlb_zdy3", "dgvlb_zdy4", "dgvlb_zdy5" })
            if (dgv.Columns.Contains(c)) dgv.Columns[c].Visible = !easy;
    }

    /// <summary>生产组装单审核、结单、删除等：dhs 中满足 cond 的单据依次执行 sqls（@p0 单号，@p1 当前操作员），返回执行的张数</summary>
    public static int SetSczzdState(List<string> dhs, string cond, params string[] sqls)
    {
        List<object[]> l = new List<object[]>();
        int n = 0;
        // cond is appended as raw SQL after the order-number match, so only orders in the required
        // state are counted and changed.
        foreach (string dh in dhs)
            if (ParamDecimal("select count(id) from tb_65 where s01=@p0 and " + cond, dh) > 0)
            {
                n++;
                foreach (string s in sqls) AddParamSql(l, s, dh, AppCore.AppSettings.CurrentOperator.Name);
            }
        // All statements for all qualifying orders go out in one batch, and nothing runs when none
        // qualify. The return value counts orders, not statements.
        if (l.Count > 0) ExecParamBatch(l);
        return n;
    }

    /// <summary>组装完工入库：完成情况表格中本次入库数（wsl_Fx）大于 0 的成品生成生产入库单（单价取 jgCol 列），并按 BOM 用量生成零配件的生产领料出库单；返回入库单号，没有可入库的为空</summary>
    public static string SaveRkd_FromZzdFx(string scdh, string xgdw, string jbr, DateTime rq, DataGridView dgv, string jgCol)
    {
        List<object[]> rk = new List<object[]>(), ck = new List<object[]>();
        foreach (object[] r in GridLineRows(dgv, "bm_Fx", "wsl_Fx"))
        {
            decimal sl = (decimal)r[1];
            // Rows with zero or negative input produce neither a stock-in line nor any parts
            // lines.
            if (sl <= 0) continue;
            rk.Add(new object[] { r[0], sl, StrToDecimal(RowCellText((DataGridViewRow)r[10], jgCol)), r[4], r[5], r[6], r[7], "", "", "" });
            // Each parts line needs the finished quantity times the BOM usage from tb_04, priced
            // at tb_01.d05; for example, 3 finished at 2 per unit gives 6.
            foreach (DataRow b in ParamTable("select tb_04.i02,tb_04.d01,tb_01.d05 from tb_04,tb_01 where tb_01.id=tb_04.i02 and tb_04.i01=@p0", r[0]).Rows)
                ck.Add(new object[] { Convert.ToInt32(b[0]), sl * StrToDecimal(b[1]), StrToDecimal(b[2]), "", "", "", "", "", "", "" });
        }
        if (rk.Count == 0) return "";
        string bz = string.Format("由组装单：{0} 生成", scdh), rkd = AppData.Sub.GetNewDanID(rq, "RK", 1, 1);
        SaveStockSlip(rkd, 1, "", xgdw, "生产入库", jbr, bz, rq, scdh, "", 0, "-", rk);
        // The parts-out slip gets its own CK number and is written only when at least one product
        // has a BOM. The returned number is the stock-in one.
        if (ck.Count > 0) SaveStockSlip(AppData.Sub.GetNewDanID(rq, "CK", 0, 1), 0, "", xgdw, "生产领料", jbr, bz, rq, scdh, "", 1, "-", ck);
        return rkd;
    }
}
