using System;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    partial class FrmR_Wwjg
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            string[] ops = { "", "包含", "等于", "不等于" }, nops = { "", "大于", "小于", "等于", "不等于" };
            // 工具栏
            this.TSxm = new ToolStrip();
            this.tsbZJ = Tb("新增(&A)", this.tsbZJ_Click);
            this.tsbXG = Tb("修改(&E)", this.tsbXG_Click);
            this.tsbSC = Tb("删除(&D)", this.tsbSC_Click);
            this.tsbXgBC = Tb("保存修改", this.tsbXgBC_Click);
            this.tsbBC = Tb("保存(&S)", this.tsbBC_Click);
            this.tsbQX = Tb("取消(&C)", this.tsbQX_Click);
            this.tsbSh = Tb("审核", this.tsbSh_Click);
            this.tsbFs = Tb("反审核", this.tsbFs_Click);
            this.tsbDC = Tb("导出", null);
            this.tsbDr = Tb("导入", null);
            this.tsb_YunDaochu = Tb("云导出", this.tsb_YunDaochu_Click);
            this.tsbCZ = Tb("查找", null);
            this.tsbFH = Tb("返回", this.tsbFH_Click);
            this.toolStripLabel1 = new ToolStripLabel("帮助");
            this.toolStripLabel1.Click += new EventHandler(this.toolStripLabel1_Click);
            this.tsbDY = new ToolStripDropDownButton("打印(&P)");
            this.tsbDY.DropDownItems.AddRange(new ToolStripItem[] {
                this.printdanlb01b = Mi("打印方案二(A4纸)", null),
                this.tsbPrintDanLb01 = Mi("打印单据列表", null),
                this.tsbPrintNew = Mi("打印入库单", null),
                this.打印ToolStripMenuItem = Mi("240x93", null),
                this.打印ToolStripMenuItem1 = Mi("A4", null),
                this.打印240x280ToolStripMenuItem = Mi("240x280", null),
                this.打印加一列ToolStripMenuItem = Mi("打印加一列", null),
                this.打印加二列ToolStripMenuItem = Mi("打印加二列", null),
                this.打印加三列ToolStripMenuItem = Mi("打印加三列", null),
                this.tsbPrint21_24 = Mi("复核打印", this.tsbPrint21_24_Click),
                this.tsbPrint19 = Mi("复核打印格式", this.tsbPrint19_Click),
                this.tsbPrintMyself_Mx = Mi("自用模版", this.tsbPrintMyself_Mx_Click),
                this.自用模版一ToolStripMenuItem = Mi("自用模版一", null),
                this.自用模版二ToolStripMenuItem = Mi("自用模版二", null),
                this.bt_Print_pos = Mi("POS小票打印", this.bt_Print_pos_Click),
                this.tsbPrintZsEwm = Mi("打印追溯码", null),
                this.tsbPrintZsEwm1 = Mi("追溯码(按明细数量)", null),
                this.tsbPrintZsEwm2 = Mi("追溯码(手工输入份数)", null),
                this.tsb_print_tm = Mi("打印条码", null),
                this.toolStripMenuItem1 = new ToolStripSeparator(),
                this.p自定义纸张设置工具ToolStripMenuItem = Mi("自定义纸张设置工具", null),
                this.自定义纸张设置方法教程ToolStripMenuItem = Mi("自定义纸张设置方法教程", null) });
            this.打印ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem60 = Mi("标准格式", this.toolStripMenuItem60_Click), this.toolStripMenuItem62 = Mi("仅有数量", this.toolStripMenuItem62_Click) });
            this.打印ToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem68 = Mi("标准格式", this.toolStripMenuItem68_Click), this.toolStripMenuItem69 = Mi("仅有数量", this.toolStripMenuItem69_Click) });
            this.打印240x280ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem65 = Mi("标准格式", this.toolStripMenuItem65_Click), this.toolStripMenuItem66 = Mi("仅有数量", this.toolStripMenuItem66_Click) });
            this.打印加一列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem56 = Mi("标准格式", this.toolStripMenuItem56_Click), this.toolStripMenuItem59 = Mi("仅有数量", this.toolStripMenuItem59_Click) });
            this.打印加二列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.标准格式ToolStripMenuItem1 = Mi("标准格式", null), this.仅有数量ToolStripMenuItem = Mi("仅有数量", null) });
            this.打印加三列ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.标准格式ToolStripMenuItem2 = Mi("标准格式", null), this.仅有数量ToolStripMenuItem1 = Mi("仅有数量", null) });
            this.tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem3 = Mi("自定义格式", this.toolStripMenuItem3_Click_2) });
            this.tsbPrintZsEwm.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem57 = Mi("A4纸", this.toolStripMenuItem57_Click), this.toolStripMenuItem58 = Mi("50x40mm", this.toolStripMenuItem58_Click), this.toolStripMenuItem61 = Mi("自定义尺寸", this.toolStripMenuItem61_Click) });
            this.tsbPrintZsEwm1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem63 = Mi("A4纸", this.toolStripMenuItem63_Click), this.toolStripMenuItem64 = Mi("50x40mm", this.toolStripMenuItem64_Click), this.toolStripMenuItem67 = Mi("自定义尺寸", this.toolStripMenuItem67_Click) });
            this.tsbPrintZsEwm2.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem5 = Mi("A4纸", null), this.toolStripMenuItem10 = Mi("50x40mm", null), this.toolStripMenuItem11 = Mi("自定义尺寸", null) });
            this.tsb_print_tm.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsb_print_tm_a4 = Mi("标签A4纸", this.tsb_print_tm_a4_Click), this.tsb_print_tm_50x40 = Mi("50x40mm标签", this.tsb_print_tm_50x40_Click),
                this.tsb_print_tm_40x30 = Mi("40x30mm标签", this.tsb_print_tm_40x30_Click), this.tsb_print_tm_30x18 = Mi("30x18mm标签", this.tsb_print_tm_30x18_Click),
                this.tsb_print_tm_zdy = Mi("标签自定义尺寸", this.tsb_print_tm_zdy_Click),
                this.手工输入打印份数ToolStripMenuItem = Mi("手工输入打印份数", null), this.标签A4纸ToolStripMenuItem = Mi("标签A4纸", null), this.x40mm标签ToolStripMenuItem = Mi("50x40mm标签", null),
                this.标签ToolStripMenuItem = Mi("40x30mm标签", null), this.标签30x18MMToolStripMenuItem = Mi("30x18mm标签", null), this.标签自定义尺寸ToolStripMenuItem1 = Mi("标签自定义尺寸", null),
                this.toolStripMenuItem7 = Mi("标签A4纸(按数量)", null), this.toolStripMenuItem6 = Mi("50x40mm(按数量)", null), this.toolStripMenuItem8 = Mi("40x30mm(按数量)", null),
                this.toolStripMenuItem9 = Mi("30x18mm(按数量)", null), this.标签自定义尺寸ToolStripMenuItem = Mi("标签自定义尺寸(按数量)", null),
                this.toolStripMenuItem16 = Mi("toolStripMenuItem16", null), this.toolStripMenuItem17 = Mi("toolStripMenuItem17", null), this.toolStripMenuItem38 = Mi("toolStripMenuItem38", null),
                this.toolStripMenuItem51 = Mi("toolStripMenuItem51", null), this.toolStripMenuItem52 = Mi("toolStripMenuItem52", null), this.toolStripMenuItem53 = Mi("toolStripMenuItem53", null),
                this.toolStripMenuItem54 = Mi("toolStripMenuItem54", null), this.toolStripMenuItem55 = Mi("toolStripMenuItem55", null) });
            foreach (ToolStripItem t in this.tsb_print_tm.DropDownItems) if (t.Text.StartsWith("toolStripMenuItem")) t.Visible = false;
            this.tsb_More = new ToolStripDropDownButton("&M.批量操作");
            this.tsb_More.DropDownItems.AddRange(new ToolStripItem[] {
                this.tsb_zjfz = Mi("&A.追加单据附注内容", this.tsb_zjfz_Click), this.tsb_zjDanzdy = Mi("&B.追加自已设置项", this.tsb_zjDanzdy_Click),
                this.tsb_rkmx_240x140 = Mi("打印入库明细240x140", this.tsb_rkmx_240x140_Click), this.tsb_rkmx_240x140_sl = Mi("打印入库明细240x140(仅数量)", this.tsb_rkmx_240x140_sl_Click),
                this.tsb_toLingsanruku = Mi("委外入库→零散入库", this.tsb_toLingsanruku_Click) });
            this.tsbYrdj = new ToolStripDropDownButton("引入单据");
            this.tsbYrdj.DropDownItems.AddRange(new ToolStripItem[] { this.tsbYrsctzd = Mi("引入生产通知单", null), this.toolStripMenuItem2 = new ToolStripSeparator(), this.TsbYrsctzdCp = Mi("引入生产通知单(成品)", null), this.toolStripMenuItem4 = Mi("引入委外加工单", null) });
            this.TSxm.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbXgBC, tsbBC, tsbQX, tsbSh, tsbFs, tsbDY, tsbDC, tsbDr, tsb_YunDaochu, tsb_More, tsbYrdj, tsbCZ, tsbFH, toolStripLabel1 });
            // 右键菜单
            this.MeuDgvDetail = new ContextMenuStrip(this.components);
            this.MeuDgvDetail.Items.Add(this.meuDelRow = Mi("删除行", null));
            this.rMnu_dgvdanlist = new ContextMenuStrip(this.components);
            this.rMnu_dgvdanlist.Items.Add(this.rMnu01 = Mi("复制", null));
            this.rMnu_dandetail = new ContextMenuStrip(this.components);
            this.rMnu_dandetail.Items.AddRange(new ToolStripItem[] { this.rMnu_dgvdandetail_01 = Mi("复制", null), this.rMnu_PrintZsmAutoSl = Mi("打印追溯码(按数量)", this.rMnu_PrintZsmAutoSl_Click), this.rMnu_PrintZsmInputSl = Mi("打印追溯码(手工输入份数)", this.rMnu_PrintZsmInputSl_Click) });
            // 状态栏
            this.ztl = new StatusStrip();
            this.ztl.Items.AddRange(new ToolStripItem[] { this.ztl_lbl1 = new ToolStripStatusLabel(), this.ztl_lbl2 = new ToolStripStatusLabel(), this.ztl_runtime = new ToolStripStatusLabel(),
                this.tsbSetCol = new ToolStripStatusLabel("列设置"), this.lnk_colsorder_save = new ToolStripStatusLabel("保存列顺序"), this.lnk_colsorder_reset = new ToolStripStatusLabel("恢复列顺序") });
            this.tsbSetCol.Click += new EventHandler(this.tsbSetCol_Click);
            this.lnk_colsorder_save.Click += new EventHandler(this.lnk_colsorder_save_Click);
            this.lnk_colsorder_reset.Click += new EventHandler(this.lnk_colsorder_reset_Click);
            this.timer1 = new Timer(this.components);
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 单据列表页
            this.Tc = new TabControl { Dock = DockStyle.Fill };
            this.Tp01 = new TabPage("单据列表");
            this.Tp02 = new TabPage("单据明细");
            this.Tc.Controls.Add(this.Tp01);
            this.Tc.Controls.Add(this.Tp02);
            this.Tc.Selected += new TabControlEventHandler(this.Tc_Selected);
            this.Tc.Selecting += new TabControlCancelEventHandler(this.Tc_Selecting);
            this.GpbXm = new GroupBox { Text = "查询条件", Dock = DockStyle.Top, Height = 140 };
            this.cmbRqTjfw = Cmb(6, 20, 70, "日期：", "本月", "上月", "近1月", "近2月", "近3月", "近6月", "本年", "上年", "近1年", "全部");
            this.cmbRqTjfw.SelectedIndexChanged += new EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            this.dtFrom = new DateTimePicker { Left = 80, Top = 20, Width = 110 };
            this.label4 = Lbl("至", 194, 24);
            this.dtTo = new DateTimePicker { Left = 212, Top = 20, Width = 110 };
            this.LblS01cz = Lbl("单据号码", 330, 24); this.cmbDjhmGxf = Cmb(391, 20, 73, ops); this.cmbDhCz = new TextBox { Left = 468, Top = 20, Width = 110 };
            this.LblS02cz = Lbl("原始单号", 330, 53); this.cmbYsdhGxf = Cmb(391, 49, 73, ops); this.CmbYsdhCz = Cmb(468, 49, 110);
            this.LblS03cz = Lbl("单据类型", 330, 82); this.cmbDjlxGxf = Cmb(391, 78, 73, ops); this.CmbDjlxCz = Cmb(468, 78, 110);
            this.LblS04cz = Lbl("相关单位", 6, 53); this.cmbXgdwGxf = Cmb(73, 49, 73, ops); this.cmbXgdwCz = Cmb(150, 49, 172);
            this.LblS04cz.Click += new EventHandler(this.LblS04cz_Click);
            this.LblS05cz = Lbl("附注", 6, 82); this.cmbDjfzGxf = Cmb(73, 78, 73, ops); this.CmbDjfzCz = new TextBox { Left = 150, Top = 78, Width = 172 };
            this.LblS06cz = Lbl("经办人", 586, 82); this.cmbJbrGxf = Cmb(645, 78, 73, ops); this.CmbJbrCz = Cmb(722, 78, 80);
            this.LblS08cz = Lbl("数量", 586, 24); this.cmbSlgxf = Cmb(645, 20, 73, nops); this.cmbSlCz = new TextBox { Left = 722, Top = 20, Width = 80 };
            this.label5 = Lbl("金额", 586, 53); this.cmbJeGxf = Cmb(645, 49, 73, nops); this.cmbJeCz = new TextBox { Left = 722, Top = 49, Width = 80 };
            this.lblScdhcz = Lbl("生产单号", 806, 24); this.gxfScdh = Cmb(868, 20, 73, "", "包含", "等于"); this.cmbScdhCz = Cmb(945, 20, 100);
            this.lblCgdhcz = Lbl("采购单号", 806, 53); this.gxfCgdh = Cmb(868, 49, 73, ops); this.cmbCgdhCz = Cmb(945, 49, 100);
            this.label7 = Lbl("委外单号", 6, 111); this.gxfWwdh = Cmb(73, 107, 73, ops); this.cmbWwdhCz = Cmb(150, 107, 172);
            this.cmbShzt = Cmb(805, 78, 109, "未审核", "已审核", "全部");
            this.Bt_Cz = new Button { Text = "查询", Left = 920, Top = 77, Width = 70 };
            this.Bt_Cz.Click += new EventHandler(this.Bt_Cz_Click);
            this.GpbXm.Controls.AddRange(new Control[] { cmbRqTjfw, dtFrom, label4, dtTo, LblS01cz, cmbDjhmGxf, cmbDhCz, LblS02cz, cmbYsdhGxf, CmbYsdhCz, LblS03cz, cmbDjlxGxf, CmbDjlxCz, LblS04cz, cmbXgdwGxf, cmbXgdwCz,
                LblS05cz, cmbDjfzGxf, CmbDjfzCz, LblS06cz, cmbJbrGxf, CmbJbrCz, LblS08cz, cmbSlgxf, cmbSlCz, label5, cmbJeGxf, cmbJeCz, lblScdhcz, gxfScdh, cmbScdhCz, lblCgdhcz, gxfCgdh, cmbCgdhCz, label7, gxfWwdh, cmbWwdhCz, cmbShzt, Bt_Cz });
            this.dgvDanList = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = true, AllowUserToDeleteRows = false, RowHeadersWidth = 24, ContextMenuStrip = this.rMnu_dgvdanlist };
            this.dgvDanList.Columns.Add(this.chk = new DataGridViewCheckBoxColumn { Name = "chk", HeaderText = "全选", Width = 40 });
            this.dgvDanList.Columns.AddRange(Cols(true, "dandh|单据号码,danysdh|原始单号,danfsrq|发生日期,dandjlx|单据类型,wwdh|委外单号,danxgdw|相关单位,dansl|数量,danje|金额,danjbr|制单人,danfz|附注,zkl|折扣,yfje|应付金额,xfje|现付金额,jsfs|结算方式,zh|账户,st|st,ddhm|生产单号,cgdh|采购单号,danshr|审核人,shrq|审核日期,zdrq|制单日期"));
            this.dandh = Col(this.dgvDanList, "dandh"); this.danysdh = Col(this.dgvDanList, "danysdh"); this.danfsrq = Col(this.dgvDanList, "danfsrq"); this.dandjlx = Col(this.dgvDanList, "dandjlx"); this.wwdh = Col(this.dgvDanList, "wwdh");
            this.danxgdw = Col(this.dgvDanList, "danxgdw"); this.dansl = Col(this.dgvDanList, "dansl"); this.danje = Col(this.dgvDanList, "danje"); this.danjbr = Col(this.dgvDanList, "danjbr"); this.danfz = Col(this.dgvDanList, "danfz");
            this.zkl = Col(this.dgvDanList, "zkl"); this.yfje = Col(this.dgvDanList, "yfje"); this.xfje = Col(this.dgvDanList, "xfje"); this.jsfs = Col(this.dgvDanList, "jsfs"); this.zh = Col(this.dgvDanList, "zh"); this.st = Col(this.dgvDanList, "st");
            this.ddhm = Col(this.dgvDanList, "ddhm"); this.cgdh = Col(this.dgvDanList, "cgdh"); this.danshr = Col(this.dgvDanList, "danshr"); this.shrq = Col(this.dgvDanList, "shrq"); this.zdrq = Col(this.dgvDanList, "zdrq");
            this.st.Visible = false;
            this.dgvDanList.CellClick += new DataGridViewCellEventHandler(this.dgvDanList_CellClick);
            this.dgvDanList.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDanList_CellDoubleClick);
            this.dgvDanList.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseDown);
            this.dgvDanList.CellMouseUp += new DataGridViewCellMouseEventHandler(this.dgvDanList_CellMouseUp);
            this.dgvDanList.CurrentCellDirtyStateChanged += new EventHandler(this.dgvDanList_CurrentCellDirtyStateChanged);
            this.dgvDanList.SortCompare += new DataGridViewSortCompareEventHandler(this.dgvDanList_SortCompare);
            this.Tp01.Controls.Add(this.dgvDanList);
            this.Tp01.Controls.Add(this.GpbXm);
            // 单据明细页：表头
            this.gp02 = new GroupBox { Text = "单据信息", Dock = DockStyle.Top, Height = 118 };
            this.gp02.Enter += new EventHandler(this.gp02_Enter);
            this.LblS01 = Lbl("单据号码", 6, 22); this.txtDanID = new TextBox { Left = 66, Top = 18, Width = 130 };
            this.label1 = Lbl("日期", 204, 22); this.dtRQ = new DateTimePicker { Left = 240, Top = 18, Width = 120 };
            this.lblrkzdy1 = Lbl("原始单号", 368, 22); this.txtDanIDys = Cmb(430, 18, 130);
            this.LblS03 = Lbl("相关单位", 6, 51); this.cmbXgdw = Cmb(66, 47, 220);
            this.cmbXgdw.SelectedIndexChanged += new EventHandler(this.cmbXgdw_SelectedIndexChanged);
            this.cmbXgdw.TextChanged += new EventHandler(this.cmbXgdw_TextChanged);
            this.label2 = Lbl("委外单号", 294, 51); this.cmbWwdh = Cmb(356, 47, 150);
            this.cmbWwdh.SelectedIndexChanged += new EventHandler(this.cmbWwdh_SelectedIndexChanged);
            this.bt_select_wwjgd = Btn("选择委外单", 510, 46, 90, this.bt_select_wwjgd_Click);
            this.lnk_Fjgl = new LinkLabel { Text = "附件管理", Left = 606, Top = 51, AutoSize = true };
            this.lnk_Fjgl.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_Fjgl_LinkClicked);
            this.lblddhm = Lbl("生产单号", 570, 22); this.cmbDdhm = Cmb(632, 18, 130);
            this.cmbDdhm.SelectedIndexChanged += new EventHandler(this.cmbDdhm_SelectedIndexChanged);
            this.lblcpbcp = Lbl("成品/半成品", 6, 80); this.txtcpbcp = new TextBox { Left = 80, Top = 76, Width = 120 };
            this.btcpbcp = Btn("…", 202, 75, 26, null);
            this.lblpmgg = Lbl("品名规格", 234, 80); this.txtpmgg = new TextBox { Left = 294, Top = 76, Width = 180 };
            this.lblrkts = Lbl("套数", 480, 80); this.txtrkts = new TextBox { Left = 514, Top = 76, Width = 60 };
            this.btfx = Btn("分析", 580, 75, 50, null);
            this.chkBom = new CheckBox { Text = "按BOM", Left = 636, Top = 78, Width = 70 };
            this.btn_Select = Btn("选择", 710, 75, 60, this.btn_Select_Click);
            this.cmbBomJs = Cmb(776, 76, 126, "按1层BOM分析", "按2层BOM分析", "按3层BOM分析", "按4层BOM分析", "按5层BOM分析");
            this.gp02.Controls.AddRange(new Control[] { LblS01, txtDanID, label1, dtRQ, lblrkzdy1, txtDanIDys, LblS03, cmbXgdw, label2, cmbWwdh, bt_select_wwjgd, lnk_Fjgl, lblddhm, cmbDdhm,
                lblcpbcp, txtcpbcp, btcpbcp, lblpmgg, txtpmgg, lblrkts, txtrkts, btfx, chkBom, btn_Select, cmbBomJs });
            // 单据明细页：表格
            this.dgvDetail = new DataGridView { Dock = DockStyle.Fill, AllowDrop = true, RowHeadersWidth = 24, ContextMenuStrip = this.MeuDgvDetail };
            this.dgvDetail.Columns.AddRange(Cols(false, "bm|货品编码,pm|货品名称,gg|规格型号,lb|所属类别,s11|s11,s12|s12,s13|s13,z1|自定义一,z2|自定义二,z3|自定义三,dw|单位,zl|重量,sl|数量,dj|单价,je|金额,jgdj|加工单价,jgje|加工金额,_s10|委外单号,bz|备注,s20|s20,zsm|追溯码,zsmst|zsmst"));
            this.bm = Col(this.dgvDetail, "bm"); this.pm = Col(this.dgvDetail, "pm"); this.gg = Col(this.dgvDetail, "gg"); this.lb = Col(this.dgvDetail, "lb"); this.s11 = Col(this.dgvDetail, "s11"); this.s12 = Col(this.dgvDetail, "s12");
            this.s13 = Col(this.dgvDetail, "s13"); this.z1 = Col(this.dgvDetail, "z1"); this.z2 = Col(this.dgvDetail, "z2"); this.z3 = Col(this.dgvDetail, "z3"); this.dw = Col(this.dgvDetail, "dw"); this.zl = Col(this.dgvDetail, "zl");
            this.sl = Col(this.dgvDetail, "sl"); this.dj = Col(this.dgvDetail, "dj"); this.je = Col(this.dgvDetail, "je"); this.jgdj = Col(this.dgvDetail, "jgdj"); this.jgje = Col(this.dgvDetail, "jgje"); this._s10 = Col(this.dgvDetail, "_s10");
            this.bz = Col(this.dgvDetail, "bz"); this.s20 = Col(this.dgvDetail, "s20"); this.zsm = Col(this.dgvDetail, "zsm"); this.zsmst = Col(this.dgvDetail, "zsmst");
            this.s11.Visible = this.s12.Visible = this.s13.Visible = this.s20.Visible = this.zsmst.Visible = false;
            this.je.ReadOnly = this.jgje.ReadOnly = true;
            this.dgvDetail.CellClick += new DataGridViewCellEventHandler(this.dgvDetail_CellClick);
            this.dgvDetail.CellContentClick += new DataGridViewCellEventHandler(this.dgvDetail_CellContentClick);
            this.dgvDetail.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvDetail_CellDoubleClick);
            this.dgvDetail.CellEndEdit += new DataGridViewCellEventHandler(this.dgvDetail_CellEndEdit);
            this.dgvDetail.CellEnter += new DataGridViewCellEventHandler(this.dgvDetail_CellEnter);
            this.dgvDetail.CellMouseMove += new DataGridViewCellMouseEventHandler(this.dgvDetail_CellMouseMove);
            this.dgvDetail.DragDrop += new DragEventHandler(this.dgvDetail_DragDrop);
            this.dgvDetail.DragEnter += new DragEventHandler(this.dgvDetail_DragEnter);
            this.dgvDetail.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvDetail_RowsAdded);
            this.dgvDetail.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvDetail_RowsRemoved);
            this.dgvDetail.Scroll += new ScrollEventHandler(this.dgvDetail_Scroll);
            this.btnDelRow = Btn("×", 0, 0, 20, this.btnDelRow_Click);
            this.btnDelRow.Visible = false;
            this.lstSearch = new ListBox { Left = 100, Top = 160, Width = 400, Height = 150, Visible = false };
            this.lstSearch.Click += new EventHandler(this.lstSearch_Click);
            this.lstSearch.DoubleClick += new EventHandler(this.lstSearch_DoubleClick);
            this.lstSearch.KeyUp += new KeyEventHandler(this.lstSearch_KeyUp);
            this.lstSearch.Leave += new EventHandler(this.lstSearch_Leave);
            // 单据明细页：底部
            Panel foot = new Panel { Dock = DockStyle.Bottom, Height = 84 };
            this.LblS09 = Lbl("附注", 6, 8); this.txtDanBz = new TextBox { Left = 50, Top = 4, Width = 360 };
            this.LblS09.Click += new EventHandler(this.LblS09_Click);
            this.lblZkl = Lbl("折扣率", 420, 8); this.cmbZkl = Cmb(466, 4, 60);
            this.lblYfje = Lbl("应付金额", 532, 8); this.txtYfje = new TextBox { Left = 590, Top = 4, Width = 90 };
            this.txtYfje.Leave += new EventHandler(this.txtYfje_Leave);
            this.txtYfje.TextChanged += new EventHandler(this.txtYfje_TextChanged);
            this.lblXfje = Lbl("现付金额", 686, 8); this.txtXfje = new TextBox { Left = 744, Top = 4, Width = 90 };
            this.txtXfje.Leave += new EventHandler(this.txtXfje_Leave);
            this.cmbJsfs = Cmb(840, 4, 130, "全部记入应付款", "零付款结算");
            this.cmbJsfs.Visible = false;
            this.lblZh = Lbl("账户", 976, 8); this.cmbZh = Cmb(1010, 4, 80);
            this.label3 = Lbl("经办人", 6, 34); this.cmbJbr = Lbl("", 50, 34);
            this.label6 = Lbl("审核人", 150, 34); this.cmbShr = Lbl("-", 196, 34);
            this.lblZdsj = Lbl("", 260, 34); this.lblShsj = Lbl("", 420, 34);
            this.lblCgdd = Lbl("采购单号", 580, 34); this.cmbCgdh = Cmb(640, 30, 120);
            this.cmbCgdh.SelectedIndexChanged += new EventHandler(this.cmbCgdh_SelectedIndexChanged);
            this.chkAutoCK = new CheckBox { Text = "自动领料出库", Left = 770, Top = 32, Width = 110 };
            this.chkAutoCK.CheckedChanged += new EventHandler(this.chkAutoCK_CheckedChanged);
            this.chkAutoCK.Click += new EventHandler(this.chkAutoCK_Click);
            this.cmbBomJs2 = Cmb(884, 30, 130, "按1层BOM分析", "按2层BOM分析", "按3层BOM分析", "按4层BOM分析", "按5层BOM分析");
            this.cmbBomJs2.Visible = false;
            this.chkScan = new CheckBox { Text = "扫描", Left = 6, Top = 58, Width = 56 };
            this.txtScan = new TextBox { Left = 64, Top = 56, Width = 160 };
            this.btSelect = Btn("选择货品", 230, 55, 80, this.btSelect_Click);
            this.lnk_addTmp = new LinkLabel { Text = "添加临时货品", Left = 316, Top = 60, AutoSize = true };
            this.lnk_addTmp.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnk_addTmp_LinkClicked);
            this.LblID = Lbl("", 430, 60); this.lblSt = Lbl("", 530, 60); this.lblSt.Visible = false;
            foot.Controls.AddRange(new Control[] { LblS09, txtDanBz, lblZkl, cmbZkl, lblYfje, txtYfje, lblXfje, txtXfje, cmbJsfs, lblZh, cmbZh, label3, cmbJbr, label6, cmbShr, lblZdsj, lblShsj,
                lblCgdd, cmbCgdh, chkAutoCK, cmbBomJs2, chkScan, txtScan, btSelect, lnk_addTmp, LblID, lblSt });
            this.LblTitel = new Label { Text = "委外加工入库单", Dock = DockStyle.Top, Height = 28, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Font = new System.Drawing.Font("宋体", 14F) };
            this.Tp02.Controls.Add(this.lstSearch);
            this.Tp02.Controls.Add(this.dgvDetail);
            this.Tp02.Controls.Add(foot);
            this.Tp02.Controls.Add(this.gp02);
            this.Tp02.Controls.Add(this.LblTitel);
            // 窗体
            this.ClientSize = new System.Drawing.Size(1100, 620);
            this.Controls.Add(this.Tc);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.ztl);
            this.Name = "FrmR_Wwjg";
            this.Text = "委外加工入库单";
            this.Load += new EventHandler(this.FrmR_Wwjg_Load);
            this.FormClosing += new FormClosingEventHandler(this.FrmR_Wwjg_FormClosing);
        }

        private static Label Lbl(string t, int x, int y) { return new Label { Text = t, Left = x, Top = y, AutoSize = true }; }
        private static ComboBox Cmb(int x, int y, int w, params string[] items) { ComboBox c = new ComboBox { Left = x, Top = y, Width = w }; c.Items.AddRange(items); return c; }
        private static Button Btn(string t, int x, int y, int w, EventHandler h) { Button b = new Button { Text = t, Left = x, Top = y, Width = w }; if (h != null) b.Click += h; return b; }
        private static ToolStripButton Tb(string t, EventHandler h) { ToolStripButton b = new ToolStripButton(t); if (h != null) b.Click += h; return b; }
        private static ToolStripMenuItem Mi(string t, EventHandler h) { ToolStripMenuItem m = new ToolStripMenuItem(t); if (h != null) m.Click += h; return m; }
        private static DataGridViewColumn[] Cols(bool ro, string spec)
        {
            string[] a = spec.Split(',');
            DataGridViewColumn[] c = new DataGridViewColumn[a.Length];
            for (int i = 0; i < a.Length; i++) c[i] = new DataGridViewTextBoxColumn { Name = a[i].Split('|')[0], HeaderText = a[i].Split('|')[1], ReadOnly = ro, SortMode = DataGridViewColumnSortMode.Automatic };
            return c;
        }
        private static DataGridViewTextBoxColumn Col(DataGridView g, string n) { return (DataGridViewTextBoxColumn)g.Columns[n]; }
    }
}
