/*
 * Builds a monthly wage summary per worker. It first sums completed quantity and piece wages from
 * tb_55d for the month chosen in dtYf, then adds a zero row for each worker in tb_22 with i99=0
 * who has no entries. Each row then gets a derived unit price, a base wage and a total before the
 * table is bound to the grid. The load handler runs the same search once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>工资汇总表：所选月份每个工人的完成数量、计件工资（tb_55d）、基本工资（tb_22.d01）与工资合计（列同 printds.jjgz_hzb）</summary>
    public partial class FrmJjgzHz : Form
    {
        public FrmJjgzHz()
        {
            InitializeComponent();
        }

        private void FrmJjgzHz_Load(object sender, EventArgs e)
        {
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            DateTime firstDay = BomListBuilder.FirstDay(dtYf.Value.Date);
            // Entries whose worker is '-' are left out, and the range runs from the first to the
            // last day of the selected month.
            DataTable dt = BomListBuilder.ParamTable("select s05 as gr,sum(d01) as wgsl,sum(d03) as jjgz from tb_55d where s05<>'-' and dt01 between @p0 and @p1 group by s05 order by s05", firstDay, BomListBuilder.LastDay(firstDay));
            foreach (DataColumn c in dt.Columns) c.ReadOnly = false;
            // Single quotes are doubled so a name containing one cannot break the filter
            // expression. Rows.Add fills columns by position, so this must run before the three
            // derived columns are added.
            foreach (DataRow r in BomListBuilder.ParamTable("select s01 from tb_22 where i99=0 order by s01").Rows)
                if (dt.Select(string.Format("gr='{0}'", r[0].ToString().Replace("'", "''"))).Length == 0) dt.Rows.Add(r[0], 0m, 0m);
            foreach (string c in new[] { "gxdj", "jbgz", "gzhj" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                decimal sl = BomListBuilder.StrToDecimal(r["wgsl"]), gz = BomListBuilder.StrToDecimal(r["jjgz"]);
                // Average unit price is jjgz/wgsl rounded to XswDj places. For example, 100 / 3 at
                // 2 places gives 33.33. A zero quantity gives 0 instead of dividing by zero.
                r["gxdj"] = sl == 0 ? 0m : decimal.Round(gz / sl, AppSettings.XswDj, MidpointRounding.AwayFromZero);
                r["jbgz"] = BomListBuilder.ParamDecimal("select d01 from tb_22 where s01=@p0", r["gr"]);
                r["gzhj"] = gz + (decimal)r["jbgz"];
            }
            Dgv.DataSource = dt;
            // Compute over an empty table returns DBNull, so an empty result shows 0.
            lbl1.Text = string.Format("共{0}人  工资合计：{1}", dt.Rows.Count, string.Format(AppSettings.XswFmtStr_Je, dt.Rows.Count == 0 ? 0m : dt.Compute("sum(gzhj)", "")));
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
