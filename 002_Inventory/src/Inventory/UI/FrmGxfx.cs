/*
 * Shows each process of one production order from tb_55c with its planned quantity and with sums
 * of its completion records from tb_55d. Both tables are read once per query. The completion table
 * is then filtered in memory for each process row with DataTable.Compute, and three added decimal
 * columns hold the results before the plan table is bound to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>工序分析：生产单审核后生成的工序（tb_55c）逐道列出计划数、已完成数、未完成数与计件工资（完成登记 tb_55d）</summary>
    public partial class FrmGxfx : Form
    {
        public FrmGxfx()
        {
            InitializeComponent();
        }

        private void FrmGxfx_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select distinct s10 from tb_55c order by s10", cmbScdh);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            string dh = cmbScdh.Text.Trim();
            DataTable dt = BomListBuilder.ParamTable("select tb_55c.i01,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_01.s05 as jldw,tb_55c.s07 as gx,tb_55c.d03 as jhsl,tb_55c.s08 as gr,tb_55c.s09 as gxbz from tb_55c,tb_01 where tb_55c.i01=tb_01.id and tb_55c.s10=@p0 order by tb_55c.st", dh);
            // Records whose s05 is '-' are left out of every sum below.
            DataTable wc = BomListBuilder.ParamTable("select i01,s07,d01,d03 from tb_55d where s10=@p0 and s05<>'-'", dh);
            foreach (string c in new string[] { "ywc", "wwc", "jjgz" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                // Matches on item id and process name; single quotes are doubled so a name
                // containing one stays a valid filter expression.
                string filter = string.Format("i01={0} and s07='{1}'", r["i01"], r["gx"].ToString().Replace("'", "''"));
                decimal ywc = BomListBuilder.StrToDecimal(wc.Compute("sum(d01)", filter));
                r["ywc"] = ywc;
                // Example: planned 100 with records of 30 and 25 gives ywc 55 and wwc 45.
                r["wwc"] = BomListBuilder.StrToDecimal(r["jhsl"]) - ywc;
                r["jjgz"] = BomListBuilder.StrToDecimal(wc.Compute("sum(d03)", filter));
            }
            Dgv.DataSource = dt;
            lbl1.Text = string.Format("生产单【{0}】共 {1} 道工序", dh, dt.Rows.Count);
        }

        private void cmbScdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
