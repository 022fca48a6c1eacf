/*
 * Drives the quality-check slip form through its handlers and checks the slip tables or the grid.
 * Each test seeds, under its own prefix, an item, a department and an audited, open production
 * order of 10. It then opens a new slip with that department as the related unit. The constructor
 * sets the current operator, so auditor names compare with "admin". NewSlip writes mouse.png under
 * AppPath first. The tracing test changes the global iOpenHpZs flag and restores it in finally.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>质检单（FrmZjd_Sc）：表单经其处理程序操作，再读数据库</summary>
    [Collection("db")]
    public class QualityCheckSlipTests
    {
        /// <summary>
        /// Saves and audits record this operator, which is why the asserts expect "admin".
        /// </summary>
        public QualityCheckSlipTests(Database db) { AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" }; }

        /// <summary>
        /// Reads only the first cell of the first row; a query with no rows throws instead of
        /// giving zero.
        /// </summary>
        static decimal Dec(string sql, params object[] p) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, p).Rows[0][0]); }
        /// <summary>
        /// For example, St("00031") gives "B", today's date as eight digits, then 00031.
        /// </summary>
        static string St(string n) { return "B" + DateTime.Today.ToString("yyyyMMdd") + n; }

        // 一个货品、一个生产部门、一张已审核未结单的生产单（10 个）
        static void Seed(string p)
        {
            // The detail row is linked to the order through s10. Its item id comes from
            // insert…select, so no separate id lookup is needed.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d05,i99) values ('{0}-1','外壳','个',0,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}车间',2,0)", p),
                string.Format("insert into tb_55 (s01,s02,s03,s04,s08,s11,d01,dt01,st,i99) values ('{0}SC','','','{0}车间','admin','-',10,'{1:yyyy-MM-dd} 00:00:00','{2}',0)", p, DateTime.Today, St("00031")),
                string.Format("insert into tb_55b (s10,i01,d01,d02,d03,s09,st,i99) select '{0}SC',id,10,0,0,'','{1}',0 from tb_01 where s01='{0}-1'", p, St("000300001")) });
        }

        // 程序目录下的忙光标图片（占位），打开质检单并新增一张，相关单位选生产部门
        static MiNiCK.UI.FrmZjd_Sc NewSlip(string p)
        {
            Seed(p);
            // The cursor image is written under this path before the form opens.
            AppCore.AppSettings.AppPath = System.IO.Path.GetTempPath() + "/";
            using (var bmp = new System.Drawing.Bitmap(16, 16)) bmp.Save(AppCore.AppSettings.AppPath + "mouse.png");
            var f = new MiNiCK.UI.FrmZjd_Sc();
            f.Show();
            Ui.Click(f, "tsbZJ_Click");
            // The seeded department's name is typed as the related unit.
            Ui.Field<ComboBox>(f, "cmbXgdw").Text = p + "车间";
            return f;
        }

        // 单据保存后相关单位在往来单位中改了名：审核照样写入审核人与明细的审核标记
        [Fact]
        public void Approve_SlipWhosePartnerWasRenamed_IsApproved()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = NewSlip("ZJ3"))
            {
                Ui.Field<ComboBox>(f, "cmbDdhm").Text = "ZJ3SC";
                // Setting the text alone does not raise the event, so the handler is called to
                // load the order's lines.
                Ui.Click(f, "cmbDdhm_SelectedIndexChanged");
                Ui.Click(f, "tsbBC_Click");
                // The slip number is read after the save, because the save produces it.
                string no = Ui.Field<TextBox>(f, "txtDanID").Text;
                // The partner is renamed after the save, so the slip still holds the old name when
                // it is audited.
                Sub.ExeSqlNonQuery(new ArrayList { "update tb_02 set s01='ZJ3一车间' where s01='ZJ3车间'" });
                Ui.Click(f, "tsbSh_Click");
                Assert.Equal("admin", BomListBuilder.GetDtByParam("select s05 from tb_85 where s01=@p0", no).Rows[0][0]);
                // i05 on the slip's detail lines must become 1 after the audit.
                Assert.Equal(1m, Dec("select i05 from tb_85b where s01=@p0", no));
            }
        }

        // 修改已保存的单据并改日期：新单号仍是质检单号（SJ），不是收支凭证也用的 SR 号
        [Fact]
        public void Edit_ChangeDate_KeepsQualityCheckNumberSeries()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = NewSlip("ZJ6"))
            {
                Ui.Field<ComboBox>(f, "cmbDdhm").Text = "ZJ6SC";
                Ui.Click(f, "cmbDdhm_SelectedIndexChanged");
                Ui.Click(f, "tsbBC_Click");
                Ui.Click(f, "tsbXG_Click");
                Ui.Field<DateTimePicker>(f, "dtRQ").Value = DateTime.Today.AddDays(-1);
                // The first eight characters are "SJ" plus yesterday's date as yyMMdd (2 + 6).
                Assert.Equal("SJ" + DateTime.Today.AddDays(-1).ToString("yyMMdd"), Ui.Field<TextBox>(f, "txtDanID").Text.Substring(0, 8));
            }
        }

        // 启用追溯条码时在明细表格的列头上按右键：不出错，追溯二维码菜单不显示
        [Fact]
        public void TracingOn_RightClickOnDetailColumnHeader_HidesTracingItems()
        {
            int zs = BomListBuilder.iOpenHpZs;
            // Turns tracing on for this test only; finally puts the old value back.
            BomListBuilder.iOpenHpZs = 1;
            try
            {
                using (Ui.AnswerMessageBoxes())
                using (var f = NewSlip("ZJ5"))
                {
                    Ui.Field<ComboBox>(f, "cmbDdhm").Text = "ZJ5SC";
                    Ui.Click(f, "cmbDdhm_SelectedIndexChanged");
                    var g = Ui.Field<DataGridView>(f, "dgvDetail");
                    g.CurrentCell = g["bm", 0];
                    // Row index -1 puts the right click on the column header of the bm column, not
                    // on a cell.
                    Ui.Call(f, "dgvDetail_CellMouseDown", g, new DataGridViewCellMouseEventArgs(g.Columns["bm"].Index, -1, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
                    Assert.False(Ui.Field<ToolStripMenuItem>(f, "rMnu_PrintZsmAutoSl").Available);
                }
            }
            finally { BomListBuilder.iOpenHpZs = zs; }
        }

        // 把一行拖到表格最后的合计行上：这一行移到最后，不丢
        [Fact]
        public void DragLineOntoTotalRow_MovesItLast()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = NewSlip("ZJ4"))
            {
                // A second line of 6 for the same order, so the picker offers two lines: 10 and 6.
                Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_55b (s10,i01,d01,d02,d03,s09,st,i99) select 'ZJ4SC',id,6,0,0,'','" + St("000300002") + "',0 from tb_01 where s01='ZJ4-1'" });
                Ui.Field<ComboBox>(f, "cmbDdhm").Text = "ZJ4SC";
                // The select button opens a modal picker and does not return until it closes. The
                // timer, started beforehand, finds that picker, selects every row and presses OK.
                var t = new Timer { Interval = 200 };
                t.Tick += delegate
                {
                    foreach (Form o in Application.OpenForms.Cast<Form>().Where(x => x.Modal && x is MiNiCK.UI.FrmSelectScdMx_zjd).ToList())
                    {
                        foreach (DataGridViewRow r in Ui.Field<DataGridView>(o, "Dgv").Rows) r.Selected = true;
                        Ui.Click(o, "btOk_Click");
                    }
                };
                using (t) { t.Start(); Ui.Click(f, "bt_select_scd_Click"); }
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                // Both lines arrive in seeded order, shown with two decimals.
                Assert.Equal(new[] { "10.00", "6.00" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["sl"].Value)).ToArray());
                // Pending messages are processed so the grid has laid out its rows before a row
                // rectangle is measured.
                Application.DoEvents();
                // The drop point is the middle of the last row, in screen coordinates, because
                // drag events carry screen positions.
                var rect = g.RectangleToScreen(g.GetRowDisplayRectangle(g.NewRowIndex, false));
                var e = new DragEventArgs(new DataObject(g.Rows[0]), 0, rect.X + rect.Width / 2, rect.Y + rect.Height / 2, DragDropEffects.Move, DragDropEffects.Move);
                Ui.Call(f, "dgvDetail_DragDrop", g, e);
                // After the drop the first line (10) is last, and no line is lost.
                Assert.Equal(new[] { "6.00", "10.00" }, g.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["sl"].Value)).ToArray());
            }
        }
    }
}
