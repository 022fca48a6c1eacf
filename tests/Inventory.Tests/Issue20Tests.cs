using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using AppSettings = AppCore.AppSettings;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class Issue20Tests
    {
        public Issue20Tests(Database db) { }

        static T Field<T>(object f, string n) { return (T)f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f); }
        static void Click(object f, string n, object e = null) { f.GetType().GetMethod(n, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new[] { null, e ?? EventArgs.Empty }); }

        static Inventory.UI.FrmLogin Login(string code, string pwd, Action<AppSettings.OperatorInfo> back)
        {
            var f = new Inventory.UI.FrmLogin();
            f.Evnt_ReturnUserName += (u, t) => back(u);
            f.Show();
            var cmb = Field<ComboBox>(f, "cmbCzy");
            for (int i = 0; i < cmb.Items.Count; i++) if (cmb.Items[i].ToString().StartsWith(code + ".")) cmb.SelectedIndex = i;
            Field<TextBox>(f, "txtPwd").Text = pwd;
            Click(f, "btOk_Click");
            return f;
        }

        [Fact]
        public void Login_SeededOperator001WithEmptyPassword_ReturnsTheOperator()
        {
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
            Assert.Equal("x", AppSettings.CurrentOperator.Code);
            f.Dispose();
        }

        [Fact]
        public void FrmUser_SavedOperatorRights_AreExactlyWhatQxpassGrants()
        {
            var f = new Inventory.UI.FrmUser();
            f.Show();
            Click(f, "btNew_Click");
            Field<TextBox>(f, "txtBm").Text = "020";
            Field<TextBox>(f, "txtMc").Text = "仓管";
            Field<CheckBox>(f, "chkNoSeeCbj").Checked = true;
            var g = Field<DataGridView>(f, "dgvQx");
            g["i01", 4].Value = true;
            g["i07", 4].Value = true;
            g["i04", 23].Value = true;
            Click(f, "btSave_Click");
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
            if (!Sub.Exist("select id from tb_07 where i01=107")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i01,i02,i03,s01,s02) values (107,0,3,'','')" });
            if (!Sub.Exist("select id from tb_07 where i99=2001")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i99,i01,s01,s02,s03) values (2001,0,'a','b','c')" });
            if (!Sub.Exist("select id from tb_07 where i99=2002")) Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_07 (i99,i01,i02,s01,s02,s03) values (2002,0,0,'d','e','f')" });
            var f = new Inventory.UI.FrmGnset();
            f.Show();
            Field<ComboBox>(f, "cmbslxsw").SelectedIndex = 3;
            Field<CheckBox>(f, "chkOpenKcbj").Checked = true;
            Field<CheckBox>(f, "chk_AutoSh_Scd").Checked = false;
            Field<ComboBox>(f, "cmbRkz1").Text = "颜色";
            Field<CheckBox>(f, "chkRkz1").Checked = true;
            Field<TextBox>(f, "txtbtInfo_rkd").Text = "白联：存根";
            Click(f, "btbc_tp01_Click");
            Assert.Equal("3", Sub.GetOneStr("select i02 from tb_07 where i01=100"));
            Assert.Equal("1", Sub.GetOneStr("select i03 from tb_07 where i01=105"));
            Assert.Equal("0", Sub.GetOneStr("select s02 from tb_07 where i01=105").Split('|')[9]);
            Assert.Equal("1|颜色", Sub.GetOneStr("select i01 from tb_07 where i99=1101") + "|" + Sub.GetOneStr("select s01 from tb_07 where i99=1101"));
            Assert.Equal("白联：存根", Sub.GetOneStr("select s03 from tb_07 where i99=1201"));
        }

        [Fact]
        public void DocTypeSettings_Save_AddsTheInboundType()
        {
            var f = new Inventory.UI.DocTypeSettingsForm();
            f.Show();
            Click(f, "btZj_Click");
            Field<TextBox>(f, "txtDjlx").Text = "退货入库";
            Click(f, "btBc_Click");
            Assert.True(Sub.Exist("select id from tb_07 where i03=2003 and i01=1 and s01='退货入库' and i99=0"));
        }
    }
}
