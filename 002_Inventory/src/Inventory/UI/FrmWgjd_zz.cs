/*
 * Builds a completion-progress grid for assembly orders. Each detail line of an order whose number
 * starts with ZZ is paired with the quantity already stocked in for that order and item, and the
 * remaining quantity and completion rate are derived from the two. On load the form sets the date
 * range and fills the department list, then runs the search once. Export writes the grid exactly
 * as it was last filled.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    //组装完工进度跟踪：已审核组装单各货品的组装数量、已完工入库数量及完成率
    public partial class FrmWgjd_zz : Form
    {
        public FrmWgjd_zz()
        {
            InitializeComponent();
        }

        private void FrmWgjd_zz_Load(object sender, EventArgs e)
        {
            dtFrom.Value = BomListBuilder.FirstDay(DateTime.Today);
            dtTo.Value = DateTime.Today;
            // The department list is read from the tb_02 rows with i01=2, the same rows FrmXgdw
            // edits as departments.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbScbm, 1);
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            string sql = "select tb_65.s01 as dh,tb_65.dt01 as xdrq,tb_65.dt02 as yjwcrq,tb_65.s03 as ddkh,tb_65.s04 as scbm,tb_65.s11 as jdr,tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_65b.d01 as sl"
                + " from tb_65,tb_65b,tb_01 where tb_65.i99=0 and tb_65.s01 like 'ZZ%' and tb_65.s08<>'-' and tb_65b.s10=tb_65.s01 and tb_65b.i99=0 and tb_01.id=tb_65b.i01 and tb_65.dt01 between @p0 and @p1"
                + (chkNoJd.Checked ? " and tb_65.s11='-'" : "") + (cmbScbm.Text.Trim() != "" ? " and tb_65.s04=@p2" : "") + " order by tb_65.dt01 desc,tb_65.s01";
            // The end bound is the next midnight minus one second, so rows timed anywhere on the
            // last day fall inside the between range.
            DataTable dt = BomListBuilder.ParamTable(sql, dtFrom.Value.Date, dtTo.Value.Date.AddDays(1).AddSeconds(-1), cmbScbm.Text.Trim());
            DataTable progress = new DataTable();
            // The columns are untyped, so the numbers are stored as already formatted text.
            foreach (string c in new[] { "dh", "xdrq", "yjwcrq", "ddkh", "scbm", "bm", "pm", "gg", "dw", "sl", "ysl", "wsl", "wcl", "jdr" }) progress.Columns.Add(c);
            foreach (DataRow row in dt.Rows)
            {
                decimal sl = BomListBuilder.StrToDecimal(row["sl"]), ysl = BomListBuilder.GetRksByScd(row["dh"].ToString(), Convert.ToInt32(row["id"]), "");
                // The remaining quantity sl - ysl turns negative when more was stocked in than
                // ordered. The rate avoids dividing by zero. For example, sl 80 and ysl 30 give
                // 3000/80 = 37.5, shown as "37.5".
                progress.Rows.Add(row["dh"], Convert.ToDateTime(row["xdrq"]).ToString("yyyy-MM-dd"), Convert.ToDateTime(row["yjwcrq"]).ToString("yyyy-MM-dd"), row["ddkh"], row["scbm"], row["bm"], row["pm"], row["gg"], row["dw"],
                    string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl), string.Format(AppCore.AppSettings.XswFmtStr_Sl, ysl), string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl - ysl),
                    sl == 0 ? "0" : Math.Round(ysl * 100 / sl, 2).ToString("0.##"), row["jdr"]);
            }
            Dgv.DataSource = progress;
        }

        private void btDc_Click(object sender, EventArgs e)
        {
            BomListBuilder.dgvtocsv(Dgv, "组装完工进度" + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), DateTime.Now.ToString());
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
