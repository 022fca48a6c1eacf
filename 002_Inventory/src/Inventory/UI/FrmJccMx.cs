/*
 * Builds an inventory movement ledger for a date range. Each item that matches the keyword and has
 * lines up to the end date gets one opening row from the sums of its earlier lines. Every line in
 * the range follows, with a running quantity and amount balance. Rows go into the grid as
 * preformatted text, and printing and export both read from that grid, each after its own
 * permission check.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>【进出存明细表】：每个货品期初一行、期间内已审核的出入库明细逐行结存</summary>
    public partial class FrmJccMx : Form
    {
        public FrmJccMx()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        private void FrmJccMx_Load(object sender, EventArgs e)
        {
            dtTo.Value = DateTime.Now;
            // Starts the range on the first of the current month: on the 17th, AddDays(1 - 17)
            // moves back 16 days.
            dtFrom.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // B is not a date format specifier, so it stays literal and each key is B plus eight
            // digits, nine characters, compared with left(st,9); the keyword is wrapped in % so an
            // empty box matches any item whose code, name or spec is not null.
            string fromKey = dtFrom.Value.ToString("ByyyyMMdd"), toKey = dtTo.Value.ToString("ByyyyMMdd"), kw = "%" + cmbSearch.Text.Trim() + "%";
            // Shared line filter for one item id; each query below appends its own date condition.
            string fromLines = " from tb_05b b where b.i02=@p0 and b.i99=0 and b.i05=1";
            Dgv.Rows.Clear();
            foreach (DataRow h in BomListBuilder.ParamTable("select id,s01,s02,s03,s05 from tb_01 where i99=0 and (s01 like @p0 or s02 like @p0 or s03 like @p0) and id in (select i02 from tb_05b where i99=0 and i05=1 and left(st,9)<=@p1) order by s01", kw, toKey).Rows)
            {
                int id = Convert.ToInt32(h["id"]);
                // The opening balance sums lines strictly before fromKey, while the range below
                // starts at fromKey inclusive, so no line is counted twice.
                decimal sl = BomListBuilder.ParamDecimal("select sum(b.d01)" + fromLines + " and left(b.st,9)<@p1", id, fromKey), je = BomListBuilder.ParamDecimal("select sum(b.d03)" + fromLines + " and left(b.st,9)<@p1", id, fromKey);
                AddRow(h, "", "期初", "", "", 0, 0, 0, 0, sl, je);
                // Replacing where joins header table tb_05 on s01 to get the date, document number
                // and the two text columns shown as type and partner.
                foreach (DataRow r in BomListBuilder.ParamTable("select a.dt01,a.s01,a.s20,a.s03,b.st,b.d01,b.d03" + fromLines.Replace("where", ",tb_05 a where b.s01=a.s01 and") + " and left(b.st,9)>=@p1 and left(b.st,9)<=@p2 order by b.st", id, fromKey, toKey).Rows)
                {
                    decimal d01 = Convert.ToDecimal(r["d01"]), d03 = Convert.ToDecimal(r["d03"]);
                    // A st ending in 1 marks an inbound line; every other line goes to the out
                    // columns with its values negated.
                    bool rk = r["st"].ToString().EndsWith("1");
                    // The balance adds d01 and d03 as stored: opening 10, an inbound 5 gives 15,
                    // then an out line stored as -3 gives 12 and shows 3 as out.
                    sl += d01; je += d03;
                    AddRow(h, Convert.ToDateTime(r["dt01"]).ToString("yyyy-MM-dd"), r["s01"].ToString(), r["s20"].ToString(), r["s03"].ToString(), rk ? d01 : 0, rk ? d03 : 0, rk ? 0 : -d01, rk ? 0 : -d03, sl, je);
                }
            }
            // Only the in and out columns 8 to 11 are passed with their formats; the
            // running-balance columns 12 and 13 are left out.
            BomListBuilder.dgvsum(Dgv, 8, AppSettings.XswFmtStr_Sl, 9, AppSettings.XswFmtStr_Je, 10, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Je);
        }

        private void AddRow(DataRow h, string rq, string dh, string djlx, string xgdw, decimal rsl, decimal rje, decimal csl, decimal cje, decimal jcsl, decimal jcje)
        {
            // Values become strings here, so the grid holds text, and export and print carry these
            // formats.
            string slFmt = AppSettings.XswFmtStr_Sl, jeFmt = AppSettings.XswFmtStr_Je;
            Dgv.Rows.Add(rq, dh, djlx, xgdw, h["s01"], h["s02"], h["s03"], h["s05"], string.Format(slFmt, rsl), string.Format(jeFmt, rje), string.Format(slFmt, csl), string.Format(jeFmt, cje), string.Format(slFmt, jcsl), string.Format(jeFmt, jcje));
        }

        private void tsbPrint01_Click(object sender, EventArgs e)
        {
            // Checks right i07 on entry 11 for the current operator; export below checks i06 on
            // the same entry.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 11, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataTable dt = BomListBuilder.GetDgvToTable(Dgv);
            dt.TableName = "jccmxb";
            // Report parameters are name|value strings; gsmc takes zbMc when iPrintZbMc is 1, else
            // the softuser name.
            ArrayList al = new ArrayList();
            al.Add("gsmc|" + (AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc));
            al.Add("s1|" + Text);
            al.Add("x1|" + AppSettings.softuser.bq);
            al.Add(string.Format("p1|统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")));
            al.Add("p2|制表人：" + AppSettings.CurrentOperator.Name);
            al.Add("p3|制表日期：" + DateTime.Now.ToString("yyyy-MM-dd"));
            new ReportPreviewForm(dt, "jccmxb.frx", al).Show();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 11, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file name is the window title plus a timestamp to the minute; the subtitle
            // carries the date range.
            BomListBuilder.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
