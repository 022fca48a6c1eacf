/*
 * Lists every tb_55d completion entry in the chosen month, joined to tb_01 for product code, name,
 * spec and unit. The list can be narrowed to one worker and is sorted by worker, date and st. The
 * status bar shows the row count with quantity and wage totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>工资明细表：所选月份的工序完成登记（tb_55d，s05 工人）逐条列出完成数量、工序单价、计件工资（列同 printds.jjgz_mxb）</summary>
    public partial class FrmJjgzMx : Form
    {
        public FrmJjgzMx()
        {
            InitializeComponent();
        }

        private void FrmJjgzMx_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select s01 from tb_22 where i99=0 order by s01", cmbGr);
            // The combo starts empty, so the first search covers all workers.
            cmbGr.Text = "";
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            DateTime firstDay = BomListBuilder.FirstDay(dtYf.Value.Date);
            // An empty worker box becomes '%', which lets LIKE match every worker. Typed text is
            // passed as the LIKE pattern unchanged.
            DataTable dt = BomListBuilder.ParamTable("select d.s10 as scdh,d.dt01 as wgrq,h.s01 as hpbm,h.s02 as hppm,h.s03 as ggxh,h.s05 as jldw,d.s07 as gx,d.s05 as gr,d.d01 as wgsl,d.d02 as gxdj,d.d03 as jjgz,d.d04 as bhgsl,d.s09 as bzxx from tb_55d d,tb_01 h"
                + " where h.id=d.i01 and d.s05<>'-' and d.dt01 between @p0 and @p1 and d.s05 like @p2 order by d.s05,d.dt01,d.st", firstDay, BomListBuilder.LastDay(firstDay), cmbGr.Text.Trim() == "" ? "%" : cmbGr.Text.Trim());
            Dgv.DataSource = dt;
            // Each sum is DBNull when no rows match and is shown as 0 in that case.
            lbl1.Text = string.Format("共{0}条  完成数量合计：{1}  计件工资合计：{2}", dt.Rows.Count, string.Format(AppSettings.XswFmtStr_Sl, dt.Compute("sum(wgsl)", "") is DBNull ? 0m : dt.Compute("sum(wgsl)", "")), string.Format(AppSettings.XswFmtStr_Je, dt.Compute("sum(jjgz)", "") is DBNull ? 0m : dt.Compute("sum(jjgz)", "")));
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
