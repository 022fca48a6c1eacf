using System.Windows.Forms;
using static Inventory.UI.DanLayout;

namespace Inventory.UI
{
    partial class CustomerOrderAnalysisForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolBar;
        private ToolStripButton editButton, saveButton, cancelButton, deleteButton, approveButton, unapproveButton, closeButton, reopenButton, importButton, exportButton;
        private ToolStripDropDownButton printButton, makeButton;
        private ToolStripMenuItem tsbPrinDanLb01, printdan01b, printdan02b, printdan03b, printdan04b, p自定义纸张设置ToolStripMenuItem, 生成采购单ToolStripMenuItem, 生成生产单ToolStripMenuItem;
        private StatusStrip statusBar;
        private ToolStripStatusLabel statusLabel;
        private TabControl tabControl;
        private TabPage listPage, detailPage;
        private FlowLayoutPanel filterPanel, headerPanel, analysisPanel;
        private SplitContainer split;
        private DataGridView ListGrid, OrderDetailGrid, AnalysisGrid;
        private DateTimePicker orderDateFromPicker, orderDateToPicker, OrderDatePicker, ExpectedDeliveryPicker;
        private ComboBox scopeCombo, orderNoFilterCombo, refNoFilterCombo, customerFilterCombo, deptFilterCombo, handlerFilterCombo, makerFilterCombo, reviewerFilterCombo, closerFilterCombo, closerCombo, groupFilterCombo, quantityFilterCombo;
        private TextBox orderNoFilterText, refNoFilterText, customerFilterText, deptFilterText, handlerFilterText, makerFilterText, reviewerFilterText, groupFilterText, quantityFilterText;
        private Button searchButton, analyseButton, orderLinesButton, btn_scd, PurchaseOrderButton;
        private TextBox OrderNumberTextBox, refNoBox, OperatorTextBox, RemarkTextBox, quantityTotalBox, amountTotalBox;
        private ComboBox CustomerComboBox, deptCombo, AnalysisTypeComboBox;
        private Label lblleft, lblright, reviewerLabel, closerLabel, orderCountLabel;
        private LinkLabel link_dc_fx, link_dc_mx, link_help;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolBar = new ToolStrip();
            editButton = new ToolStripButton("修改", null, tsbXG_Click);
            saveButton = new ToolStripButton("保存", null, tsbBC_Click) { Visible = false };
            cancelButton = new ToolStripButton("取消", null, tsbQX_Click) { Visible = false };
            deleteButton = new ToolStripButton("删除", null, tsbSC_Click);
            approveButton = new ToolStripButton("审核", null, tsbSh_Click);
            unapproveButton = new ToolStripButton("反审", null, tsbFs_Click);
            closeButton = new ToolStripButton("结单", null, tsbJd_Click);
            reopenButton = new ToolStripButton("反结单", null, tsbFjd_Click);
            importButton = new ToolStripButton("导入", null, tsbDr_Click);
            exportButton = new ToolStripButton("导出", null, tsbDC_Click);
            tsbPrinDanLb01 = new ToolStripMenuItem("打印列表", null, tsbPrinDanLb01_Click);
            printdan01b = new ToolStripMenuItem("打印格式一", null, printdan01b_Click) { Visible = false };
            printdan02b = new ToolStripMenuItem("打印格式二", null, printdan02b_Click) { Visible = false };
            printdan03b = new ToolStripMenuItem("打印格式三", null, printdan03b_Click) { Visible = false };
            printdan04b = new ToolStripMenuItem("打印格式四", null, printdan04b_Click) { Visible = false };
            p自定义纸张设置ToolStripMenuItem = new ToolStripMenuItem("自定义纸张设置", null, p自定义纸张设置ToolStripMenuItem_Click);
            printButton = new ToolStripDropDownButton("打印", null, tsbPrinDanLb01, printdan01b, printdan02b, printdan03b, printdan04b, p自定义纸张设置ToolStripMenuItem);
            printButton.Click += tsbDY_Click;
            生成采购单ToolStripMenuItem = new ToolStripMenuItem("生成采购单", null, 生成采购单ToolStripMenuItem_Click);
            生成生产单ToolStripMenuItem = new ToolStripMenuItem("生成生产单", null, 生成生产单ToolStripMenuItem_Click);
            makeButton = new ToolStripDropDownButton("生成单据", null, 生成采购单ToolStripMenuItem, 生成生产单ToolStripMenuItem);
            toolBar.Items.AddRange(new ToolStripItem[] { editButton, saveButton, cancelButton, deleteButton, approveButton, unapproveButton, closeButton, reopenButton, importButton, exportButton, printButton, makeButton });
            statusLabel = new ToolStripStatusLabel();
            statusBar = new StatusStrip();
            statusBar.Items.Add(statusLabel);

