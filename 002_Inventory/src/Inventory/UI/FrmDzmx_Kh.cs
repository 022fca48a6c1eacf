/*
 * Lists one customer's outbound detail lines for a date range and offers printing, CSV export and
 * closing. The customer box is filled on load. A search clears the grid, reads joined rows from
 * tb_05b, tb_05 and tb_01, formats numbers with the configured decimal formats and appends a
 * totals row. Print and export first check the operator's permission flags in module 8 (i07 for
 * print, i06 for export). They then work from the rows currently shown, so a search should come
 * first.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>【客户对帐明细表】：一个客户在期间内已审核的出库明细（tb_05b 的 d07 数量、d08 单价、d09 金额）</summary>
    public partial class FrmDzmx_Kh : Form
    {
        public FrmDzmx_Kh()
        {
            InitializeComponent();
            BomListBuilder.KeepNewRowValues(Dgv);
        }

        private void FrmDzmx_Kh_Load(object sender, EventArgs e)
        {
            dtTo.Value = DateTime.Now;
            // Gives the first day of the current month: on day 17, AddDays(-16).
            dtFrom.Value = DateTime.Now.AddDays(1 - DateTime.Now.Day);
            // Offers only tb_02 names whose i01 is 0.
            foreach (object o in Sub.GetStrLst("select s01 from tb_02 where i01=0 order by s01")) cmbxgdw.Items.Add(o.ToString());
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // The customer is required because the query filters on a.s03 equal to it.
            if (string.IsNullOrEmpty(cmbxgdw.Text))
            {
                MessageBox.Show("客户名称不能为空，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Dgv.Rows.Clear();
            // Dates are compared as text. The "ByyyyMMdd" format yields a literal B followed by
            // eight date digits, which is compared against the first nine characters of b.st. Both
            // ends are inclusive, so the whole end day is included. Rows are also limited to
            // i99=0, i09=0, i05=1 and s01 other than '-1'.
            foreach (DataRow r in BomListBuilder.ParamTable("select a.dt01,a.s01,a.s20,c.s01 as bm,c.s02,c.s03,c.s05,b.d07,b.d08,b.d09,b.s09 from tb_05b b,tb_05 a,tb_01 c where b.s01=a.s01 and b.i02=c.id and b.i99=0 and b.i09=0 and b.i05=1 and b.s01<>'-1' and a.s03=@p0 and left(b.st,9)>=@p1 and left(b.st,9)<=@p2 order by b.st",
                cmbxgdw.Text, dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd")).Rows)
                Dgv.Rows.Add(Convert.ToDateTime(r["dt01"]).ToString("yyyy-MM-dd"), r["s01"], r["s20"], r["bm"], r["s02"], r["s03"], r["s05"],
                    string.Format(AppSettings.XswFmtStr_Sl, r["d07"]), string.Format(AppSettings.XswFmtStr_Dj, r["d08"]), string.Format(AppSettings.XswFmtStr_Je, r["d09"]), r["s09"]);
            // Columns 7 and 9 are quantity and amount. The unit price in column 8 is not summed.
            BomListBuilder.dgvsum(Dgv, 7, AppSettings.XswFmtStr_Sl, 9, AppSettings.XswFmtStr_Je);
        }

        private void tsbPrint01_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 8, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Prints whatever is in the grid, including the totals row that dgvsum added.
            DataTable dt = BomListBuilder.GetDgvToTable(Dgv);
            dt.TableName = "ckmxb";
            ArrayList al = new ArrayList();
            // Parameters are "name|value" strings. The company name comes from zbMc when
            // iPrintZbMc is 1, and from softuser.mc otherwise.
            al.Add("gsmc|" + (AppSettings.iPrintZbMc == 1 ? AppSettings.zbMc : AppSettings.softuser.mc));
            al.Add("s1|" + Text);
            al.Add("x1|" + AppSettings.softuser.bq);
            al.Add(string.Format("p1|统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")));
            al.Add("p2|制表人：" + AppSettings.CurrentOperator.Name);
            al.Add("p3|制表日期：" + DateTime.Now.ToString("yyyy-MM-dd"));
            al.Add("p11|" + cmbxgdw.Text);
            new ReportPreviewForm(dt, "ckdzmxb_kh.frx", al).Show();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 8, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file name is the window title followed by a timestamp to the minute. The heading
            // repeats the customer and date range.
            BomListBuilder.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("客户：{0}  统计日期：{1}-{2}", cmbxgdw.Text, dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
