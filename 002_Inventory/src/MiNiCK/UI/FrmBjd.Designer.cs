using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmBjd
    {
        private System.ComponentModel.IContainer components;
        private ToolStrip toolbar;
        private ToolStripButton tsbZJ, tsbXG, tsbSC, tsbBC, tsbQX, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDr, tsbDC, tsb_YunDaochu, tsbGb;
        private ToolStripDropDownButton tsbDY;
        private ToolStripMenuItem tsbPrinDanLb01, tsbPrintNew, 标准格式ToolStripMenuItem, 标准格式ToolStripMenuItem1, 标准格式ToolStripMenuItem2, 标准格式ToolStripMenuItem3, 标准格式ToolStripMenuItem4;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1, ztl_lbl2, ztl_runtime;
        private TabControl Tc;
        private DataGridView dgvlb, dgvmx;
        private Timer timer1;
        private ComboBox cmbRqTjfw, cmbFw, gxfddhm, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz, gxfscsl, gxfdgje, ddkhcz, scbmcz, jbrcz, zdrcz, shrcz, cmbjdr;
        private CheckBox chkXdrq, chkYjjhrq;
        private DateTimePicker dtFrom, dtTo, dtyjjhrqfrom, dtyjjhrqto, dtxdrq, dtyjjhrq;
        private TextBox ddhmcz, ysdhcz, djfzcz, scslcz, dgjecz, txtddhm, txtdjfz, txtslsum, txtjesum, txtysdh;
        private ComboBox txtddkh, txtscbm, txtjbr;
        private Button Bt_Cz, btn_Select, btn_khdd;
        private Label LblS02cz, lblleft, lblright, lblGxshr, lblJdr;

        private static void AddCol(DataGridView g, DataGridViewColumn c, string name, string text) { c.Name = name; c.HeaderText = text; g.Columns.Add(c); }
        private static ToolStripMenuItem Mi(string text, System.EventHandler h) { ToolStripMenuItem m = new ToolStripMenuItem(text); m.Click += h; return m; }
        private static Label Lb(string text) { return new Label { Text = text, Width = 60 }; }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolbar = new ToolStrip(); tsbZJ = new ToolStripButton("新增"); tsbXG = new ToolStripButton("修改"); tsbSC = new ToolStripButton("删除"); tsbBC = new ToolStripButton("保存"); tsbQX = new ToolStripButton("取消");
            tsbSh = new ToolStripButton("审核"); tsbFs = new ToolStripButton("反审"); tsbJd = new ToolStripButton("结单"); tsbFjd = new ToolStripButton("反结单"); tsbDr = new ToolStripButton("导入"); tsbDC = new ToolStripButton("导出");
            tsb_YunDaochu = new ToolStripButton("云导出"); tsbGb = new ToolStripButton("关闭"); tsbDY = new ToolStripDropDownButton("打印");
            tsbPrinDanLb01 = new ToolStripMenuItem("打印列表"); tsbPrintNew = new ToolStripMenuItem("打印报价单");
            标准格式ToolStripMenuItem = Mi("标准格式", 标准格式ToolStripMenuItem_Click); 标准格式ToolStripMenuItem1 = Mi("A4", 标准格式ToolStripMenuItem1_Click); 标准格式ToolStripMenuItem2 = Mi("240x93", 标准格式ToolStripMenuItem2_Click);
            标准格式ToolStripMenuItem3 = Mi("240x140", 标准格式ToolStripMenuItem3_Click); 标准格式ToolStripMenuItem4 = Mi("240x280", 标准格式ToolStripMenuItem4_Click);
            ztl = new StatusStrip(); ztl_lbl1 = new ToolStripStatusLabel(); ztl_lbl2 = new ToolStripStatusLabel(); ztl_runtime = new ToolStripStatusLabel();
            Tc = new TabControl(); dgvlb = new DataGridView(); dgvmx = new DataGridView(); timer1 = new Timer(components);
            cmbRqTjfw = new ComboBox(); cmbFw = new ComboBox(); gxfddhm = new ComboBox(); gxfysdh = new ComboBox(); gxfddkh = new ComboBox(); gxfscbm = new ComboBox(); gxfjbr = new ComboBox(); gxfzdr = new ComboBox(); gxfshr = new ComboBox();
            gxfjdr = new ComboBox(); gxfdjfz = new ComboBox(); gxfscsl = new ComboBox(); gxfdgje = new ComboBox(); ddkhcz = new ComboBox(); scbmcz = new ComboBox(); jbrcz = new ComboBox(); zdrcz = new ComboBox(); shrcz = new ComboBox(); cmbjdr = new ComboBox();
            chkXdrq = new CheckBox { Text = "下单日期", Checked = true }; chkYjjhrq = new CheckBox { Text = "交货日期" };
            dtFrom = new DateTimePicker(); dtTo = new DateTimePicker(); dtyjjhrqfrom = new DateTimePicker(); dtyjjhrqto = new DateTimePicker(); dtxdrq = new DateTimePicker(); dtyjjhrq = new DateTimePicker();
            ddhmcz = new TextBox(); ysdhcz = new TextBox(); djfzcz = new TextBox(); scslcz = new TextBox(); dgjecz = new TextBox(); txtddhm = new TextBox(); txtdjfz = new TextBox(); txtslsum = new TextBox(); txtjesum = new TextBox(); txtysdh = new TextBox();
            txtddkh = new ComboBox(); txtscbm = new ComboBox(); txtjbr = new ComboBox(); Bt_Cz = new Button { Text = "查询" }; btn_Select = new Button { Text = "..." }; btn_khdd = new Button { Text = "生成客户订单" };
            LblS02cz = Lb("原始单号"); lblleft = new Label { Text = "制单人：-" }; lblright = new Label { Text = "审核人：-" }; lblGxshr = new Label { Text = "工序审核人：-" }; lblJdr = new Label { Text = "结单人：-" };
            LinkLabel lnk_Fjgl = new LinkLabel { Text = "附件" };
            TabPage tpLb = new TabPage("报价单列表"), tpMx = new TabPage("报价单明细");
            FlowLayoutPanel pnlCz = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 130 }, pnlMx = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 100 };
            ContextMenuStrip rLb = new ContextMenuStrip(components), rMx = new ContextMenuStrip(components);

            tsbZJ.Click += tsbZJ_Click; tsbXG.Click += tsbXG_Click; tsbSC.Click += tsbSC_Click; tsbBC.Click += tsbBC_Click; tsbQX.Click += tsbQX_Click; tsbSh.Click += tsbSh_Click; tsbFs.Click += tsbFs_Click;
            tsbJd.Click += tsbJd_Click; tsbFjd.Click += tsbFjd_Click; tsbDr.Click += tsbDr_Click; tsbDC.Click += tsbDC_Click; tsb_YunDaochu.Click += tsb_YunDaochu_Click; tsbGb.Click += tsbGb_Click; tsbDY.Click += tsbDY_Click;
            tsbPrinDanLb01.Click += tsbPrinDanLb01_Click;
            tsbPrinDanLb01.DropDownItems.AddRange(new ToolStripItem[] { 标准格式ToolStripMenuItem, Mi("仅有数量", 仅有数量ToolStripMenuItem_Click) });
            tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] { 标准格式ToolStripMenuItem1, Mi("A4 仅数量", 仅数量ToolStripMenuItem_Click), 标准格式ToolStripMenuItem2, Mi("240x93 仅数量", 仅数量ToolStripMenuItem1_Click),
                标准格式ToolStripMenuItem3, Mi("240x140 仅数量", 仅数量ToolStripMenuItem2_Click), 标准格式ToolStripMenuItem4, Mi("240x280 仅数量", 仅数量ToolStripMenuItem3_Click),
                Mi("方案一", 方案一ToolStripMenuItem_Click), Mi("方案二", 方案二ToolStripMenuItem_Click), Mi("方案三", 方案三ToolStripMenuItem_Click), Mi("241x93", tsbPrint19_Click), Mi("A4(旧)", tsbPrint21_24_Click),
                Mi("khdd01b", printdan01b_Click), Mi("khdd02b", printdan02b_Click), Mi("khdd03b", printdan03b_Click), Mi("khdd04b", printdan04b_Click) });
            tsbDY.DropDownItems.AddRange(new ToolStripItem[] { tsbPrinDanLb01, tsbPrintNew });
            toolbar.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbBC, tsbQX, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDr, tsbDC, tsbDY, tsb_YunDaochu, tsbGb });
            ztl.Items.AddRange(new ToolStripItem[] { ztl_lbl1, ztl_lbl2, ztl_runtime, new ToolStripStatusLabel("保存列顺序"), new ToolStripStatusLabel("恢复列顺序"), new ToolStripStatusLabel("列设置") });
            ztl.Items[3].Click += lnk_colsorder_save_Click; ztl.Items[4].Click += lnk_colsorder_reset_Click; ztl.Items[5].Click += tsbSetCol_Click;
            rLb.Items.Add(Mi("复制", rMnu01_Click)); rMx.Items.Add(Mi("复制", rMnu_dgvdandetail_01_Click)); dgvlb.ContextMenuStrip = rLb; dgvmx.ContextMenuStrip = rMx;

            cmbRqTjfw.Items.AddRange(new object[] { "本月", "上月", "近1月", "近3月", "近6月", "本年", "上年", "全部" });
            cmbFw.Items.AddRange(new object[] { "全部", "未审核的", "已审核的", "未结单的", "已结单的" });
            foreach (ComboBox c in new ComboBox[] { gxfddhm, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz }) c.Items.AddRange(new object[] { "", "包含", "不包含", "等于", "不等于" });
            foreach (ComboBox c in new ComboBox[] { gxfscsl, gxfdgje }) c.Items.AddRange(new object[] { "", "大于", "小于", "等于", "不等于" });
            foreach (Control c in new Control[] { cmbRqTjfw, chkXdrq, dtFrom, dtTo, chkYjjhrq, dtyjjhrqfrom, dtyjjhrqto, Lb("范围"), cmbFw, Lb("单号"), gxfddhm, ddhmcz, LblS02cz, gxfysdh, ysdhcz, Lb("客户"), gxfddkh, ddkhcz,
                Lb("业务员"), gxfscbm, scbmcz, Lb("经办人"), gxfjbr, jbrcz, Lb("制单人"), gxfzdr, zdrcz, Lb("审核人"), gxfshr, shrcz, Lb("结单人"), gxfjdr, cmbjdr, Lb("附注"), gxfdjfz, djfzcz, Lb("数量"), gxfscsl, scslcz, Lb("金额"), gxfdgje, dgjecz, Bt_Cz })
            { if (!(c is Label)) c.Width = 100; pnlCz.Controls.Add(c); }
            foreach (Control c in new Control[] { Lb("单号"), txtddhm, Lb("原始单号"), txtysdh, Lb("下单日期"), dtxdrq, Lb("交货日期"), dtyjjhrq, Lb("客户"), txtddkh, btn_Select, Lb("业务员"), txtscbm, Lb("经办人"), txtjbr,
                Lb("单据附注"), txtdjfz, Lb("数量合计"), txtslsum, Lb("金额合计"), txtjesum, lnk_Fjgl, btn_khdd, lblleft, lblright, lblGxshr, lblJdr })
            { if (!(c is Label) || c.Text.Contains("：")) c.Width = c is Button && c.Text == "..." ? 30 : 120; pnlMx.Controls.Add(c); }

            AddCol(dgvlb, new DataGridViewCheckBoxColumn(), "chk", "选择");
            string[] lb = "ddhm,ysdh,xdrq,yjjhrq,ddkh,ywry,dgsl,dgje,jbr,zdr,shr,z1,jdr,djfz".Split(','), lbh = "报价单号,原始单号,下单日期,交货日期,客户,业务员,数量,金额,经办人,制单人,审核人,工序审核人,结单人,单据附注".Split(',');
            for (int i = 0; i < lb.Length; i++) AddCol(dgvlb, new DataGridViewTextBoxColumn(), lb[i], lbh[i]);
            AddCol(dgvmx, new DataGridViewLinkColumn(), "del", "删除");
            string[] mx = "bm,pm,gg,dw,sl,dj,je,zk,dj_zq,je_zq,zl,bz,addz1,addz2,addz3,hpz1,hpz2,hpz3,szz1,szz2".Split(','), mxh = "编码,名称,规格,单位,数量,单价,金额,折扣,折前单价,折前金额,重量,备注,自定义一,自定义二,自定义三,货品自定义一,货品自定义二,货品自定义三,数值一,数值二".Split(',');
            for (int i = 0; i < mx.Length; i++) AddCol(dgvmx, new DataGridViewTextBoxColumn(), mx[i], mxh[i]);
            foreach (string c in new[] { "bm", "pm", "gg", "dw", "zl", "hpz1", "hpz2", "hpz3", "szz1", "szz2" }) dgvmx.Columns[c].ReadOnly = true;
            dgvlb.Dock = dgvmx.Dock = DockStyle.Fill; F.KeepNewRowValues(dgvlb); F.KeepNewRowValues(dgvmx);
            dgvlb.CellClick += dgvlb_CellClick; dgvlb.CellDoubleClick += dgvlb_CellDoubleClick; dgvlb.SortCompare += dgvlb_SortCompare; dgvlb.CurrentCellDirtyStateChanged += dgvlb_CurrentCellDirtyStateChanged;
            dgvlb.ColumnHeaderMouseClick += dgvlb_ColumnHeaderMouseClick; dgvlb.CellMouseUp += dgvlb_CellMouseUp;
            dgvmx.CellClick += dgvmx_CellClick; dgvmx.CellEndEdit += dgvmx_CellEndEdit; dgvmx.CellDoubleClick += dgvmx_CellDoubleClick; dgvmx.RowsAdded += dgvmx_RowsAdded; dgvmx.RowsRemoved += dgvmx_RowsRemoved;
            Bt_Cz.Click += Bt_Cz_Click; btn_Select.Click += btn_Select_Click; btn_khdd.Click += btn_khdd_Click; lnk_Fjgl.LinkClicked += lnk_Fjgl_LinkClicked; scslcz.Click += scslcz_Click; txtslsum.Click += txtslsum_Click;
            txtddkh.SelectedValueChanged += txtddkh_SelectedValueChanged; cmbRqTjfw.SelectedIndexChanged += cmbRqTjfw_SelectedIndexChanged; timer1.Interval = 100; timer1.Tick += timer1_Tick;
            tpLb.Controls.Add(dgvlb); tpLb.Controls.Add(pnlCz); tpMx.Controls.Add(dgvmx); tpMx.Controls.Add(pnlMx);
            Tc.TabPages.Add(tpLb); Tc.TabPages.Add(tpMx); Tc.Dock = DockStyle.Fill; Tc.Selecting += Tc_Selecting; Tc.Selected += Tc_Selected;
            Controls.Add(Tc); Controls.Add(toolbar); Controls.Add(ztl);
            ClientSize = new System.Drawing.Size(1000, 600);
            Name = "FrmBjd"; Text = "报价单";
            Load += FrmBjd_Load; FormClosing += FrmBjd_FormClosing;
        }
    }
}
