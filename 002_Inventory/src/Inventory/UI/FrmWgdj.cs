/*
 * Picking a production order loads its tb_55c process rows with goods details. Columns are added
 * for the amount already finished, the process price and the new entries. The worker combo column
 * is filled from tb_22 on load and extended with any worker already stored on a row. Save turns
 * each row with a non-zero quantity or reject count into a tb_55d insert with a shared batch stamp
 * and runs them in one batch, then reloads. Any row that fails a check stops the whole save before
 * anything is written.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>工序完成登记：按生产单的工序分析（tb_55c）逐行登记工人完成数量，写入 tb_55d（s05 工人，d01 完成数，d02 工价，d03 计件工资，d04 不合格数）</summary>
    public partial class FrmWgdj : Form
    {
        /// <summary>
        /// The grid's bound table is null until an order is picked, and Save returns early in that
        /// case.
        /// </summary>
        private DataTable dt;

        public FrmWgdj()
        {
            InitializeComponent();
        }

        private void FrmWgdj_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select distinct s10 from tb_55c order by s10", cmbScdh);
            foreach (DataRow r in BomListBuilder.ParamTable("select s01 from tb_22 where i99=0 order by s01").Rows) gr.Items.Add(r[0].ToString());
            cmbScdh.Text = "";
        }

        private void cmbScdh_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowGx();
        }

        //载入生产单的工序及已完成数
        private void ShowGx()
        {
            dt = BomListBuilder.ParamTable("select c.i01 as id,h.s01 as bm,h.s02 as pm,h.s03 as gg,h.s05 as dw,c.s07 as gx,c.s09 as gxbz,c.d03 as jhsl,c.s08 as gr from tb_55c c,tb_01 h where h.id=c.i01 and c.s10=@p0 order by c.st", cmbScdh.Text);
            // Query columns are made writable and nullable so the grid can edit the worker and the
            // added values.
            foreach (DataColumn c in dt.Columns) { c.ReadOnly = false; c.AllowDBNull = true; }
            foreach (string c in new[] { "ywcsl", "wgsl", "gxdj", "bhgsl" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("bz", typeof(string));
            foreach (DataRow r in dt.Rows)
            {
                // Registrations with worker '-' are left out of the finished total, in line with
                // the save rule below.
                r["ywcsl"] = BomListBuilder.ParamDecimal("select sum(d01) from tb_55d where s10=@p0 and i01=@p1 and s07=@p2 and s05<>'-'", cmbScdh.Text, r["id"], r["gx"]);
                // The price comes from the live tb_33 row whose name equals this process name.
                r["gxdj"] = BomListBuilder.ParamDecimal("select d01 from tb_33 where i99=0 and i01=@p0 and s01=@p1", r["id"], r["gx"]);
                r["wgsl"] = 0m; r["bhgsl"] = 0m;
                // A combo cell whose value is not among its items raises DataError, so each stored
                // worker is added to the list.
                if (r["gr"].ToString() != "" && !gr.Items.Contains(r["gr"].ToString())) gr.Items.Add(r["gr"].ToString());
            }
            Dgv.DataSource = dt;
            lbl1.Text = dt.Rows.Count.ToString();
        }

        private void tsbBC_Click(object sender, EventArgs e)
        {
            if (dt == null) return;
            Dgv.EndEdit();
            List<object[]> commands = new List<object[]>();
            // The stamp is B, the completion date as yyyyMMdd and the current time as HHmmssfff;
            // each row appends its index as four digits, e.g. 0002 for the third row.
            string st = "B" + dtRq.Value.ToString("yyyyMMdd") + DateTime.Now.ToString("HHmmssfff");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                DataRow r = dt.Rows[i];
                decimal sl = BomListBuilder.StrToDecimal(r["wgsl"]), bhg = BomListBuilder.StrToDecimal(r["bhgsl"]), dj = BomListBuilder.StrToDecimal(r["gxdj"]);
                // Rows with zero finished and zero rejected are skipped, not saved.
                if (sl == 0 && bhg == 0) continue;
                string sgr = r["gr"].ToString().Trim();
                //没有工人的登记不计入完成数（读取方都排除 s05='-'），不予保存
                if (sgr == "" || sgr == "-")
                {
                    MessageBox.Show(string.Format("第{0}行【{1}】没有选择工人，请先选择完成此工序的工人！", i + 1, r["gx"]), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // When NowgSlDaYujhSl is set, finished plus new must not exceed the plan: plan
                // 100, done 80, new 30 gives 110 and is refused. Rejects are not counted in this
                // check.
                if (AppSettings.NowgSlDaYujhSl && BomListBuilder.StrToDecimal(r["ywcsl"]) + sl > BomListBuilder.StrToDecimal(r["jhsl"]))
                {
                    MessageBox.Show(string.Format("第{0}行【{1}】的完成数量大于计划数量，不能保存！", i + 1, r["gx"]), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Piece wage d03 is quantity times price, rounded to XswJe decimals away from
                // zero, e.g. 3×0.125 = 0.375 becomes 0.38 at two places. d05 is always 0, and dt01
                // takes only the picker's date.
                BomListBuilder.AddParamSql(commands, "insert into tb_55d (st,s10,i01,s07,s05,d01,d02,d03,d04,d05,s09,s06,dt01) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,0,@p9,@p10,@p11)",
                    st + i.ToString("0000"), cmbScdh.Text, r["id"], r["gx"], sgr, sl, dj, Math.Round(sl * dj, AppSettings.XswJe, MidpointRounding.AwayFromZero), bhg, r["bz"].ToString(), AppSettings.CurrentOperator.Name, dtRq.Value.Date);
            }
            // No commands means every row was blank.
            if (commands.Count == 0)
            {
                MessageBox.Show("请先输入工人的完成数量！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            BomListBuilder.ExecParamBatch(commands);
            MessageBox.Show("保存成功！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading resets the entry columns to zero and brings the new amounts into the
            // finished totals.
            ShowGx();
        }

        private void Dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Grid conversion errors are swallowed instead of thrown.
            e.ThrowException = false;
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
