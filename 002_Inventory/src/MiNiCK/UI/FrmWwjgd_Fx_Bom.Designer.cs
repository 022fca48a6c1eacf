using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd_Fx_Bom
    {
        private static void AddCol(DataGridView g, DataGridViewColumn c, string name, string text) { c.Name = name; c.HeaderText = text; g.Columns.Add(c); }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            MeuDgvDetail = new ContextMenuStrip(components); meuDelRow = new ToolStripMenuItem(); rMnu_dgvdanlist = new ContextMenuStrip(components); rMnu01 = new ToolStripMenuItem();
            rMnu_dandetail = new ContextMenuStrip(components); rMnu_dgvdandetail_01 = new ToolStripMenuItem(); ztl = new StatusStrip(); ztl_lbl1 = new ToolStripStatusLabel();
            toolbar = new ToolStrip(); tsbZJ = new ToolStripButton(); tsbXG = new ToolStripButton(); tsbSC = new ToolStripButton(); tsbBC = new ToolStripButton(); tsbQX = new ToolStripButton(); tsbDr = new ToolStripButton(); tsbDC = new ToolStripButton();
            tsbSh = new ToolStripButton(); tsbFs = new ToolStripButton(); tsbGb = new ToolStripButton(); tsbJd = new ToolStripButton(); tsbFjd = new ToolStripButton();
            tsbDY = new ToolStripDropDownButton(); tsbPrinDanLb01 = new ToolStripMenuItem(); 标准格式ToolStripMenuItem = new ToolStripMenuItem(); tsbPrintNew = new ToolStripMenuItem(); tsbPrint21_24 = new ToolStripMenuItem(); tsbPrint19 = new ToolStripMenuItem();
            打印204x140ToolStripMenuItem = new ToolStripMenuItem(); 打印240x280ToolStripMenuItem = new ToolStripMenuItem(); 我的专用模版ToolStripMenuItem = new ToolStripMenuItem(); bt_Print_pos = new ToolStripMenuItem(); toolStripMenuItem1 = new ToolStripSeparator(); p自定义纸张设置ToolStripMenuItem = new ToolStripMenuItem();
            Tc = new TabControl(); Tp01 = new TabPage(); Tp02 = new TabPage(); gplb = new GroupBox(); gpmx = new GroupBox(); dgvlb = new DataGridView(); dgvmx = new DataGridView(); dgvmx_Fx = new DataGridView(); timer1 = new Timer(components);
            cmbRqTjfw = new ComboBox(); dtFrom = new DateTimePicker(); dtTo = new DateTimePicker(); chkyjwcrq_cz = new CheckBox(); dtyjwcrqfrom = new DateTimePicker(); dtyjwcrqto = new DateTimePicker(); cmbFw = new ComboBox(); label15 = new Label();
            LblS01cz = new Label(); gxfscdh = new ComboBox(); scdhcz = new TextBox(); LblS02cz = new Label(); gxfysdh = new ComboBox(); ysdhcz = new TextBox(); LblS03cz = new Label(); gxfddkh = new ComboBox(); ddkhcz = new ComboBox();
            LblS04cz = new Label(); gxfscbm = new ComboBox(); scbmcz = new ComboBox(); LblS06cz = new Label(); gxfjbr = new ComboBox(); jbrcz = new ComboBox(); label5 = new Label(); gxfzdr = new ComboBox(); zdrcz = new ComboBox();
            label10 = new Label(); gxfshr = new ComboBox(); shrcz = new ComboBox(); label11 = new Label(); gxfjdr = new ComboBox(); cmbjdr = new ComboBox(); LblS08cz = new Label(); gxfdjfz = new ComboBox(); djfzcz = new TextBox();
            LblS05cz = new Label(); gxfscsl = new ComboBox(); scslcz = new TextBox(); lbldanzdy1_cz = new Label(); gxfdanzdy1 = new ComboBox(); txtdanzdy1_cz = new ComboBox(); chkEasyShow = new CheckBox(); Bt_Cz = new Button();
            label4 = new Label(); label8 = new Label(); label9 = new Label(); LblTitel = new Label(); LblID = new Label(); lk_YunDaochu = new LinkLabel(); link_dc = new LinkLabel();
            LblS01 = new Label(); txtscdh = new TextBox(); LblS02 = new Label(); txtysdh = new TextBox(); label1 = new Label(); dtxdrq = new DateTimePicker(); label6 = new Label(); dtyjwcrq = new DateTimePicker();
            LblS03 = new Label(); txtddkh = new ComboBox(); btn_Select = new Button(); label2 = new Label(); txtscbm = new ComboBox(); btn_Select2 = new Button(); label3 = new Label(); txtjbr = new TextBox(); LblS09 = new Label(); txtdjfz = new TextBox();
            lbldanzdy1 = new Label(); txtdanzdy1 = new ComboBox(); label7 = new Label(); txtslsum = new TextBox(); lnk_Fjgl = new LinkLabel(); label12 = new Label(); btn_ckd = new Button(); link_dc_fx = new LinkLabel(); lk_YunDaochu_fx = new LinkLabel();
            lblleft = new Label(); lblright = new Label(); lblGxshr = new Label(); lblJdr = new Label();
            FlowLayoutPanel pnlCz = new FlowLayoutPanel(), pnlMx = new FlowLayoutPanel(), pnlFx = new FlowLayoutPanel();
            SplitContainer split = new SplitContainer();

            rMnu01.Text = "复制"; rMnu01.Click += rMnu01_Click; rMnu_dgvdanlist.Items.Add(rMnu01);
            rMnu_dgvdandetail_01.Text = "复制"; rMnu_dgvdandetail_01.Click += rMnu_dgvdandetail_01_Click; rMnu_dandetail.Items.Add(rMnu_dgvdandetail_01);
            tsbZJ.Text = "新增"; tsbZJ.Click += tsbZJ_Click; tsbXG.Text = "修改"; tsbXG.Click += tsbXG_Click; tsbSC.Text = "删除"; tsbSC.Click += tsbSC_Click;
            tsbBC.Text = "保存"; tsbBC.Click += tsbBC_Click; tsbQX.Text = "取消"; tsbQX.Click += tsbQX_Click; tsbSh.Text = "审核"; tsbSh.Click += tsbSh_Click; tsbFs.Text = "反审"; tsbFs.Click += tsbFs_Click;
            tsbJd.Text = "结单"; tsbJd.Click += tsbJd_Click; tsbFjd.Text = "反结单"; tsbFjd.Click += tsbFjd_Click; tsbDr.Text = "导入"; tsbDr.Click += tsbDr_Click; tsbDC.Text = "导出"; tsbDC.Click += tsbDC_Click; tsbGb.Text = "关闭"; tsbGb.Click += tsbGb_Click;
            tsbDY.Text = "打印"; tsbDY.Click += tsbDY_Click; tsbPrinDanLb01.Text = "打印列表"; tsbPrinDanLb01.Click += tsbPrinDanLb01_Click; 标准格式ToolStripMenuItem.Text = "标准格式"; 标准格式ToolStripMenuItem.Click += 标准格式ToolStripMenuItem_Click;
            tsbPrinDanLb01.DropDownItems.Add(标准格式ToolStripMenuItem);
            tsbPrintNew.Text = "打印发料单"; tsbPrint21_24.Text = "A4"; tsbPrint21_24.Click += tsbPrint21_24_Click; tsbPrint19.Text = "241x93"; tsbPrint19.Click += tsbPrint19_Click;
            打印204x140ToolStripMenuItem.Text = "240x140"; 打印204x140ToolStripMenuItem.Click += 打印204x140ToolStripMenuItem_Click; 打印240x280ToolStripMenuItem.Text = "240x280"; 打印240x280ToolStripMenuItem.Click += 打印240x280ToolStripMenuItem_Click;
            我的专用模版ToolStripMenuItem.Text = "我的专用模版"; 我的专用模版ToolStripMenuItem.Click += 我的专用模版ToolStripMenuItem_Click; bt_Print_pos.Text = "小票"; bt_Print_pos.Click += bt_Print_pos_Click;
            p自定义纸张设置ToolStripMenuItem.Text = "自定义纸张设置"; p自定义纸张设置ToolStripMenuItem.Click += p自定义纸张设置ToolStripMenuItem_Click;
            tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] { tsbPrint21_24, tsbPrint19, 打印204x140ToolStripMenuItem, 打印240x280ToolStripMenuItem, 我的专用模版ToolStripMenuItem, bt_Print_pos, toolStripMenuItem1, p自定义纸张设置ToolStripMenuItem });
            tsbDY.DropDownItems.AddRange(new ToolStripItem[] { tsbPrinDanLb01, tsbPrintNew });
            toolbar.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbSC, tsbBC, tsbQX, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDr, tsbDC, tsbDY, tsbGb });
            ztl.Items.Add(ztl_lbl1);

            cmbRqTjfw.Items.AddRange(new object[] { "本月", "上月", "近1月", "近3月", "近6月", "本年", "上年", "全部" });
            cmbFw.Items.AddRange(new object[] { "全部", "未审核的", "已审核的", "未结单的", "已结单的" });
            foreach (ComboBox c in new ComboBox[] { gxfscdh, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz, gxfdanzdy1 }) c.Items.AddRange(new object[] { "", "包含", "不包含", "等于", "不等于" });
            gxfscsl.Items.AddRange(new object[] { "", "大于", "小于", "等于", "不等于" });
            LblS01cz.Text = "委外单号"; LblS02cz.Text = "原始单号"; LblS03cz.Text = "加工单位"; LblS04cz.Text = "委外部门"; LblS06cz.Text = "经办人"; label5.Text = "制单人"; label10.Text = "审核人"; label11.Text = "结单人";
            LblS08cz.Text = "单据附注"; LblS05cz.Text = "数量"; lbldanzdy1_cz.Text = "自定义"; label4.Text = "下单日期"; chkyjwcrq_cz.Text = "预计完成"; label15.Text = "范围"; chkEasyShow.Text = "快速显示"; chkEasyShow.Checked = true; Bt_Cz.Text = "查询";
            lk_YunDaochu.Text = "云导出"; link_dc.Text = "导出";
            LblS01.Text = "委外单号"; LblS02.Text = "原始单号"; label1.Text = "下单日期"; label6.Text = "预计完成"; LblS03.Text = "加工单位"; btn_Select.Text = "..."; label2.Text = "委外部门"; btn_Select2.Text = "...";
            label3.Text = "经办人"; LblS09.Text = "单据附注"; lbldanzdy1.Text = "自定义"; label7.Text = "数量合计"; lnk_Fjgl.Text = "附件";
            label12.Text = "发料分析"; btn_ckd.Text = "生成发料单"; link_dc_fx.Text = "导出"; lk_YunDaochu_fx.Text = "云导出";
            lblleft.Text = "制单人：-"; lblright.Text = "审核人：-"; lblGxshr.Text = "工序审核人：-"; lblJdr.Text = "结单人：-";
            foreach (Control c in new Control[] { cmbRqTjfw, label4, dtFrom, dtTo, chkyjwcrq_cz, dtyjwcrqfrom, dtyjwcrqto, label15, cmbFw, LblS01cz, gxfscdh, scdhcz, LblS02cz, gxfysdh, ysdhcz, LblS03cz, gxfddkh, ddkhcz,
                LblS04cz, gxfscbm, scbmcz, LblS06cz, gxfjbr, jbrcz, label5, gxfzdr, zdrcz, label10, gxfshr, shrcz, label11, gxfjdr, cmbjdr, LblS08cz, gxfdjfz, djfzcz, LblS05cz, gxfscsl, scslcz, lbldanzdy1_cz, gxfdanzdy1, txtdanzdy1_cz, chkEasyShow, Bt_Cz, link_dc, lk_YunDaochu })
            { c.Width = c is Label || c is LinkLabel ? 60 : 100; pnlCz.Controls.Add(c); }
            foreach (Control c in new Control[] { LblS01, txtscdh, LblS02, txtysdh, label1, dtxdrq, label6, dtyjwcrq, LblS03, txtddkh, btn_Select, label2, txtscbm, btn_Select2, label3, txtjbr, LblS09, txtdjfz,
                lbldanzdy1, txtdanzdy1, label7, txtslsum, lnk_Fjgl, lblleft, lblright, lblGxshr, lblJdr })
            { c.Width = c is Label ? (c.Text.Length > 5 ? 140 : 60) : c is Button ? 30 : 120; pnlMx.Controls.Add(c); }
            foreach (Control c in new Control[] { label12, btn_ckd, link_dc_fx, lk_YunDaochu_fx }) { c.Width = 90; pnlFx.Controls.Add(c); }
            pnlCz.Dock = pnlMx.Dock = DockStyle.Fill; gplb.Controls.Add(pnlCz); gpmx.Controls.Add(pnlMx); gplb.Dock = gpmx.Dock = DockStyle.Top; gplb.Height = 130; gpmx.Height = 110; pnlFx.Dock = DockStyle.Top; pnlFx.Height = 30;

            chk = new DataGridViewCheckBoxColumn(); AddCol(dgvlb, chk, "chk", "选择");
            AddCol(dgvlb, scdh = new DataGridViewTextBoxColumn(), "scdh", "委外单号"); AddCol(dgvlb, danzdy1 = new DataGridViewTextBoxColumn(), "danzdy1", "自定义"); AddCol(dgvlb, danzdy2 = new DataGridViewTextBoxColumn(), "danzdy2", "自定义二");
            AddCol(dgvlb, danzdy3 = new DataGridViewTextBoxColumn(), "danzdy3", "自定义三"); AddCol(dgvlb, xdrq = new DataGridViewTextBoxColumn(), "xdrq", "下单日期");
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
            AddCol(dgvmx, dgvMx_s01 = new DataGridViewTextBoxColumn(), "dgvMx_s01", "自定义一"); AddCol(dgvmx, dgvMx_s02 = new DataGridViewTextBoxColumn(), "dgvMx_s02", "自定义二"); AddCol(dgvmx, dgvMx_s03 = new DataGridViewTextBoxColumn(), "dgvMx_s03", "自定义三");
            AddCol(dgvmx, dgvMx_s04 = new DataGridViewTextBoxColumn(), "dgvMx_s04", "自定义四"); AddCol(dgvmx, dgvMx_s05 = new DataGridViewTextBoxColumn(), "dgvMx_s05", "自定义五"); AddCol(dgvmx, bz = new DataGridViewTextBoxColumn(), "bz", "备注");
            AddCol(dgvmx, s20 = new DataGridViewTextBoxColumn(), "s20", "图片"); AddCol(dgvmx, hpz1 = new DataGridViewTextBoxColumn(), "hpz1", "货品自定义一"); AddCol(dgvmx, hpz2 = new DataGridViewTextBoxColumn(), "hpz2", "货品自定义二");
            AddCol(dgvmx, hpz3 = new DataGridViewTextBoxColumn(), "hpz3", "货品自定义三"); AddCol(dgvmx, szz1 = new DataGridViewTextBoxColumn(), "szz1", "数值一"); AddCol(dgvmx, szz2 = new DataGridViewTextBoxColumn(), "szz2", "数值二");
            AddCol(dgvmx_Fx, del_Fx = new DataGridViewLinkColumn(), "del_Fx", "删除"); AddCol(dgvmx_Fx, chk_fx = new DataGridViewCheckBoxColumn(), "chk_fx", "选择"); AddCol(dgvmx_Fx, bm_Fx = new DataGridViewTextBoxColumn(), "bm_Fx", "编码");
            AddCol(dgvmx_Fx, pm_Fx = new DataGridViewTextBoxColumn(), "pm_Fx", "名称"); AddCol(dgvmx_Fx, gg_Fx = new DataGridViewTextBoxColumn(), "gg_Fx", "规格"); AddCol(dgvmx_Fx, dw_Fx = new DataGridViewTextBoxColumn(), "dw_Fx", "单位");
            AddCol(dgvmx_Fx, yl_Fx = new DataGridViewTextBoxColumn(), "yl_Fx", "单位用量"); AddCol(dgvmx_Fx, zzsl_Fx = new DataGridViewTextBoxColumn(), "zzsl_Fx", "加工数量"); AddCol(dgvmx_Fx, kcs_Fx = new DataGridViewTextBoxColumn(), "kcs_Fx", "库存数");
            AddCol(dgvmx_Fx, sl_Fx = new DataGridViewTextBoxColumn(), "sl_Fx", "需发料数"); AddCol(dgvmx_Fx, ylsl_Fx = new DataGridViewTextBoxColumn(), "ylsl_Fx", "已发料数"); AddCol(dgvmx_Fx, wlsl_Fx = new DataGridViewTextBoxColumn(), "wlsl_Fx", "未发料数");
            AddCol(dgvmx_Fx, z1_Fx = new DataGridViewTextBoxColumn(), "z1_Fx", "自定义一"); AddCol(dgvmx_Fx, z2_Fx = new DataGridViewTextBoxColumn(), "z2_Fx", "自定义二"); AddCol(dgvmx_Fx, z3_Fx = new DataGridViewTextBoxColumn(), "z3_Fx", "自定义三");
            AddCol(dgvmx_Fx, z4_Fx = new DataGridViewTextBoxColumn(), "z4_Fx", "自定义四"); AddCol(dgvmx_Fx, z5_Fx = new DataGridViewTextBoxColumn(), "z5_Fx", "自定义五"); AddCol(dgvmx_Fx, bz_Fx = new DataGridViewTextBoxColumn(), "bz_Fx", "备注");
            AddCol(dgvmx_Fx, s20_Fx = new DataGridViewTextBoxColumn(), "s20_Fx", "图片");
            foreach (DataGridViewColumn c in new DataGridViewColumn[] { bm, pm, gg, dw, s20, hpz1, hpz2, hpz3, szz1, szz2, bm_Fx, pm_Fx, gg_Fx, dw_Fx, yl_Fx, zzsl_Fx, kcs_Fx, ylsl_Fx, s20_Fx }) c.ReadOnly = true;
            s20.Visible = s20_Fx.Visible = false;
            dgvlb.Dock = DockStyle.Fill; dgvlb.ContextMenuStrip = rMnu_dgvdanlist; dgvmx.ContextMenuStrip = rMnu_dandetail;
            dgvlb.CellClick += dgvlb_CellClick; dgvlb.CellDoubleClick += dgvlb_CellDoubleClick; dgvlb.SortCompare += dgvlb_SortCompare; dgvlb.CurrentCellDirtyStateChanged += dgvlb_CurrentCellDirtyStateChanged; dgvlb.ColumnHeaderMouseClick += dgvlb_ColumnHeaderMouseClick;
            dgvmx.CellClick += dgvmx_CellClick; dgvmx.CellEndEdit += dgvmx_CellEndEdit; dgvmx.CellDoubleClick += dgvmx_CellDoubleClick; dgvmx.RowsAdded += dgvmx_RowsAdded; dgvmx.RowsRemoved += dgvmx_RowsRemoved;
            dgvmx_Fx.CellClick += dgvmx_Fx_CellClick; dgvmx_Fx.CellEndEdit += dgvmx_Fx_CellEndEdit; dgvmx_Fx.CellDoubleClick += dgvmx_Fx_CellDoubleClick; dgvmx_Fx.SortCompare += dgvmx_Fx_SortCompare; dgvmx_Fx.ColumnHeaderMouseClick += dgvmx_Fx_ColumnHeaderMouseClick;
            Bt_Cz.Click += Bt_Cz_Click; chkEasyShow.CheckedChanged += chkEasyShow_CheckedChanged; cmbRqTjfw.SelectedIndexChanged += cmbRqTjfw_SelectedIndexChanged; scslcz.Click += scslcz_Click; txtslsum.Click += txtslsum_Click;
            btn_Select.Click += btn_Select_Click; btn_Select2.Click += btn_Select2_Click; dtxdrq.ValueChanged += dtxdrq_ValueChanged; btn_ckd.Click += btn_ckd_Click; lnk_Fjgl.LinkClicked += lnk_Fjgl_LinkClicked;
            link_dc.LinkClicked += link_dc_LinkClicked; lk_YunDaochu.LinkClicked += lk_YunDaochu_LinkClicked; link_dc_fx.LinkClicked += link_dc_fx_LinkClicked; lk_YunDaochu_fx.LinkClicked += lk_YunDaochu_fx_LinkClicked; timer1.Tick += timer1_Tick;
            split.Dock = DockStyle.Fill; split.Orientation = Orientation.Horizontal; dgvmx.Dock = dgvmx_Fx.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(dgvmx); split.Panel2.Controls.Add(dgvmx_Fx); split.Panel2.Controls.Add(pnlFx);
            Tp01.Text = "委外加工单列表"; Tp02.Text = "发料分析";
            Tp01.Controls.Add(dgvlb); Tp01.Controls.Add(gplb); Tp02.Controls.Add(split); Tp02.Controls.Add(gpmx);
            Tc.TabPages.Add(Tp01); Tc.TabPages.Add(Tp02); Tc.Dock = DockStyle.Fill; Tc.Selecting += Tc_Selecting; Tc.Selected += Tc_Selected;
            Controls.Add(Tc); Controls.Add(toolbar); Controls.Add(ztl);
            ClientSize = new System.Drawing.Size(1000, 600);
            Name = "FrmWwjgd_Fx_Bom"; Text = "委外加工 发料分析";
            Load += FrmSctzd_Load; FormClosing += FrmSctzd_FormClosing;
            F.KeepNewRowValues(dgvlb); F.KeepNewRowValues(dgvmx); F.KeepNewRowValues(dgvmx_Fx);
        }
    }
}
