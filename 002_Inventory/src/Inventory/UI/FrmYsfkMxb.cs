/*
 * Produces a running ledger of customer receivables (lx 0) or supplier payables (lx 1), one line
 * per movement with a cumulative balance. Moves merges three sources into one table sorted by date
 * and then document number: opening balances from tb_02, documents from tb_05, and payments from
 * plist. FrmYsfkHzb reuses Moves for its summary. btSearch replays every row up to the end date to
 * build the balance, but shows only the rows from the start date on, headed by a carried-forward
 * line.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>
    /// 应收/应付款明细表：0 客户（出库单金额，收款冲减），1 供应商（入库单金额，付款冲减）。
    /// 从往来单位期初款（tb_02.d01）起；单据取已审核的出/入库单表头应收付 tb_05.d07（折扣后）与现收付 d02；收付款取 plist 中相关单位为该类往来单位的收入/支出。
    /// </summary>
    public partial class FrmYsfkMxb : Form
    {
        int lx;

        public FrmYsfkMxb(int _lx)
        {
            lx = _lx;
            InitializeComponent();
            Text = lx == 0 ? "客户欠款明细表" : "供应商欠款明细表";
            foreach (string c in ("rq|日期,djhm|单据号码,xgdw|往来单位,zy|摘要,ys|应" + (lx == 0 ? "收" : "付") + ",ss|已" + (lx == 0 ? "收" : "付") + ",ye|余额").Split(','))
                Dgv.Columns.Add(c.Split('|')[0], c.Split('|')[1]);
        }

        /// <summary>截至 dt 的往来：rq,djhm,xgdw,zy,ys,ss，按日期排序</summary>
        internal static DataTable Moves(int lx, DateTime dt)
        {
            // The first nine characters of st are compared as text with "B" plus the end date as
            // yyyyMMdd. With fixed-width digits, text order matches date order, so documents up to
            // and including the end day are kept. Any non-zero lx selects i09 = 1.
            DataTable docs = BomListBuilder.ParamTable("select left(st,9) as st,s01 as djhm,s03 as xgdw,s20 as zy,d07 as ys,d02 as ss from tb_05 where i99=0 and s05<>'-' and s01<>'-1' and i09=@p0 and left(st,9)<=@p1",
                lx == 0 ? 0 : 1, "B" + dt.ToString("yyyyMMdd"));
            DataTable moves = new DataTable();
            moves.Columns.Add("rq", typeof(DateTime)); moves.Columns.Add("djhm"); moves.Columns.Add("xgdw"); moves.Columns.Add("zy");
            moves.Columns.Add("ys", typeof(decimal)); moves.Columns.Add("ss", typeof(decimal));
            // Zero opening balances are skipped. Non-zero ones get DateTime.MinValue, so they sort
            // first and always fall before any start date.
            foreach (DataRow row in BomListBuilder.ParamTable("select s01,d01 from tb_02 where i01=@p0 and d01<>0", lx).Rows)
                moves.Rows.Add(DateTime.MinValue, "", row["s01"], "期初款", F.StrToDecimal(row["d01"]), 0m);
            // Characters 2–9 of the st key are parsed as the document date.
            foreach (DataRow row in docs.Rows)
                moves.Rows.Add(DateTime.ParseExact(row["st"].ToString().Substring(1, 8), "yyyyMMdd", null), row["djhm"], row["xgdw"], row["zy"], F.StrToDecimal(row["ys"]), F.StrToDecimal(row["ss"]));
            // The upper bound is 23:59:59 on the end day, so payments at any time that day are
            // included. Only payers or payees that are units of this lx kind are taken.
            foreach (DataRow row in BomListBuilder.ParamTable("select fsrq,szbm,xgry,szfl,srje,zcje from plist where szlx=@p0 and fsrq<=@p1 and xgry in (select s01 from tb_02 where i01=@p2)",
                lx == 0 ? "收入" : "支出", dt.Date.AddDays(1).AddSeconds(-1), lx).Rows)
                moves.Rows.Add(Convert.ToDateTime(row["fsrq"]).Date, row["szbm"], row["xgry"], row["szfl"], 0m, F.StrToDecimal(row[lx == 0 ? "srje" : "zcje"]));
            // Sorting through DefaultView and calling ToTable returns a new table in rq, djhm
            // order. Opening rows have an empty djhm.
            moves.DefaultView.Sort = "rq,djhm";
            return moves.DefaultView.ToTable();
        }

        private void FrmYsfkMxb_Load(object sender, EventArgs e)
        {
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            cmbXgdw.Items.Clear();
            foreach (DataRow r in F.ParamTable("select s01 from tb_02 where i01=@p0 order by s01", lx).Rows) cmbXgdw.Items.Add(r[0].ToString());
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            Dgv.Rows.Clear();
            // ye accumulates over every matching row, including those before the start date, so
            // each shown balance is cumulative. With no unit chosen, it is one running total
            // across all units.
            decimal ye = 0;
            string dw = cmbXgdw.Text.Trim();
            foreach (DataRow row in Moves(lx, dtTo.Value).Rows)
            {
                if (dw != "" && row["xgdw"].ToString() != dw) continue;
                decimal je = (decimal)row["ys"] - (decimal)row["ss"];
                ye += je;
                // Rows before the start date only feed ye.
                if ((DateTime)row["rq"] < dtFrom.Value.Date) continue;
                // Before the first shown row, ye − je is the balance just before it. For example,
                // pre-start rows totalling 650 and a first row with ys 300 and ss 100 give a
                // carried-forward line of 650 and then a row balance of 850.
                if (Dgv.Rows.Count == 0) Dgv.Rows.Add("", "", dw, "上期结余", "", "", string.Format(AppCore.AppSettings.XswFmtStr_Je, ye - je));
                Dgv.Rows.Add(((DateTime)row["rq"]).ToString("yyyy-MM-dd"), row["djhm"], row["xgdw"], row["zy"], string.Format(AppCore.AppSettings.XswFmtStr_Je, row["ys"]), string.Format(AppCore.AppSettings.XswFmtStr_Je, row["ss"]), string.Format(AppCore.AppSettings.XswFmtStr_Je, ye));
            }
            // If nothing falls in the period, only the carried-forward line appears, showing the
            // full balance.
            if (Dgv.Rows.Count == 0) Dgv.Rows.Add("", "", dw, "上期结余", "", "", string.Format(AppCore.AppSettings.XswFmtStr_Je, ye));
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            F.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }
    }
}
