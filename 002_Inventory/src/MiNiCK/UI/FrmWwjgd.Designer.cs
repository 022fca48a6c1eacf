using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd
    {
        private static void AddCol(DataGridView g, DataGridViewColumn c, string name, string text) { c.Name = name; c.HeaderText = text; g.Columns.Add(c); }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MeuDgvDetail = new ContextMenuStrip(components); meuDelRow = new ToolStripMenuItem(); rMnu_dgvdanlist = new ContextMenuStrip(components); rMnu01 = new ToolStripMenuItem();
            rMnu_dandetail = new ContextMenuStrip(components); rMnu_dgvdandetail_01 = new ToolStripMenuItem(); ztl = new StatusStrip(); ztl_lbl1 = new ToolStripStatusLabel(); ztl_lbl2 = new ToolStripStatusLabel(); ztl_runtime = new ToolStripStatusLabel();
            lnk_colsorder_save = new ToolStripStatusLabel(); lnk_colsorder_reset = new ToolStripStatusLabel(); tsbSetCol = new ToolStripStatusLabel();
            toolbar = new ToolStrip(); tsbZJ = new ToolStripButton(); tsbXG = new ToolStripButton(); tsbSC = new ToolStripButton(); tsbBC = new ToolStripButton(); tsbQX = new ToolStripButton(); tsbDr = new ToolStripButton(); tsbDC = new ToolStripButton();
            tsbSh = new ToolStripButton(); tsbFs = new ToolStripButton(); tsbGb = new ToolStripButton(); tsbJd = new ToolStripButton(); tsbFjd = new ToolStripButton(); tsb_hbScd = new ToolStripButton(); tsb_YunDaochu = new ToolStripButton();
            tsbDY = new ToolStripDropDownButton(); tsbPrinDanLb01 = new ToolStripMenuItem(); tsbPrintNew = new ToolStripMenuItem(); 标准格式ToolStripMenuItem = new ToolStripMenuItem(); 仅有数量ToolStripMenuItem = new ToolStripMenuItem();
            打印我的专用模版ToolStripMenuItem = new ToolStripMenuItem(); toolStripMenuItem2 = new ToolStripSeparator(); toolStripMenuItem68 = new ToolStripMenuItem(); toolStripMenuItem69 = new ToolStripMenuItem(); toolStripMenuItem60 = new ToolStripMenuItem(); toolStripMenuItem62 = new ToolStripMenuItem();
            tsb_rkmx_240x140 = new ToolStripMenuItem(); tsb_rkmx_240x140_sl = new ToolStripMenuItem(); toolStripMenuItem65 = new ToolStripMenuItem(); toolStripMenuItem66 = new ToolStripMenuItem();
            Tc = new TabControl(); Tp01 = new TabPage(); Tp02 = new TabPage(); gplb = new GroupBox(); gpmx = new GroupBox(); dgvlb = new DataGridView(); dgvmx = new DataGridView(); timer1 = new Timer(components);
            cmbRqTjfw = new ComboBox(); chkXdrq_cz = new CheckBox(); dtFrom = new DateTimePicker(); dtTo = new DateTimePicker(); chkyjwcrq_cz = new CheckBox(); dtyjwcrqfrom = new DateTimePicker(); dtyjwcrqto = new DateTimePicker(); cmbFw = new ComboBox();
            LblS01cz = new Label(); gxfscdh = new ComboBox(); scdhcz = new TextBox(); LblS02cz = new Label(); gxfysdh = new ComboBox(); ysdhcz = new TextBox(); LblS03cz = new Label(); gxfddkh = new ComboBox(); ddkhcz = new ComboBox();
            LblS04cz = new Label(); gxfscbm = new ComboBox(); scbmcz = new ComboBox(); LblS06cz = new Label(); gxfjbr = new ComboBox(); jbrcz = new ComboBox(); label5 = new Label(); gxfzdr = new ComboBox(); zdrcz = new ComboBox();
            label10 = new Label(); gxfshr = new ComboBox(); shrcz = new ComboBox(); label11 = new Label(); gxfjdr = new ComboBox(); cmbjdr = new ComboBox(); LblS08cz = new Label(); gxfdjfz = new ComboBox(); djfzcz = new TextBox();
            LblS05cz = new Label(); gxfscsl = new ComboBox(); scslcz = new TextBox(); lbldanzdy1_cz = new Label(); gxfdanzdy1 = new ComboBox(); txtdanzdy1_cz = new ComboBox(); chkEasyShow = new CheckBox(); Bt_Cz = new Button();
            label4 = new Label(); label8 = new Label(); label9 = new Label(); label15 = new Label(); LblTitel = new Label(); LblID = new Label();
            LblS01 = new Label(); txtscdh = new TextBox(); LblS02 = new Label(); txtysdh = new ComboBox(); label1 = new Label(); dtxdrq = new DateTimePicker(); label6 = new Label(); dtyjwcrq = new DateTimePicker(); btJs = new Button();
            LblS03 = new Label(); txtddkh = new ComboBox(); btn_Select = new Button(); label2 = new Label(); txtscbm = new ComboBox(); btn_Select2 = new Button(); label3 = new Label(); txtjbr = new ComboBox(); LblS09 = new Label(); txtdjfz = new TextBox();
            lbldanzdy1 = new Label(); txtdanzdy1 = new ComboBox(); label7 = new Label(); txtslsum = new TextBox(); chkAutoCK = new CheckBox(); cmbBomJs2 = new ComboBox(); lnk_Fjgl = new LinkLabel();
            lblleft = new Label(); lblright = new Label(); lblGxshr = new Label(); lblJdr = new Label();
            FlowLayoutPanel pnlCz = new FlowLayoutPanel(), pnlMx = new FlowLayoutPanel(), pnlQz = new FlowLayoutPanel();

            rMnu01.Text = "复制"; rMnu01.Click += rMnu01_Click; rMnu_dgvdanlist.Items.Add(rMnu01);
            rMnu_dgvdandetail_01.Text = "复制"; rMnu_dgvdandetail_01.Click += rMnu_dgvdandetail_01_Click; rMnu_dandetail.Items.Add(rMnu_dgvdandetail_01);
            tsbZJ.Text = "新增"; tsbZJ.Click += tsbZJ_Click; tsbXG.Text = "修改"; tsbXG.Click += tsbXG_Click; tsbSC.Text = "删除"; tsbSC.Click += tsbSC_Click;
            tsbBC.Text = "保存"; tsbBC.Click += tsbBC_Click; tsbQX.Text = "取消"; tsbQX.Click += tsbQX_Click; tsbSh.Text = "审核"; tsbSh.Click += tsbSh_Click; tsbFs.Text = "反审"; tsbFs.Click += tsbFs_Click;
            tsbJd.Text = "结单"; tsbJd.Click += tsbJd_Click; tsbFjd.Text = "反结单"; tsbFjd.Click += tsbFjd_Click; tsb_hbScd.Text = "合并"; tsb_hbScd.Click += tsb_hbScd_Click;
            tsbDr.Text = "导入"; tsbDr.Click += tsbDr_Click; tsbDC.Text = "导出"; tsbDC.Click += tsbDC_Click; tsb_YunDaochu.Text = "云导出"; tsb_YunDaochu.Click += tsb_YunDaochu_Click; tsbGb.Text = "关闭"; tsbGb.Click += tsbGb_Click;
            tsbDY.Text = "打印"; tsbDY.Click += tsbDY_Click; tsbPrinDanLb01.Text = "打印列表"; tsbPrinDanLb01.Click += tsbPrinDanLb01_Click; tsbPrintNew.Text = "打印单据";
            标准格式ToolStripMenuItem.Text = "标准格式"; 标准格式ToolStripMenuItem.Click += 标准格式ToolStripMenuItem_Click; 仅有数量ToolStripMenuItem.Text = "仅有数量"; 仅有数量ToolStripMenuItem.Click += 仅有数量ToolStripMenuItem_Click;
            tsbPrinDanLb01.DropDownItems.AddRange(new ToolStripItem[] { 标准格式ToolStripMenuItem, 仅有数量ToolStripMenuItem });
            toolStripMenuItem68.Text = "A4"; toolStripMenuItem68.Click += toolStripMenuItem68_Click; toolStripMenuItem69.Text = "A4 仅有数量"; toolStripMenuItem69.Click += toolStripMenuItem69_Click;
            toolStripMenuItem60.Text = "240x93"; toolStripMenuItem60.Click += toolStripMenuItem60_Click; toolStripMenuItem62.Text = "240x93 仅有数量"; toolStripMenuItem62.Click += toolStripMenuItem62_Click;
            tsb_rkmx_240x140.Text = "240x140"; tsb_rkmx_240x140.Click += tsb_rkmx_240x140_Click; tsb_rkmx_240x140_sl.Text = "240x140 仅有数量"; tsb_rkmx_240x140_sl.Click += tsb_rkmx_240x140_sl_Click;
            toolStripMenuItem65.Text = "240x280"; toolStripMenuItem65.Click += toolStripMenuItem65_Click; toolStripMenuItem66.Text = "240x280 仅有数量"; toolStripMenuItem66.Click += toolStripMenuItem66_Click;
            打印我的专用模版ToolStripMenuItem.Text = "打印我的专用模版"; 打印我的专用模版ToolStripMenuItem.Click += 打印我的专用模版ToolStripMenuItem_Click;
            tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItem68, toolStripMenuItem69, toolStripMenuItem60, toolStripMenuItem62, tsb_rkmx_240x140, tsb_rkmx_240x140_sl, toolStripMenuItem65, toolStripMenuItem66, toolStripMenuItem2, 打印我的专用模版ToolStripMenuItem });
            tsbDY.DropDownItems.AddRange(new ToolStripItem[] { tsbPrinDanLb01, tsbPrintNew });
            toolbar.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbBC, tsbQX, tsbSh, tsbFs, tsbJd, tsbFjd, tsb_hbScd, tsbDr, tsbDC, tsbDY, tsb_YunDaochu, tsbGb });
            lnk_colsorder_save.Text = "保存列顺序"; lnk_colsorder_save.Click += lnk_colsorder_save_Click; lnk_colsorder_reset.Text = "恢复列顺序"; lnk_colsorder_reset.Click += lnk_colsorder_reset_Click; tsbSetCol.Text = "列设置"; tsbSetCol.Click += tsbSetCol_Click;
            ztl.Items.AddRange(new ToolStripItem[] { ztl_lbl1, ztl_lbl2, ztl_runtime, lnk_colsorder_save, lnk_colsorder_reset, tsbSetCol });

            cmbRqTjfw.Items.AddRange(new object[] { "本月", "上月", "近1月", "近3月", "近6月", "本年", "上年", "全部" });
            cmbFw.Items.AddRange(new object[] { "全部", "未审核的", "已审核的", "未结单的", "已结单的" });
            foreach (ComboBox c in new ComboBox[] { gxfscdh, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz, gxfdanzdy1 }) c.Items.AddRange(new object[] { "", "包含", "不包含", "等于", "不等于" });
            gxfscsl.Items.AddRange(new object[] { "", "大于", "小于", "等于", "不等于" });
            cmbBomJs2.Items.AddRange(new object[] { "一层", "多层" }); cmbBomJs2.SelectedIndex = 0; cmbBomJs2.Visible = false;
            LblS01cz.Text = "委外单号"; LblS02cz.Text = "原始单号"; LblS03cz.Text = "加工单位"; LblS04cz.Text = "委外部门"; LblS06cz.Text = "经办人"; label5.Text = "制单人"; label10.Text = "审核人"; label11.Text = "结单人";
            LblS08cz.Text = "单据附注"; LblS05cz.Text = "数量"; lbldanzdy1_cz.Text = "自定义"; chkXdrq_cz.Text = "下单日期"; chkXdrq_cz.Checked = true; chkyjwcrq_cz.Text = "预计完成"; label15.Text = "范围";
            chkEasyShow.Text = "快速显示"; chkEasyShow.Checked = true; Bt_Cz.Text = "查询";
            LblS01.Text = "委外单号"; LblS02.Text = "原始单号"; label1.Text = "下单日期"; label6.Text = "预计完成"; btJs.Text = "计算"; LblS03.Text = "加工单位"; btn_Select.Text = "..."; label2.Text = "委外部门"; btn_Select2.Text = "...";
            label3.Text = "经办人"; LblS09.Text = "单据附注"; lbldanzdy1.Text = "自定义"; label7.Text = "数量合计"; chkAutoCK.Text = "保存后自动发料"; lnk_Fjgl.Text = "附件";
            lblleft.Text = "制单人：-"; lblright.Text = "审核人：-"; lblGxshr.Text = "工序审核人：-"; lblJdr.Text = "结单人：-";
            foreach (Control c in new Control[] { cmbRqTjfw, chkXdrq_cz, dtFrom, dtTo, chkyjwcrq_cz, dtyjwcrqfrom, dtyjwcrqto, label15, cmbFw, LblS01cz, gxfscdh, scdhcz, LblS02cz, gxfysdh, ysdhcz, LblS03cz, gxfddkh, ddkhcz,
                LblS04cz, gxfscbm, scbmcz, LblS06cz, gxfjbr, jbrcz, label5, gxfzdr, zdrcz, label10, gxfshr, shrcz, label11, gxfjdr, cmbjdr, LblS08cz, gxfdjfz, djfzcz, LblS05cz, gxfscsl, scslcz, lbldanzdy1_cz, gxfdanzdy1, txtdanzdy1_cz, chkEasyShow, Bt_Cz })
            { c.Width = c is Label ? 60 : 100; pnlCz.Controls.Add(c); }
            foreach (Control c in new Control[] { LblS01, txtscdh, LblS02, txtysdh, label1, dtxdrq, label6, dtyjwcrq, btJs, LblS03, txtddkh, btn_Select, label2, txtscbm, btn_Select2, label3, txtjbr, LblS09, txtdjfz,
                lbldanzdy1, txtdanzdy1, label7, txtslsum, chkAutoCK, cmbBomJs2, lnk_Fjgl })
            { c.Width = c is Label ? 60 : c is Button ? 30 : 120; pnlMx.Controls.Add(c); }
            foreach (Control c in new Control[] { lblleft, lblright, lblGxshr, lblJdr }) { c.Width = 160; pnlQz.Controls.Add(c); }
            pnlCz.Dock = pnlMx.Dock = DockStyle.Fill; gplb.Controls.Add(pnlCz); gpmx.Controls.Add(pnlMx); gplb.Dock = gpmx.Dock = DockStyle.Top; gplb.Height = 130; gpmx.Height = 100; pnlQz.Dock = DockStyle.Bottom; pnlQz.Height = 24;

            chk = new DataGridViewCheckBoxColumn(); AddCol(dgvlb, chk, "chk", "选择");
            AddCol(dgvlb, scdh = new DataGridViewTextBoxColumn(), "scdh", "委外单号"); AddCol(dgvlb, danzdy1 = new DataGridViewTextBoxColumn(), "danzdy1", "自定义"); AddCol(dgvlb, xdrq = new DataGridViewTextBoxColumn(), "xdrq", "下单日期");
            AddCol(dgvlb, yjwcrq = new DataGridViewTextBoxColumn(), "yjwcrq", "预计完成"); AddCol(dgvlb, ddkh = new DataGridViewTextBoxColumn(), "ddkh", "加工单位"); AddCol(dgvlb, scbm = new DataGridViewTextBoxColumn(), "scbm", "委外部门");
            AddCol(dgvlb, dgvlb_hpbm = new DataGridViewTextBoxColumn(), "dgvlb_hpbm", "编码"); AddCol(dgvlb, dgvlb_hppm = new DataGridViewTextBoxColumn(), "dgvlb_hppm", "名称"); AddCol(dgvlb, dgvlb_ggxh = new DataGridViewTextBoxColumn(), "dgvlb_ggxh", "规格");
            AddCol(dgvlb, dgvlb_dw = new DataGridViewTextBoxColumn(), "dgvlb_dw", "单位"); AddCol(dgvlb, scsl = new DataGridViewTextBoxColumn(), "scsl", "数量"); AddCol(dgvlb, scje = new DataGridViewTextBoxColumn(), "scje", "金额");
            AddCol(dgvlb, dgvlb_zdy1 = new DataGridViewTextBoxColumn(), "dgvlb_zdy1", "自定义一"); AddCol(dgvlb, dgvlb_zdy2 = new DataGridViewTextBoxColumn(), "dgvlb_zdy2", "自定义二"); AddCol(dgvlb, dgvlb_zdy3 = new DataGridViewTextBoxColumn(), "dgvlb_zdy3", "自定义三");
            AddCol(dgvlb, dgvlb_zdy4 = new DataGridViewTextBoxColumn(), "dgvlb_zdy4", "自定义四"); AddCol(dgvlb, dgvlb_zdy5 = new DataGridViewTextBoxColumn(), "dgvlb_zdy5", "自定义五"); AddCol(dgvlb, dgvlb_hpbz = new DataGridViewTextBoxColumn(), "dgvlb_hpbz", "货品备注");
            AddCol(dgvlb, jbr = new DataGridViewTextBoxColumn(), "jbr", "经办人"); AddCol(dgvlb, zdr = new DataGridViewTextBoxColumn(), "zdr", "制单人"); AddCol(dgvlb, shr = new DataGridViewTextBoxColumn(), "shr", "审核人");
            AddCol(dgvlb, gxshr = new DataGridViewTextBoxColumn(), "gxshr", "工序审核人"); AddCol(dgvlb, jdr = new DataGridViewTextBoxColumn(), "jdr", "结单人"); AddCol(dgvlb, djfz = new DataGridViewTextBoxColumn(), "djfz", "单据附注");
            AddCol(dgvlb, ysdh = new DataGridViewTextBoxColumn(), "ysdh", "原始单号");
            AddCol(dgvmx, del = new DataGridViewLinkColumn(), "del", "删除"); AddCol(dgvmx, bm = new DataGridViewTextBoxColumn(), "bm", "编码"); AddCol(dgvmx, pm = new DataGridViewTextBoxColumn(), "pm", "名称");
            AddCol(dgvmx, gg = new DataGridViewTextBoxColumn(), "gg", "规格"); AddCol(dgvmx, dw = new DataGridViewTextBoxColumn(), "dw", "单位"); AddCol(dgvmx, sl = new DataGridViewTextBoxColumn(), "sl", "数量");
            AddCol(dgvmx, dj = new DataGridViewTextBoxColumn(), "dj", "加工单价"); AddCol(dgvmx, je = new DataGridViewTextBoxColumn(), "je", "金额"); AddCol(dgvmx, jgyq = new DataGridViewTextBoxColumn(), "jgyq", "加工要求");
            AddCol(dgvmx, bz = new DataGridViewTextBoxColumn(), "bz", "备注"); AddCol(dgvmx, dgvMx_s01 = new DataGridViewTextBoxColumn(), "dgvMx_s01", "自定义一"); AddCol(dgvmx, dgvMx_s02 = new DataGridViewTextBoxColumn(), "dgvMx_s02", "自定义二");
            AddCol(dgvmx, dgvMx_s03 = new DataGridViewTextBoxColumn(), "dgvMx_s03", "自定义三"); AddCol(dgvmx, dgvMx_s04 = new DataGridViewTextBoxColumn(), "dgvMx_s04", "自定义四"); AddCol(dgvmx, dgvMx_s05 = new DataGridViewTextBoxColumn(), "dgvMx_s05", "自定义五");
            AddCol(dgvmx, s20 = new DataGridViewTextBoxColumn(), "s20", "图片"); AddCol(dgvmx, hpz1 = new DataGridViewTextBoxColumn(), "hpz1", "货品自定义一"); AddCol(dgvmx, hpz2 = new DataGridViewTextBoxColumn(), "hpz2", "货品自定义二");
            AddCol(dgvmx, hpz3 = new DataGridViewTextBoxColumn(), "hpz3", "货品自定义三"); AddCol(dgvmx, szz1 = new DataGridViewTextBoxColumn(), "szz1", "数值一"); AddCol(dgvmx, szz2 = new DataGridViewTextBoxColumn(), "szz2", "数值二");
            foreach (DataGridViewColumn c in new DataGridViewColumn[] { bm, pm, gg, dw, s20, hpz1, hpz2, hpz3, szz1, szz2 }) c.ReadOnly = true;
            s20.Visible = false;
            dgvlb.Dock = dgvmx.Dock = DockStyle.Fill; dgvlb.ContextMenuStrip = rMnu_dgvdanlist; dgvmx.ContextMenuStrip = rMnu_dandetail;
            dgvlb.CellClick += dgvlb_CellClick; dgvlb.CellDoubleClick += dgvlb_CellDoubleClick; dgvlb.SortCompare += dgvlb_SortCompare; dgvlb.CurrentCellDirtyStateChanged += dgvlb_CurrentCellDirtyStateChanged; dgvlb.ColumnHeaderMouseClick += dgvlb_ColumnHeaderMouseClick;
            dgvmx.CellClick += dgvmx_CellClick; dgvmx.CellEndEdit += dgvmx_CellEndEdit; dgvmx.CellDoubleClick += dgvmx_CellDoubleClick; dgvmx.RowsAdded += dgvmx_RowsAdded; dgvmx.RowsRemoved += dgvmx_RowsRemoved;
            Bt_Cz.Click += Bt_Cz_Click; chkEasyShow.CheckedChanged += chkEasyShow_CheckedChanged; cmbRqTjfw.SelectedIndexChanged += cmbRqTjfw_SelectedIndexChanged; scslcz.Click += scslcz_Click; txtslsum.Click += txtslsum_Click;
            btn_Select.Click += btn_Select_Click; btn_Select2.Click += btn_Select2_Click; dtxdrq.ValueChanged += dtxdrq_ValueChanged; btJs.Click += btJs_Click; txtddkh.SelectedIndexChanged += txtddkh_SelectedIndexChanged;
            chkAutoCK.Click += chkAutoCK_Click; chkAutoCK.CheckedChanged += chkAutoCK_CheckedChanged; lnk_Fjgl.LinkClicked += lnk_Fjgl_LinkClicked; timer1.Interval = 100; timer1.Tick += timer1_Tick;
            Tp01.Text = "委外加工单列表"; Tp02.Text = "委外加工单明细";
            Tp01.Controls.Add(dgvlb); Tp01.Controls.Add(gplb); Tp02.Controls.Add(dgvmx); Tp02.Controls.Add(gpmx); Tp02.Controls.Add(pnlQz);
            Tc.TabPages.Add(Tp01); Tc.TabPages.Add(Tp02); Tc.Dock = DockStyle.Fill; Tc.Selecting += Tc_Selecting; Tc.Selected += Tc_Selected;
            Controls.Add(Tc); Controls.Add(toolbar); Controls.Add(ztl);
            ClientSize = new System.Drawing.Size(1000, 600);
            Name = "FrmWwjgd"; Text = "委外加工单";
            Load += FrmSctzd_Load; FormClosing += FrmSctzd_FormClosing;
            F.KeepNewRowValues(dgvlb); F.KeepNewRowValues(dgvmx);
        }
    }
}