            // 订单列表
            filterPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 88 };
            orderDateFromPicker = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            orderDateToPicker = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            scopeCombo = Ops("全部", "未审核的", "已审核的", "未结单的", "已结单的");
            scopeCombo.Width = 80;
            orderNoFilterCombo = Ops(); refNoFilterCombo = Ops(); customerFilterCombo = Ops(); deptFilterCombo = Ops(); handlerFilterCombo = Ops();
            makerFilterCombo = Ops(); reviewerFilterCombo = Ops(); closerFilterCombo = Ops(); groupFilterCombo = Ops();
            quantityFilterCombo = Ops("大于", "小于", "等于", "不等于");
            orderNoFilterText = new TextBox(); refNoFilterText = new TextBox(); customerFilterText = new TextBox(); deptFilterText = new TextBox(); handlerFilterText = new TextBox();
            makerFilterText = new TextBox(); reviewerFilterText = new TextBox(); groupFilterText = new TextBox(); quantityFilterText = new TextBox();
            closerCombo = new ComboBox();
            quantityFilterText.Click += scslcz_Click;
            searchButton = new Button { Text = "查找" };
            searchButton.Click += Bt_Cz_Click;
            Put(filterPanel, "下单日期", orderDateFromPicker);
            Put(filterPanel, "至", orderDateToPicker);
            Put(filterPanel, "范围", scopeCombo);
            Put(filterPanel, "订单号码", orderNoFilterCombo, orderNoFilterText);
            Put(filterPanel, "原始单号", refNoFilterCombo, refNoFilterText);
            Put(filterPanel, "订单客户", customerFilterCombo, customerFilterText);
            Put(filterPanel, "业务人员", deptFilterCombo, deptFilterText);
            Put(filterPanel, "经办人", handlerFilterCombo, handlerFilterText);
            Put(filterPanel, "制单人", makerFilterCombo, makerFilterText);
            Put(filterPanel, "审核人", reviewerFilterCombo, reviewerFilterText);
            Put(filterPanel, "结单人", closerFilterCombo, closerCombo);
            Put(filterPanel, "单据分组", groupFilterCombo, groupFilterText);
            Put(filterPanel, "订货数量", quantityFilterCombo, quantityFilterText);
            filterPanel.Controls.Add(searchButton);
            ListGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, RowHeadersWidth = 24 };
            AddCols(ListGrid, "chk:全选,ddhm:订单号码,ysdh:原始单号,xdrq:下单日期,yjjhrq:预计交货日期,ddkh:订单客户,ywry:业务人员,dgsl:订货数量,dgje:订货金额,jbr:经办人,zdr:制单人,shr:审核人,z1:状态,jdr:结单人,djfz:单据分组");
            ListGrid.CellClick += dgvlb_CellClick;
            ListGrid.CellDoubleClick += dgvlb_CellDoubleClick;
            ListGrid.ColumnHeaderMouseClick += dgvlb_ColumnHeaderMouseClick;
            ListGrid.SortCompare += dgvlb_SortCompare;
            listPage = new TabPage("订单列表");
            listPage.Controls.Add(ListGrid);
            listPage.Controls.Add(filterPanel);

            // 订单明细与分析
            headerPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 88 };
            OrderNumberTextBox = new TextBox { Width = 160 }; refNoBox = new TextBox(); CustomerComboBox = new ComboBox(); deptCombo = new ComboBox();
            OrderDatePicker = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            ExpectedDeliveryPicker = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            OperatorTextBox = new TextBox(); RemarkTextBox = new TextBox(); quantityTotalBox = new TextBox { Text = "0" }; amountTotalBox = new TextBox { Text = "0" };
            quantityTotalBox.Click += txtslsum_Click;
            lblleft = new Label { AutoSize = true, Text = "制单人：" }; lblright = new Label { AutoSize = true, Text = "审核人：-" };
            reviewerLabel = new Label { AutoSize = true }; closerLabel = new Label { AutoSize = true }; orderCountLabel = new Label { AutoSize = true };
            Put(headerPanel, "订单号码", OrderNumberTextBox);
            Put(headerPanel, "原始单号", refNoBox);
            Put(headerPanel, "订单客户", CustomerComboBox);
            Put(headerPanel, "业务人员", deptCombo);
            Put(headerPanel, "下单日期", OrderDatePicker);
            Put(headerPanel, "预计交货", ExpectedDeliveryPicker);
            Put(headerPanel, "经办人", OperatorTextBox);
            Put(headerPanel, "单据分组", RemarkTextBox);
            Put(headerPanel, "数量", quantityTotalBox);
            Put(headerPanel, "金额", amountTotalBox);
            headerPanel.Controls.AddRange(new Control[] { lblleft, lblright, reviewerLabel, closerLabel, orderCountLabel });
            OrderDetailGrid = new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24 };
            AddCols(OrderDetailGrid, "del:删除,bm:货品编码,pm:品名,gg:规格,dw:单位,sl:订购数,yjhs:已交货,dj:单价,je:金额,kcs:库存数,zcs:在产数,zgs:在购数,xcs:不足数,bz:备注,haveGx:工序:0,haveBom:BOM:0,s20:图片:0");
            OrderDetailGrid.CellClick += dgvmx_CellClick;
            OrderDetailGrid.CellEndEdit += dgvmx_CellEndEdit;
            OrderDetailGrid.CellDoubleClick += dgvmx_CellDoubleClick_1;
            OrderDetailGrid.RowsAdded += dgvmx_RowsAdded;
            OrderDetailGrid.RowsRemoved += dgvmx_RowsRemoved;
            analysisPanel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            AnalysisTypeComboBox = new ComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList };
            AnalysisTypeComboBox.Items.AddRange(new object[] { "列出全部相关货品", "只列出需要采购的货品", "只列出需要生产的货品", "只列出库存足够的货品" });
            AnalysisTypeComboBox.SelectedIndexChanged += cmbFxlx_SelectedIndexChanged;
            analyseButton = new Button { Text = "分析", AutoSize = true };
            analyseButton.Click += btFx_cp_Click;
            orderLinesButton = new Button { Text = "订单明细", AutoSize = true };
            orderLinesButton.Click += btn_fxdd_Click;
            btn_scd = new Button { Text = "生成生产单", AutoSize = true, Visible = false };
            btn_scd.Click += btn_sctzd_Click;
            PurchaseOrderButton = new Button { Text = "生成采购计划", AutoSize = true, Visible = false };
            PurchaseOrderButton.Click += btSc_cp_Click;
            link_dc_fx = new LinkLabel { Text = "导出分析", AutoSize = true };
            link_dc_fx.LinkClicked += link_dc_fx_LinkClicked;
            link_dc_mx = new LinkLabel { Text = "导出明细", AutoSize = true };
            link_dc_mx.LinkClicked += link_dc_mx_LinkClicked;
            link_help = new LinkLabel { Text = "说明", AutoSize = true };
            link_help.LinkClicked += link_help_LinkClicked;
            analysisPanel.Controls.AddRange(new Control[] { AnalysisTypeComboBox, analyseButton, orderLinesButton, btn_scd, PurchaseOrderButton, link_dc_fx, link_dc_mx, link_help });
            AnalysisGrid = new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24 };
            AddCols(AnalysisGrid, "del_fx:删除,bm_fx:货品编码,pm_fx:品名,gg_fx:规格,dw_fx:单位,sl_fx:需求数,yjhs_fx:已交货,kcs_fx:库存数,zcs_fx:在产数,zgs_fx:在购数,xcs_fx:不足数,bz_fx:备注,s20_fx:图片:0");
            AnalysisGrid.CellClick += dgvmx_fx_CellClick;
            AnalysisGrid.CellDoubleClick += dgvmx_fx_CellDoubleClick;
            split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(OrderDetailGrid);
            split.Panel2.Controls.Add(AnalysisGrid);
            split.Panel2.Controls.Add(analysisPanel);
            detailPage = new TabPage("订单分析");
            detailPage.Controls.Add(split);
            detailPage.Controls.Add(headerPanel);

            tabControl = new TabControl { Dock = DockStyle.Fill };
            tabControl.TabPages.Add(listPage);
            tabControl.TabPages.Add(detailPage);
            tabControl.Selecting += Tc_Selecting;
            tabControl.Selected += Tc_Selected;

            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(tabControl);
            Controls.Add(statusBar);
            Controls.Add(toolBar);
            Name = "FrmKhddFx";
            Text = "订单分析(MRP运算)";
            FormClosing += FrmKhddFx_FormClosing;
            Load += FrmKhddFx_Load;
        }
    }
}
