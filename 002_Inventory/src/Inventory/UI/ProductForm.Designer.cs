using System;
using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    // 货品资料库的界面：列表页（查询条件 + DgvXm）与资料页（gp01 + BOM表 dgvBom + 工序表 dgvgx）
    public partial class ProductForm : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton tsbZJ, tsbXG, tsbSC, tsbBC, tsbXgBC, tsbQX, tsbS1T, tsbX1T, tsbDC, tsbDr, tsbCZ, tsbczjc, tsbFH;
        private ToolStripDropDownButton tsbDY, tsbMore;
        private ToolStripMenuItem tsbPrintHplst, tsbPrintHplstTm, 手工输入打印份数ToolStripMenuItem, toolStripMenuItem2;
        private ToolStripMenuItem tsb_SzLb, tsb_zdkc, tsb_zgkc, tsb_zjrkj, tsb_zjckj, tsb_bz, 审核ToolStripMenuItem, 反审核停用ToolStripMenuItem;
        private ContextMenuStrip tcmenu_copy, mnuBom, mnuGx;
        private ToolStripMenuItem menu01, menu_cs, mnuBom_001, mnuBom_002, mnuGx_001, mnuGx_002;
        private TabControl TcXM;
        private TabPage tp01, tp02;
        private GroupBox gpcz, gp01;
        private Panel pnlDetail;
        private DataGridView DgvXm, dgvBom, dgvgx;
        private ComboBox gxfbm, gxfpm, gxfgg, gxflb, gxfdw, gxfbz, gxfzdy1, gxfzdy2, gxfzdy3, gxfcssl, gxfcsje, gxfkcjj, gxfzdkc, gxfzgkc, cmblbcz, cmbdwcz, cmbtjfw;
        private TextBox txtbmcz, txtpmcz, txtggcz, txtbzcz, txtzdy1cz, txtzdy2cz, txtzdy3cz, txtcsslcz, txtcsjecz, txtkcjjcz, txtzdkccz, txtzgkccz;
        private Label lblzdy1cz, lblzdy2cz, lblzdy3cz, LblS07cz, LblS08cz, lbl1;
        private Button Bt_Cz, btFindall, btR;
        private ComboBox CmbBm, CmbPm, CmbGg, CmbLb, CmbDw;
        private TextBox txtCssl, txtCsje, txtKcjj, txtZdkc, txtZgkc, txtZjrkj, txtZjckj, txtzl, txtszz1, txtszz2, txtZdy1, txtZdy2, txtZdy3, TxtBz, txtShl, txtFd, txtSccbj, txtCd, txtKd;
        private Label LblID, LblS07, LblS08, lblzjrkj, lblzjckj, lblzl, lbl_szz1, lbl_szz2, lblzdy1, lblzdy2, lblzdy3, lblShl, lblShlB, lblFd, lblFdB, lblSccbj, lblBom, LblGb, label5, label6, label7;
        private Button btlb, btScdw, bt_daoru_bom, bt_copy_bom, btDaochuBom, btPrintBom, bt_daoru_gx, btDaoChuGx, btn_gxUp, btn_gxDn;
        private CheckBox chkI99, chkAutoAdd, chkBom, chkHaveGx;
        private PictureBox hpPic;
        private LinkLabel lkhelp, lkbt_selectPic, lkbt_delPic, lkbt_seebigPic, lkbt_filePath, lkbt_open;

        private static T Put<T>(Control p, T c, string name, string text, int x, int y, int w) where T : Control
        {
            c.Name = name;
            c.Text = text;
            c.Location = new Point(x, y);
            if (c is Label l) l.AutoSize = true; else c.Width = w;
            p.Controls.Add(c);
            return c;
        }
        private static ToolStripMenuItem Mi(string name, string text, EventHandler h)
        {
            ToolStripMenuItem m = new ToolStripMenuItem(text, null, h);
            m.Name = name;
            return m;
        }
        private static ToolStripButton Tb(string name, string text, EventHandler h)
        {
            ToolStripButton b = new ToolStripButton(text, null, h);
            b.Name = name;
            return b;
        }
        private static DataGridView Grid(Control p, string name, string cols)
        {
            // cols：列名|标题|宽|字段，逗号分隔；标题前加 ! 为只读列，列名前加 * 为复选框列，加 # 为链接列
            DataGridView g = new DataGridView();
            g.Name = name;
            g.RowHeadersWidth = 24;
            g.AllowUserToDeleteRows = false;
            foreach (string s in cols.Split(','))
            {
                string[] a = s.Split('|');
                DataGridViewColumn c = a[0][0] == '*' ? new DataGridViewCheckBoxColumn() : a[0][0] == '#' ? (DataGridViewColumn)new DataGridViewLinkColumn() : new DataGridViewTextBoxColumn();
                c.Name = a[0].TrimStart('*', '#');
                c.HeaderText = a[1].TrimStart('!');
                c.ReadOnly = a[1].StartsWith("!");
                c.Visible = a[2] != "0";
                if (c.Visible) c.Width = Convert.ToInt32(a[2]);
                c.SortMode = DataGridViewColumnSortMode.Automatic;
                if (a.Length > 3) c.DataPropertyName = a[3];
                g.Columns.Add(c);
            }
            p.Controls.Add(g);
            BomListBuilder.KeepNewRowValues(g);
            return g;
        }
        private static ComboBox Gxf(Control p, string name, int x, int y, bool numeric)
        {
            ComboBox c = Put(p, new ComboBox(), name, "", x, y, 62);
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            c.Items.AddRange(numeric ? new object[] { "等于", "大于", "小于", "不等于" } : new object[] { "包含", "不包含", "等于", "不等于" });
            return c;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 工具栏
            this.toolStrip1 = new ToolStrip();
            this.tsbZJ = Tb("tsbZJ", "新增", this.tsbZJ_Click);
            this.tsbXG = Tb("tsbXG", "修改", this.tsbXG_Click);
            this.tsbSC = Tb("tsbSC", "删除", this.tsbSC_Click);
            this.tsbBC = Tb("tsbBC", "保存", this.tsbBC_Click);
            this.tsbXgBC = Tb("tsbXgBC", "保存", this.tsbXgBC_Click);
            this.tsbQX = Tb("tsbQX", "取消", this.tsbQX_Click);
            this.tsbS1T = Tb("tsbS1T", "上一条", this.tsbS1T_Click);
            this.tsbX1T = Tb("tsbX1T", "下一条", this.tsbX1T_Click);
            this.tsbCZ = Tb("tsbCZ", "查找", this.tsbCZ_Click);
            this.tsbDC = Tb("tsbDC", "导出", this.tsbDC_Click);
            this.tsbDr = Tb("tsbDr", "导入", this.tsbDr_Click);
            this.tsbDY = new ToolStripDropDownButton("打印");
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Click += new EventHandler(this.tsbDY_Click);
            this.tsbPrintHplst = Mi("tsbPrintHplst", "打印货品列表", this.tsbPrintHplst_Click);
            this.tsbPrintHplstTm = Mi("tsbPrintHplstTm", "打印条形码标签", this.tsbPrintHplstTm_Click);
            this.手工输入打印份数ToolStripMenuItem = Mi("手工输入打印份数ToolStripMenuItem", "手工输入打印份数", this.手工输入打印份数ToolStripMenuItem_Click);
            this.toolStripMenuItem2 = Mi("toolStripMenuItem2", "其它", this.toolStripMenuItem2_Click);
            this.tsbPrintHplstTm.DropDownItems.AddRange(new ToolStripItem[] { this.手工输入打印份数ToolStripMenuItem, this.toolStripMenuItem2 });
            this.tsbDY.DropDownItems.AddRange(new ToolStripItem[] { this.tsbPrintHplst, this.tsbPrintHplstTm });
            this.tsbMore = new ToolStripDropDownButton("批量设置");
            this.tsbMore.Name = "tsbMore";
            this.tsb_SzLb = Mi("tsb_SzLb", "批量设置所属类别", this.tsb_SzLb_Click);
            this.tsb_zdkc = Mi("tsb_zdkc", "批量设置最低库存", this.tsb_zdkc_Click);
            this.tsb_zgkc = Mi("tsb_zgkc", "批量设置最高库存", this.tsb_zgkc_Click);
            this.tsb_zjrkj = Mi("tsb_zjrkj", "批量设置最近入库价", this.tsb_zjrkj_Click);
            this.tsb_zjckj = Mi("tsb_zjckj", "批量设置最近出库价", this.tsb_zjckj_Click);
            this.tsb_bz = Mi("tsb_bz", "批量设置备注", this.tsb_bz_Click);
            this.审核ToolStripMenuItem = Mi("审核ToolStripMenuItem", "启用", this.审核ToolStripMenuItem_Click);
            this.反审核停用ToolStripMenuItem = Mi("反审核停用ToolStripMenuItem", "停用", this.反审核停用ToolStripMenuItem_Click);
            this.tsbMore.DropDownItems.AddRange(new ToolStripItem[] { this.tsb_SzLb, this.tsb_zdkc, this.tsb_zgkc, this.tsb_zjrkj, this.tsb_zjckj, this.tsb_bz, this.审核ToolStripMenuItem, this.反审核停用ToolStripMenuItem });
            this.tsbczjc = Tb("tsbczjc", "操作教程", this.tsbczjc_Click);
            this.tsbFH = Tb("tsbFH", "关闭", this.tsbFH_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsbZJ, this.tsbXG, this.tsbSC, this.tsbBC, this.tsbXgBC, this.tsbQX, this.tsbS1T, this.tsbX1T, this.tsbCZ, this.tsbDC, this.tsbDr, this.tsbDY, this.tsbMore, this.tsbczjc, this.tsbFH });
            // 右键菜单
            this.menu01 = Mi("menu01", "复制", this.menu01_Click);
            this.menu_cs = Mi("menu_cs", "刷新库存信息", this.menu_cs_Click);
            this.tcmenu_copy = new ContextMenuStrip();
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] { this.menu01, this.menu_cs });
            this.mnuBom_001 = Mi("mnuBom_001", "复制", this.rMnu01_Click);
            this.mnuBom_002 = Mi("mnuBom_002", "删除配件", this.mnuDelPj_Click);
            this.mnuBom = new ContextMenuStrip();
            this.mnuBom.Items.AddRange(new ToolStripItem[] { this.mnuBom_001, this.mnuBom_002 });
            this.mnuGx_001 = Mi("mnuGx_001", "复制", this.mnuGx_001_Click);
            this.mnuGx_002 = Mi("mnuGx_002", "删除工序", this.mnuGx_002_Click);
            this.mnuGx = new ContextMenuStrip();
            this.mnuGx.Items.AddRange(new ToolStripItem[] { this.mnuGx_001, this.mnuGx_002 });

            this.TcXM = new TabControl();
            this.TcXM.Name = "TcXM";
            this.TcXM.Dock = DockStyle.Fill;
            this.tp01 = new TabPage("货品列表");
            this.tp02 = new TabPage("货品资料");
            this.TcXM.TabPages.AddRange(new TabPage[] { this.tp01, this.tp02 });

            // 列表页：查询条件
            this.gpcz = new GroupBox();
            this.gpcz.Text = "查询条件";
            this.gpcz.Dock = DockStyle.Top;
            this.gpcz.Height = 132;
            Control q = this.gpcz;
            Put(q, new Label(), "", "编码", 6, 20, 0);
            this.gxfbm = Gxf(q, "gxfbm", 60, 16, false);
            this.txtbmcz = Put(q, new TextBox(), "txtbmcz", "", 124, 16, 100);
            Put(q, new Label(), "", "品名", 236, 20, 0);
            this.gxfpm = Gxf(q, "gxfpm", 290, 16, false);
            this.txtpmcz = Put(q, new TextBox(), "txtpmcz", "", 354, 16, 100);
            Put(q, new Label(), "", "规格", 466, 20, 0);
            this.gxfgg = Gxf(q, "gxfgg", 520, 16, false);
            this.txtggcz = Put(q, new TextBox(), "txtggcz", "", 584, 16, 100);
            Put(q, new Label(), "", "类别", 696, 20, 0);
            this.gxflb = Gxf(q, "gxflb", 750, 16, false);
            this.cmblbcz = Put(q, new ComboBox(), "cmblbcz", "", 814, 16, 100);
            Put(q, new Label(), "", "单位", 6, 46, 0);
            this.gxfdw = Gxf(q, "gxfdw", 60, 42, false);
            this.cmbdwcz = Put(q, new ComboBox(), "cmbdwcz", "", 124, 42, 100);
            Put(q, new Label(), "", "备注", 236, 46, 0);
            this.gxfbz = Gxf(q, "gxfbz", 290, 42, false);
            this.txtbzcz = Put(q, new TextBox(), "txtbzcz", "", 354, 42, 100);
            this.lblzdy1cz = Put(q, new Label(), "lblzdy1cz", "自定义一", 466, 46, 0);
            this.gxfzdy1 = Gxf(q, "gxfzdy1", 520, 42, false);
            this.txtzdy1cz = Put(q, new TextBox(), "txtzdy1cz", "", 584, 42, 100);
            this.lblzdy2cz = Put(q, new Label(), "lblzdy2cz", "自定义二", 696, 46, 0);
            this.gxfzdy2 = Gxf(q, "gxfzdy2", 750, 42, false);
            this.txtzdy2cz = Put(q, new TextBox(), "txtzdy2cz", "", 814, 42, 100);
            this.lblzdy3cz = Put(q, new Label(), "lblzdy3cz", "自定义三", 6, 72, 0);
            this.gxfzdy3 = Gxf(q, "gxfzdy3", 60, 68, false);
            this.txtzdy3cz = Put(q, new TextBox(), "txtzdy3cz", "", 124, 68, 100);
            Put(q, new Label(), "", "初始数量", 236, 72, 0);
            this.gxfcssl = Gxf(q, "gxfcssl", 290, 68, true);
            this.txtcsslcz = Put(q, new TextBox(), "txtcsslcz", "", 354, 68, 100);
            this.LblS07cz = Put(q, new Label(), "LblS07cz", "初始金额", 466, 72, 0);
            this.gxfcsje = Gxf(q, "gxfcsje", 520, 68, true);
            this.txtcsjecz = Put(q, new TextBox(), "txtcsjecz", "", 584, 68, 100);
            this.LblS08cz = Put(q, new Label(), "LblS08cz", "库存均价", 696, 72, 0);
            this.gxfkcjj = Gxf(q, "gxfkcjj", 750, 68, true);
            this.txtkcjjcz = Put(q, new TextBox(), "txtkcjjcz", "", 814, 68, 100);
            Put(q, new Label(), "", "最低库存", 6, 98, 0);
            this.gxfzdkc = Gxf(q, "gxfzdkc", 60, 94, true);
            this.txtzdkccz = Put(q, new TextBox(), "txtzdkccz", "", 124, 94, 100);
            Put(q, new Label(), "", "最高库存", 236, 98, 0);
            this.gxfzgkc = Gxf(q, "gxfzgkc", 290, 94, true);
            this.txtzgkccz = Put(q, new TextBox(), "txtzgkccz", "", 354, 94, 100);
            Put(q, new Label(), "", "范围", 466, 98, 0);
            this.cmbtjfw = Put(q, new ComboBox(), "cmbtjfw", "", 520, 94, 164);
            this.cmbtjfw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbtjfw.Items.AddRange(new object[] { "全部(不包括已停用的)", "有BOM表的(不包括已停用的)", "无BOM表的(不包括已停用的)", "有工序表的(不包括已停用的)", "无工序表的(不包括已停用的)", "已停用的" });
            this.Bt_Cz = Put(q, new Button(), "Bt_Cz", "查询", 696, 93, 60);
            this.btFindall = Put(q, new Button(), "btFindall", "全部", 760, 93, 60);
            this.btR = Put(q, new Button(), "btR", "数据刷新", 824, 93, 70);
            this.lbl1 = Put(q, new Label(), "lbl1", "", 904, 98, 0);
            this.DgvXm = Grid(this.tp01, "DgvXm", "*chk|全选|40,id|!id|0|id,bm|!编码|100|s01,pm|!品名|120|s02,gg|!规格|100|s03,lb|!类别|80|s04,dw|!单位|50|s05,cssl|!初始数量|70|d01,csje|!初始金额|70|d02,kcsl|!库存数量|70|d04,kcjj|!库存均价|70|d05,zdkc|!最低库存|70|d07,zgkc|!最高库存|70|d08,zjrkj|!最近入库价|80|d09,zjckj|!最近出库价|80|d10,zl|!重量|60|d03,szz1|!数值一|60|d11,szz2|!数值二|60|d12,zdy1|!自定义一|80|s11,zdy2|!自定义二|80|s12,zdy3|!自定义三|80|s13,bz|!备注|120|s09,zt|!状态|50|i99");
            this.DgvXm.Dock = DockStyle.Fill;
            this.DgvXm.ReadOnly = true;
            this.DgvXm.AllowUserToAddRows = false;
            this.DgvXm.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tp01.Controls.Add(this.gpcz);

            // 资料页：货品资料
            this.gp01 = new GroupBox();
            this.gp01.Name = "gp01";
            this.gp01.Dock = DockStyle.Top;
            this.gp01.Height = 236;
            Control g = this.gp01;
            this.LblID = Put(g, new Label(), "LblID", "", 6, 2, 0);
            Put(g, new Label(), "", "编码", 6, 22, 0);
            this.CmbBm = Put(g, new ComboBox(), "CmbBm", "", 70, 18, 130);
            Put(g, new Label(), "", "品名", 210, 22, 0);
            this.CmbPm = Put(g, new ComboBox(), "CmbPm", "", 274, 18, 130);
            Put(g, new Label(), "", "规格", 414, 22, 0);
            this.CmbGg = Put(g, new ComboBox(), "CmbGg", "", 478, 18, 130);
            Put(g, new Label(), "", "类别", 6, 48, 0);
            this.CmbLb = Put(g, new ComboBox(), "CmbLb", "", 70, 44, 100);
            this.btlb = Put(g, new Button(), "btlb", "...", 172, 43, 28);
            Put(g, new Label(), "", "单位", 210, 48, 0);
            this.CmbDw = Put(g, new ComboBox(), "CmbDw", "", 274, 44, 100);
            this.btScdw = Put(g, new Button(), "btScdw", "删", 376, 43, 28);
            Put(g, new Label(), "", "初始数量", 414, 48, 0);
            this.txtCssl = Put(g, new TextBox(), "txtCssl", "0", 478, 44, 130);
            this.LblS07 = Put(g, new Label(), "LblS07", "初始金额", 6, 74, 0);
            this.txtCsje = Put(g, new TextBox(), "txtCsje", "0", 70, 70, 130);
            this.LblS08 = Put(g, new Label(), "LblS08", "库存均价", 210, 74, 0);
            this.txtKcjj = Put(g, new TextBox(), "txtKcjj", "0", 274, 70, 130);
            this.txtKcjj.ReadOnly = true;
            Put(g, new Label(), "", "最低库存", 414, 74, 0);
            this.txtZdkc = Put(g, new TextBox(), "txtZdkc", "0", 478, 70, 130);
            Put(g, new Label(), "", "最高库存", 6, 100, 0);
            this.txtZgkc = Put(g, new TextBox(), "txtZgkc", "0", 70, 96, 130);
            this.lblzjrkj = Put(g, new Label(), "lblzjrkj", "最近入库价", 210, 100, 0);
            this.txtZjrkj = Put(g, new TextBox(), "txtZjrkj", "0", 274, 96, 130);
            this.lblzjckj = Put(g, new Label(), "lblzjckj", "最近出库价", 414, 100, 0);
            this.txtZjckj = Put(g, new TextBox(), "txtZjckj", "0", 478, 96, 130);
            this.lblzdy1 = Put(g, new Label(), "lblzdy1", "自定义一", 6, 126, 0);
            this.txtZdy1 = Put(g, new TextBox(), "txtZdy1", "", 70, 122, 130);
            this.lblzdy2 = Put(g, new Label(), "lblzdy2", "自定义二", 210, 126, 0);
            this.txtZdy2 = Put(g, new TextBox(), "txtZdy2", "", 274, 122, 130);
            this.lblzdy3 = Put(g, new Label(), "lblzdy3", "自定义三", 414, 126, 0);
            this.txtZdy3 = Put(g, new TextBox(), "txtZdy3", "", 478, 122, 130);
            this.lbl_szz1 = Put(g, new Label(), "lbl_szz1", "数值一", 6, 152, 0);
            this.txtszz1 = Put(g, new TextBox(), "txtszz1", "0", 70, 148, 130);
            this.lbl_szz2 = Put(g, new Label(), "lbl_szz2", "数值二", 210, 152, 0);
            this.txtszz2 = Put(g, new TextBox(), "txtszz2", "0", 274, 148, 130);
            this.lblzl = Put(g, new Label(), "lblzl", "重量", 414, 152, 0);
            this.txtzl = Put(g, new TextBox(), "txtzl", "0", 478, 148, 130);
            Put(g, new Label(), "", "备注", 6, 178, 0);
            this.TxtBz = Put(g, new TextBox(), "TxtBz", "", 70, 174, 334);
            this.lblShl = Put(g, new Label(), "lblShl", "损耗率", 414, 178, 0);
            this.txtShl = Put(g, new TextBox(), "txtShl", "0", 478, 174, 40);
            this.lblShlB = Put(g, new Label(), "lblShlB", "%", 520, 178, 0);
            this.lblFd = Put(g, new Label(), "lblFd", "上浮", 540, 178, 0);
            this.txtFd = Put(g, new TextBox(), "txtFd", "0", 574, 174, 30);
            this.lblFdB = Put(g, new Label(), "lblFdB", "%", 606, 178, 0);
            this.lblSccbj = Put(g, new Label(), "lblSccbj", "生产成本价", 6, 204, 0);
            this.txtSccbj = Put(g, new TextBox(), "txtSccbj", "-", 70, 200, 130);
            Put(g, new Label(), "", "长", 210, 204, 0);
            this.txtCd = Put(g, new TextBox(), "txtCd", "0", 230, 200, 50);
            Put(g, new Label(), "", "宽", 290, 204, 0);
            this.txtKd = Put(g, new TextBox(), "txtKd", "0", 310, 200, 50);
            this.chkI99 = Put(g, new CheckBox(), "chkI99", "停用", 370, 200, 60);
            this.chkAutoAdd = Put(g, new CheckBox(), "chkAutoAdd", "保存后继续新增", 430, 200, 120);
            this.chkBom = Put(g, new CheckBox(), "chkBom", "此货品由其它零配件组成(BOM表/物料清单)", 620, 18, 280);
            this.chkHaveGx = Put(g, new CheckBox(), "chkHaveGx", "此货品需要加工(工序表)", 620, 44, 200);
            this.lkhelp = Put(g, new LinkLabel(), "lkhelp", "说明", 620, 74, 0);
            this.LblGb = Put(g, new Label(), "LblGb", "", 660, 74, 0);
            this.label5 = Put(g, new Label(), "label5", "", 680, 74, 0);
            this.label6 = Put(g, new Label(), "label6", "BOM表说明", 620, 100, 0);
            this.label7 = Put(g, new Label(), "label7", "自定义说明", 700, 100, 0);
            this.hpPic = Put(g, new PictureBox(), "hpPic", "", 830, 70, 120);
            this.hpPic.Height = 120;
            this.hpPic.SizeMode = PictureBoxSizeMode.Zoom;
            this.hpPic.BorderStyle = BorderStyle.FixedSingle;
            this.lkbt_selectPic = Put(g, new LinkLabel(), "lkbt_selectPic", "选择图片", 830, 196, 0);
            this.lkbt_delPic = Put(g, new LinkLabel(), "lkbt_delPic", "删除", 890, 196, 0);
            this.lkbt_seebigPic = Put(g, new LinkLabel(), "lkbt_seebigPic", "看大图", 830, 214, 0);
            this.lkbt_filePath = Put(g, new LinkLabel(), "lkbt_filePath", "路径", 880, 214, 0);
            this.lkbt_open = Put(g, new LinkLabel(), "lkbt_open", "打开", 916, 214, 0);

            // 资料页：BOM表与工序表
            this.pnlDetail = new Panel();
            this.pnlDetail.Dock = DockStyle.Fill;
            Control d = this.pnlDetail;
            this.bt_daoru_bom = Put(d, new Button(), "bt_daoru_bom", "导入BOM", 4, 2, 70);
            this.bt_copy_bom = Put(d, new Button(), "bt_copy_bom", "复制BOM", 78, 2, 70);
            this.btDaochuBom = Put(d, new Button(), "btDaochuBom", "导出BOM", 152, 2, 70);
            this.btPrintBom = Put(d, new Button(), "btPrintBom", "打印BOM", 226, 2, 70);
            this.lblBom = Put(d, new Label(), "lblBom", "", 304, 8, 0);
            this.bt_daoru_gx = Put(d, new Button(), "bt_daoru_gx", "导入工序", 640, 2, 70);
            this.btDaoChuGx = Put(d, new Button(), "btDaoChuGx", "导出工序", 714, 2, 70);
            this.btn_gxUp = Put(d, new Button(), "btn_gxUp", "上移", 788, 2, 50);
            this.btn_gxDn = Put(d, new Button(), "btn_gxDn", "下移", 842, 2, 50);
            this.dgvBom = Grid(d, "dgvBom", "#delBom|删除|40,pjbm|!编码|100,pjpmgg|!品名/规格|150,pjdw|!单位|50,pjyl|用量|60,dj|单价|60,je|金额|70,kcs|!库存|60,pjbz|备注|100");
            this.dgvBom.SetBounds(4, 30, 630, 300);
            this.dgvBom.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.dgvgx = Grid(d, "dgvgx", "#delGx|删除|40,gxmc|!工序|120,gj|工价|70,gxbz|备注|100");
            this.dgvgx.SetBounds(640, 30, 350, 300);
            this.dgvgx.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tp02.Controls.Add(this.pnlDetail);
            this.tp02.Controls.Add(this.gp01);

            // 事件
            this.TcXM.Selecting += new TabControlCancelEventHandler(this.TcXM_Selecting);
            this.TcXM.Selected += new TabControlEventHandler(this.TcXM_Selected);
            this.Bt_Cz.Click += new EventHandler(this.Bt_Cz_Click);
            this.btFindall.Click += new EventHandler(this.btFindall_Click);
            this.btR.Click += new EventHandler(this.btR_Click);
            this.txtcsslcz.Click += new EventHandler(this.txtcsslcz_Click);
            this.txtcsjecz.Click += new EventHandler(this.txtcsjecz_Click);
            this.txtkcjjcz.Click += new EventHandler(this.txtkcjjcz_Click);
            this.txtzdkccz.Click += new EventHandler(this.txtzdkccz_Click);
            this.txtzgkccz.Click += new EventHandler(this.txtzgkccz_Click);
            this.DgvXm.CellClick += new DataGridViewCellEventHandler(this.DgvXm_CellClick);
            this.DgvXm.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvXm_CellDoubleClick);
            this.DgvXm.CellMouseDown += new DataGridViewCellMouseEventHandler(this.DgvXm_CellMouseDown);
            this.DgvXm.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DgvXm_ColumnHeaderMouseClick);
            this.DgvXm.SortCompare += new DataGridViewSortCompareEventHandler(this.DgvXm_SortCompare);
            this.CmbBm.Click += new EventHandler(this.CmbBm_Click);
            this.CmbPm.TextChanged += new EventHandler(this.CmbPm_TextChanged);
            this.btlb.Click += new EventHandler(this.btlb_Click);
            this.btScdw.Click += new EventHandler(this.btScdw_Click);
            this.txtCssl.Click += new EventHandler(this.txtCssl_Click);
            this.txtCssl.Leave += new EventHandler(this.txtCssl_Leave);
            this.txtCssl.Validating += new System.ComponentModel.CancelEventHandler(this.txtD01_Validating);
            this.txtCsje.Click += new EventHandler(this.txtCsje_Click);
            this.txtCsje.Leave += new EventHandler(this.txtCsje_Leave);
            this.txtZdkc.Click += new EventHandler(this.txtZdkc_Click);
            this.txtZdkc.Leave += new EventHandler(this.txtZdkc_Leave);
            this.txtZgkc.Click += new EventHandler(this.txtZgkc_Click);
            this.txtZgkc.Leave += new EventHandler(this.txtZgkc_Leave);
            this.txtZjrkj.Click += new EventHandler(this.txtZjrkj_Click);
            this.txtZjrkj.Leave += new EventHandler(this.txtZjrkj_Leave);
            this.txtZjckj.Click += new EventHandler(this.txtZjckj_Click);
            this.txtZjckj.Leave += new EventHandler(this.txtZjckj_Leave);
            this.txtzl.Click += new EventHandler(this.txtzl_Click);
            this.txtzl.Leave += new EventHandler(this.txtzl_Leave);
            this.txtszz1.Click += new EventHandler(this.txtszz1_Click);
            this.txtszz1.KeyPress += new KeyPressEventHandler(this.txtinput_KeyPress);
            this.txtszz2.Click += new EventHandler(this.txtszz2_Click);
            this.txtszz2.KeyPress += new KeyPressEventHandler(this.txtinput_KeyPress);
            this.txtShl.Click += new EventHandler(this.txtShl_Click);
            this.txtFd.Click += new EventHandler(this.txtFd_Click);
            this.txtSccbj.Click += new EventHandler(this.txtSccbj_Click);
            this.txtCd.Leave += new EventHandler(this.txtCd_Leave);
            this.txtKd.Leave += new EventHandler(this.txtKd_Leave);
            this.lblSccbj.Click += new EventHandler(this.lblSccbj_Click);
            this.lkhelp.Click += new EventHandler(this.lkhelp_Click);
            this.LblGb.Click += new EventHandler(this.LblGb_Click);
            this.label5.Click += new EventHandler(this.label5_Click);
            this.label6.Click += new EventHandler(this.label6_Click);
            this.label6.Click += new EventHandler(this.label6_Click_1);
            this.label7.Click += new EventHandler(this.label7_Click);
            this.chkBom.Click += new EventHandler(this.chkBom_Click);
            this.chkHaveGx.Click += new EventHandler(this.chkHaveGx_Click);
            this.chkHaveGx.CheckedChanged += new EventHandler(this.chkHaveGx_CheckedChanged);
            // Mono 的 ShowDialog 停用其它窗体（Enabled 改变，Windows 不改）：窗体停用时新行的“添加配件/添加工序”不清掉
            this.gp01.EnabledChanged += (s, e) => { if (this.Enabled) this.gp01_EnabledChanged(s, e); };
            this.hpPic.DoubleClick += new EventHandler(this.hpPic_DoubleClick);
            this.lkbt_selectPic.Click += new EventHandler(this.lkbt_selectPic_Click);
            this.lkbt_delPic.Click += new EventHandler(this.lkbt_delPic_Click);
            this.lkbt_seebigPic.Click += new EventHandler(this.lkbt_seebigPic_Click);
            this.lkbt_filePath.Click += new EventHandler(this.lkbt_filePath_Click);
            this.lkbt_open.Click += new EventHandler(this.lkbt_open_Click);
            this.bt_daoru_bom.Click += new EventHandler(this.bt_daoru_bom_Click);
            this.bt_daoru_bom.VisibleChanged += new EventHandler(this.bt_daoru_bom_VisibleChanged);
            this.bt_copy_bom.Click += new EventHandler(this.bt_copy_bom_Click);
            this.btDaochuBom.Click += new EventHandler(this.btDaochuBom_Click);
            this.btDaochuBom.VisibleChanged += new EventHandler(this.btDaochuBom_VisibleChanged);
            this.btPrintBom.Click += new EventHandler(this.btPrintBom_Click);
            this.bt_daoru_gx.Click += new EventHandler(this.bt_daoru_gx_Click);
            this.btDaoChuGx.Click += new EventHandler(this.btDaoChuGx_Click);
            this.btDaoChuGx.VisibleChanged += new EventHandler(this.btDaoChuGx_VisibleChanged);
            this.btn_gxUp.Click += new EventHandler(this.btn_gxUp_Click);
            this.btn_gxDn.Click += new EventHandler(this.btn_gxDn_Click);
            this.dgvBom.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvBom_RowsAdded);
            this.dgvBom.CellClick += new DataGridViewCellEventHandler(this.dgvBom_CellClick);
            this.dgvBom.CellEndEdit += new DataGridViewCellEventHandler(this.dgvBom_CellEndEdit);
            this.dgvBom.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvBom_CellMouseDown);
            this.dgvgx.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvgx_RowsAdded);
            this.dgvgx.CellClick += new DataGridViewCellEventHandler(this.dgvgx_CellClick);
            this.dgvgx.CellEndEdit += new DataGridViewCellEventHandler(this.dgvgx_CellEndEdit);
            this.dgvgx.CellMouseDown += new DataGridViewCellMouseEventHandler(this.dgvgx_CellMouseDown);
            this.dgvgx.VisibleChanged += new EventHandler(this.dgvgx_VisibleChanged);
            this.Load += new EventHandler(this.FrmXM_Load);
            // 
            // ProductForm
            // 
            this.ClientSize = new Size(1000, 640);
            this.Controls.Add(this.TcXM);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ProductForm";
            this.Text = "【货品资料库】";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
