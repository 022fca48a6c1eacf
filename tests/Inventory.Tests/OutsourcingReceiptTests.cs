/*
 * Seeds outsourcing orders and receipts directly with SQL, then drives the receipt form and the
 * two progress screens through their handlers and checks grid cells and table rows. Every seeded
 * name is built from a prefix p: item p-1, processing unit p加工厂, order pWW and receipt pR, so each
 * test sees only its own rows. SeedSmallFirstLine and SeedTwoOrders build on Seed for the filter
 * tests. The constructor makes operator 001 current for every test.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    /// <summary>委外加工入库（FrmR_Wwjg）与委外加工入库进度（OutsourceEntryProgressForm）：表单经其处理程序操作，再读数据库</summary>
    [Collection("db")]
    public class OutsourcingReceiptTests
    {
        /// <summary>
        /// The operator is set in the constructor, so each test starts as 001 whatever an earlier
        /// test left behind.
        /// </summary>
        public OutsourcingReceiptTests(Database db) { AppCore.AppSettings.CurrentOperator = new AppCore.AppSettings.OperatorInfo { Code = "001", Name = "admin", Bm = "001" }; }

        /// <summary>
        /// Reads the first cell of the first row, so a query that returns no rows throws.
        /// </summary>
        static decimal Dec(string sql, params object[] p) { return BomListBuilder.StrToDecimal(BomListBuilder.GetDtByParam(sql, p).Rows[0][0]); }
        /// <summary>
        /// Builds st values from B, today's date as yyyyMMdd, and then n.
        /// </summary>
        static string St(string n) { return "B" + DateTime.Today.ToString("yyyyMMdd") + n; }

        // 一个货品、一个加工单位、一张已审核未结单的委外加工单（10 个，加工价 3），按 FrmWwjgd 的写法；received 不为 0 时再加一张已审核的委外入库单
        static void Seed(string p, decimal received)
        {
            ArrayList l = new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-1','外壳','个',2,0)", p),
                string.Format("insert into tb_02 (s01,i01,i99) values ('{0}加工厂',1,0)", p),
                string.Format("insert into tb_205 (s01,s02,s03,s04,s06,s07,s08,s09,s11,s12,s13,d01,s20,s19,st,i01,i99) values ('{0}WW','','{0}加工厂','{0}加工厂','admin','admin','admin','','-','-','',10,'{1:yyyy-MM-dd} 00:00:00','{1:yyyy-MM-dd} 00:00:00','{2}',0,0)", p, DateTime.Today, St("00011")),
                string.Format("insert into tb_206 (s10,i01,d10,d01,d02,d03,s09,st,i99) select '{0}WW',id,id,10,3,30,'','{1}',0 from tb_01 where s01='{0}-1'", p, St("000100001")) };
            if (received > 0)
            {
                // Both the receipt header (s15) and its line (s10) name the order pWW, and the
                // line carries the received quantity at price 3.
                l.Add(string.Format("insert into tb_05 (s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,i03,s05,s15,i99) values ('{0}R','','{0}加工厂','','admin','委外入库',{1},0,'{2:yyyy-MM-dd}','{3}',1,0,'admin','{0}WW',0)", p, received, DateTime.Today, St("00021")));
                l.Add(string.Format("insert into tb_05b (st,s01,i02,i03,i05,i09,i99,d01,d07,d08,s10) select '{1}','{0}R',id,0,1,1,0,{2},{2},3,'{0}WW' from tb_01 where s01='{0}-1'", p, St("000200001"), received));
            }
            Sub.ExeSqlNonQuery(l);
        }

        // 在 p 的委外加工单上、已有一行之前，再加一行 3 个的货品 p-2
        static void SeedSmallFirstLine(string p)
        {
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("insert into tb_01 (s01,s02,s05,d09,i99) values ('{0}-2','垫片','个',1,0)", p),
                string.Format("insert into tb_206 (s10,i01,d10,d01,d02,d03,s09,st,i99) select '{0}WW',id,id,3,1,3,'','{1}',0 from tb_01 where s01='{0}-2'", p, St("000100000")) });
        }

        // 两张同一加工单位的委外加工单：p 的经办人 admin、单据附注“加急”，q 的改为经办人 li、附注为空
        static void SeedTwoOrders(string p, string q)
        {
            Seed(p, 0);
            Seed(q, 0);
            // q is moved onto p's processing unit and given handler li, so both orders match the
            // unit and only the handler and remark filters tell them apart.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format("update tb_205 set s09='加急' where s01='{0}WW'", p),
                string.Format("update tb_205 set s03='{0}加工厂',s04='{0}加工厂',s06='li' where s01='{1}WW'", p, q) });
        }

        static DataGridViewRow[] Lines(Form f)
        {
            // The new row is left out, so only real lines are returned.
            return Ui.Field<DataGridView>(f, "Dgv").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToArray();
        }

        [Fact]
        public void NewReceipt_LinesFromOutsourcingOrder_SavedAndStockRises()
        {
            Seed("W18A", 0);
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmR_Wwjg())
            {
                f.Show();
                // 增加按钮先做的免费版单数检查比较的是隐藏的空文字，总是抛出：测试从检查之后开始，照增加按钮其后的做法进入新增
                Assert.IsType<FormatException>(Assert.Throws<System.Reflection.TargetInvocationException>(() => Ui.Click(f, "tsbZJ_Click")).InnerException);
                // Binding the order combo, one detail row, isAdd, the auto-number text, the shown
                // save button and the reviewer, handler and settlement values are all in place
                // before EditUI runs.
                Ui.Call(f, "setCmbDbForDelegate", Ui.Field<ComboBox>(f, "cmbWwdh"));
                Ui.Field<DataGridView>(f, "dgvDetail").RowCount = 1;
                f.GetType().GetField("isAdd", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, true);
                Ui.Field<TextBox>(f, "txtDanID").Text = "系统自动生成";
                dll.Pub.ErrDanID = -1;
                Ui.Field<ToolStripItem>(f, "tsbBC").Visible = true;
                BomListBuilder.setDbtocmb_ForXgdw(Ui.Field<ComboBox>(f, "cmbXgdw"), -1, 1);
                Ui.Field<Control>(f, "cmbShr").Text = "-";
                Ui.Field<Control>(f, "cmbJbr").Text = "admin";
                var js = Ui.Field<ComboBox>(f, "cmbJsfs"); js.Items.Clear(); js.Items.Add("全部记入应付款"); js.SelectedIndex = 0;
                Ui.Call(f, "EditUI");
                // Choosing the unit and then the order fills the first detail line from W18AWW,
                // which the _s10 check confirms.
                Ui.Field<ComboBox>(f, "cmbXgdw").Text = "W18A加工厂";
                Ui.Field<ComboBox>(f, "cmbWwdh").Text = "W18AWW";
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                Assert.Equal("W18AWW", g["_s10", 0].Value);
                g["sl", 0].Value = "4";
                // 4 received at processing price 3 must save d09 = 12, raise stock from 0 to 4,
                // and count 4 received against the order.
                Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, 0));
                Ui.Click(f, "tsbBC_Click");
                string no = Ui.Field<TextBox>(f, "txtDanID").Text;
                Assert.Equal("委外入库", BomListBuilder.GetDtByParam("select s20 from tb_05 where s01=@p0", no).Rows[0][0]);
                Assert.Equal(12m, Dec("select d09 from tb_05b where s01=@p0 and s10='W18AWW'", no));
                Assert.Equal(4m, Dec("select d04 from tb_01 where s01='W18A-1'"));
                Assert.Equal(4m, BomListBuilder.GetRksByWwjgd("W18AWW", Sub.GetOneInt("select id from tb_01 where s01='W18A-1'"), ""));
            }
        }

        [Fact]
        public void Receipts_TransferredToOrdinaryStockIn()
        {
            Seed("W18B", 4);
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmR_Wwjg())
            {
                f.Show();
                var l = Ui.Field<DataGridView>(f, "dgvDanList");
                // Single requires exactly one list row for the receipt W18BR.
                DataGridViewRow r = l.Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["dandh"].Value) == "W18BR");
                r.Cells["chk"].Value = true;
                Ui.Click(f, "tsb_toLingsanruku_Click");
                // After the transfer the receipt header's s20 becomes 入库单, and its line no longer
                // names the order in s10.
                Assert.Equal("入库单", BomListBuilder.GetDtByParam("select s20 from tb_05 where s01='W18BR'").Rows[0][0]);
                Assert.Equal("", BomListBuilder.GetDtByParam("select s10 from tb_05b where s01='W18BR'").Rows[0][0]);
            }
        }

        [Fact]
        public void ProgressReport_ShowsReceivedAndOutstandingPerOrderLine()
        {
            Seed("W18C", 4);
            using (var f = new Production.UI.OutsourceEntryProgressForm())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "W18C加工厂";
                Ui.Click(f, "btSearch_Click");
                DataGridViewRow r = Ui.Field<DataGridView>(f, "Dgv").Rows.Cast<DataGridViewRow>().Single(x => Convert.ToString(x.Cells["dh"].Value) == "W18CWW");
                // 10 ordered, 4 received from the seeded receipt, and 10 − 4 = 6 still
                // outstanding.
                Assert.Equal(new object[] { "10.00", "4.00", "6.00" }, new[] { r.Cells["dsl"].Value, r.Cells["ywc"].Value, r.Cells["wwc"].Value });
            }
        }

        [Fact]
        public void ProgressReport_HandlerAndRemarkFilters_TestTheOrderHeader()
        {
            SeedTwoOrders("W18D", "W18E");
            using (var f = new Production.UI.OutsourceEntryProgressForm())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "W18D加工厂";
                Ui.Field<ComboBox>(f, "cmbjbr").Text = "admin";
                // Only W18DWW has handler admin and remark 加急; W18EWW shares the unit but has
                // handler li and no remark.
                Ui.Field<ComboBox>(f, "cmbdjfz").Text = "加急";
                Ui.Click(f, "btSearch_Click");
                Assert.Equal(new object[] { "W18DWW" }, Lines(f).Select(r => r.Cells["dh"].Value).ToArray());
            }
        }

        [Fact]
        public void ProgressReport_QuantityFilterDropsEarlierLine_KeptLineFilledInPlace()
        {
            Seed("W18F", 0);
            SeedSmallFirstLine("W18F");
            using (var f = new Production.UI.OutsourceEntryProgressForm())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "W18F加工厂";
                // With 5 in txtjhs, the 3-piece W18F-2 line is dropped, and W18F-1 must show its
                // own quantity 10.00 in the first row.
                Ui.Field<ComboBox>(f, "txtjhs").Text = "5";
                Ui.Click(f, "btSearch_Click");
                Assert.Equal(new[] { "W18F-1|10.00" }, Lines(f).Select(r => r.Cells["bm"].Value + "|" + r.Cells["dsl"].Value).ToArray());
            }
        }

        [Fact]
        public void ProgressReport_ViewPictureMenu_OnSelectedLine()
        {
            Seed("W18G", 0);
            using (Ui.AnswerMessageBoxes())
            using (var f = new Production.UI.OutsourceEntryProgressForm())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbddkh").Text = "W18G加工厂";
                Ui.Click(f, "btSearch_Click");
                var g = Ui.Field<DataGridView>(f, "Dgv");
                // A current cell is needed so the menu acts on the W18G-1 line.
                g.CurrentCell = g["bm", 0];
                // 货品没有图片：提示后返回
                Ui.Click(f, "menu_Showpic_Click");
            }
        }

        [Fact]
        public void OrderLinePicker_HandlerAndRemarkFilters_TestTheOrderHeader()
        {
            SeedTwoOrders("W18H", "W18I");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Production.UI.FrmSelectWwjgdMx("W18H加工厂"))
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbjbr").Text = "admin";
                Ui.Field<ComboBox>(f, "cmbdjfz").Text = "加急";
                Ui.Click(f, "btSearch_Click");
                Assert.Equal(new object[] { "W18HWW" }, Lines(f).Select(r => r.Cells["dh"].Value).ToArray());
            }
        }

        [Fact]
        public void OrderLinePicker_QuantityFilterDropsEarlierLine_KeptLineFilledInPlace()
        {
            Seed("W18J", 0);
            SeedSmallFirstLine("W18J");
            using (Ui.AnswerMessageBoxes())
            using (var f = new Production.UI.FrmSelectWwjgdMx("W18J加工厂"))
            {
                f.Show();
                // The 3-piece line must drop out, and the first row must show W18J-1 with its own
                // quantity 10.00.
                Ui.Field<ComboBox>(f, "txtjhs").Text = "5";
                Ui.Click(f, "btSearch_Click");
                Assert.Equal(new[] { "W18J-1|10.00" }, Lines(f).Select(r => r.Cells["bm"].Value + "|" + r.Cells["dsl"].Value).ToArray());
            }
        }

        [Fact]
        public void Receipt_QuantityEditOnALineWithoutAPrice_RecomputesTheOtherAmountAndTotals()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmR_Wwjg())
            {
                f.Show();
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                g.Rows.Clear();
                // 一行没有单价、加工价 3，一行单价 2、没有加工价；两行都改数量为 4
                foreach (string[] dj in new[] { new[] { "", "3" }, new[] { "2", "" } })
                {
                    int i = g.Rows.Add();
                    g["dj", i].Value = dj[0]; g["jgdj", i].Value = dj[1]; g["sl", i].Value = "4";
                    Ui.Call(f, "dgvDetail_CellEndEdit", g, new DataGridViewCellEventArgs(g.Columns["sl"].Index, i));
                }
                // Row one gives amount 0 and processing amount 4 × 3 = 12, row two gives 4 × 2 = 8
                // and 0, and the third row holds the totals 8.00 and 12.00.
                Assert.Equal(new[] { "0.00|12.00", "8.00|0.00", "8.00|12.00" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["je"].Value + "|" + r.Cells["jgje"].Value).ToArray());
            }
        }

        [Fact]
        public void Receipt_ALineDroppedOnTheEmptyLastRow_StaysOnTheSlip()
        {
            using (Ui.AnswerMessageBoxes())
            using (var f = new MiNiCK.UI.FrmR_Wwjg())
            {
                f.Show();
                // Tp02 is selected so the grid is on screen and its new row has a screen rectangle
                // to aim at.
                Ui.Field<TabControl>(f, "Tc").SelectedTab = Ui.Field<TabPage>(f, "Tp02");
                var g = Ui.Field<DataGridView>(f, "dgvDetail");
                g.Rows.Clear();
                foreach (string bm in new[] { "W18K-1", "W18K-2" }) g.Rows[g.Rows.Add()].Cells["bm"].Value = bm;
                System.Drawing.Rectangle r = g.RectangleToScreen(g.GetRowDisplayRectangle(g.NewRowIndex, false));
                // Row 0 is dropped on the middle of the empty new row, and both lines must remain
                // in their original order.
                Ui.Call(f, "dgvDetail_DragDrop", g, new DragEventArgs(new DataObject(g.Rows[0]), 0, r.X + r.Width / 2, r.Y + r.Height / 2, DragDropEffects.Move, DragDropEffects.Move));
                Assert.Equal(new[] { "W18K-1", "W18K-2" }, g.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow).Select(x => Convert.ToString(x.Cells["bm"].Value)).ToArray());
            }
        }
    }
}
