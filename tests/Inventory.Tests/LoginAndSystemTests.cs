/*
 * Exercises the login, operator rights, system settings, maintenance, log, desktop and repair
 * forms by clicking through them. It then reads tb_06, tb_07, tb_01, tb_05, tb_45 or tb_100, or
 * the forms' own grids, to check the result. Several tests seed rows first because the forms read
 * and rewrite shared tables in the common database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppSettings = AppCore.AppSettings;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class LoginAndSystemTests
    {
        public LoginAndSystemTests(Database db) { }

        /// <summary>
        /// Opens FrmLogin and chooses the last cmbCzy entry whose text starts with the code and a
        /// dot, then enters the password and clicks OK. back receives the operator only when the
        /// form raises Evnt_ReturnUserName. The form is returned still open, and the caller
        /// disposes it.
        /// </summary>
        static Inventory.UI.FrmLogin Login(string code, string pwd, Action<AppSettings.OperatorInfo> back)
        {
            var f = new Inventory.UI.FrmLogin();
            f.Evnt_ReturnUserName += (u, t) => back(u);
            f.Show();
            var cmb = Ui.Field<ComboBox>(f, "cmbCzy");
            for (int i = 0; i < cmb.Items.Count; i++) if (cmb.Items[i].ToString().StartsWith(code + ".")) cmb.SelectedIndex = i;
            Ui.Field<TextBox>(f, "txtPwd").Text = pwd;
            Ui.Click(f, "btOk_Click");
            return f;
        }

        [Fact]
        public void Login_SeededOperator001WithEmptyPassword_ReturnsTheOperator()
        {
            // CurrentOperator is reset first, so the asserts below pass only if the login wrote
            // it.
            AppSettings.CurrentOperator = new AppSettings.OperatorInfo();
            AppSettings.OperatorInfo got = null;
            Login("001", "", u => got = u);
            Assert.Equal("001", got.Code);
            Assert.Equal("001", AppSettings.CurrentOperator.Bm);
            Assert.Equal("超级管理员", AppSettings.CurrentOperator.Name);
        }

        [Fact]
        public void Login_WrongPassword_IsRefused()
        {
            AppSettings.CurrentOperator = new AppSettings.OperatorInfo { Code = "x" };
            AppSettings.OperatorInfo got = null;
            var f = Login("001", "wrong", u => got = u);
            Assert.Null(got);
            // A refused login must leave the previous CurrentOperator untouched, which the marker
            // code x shows.
            Assert.Equal("x", AppSettings.CurrentOperator.Code);
            f.Dispose();
        }

        [Fact]
        public void FrmUser_SavedOperatorRights_AreExactlyWhatQxpassGrants()
        {
            var f = new Inventory.UI.FrmUser();
            f.Show();
            Ui.Click(f, "btNew_Click");
            Ui.Field<TextBox>(f, "txtBm").Text = "020";
            Ui.Field<TextBox>(f, "txtMc").Text = "仓管";
            Ui.Field<CheckBox>(f, "chkNoSeeCbj").Checked = true;
            var g = Ui.Field<DataGridView>(f, "dgvQx");
            // qxpass is checked with the grid row index plus one, so ticking row 4 is verified as
            // row 5 and row 23 as row 24. The false cases check another column on a granted row
            // and a granted column on other rows.
            g["i01", 4].Value = true;
            g["i07", 4].Value = true;
            g["i04", 23].Value = true;
            Ui.Click(f, "btSave_Click");
            Assert.True(BomListBuilder.qxpass("020", 5, "i01"));
            Assert.True(BomListBuilder.qxpass("020", 5, "i07"));
            Assert.True(BomListBuilder.qxpass("020", 24, "i04"));
            Assert.False(BomListBuilder.qxpass("020", 5, "i02"));
            Assert.False(BomListBuilder.qxpass("020", 24, "i01"));
            Assert.False(BomListBuilder.qxpass("020", 6, "i01"));
            Assert.Equal("1", Sub.GetOneStr("select i01 from tb_06 where s04='020'"));
        }

        [Fact]
        public void FrmGnset_Save_WritesTb07RowsAsGetSysSetReadsThem()
        {
            // These three tb_07 rows are inserted only when absent, so the form finds them on
            // every run whatever earlier tests left behind.
            if (!Sub.Exist("select id from tb_07 where i01=107")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i01,i02,i03,s01,s02) values (107,0,3,'','')" });
            if (!Sub.Exist("select id from tb_07 where i99=2001")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i99,i01,s01,s02,s03) values (2001,0,'a','b','c')" });
            if (!Sub.Exist("select id from tb_07 where i99=2002")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i99,i01,i02,s01,s02,s03) values (2002,0,0,'d','e','f')" });
            var f = new Inventory.UI.FrmGnset();
            f.Show();
            Ui.Field<ComboBox>(f, "cmbslxsw").SelectedIndex = 3;
            Ui.Field<CheckBox>(f, "chkOpenKcbj").Checked = true;
            Ui.Field<CheckBox>(f, "chk_AutoSh_Scd").Checked = false;
            Ui.Field<ComboBox>(f, "cmbRkz1").Text = "颜色";
            Ui.Field<CheckBox>(f, "chkRkz1").Checked = true;
            Ui.Field<TextBox>(f, "txtbtInfo_rkd").Text = "白联：存根";
            Ui.Click(f, "btbc_tp01_Click");
            Assert.Equal("3", Sub.GetOneStr("select i02 from tb_07 where i01=100"));
            Assert.Equal("1", Sub.GetOneStr("select i03 from tb_07 where i01=105"));
            // The expected value is the tenth pipe-separated field of s02 in the i01=105 row,
            // which must read 0 after chk_AutoSh_Scd is cleared.
            Assert.Equal("0", Sub.GetOneStr("select s02 from tb_07 where i01=105").Split('|')[9]);
            Assert.Equal("1|颜色", Sub.GetOneStr("select i01 from tb_07 where i99=1101") + "|" + Sub.GetOneStr("select s01 from tb_07 where i99=1101"));
            Assert.Equal("白联：存根", Sub.GetOneStr("select s03 from tb_07 where i99=1201"));
        }

        [Fact]
        public void FrmGnset_Open_KeepsTheOtherLabelsOfRow1901()
        {
            // Row 1901 is recreated with five label|flag pairs in s01, with s03 set and no s02.
            // Merely opening and closing the form must leave s01 and s03 as they were and fill s02
            // with 自己设置.
            Sub.ExeSqlNonQuery(new ArrayList { "delete from tb_07 where i99=1901", "insert into tb_07 (i99,s01,s03) values (1901,'颜色|1|尺码|0|批号|0|产地|0|等级|0','客户订单')" });
            var f = new Inventory.UI.FrmGnset();
            f.Show();
            f.Close();
            Assert.Equal("颜色|1|尺码|0|批号|0|产地|0|等级|0|自己设置|客户订单", Sub.GetOneStr("select s01 from tb_07 where i99=1901") + "|" + Sub.GetOneStr("select s02 from tb_07 where i99=1901") + "|" + Sub.GetOneStr("select s03 from tb_07 where i99=1901"));
        }

        [Fact]
        public void DocTypeSettings_Save_AddsTheInboundType()
        {
            var f = new Inventory.UI.DocTypeSettingsForm();
            f.Show();
            Ui.Click(f, "btZj_Click");
            Ui.Field<TextBox>(f, "txtDjlx").Text = "退货入库";
            Ui.Click(f, "btBc_Click");
            Assert.True(Sub.Exist("select id from tb_07 where i03=2003 and i01=1 and s01='退货入库' and i99=0"));
        }

        [Fact]
        public void FrmLog_Query_ShowsTheLoggedOperationFilteredByRemark()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_99 (s01,s02,s03) values ('删除单据','日志二十','admin')" });
            using (var f = new Inventory.UI.FrmLog())
            {
                f.Show();
                Ui.Field<ComboBox>(f, "cmbbz").Text = "日志二十";
                Ui.Click(f, "Bt_Cz_Click");
                var g = Ui.Field<DataGridView>(f, "dgvLog");
                // Exactly one row must match the remark filter, carrying the inserted operator in
                // czy and the operation in sq.
                Assert.Equal("1|admin|删除单据", g.Rows.Count + "|" + g["czy", 0].Value + "|" + g["sq", 0].Value);
            }
        }

        [Fact]
        public void Frmsjwh0_RecalculatesStockFromDirectlyEditedSlipRows()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02) values ('SX-20','刷新')" });
            int hp = Sub.GetOneInt("select id from tb_01 where s01='SX-20'");
            // Template for tb_05b detail rows: the placeholders fill s01, st, i09, d01, d03, d04
            // and d06, i02 is the new item's id, and d02 and d05 are fixed at 2.
            string l = "insert into tb_05b (s01,st,i02,i09,i99,d01,d02,d03,d04,d05,d06) values ('{0}','{1}'," + hp + ",{2},0,{3},2,{4},{5},2,{6})";
            Sub.ExeSqlNonQuery(new ArrayList { string.Format(l, "SX1", "B20300101000100011", 1, 10, 20, 10, 20), string.Format(l, "SX2", "B20300102000100011", 1, 5, 10, 15, 30),
                string.Format(l, "SX3", "B20300103000100011", 0, -3, -6, 12, 24), "update tb_05b set d01=7,d03=14 where s01='SX2'",
                "update tb_05b set i09=1 where i09 is null" }); // 别的测试直接插入的明细行缺出入库类型，程序写的单据总有 i09
            using (var f = new Inventory.UI.Frmsjwh(0))
            {
                f.Show();
                Ui.Click(f, "btOk_Click");
            }
            // Stock is rebuilt from the rows' d01 and d03, not from their d04/d06. After the SX2
            // update that gives quantity 10+7−3=14, amount 20+14−6=28 and unit cost 28/14=2.
            Assert.Equal("14.000000|2.000000|28.000000", Sub.GetOneStr("select d04 from tb_01 where id=" + hp) + "|" + Sub.GetOneStr("select d05 from tb_01 where id=" + hp) + "|" + Sub.GetOneStr("select d06 from tb_01 where id=" + hp));
        }

        [Fact]
        public void Frmsjwh2_PurgesSlipsAndKeepsItems()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_05 (s01,i99) values ('PG20',0)", "insert into tb_45 (s01,i99) values ('PGOD20',0)", "insert into tb_01 (s01,s02) values ('PG-20','保留')" });
            using (Ui.AnswerMessageBoxes())
            using (var f = new Inventory.UI.Frmsjwh(2))
            {
                f.Show();
                Ui.Click(f, "btOk_Click");
            }
            // count(*) over all of tb_05 and tb_45 must be zero, while the item inserted into
            // tb_01 survives.
            Assert.Equal("0|0|1", Sub.GetOneStr("select count(*) from tb_05") + "|" + Sub.GetOneStr("select count(*) from tb_45") + "|" + Sub.GetOneStr("select count(*) from tb_01 where s01='PG-20'"));
        }

        [Fact]
        public void FrmDesktopSet_SavedButtonsAreReadBackAsChecked()
        {
            string old = AppSettings.AppPath;
            // AppPath points at a new, empty temp folder with a trailing slash, so the settings
            // saved here start from nothing; the old path is restored in finally.
            AppSettings.AppPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + "/";
            try
            {
                using (var f = new Inventory.UI.FrmDesktopSet())
                {
                    f.Show();
                    Ui.Field<CheckedListBox>(f, "clbTsb").SetItemChecked(2, true);
                    Ui.Field<CheckedListBox>(f, "clbTsb").SetItemChecked(8, true);
                    Ui.Click(f, "btSave_Click");
                }
                using (var f = new Inventory.UI.FrmDesktopSet())
                {
                    f.Show();
                    // The ticked items 2 and 8 are expected back in list order, as 客户订单 and then
                    // 入库单.
                    Assert.Equal("客户订单,入库单", string.Join(",", Ui.Field<CheckedListBox>(f, "clbTsb").CheckedItems.Cast<object>()));
                }
            }
            finally { AppSettings.AppPath = old; }
        }

        [Fact]
        public void FrmWxdj_RepairOrderIsSavedAndItsListPrinted()
        {
            string shown = null;
            var t = new Timer { Interval = 200 };
            // The timer looks for FrmRptPrint_sjwx every 200 ms while btPrint_Click runs. If the
            // print form blocks in its own message loop, the tick still fires there, copies the
            // first cell of the form's first grid and closes it.
            t.Tick += delegate
            {
                var p = Application.OpenForms.OfType<Inventory.UI.FrmRptPrint_sjwx>().FirstOrDefault();
                if (p == null) return;
                var g = Grids(p).First();
                shown = Convert.ToString(g[0, 0].Value);
                p.Close();
            };
            using (var f = new Inventory.UI.FrmWxdj())
            {
                f.Show();
                Ui.Click(f, "btNew_Click");
                Ui.Field<TextBox>(f, "txtKh").Text = "维修客户";
                Ui.Field<TextBox>(f, "txtWp").Text = "手机";
                Ui.Field<TextBox>(f, "txtFy").Text = "80";
                Ui.Click(f, "btSave_Click");
                string dh = Ui.Field<TextBox>(f, "txtDh").Text;
                Assert.Equal("维修客户|80.000000", Sub.GetOneStr("select s02 from tb_100 where s01='" + dh + "'") + "|" + Sub.GetOneStr("select d01 from tb_100 where s01='" + dh + "'"));
                t.Start();
                // The timer runs only around the print click and is stopped in finally, even when
                // the click throws.
                try { Ui.Click(f, "btPrint_Click"); } finally { t.Stop(); }
                Assert.Equal(dh, shown);
            }
        }

        /// <summary>
        /// Walks the control tree depth-first and yields every DataGridView in control order,
        /// including grids nested in child containers.
        /// </summary>
        static IEnumerable<DataGridView> Grids(Control c)
        {
            foreach (Control x in c.Controls)
            {
                if (x is DataGridView g) yield return g;
                foreach (var y in Grids(x)) yield return y;
            }
        }
    }
}
