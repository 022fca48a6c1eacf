/*
 * Builds a per-unit summary of customer receivables (lx 0) or supplier payables (lx 1) from the
 * ledger rows that FrmYsfkMxb.Moves returns. The constructor picks the title and the 收/付 wording
 * of the five columns from lx. Load sets the default start date, fills the unit list from tb_02,
 * then runs the search once. The search sorts each row into an opening balance or into period
 * amounts per unit, and the closing balance is derived from those three sums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>应收/应付款汇总表：0 客户，1 供应商；每个往来单位的期初、本期应收(付)、本期已收(付)、期末欠款</summary>
    public partial class FrmYsfkHzb : Form
    {
        int lx;

        public FrmYsfkHzb(int _lx)
        {
            lx = _lx;
            InitializeComponent();
            string s = lx == 0 ? "收" : "付";
            Text = lx == 0 ? "客户欠款汇总表" : "供应商欠款汇总表";
            foreach (string c in ("xgdw|往来单位,qc|期初欠款,ys|本期应" + s + ",ss|本期已" + s + ",qm|期末欠款").Split(','))
                Dgv.Columns.Add(c.Split('|')[0], c.Split('|')[1]);
        }

        private void FrmYsfkHzb_Load(object sender, EventArgs e)
        {
            // Today has no time part, so adding 1 − Day gives the first of the current month: on
            // the 17th it adds −16.
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            cmbXgdw.Items.Clear();
            // Offers only the tb_02 units whose i01 equals lx, sorted by name; free text typed
            // into the box still works as a filter.
            foreach (DataRow r in F.ParamTable("select s01 from tb_02 where i01=@p0 order by s01", lx).Rows) cmbXgdw.Items.Add(r[0].ToString());
            // Runs the first search directly; the handler never reads its EventArgs, so null is
            // harmless.
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            Dgv.Rows.Clear();
            string dw = cmbXgdw.Text.Trim();
            SortedDictionary<string, decimal[]> totals = new SortedDictionary<string, decimal[]>();
            foreach (DataRow row in FrmYsfkMxb.Moves(lx, dtTo.Value).Rows)
            {
                string unit = row["xgdw"].ToString();
                // Blank text means all units; otherwise the unit name must match exactly after
                // trimming.
                if (dw != "" && unit != dw) continue;
                // Index 0 holds the opening balance, 1 the period's amount due, and 2 the period's
                // amount settled.
                if (!totals.ContainsKey(unit)) totals[unit] = new decimal[3];
                // Opening rows dated DateTime.MinValue always land in the opening balance, and
                // rows dated on the start day count in the period. For example, an opening row of
                // 500 plus a pre-start document of ys 200 and ss 50 gives an opening balance of
                // 650.
                if ((DateTime)row["rq"] < dtFrom.Value.Date) totals[unit][0] += (decimal)row["ys"] - (decimal)row["ss"];
                else { totals[unit][1] += (decimal)row["ys"]; totals[unit][2] += (decimal)row["ss"]; }
            }
            string jeFmt = AppCore.AppSettings.XswFmtStr_Je;
            // SortedDictionary yields the units in name order. The closing balance is opening +
            // due − settled: 650 + 300 − 100 = 850.
            foreach (KeyValuePair<string, decimal[]> entry in totals)
                Dgv.Rows.Add(entry.Key, string.Format(jeFmt, entry.Value[0]), string.Format(jeFmt, entry.Value[1]), string.Format(jeFmt, entry.Value[2]), string.Format(jeFmt, entry.Value[0] + entry.Value[1] - entry.Value[2]));
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            F.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }
    }
}
