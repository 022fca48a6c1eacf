/*
 * Totals approved outbound detail lines from tb_05b within a date range, grouped either by product
 * or by customer. The grid columns are rebuilt on every search, because the key columns differ
 * between the two groupings. Each row gets quantity, sales amount, cost, profit and profit rate.
 * The export button writes the grid to CSV with the date range as a caption.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>出库利润统计表：期间内已审核出库明细按货品或按客户汇总，利润 = 出库金额 - 成本金额</summary>
    public partial class FrmLrtj : Form
    {
        public FrmLrtj()
        {
            InitializeComponent();
            Text = "出库利润统计表";
            cmbFz.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbFz.Items.AddRange(new object[] { "按货品", "按客户" });
            cmbFz.SelectedIndex = 0;
        }

        private void FrmLrtj_Load(object sender, EventArgs e)
        {
            // Sets the start to the first of the current month; on the 15th this is AddDays(-14).
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            bool hp = cmbFz.SelectedIndex == 0;
            string groupBy = hp ? "t.s01,t.s02,t.s03,t.s05" : "a.s03";
            // The first nine characters of st are compared with "B" plus yyyyMMdd, so both end
            // days count in full. Cost is summed as -d03, which turns stored negative values into
            // a positive cost.
            DataTable dt = BomListBuilder.ParamTable("select " + groupBy + ",sum(b.d07) as sl,sum(b.d09) as xsje,sum(-b.d03) as cbje from tb_05b b,tb_05 a,tb_01 t where b.s01=a.s01 and t.id=b.i02 and b.i09=0 and b.i05=1 and b.i99=0 and b.s01<>'-1' and left(b.st,9) between @p0 and @p1 group by " + groupBy + " order by " + groupBy,
                "B" + dtFrom.Value.ToString("yyyyMMdd"), "B" + dtTo.Value.ToString("yyyyMMdd"));
            Dgv.Rows.Clear();
            Dgv.Columns.Clear();
            foreach (string c in ((hp ? "bm|编码,pm|品名,gg|规格,dw|单位" : "xgdw|客户") + ",sl|数量,xsje|出库金额,cbje|成本金额,lr|利润,lrl|利润率%").Split(','))
                Dgv.Columns.Add(c.Split('|')[0], c.Split('|')[1]);
            string fj = AppCore.AppSettings.XswFmtStr_Je;
            foreach (DataRow r in dt.Rows)
            {
                decimal xs = F.StrToDecimal(r["xsje"]), cb = F.StrToDecimal(r["cbje"]);
                object[] keys = hp ? new object[] { r[0], r[1], r[2], r[3] } : new object[] { r[0] };
                int rowIndex = Dgv.Rows.Add(keys);
                Dgv["sl", rowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, F.StrToDecimal(r["sl"]));
                Dgv["xsje", rowIndex].Value = string.Format(fj, xs);
                Dgv["cbje", rowIndex].Value = string.Format(fj, cb);
                Dgv["lr", rowIndex].Value = string.Format(fj, xs - cb);
                // Profit rate is profit*100/sales to two decimals; sales 200 and cost 150 give
                // 25.00. It is blank when sales are zero.
                Dgv["lrl", rowIndex].Value = xs == 0 ? "" : string.Format("{0:#0.00}", (xs - cb) * 100 / xs);
            }
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {
            // The file name is the window title plus a timestamp to the minute.
            F.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0} 至 {1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }
    }
}
