namespace Production.UI
{
    partial class BomMaterialAnalysisForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BomMaterialAnalysisForm));
            this.dgvmx_fx = new System.Windows.Forms.DataGridView();
            this.del_fx = new System.Windows.Forms.DataGridViewLinkColumn();
            this.chk_fx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.bm_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pm_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gg_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dw_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sl_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yjhs_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kcs_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zcs_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zgs_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcs_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bz_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bom_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.haveBom_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.haveGx_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s20_fx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cmbBomJs = new System.Windows.Forms.ComboBox();
            this.btcpbcp = new System.Windows.Forms.Button();
            this.btfx = new System.Windows.Forms.Button();
            this.txtrkts = new System.Windows.Forms.TextBox();
            this.lblrkts = new System.Windows.Forms.Label();
            this.txtpmgg = new System.Windows.Forms.TextBox();
            this.lblpmgg = new System.Windows.Forms.Label();
            this.txtcpbcp = new System.Windows.Forms.TextBox();
            this.lblcpbcp = new System.Windows.Forms.Label();
            this.chkClearDgv = new System.Windows.Forms.CheckBox();
            this.gp01 = new System.Windows.Forms.GroupBox();
            this.chkOnlyShowNoBom = new System.Windows.Forms.CheckBox();
            this.cmbFxlx = new System.Windows.Forms.ComboBox();
            this.chkAutoSelected = new System.Windows.Forms.CheckBox();
            this.chkZgs = new System.Windows.Forms.CheckBox();
            this.chkKcs = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TSxm = new System.Windows.Forms.ToolStrip();
            this.tsbDY = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrin01 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrin02 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintPdb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPrintHplstTm = new System.Windows.Forms.ToolStripMenuItem();
            this.手工输入打印份数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签A4纸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.x40mm标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签30x18MMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.标签自定义尺寸ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.标签自定义尺寸ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDC = new System.Windows.Forms.ToolStripButton();
            this.bt_autoCg = new System.Windows.Forms.ToolStripButton();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.tsbFH = new System.Windows.Forms.ToolStripButton();
            this.txt = new System.Windows.Forms.ToolStripLabel();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.ztl_lbl1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ztl_runtime = new System.Windows.Forms.ToolStripStatusLabel();
            this.chkDdzyl = new System.Windows.Forms.CheckBox();
            this.chkZcs = new System.Windows.Forms.CheckBox();
            this.chkYjhs = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.chkzgsIS0 = new System.Windows.Forms.CheckBox();
            this.chkkcIS0 = new System.Windows.Forms.CheckBox();
            this.lnk_colsorder_save = new System.Windows.Forms.ToolStripStatusLabel();
            this.lnk_colsorder_reset = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsbSetCol = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvmx_fx)).BeginInit();
            this.gp01.SuspendLayout();
            this.TSxm.SuspendLayout();
            this.ztl.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvmx_fx
            // 
            this.dgvmx_fx.AllowUserToDeleteRows = false;
            this.dgvmx_fx.AllowUserToResizeRows = false;
            this.dgvmx_fx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvmx_fx.BackgroundColor = System.Drawing.Color.White;
            this.dgvmx_fx.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvmx_fx.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgvmx_fx.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvmx_fx.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvmx_fx.ColumnHeadersHeight = 25;
            this.dgvmx_fx.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvmx_fx.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del_fx,
            this.chk_fx,
            this.bm_fx,
            this.pm_fx,
            this.gg_fx,
            this.dw_fx,
            this.sl_fx,
            this.yjhs_fx,
            this.kcs_fx,
            this.zcs_fx,
            this.zgs_fx,
            this.xcs_fx,
            this.bz_fx,
            this.bom_fx,
            this.haveBom_fx,
            this.haveGx_fx,
            this.s20_fx});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvmx_fx.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvmx_fx.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvmx_fx.GridColor = System.Drawing.Color.Lavender;
            this.dgvmx_fx.Location = new System.Drawing.Point(7, 104);
            this.dgvmx_fx.Name = "dgvmx_fx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvmx_fx.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvmx_fx.RowHeadersVisible = false;
            this.dgvmx_fx.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvmx_fx.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvmx_fx.RowTemplate.Height = 23;
            this.dgvmx_fx.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvmx_fx.Size = new System.Drawing.Size(1085, 470);
            this.dgvmx_fx.TabIndex = 1003;
            this.dgvmx_fx.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvmx_fx_ColumnHeaderMouseClick);
            // 
            // del_fx
            // 
            this.del_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del_fx.DefaultCellStyle = dataGridViewCellStyle5;
            this.del_fx.Frozen = true;
            this.del_fx.HeaderText = "";
            this.del_fx.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del_fx.Name = "del_fx";
            this.del_fx.Text = "X";
            this.del_fx.ToolTipText = "删除本行";
            this.del_fx.UseColumnTextForLinkValue = true;
            this.del_fx.Visible = false;
            this.del_fx.Width = 5;
            // 
            // chk_fx
            // 
            this.chk_fx.Frozen = true;
            this.chk_fx.HeaderText = "全选";
            this.chk_fx.MinimumWidth = 40;
            this.chk_fx.Name = "chk_fx";
            this.chk_fx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chk_fx.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.chk_fx.Width = 40;
            // 
            // bm_fx
            // 
            this.bm_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bm_fx.Frozen = true;
            this.bm_fx.HeaderText = "货品编码";
            this.bm_fx.MinimumWidth = 99;
            this.bm_fx.Name = "bm_fx";
            this.bm_fx.Width = 99;
            // 
            // pm_fx
            // 
            this.pm_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.pm_fx.DefaultCellStyle = dataGridViewCellStyle6;
            this.pm_fx.HeaderText = "货品品名";
            this.pm_fx.MinimumWidth = 99;
            this.pm_fx.Name = "pm_fx";
            this.pm_fx.Width = 99;
            // 
            // gg_fx
            // 
            this.gg_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.gg_fx.HeaderText = "规格型号";
            this.gg_fx.MinimumWidth = 99;
            this.gg_fx.Name = "gg_fx";
            this.gg_fx.Width = 99;
            // 
            // dw_fx
            // 
            this.dw_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dw_fx.DefaultCellStyle = dataGridViewCellStyle7;
            this.dw_fx.FillWeight = 50F;
            this.dw_fx.HeaderText = "单位";
            this.dw_fx.MinimumWidth = 59;
            this.dw_fx.Name = "dw_fx";
            this.dw_fx.Width = 60;
            // 
            // sl_fx
            // 
            this.sl_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.sl_fx.DefaultCellStyle = dataGridViewCellStyle8;
            this.sl_fx.FillWeight = 80F;
            this.sl_fx.HeaderText = "需求数";
            this.sl_fx.MinimumWidth = 88;
            this.sl_fx.Name = "sl_fx";
            this.sl_fx.Width = 88;
            // 
            // yjhs_fx
            // 
            this.yjhs_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.yjhs_fx.DefaultCellStyle = dataGridViewCellStyle9;
            this.yjhs_fx.FillWeight = 80F;
            this.yjhs_fx.HeaderText = "已交货数";
            this.yjhs_fx.MinimumWidth = 88;
            this.yjhs_fx.Name = "yjhs_fx";
            this.yjhs_fx.Visible = false;
            this.yjhs_fx.Width = 88;
            // 
            // kcs_fx
            // 
            this.kcs_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.kcs_fx.DefaultCellStyle = dataGridViewCellStyle10;
            this.kcs_fx.FillWeight = 80F;
            this.kcs_fx.HeaderText = "库存数";
            this.kcs_fx.MinimumWidth = 88;
            this.kcs_fx.Name = "kcs_fx";
            this.kcs_fx.Width = 88;
            // 
            // zcs_fx
            // 
            this.zcs_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zcs_fx.DefaultCellStyle = dataGridViewCellStyle11;
            this.zcs_fx.HeaderText = "在产数";
            this.zcs_fx.MinimumWidth = 88;
            this.zcs_fx.Name = "zcs_fx";
            this.zcs_fx.Visible = false;
            this.zcs_fx.Width = 88;
            // 
            // zgs_fx
            // 
            this.zgs_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.zgs_fx.DefaultCellStyle = dataGridViewCellStyle12;
            this.zgs_fx.HeaderText = "在购数";
            this.zgs_fx.MinimumWidth = 88;
            this.zgs_fx.Name = "zgs_fx";
            this.zgs_fx.Width = 88;
            // 
            // xcs_fx
            // 
            this.xcs_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.xcs_fx.DefaultCellStyle = dataGridViewCellStyle13;
            this.xcs_fx.FillWeight = 80F;
            this.xcs_fx.HeaderText = "不足数";
            this.xcs_fx.MinimumWidth = 88;
            this.xcs_fx.Name = "xcs_fx";
            this.xcs_fx.Width = 88;
            // 
            // bz_fx
            // 
            this.bz_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bz_fx.HeaderText = "备注";
            this.bz_fx.MinimumWidth = 99;
            this.bz_fx.Name = "bz_fx";
            this.bz_fx.Visible = false;
            this.bz_fx.Width = 99;
            // 
            // bom_fx
            // 
            this.bom_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.bom_fx.HeaderText = "分析结果";
            this.bom_fx.MinimumWidth = 99;
            this.bom_fx.Name = "bom_fx";
            this.bom_fx.Width = 99;
            // 
            // haveBom_fx
            // 
            this.haveBom_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.haveBom_fx.DefaultCellStyle = dataGridViewCellStyle14;
            this.haveBom_fx.HeaderText = "BOM";
            this.haveBom_fx.MinimumWidth = 9;
            this.haveBom_fx.Name = "haveBom_fx";
            this.haveBom_fx.Width = 53;
            // 
            // haveGx_fx
            // 
            this.haveGx_fx.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.haveGx_fx.DefaultCellStyle = dataGridViewCellStyle15;
            this.haveGx_fx.HeaderText = "工序";
            this.haveGx_fx.MinimumWidth = 9;
            this.haveGx_fx.Name = "haveGx_fx";
            this.haveGx_fx.Width = 60;
            // 
            // s20_fx
            // 
            this.s20_fx.HeaderText = "s20_fx";
            this.s20_fx.Name = "s20_fx";
            this.s20_fx.Visible = false;
            // 
            // cmbBomJs
            // 
            this.cmbBomJs.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBomJs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbBomJs.FormattingEnabled = true;
            this.cmbBomJs.Items.AddRange(new object[] {
            "按1层BOM试算",
            "按2层BOM试算",
            "按3层BOM试算",
            "按4层BOM试算",
            "按5层BOM试算"});
            this.cmbBomJs.Location = new System.Drawing.Point(665, 15);
            this.cmbBomJs.Name = "cmbBomJs";
            this.cmbBomJs.Size = new System.Drawing.Size(125, 22);
            this.cmbBomJs.TabIndex = 1012;
            this.cmbBomJs.SelectedIndexChanged += new System.EventHandler(this.cmbBomJs_SelectedIndexChanged);
            // 
            // btcpbcp
            // 
            this.btcpbcp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btcpbcp.Location = new System.Drawing.Point(231, 15);
            this.btcpbcp.Name = "btcpbcp";
            this.btcpbcp.Size = new System.Drawing.Size(49, 23);
            this.btcpbcp.TabIndex = 1011;
            this.btcpbcp.Text = "选择";
            this.btcpbcp.UseVisualStyleBackColor = true;
            this.btcpbcp.Click += new System.EventHandler(this.btcpbcp_Click);
            // 
            // btfx
            // 
            this.btfx.BackColor = System.Drawing.Color.PaleTurquoise;
            this.btfx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btfx.Location = new System.Drawing.Point(804, 14);
            this.btfx.Name = "btfx";
            this.btfx.Size = new System.Drawing.Size(106, 26);
            this.btfx.TabIndex = 1010;
            this.btfx.Text = "←试算";
            this.btfx.UseVisualStyleBackColor = false;
            this.btfx.Click += new System.EventHandler(this.btfx_Click);
            // 
            // txtrkts
            // 
            this.txtrkts.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtrkts.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtrkts.Location = new System.Drawing.Point(609, 15);
            this.txtrkts.Name = "txtrkts";
            this.txtrkts.Size = new System.Drawing.Size(48, 23);
            this.txtrkts.TabIndex = 1008;
            this.txtrkts.Text = "1";
            this.txtrkts.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblrkts
            // 
            this.lblrkts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblrkts.AutoSize = true;
            this.lblrkts.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblrkts.ForeColor = System.Drawing.Color.Red;
            this.lblrkts.Location = new System.Drawing.Point(573, 20);
            this.lblrkts.Name = "lblrkts";
            this.lblrkts.Size = new System.Drawing.Size(35, 14);
            this.lblrkts.TabIndex = 1009;
            this.lblrkts.Text = "套数";
            // 
            // txtpmgg
            // 
            this.txtpmgg.BackColor = System.Drawing.Color.White;
            this.txtpmgg.Enabled = false;
            this.txtpmgg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtpmgg.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtpmgg.Location = new System.Drawing.Point(384, 15);
            this.txtpmgg.Name = "txtpmgg";
            this.txtpmgg.ReadOnly = true;
            this.txtpmgg.Size = new System.Drawing.Size(181, 23);
            this.txtpmgg.TabIndex = 1005;
            // 
            // lblpmgg
            // 
            this.lblpmgg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblpmgg.AutoSize = true;
            this.lblpmgg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpmgg.ForeColor = System.Drawing.Color.Red;
            this.lblpmgg.Location = new System.Drawing.Point(285, 20);
            this.lblpmgg.Name = "lblpmgg";
            this.lblpmgg.Size = new System.Drawing.Size(98, 14);
            this.lblpmgg.TabIndex = 1007;
            this.lblpmgg.Text = "产品品名/规格";
            // 
            // txtcpbcp
            // 
            this.txtcpbcp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtcpbcp.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
            this.txtcpbcp.Location = new System.Drawing.Point(91, 15);
            this.txtcpbcp.Name = "txtcpbcp";
            this.txtcpbcp.Size = new System.Drawing.Size(137, 23);
            this.txtcpbcp.TabIndex = 1004;
            // 
            // lblcpbcp
            // 
            this.lblcpbcp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblcpbcp.AutoSize = true;
            this.lblcpbcp.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblcpbcp.ForeColor = System.Drawing.Color.Red;
            this.lblcpbcp.Location = new System.Drawing.Point(7, 20);
            this.lblcpbcp.Name = "lblcpbcp";
            this.lblcpbcp.Size = new System.Drawing.Size(84, 14);
            this.lblcpbcp.TabIndex = 1006;
            this.lblcpbcp.Text = "成品/半成品";
            // 
            // chkClearDgv
            // 
            this.chkClearDgv.AutoSize = true;
            this.chkClearDgv.Checked = true;
            this.chkClearDgv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearDgv.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkClearDgv.Location = new System.Drawing.Point(572, 48);
            this.chkClearDgv.Name = "chkClearDgv";
            this.chkClearDgv.Size = new System.Drawing.Size(124, 18);
            this.chkClearDgv.TabIndex = 1013;
            this.chkClearDgv.Text = "试算前清空下表";
            this.chkClearDgv.UseVisualStyleBackColor = true;
            // 
            // gp01
            // 
            this.gp01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gp01.Controls.Add(this.chkOnlyShowNoBom);
            this.gp01.Controls.Add(this.cmbFxlx);
            this.gp01.Controls.Add(this.chkAutoSelected);
            this.gp01.Controls.Add(this.btfx);
            this.gp01.Controls.Add(this.chkClearDgv);
            this.gp01.Controls.Add(this.lblcpbcp);
            this.gp01.Controls.Add(this.cmbBomJs);
            this.gp01.Controls.Add(this.chkZgs);
            this.gp01.Controls.Add(this.txtcpbcp);
            this.gp01.Controls.Add(this.btcpbcp);
            this.gp01.Controls.Add(this.chkKcs);
            this.gp01.Controls.Add(this.lblpmgg);
            this.gp01.Controls.Add(this.txtpmgg);
            this.gp01.Controls.Add(this.txtrkts);
            this.gp01.Controls.Add(this.lblrkts);
            this.gp01.Controls.Add(this.label1);
            this.gp01.Location = new System.Drawing.Point(7, 27);
            this.gp01.Name = "gp01";
            this.gp01.Size = new System.Drawing.Size(1085, 72);
            this.gp01.TabIndex = 1014;
            this.gp01.TabStop = false;
            // 
            // chkOnlyShowNoBom
            // 
            this.chkOnlyShowNoBom.AutoSize = true;
            this.chkOnlyShowNoBom.Checked = true;
            this.chkOnlyShowNoBom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOnlyShowNoBom.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkOnlyShowNoBom.Location = new System.Drawing.Point(376, 48);
            this.chkOnlyShowNoBom.Name = "chkOnlyShowNoBom";
            this.chkOnlyShowNoBom.Size = new System.Drawing.Size(159, 18);
            this.chkOnlyShowNoBom.TabIndex = 1016;
            this.chkOnlyShowNoBom.Text = "只显示无BOM表的货品";
            this.chkOnlyShowNoBom.UseVisualStyleBackColor = true;
            // 
            // cmbFxlx
            // 
            this.cmbFxlx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFxlx.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbFxlx.FormattingEnabled = true;
            this.cmbFxlx.Items.AddRange(new object[] {
            "仅列出需要采购的货品→用于生成内部申购单",
            "列出全部相关的货品→用于查看参考"});
            this.cmbFxlx.Location = new System.Drawing.Point(510, 46);
            this.cmbFxlx.Name = "cmbFxlx";
            this.cmbFxlx.Size = new System.Drawing.Size(52, 22);
            this.cmbFxlx.TabIndex = 1015;
            this.cmbFxlx.Visible = false;
            this.cmbFxlx.SelectedIndexChanged += new System.EventHandler(this.cmbFxlx_SelectedIndexChanged);
            // 
            // chkAutoSelected
            // 
            this.chkAutoSelected.AutoSize = true;
            this.chkAutoSelected.Checked = true;
            this.chkAutoSelected.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoSelected.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkAutoSelected.Location = new System.Drawing.Point(712, 48);
            this.chkAutoSelected.Name = "chkAutoSelected";
            this.chkAutoSelected.Size = new System.Drawing.Size(222, 18);
            this.chkAutoSelected.TabIndex = 1014;
            this.chkAutoSelected.Text = "试算完成后自动勾选需采购货品";
            this.chkAutoSelected.UseVisualStyleBackColor = true;
            this.chkAutoSelected.CheckedChanged += new System.EventHandler(this.chkAutoSelected_CheckedChanged);
            // 
            // chkZgs
            // 
            this.chkZgs.AutoSize = true;
            this.chkZgs.Checked = true;
            this.chkZgs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZgs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkZgs.Location = new System.Drawing.Point(210, 48);
            this.chkZgs.Name = "chkZgs";
            this.chkZgs.Size = new System.Drawing.Size(110, 18);
            this.chkZgs.TabIndex = 1034;
            this.chkZgs.Text = "不考虑在购数";
            this.chkZgs.UseVisualStyleBackColor = true;
            // 
            // chkKcs
            // 
            this.chkKcs.AutoSize = true;
            this.chkKcs.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkKcs.Location = new System.Drawing.Point(91, 48);
            this.chkKcs.Name = "chkKcs";
            this.chkKcs.Size = new System.Drawing.Size(110, 18);
            this.chkKcs.TabIndex = 1032;
            this.chkKcs.Text = "不考虑库存数";
            this.chkKcs.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(7, 50);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 1024;
            this.label1.Text = "试算分析时：";
            // 
            // TSxm
            // 
            this.TSxm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TSxm.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.TSxm.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDY,
            this.tsbDC,
            this.bt_autoCg,
            this.tsbDr,
            this.tsbFH,
            this.txt});
            this.TSxm.Location = new System.Drawing.Point(0, 0);
            this.TSxm.Name = "TSxm";
            this.TSxm.Size = new System.Drawing.Size(1099, 31);
            this.TSxm.TabIndex = 1015;
            // 
            // tsbDY
            // 
            this.tsbDY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrin01,
            this.tsbPrin02,
            this.tsbPrintPdb,
            this.toolStripMenuItem1,
            this.tsbPrintHplstTm,
            this.testToolStripMenuItem});
            this.tsbDY.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.tsbDY.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDY.Name = "tsbDY";
            this.tsbDY.Size = new System.Drawing.Size(93, 28);
            this.tsbDY.Text = "打印(&P)";
            // 
            // tsbPrin01
            // 
            this.tsbPrin01.Name = "tsbPrin01";
            this.tsbPrin01.Size = new System.Drawing.Size(187, 24);
            this.tsbPrin01.Text = "&1.打印(A4纵向)";
            this.tsbPrin01.Click += new System.EventHandler(this.tsbPrin01_Click);
            // 
            // tsbPrin02
            // 
            this.tsbPrin02.Name = "tsbPrin02";
            this.tsbPrin02.Size = new System.Drawing.Size(187, 24);
            this.tsbPrin02.Text = "&2.打印(A4横向)";
            this.tsbPrin02.Click += new System.EventHandler(this.tsbPrin02_Click);
            // 
            // tsbPrintPdb
            // 
            this.tsbPrintPdb.Name = "tsbPrintPdb";
            this.tsbPrintPdb.Size = new System.Drawing.Size(187, 24);
            this.tsbPrintPdb.Text = "&3.打印库存盘点表";
            this.tsbPrintPdb.Visible = false;
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(184, 6);
            // 
            // tsbPrintHplstTm
            // 
            this.tsbPrintHplstTm.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.手工输入打印份数ToolStripMenuItem,
            this.toolStripMenuItem2});
            this.tsbPrintHplstTm.Name = "tsbPrintHplstTm";
            this.tsbPrintHplstTm.Size = new System.Drawing.Size(187, 24);
            this.tsbPrintHplstTm.Text = "&4.条形码标签打印";
            this.tsbPrintHplstTm.Visible = false;
            // 
            // 手工输入打印份数ToolStripMenuItem
            // 
            this.手工输入打印份数ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标签A4纸ToolStripMenuItem,
            this.x40mm标签ToolStripMenuItem,
            this.标签ToolStripMenuItem,
            this.标签30x18MMToolStripMenuItem,
            this.标签自定义尺寸ToolStripMenuItem1});
            this.手工输入打印份数ToolStripMenuItem.Name = "手工输入打印份数ToolStripMenuItem";
            this.手工输入打印份数ToolStripMenuItem.Size = new System.Drawing.Size(285, 24);
            this.手工输入打印份数ToolStripMenuItem.Text = "&1.自己手工输入打印份数进行打印";
            // 
            // 标签A4纸ToolStripMenuItem
            // 
            this.标签A4纸ToolStripMenuItem.Name = "标签A4纸ToolStripMenuItem";
            this.标签A4纸ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.标签A4纸ToolStripMenuItem.Text = "标签：A4纸";
            // 
            // x40mm标签ToolStripMenuItem
            // 
            this.x40mm标签ToolStripMenuItem.Name = "x40mm标签ToolStripMenuItem";
            this.x40mm标签ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.x40mm标签ToolStripMenuItem.Text = "标签：50x40MM";
            // 
            // 标签ToolStripMenuItem
            // 
            this.标签ToolStripMenuItem.Name = "标签ToolStripMenuItem";
            this.标签ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.标签ToolStripMenuItem.Text = "标签：40x30MM";
            // 
            // 标签30x18MMToolStripMenuItem
            // 
            this.标签30x18MMToolStripMenuItem.Name = "标签30x18MMToolStripMenuItem";
            this.标签30x18MMToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.标签30x18MMToolStripMenuItem.Text = "标签：30x18MM";
            // 
            // 标签自定义尺寸ToolStripMenuItem1
            // 
            this.标签自定义尺寸ToolStripMenuItem1.Name = "标签自定义尺寸ToolStripMenuItem1";
            this.标签自定义尺寸ToolStripMenuItem1.Size = new System.Drawing.Size(204, 24);
            this.标签自定义尺寸ToolStripMenuItem1.Text = "标签：我的专用模版";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem6,
            this.toolStripMenuItem5,
            this.toolStripMenuItem3,
            this.标签自定义尺寸ToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(285, 24);
            this.toolStripMenuItem2.Text = "&2.库存数量做为打印份数进行打印";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem7.Text = "标签：A4纸";
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem6.Text = "标签：50x40MM";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem5.Text = "标签：40x30MM";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(204, 24);
            this.toolStripMenuItem3.Text = "标签：30x18MM";
            // 
            // 标签自定义尺寸ToolStripMenuItem
            // 
            this.标签自定义尺寸ToolStripMenuItem.Name = "标签自定义尺寸ToolStripMenuItem";
            this.标签自定义尺寸ToolStripMenuItem.Size = new System.Drawing.Size(204, 24);
            this.标签自定义尺寸ToolStripMenuItem.Text = "标签：我的专用模版";
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(187, 24);
            this.testToolStripMenuItem.Text = "&5.test";
            this.testToolStripMenuItem.Visible = false;
            // 
            // tsbDC
            // 
            this.tsbDC.Image = global::Production.UI.Properties.Resources.excel6;
            this.tsbDC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDC.Name = "tsbDC";
            this.tsbDC.Size = new System.Drawing.Size(86, 28);
            this.tsbDC.Text = "导出(&O)";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // bt_autoCg
            // 
            this.bt_autoCg.ForeColor = System.Drawing.Color.OrangeRed;
            this.bt_autoCg.Image = global::Production.UI.Properties.Resources.jt1;
            this.bt_autoCg.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.bt_autoCg.Name = "bt_autoCg";
            this.bt_autoCg.Size = new System.Drawing.Size(252, 28);
            this.bt_autoCg.Text = "根据不足数生成【内部申购单】(&C)";
            this.bt_autoCg.Click += new System.EventHandler(this.bt_autoCg_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.Image = ((System.Drawing.Image)(resources.GetObject("tsbDr.Image")));
            this.tsbDr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new System.Drawing.Size(134, 28);
            this.tsbDr.Text = "从EXCEL导入(&I)";
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
            // 
            // tsbFH
            // 
            this.tsbFH.Image = ((System.Drawing.Image)(resources.GetObject("tsbFH.Image")));
            this.tsbFH.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFH.Name = "tsbFH";
            this.tsbFH.Size = new System.Drawing.Size(83, 28);
            this.tsbFH.Text = "关闭(&E)";
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            // 
            // txt
            // 
            this.txt.ForeColor = System.Drawing.Color.Blue;
            this.txt.Name = "txt";
            this.txt.Size = new System.Drawing.Size(0, 28);
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1,
            this.ztl_runtime});
            this.ztl.Location = new System.Drawing.Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.ztl.Size = new System.Drawing.Size(1099, 26);
            this.ztl.TabIndex = 1016;
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new System.Drawing.Size(630, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new System.Drawing.Size(200, 21);
            this.ztl_runtime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDdzyl
            // 
            this.chkDdzyl.AutoSize = true;
            this.chkDdzyl.Checked = true;
            this.chkDdzyl.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDdzyl.Location = new System.Drawing.Point(525, 127);
            this.chkDdzyl.Name = "chkDdzyl";
            this.chkDdzyl.Size = new System.Drawing.Size(124, 18);
            this.chkDdzyl.TabIndex = 1035;
            this.chkDdzyl.Text = "其它订单占用数";
            this.chkDdzyl.UseVisualStyleBackColor = true;
            this.chkDdzyl.Visible = false;
            // 
            // chkZcs
            // 
            this.chkZcs.AutoSize = true;
            this.chkZcs.Checked = true;
            this.chkZcs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZcs.Location = new System.Drawing.Point(377, 127);
            this.chkZcs.Name = "chkZcs";
            this.chkZcs.Size = new System.Drawing.Size(68, 18);
            this.chkZcs.TabIndex = 1033;
            this.chkZcs.Text = "在产数";
            this.chkZcs.UseVisualStyleBackColor = true;
            this.chkZcs.Visible = false;
            // 
            // chkYjhs
            // 
            this.chkYjhs.AutoSize = true;
            this.chkYjhs.Checked = true;
            this.chkYjhs.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkYjhs.Location = new System.Drawing.Point(220, 127);
            this.chkYjhs.Name = "chkYjhs";
            this.chkYjhs.Size = new System.Drawing.Size(82, 18);
            this.chkYjhs.TabIndex = 1030;
            this.chkYjhs.Text = "已交货数";
            this.chkYjhs.UseVisualStyleBackColor = true;
            this.chkYjhs.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(8, 129);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(203, 14);
            this.label16.TabIndex = 1031;
            this.label16.Text = "打勾表示：分析时不考虑货品的";
            this.label16.Visible = false;
            // 
            // chkzgsIS0
            // 
            this.chkzgsIS0.AutoSize = true;
            this.chkzgsIS0.Location = new System.Drawing.Point(212, 198);
            this.chkzgsIS0.Name = "chkzgsIS0";
            this.chkzgsIS0.Size = new System.Drawing.Size(110, 18);
            this.chkzgsIS0.TabIndex = 1026;
            this.chkzgsIS0.Text = "不考虑在购数";
            this.chkzgsIS0.UseVisualStyleBackColor = true;
            this.chkzgsIS0.Visible = false;
            // 
            // chkkcIS0
            // 
            this.chkkcIS0.AutoSize = true;
            this.chkkcIS0.Location = new System.Drawing.Point(98, 198);
            this.chkkcIS0.Name = "chkkcIS0";
            this.chkkcIS0.Size = new System.Drawing.Size(110, 18);
            this.chkkcIS0.TabIndex = 1025;
            this.chkkcIS0.Text = "不考虑库存数";
            this.chkkcIS0.UseVisualStyleBackColor = true;
            this.chkkcIS0.Visible = false;
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = System.Drawing.Color.Red;
            this.lnk_colsorder_save.LinkColor = System.Drawing.Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new System.Drawing.Size(68, 21);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new System.EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.lnk_colsorder_reset.LinkColor = System.Drawing.Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new System.Drawing.Size(68, 21);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new System.EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = System.Drawing.Color.Blue;
            this.tsbSetCol.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new System.Drawing.Size(85, 21);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new System.EventHandler(this.tsbSetCol_Click);
            // 
            // BomMaterialAnalysisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1099, 605);
            this.Controls.Add(this.dgvmx_fx);
            this.Controls.Add(this.chkkcIS0);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.TSxm);
            this.Controls.Add(this.gp01);
            this.Controls.Add(this.chkDdzyl);
            this.Controls.Add(this.chkZcs);
            this.Controls.Add(this.chkYjhs);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.chkzgsIS0);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmScBomFx";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "BOM表材料用量试算（本功能用于：在不必下订单的情况下进行bom表材料需求用量计算）";
            this.Load += new System.EventHandler(this.FrmScBomFx_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvmx_fx)).EndInit();
            this.gp01.ResumeLayout(false);
            this.gp01.PerformLayout();
            this.TSxm.ResumeLayout(false);
            this.TSxm.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvmx_fx;
        private System.Windows.Forms.ComboBox cmbBomJs;
        private System.Windows.Forms.Button btcpbcp;
        private System.Windows.Forms.Button btfx;
        private System.Windows.Forms.TextBox txtrkts;
        private System.Windows.Forms.Label lblrkts;
        private System.Windows.Forms.TextBox txtpmgg;
        private System.Windows.Forms.Label lblpmgg;
        private System.Windows.Forms.TextBox txtcpbcp;
        private System.Windows.Forms.Label lblcpbcp;
        private System.Windows.Forms.CheckBox chkClearDgv;
        private System.Windows.Forms.GroupBox gp01;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrin01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrin02;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintPdb;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsbPrintHplstTm;
        private System.Windows.Forms.ToolStripMenuItem 手工输入打印份数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标签A4纸ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem x40mm标签ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标签ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标签30x18MMToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 标签自定义尺寸ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 标签自定义尺寸ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton bt_autoCg;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.ToolStripLabel txt;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.CheckBox chkDdzyl;
        private System.Windows.Forms.CheckBox chkZgs;
        private System.Windows.Forms.CheckBox chkZcs;
        private System.Windows.Forms.CheckBox chkKcs;
        private System.Windows.Forms.CheckBox chkYjhs;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.CheckBox chkAutoSelected;
        private System.Windows.Forms.ComboBox cmbFxlx;
        private System.Windows.Forms.CheckBox chkOnlyShowNoBom;
        private System.Windows.Forms.ToolStripButton tsbDr;
        private System.Windows.Forms.CheckBox chkzgsIS0;
        private System.Windows.Forms.CheckBox chkkcIS0;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewLinkColumn del_fx;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn sl_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn yjhs_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn kcs_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn zcs_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn zgs_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcs_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn bom_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn haveBom_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn haveGx_fx;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20_fx;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_save;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_reset;
        private System.Windows.Forms.ToolStripStatusLabel tsbSetCol;
    }
}
