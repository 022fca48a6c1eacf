namespace Inventory.UI
{
    public partial class FrmGnset : System.Windows.Forms.Form
    {
        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.tc = new System.Windows.Forms.TabControl();
            this.tpall = new System.Windows.Forms.TabPage();
            this.label40 = new System.Windows.Forms.Label();
            this.cmb_gyss1 = new System.Windows.Forms.ComboBox();
            this.cmb_gyss2 = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.cmb_gyss3 = new System.Windows.Forms.ComboBox();
            this.gp_xgdw = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.cmb_bms3 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.cmb_bms2 = new System.Windows.Forms.ComboBox();
            this.label43 = new System.Windows.Forms.Label();
            this.cmb_bms1 = new System.Windows.Forms.ComboBox();
            this.label37 = new System.Windows.Forms.Label();
            this.cmb_khs3 = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.cmb_khs2 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.cmb_khs1 = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lkSetLogo = new System.Windows.Forms.LinkLabel();
            this.chkRightTsbShow = new System.Windows.Forms.CheckBox();
            this.chkiPrintZbmc = new System.Windows.Forms.CheckBox();
            this.chkShowLct = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkPrinlogo = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkOpenKcbj = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cmbdjxsw = new System.Windows.Forms.ComboBox();
            this.cmbjexsw = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbslxsw = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_Xjhp_mrJy = new System.Windows.Forms.CheckBox();
            this.cmbHphz = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.chk_PicNameUseHpid = new System.Windows.Forms.CheckBox();
            this.chk_hp_szz2 = new System.Windows.Forms.CheckBox();
            this.chk_hp_szz1 = new System.Windows.Forms.CheckBox();
            this.chk_hp_wzz3 = new System.Windows.Forms.CheckBox();
            this.chk_hp_wzz2 = new System.Windows.Forms.CheckBox();
            this.chk_hp_wzz1 = new System.Windows.Forms.CheckBox();
            this.cmb_hp_szz1 = new System.Windows.Forms.ComboBox();
            this.cmb_hp_szz2 = new System.Windows.Forms.ComboBox();
            this.cmbHpzdy3 = new System.Windows.Forms.ComboBox();
            this.cmbHpzdy1 = new System.Windows.Forms.ComboBox();
            this.cmbHpqz = new System.Windows.Forms.ComboBox();
            this.cmbHpzdy2 = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmb_bm = new System.Windows.Forms.ComboBox();
            this.cmbHplsh = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tprk = new System.Windows.Forms.TabPage();
            this.cmbRkz3Tb = new System.Windows.Forms.ComboBox();
            this.cmbRkz2Tb = new System.Windows.Forms.ComboBox();
            this.cmbRkz1Tb = new System.Windows.Forms.ComboBox();
            this.chkRkdMoreRow = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtbtInfo_rkd = new System.Windows.Forms.TextBox();
            this.chkRkz3Tb = new System.Windows.Forms.CheckBox();
            this.chkRkz2Tb = new System.Windows.Forms.CheckBox();
            this.chkRkz1Tb = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbQzw3_rkd = new System.Windows.Forms.ComboBox();
            this.cmbQzw2_rkd = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cmbQzw1_rkd = new System.Windows.Forms.ComboBox();
            this.chkRkz3 = new System.Windows.Forms.CheckBox();
            this.chkRkz2 = new System.Windows.Forms.CheckBox();
            this.chkRkz1 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbDjmc_rkd = new System.Windows.Forms.ComboBox();
            this.txtKhinfo_rkd = new System.Windows.Forms.TextBox();
            this.cmbRkz3 = new System.Windows.Forms.ComboBox();
            this.cmbRkz2 = new System.Windows.Forms.ComboBox();
            this.cmbRkz1 = new System.Windows.Forms.ComboBox();
            this.cmbmrrkj = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkZkRk = new System.Windows.Forms.CheckBox();
            this.chkFkRk = new System.Windows.Forms.CheckBox();
            this.cmbrkzdy1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tpck = new System.Windows.Forms.TabPage();
            this.cmbCkz3Tb = new System.Windows.Forms.ComboBox();
            this.cmbCkz2Tb = new System.Windows.Forms.ComboBox();
            this.cmbCkz1Tb = new System.Windows.Forms.ComboBox();
            this.chkCkdMoreRow = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtbtInfo_ckd = new System.Windows.Forms.TextBox();
            this.chkNoOutDj = new System.Windows.Forms.CheckBox();
            this.chkCkz3Tb = new System.Windows.Forms.CheckBox();
            this.chkCkz2Tb = new System.Windows.Forms.CheckBox();
            this.chkCkz1Tb = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.cmbQzw3_ckd = new System.Windows.Forms.ComboBox();
            this.cmbQzw2_ckd = new System.Windows.Forms.ComboBox();
            this.cmbQzw1_ckd = new System.Windows.Forms.ComboBox();
            this.chkCkz3 = new System.Windows.Forms.CheckBox();
            this.chkCkz2 = new System.Windows.Forms.CheckBox();
            this.chkCkz1 = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cmbDjmc_ckd = new System.Windows.Forms.ComboBox();
            this.txtKhinfo_ckd = new System.Windows.Forms.TextBox();
            this.cmbCkz3 = new System.Windows.Forms.ComboBox();
            this.cmbCkz2 = new System.Windows.Forms.ComboBox();
            this.cmbCkz1 = new System.Windows.Forms.ComboBox();
            this.chkSkCk = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.chkZkCk = new System.Windows.Forms.CheckBox();
            this.cmbmrckj = new System.Windows.Forms.ComboBox();
            this.chkTcts_kcbz = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.chkNoOut = new System.Windows.Forms.CheckBox();
            this.cmbckzdy1 = new System.Windows.Forms.ComboBox();
            this.tpsc = new System.Windows.Forms.TabPage();
            this.gpSc2 = new System.Windows.Forms.GroupBox();
            this.gp_Cgxxg = new System.Windows.Forms.GroupBox();
            this.cmbKhddZdy1 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.chk_No_Cks_Dayu_Khdds = new System.Windows.Forms.CheckBox();
            this.chkZl = new System.Windows.Forms.CheckBox();
            this.chk_No_Rks_Dayu_Cgs = new System.Windows.Forms.CheckBox();
            this.chk_No_Rks_Dayu_Scs = new System.Windows.Forms.CheckBox();
            this.chkShowMsg_khdd = new System.Windows.Forms.CheckBox();
            this.chkShowMsg_cgdd = new System.Windows.Forms.CheckBox();
            this.gp_Scxg = new System.Windows.Forms.GroupBox();
            this.cmbSctzdDanzdy1 = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.cmbSctzdMxZdy1 = new System.Windows.Forms.ComboBox();
            this.chkSctzdMxZdy5 = new System.Windows.Forms.CheckBox();
            this.chkShowMsg_sctzd = new System.Windows.Forms.CheckBox();
            this.chkSctzdMxZdy1 = new System.Windows.Forms.CheckBox();
            this.chkNoWGSLdayuJIHUAsl = new System.Windows.Forms.CheckBox();
            this.chkSctzdMxZdy4 = new System.Windows.Forms.CheckBox();
            this.cmbSctzdMxZdy3 = new System.Windows.Forms.ComboBox();
            this.cmbSctzdMxZdy5 = new System.Windows.Forms.ComboBox();
            this.cmbSctzdMxZdy2 = new System.Windows.Forms.ComboBox();
            this.chkSctzdMxZdy2 = new System.Windows.Forms.CheckBox();
            this.chkSctzdMxZdy3 = new System.Windows.Forms.CheckBox();
            this.cmbSctzdMxZdy4 = new System.Windows.Forms.ComboBox();
            this.gp_AutoSh = new System.Windows.Forms.GroupBox();
            this.chkNoWgslDayuFpsl = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Fkdj = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Cgjh = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Lbsgd = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Skdj = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Gxwcdj = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Grfp = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Scd = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Cgdd = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Khdd = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Ckd_Xsj = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Ckd_Cbj = new System.Windows.Forms.CheckBox();
            this.chk_AutoSh_Rkd = new System.Windows.Forms.CheckBox();
            this.gp_Fkdj = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.cmbFkdjZ1 = new System.Windows.Forms.ComboBox();
            this.cmbFkdjZ2 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.cmbFkdjZ3 = new System.Windows.Forms.ComboBox();
            this.gp_Skdj = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cmbSkdjZ2 = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbSkdjZ3 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cmbSkdjZ1 = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btbc_tp01 = new System.Windows.Forms.Button();
            this.btCancel = new System.Windows.Forms.Button();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tc.SuspendLayout();
            this.tpall.SuspendLayout();
            this.gp_xgdw.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tprk.SuspendLayout();
            this.tpck.SuspendLayout();
            this.tpsc.SuspendLayout();
            this.gpSc2.SuspendLayout();
            this.gp_Cgxxg.SuspendLayout();
            this.gp_Scxg.SuspendLayout();
            this.gp_AutoSh.SuspendLayout();
            this.gp_Fkdj.SuspendLayout();
            this.gp_Skdj.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc
            // 
            this.tc.Controls.Add(this.tpall);
            this.tc.Controls.Add(this.tprk);
            this.tc.Controls.Add(this.tpck);
            this.tc.Controls.Add(this.tpsc);
            this.tc.Location = new System.Drawing.Point(0, 3);
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size(798, 416);
            this.tc.TabIndex = 1;
            // 
            // tpall
            // 
            this.tpall.Controls.Add(this.label40);
            this.tpall.Controls.Add(this.cmb_gyss1);
            this.tpall.Controls.Add(this.cmb_gyss2);
            this.tpall.Controls.Add(this.label38);
            this.tpall.Controls.Add(this.label39);
            this.tpall.Controls.Add(this.cmb_gyss3);
            this.tpall.Controls.Add(this.gp_xgdw);
            this.tpall.Controls.Add(this.groupBox2);
            this.tpall.Controls.Add(this.groupBox1);
            this.tpall.Location = new System.Drawing.Point(4, 22);
            this.tpall.Name = "tpall";
            this.tpall.Padding = new System.Windows.Forms.Padding(3);
            this.tpall.Size = new System.Drawing.Size(790, 390);
            this.tpall.TabIndex = 0;
            this.tpall.Text = "【全局设置】";
            this.tpall.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(16, 288);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(161, 12);
            this.label40.TabIndex = 42;
            this.label40.Text = "供 应 商【自定义一】改为：";
            // 
            // cmb_gyss1
            // 
            this.cmb_gyss1.FormattingEnabled = true;
            this.cmb_gyss1.Items.AddRange(new object[] {
            "所在区域",
            "供应类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_gyss1.Location = new System.Drawing.Point(178, 284);
            this.cmb_gyss1.MaxLength = 4;
            this.cmb_gyss1.Name = "cmb_gyss1";
            this.cmb_gyss1.Size = new System.Drawing.Size(95, 20);
            this.cmb_gyss1.TabIndex = 43;
            // 
            // cmb_gyss2
            // 
            this.cmb_gyss2.FormattingEnabled = true;
            this.cmb_gyss2.Items.AddRange(new object[] {
            "所在区域",
            "供应类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_gyss2.Location = new System.Drawing.Point(393, 284);
            this.cmb_gyss2.MaxLength = 4;
            this.cmb_gyss2.Name = "cmb_gyss2";
            this.cmb_gyss2.Size = new System.Drawing.Size(95, 20);
            this.cmb_gyss2.TabIndex = 45;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(495, 288);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(113, 12);
            this.label38.TabIndex = 46;
            this.label38.Text = "【自定义三】改为：";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(279, 288);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(113, 12);
            this.label39.TabIndex = 44;
            this.label39.Text = "【自定义二】改为：";
            // 
            // cmb_gyss3
            // 
            this.cmb_gyss3.FormattingEnabled = true;
            this.cmb_gyss3.Items.AddRange(new object[] {
            "所在区域",
            "供应类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_gyss3.Location = new System.Drawing.Point(609, 284);
            this.cmb_gyss3.MaxLength = 4;
            this.cmb_gyss3.Name = "cmb_gyss3";
            this.cmb_gyss3.Size = new System.Drawing.Size(95, 20);
            this.cmb_gyss3.TabIndex = 47;
            // 
            // gp_xgdw
            // 
            this.gp_xgdw.Controls.Add(this.label41);
            this.gp_xgdw.Controls.Add(this.cmb_bms3);
            this.gp_xgdw.Controls.Add(this.label42);
            this.gp_xgdw.Controls.Add(this.cmb_bms2);
            this.gp_xgdw.Controls.Add(this.label43);
            this.gp_xgdw.Controls.Add(this.cmb_bms1);
            this.gp_xgdw.Controls.Add(this.label37);
            this.gp_xgdw.Controls.Add(this.cmb_khs3);
            this.gp_xgdw.Controls.Add(this.label36);
            this.gp_xgdw.Controls.Add(this.cmb_khs2);
            this.gp_xgdw.Controls.Add(this.label35);
            this.gp_xgdw.Controls.Add(this.cmb_khs1);
            this.gp_xgdw.Location = new System.Drawing.Point(8, 269);
            this.gp_xgdw.Name = "gp_xgdw";
            this.gp_xgdw.Size = new System.Drawing.Size(774, 100);
            this.gp_xgdw.TabIndex = 65;
            this.gp_xgdw.TabStop = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(487, 76);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(113, 12);
            this.label41.TabIndex = 52;
            this.label41.Text = "【自定义三】改为：";
            // 
            // cmb_bms3
            // 
            this.cmb_bms3.FormattingEnabled = true;
            this.cmb_bms3.Items.AddRange(new object[] {
            "负责人",
            "主要职责",
            "自已设置"});
            this.cmb_bms3.Location = new System.Drawing.Point(601, 72);
            this.cmb_bms3.MaxLength = 4;
            this.cmb_bms3.Name = "cmb_bms3";
            this.cmb_bms3.Size = new System.Drawing.Size(95, 20);
            this.cmb_bms3.TabIndex = 53;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(271, 76);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(113, 12);
            this.label42.TabIndex = 50;
            this.label42.Text = "【自定义二】改为：";
            // 
            // cmb_bms2
            // 
            this.cmb_bms2.FormattingEnabled = true;
            this.cmb_bms2.Items.AddRange(new object[] {
            "负责人",
            "主要职责",
            "自已设置"});
            this.cmb_bms2.Location = new System.Drawing.Point(385, 72);
            this.cmb_bms2.MaxLength = 4;
            this.cmb_bms2.Name = "cmb_bms2";
            this.cmb_bms2.Size = new System.Drawing.Size(95, 20);
            this.cmb_bms2.TabIndex = 51;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(8, 76);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(161, 12);
            this.label43.TabIndex = 48;
            this.label43.Text = "内部部门【自定义一】改为：";
            // 
            // cmb_bms1
            // 
            this.cmb_bms1.FormattingEnabled = true;
            this.cmb_bms1.Items.AddRange(new object[] {
            "负责人",
            "主要职责",
            "自已设置"});
            this.cmb_bms1.Location = new System.Drawing.Point(170, 72);
            this.cmb_bms1.MaxLength = 4;
            this.cmb_bms1.Name = "cmb_bms1";
            this.cmb_bms1.Size = new System.Drawing.Size(95, 20);
            this.cmb_bms1.TabIndex = 49;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(487, 48);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(113, 12);
            this.label37.TabIndex = 40;
            this.label37.Text = "【自定义三】改为：";
            // 
            // cmb_khs3
            // 
            this.cmb_khs3.FormattingEnabled = true;
            this.cmb_khs3.Items.AddRange(new object[] {
            "所在区域",
            "客户类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_khs3.Location = new System.Drawing.Point(601, 44);
            this.cmb_khs3.MaxLength = 4;
            this.cmb_khs3.Name = "cmb_khs3";
            this.cmb_khs3.Size = new System.Drawing.Size(95, 20);
            this.cmb_khs3.TabIndex = 41;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(271, 48);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(113, 12);
            this.label36.TabIndex = 38;
            this.label36.Text = "【自定义二】改为：";
            // 
            // cmb_khs2
            // 
            this.cmb_khs2.FormattingEnabled = true;
            this.cmb_khs2.Items.AddRange(new object[] {
            "所在区域",
            "客户类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_khs2.Location = new System.Drawing.Point(385, 44);
            this.cmb_khs2.MaxLength = 4;
            this.cmb_khs2.Name = "cmb_khs2";
            this.cmb_khs2.Size = new System.Drawing.Size(95, 20);
            this.cmb_khs2.TabIndex = 39;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(8, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(161, 12);
            this.label35.TabIndex = 36;
            this.label35.Text = "客户资料【自定义一】改为：";
            // 
            // cmb_khs1
            // 
            this.cmb_khs1.FormattingEnabled = true;
            this.cmb_khs1.Items.AddRange(new object[] {
            "所在区域",
            "客户类型",
            "公司规模",
            "银行帐号",
            "开户行",
            "帐户名称",
            "自已设置"});
            this.cmb_khs1.Location = new System.Drawing.Point(170, 44);
            this.cmb_khs1.MaxLength = 4;
            this.cmb_khs1.Name = "cmb_khs1";
            this.cmb_khs1.Size = new System.Drawing.Size(95, 20);
            this.cmb_khs1.TabIndex = 37;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lkSetLogo);
            this.groupBox2.Controls.Add(this.chkRightTsbShow);
            this.groupBox2.Controls.Add(this.chkiPrintZbmc);
            this.groupBox2.Controls.Add(this.chkShowLct);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.chkPrinlogo);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkOpenKcbj);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.cmbdjxsw);
            this.groupBox2.Controls.Add(this.cmbjexsw);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.cmbslxsw);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Location = new System.Drawing.Point(430, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(352, 251);
            this.groupBox2.TabIndex = 64;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "本系统中的通用设置项目";
            // 
            // lkSetLogo
            // 
            this.lkSetLogo.AutoSize = true;
            this.lkSetLogo.Location = new System.Drawing.Point(179, 152);
            this.lkSetLogo.Name = "lkSetLogo";
            this.lkSetLogo.Size = new System.Drawing.Size(137, 12);
            this.lkSetLogo.TabIndex = 64;
            this.lkSetLogo.TabStop = true;
            this.lkSetLogo.Text = "点这里选择你的LOGO图片";
            this.lkSetLogo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lkSetLogo_LinkClicked);
            // 
            // chkRightTsbShow
            // 
            this.chkRightTsbShow.AutoSize = true;
            this.chkRightTsbShow.Location = new System.Drawing.Point(12, 199);
            this.chkRightTsbShow.Name = "chkRightTsbShow";
            this.chkRightTsbShow.Size = new System.Drawing.Size(204, 16);
            this.chkRightTsbShow.TabIndex = 63;
            this.chkRightTsbShow.Text = "在主操作界面上显示右侧快捷菜单";
            this.chkRightTsbShow.UseVisualStyleBackColor = true;
            // 
            // chkiPrintZbmc
            // 
            this.chkiPrintZbmc.AutoSize = true;
            this.chkiPrintZbmc.Location = new System.Drawing.Point(12, 223);
            this.chkiPrintZbmc.Name = "chkiPrintZbmc";
            this.chkiPrintZbmc.Size = new System.Drawing.Size(192, 16);
            this.chkiPrintZbmc.TabIndex = 62;
            this.chkiPrintZbmc.Text = "打印时以账本名称做为打印抬头";
            this.chkiPrintZbmc.UseVisualStyleBackColor = true;
            this.chkiPrintZbmc.Visible = false;
            // 
            // chkShowLct
            // 
            this.chkShowLct.AutoSize = true;
            this.chkShowLct.Location = new System.Drawing.Point(12, 175);
            this.chkShowLct.Name = "chkShowLct";
            this.chkShowLct.Size = new System.Drawing.Size(216, 16);
            this.chkShowLct.TabIndex = 61;
            this.chkShowLct.Text = "登录软件后自动显示流程图导航菜单";
            this.chkShowLct.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 4;
            this.label2.Text = "【金额】保留";
            // 
            // chkPrinlogo
            // 
            this.chkPrinlogo.AutoSize = true;
            this.chkPrinlogo.Location = new System.Drawing.Point(12, 151);
            this.chkPrinlogo.Name = "chkPrinlogo";
            this.chkPrinlogo.Size = new System.Drawing.Size(156, 16);
            this.chkPrinlogo.TabIndex = 11;
            this.chkPrinlogo.Text = "打印时显示公司LOGO图片";
            this.chkPrinlogo.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "【单价】保留";
            // 
            // chkOpenKcbj
            // 
            this.chkOpenKcbj.AutoSize = true;
            this.chkOpenKcbj.Location = new System.Drawing.Point(12, 127);
            this.chkOpenKcbj.Name = "chkOpenKcbj";
            this.chkOpenKcbj.Size = new System.Drawing.Size(276, 16);
            this.chkOpenKcbj.TabIndex = 43;
            this.chkOpenKcbj.Text = "货品库存数达到库存报警条件时，弹出提示信息";
            this.chkOpenKcbj.UseVisualStyleBackColor = true;
            // 
            // label21
            // 
            this.label21.ForeColor = System.Drawing.Color.Red;
            this.label21.Location = new System.Drawing.Point(180, 21);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(169, 99);
            this.label21.TabIndex = 58;
            this.label21.Text = "注意：小数位数设置好后请尽量不要随意进行调整，因为改变保留的小数位数后，由于四舍五入的关系，数量、单价、金额等信息会由于精度改变的原因不可避免的将产生误差，并且无法逆转。";
            // 
            // cmbdjxsw
            // 
            this.cmbdjxsw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbdjxsw.FormattingEnabled = true;
            this.cmbdjxsw.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbdjxsw.Location = new System.Drawing.Point(84, 47);
            this.cmbdjxsw.Name = "cmbdjxsw";
            this.cmbdjxsw.Size = new System.Drawing.Size(49, 20);
            this.cmbdjxsw.TabIndex = 5;
            // 
            // cmbjexsw
            // 
            this.cmbjexsw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbjexsw.FormattingEnabled = true;
            this.cmbjexsw.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbjexsw.Location = new System.Drawing.Point(84, 73);
            this.cmbjexsw.Name = "cmbjexsw";
            this.cmbjexsw.Size = new System.Drawing.Size(49, 20);
            this.cmbjexsw.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(135, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "位小数";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(135, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "位小数";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 12);
            this.label13.TabIndex = 23;
            this.label13.Text = "【数量】保留";
            // 
            // cmbslxsw
            // 
            this.cmbslxsw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbslxsw.FormattingEnabled = true;
            this.cmbslxsw.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.cmbslxsw.Location = new System.Drawing.Point(82, 21);
            this.cmbslxsw.Name = "cmbslxsw";
            this.cmbslxsw.Size = new System.Drawing.Size(49, 20);
            this.cmbslxsw.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(133, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 25;
            this.label12.Text = "位小数";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_Xjhp_mrJy);
            this.groupBox1.Controls.Add(this.cmbHphz);
            this.groupBox1.Controls.Add(this.label48);
            this.groupBox1.Controls.Add(this.chk_PicNameUseHpid);
            this.groupBox1.Controls.Add(this.chk_hp_szz2);
            this.groupBox1.Controls.Add(this.chk_hp_szz1);
            this.groupBox1.Controls.Add(this.chk_hp_wzz3);
            this.groupBox1.Controls.Add(this.chk_hp_wzz2);
            this.groupBox1.Controls.Add(this.chk_hp_wzz1);
            this.groupBox1.Controls.Add(this.cmb_hp_szz1);
            this.groupBox1.Controls.Add(this.cmb_hp_szz2);
            this.groupBox1.Controls.Add(this.cmbHpzdy3);
            this.groupBox1.Controls.Add(this.cmbHpzdy1);
            this.groupBox1.Controls.Add(this.cmbHpqz);
            this.groupBox1.Controls.Add(this.cmbHpzdy2);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cmb_bm);
            this.groupBox1.Controls.Add(this.cmbHplsh);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(8, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(416, 251);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "货品管理相关设置";
            // 
            // chk_Xjhp_mrJy
            // 
            this.chk_Xjhp_mrJy.AutoSize = true;
            this.chk_Xjhp_mrJy.Location = new System.Drawing.Point(10, 199);
            this.chk_Xjhp_mrJy.Name = "chk_Xjhp_mrJy";
            this.chk_Xjhp_mrJy.Size = new System.Drawing.Size(384, 16);
            this.chk_Xjhp_mrJy.TabIndex = 77;
            this.chk_Xjhp_mrJy.Text = "新增加的货品默认设置为停用状态（不勾选表示新建后就自动启用）";
            this.chk_Xjhp_mrJy.UseVisualStyleBackColor = true;
            // 
            // cmbHphz
            // 
            this.cmbHphz.FormattingEnabled = true;
            this.cmbHphz.Items.AddRange(new object[] {
            "",
            "X",
            "XL",
            "XXL",
            "-M",
            "-S",
            "-L"});
            this.cmbHphz.Location = new System.Drawing.Point(253, 48);
            this.cmbHphz.MaxLength = 5;
            this.cmbHphz.Name = "cmbHphz";
            this.cmbHphz.Size = new System.Drawing.Size(63, 20);
            this.cmbHphz.TabIndex = 76;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(241, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(11, 12);
            this.label48.TabIndex = 75;
            this.label48.Text = "+";
            // 
            // chk_PicNameUseHpid
            // 
            this.chk_PicNameUseHpid.Location = new System.Drawing.Point(10, 72);
            this.chk_PicNameUseHpid.Name = "chk_PicNameUseHpid";
            this.chk_PicNameUseHpid.Size = new System.Drawing.Size(315, 38);
            this.chk_PicNameUseHpid.TabIndex = 73;
            this.chk_PicNameUseHpid.Text = "货品图片无需设置，直接调用账本路径下货品图片文件夹里文件名为货品编码的图片文件进行显示(JPG格式)";
            this.chk_PicNameUseHpid.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.chk_PicNameUseHpid.UseVisualStyleBackColor = true;
            // 
            // chk_hp_szz2
            // 
            this.chk_hp_szz2.AutoSize = true;
            this.chk_hp_szz2.Location = new System.Drawing.Point(214, 145);
            this.chk_hp_szz2.Name = "chk_hp_szz2";
            this.chk_hp_szz2.Size = new System.Drawing.Size(102, 16);
            this.chk_hp_szz2.TabIndex = 72;
            this.chk_hp_szz2.Text = "增加数字属性2";
            this.chk_hp_szz2.UseVisualStyleBackColor = true;
            // 
            // chk_hp_szz1
            // 
            this.chk_hp_szz1.AutoSize = true;
            this.chk_hp_szz1.Location = new System.Drawing.Point(214, 119);
            this.chk_hp_szz1.Name = "chk_hp_szz1";
            this.chk_hp_szz1.Size = new System.Drawing.Size(102, 16);
            this.chk_hp_szz1.TabIndex = 71;
            this.chk_hp_szz1.Text = "增加数字属性1";
            this.chk_hp_szz1.UseVisualStyleBackColor = true;
            // 
            // chk_hp_wzz3
            // 
            this.chk_hp_wzz3.AutoSize = true;
            this.chk_hp_wzz3.Location = new System.Drawing.Point(10, 172);
            this.chk_hp_wzz3.Name = "chk_hp_wzz3";
            this.chk_hp_wzz3.Size = new System.Drawing.Size(102, 16);
            this.chk_hp_wzz3.TabIndex = 70;
            this.chk_hp_wzz3.Text = "增加文字属性3";
            this.chk_hp_wzz3.UseVisualStyleBackColor = true;
            // 
            // chk_hp_wzz2
            // 
            this.chk_hp_wzz2.AutoSize = true;
            this.chk_hp_wzz2.Location = new System.Drawing.Point(10, 145);
            this.chk_hp_wzz2.Name = "chk_hp_wzz2";
            this.chk_hp_wzz2.Size = new System.Drawing.Size(102, 16);
            this.chk_hp_wzz2.TabIndex = 69;
            this.chk_hp_wzz2.Text = "增加文字属性2";
            this.chk_hp_wzz2.UseVisualStyleBackColor = true;
            // 
            // chk_hp_wzz1
            // 
            this.chk_hp_wzz1.AutoSize = true;
            this.chk_hp_wzz1.Location = new System.Drawing.Point(10, 119);
            this.chk_hp_wzz1.Name = "chk_hp_wzz1";
            this.chk_hp_wzz1.Size = new System.Drawing.Size(102, 16);
            this.chk_hp_wzz1.TabIndex = 64;
            this.chk_hp_wzz1.Text = "增加文字属性1";
            this.chk_hp_wzz1.UseVisualStyleBackColor = true;
            // 
            // cmb_hp_szz1
            // 
            this.cmb_hp_szz1.FormattingEnabled = true;
            this.cmb_hp_szz1.Items.AddRange(new object[] {
            "自己设置",
            "长度",
            "高度",
            "宽度",
            "重量",
            "平方",
            "面积",
            "质量",
            "体积",
            "码数",
            "您可以自己填写"});
            this.cmb_hp_szz1.Location = new System.Drawing.Point(317, 117);
            this.cmb_hp_szz1.MaxLength = 4;
            this.cmb_hp_szz1.Name = "cmb_hp_szz1";
            this.cmb_hp_szz1.Size = new System.Drawing.Size(95, 20);
            this.cmb_hp_szz1.TabIndex = 67;
            // 
            // cmb_hp_szz2
            // 
            this.cmb_hp_szz2.FormattingEnabled = true;
            this.cmb_hp_szz2.Items.AddRange(new object[] {
            "自己设置",
            "长度",
            "高度",
            "宽度",
            "重量",
            "平方",
            "面积",
            "质量",
            "体积",
            "码数",
            "您可以自己填写"});
            this.cmb_hp_szz2.Location = new System.Drawing.Point(317, 143);
            this.cmb_hp_szz2.MaxLength = 4;
            this.cmb_hp_szz2.Name = "cmb_hp_szz2";
            this.cmb_hp_szz2.Size = new System.Drawing.Size(95, 20);
            this.cmb_hp_szz2.TabIndex = 68;
            // 
            // cmbHpzdy3
            // 
            this.cmbHpzdy3.FormattingEnabled = true;
            this.cmbHpzdy3.Items.AddRange(new object[] {
            "自定义三",
            "颜色",
            "尺码",
            "原产地",
            "存放位置",
            "条形码",
            "单重",
            "原始编号",
            "包装",
            "供应商",
            "生产批号",
            "您可以自己填写"});
            this.cmbHpzdy3.Location = new System.Drawing.Point(113, 170);
            this.cmbHpzdy3.MaxLength = 4;
            this.cmbHpzdy3.Name = "cmbHpzdy3";
            this.cmbHpzdy3.Size = new System.Drawing.Size(95, 20);
            this.cmbHpzdy3.TabIndex = 40;
            // 
            // cmbHpzdy1
            // 
            this.cmbHpzdy1.FormattingEnabled = true;
            this.cmbHpzdy1.Items.AddRange(new object[] {
            "自定义一",
            "颜色",
            "尺码",
            "原产地",
            "存放位置",
            "条形码",
            "单重",
            "原始编号",
            "包装",
            "供应商",
            "生产批号",
            "您可以自己填写"});
            this.cmbHpzdy1.Location = new System.Drawing.Point(113, 117);
            this.cmbHpzdy1.MaxLength = 4;
            this.cmbHpzdy1.Name = "cmbHpzdy1";
            this.cmbHpzdy1.Size = new System.Drawing.Size(95, 20);
            this.cmbHpzdy1.TabIndex = 35;
            // 
            // cmbHpqz
            // 
            this.cmbHpqz.FormattingEnabled = true;
            this.cmbHpqz.Items.AddRange(new object[] {
            "CP",
            "HP",
            "SP",
            "WP",
            "CL",
            "WL",
            "YL",
            "SB"});
            this.cmbHpqz.Location = new System.Drawing.Point(72, 48);
            this.cmbHpqz.MaxLength = 5;
            this.cmbHpqz.Name = "cmbHpqz";
            this.cmbHpqz.Size = new System.Drawing.Size(63, 20);
            this.cmbHpqz.TabIndex = 46;
            this.cmbHpqz.Text = "CP";
            // 
            // cmbHpzdy2
            // 
            this.cmbHpzdy2.FormattingEnabled = true;
            this.cmbHpzdy2.Items.AddRange(new object[] {
            "自定义二",
            "颜色",
            "尺码",
            "原产地",
            "存放位置",
            "条形码",
            "单重",
            "原始编号",
            "包装",
            "供应商",
            "生产批号",
            "您可以自己填写"});
            this.cmbHpzdy2.Location = new System.Drawing.Point(113, 143);
            this.cmbHpzdy2.MaxLength = 4;
            this.cmbHpzdy2.Name = "cmbHpzdy2";
            this.cmbHpzdy2.Size = new System.Drawing.Size(95, 20);
            this.cmbHpzdy2.TabIndex = 36;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 47;
            this.label11.Text = "编码格式：";
            // 
            // cmb_bm
            // 
            this.cmb_bm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_bm.FormattingEnabled = true;
            this.cmb_bm.Items.AddRange(new object[] {
            "我自己手工录入",
            "根据货品品名的首字母生成拼音码",
            "根据下面的前后缀和流水号生成编码"});
            this.cmb_bm.Location = new System.Drawing.Point(93, 20);
            this.cmb_bm.MaxLength = 4;
            this.cmb_bm.Name = "cmb_bm";
            this.cmb_bm.Size = new System.Drawing.Size(224, 20);
            this.cmb_bm.TabIndex = 64;
            // 
            // cmbHplsh
            // 
            this.cmbHplsh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHplsh.FormattingEnabled = true;
            this.cmbHplsh.Items.AddRange(new object[] {
            "1位流水号",
            "2位流水号",
            "3位流水号",
            "4位流水号",
            "5位流水号",
            "6位流水号",
            "7位流水号",
            "8位流水号",
            "9位流水号"});
            this.cmbHplsh.Location = new System.Drawing.Point(148, 48);
            this.cmbHplsh.MaxLength = 4;
            this.cmbHplsh.Name = "cmbHplsh";
            this.cmbHplsh.Size = new System.Drawing.Size(92, 20);
            this.cmbHplsh.TabIndex = 50;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(136, 52);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(11, 12);
            this.label15.TabIndex = 51;
            this.label15.Text = "+";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 12);
            this.label8.TabIndex = 65;
            this.label8.Text = "编码生成方式：";
            // 
            // tprk
            // 
            this.tprk.Controls.Add(this.cmbRkz3Tb);
            this.tprk.Controls.Add(this.cmbRkz2Tb);
            this.tprk.Controls.Add(this.cmbRkz1Tb);
            this.tprk.Controls.Add(this.chkRkdMoreRow);
            this.tprk.Controls.Add(this.label33);
            this.tprk.Controls.Add(this.txtbtInfo_rkd);
            this.tprk.Controls.Add(this.chkRkz3Tb);
            this.tprk.Controls.Add(this.chkRkz2Tb);
            this.tprk.Controls.Add(this.chkRkz1Tb);
            this.tprk.Controls.Add(this.label24);
            this.tprk.Controls.Add(this.label23);
            this.tprk.Controls.Add(this.cmbQzw3_rkd);
            this.tprk.Controls.Add(this.cmbQzw2_rkd);
            this.tprk.Controls.Add(this.label22);
            this.tprk.Controls.Add(this.cmbQzw1_rkd);
            this.tprk.Controls.Add(this.chkRkz3);
            this.tprk.Controls.Add(this.chkRkz2);
            this.tprk.Controls.Add(this.chkRkz1);
            this.tprk.Controls.Add(this.label27);
            this.tprk.Controls.Add(this.label28);
            this.tprk.Controls.Add(this.cmbDjmc_rkd);
            this.tprk.Controls.Add(this.txtKhinfo_rkd);
            this.tprk.Controls.Add(this.cmbRkz3);
            this.tprk.Controls.Add(this.cmbRkz2);
            this.tprk.Controls.Add(this.cmbRkz1);
            this.tprk.Controls.Add(this.cmbmrrkj);
            this.tprk.Controls.Add(this.label18);
            this.tprk.Controls.Add(this.chkZkRk);
            this.tprk.Controls.Add(this.chkFkRk);
            this.tprk.Controls.Add(this.cmbrkzdy1);
            this.tprk.Controls.Add(this.label5);
            this.tprk.Location = new System.Drawing.Point(4, 22);
            this.tprk.Name = "tprk";
            this.tprk.Padding = new System.Windows.Forms.Padding(3);
            this.tprk.Size = new System.Drawing.Size(790, 390);
            this.tprk.TabIndex = 1;
            this.tprk.Text = "【入库单设置】";
            this.tprk.UseVisualStyleBackColor = true;
            // 
            // cmbRkz3Tb
            // 
            this.cmbRkz3Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRkz3Tb.FormattingEnabled = true;
            this.cmbRkz3Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbRkz3Tb.Location = new System.Drawing.Point(561, 260);
            this.cmbRkz3Tb.MaxLength = 4;
            this.cmbRkz3Tb.Name = "cmbRkz3Tb";
            this.cmbRkz3Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbRkz3Tb.TabIndex = 116;
            // 
            // cmbRkz2Tb
            // 
            this.cmbRkz2Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRkz2Tb.FormattingEnabled = true;
            this.cmbRkz2Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbRkz2Tb.Location = new System.Drawing.Point(561, 235);
            this.cmbRkz2Tb.MaxLength = 4;
            this.cmbRkz2Tb.Name = "cmbRkz2Tb";
            this.cmbRkz2Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbRkz2Tb.TabIndex = 115;
            // 
            // cmbRkz1Tb
            // 
            this.cmbRkz1Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRkz1Tb.FormattingEnabled = true;
            this.cmbRkz1Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbRkz1Tb.Location = new System.Drawing.Point(561, 210);
            this.cmbRkz1Tb.MaxLength = 9;
            this.cmbRkz1Tb.Name = "cmbRkz1Tb";
            this.cmbRkz1Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbRkz1Tb.TabIndex = 114;
            // 
            // chkRkdMoreRow
            // 
            this.chkRkdMoreRow.AutoSize = true;
            this.chkRkdMoreRow.Location = new System.Drawing.Point(25, 286);
            this.chkRkdMoreRow.Name = "chkRkdMoreRow";
            this.chkRkdMoreRow.Size = new System.Drawing.Size(228, 16);
            this.chkRkdMoreRow.TabIndex = 109;
            this.chkRkdMoreRow.Text = "入库单中编码相同的货品禁止出现多次";
            this.chkRkdMoreRow.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(23, 134);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(209, 12);
            this.label33.TabIndex = 108;
            this.label33.Text = "打印入库单时最下方页脚显示的文字：";
            // 
            // txtbtInfo_rkd
            // 
            this.txtbtInfo_rkd.Location = new System.Drawing.Point(250, 130);
            this.txtbtInfo_rkd.Name = "txtbtInfo_rkd";
            this.txtbtInfo_rkd.Size = new System.Drawing.Size(435, 21);
            this.txtbtInfo_rkd.TabIndex = 107;
            // 
            // chkRkz3Tb
            // 
            this.chkRkz3Tb.AutoSize = true;
            this.chkRkz3Tb.Location = new System.Drawing.Point(377, 262);
            this.chkRkz3Tb.Name = "chkRkz3Tb";
            this.chkRkz3Tb.Size = new System.Drawing.Size(180, 16);
            this.chkRkz3Tb.TabIndex = 106;
            this.chkRkz3Tb.Text = "开单时直接调用货品资料里的";
            this.chkRkz3Tb.UseVisualStyleBackColor = true;
            // 
            // chkRkz2Tb
            // 
            this.chkRkz2Tb.AutoSize = true;
            this.chkRkz2Tb.Location = new System.Drawing.Point(377, 237);
            this.chkRkz2Tb.Name = "chkRkz2Tb";
            this.chkRkz2Tb.Size = new System.Drawing.Size(180, 16);
            this.chkRkz2Tb.TabIndex = 105;
            this.chkRkz2Tb.Text = "开单时直接调用货品资料里的";
            this.chkRkz2Tb.UseVisualStyleBackColor = true;
            // 
            // chkRkz1Tb
            // 
            this.chkRkz1Tb.AutoSize = true;
            this.chkRkz1Tb.Location = new System.Drawing.Point(377, 212);
            this.chkRkz1Tb.Name = "chkRkz1Tb";
            this.chkRkz1Tb.Size = new System.Drawing.Size(180, 16);
            this.chkRkz1Tb.TabIndex = 104;
            this.chkRkz1Tb.Text = "开单时直接调用货品资料里的";
            this.chkRkz1Tb.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(473, 164);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(209, 12);
            this.label24.TabIndex = 97;
            this.label24.Text = "打印入库单时下方的签字位三显示为：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(248, 164);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(209, 12);
            this.label23.TabIndex = 96;
            this.label23.Text = "打印入库单时下方的签字位二显示为：";
            // 
            // cmbQzw3_rkd
            // 
            this.cmbQzw3_rkd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw3_rkd.FormattingEnabled = true;
            this.cmbQzw3_rkd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw3_rkd.Location = new System.Drawing.Point(475, 183);
            this.cmbQzw3_rkd.Name = "cmbQzw3_rkd";
            this.cmbQzw3_rkd.Size = new System.Drawing.Size(210, 20);
            this.cmbQzw3_rkd.TabIndex = 95;
            // 
            // cmbQzw2_rkd
            // 
            this.cmbQzw2_rkd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw2_rkd.FormattingEnabled = true;
            this.cmbQzw2_rkd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw2_rkd.Location = new System.Drawing.Point(250, 183);
            this.cmbQzw2_rkd.Name = "cmbQzw2_rkd";
            this.cmbQzw2_rkd.Size = new System.Drawing.Size(210, 20);
            this.cmbQzw2_rkd.TabIndex = 94;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(23, 164);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(209, 12);
            this.label22.TabIndex = 93;
            this.label22.Text = "打印入库单时下方的签字位一显示为：";
            // 
            // cmbQzw1_rkd
            // 
            this.cmbQzw1_rkd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw1_rkd.FormattingEnabled = true;
            this.cmbQzw1_rkd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw1_rkd.Location = new System.Drawing.Point(26, 183);
            this.cmbQzw1_rkd.Name = "cmbQzw1_rkd";
            this.cmbQzw1_rkd.Size = new System.Drawing.Size(210, 20);
            this.cmbQzw1_rkd.TabIndex = 92;
            // 
            // chkRkz3
            // 
            this.chkRkz3.AutoSize = true;
            this.chkRkz3.Location = new System.Drawing.Point(25, 262);
            this.chkRkz3.Name = "chkRkz3";
            this.chkRkz3.Size = new System.Drawing.Size(192, 16);
            this.chkRkz3.TabIndex = 91;
            this.chkRkz3.Text = "在入库单据明细表格中增加一列";
            this.chkRkz3.UseVisualStyleBackColor = true;
            // 
            // chkRkz2
            // 
            this.chkRkz2.AutoSize = true;
            this.chkRkz2.Location = new System.Drawing.Point(25, 237);
            this.chkRkz2.Name = "chkRkz2";
            this.chkRkz2.Size = new System.Drawing.Size(192, 16);
            this.chkRkz2.TabIndex = 90;
            this.chkRkz2.Text = "在入库单据明细表格中增加一列";
            this.chkRkz2.UseVisualStyleBackColor = true;
            // 
            // chkRkz1
            // 
            this.chkRkz1.AutoSize = true;
            this.chkRkz1.Location = new System.Drawing.Point(25, 212);
            this.chkRkz1.Name = "chkRkz1";
            this.chkRkz1.Size = new System.Drawing.Size(192, 16);
            this.chkRkz1.TabIndex = 89;
            this.chkRkz1.Text = "在入库单据明细表格中增加一列";
            this.chkRkz1.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(23, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(173, 12);
            this.label27.TabIndex = 88;
            this.label27.Text = "打印入库单时单据名称显示为：";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(23, 104);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(221, 12);
            this.label28.TabIndex = 87;
            this.label28.Text = "打印入库单时公司名称下方的显示文字：";
            // 
            // cmbDjmc_rkd
            // 
            this.cmbDjmc_rkd.FormattingEnabled = true;
            this.cmbDjmc_rkd.Items.AddRange(new object[] {
            "入库单",
            "采购单",
            "收料单",
            "您可以自己填写"});
            this.cmbDjmc_rkd.Location = new System.Drawing.Point(250, 44);
            this.cmbDjmc_rkd.MaxLength = 4;
            this.cmbDjmc_rkd.Name = "cmbDjmc_rkd";
            this.cmbDjmc_rkd.Size = new System.Drawing.Size(435, 20);
            this.cmbDjmc_rkd.TabIndex = 86;
            // 
            // txtKhinfo_rkd
            // 
            this.txtKhinfo_rkd.Location = new System.Drawing.Point(250, 100);
            this.txtKhinfo_rkd.Name = "txtKhinfo_rkd";
            this.txtKhinfo_rkd.Size = new System.Drawing.Size(435, 21);
            this.txtKhinfo_rkd.TabIndex = 85;
            // 
            // cmbRkz3
            // 
            this.cmbRkz3.FormattingEnabled = true;
            this.cmbRkz3.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbRkz3.Location = new System.Drawing.Point(219, 260);
            this.cmbRkz3.MaxLength = 4;
            this.cmbRkz3.Name = "cmbRkz3";
            this.cmbRkz3.Size = new System.Drawing.Size(146, 20);
            this.cmbRkz3.TabIndex = 68;
            // 
            // cmbRkz2
            // 
            this.cmbRkz2.FormattingEnabled = true;
            this.cmbRkz2.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbRkz2.Location = new System.Drawing.Point(219, 235);
            this.cmbRkz2.MaxLength = 4;
            this.cmbRkz2.Name = "cmbRkz2";
            this.cmbRkz2.Size = new System.Drawing.Size(146, 20);
            this.cmbRkz2.TabIndex = 65;
            // 
            // cmbRkz1
            // 
            this.cmbRkz1.FormattingEnabled = true;
            this.cmbRkz1.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbRkz1.Location = new System.Drawing.Point(219, 210);
            this.cmbRkz1.MaxLength = 4;
            this.cmbRkz1.Name = "cmbRkz1";
            this.cmbRkz1.Size = new System.Drawing.Size(146, 20);
            this.cmbRkz1.TabIndex = 62;
            // 
            // cmbmrrkj
            // 
            this.cmbmrrkj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmrrkj.FormattingEnabled = true;
            this.cmbmrrkj.Items.AddRange(new object[] {
            "此货品最近一次入库的入库价",
            "此货品入库当时的库存平均价",
            "生产成本价"});
            this.cmbmrrkj.Location = new System.Drawing.Point(250, 72);
            this.cmbmrrkj.Name = "cmbmrrkj";
            this.cmbmrrkj.Size = new System.Drawing.Size(435, 20);
            this.cmbmrrkj.TabIndex = 28;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(23, 76);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(209, 12);
            this.label18.TabIndex = 27;
            this.label18.Text = "货品入库时的【入库价格】默认调用：";
            // 
            // chkZkRk
            // 
            this.chkZkRk.AutoSize = true;
            this.chkZkRk.Location = new System.Drawing.Point(25, 311);
            this.chkZkRk.Name = "chkZkRk";
            this.chkZkRk.Size = new System.Drawing.Size(216, 16);
            this.chkZkRk.TabIndex = 52;
            this.chkZkRk.Text = "入库单中开启折扣率功能，允许打折";
            this.chkZkRk.UseVisualStyleBackColor = true;
            // 
            // chkFkRk
            // 
            this.chkFkRk.AutoSize = true;
            this.chkFkRk.Location = new System.Drawing.Point(465, 311);
            this.chkFkRk.Name = "chkFkRk";
            this.chkFkRk.Size = new System.Drawing.Size(240, 16);
            this.chkFkRk.TabIndex = 54;
            this.chkFkRk.Text = "入库单中开启现付款功能，允许当场付款";
            this.chkFkRk.UseVisualStyleBackColor = true;
            // 
            // cmbrkzdy1
            // 
            this.cmbrkzdy1.FormattingEnabled = true;
            this.cmbrkzdy1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbrkzdy1.Location = new System.Drawing.Point(250, 16);
            this.cmbrkzdy1.MaxLength = 4;
            this.cmbrkzdy1.Name = "cmbrkzdy1";
            this.cmbrkzdy1.Size = new System.Drawing.Size(435, 20);
            this.cmbrkzdy1.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(161, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "单据的【自定义项】更改为：";
            // 
            // tpck
            // 
            this.tpck.Controls.Add(this.cmbCkz3Tb);
            this.tpck.Controls.Add(this.cmbCkz2Tb);
            this.tpck.Controls.Add(this.cmbCkz1Tb);
            this.tpck.Controls.Add(this.chkCkdMoreRow);
            this.tpck.Controls.Add(this.label32);
            this.tpck.Controls.Add(this.txtbtInfo_ckd);
            this.tpck.Controls.Add(this.chkNoOutDj);
            this.tpck.Controls.Add(this.chkCkz3Tb);
            this.tpck.Controls.Add(this.chkCkz2Tb);
            this.tpck.Controls.Add(this.chkCkz1Tb);
            this.tpck.Controls.Add(this.label25);
            this.tpck.Controls.Add(this.label26);
            this.tpck.Controls.Add(this.label29);
            this.tpck.Controls.Add(this.cmbQzw3_ckd);
            this.tpck.Controls.Add(this.cmbQzw2_ckd);
            this.tpck.Controls.Add(this.cmbQzw1_ckd);
            this.tpck.Controls.Add(this.chkCkz3);
            this.tpck.Controls.Add(this.chkCkz2);
            this.tpck.Controls.Add(this.chkCkz1);
            this.tpck.Controls.Add(this.label14);
            this.tpck.Controls.Add(this.label10);
            this.tpck.Controls.Add(this.cmbDjmc_ckd);
            this.tpck.Controls.Add(this.txtKhinfo_ckd);
            this.tpck.Controls.Add(this.cmbCkz3);
            this.tpck.Controls.Add(this.cmbCkz2);
            this.tpck.Controls.Add(this.cmbCkz1);
            this.tpck.Controls.Add(this.chkSkCk);
            this.tpck.Controls.Add(this.label17);
            this.tpck.Controls.Add(this.chkZkCk);
            this.tpck.Controls.Add(this.cmbmrckj);
            this.tpck.Controls.Add(this.chkTcts_kcbz);
            this.tpck.Controls.Add(this.label7);
            this.tpck.Controls.Add(this.chkNoOut);
            this.tpck.Controls.Add(this.cmbckzdy1);
            this.tpck.Location = new System.Drawing.Point(4, 22);
            this.tpck.Name = "tpck";
            this.tpck.Padding = new System.Windows.Forms.Padding(3);
            this.tpck.Size = new System.Drawing.Size(790, 390);
            this.tpck.TabIndex = 2;
            this.tpck.Text = "【出库单设置】";
            this.tpck.UseVisualStyleBackColor = true;
            // 
            // cmbCkz3Tb
            // 
            this.cmbCkz3Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCkz3Tb.FormattingEnabled = true;
            this.cmbCkz3Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbCkz3Tb.Location = new System.Drawing.Point(582, 267);
            this.cmbCkz3Tb.MaxLength = 4;
            this.cmbCkz3Tb.Name = "cmbCkz3Tb";
            this.cmbCkz3Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbCkz3Tb.TabIndex = 113;
            // 
            // cmbCkz2Tb
            // 
            this.cmbCkz2Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCkz2Tb.FormattingEnabled = true;
            this.cmbCkz2Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbCkz2Tb.Location = new System.Drawing.Point(582, 242);
            this.cmbCkz2Tb.MaxLength = 4;
            this.cmbCkz2Tb.Name = "cmbCkz2Tb";
            this.cmbCkz2Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbCkz2Tb.TabIndex = 112;
            // 
            // cmbCkz1Tb
            // 
            this.cmbCkz1Tb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCkz1Tb.FormattingEnabled = true;
            this.cmbCkz1Tb.Items.AddRange(new object[] {
            "文字型货品属性1",
            "文字型货品属性2",
            "文字型货品属性3",
            "数字型货品属性1",
            "数字型货品属性2"});
            this.cmbCkz1Tb.Location = new System.Drawing.Point(582, 217);
            this.cmbCkz1Tb.MaxLength = 9;
            this.cmbCkz1Tb.Name = "cmbCkz1Tb";
            this.cmbCkz1Tb.Size = new System.Drawing.Size(124, 20);
            this.cmbCkz1Tb.TabIndex = 111;
            // 
            // chkCkdMoreRow
            // 
            this.chkCkdMoreRow.AutoSize = true;
            this.chkCkdMoreRow.Location = new System.Drawing.Point(26, 292);
            this.chkCkdMoreRow.Name = "chkCkdMoreRow";
            this.chkCkdMoreRow.Size = new System.Drawing.Size(228, 16);
            this.chkCkdMoreRow.TabIndex = 110;
            this.chkCkdMoreRow.Text = "出库单中编码相同的货品禁止出现多次";
            this.chkCkdMoreRow.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(24, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(233, 12);
            this.label32.TabIndex = 106;
            this.label32.Text = "打印出库单时最下方页脚位置显示的文字：";
            // 
            // txtbtInfo_ckd
            // 
            this.txtbtInfo_ckd.Location = new System.Drawing.Point(266, 90);
            this.txtbtInfo_ckd.Name = "txtbtInfo_ckd";
            this.txtbtInfo_ckd.Size = new System.Drawing.Size(441, 21);
            this.txtbtInfo_ckd.TabIndex = 105;
            // 
            // chkNoOutDj
            // 
            this.chkNoOutDj.AutoSize = true;
            this.chkNoOutDj.Location = new System.Drawing.Point(469, 173);
            this.chkNoOutDj.Name = "chkNoOutDj";
            this.chkNoOutDj.Size = new System.Drawing.Size(228, 16);
            this.chkNoOutDj.TabIndex = 104;
            this.chkNoOutDj.Text = "出库单价低于生产成本价时，禁止出库";
            this.chkNoOutDj.UseVisualStyleBackColor = true;
            // 
            // chkCkz3Tb
            // 
            this.chkCkz3Tb.AutoSize = true;
            this.chkCkz3Tb.Location = new System.Drawing.Point(396, 269);
            this.chkCkz3Tb.Name = "chkCkz3Tb";
            this.chkCkz3Tb.Size = new System.Drawing.Size(180, 16);
            this.chkCkz3Tb.TabIndex = 103;
            this.chkCkz3Tb.Text = "开单时直接调用货品资料里的";
            this.chkCkz3Tb.UseVisualStyleBackColor = true;
            // 
            // chkCkz2Tb
            // 
            this.chkCkz2Tb.AutoSize = true;
            this.chkCkz2Tb.Location = new System.Drawing.Point(396, 244);
            this.chkCkz2Tb.Name = "chkCkz2Tb";
            this.chkCkz2Tb.Size = new System.Drawing.Size(180, 16);
            this.chkCkz2Tb.TabIndex = 102;
            this.chkCkz2Tb.Text = "开单时直接调用货品资料里的";
            this.chkCkz2Tb.UseVisualStyleBackColor = true;
            // 
            // chkCkz1Tb
            // 
            this.chkCkz1Tb.AutoSize = true;
            this.chkCkz1Tb.Location = new System.Drawing.Point(396, 219);
            this.chkCkz1Tb.Name = "chkCkz1Tb";
            this.chkCkz1Tb.Size = new System.Drawing.Size(180, 16);
            this.chkCkz1Tb.TabIndex = 101;
            this.chkCkz1Tb.Text = "开单时直接调用货品资料里的";
            this.chkCkz1Tb.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(502, 121);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(173, 12);
            this.label25.TabIndex = 100;
            this.label25.Text = "打印时下方的签字位三显示为：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(264, 121);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(173, 12);
            this.label26.TabIndex = 99;
            this.label26.Text = "打印时下方的签字位二显示为：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(24, 121);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(173, 12);
            this.label29.TabIndex = 98;
            this.label29.Text = "打印时下方的签字位一显示为：";
            // 
            // cmbQzw3_ckd
            // 
            this.cmbQzw3_ckd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw3_ckd.FormattingEnabled = true;
            this.cmbQzw3_ckd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw3_ckd.Location = new System.Drawing.Point(505, 140);
            this.cmbQzw3_ckd.Name = "cmbQzw3_ckd";
            this.cmbQzw3_ckd.Size = new System.Drawing.Size(202, 20);
            this.cmbQzw3_ckd.TabIndex = 91;
            // 
            // cmbQzw2_ckd
            // 
            this.cmbQzw2_ckd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw2_ckd.FormattingEnabled = true;
            this.cmbQzw2_ckd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw2_ckd.Location = new System.Drawing.Point(266, 140);
            this.cmbQzw2_ckd.Name = "cmbQzw2_ckd";
            this.cmbQzw2_ckd.Size = new System.Drawing.Size(202, 20);
            this.cmbQzw2_ckd.TabIndex = 90;
            // 
            // cmbQzw1_ckd
            // 
            this.cmbQzw1_ckd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cmbQzw1_ckd.FormattingEnabled = true;
            this.cmbQzw1_ckd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbQzw1_ckd.Location = new System.Drawing.Point(27, 140);
            this.cmbQzw1_ckd.Name = "cmbQzw1_ckd";
            this.cmbQzw1_ckd.Size = new System.Drawing.Size(202, 20);
            this.cmbQzw1_ckd.TabIndex = 88;
            // 
            // chkCkz3
            // 
            this.chkCkz3.AutoSize = true;
            this.chkCkz3.Location = new System.Drawing.Point(26, 269);
            this.chkCkz3.Name = "chkCkz3";
            this.chkCkz3.Size = new System.Drawing.Size(192, 16);
            this.chkCkz3.TabIndex = 87;
            this.chkCkz3.Text = "在出库单据明细表格中增加一列";
            this.chkCkz3.UseVisualStyleBackColor = true;
            // 
            // chkCkz2
            // 
            this.chkCkz2.AutoSize = true;
            this.chkCkz2.Location = new System.Drawing.Point(26, 244);
            this.chkCkz2.Name = "chkCkz2";
            this.chkCkz2.Size = new System.Drawing.Size(192, 16);
            this.chkCkz2.TabIndex = 86;
            this.chkCkz2.Text = "在出库单据明细表格中增加一列";
            this.chkCkz2.UseVisualStyleBackColor = true;
            // 
            // chkCkz1
            // 
            this.chkCkz1.AutoSize = true;
            this.chkCkz1.Location = new System.Drawing.Point(26, 219);
            this.chkCkz1.Name = "chkCkz1";
            this.chkCkz1.Size = new System.Drawing.Size(192, 16);
            this.chkCkz1.TabIndex = 85;
            this.chkCkz1.Text = "在出库单据明细表格中增加一列";
            this.chkCkz1.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(24, 363);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(209, 12);
            this.label14.TabIndex = 84;
            this.label14.Text = "打印出库单时上方的单据名称显示为：";
            this.label14.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(24, 67);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(221, 12);
            this.label10.TabIndex = 83;
            this.label10.Text = "打印出库单时公司名称下方显示的文字：";
            // 
            // cmbDjmc_ckd
            // 
            this.cmbDjmc_ckd.FormattingEnabled = true;
            this.cmbDjmc_ckd.Items.AddRange(new object[] {
            "出库单",
            "送货单",
            "销售单",
            "领料单",
            "您可以自己填写"});
            this.cmbDjmc_ckd.Location = new System.Drawing.Point(266, 359);
            this.cmbDjmc_ckd.MaxLength = 4;
            this.cmbDjmc_ckd.Name = "cmbDjmc_ckd";
            this.cmbDjmc_ckd.Size = new System.Drawing.Size(441, 20);
            this.cmbDjmc_ckd.TabIndex = 82;
            this.cmbDjmc_ckd.Visible = false;
            // 
            // txtKhinfo_ckd
            // 
            this.txtKhinfo_ckd.Location = new System.Drawing.Point(266, 63);
            this.txtKhinfo_ckd.Name = "txtKhinfo_ckd";
            this.txtKhinfo_ckd.Size = new System.Drawing.Size(441, 21);
            this.txtKhinfo_ckd.TabIndex = 80;
            // 
            // cmbCkz3
            // 
            this.cmbCkz3.FormattingEnabled = true;
            this.cmbCkz3.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbCkz3.Location = new System.Drawing.Point(222, 267);
            this.cmbCkz3.MaxLength = 4;
            this.cmbCkz3.Name = "cmbCkz3";
            this.cmbCkz3.Size = new System.Drawing.Size(160, 20);
            this.cmbCkz3.TabIndex = 77;
            // 
            // cmbCkz2
            // 
            this.cmbCkz2.FormattingEnabled = true;
            this.cmbCkz2.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbCkz2.Location = new System.Drawing.Point(222, 242);
            this.cmbCkz2.MaxLength = 4;
            this.cmbCkz2.Name = "cmbCkz2";
            this.cmbCkz2.Size = new System.Drawing.Size(160, 20);
            this.cmbCkz2.TabIndex = 74;
            // 
            // cmbCkz1
            // 
            this.cmbCkz1.FormattingEnabled = true;
            this.cmbCkz1.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbCkz1.Location = new System.Drawing.Point(222, 217);
            this.cmbCkz1.MaxLength = 4;
            this.cmbCkz1.Name = "cmbCkz1";
            this.cmbCkz1.Size = new System.Drawing.Size(160, 20);
            this.cmbCkz1.TabIndex = 71;
            // 
            // chkSkCk
            // 
            this.chkSkCk.AutoSize = true;
            this.chkSkCk.Location = new System.Drawing.Point(469, 314);
            this.chkSkCk.Name = "chkSkCk";
            this.chkSkCk.Size = new System.Drawing.Size(240, 16);
            this.chkSkCk.TabIndex = 55;
            this.chkSkCk.Text = "出库单中开启现收款功能，允许当场收款";
            this.chkSkCk.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(24, 13);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(233, 12);
            this.label17.TabIndex = 30;
            this.label17.Text = "做出库单时货品的【出库价格】默认调用：";
            // 
            // chkZkCk
            // 
            this.chkZkCk.AutoSize = true;
            this.chkZkCk.Location = new System.Drawing.Point(26, 314);
            this.chkZkCk.Name = "chkZkCk";
            this.chkZkCk.Size = new System.Drawing.Size(216, 16);
            this.chkZkCk.TabIndex = 53;
            this.chkZkCk.Text = "出库单中开启折扣率功能，允许打折";
            this.chkZkCk.UseVisualStyleBackColor = true;
            // 
            // cmbmrckj
            // 
            this.cmbmrckj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmrckj.FormattingEnabled = true;
            this.cmbmrckj.Items.AddRange(new object[] {
            "此货品最后一次出库的出库价",
            "此货品出库当时的库存成本价",
            "此货品最近一次入库的入库价",
            "此货品与单据上的相关单位发生的最后一次出库的出库价",
            "生产成本价"});
            this.cmbmrckj.Location = new System.Drawing.Point(266, 9);
            this.cmbmrckj.Name = "cmbmrckj";
            this.cmbmrckj.Size = new System.Drawing.Size(441, 20);
            this.cmbmrckj.TabIndex = 29;
            // 
            // chkTcts_kcbz
            // 
            this.chkTcts_kcbz.AutoSize = true;
            this.chkTcts_kcbz.Location = new System.Drawing.Point(26, 196);
            this.chkTcts_kcbz.Name = "chkTcts_kcbz";
            this.chkTcts_kcbz.Size = new System.Drawing.Size(276, 16);
            this.chkTcts_kcbz.TabIndex = 44;
            this.chkTcts_kcbz.Text = "出库时，如果货品库存数量不足，弹出提示信息";
            this.chkTcts_kcbz.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(197, 12);
            this.label7.TabIndex = 16;
            this.label7.Text = "出库单据上的【自定义项】更改为：";
            // 
            // chkNoOut
            // 
            this.chkNoOut.AutoSize = true;
            this.chkNoOut.Location = new System.Drawing.Point(26, 173);
            this.chkNoOut.Name = "chkNoOut";
            this.chkNoOut.Size = new System.Drawing.Size(252, 16);
            this.chkNoOut.TabIndex = 32;
            this.chkNoOut.Text = "出库时，如果货品库存数量不足，禁止出库";
            this.chkNoOut.UseVisualStyleBackColor = true;
            // 
            // cmbckzdy1
            // 
            this.cmbckzdy1.FormattingEnabled = true;
            this.cmbckzdy1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbckzdy1.Location = new System.Drawing.Point(266, 36);
            this.cmbckzdy1.MaxLength = 4;
            this.cmbckzdy1.Name = "cmbckzdy1";
            this.cmbckzdy1.Size = new System.Drawing.Size(441, 20);
            this.cmbckzdy1.TabIndex = 15;
            // 
            // tpsc
            // 
            this.tpsc.Controls.Add(this.gpSc2);
            this.tpsc.Location = new System.Drawing.Point(4, 22);
            this.tpsc.Name = "tpsc";
            this.tpsc.Padding = new System.Windows.Forms.Padding(3);
            this.tpsc.Size = new System.Drawing.Size(790, 390);
            this.tpsc.TabIndex = 3;
            this.tpsc.Text = "【更多高级功能设置】";
            this.tpsc.UseVisualStyleBackColor = true;
            // 
            // gpSc2
            // 
            this.gpSc2.Controls.Add(this.gp_Cgxxg);
            this.gpSc2.Controls.Add(this.gp_Scxg);
            this.gpSc2.Controls.Add(this.gp_AutoSh);
            this.gpSc2.Controls.Add(this.gp_Fkdj);
            this.gpSc2.Controls.Add(this.gp_Skdj);
            this.gpSc2.Location = new System.Drawing.Point(8, 6);
            this.gpSc2.Name = "gpSc2";
            this.gpSc2.Size = new System.Drawing.Size(782, 590);
            this.gpSc2.TabIndex = 101;
            this.gpSc2.TabStop = false;
            this.gpSc2.Text = "请注意：以下功能仅在特定版本中有效(如果您的软件中没有客户订单，采购，生产等模块，表示不可用下面的功能，不必理会即可)";
            // 
            // gp_Cgxxg
            // 
            this.gp_Cgxxg.Controls.Add(this.cmbKhddZdy1);
            this.gp_Cgxxg.Controls.Add(this.label9);
            this.gp_Cgxxg.Controls.Add(this.chk_No_Cks_Dayu_Khdds);
            this.gp_Cgxxg.Controls.Add(this.chkZl);
            this.gp_Cgxxg.Controls.Add(this.chk_No_Rks_Dayu_Cgs);
            this.gp_Cgxxg.Controls.Add(this.chk_No_Rks_Dayu_Scs);
            this.gp_Cgxxg.Controls.Add(this.chkShowMsg_khdd);
            this.gp_Cgxxg.Controls.Add(this.chkShowMsg_cgdd);
            this.gp_Cgxxg.Location = new System.Drawing.Point(8, 224);
            this.gp_Cgxxg.Name = "gp_Cgxxg";
            this.gp_Cgxxg.Size = new System.Drawing.Size(408, 156);
            this.gp_Cgxxg.TabIndex = 101;
            this.gp_Cgxxg.TabStop = false;
            this.gp_Cgxxg.Text = "订单管理，采购管理相关设置";
            // 
            // cmbKhddZdy1
            // 
            this.cmbKhddZdy1.FormattingEnabled = true;
            this.cmbKhddZdy1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbKhddZdy1.Location = new System.Drawing.Point(156, 114);
            this.cmbKhddZdy1.MaxLength = 4;
            this.cmbKhddZdy1.Name = "cmbKhddZdy1";
            this.cmbKhddZdy1.Size = new System.Drawing.Size(234, 20);
            this.cmbKhddZdy1.TabIndex = 101;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(5, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 12);
            this.label9.TabIndex = 102;
            this.label9.Text = "客户订单上的自定义项改为";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // chk_No_Cks_Dayu_Khdds
            // 
            this.chk_No_Cks_Dayu_Khdds.AutoSize = true;
            this.chk_No_Cks_Dayu_Khdds.Location = new System.Drawing.Point(8, 92);
            this.chk_No_Cks_Dayu_Khdds.Name = "chk_No_Cks_Dayu_Khdds";
            this.chk_No_Cks_Dayu_Khdds.Size = new System.Drawing.Size(360, 16);
            this.chk_No_Cks_Dayu_Khdds.TabIndex = 66;
            this.chk_No_Cks_Dayu_Khdds.Text = "根据客户订单做出库单时，出库数量禁止大于客户订单上的数量";
            this.chk_No_Cks_Dayu_Khdds.UseVisualStyleBackColor = true;
            // 
            // chkZl
            // 
            this.chkZl.AutoSize = true;
            this.chkZl.Location = new System.Drawing.Point(115, 10);
            this.chkZl.Name = "chkZl";
            this.chkZl.Size = new System.Drawing.Size(264, 16);
            this.chkZl.TabIndex = 56;
            this.chkZl.Text = "开启货品双计量单位功能，允许显示货品重量";
            this.chkZl.UseVisualStyleBackColor = true;
            this.chkZl.Visible = false;
            // 
            // chk_No_Rks_Dayu_Cgs
            // 
            this.chk_No_Rks_Dayu_Cgs.AutoSize = true;
            this.chk_No_Rks_Dayu_Cgs.Location = new System.Drawing.Point(8, 44);
            this.chk_No_Rks_Dayu_Cgs.Name = "chk_No_Rks_Dayu_Cgs";
            this.chk_No_Rks_Dayu_Cgs.Size = new System.Drawing.Size(360, 16);
            this.chk_No_Rks_Dayu_Cgs.TabIndex = 65;
            this.chk_No_Rks_Dayu_Cgs.Text = "根据采购订单做入库单时，入库数量禁止大于采购订单上的数量";
            this.chk_No_Rks_Dayu_Cgs.UseVisualStyleBackColor = true;
            // 
            // chk_No_Rks_Dayu_Scs
            // 
            this.chk_No_Rks_Dayu_Scs.AutoSize = true;
            this.chk_No_Rks_Dayu_Scs.Location = new System.Drawing.Point(8, 68);
            this.chk_No_Rks_Dayu_Scs.Name = "chk_No_Rks_Dayu_Scs";
            this.chk_No_Rks_Dayu_Scs.Size = new System.Drawing.Size(336, 16);
            this.chk_No_Rks_Dayu_Scs.TabIndex = 64;
            this.chk_No_Rks_Dayu_Scs.Text = "根据生产单做入库单时，入库数量禁止大于生产单上的数量";
            this.chk_No_Rks_Dayu_Scs.UseVisualStyleBackColor = true;
            // 
            // chkShowMsg_khdd
            // 
            this.chkShowMsg_khdd.AutoSize = true;
            this.chkShowMsg_khdd.Location = new System.Drawing.Point(8, 20);
            this.chkShowMsg_khdd.Name = "chkShowMsg_khdd";
            this.chkShowMsg_khdd.Size = new System.Drawing.Size(120, 16);
            this.chkShowMsg_khdd.TabIndex = 62;
            this.chkShowMsg_khdd.Text = "客户订单到期提醒";
            this.chkShowMsg_khdd.UseVisualStyleBackColor = true;
            // 
            // chkShowMsg_cgdd
            // 
            this.chkShowMsg_cgdd.AutoSize = true;
            this.chkShowMsg_cgdd.Location = new System.Drawing.Point(282, 20);
            this.chkShowMsg_cgdd.Name = "chkShowMsg_cgdd";
            this.chkShowMsg_cgdd.Size = new System.Drawing.Size(120, 16);
            this.chkShowMsg_cgdd.TabIndex = 63;
            this.chkShowMsg_cgdd.Text = "采购订单到期提醒";
            this.chkShowMsg_cgdd.UseVisualStyleBackColor = true;
            // 
            // gp_Scxg
            // 
            this.gp_Scxg.Controls.Add(this.cmbSctzdDanzdy1);
            this.gp_Scxg.Controls.Add(this.label31);
            this.gp_Scxg.Controls.Add(this.cmbSctzdMxZdy1);
            this.gp_Scxg.Controls.Add(this.chkSctzdMxZdy5);
            this.gp_Scxg.Controls.Add(this.chkShowMsg_sctzd);
            this.gp_Scxg.Controls.Add(this.chkSctzdMxZdy1);
            this.gp_Scxg.Controls.Add(this.chkNoWGSLdayuJIHUAsl);
            this.gp_Scxg.Controls.Add(this.chkSctzdMxZdy4);
            this.gp_Scxg.Controls.Add(this.cmbSctzdMxZdy3);
            this.gp_Scxg.Controls.Add(this.cmbSctzdMxZdy5);
            this.gp_Scxg.Controls.Add(this.cmbSctzdMxZdy2);
            this.gp_Scxg.Controls.Add(this.chkSctzdMxZdy2);
            this.gp_Scxg.Controls.Add(this.chkSctzdMxZdy3);
            this.gp_Scxg.Controls.Add(this.cmbSctzdMxZdy4);
            this.gp_Scxg.Location = new System.Drawing.Point(8, 20);
            this.gp_Scxg.Name = "gp_Scxg";
            this.gp_Scxg.Size = new System.Drawing.Size(408, 195);
            this.gp_Scxg.TabIndex = 105;
            this.gp_Scxg.TabStop = false;
            this.gp_Scxg.Text = "生产管理相关设置";
            // 
            // cmbSctzdDanzdy1
            // 
            this.cmbSctzdDanzdy1.FormattingEnabled = true;
            this.cmbSctzdDanzdy1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbSctzdDanzdy1.Location = new System.Drawing.Point(155, 20);
            this.cmbSctzdDanzdy1.MaxLength = 4;
            this.cmbSctzdDanzdy1.Name = "cmbSctzdDanzdy1";
            this.cmbSctzdDanzdy1.Size = new System.Drawing.Size(235, 20);
            this.cmbSctzdDanzdy1.TabIndex = 99;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(137, 12);
            this.label31.TabIndex = 100;
            this.label31.Text = "生产单上的自定义项改为";
            // 
            // cmbSctzdMxZdy1
            // 
            this.cmbSctzdMxZdy1.FormattingEnabled = true;
            this.cmbSctzdMxZdy1.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbSctzdMxZdy1.Location = new System.Drawing.Point(155, 46);
            this.cmbSctzdMxZdy1.MaxLength = 4;
            this.cmbSctzdMxZdy1.Name = "cmbSctzdMxZdy1";
            this.cmbSctzdMxZdy1.Size = new System.Drawing.Size(97, 20);
            this.cmbSctzdMxZdy1.TabIndex = 88;
            // 
            // chkSctzdMxZdy5
            // 
            this.chkSctzdMxZdy5.AutoSize = true;
            this.chkSctzdMxZdy5.Location = new System.Drawing.Point(12, 149);
            this.chkSctzdMxZdy5.Name = "chkSctzdMxZdy5";
            this.chkSctzdMxZdy5.Size = new System.Drawing.Size(144, 16);
            this.chkSctzdMxZdy5.TabIndex = 98;
            this.chkSctzdMxZdy5.Text = "生产单明细中增加一列";
            this.chkSctzdMxZdy5.UseVisualStyleBackColor = true;
            // 
            // chkShowMsg_sctzd
            // 
            this.chkShowMsg_sctzd.AutoSize = true;
            this.chkShowMsg_sctzd.Location = new System.Drawing.Point(282, 48);
            this.chkShowMsg_sctzd.Name = "chkShowMsg_sctzd";
            this.chkShowMsg_sctzd.Size = new System.Drawing.Size(108, 16);
            this.chkShowMsg_sctzd.TabIndex = 60;
            this.chkShowMsg_sctzd.Text = "生产单到期提醒";
            this.chkShowMsg_sctzd.UseVisualStyleBackColor = true;
            // 
            // chkSctzdMxZdy1
            // 
            this.chkSctzdMxZdy1.AutoSize = true;
            this.chkSctzdMxZdy1.Location = new System.Drawing.Point(12, 50);
            this.chkSctzdMxZdy1.Name = "chkSctzdMxZdy1";
            this.chkSctzdMxZdy1.Size = new System.Drawing.Size(144, 16);
            this.chkSctzdMxZdy1.TabIndex = 91;
            this.chkSctzdMxZdy1.Text = "生产单明细中增加一列";
            this.chkSctzdMxZdy1.UseVisualStyleBackColor = true;
            // 
            // chkNoWGSLdayuJIHUAsl
            // 
            this.chkNoWGSLdayuJIHUAsl.AutoSize = true;
            this.chkNoWGSLdayuJIHUAsl.Location = new System.Drawing.Point(12, 172);
            this.chkNoWGSLdayuJIHUAsl.Name = "chkNoWGSLdayuJIHUAsl";
            this.chkNoWGSLdayuJIHUAsl.Size = new System.Drawing.Size(252, 16);
            this.chkNoWGSLdayuJIHUAsl.TabIndex = 57;
            this.chkNoWGSLdayuJIHUAsl.Text = "工序完成登记时完成数量禁止大于计划数量";
            this.chkNoWGSLdayuJIHUAsl.UseVisualStyleBackColor = true;
            // 
            // chkSctzdMxZdy4
            // 
            this.chkSctzdMxZdy4.AutoSize = true;
            this.chkSctzdMxZdy4.Location = new System.Drawing.Point(12, 124);
            this.chkSctzdMxZdy4.Name = "chkSctzdMxZdy4";
            this.chkSctzdMxZdy4.Size = new System.Drawing.Size(144, 16);
            this.chkSctzdMxZdy4.TabIndex = 97;
            this.chkSctzdMxZdy4.Text = "生产单明细中增加一列";
            this.chkSctzdMxZdy4.UseVisualStyleBackColor = true;
            // 
            // cmbSctzdMxZdy3
            // 
            this.cmbSctzdMxZdy3.FormattingEnabled = true;
            this.cmbSctzdMxZdy3.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbSctzdMxZdy3.Location = new System.Drawing.Point(156, 95);
            this.cmbSctzdMxZdy3.MaxLength = 4;
            this.cmbSctzdMxZdy3.Name = "cmbSctzdMxZdy3";
            this.cmbSctzdMxZdy3.Size = new System.Drawing.Size(96, 20);
            this.cmbSctzdMxZdy3.TabIndex = 90;
            // 
            // cmbSctzdMxZdy5
            // 
            this.cmbSctzdMxZdy5.FormattingEnabled = true;
            this.cmbSctzdMxZdy5.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbSctzdMxZdy5.Location = new System.Drawing.Point(156, 146);
            this.cmbSctzdMxZdy5.MaxLength = 4;
            this.cmbSctzdMxZdy5.Name = "cmbSctzdMxZdy5";
            this.cmbSctzdMxZdy5.Size = new System.Drawing.Size(96, 20);
            this.cmbSctzdMxZdy5.TabIndex = 95;
            // 
            // cmbSctzdMxZdy2
            // 
            this.cmbSctzdMxZdy2.FormattingEnabled = true;
            this.cmbSctzdMxZdy2.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbSctzdMxZdy2.Location = new System.Drawing.Point(156, 70);
            this.cmbSctzdMxZdy2.MaxLength = 4;
            this.cmbSctzdMxZdy2.Name = "cmbSctzdMxZdy2";
            this.cmbSctzdMxZdy2.Size = new System.Drawing.Size(96, 20);
            this.cmbSctzdMxZdy2.TabIndex = 89;
            // 
            // chkSctzdMxZdy2
            // 
            this.chkSctzdMxZdy2.AutoSize = true;
            this.chkSctzdMxZdy2.Location = new System.Drawing.Point(12, 73);
            this.chkSctzdMxZdy2.Name = "chkSctzdMxZdy2";
            this.chkSctzdMxZdy2.Size = new System.Drawing.Size(144, 16);
            this.chkSctzdMxZdy2.TabIndex = 92;
            this.chkSctzdMxZdy2.Text = "生产单明细中增加一列";
            this.chkSctzdMxZdy2.UseVisualStyleBackColor = true;
            // 
            // chkSctzdMxZdy3
            // 
            this.chkSctzdMxZdy3.AutoSize = true;
            this.chkSctzdMxZdy3.Location = new System.Drawing.Point(12, 98);
            this.chkSctzdMxZdy3.Name = "chkSctzdMxZdy3";
            this.chkSctzdMxZdy3.Size = new System.Drawing.Size(144, 16);
            this.chkSctzdMxZdy3.TabIndex = 93;
            this.chkSctzdMxZdy3.Text = "生产单明细中增加一列";
            this.chkSctzdMxZdy3.UseVisualStyleBackColor = true;
            // 
            // cmbSctzdMxZdy4
            // 
            this.cmbSctzdMxZdy4.FormattingEnabled = true;
            this.cmbSctzdMxZdy4.Items.AddRange(new object[] {
            "生产批号",
            "存放位置",
            "货架号",
            "货位",
            "颜色",
            "尺码",
            "长度",
            "面积",
            "体积",
            "其它内容",
            "您可以自己填写"});
            this.cmbSctzdMxZdy4.Location = new System.Drawing.Point(156, 121);
            this.cmbSctzdMxZdy4.MaxLength = 4;
            this.cmbSctzdMxZdy4.Name = "cmbSctzdMxZdy4";
            this.cmbSctzdMxZdy4.Size = new System.Drawing.Size(96, 20);
            this.cmbSctzdMxZdy4.TabIndex = 94;
            // 
            // gp_AutoSh
            // 
            this.gp_AutoSh.Controls.Add(this.chkNoWgslDayuFpsl);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Fkdj);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Cgjh);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Lbsgd);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Skdj);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Gxwcdj);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Grfp);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Scd);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Cgdd);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Khdd);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Ckd_Xsj);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Ckd_Cbj);
            this.gp_AutoSh.Controls.Add(this.chk_AutoSh_Rkd);
            this.gp_AutoSh.Location = new System.Drawing.Point(422, 224);
            this.gp_AutoSh.Name = "gp_AutoSh";
            this.gp_AutoSh.Size = new System.Drawing.Size(352, 156);
            this.gp_AutoSh.TabIndex = 104;
            this.gp_AutoSh.TabStop = false;
            this.gp_AutoSh.Text = "下面打勾的单据，保存后立即自动审核(仅供ERP系统设置使用)";
            // 
            // chkNoWgslDayuFpsl
            // 
            this.chkNoWgslDayuFpsl.AutoSize = true;
            this.chkNoWgslDayuFpsl.Location = new System.Drawing.Point(15, 128);
            this.chkNoWgslDayuFpsl.Name = "chkNoWgslDayuFpsl";
            this.chkNoWgslDayuFpsl.Size = new System.Drawing.Size(324, 16);
            this.chkNoWgslDayuFpsl.TabIndex = 101;
            this.chkNoWgslDayuFpsl.Text = "工序完成登记时工人的完成数量禁止大于工人的分配数量";
            this.chkNoWgslDayuFpsl.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Fkdj
            // 
            this.chk_AutoSh_Fkdj.AutoSize = true;
            this.chk_AutoSh_Fkdj.Location = new System.Drawing.Point(116, 49);
            this.chk_AutoSh_Fkdj.Name = "chk_AutoSh_Fkdj";
            this.chk_AutoSh_Fkdj.Size = new System.Drawing.Size(72, 16);
            this.chk_AutoSh_Fkdj.TabIndex = 74;
            this.chk_AutoSh_Fkdj.Text = "付款登记";
            this.chk_AutoSh_Fkdj.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Cgjh
            // 
            this.chk_AutoSh_Cgjh.AutoSize = true;
            this.chk_AutoSh_Cgjh.Location = new System.Drawing.Point(116, 75);
            this.chk_AutoSh_Cgjh.Name = "chk_AutoSh_Cgjh";
            this.chk_AutoSh_Cgjh.Size = new System.Drawing.Size(72, 16);
            this.chk_AutoSh_Cgjh.TabIndex = 73;
            this.chk_AutoSh_Cgjh.Text = "采购计划";
            this.chk_AutoSh_Cgjh.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Lbsgd
            // 
            this.chk_AutoSh_Lbsgd.AutoSize = true;
            this.chk_AutoSh_Lbsgd.Location = new System.Drawing.Point(14, 75);
            this.chk_AutoSh_Lbsgd.Name = "chk_AutoSh_Lbsgd";
            this.chk_AutoSh_Lbsgd.Size = new System.Drawing.Size(84, 16);
            this.chk_AutoSh_Lbsgd.TabIndex = 72;
            this.chk_AutoSh_Lbsgd.Text = "内部申购单";
            this.chk_AutoSh_Lbsgd.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Skdj
            // 
            this.chk_AutoSh_Skdj.AutoSize = true;
            this.chk_AutoSh_Skdj.Location = new System.Drawing.Point(14, 49);
            this.chk_AutoSh_Skdj.Name = "chk_AutoSh_Skdj";
            this.chk_AutoSh_Skdj.Size = new System.Drawing.Size(72, 16);
            this.chk_AutoSh_Skdj.TabIndex = 71;
            this.chk_AutoSh_Skdj.Text = "收款登记";
            this.chk_AutoSh_Skdj.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Gxwcdj
            // 
            this.chk_AutoSh_Gxwcdj.AutoSize = true;
            this.chk_AutoSh_Gxwcdj.Location = new System.Drawing.Point(230, 101);
            this.chk_AutoSh_Gxwcdj.Name = "chk_AutoSh_Gxwcdj";
            this.chk_AutoSh_Gxwcdj.Size = new System.Drawing.Size(108, 16);
            this.chk_AutoSh_Gxwcdj.TabIndex = 70;
            this.chk_AutoSh_Gxwcdj.Text = "工序完成登记单";
            this.chk_AutoSh_Gxwcdj.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Grfp
            // 
            this.chk_AutoSh_Grfp.AutoSize = true;
            this.chk_AutoSh_Grfp.Location = new System.Drawing.Point(116, 101);
            this.chk_AutoSh_Grfp.Name = "chk_AutoSh_Grfp";
            this.chk_AutoSh_Grfp.Size = new System.Drawing.Size(84, 16);
            this.chk_AutoSh_Grfp.TabIndex = 69;
            this.chk_AutoSh_Grfp.Text = "工人分配单";
            this.chk_AutoSh_Grfp.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Scd
            // 
            this.chk_AutoSh_Scd.AutoSize = true;
            this.chk_AutoSh_Scd.Location = new System.Drawing.Point(14, 101);
            this.chk_AutoSh_Scd.Name = "chk_AutoSh_Scd";
            this.chk_AutoSh_Scd.Size = new System.Drawing.Size(60, 16);
            this.chk_AutoSh_Scd.TabIndex = 68;
            this.chk_AutoSh_Scd.Text = "生产单";
            this.chk_AutoSh_Scd.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Cgdd
            // 
            this.chk_AutoSh_Cgdd.AutoSize = true;
            this.chk_AutoSh_Cgdd.Location = new System.Drawing.Point(230, 75);
            this.chk_AutoSh_Cgdd.Name = "chk_AutoSh_Cgdd";
            this.chk_AutoSh_Cgdd.Size = new System.Drawing.Size(72, 16);
            this.chk_AutoSh_Cgdd.TabIndex = 67;
            this.chk_AutoSh_Cgdd.Text = "采购订单";
            this.chk_AutoSh_Cgdd.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Khdd
            // 
            this.chk_AutoSh_Khdd.AutoSize = true;
            this.chk_AutoSh_Khdd.Location = new System.Drawing.Point(230, 49);
            this.chk_AutoSh_Khdd.Name = "chk_AutoSh_Khdd";
            this.chk_AutoSh_Khdd.Size = new System.Drawing.Size(72, 16);
            this.chk_AutoSh_Khdd.TabIndex = 66;
            this.chk_AutoSh_Khdd.Text = "客户订单";
            this.chk_AutoSh_Khdd.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Ckd_Xsj
            // 
            this.chk_AutoSh_Ckd_Xsj.AutoSize = true;
            this.chk_AutoSh_Ckd_Xsj.Location = new System.Drawing.Point(230, 23);
            this.chk_AutoSh_Ckd_Xsj.Name = "chk_AutoSh_Ckd_Xsj";
            this.chk_AutoSh_Ckd_Xsj.Size = new System.Drawing.Size(96, 16);
            this.chk_AutoSh_Ckd_Xsj.TabIndex = 65;
            this.chk_AutoSh_Ckd_Xsj.Text = "销售价出库单";
            this.chk_AutoSh_Ckd_Xsj.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Ckd_Cbj
            // 
            this.chk_AutoSh_Ckd_Cbj.AutoSize = true;
            this.chk_AutoSh_Ckd_Cbj.Location = new System.Drawing.Point(116, 23);
            this.chk_AutoSh_Ckd_Cbj.Name = "chk_AutoSh_Ckd_Cbj";
            this.chk_AutoSh_Ckd_Cbj.Size = new System.Drawing.Size(96, 16);
            this.chk_AutoSh_Ckd_Cbj.TabIndex = 64;
            this.chk_AutoSh_Ckd_Cbj.Text = "成本价出库单";
            this.chk_AutoSh_Ckd_Cbj.UseVisualStyleBackColor = true;
            // 
            // chk_AutoSh_Rkd
            // 
            this.chk_AutoSh_Rkd.AutoSize = true;
            this.chk_AutoSh_Rkd.Location = new System.Drawing.Point(14, 23);
            this.chk_AutoSh_Rkd.Name = "chk_AutoSh_Rkd";
            this.chk_AutoSh_Rkd.Size = new System.Drawing.Size(60, 16);
            this.chk_AutoSh_Rkd.TabIndex = 63;
            this.chk_AutoSh_Rkd.Text = "入库单";
            this.chk_AutoSh_Rkd.UseVisualStyleBackColor = true;
            // 
            // gp_Fkdj
            // 
            this.gp_Fkdj.Controls.Add(this.label34);
            this.gp_Fkdj.Controls.Add(this.label44);
            this.gp_Fkdj.Controls.Add(this.cmbFkdjZ1);
            this.gp_Fkdj.Controls.Add(this.cmbFkdjZ2);
            this.gp_Fkdj.Controls.Add(this.label45);
            this.gp_Fkdj.Controls.Add(this.cmbFkdjZ3);
            this.gp_Fkdj.Location = new System.Drawing.Point(422, 121);
            this.gp_Fkdj.Name = "gp_Fkdj";
            this.gp_Fkdj.Size = new System.Drawing.Size(352, 94);
            this.gp_Fkdj.TabIndex = 103;
            this.gp_Fkdj.TabStop = false;
            this.gp_Fkdj.Text = "付款登记里的自定义项设置";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 47);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(113, 12);
            this.label34.TabIndex = 113;
            this.label34.Text = "【自定义二】改为：";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 71);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(113, 12);
            this.label44.TabIndex = 111;
            this.label44.Text = "【自定义三】改为：";
            // 
            // cmbFkdjZ1
            // 
            this.cmbFkdjZ1.FormattingEnabled = true;
            this.cmbFkdjZ1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbFkdjZ1.Location = new System.Drawing.Point(129, 20);
            this.cmbFkdjZ1.MaxLength = 4;
            this.cmbFkdjZ1.Name = "cmbFkdjZ1";
            this.cmbFkdjZ1.Size = new System.Drawing.Size(141, 20);
            this.cmbFkdjZ1.TabIndex = 107;
            // 
            // cmbFkdjZ2
            // 
            this.cmbFkdjZ2.FormattingEnabled = true;
            this.cmbFkdjZ2.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbFkdjZ2.Location = new System.Drawing.Point(129, 44);
            this.cmbFkdjZ2.MaxLength = 4;
            this.cmbFkdjZ2.Name = "cmbFkdjZ2";
            this.cmbFkdjZ2.Size = new System.Drawing.Size(141, 20);
            this.cmbFkdjZ2.TabIndex = 112;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 23);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(113, 12);
            this.label45.TabIndex = 109;
            this.label45.Text = "【自定义一】改为：";
            // 
            // cmbFkdjZ3
            // 
            this.cmbFkdjZ3.FormattingEnabled = true;
            this.cmbFkdjZ3.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbFkdjZ3.Location = new System.Drawing.Point(129, 68);
            this.cmbFkdjZ3.MaxLength = 4;
            this.cmbFkdjZ3.Name = "cmbFkdjZ3";
            this.cmbFkdjZ3.Size = new System.Drawing.Size(141, 20);
            this.cmbFkdjZ3.TabIndex = 110;
            // 
            // gp_Skdj
            // 
            this.gp_Skdj.Controls.Add(this.label20);
            this.gp_Skdj.Controls.Add(this.cmbSkdjZ2);
            this.gp_Skdj.Controls.Add(this.label16);
            this.gp_Skdj.Controls.Add(this.cmbSkdjZ3);
            this.gp_Skdj.Controls.Add(this.label19);
            this.gp_Skdj.Controls.Add(this.cmbSkdjZ1);
            this.gp_Skdj.Location = new System.Drawing.Point(422, 20);
            this.gp_Skdj.Name = "gp_Skdj";
            this.gp_Skdj.Size = new System.Drawing.Size(352, 95);
            this.gp_Skdj.TabIndex = 102;
            this.gp_Skdj.TabStop = false;
            this.gp_Skdj.Text = "收款登记里的自定义项目设置";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(12, 48);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(113, 12);
            this.label20.TabIndex = 106;
            this.label20.Text = "【自定义二】改为：";
            // 
            // cmbSkdjZ2
            // 
            this.cmbSkdjZ2.FormattingEnabled = true;
            this.cmbSkdjZ2.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbSkdjZ2.Location = new System.Drawing.Point(129, 45);
            this.cmbSkdjZ2.MaxLength = 4;
            this.cmbSkdjZ2.Name = "cmbSkdjZ2";
            this.cmbSkdjZ2.Size = new System.Drawing.Size(141, 20);
            this.cmbSkdjZ2.TabIndex = 105;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 72);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(113, 12);
            this.label16.TabIndex = 104;
            this.label16.Text = "【自定义三】改为：";
            // 
            // cmbSkdjZ3
            // 
            this.cmbSkdjZ3.FormattingEnabled = true;
            this.cmbSkdjZ3.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbSkdjZ3.Location = new System.Drawing.Point(129, 69);
            this.cmbSkdjZ3.MaxLength = 4;
            this.cmbSkdjZ3.Name = "cmbSkdjZ3";
            this.cmbSkdjZ3.Size = new System.Drawing.Size(141, 20);
            this.cmbSkdjZ3.TabIndex = 103;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(12, 24);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(113, 12);
            this.label19.TabIndex = 102;
            this.label19.Text = "【自定义一】改为：";
            // 
            // cmbSkdjZ1
            // 
            this.cmbSkdjZ1.FormattingEnabled = true;
            this.cmbSkdjZ1.Items.AddRange(new object[] {
            "自己设置",
            "原始单号",
            "项目名称",
            "生产批号",
            "仓库名称",
            "您可以自己填写"});
            this.cmbSkdjZ1.Location = new System.Drawing.Point(129, 21);
            this.cmbSkdjZ1.MaxLength = 4;
            this.cmbSkdjZ1.Name = "cmbSkdjZ1";
            this.cmbSkdjZ1.Size = new System.Drawing.Size(141, 20);
            this.cmbSkdjZ1.TabIndex = 99;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.DimGray;
            this.label30.Location = new System.Drawing.Point(123, 441);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(311, 12);
            this.label30.TabIndex = 59;
            this.label30.Text = "请注意：为了编码规范及排序正常，前缀必须为2位字母。";
            this.label30.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(18, 429);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(323, 12);
            this.label6.TabIndex = 17;
            this.label6.Text = "温馨提示：系统中所有自定义项目的长度请不要超过4个汉字";
            // 
            // btbc_tp01
            // 
            this.btbc_tp01.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btbc_tp01.Location = new System.Drawing.Point(448, 424);
            this.btbc_tp01.Name = "btbc_tp01";
            this.btbc_tp01.Size = new System.Drawing.Size(100, 23);
            this.btbc_tp01.TabIndex = 10;
            this.btbc_tp01.Text = "保存设置(&S)";
            this.btbc_tp01.UseVisualStyleBackColor = false;
            this.btbc_tp01.Click += new System.EventHandler(this.btbc_tp01_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(579, 424);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(100, 23);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "关闭(&C)";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 19;
            this.lineShape1.X2 = 477;
            this.lineShape1.Y1 = 251;
            this.lineShape1.Y2 = 251;
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ztl_lbl1});
            this.ztl.Location = new System.Drawing.Point(0, 463);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(798, 22);
            this.ztl.TabIndex = 2;
            this.ztl.Text = "statusStrip1";
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(783, 17);
            this.ztl_lbl1.Spring = true;
            // 
            // FrmGnset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 485);
            this.ControlBox = false;
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.tc);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btbc_tp01);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label30);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FrmGnset";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "【系统功能设置】";
            this.Load += new System.EventHandler(this.FrmGnset_Load);
            this.tc.ResumeLayout(false);
            this.tpall.ResumeLayout(false);
            this.tpall.PerformLayout();
            this.gp_xgdw.ResumeLayout(false);
            this.gp_xgdw.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tprk.ResumeLayout(false);
            this.tprk.PerformLayout();
            this.tpck.ResumeLayout(false);
            this.tpck.PerformLayout();
            this.tpsc.ResumeLayout(false);
            this.gpSc2.ResumeLayout(false);
            this.gp_Cgxxg.ResumeLayout(false);
            this.gp_Cgxxg.PerformLayout();
            this.gp_Scxg.ResumeLayout(false);
            this.gp_Scxg.PerformLayout();
            this.gp_AutoSh.ResumeLayout(false);
            this.gp_AutoSh.PerformLayout();
            this.gp_Fkdj.ResumeLayout(false);
            this.gp_Fkdj.PerformLayout();
            this.gp_Skdj.ResumeLayout(false);
            this.gp_Skdj.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
         
        }
        #endregion
    }
}
