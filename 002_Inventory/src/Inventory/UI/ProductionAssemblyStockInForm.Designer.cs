using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductionAssemblyStockInForm
    {
        private static DataGridViewTextBoxColumn Col(string name, string text, bool ro = true) { return new DataGridViewTextBoxColumn { Name = name, HeaderText = text, ReadOnly = ro }; }
        private static ComboBox Op(params string[] items) { ComboBox c = new ComboBox { Width = 64, DropDownStyle = ComboBoxStyle.DropDownList }; c.Items.AddRange(items); return c; }
        private static Label Lbl(string text) { return new Label { Text = text, AutoSize = true, Margin = new Padding(6, 6, 0, 0) }; }
        private static DataGridView Grid() { return new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24, BackgroundColor = Color.White, AllowUserToDeleteRows = false }; }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            string[] sx = { "", "包含", "不包含", "等于", "不等于" };
            // 工具栏
            toolbar = new ToolStrip();
            AddButton = new ToolStripButton("增加(&A)"); AddButton.Click += tsbZJ_Click;
            EditButton = new ToolStripButton("修改(&X)"); EditButton.Click += tsbXG_Click;
            DeleteButton = new ToolStripButton("删除(&D)");
            SaveButton = new ToolStripButton("保存(&S)"); SaveButton.Click += tsbBC_Click;
            CancelButton = new ToolStripButton("取消(&Q)"); CancelButton.Click += tsbQX_Click;
            AuditButton = new ToolStripButton("审核(&H)"); AuditButton.Click += tsbSh_Click;
            SubmitButton = new ToolStripButton("反审(&F)");
            ConfirmButton = new ToolStripButton("结单(&J)"); ConfirmButton.Click += tsbJd_Click;
            UnconfirmButton = new ToolStripButton("反结单(&U)"); UnconfirmButton.Click += tsbFjd_Click;
            PrintDropDownButton = new ToolStripDropDownButton("打印(&P)");
            tsbPrinDanLb01 = new ToolStripMenuItem("&1.打印单据列表(A4纸)"); tsbPrinDanLb01.Click += tsbPrinDanLb01_Click;
            printdan01b = new ToolStripMenuItem("&1.打印方案一(A4纸)");
            printdan02b = new ToolStripMenuItem("&2.打印方案二(240x140毫米)");
            printdan03b = new ToolStripMenuItem("&3.打印方案三(240x93毫米)");
            printdan04b = new ToolStripMenuItem("&4.打印方案四(240x280毫米)"); printdan04b.Click += printdan04b_Click;
            string[] fa = { "标准", "自一", "自二", "自三", "自四", "自五" };
            ToolStripMenuItem[] zb = { printdan01b, printdan02b, printdan03b };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 6; j++)
                {
                    ToolStripMenuItem m = new ToolStripMenuItem(fa[j]) { Tag = string.Format("sctzd0{0}b{1}", i + 1, j == 0 ? "" : "_z" + j) };
                    m.Click += printdan_Click;
                    zb[i].DropDownItems.Add(m);
                }
            tsbPrintNew = new ToolStripMenuItem("&Z.不分页打印");
            tsbPrint21_24 = new ToolStripMenuItem("&1.打印(宽度21-24厘米)"); tsbPrint21_24.Click += tsbPrint21_24_Click;
            tsbPrint19 = new ToolStripMenuItem("&2.打印(宽度19厘米)"); tsbPrint19.Click += tsbPrint19_Click;
            tsbPrintNew.DropDownItems.AddRange(new ToolStripItem[] { tsbPrint21_24, tsbPrint19 });
            toolStripMenuItem1 = new ToolStripSeparator();
            p自定义纸张设置ToolStripMenuItem = new ToolStripMenuItem("&P.自定义纸张设置"); p自定义纸张设置ToolStripMenuItem.Click += p自定义纸张设置ToolStripMenuItem_Click;
            PrintDropDownButton.DropDownItems.AddRange(new ToolStripItem[] { tsbPrinDanLb01, printdan01b, printdan02b, printdan03b, printdan04b, tsbPrintNew, toolStripMenuItem1, p自定义纸张设置ToolStripMenuItem });
            ImportButton = new ToolStripButton("导入(&I)") { Visible = false };
            ExportButton = new ToolStripButton("导出(&E)"); ExportButton.Click += tsbDC_Click;
            CloseButton = new ToolStripButton("退出(&C)"); CloseButton.Click += tsbGb_Click;
            toolbar.Items.AddRange(new ToolStripItem[] { AddButton, EditButton, DeleteButton, SaveButton, CancelButton, AuditButton, SubmitButton, ConfirmButton, UnconfirmButton, PrintDropDownButton, ImportButton, ExportButton, CloseButton });
            StatusBar = new StatusStrip();
            StatusLabel = new ToolStripStatusLabel { Spring = true };
            StatusBar.Items.Add(StatusLabel);

            // 单据列表页：查询条件
            ListGroupBox = new GroupBox { Text = "查询条件", Dock = DockStyle.Top, Height = 116 };
            FlowLayoutPanel fl = new FlowLayoutPanel { Dock = DockStyle.Fill };
            EntryDateFrom = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            EntryDateTo = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            chkyjwcrq_cz = new CheckBox { Text = "预计完成", AutoSize = true };
            ExpectedFinishFrom = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            ExpectedFinishTo = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            orderNoFilter = Op(sx); scdhcz = new TextBox { Width = 100 };
            sourceNoFilter = Op(sx); ysdhcz = new TextBox { Width = 100 };
            customerFilter = Op(sx); customerSearchBox = new ComboBox { Width = 110 };
            deptFilter = Op(sx); deptSearchBox = new ComboBox { Width = 110 };
            handlerFilter = Op(sx); handlerSearchBox = new ComboBox { Width = 90 };
            makerFilter = Op(sx); makerSearchBox = new ComboBox { Width = 90 };
            processReviewerFilter = Op(sx); reviewerSearchBox = new ComboBox { Width = 90 };
            closerFilter = Op(sx); closerCombo = new ComboBox { Width = 90 };
            remarkFilter = Op(sx); djfzcz = new TextBox { Width = 100 };
            gxfscsl = Op("", "大于", "小于", "等于", "不等于"); scslcz = new TextBox { Width = 70 };
            customField1Filter = Op(sx); customField1SearchBox = new ComboBox { Width = 90 };
            customField1SearchLabel = Lbl("自己设置");
            chkEasyShow = new CheckBox { Text = "只显示单据", AutoSize = true, Checked = true };
            SearchButton = new Button { Text = "查询", AutoSize = true }; SearchButton.Click += Bt_Cz_Click;
            fl.Controls.AddRange(new Control[] { Lbl("下单日期"), EntryDateFrom, Lbl("至"), EntryDateTo, chkyjwcrq_cz, ExpectedFinishFrom, Lbl("至"), ExpectedFinishTo,
                Lbl("组装单号"), orderNoFilter, scdhcz, Lbl("订单号码"), sourceNoFilter, ysdhcz, Lbl("定单客户"), customerFilter, customerSearchBox, Lbl("生产部门"), deptFilter, deptSearchBox,
                Lbl("经办人"), handlerFilter, handlerSearchBox, Lbl("制单人"), makerFilter, makerSearchBox, Lbl("审核人"), processReviewerFilter, reviewerSearchBox, Lbl("结单人"), closerFilter, closerCombo,
                Lbl("单据附注"), remarkFilter, djfzcz, Lbl("数量"), gxfscsl, scslcz, customField1SearchLabel, customField1Filter, customField1SearchBox, chkEasyShow, SearchButton });
            ListGroupBox.Controls.Add(fl);
            ListGrid = Grid();
            selectColumn = new DataGridViewCheckBoxColumn { Name = "chk", HeaderText = "选择", Width = 40 };
            orderNoColumn = Col("scdh", "组装单号"); sourceNoColumn = Col("ysdh", "订单号码"); customField1Column = Col("danzdy1", "自己设置");
            orderDateColumn = Col("xdrq", "下单日期"); expectedFinishColumn = Col("yjwcrq", "预计完成"); customerColumn = Col("ddkh", "定单客户"); deptColumn = Col("scbm", "生产部门");
            dgvlb_hpbm = Col("dgvlb_hpbm", "货品编码"); dgvlb_hppm = Col("dgvlb_hppm", "货品名称"); dgvlb_ggxh = Col("dgvlb_ggxh", "规格型号"); dgvlb_dw = Col("dgvlb_dw", "单位");
            producedQuantityColumn = Col("scsl", "组装数量");
            dgvlb_zdy1 = Col("dgvlb_zdy1", "定制1"); dgvlb_zdy2 = Col("dgvlb_zdy2", "定制2"); dgvlb_zdy3 = Col("dgvlb_zdy3", "定制3"); dgvlb_zdy4 = Col("dgvlb_zdy4", "定制4"); dgvlb_zdy5 = Col("dgvlb_zdy5", "定制5");
            dgvlb_hpbz = Col("dgvlb_hpbz", "货品备注"); handlerColumn = Col("jbr", "经办人"); makerColumn = Col("zdr", "制单人"); reviewerColumn = Col("shr", "审核人");
            processReviewerColumn = Col("gxshr", "工序审核人"); closerColumn = Col("jdr", "结单人"); noteColumn = Col("djfz", "单据附注");
            ListGrid.Columns.AddRange(new DataGridViewColumn[] { selectColumn, orderNoColumn, sourceNoColumn, customField1Column, orderDateColumn, expectedFinishColumn, customerColumn, deptColumn,
                dgvlb_hpbm, dgvlb_hppm, dgvlb_ggxh, dgvlb_dw, producedQuantityColumn, dgvlb_zdy1, dgvlb_zdy2, dgvlb_zdy3, dgvlb_zdy4, dgvlb_zdy5, dgvlb_hpbz, handlerColumn, makerColumn, reviewerColumn, processReviewerColumn, closerColumn, noteColumn });
            ListGrid.CellClick += dgvlb_CellClick;
            ListGrid.CellDoubleClick += dgvlb_CellDoubleClick;
            ListTab = new TabPage("单据列表");
            ListTab.Controls.Add(ListGrid);
            ListTab.Controls.Add(ListGroupBox);

            // 单据明细页：表头、组装货品、完成情况及入库
            DetailGroupBox = new GroupBox { Text = "生产组装单", Dock = DockStyle.Top, Height = 116 };
            FlowLayoutPanel fd = new FlowLayoutPanel { Dock = DockStyle.Fill };
            ProductionNo = new TextBox { Width = 110 }; SourceNo = new TextBox { Width = 110 };
            OrderCode = new ComboBox { Width = 120 }; ProductionDept = new ComboBox { Width = 120 };
            btn_Select = new Button { Text = "...", Width = 26 }; btn_Select.Click += btn_Select_Click;
            btn_Select2 = new Button { Text = "...", Width = 26 }; btn_Select2.Click += btn_Select2_Click;
            EntryDate = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            ExpectedFinishDate = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            HandlerName = new TextBox { Width = 80 }; VoucherGroup = new TextBox { Width = 160 }; QuantityTotal = new TextBox { Width = 70, ReadOnly = true };
            customField1Label = Lbl("自己设置"); customField1Combo = new ComboBox { Width = 100 };
            label2 = Lbl("订单号码");
            lblleft = Lbl("制单人：-"); lblright = Lbl("审核人：-"); processReviewerLabel = Lbl("工序审核人：-"); closerLabel = Lbl("结单人：-");
            fd.Controls.AddRange(new Control[] { Lbl("组装单号"), ProductionNo, label2, SourceNo, Lbl("定单客户"), OrderCode, btn_Select, Lbl("生产部门"), ProductionDept, btn_Select2,
                Lbl("下单日期"), EntryDate, Lbl("预计完成"), ExpectedFinishDate, Lbl("经办人"), HandlerName, Lbl("单据附注"), VoucherGroup, Lbl("数量"), QuantityTotal,
                customField1Label, customField1Combo, lblleft, lblright, processReviewerLabel, closerLabel });
            DetailGroupBox.Controls.Add(fd);
            DetailGrid = Grid();
            DetailGrid.Dock = DockStyle.Top; DetailGrid.Height = 150;
            del = new DataGridViewLinkColumn { Name = "del", HeaderText = "删", Width = 30 };
            codeColumn = Col("bm", "货品编码"); nameColumn = Col("pm", "货品名称"); specColumn = Col("gg", "规格型号"); unitColumn = Col("dw", "单位");
            quantityColumn = Col("sl", "组装数量");
            dgvMx_s01 = Col("dgvMx_s01", "定制1"); dgvMx_s02 = Col("dgvMx_s02", "定制2"); dgvMx_s03 = Col("dgvMx_s03", "定制3"); dgvMx_s04 = Col("dgvMx_s04", "定制4"); dgvMx_s05 = Col("dgvMx_s05", "定制5");
            remarkColumn = Col("bz", "备注");
            DetailGrid.Columns.AddRange(new DataGridViewColumn[] { del, codeColumn, nameColumn, specColumn, unitColumn, quantityColumn, dgvMx_s01, dgvMx_s02, dgvMx_s03, dgvMx_s04, dgvMx_s05, remarkColumn });
            DetailGrid.CellClick += dgvmx_CellClick;
            DetailGrid.RowsAdded += dgvmx_RowsAdded;
            DetailGrid.RowsRemoved += dgvmx_RowsRemoved;
            FlowLayoutPanel fr = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            label12 = Lbl("入库单价：");
            chk_Price = new ComboBox { Width = 110, DropDownStyle = ComboBoxStyle.DropDownList };
            chk_Price.Items.AddRange(new object[] { "库存均价", "最近入库价" });
            chk_Price.SelectedIndex = 0;
            btn_rkd = new Button { Text = "生成入库单", AutoSize = true }; btn_rkd.Click += btn_rkd_Click;
            fr.Controls.AddRange(new Control[] { Lbl("完成情况（本次入库数可修改）"), label12, chk_Price, btn_rkd });
            DetailFxGrid = Grid();
            del_Fx = new DataGridViewLinkColumn { Name = "del_Fx", HeaderText = "", Width = 30, Visible = false };
            bm_Fx = Col("bm_Fx", "货品编码"); pm_Fx = Col("pm_Fx", "货品名称"); gg_Fx = Col("gg_Fx", "规格型号"); dw_Fx = Col("dw_Fx", "单位");
            unitPriceColumn = Col("jg1_Fx", "库存均价", false); discountPriceColumn = Col("jg2_Fx", "最近入库价", false);
            quantityColumn2 = Col("sl_Fx", "组装数量"); deliveredQuantityColumn = Col("ysl_Fx", "已入库数"); remainingQuantityColumn = Col("wsl_Fx", "本次入库数", false);
            z1_Fx = Col("z1_Fx", "定制1"); z2_Fx = Col("z2_Fx", "定制2"); z3_Fx = Col("z3_Fx", "定制3"); z4_Fx = Col("z4_Fx", "定制4"); z5_Fx = Col("z5_Fx", "定制5"); bz_Fx = Col("bz_Fx", "备注");
            DetailFxGrid.Columns.AddRange(new DataGridViewColumn[] { del_Fx, bm_Fx, pm_Fx, gg_Fx, dw_Fx, unitPriceColumn, discountPriceColumn, quantityColumn2, deliveredQuantityColumn, remainingQuantityColumn, z1_Fx, z2_Fx, z3_Fx, z4_Fx, z5_Fx, bz_Fx });
            DetailFxGrid.CellEndEdit += dgvmx_Fx_CellEndEdit;
            DetailTab = new TabPage("单据明细");
            DetailTab.Controls.Add(DetailFxGrid);
            DetailTab.Controls.Add(fr);
            DetailTab.Controls.Add(DetailGrid);
            DetailTab.Controls.Add(DetailGroupBox);

            MainTabControl = new TabControl { Dock = DockStyle.Fill };
            MainTabControl.TabPages.AddRange(new TabPage[] { ListTab, DetailTab });
            MainTabControl.Selecting += Tc_Selecting;
            Controls.Add(MainTabControl);
            Controls.Add(StatusBar);
            Controls.Add(toolbar);
            ClientSize = new Size(960, 600);
            Name = "FrmSczzd_Fx_Rk";
            Text = "组装单完成情况及入库单生成";
            Load += FrmSczzd_Fx_Rk_Load;
        }
    }
}
