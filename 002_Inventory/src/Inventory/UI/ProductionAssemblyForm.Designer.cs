namespace Inventory.UI
{
    public partial class ProductionAssemblyForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer supported code
        /// 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionAssemblyForm));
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            this.MeuDgvDetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.meuDelRow = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dgvdanlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu01 = new System.Windows.Forms.ToolStripMenuItem();
            this.rMnu_dandetail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.rMnu_dgvdandetail_01 = new System.Windows.Forms.ToolStripMenuItem();
            this.ztl = new System.Windows.Forms.StatusStrip();
            this.StatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolbar = new System.Windows.Forms.ToolStrip();
            this.AddButton = new System.Windows.Forms.ToolStripButton();
            this.EditButton = new System.Windows.Forms.ToolStripButton();
            this.DeleteButton = new System.Windows.Forms.ToolStripButton();
            this.SaveButton = new System.Windows.Forms.ToolStripButton();
            this.CancelButton = new System.Windows.Forms.ToolStripButton();
            this.AuditButton = new System.Windows.Forms.ToolStripButton();
            this.SendButton = new System.Windows.Forms.ToolStripButton();
            this.CloseOrderButton = new System.Windows.Forms.ToolStripButton();
            this.ReopenOrderButton = new System.Windows.Forms.ToolStripButton();
            this.PrintDropDown = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbPrinDanLb01 = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan01b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五A4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan02b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五240x140ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan03b = new System.Windows.Forms.ToolStripMenuItem();
            this.标准240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自一240xToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自二240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自三240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自四240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.自五240x93ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printdan04b = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrintNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint21_24 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbPrint19 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.p自定义纸张设置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbDr = new System.Windows.Forms.ToolStripButton();
            this.ExportButton = new System.Windows.Forms.ToolStripButton();
            this.tsbGb = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Tp02 = new System.Windows.Forms.TabPage();
            this.lblleft = new System.Windows.Forms.Label();
            this.lblright = new System.Windows.Forms.Label();
            this.gpmx = new System.Windows.Forms.GroupBox();
            this.btn_Select2 = new System.Windows.Forms.Button();
            this.btn_Select = new System.Windows.Forms.Button();
            this.CustomFieldBox = new System.Windows.Forms.ComboBox();
            this.CustomFieldLabel = new System.Windows.Forms.Label();
            this.ExpectedFinishDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.WorkshopBox = new System.Windows.Forms.ComboBox();
            this.SalesOrderBox = new System.Windows.Forms.ComboBox();
            this.CloserLabel = new System.Windows.Forms.Label();
            this.AuditorLabel = new System.Windows.Forms.Label();
            this.TotalQtyBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.HandlerBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LblS09 = new System.Windows.Forms.Label();
            this.BranchBox = new System.Windows.Forms.TextBox();
            this.DetailGrid = new System.Windows.Forms.DataGridView();
            this.del = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayUnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QtyColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemarkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNoBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DocDatePicker = new System.Windows.Forms.DateTimePicker();
            this.OrderNoBox = new System.Windows.Forms.TextBox();
            this.LblS02 = new System.Windows.Forms.Label();
            this.LblS03 = new System.Windows.Forms.Label();
            this.LblS01 = new System.Windows.Forms.Label();
            this.LblTitel = new System.Windows.Forms.Label();
            this.LblID = new System.Windows.Forms.Label();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Tp01 = new System.Windows.Forms.TabPage();
            this.ListGroupBox = new System.Windows.Forms.GroupBox();
            this.Custom1Filter = new System.Windows.Forms.ComboBox();
            this.Custom1Operator = new System.Windows.Forms.ComboBox();
            this.CustomFieldCaptionLabel = new System.Windows.Forms.Label();
            this.ExpectedFinishCheck = new System.Windows.Forms.CheckBox();
            this.chkEasyShow = new System.Windows.Forms.CheckBox();
            this.CloserFilter = new System.Windows.Forms.ComboBox();
            this.CloserCombo = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.AuditorFilter = new System.Windows.Forms.ComboBox();
            this.AuditorCombo = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CreatorFilter = new System.Windows.Forms.ComboBox();
            this.CreatorCombo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ExpectedFinishToDate = new System.Windows.Forms.DateTimePicker();
            this.ExpectedFinishFromDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.GroupFilter = new System.Windows.Forms.TextBox();
            this.QuantityFilter = new System.Windows.Forms.TextBox();
            this.HandlerFilter = new System.Windows.Forms.ComboBox();
            this.DeptOperator = new System.Windows.Forms.ComboBox();
            this.DocNoOperator = new System.Windows.Forms.ComboBox();
            this.RefNoFilter = new System.Windows.Forms.ComboBox();
            this.BranchFilter = new System.Windows.Forms.ComboBox();
            this.OrderNoOperator = new System.Windows.Forms.ComboBox();
            this.QuantityOperator = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CreatedToDate = new System.Windows.Forms.DateTimePicker();
            this.CreatedFromDate = new System.Windows.Forms.DateTimePicker();
            this.SearchButton = new System.Windows.Forms.Button();
            this.OrderNoFilter = new System.Windows.Forms.ComboBox();
            this.DeptFilter = new System.Windows.Forms.ComboBox();
            this.HandlerCombo = new System.Windows.Forms.ComboBox();
            this.LblS08cz = new System.Windows.Forms.Label();
            this.LblS01cz = new System.Windows.Forms.Label();
            this.LblS06cz = new System.Windows.Forms.Label();
            this.LblS07cz = new System.Windows.Forms.Label();
            this.LblS04cz = new System.Windows.Forms.Label();
            this.LblS02cz = new System.Windows.Forms.Label();
            this.LblS03cz = new System.Windows.Forms.Label();
            this.LblS05cz = new System.Windows.Forms.Label();
            this.DocNoFilter = new System.Windows.Forms.TextBox();
            this.SrcDocNoFilter = new System.Windows.Forms.TextBox();
            this.ListGrid = new System.Windows.Forms.DataGridView();
            this.SelectColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DocNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SrcDocNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CustomFieldColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CreatedDateColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpectedFinishColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OrderNoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DeptColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCodeColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SpecColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantityColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCustom1Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCustom2Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCustom3Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCustom4Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemCustom5Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemRemarkColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HandlerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MakerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReviewerColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReviewedByColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CloserColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GroupColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.MeuDgvDetail.SuspendLayout();
            this.rMnu_dgvdanlist.SuspendLayout();
            this.rMnu_dandetail.SuspendLayout();
            this.ztl.SuspendLayout();
            this.toolbar.SuspendLayout();
            this.Tp02.SuspendLayout();
            this.gpmx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).BeginInit();
            this.Tp01.SuspendLayout();
            this.ListGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).BeginInit();
            this.MainTabs.SuspendLayout();
            this.SuspendLayout();
            // 
            // MeuDgvDetail
            // 
            this.MeuDgvDetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.meuDelRow});
            this.MeuDgvDetail.Name = "MeuDgvDetail";
            this.MeuDgvDetail.Size = new System.Drawing.Size(113, 26);
            // 
            // meuDelRow
            // 
            this.meuDelRow.Name = "meuDelRow";
            this.meuDelRow.Size = new System.Drawing.Size(112, 22);
            this.meuDelRow.Text = "删除行";
            // 
            // rMnu_dgvdanlist
            // 
            this.rMnu_dgvdanlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rMnu01});
            this.rMnu_dgvdanlist.Name = "rMnu";
            this.rMnu_dgvdanlist.Size = new System.Drawing.Size(161, 26);
            // 
            // rMnu01
            // 
            this.rMnu01.Name = "rMnu01";
            this.rMnu01.Size = new System.Drawing.Size(160, 22);
            this.rMnu01.Text = "复制单元格内容";
            // 
            // rMnu_dandetail
            // 
            this.rMnu_dandetail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rMnu_dgvdandetail_01});
            this.rMnu_dandetail.Name = "rMnu_dandetail";
            this.rMnu_dandetail.Size = new System.Drawing.Size(101, 26);
            // 
            // rMnu_dgvdandetail_01
            // 
            this.rMnu_dgvdandetail_01.Name = "rMnu_dgvdandetail_01";
            this.rMnu_dgvdandetail_01.Size = new System.Drawing.Size(100, 22);
            this.rMnu_dgvdandetail_01.Text = "复制";
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusLabel});
            this.ztl.Location = new System.Drawing.Point(0, 555);
            this.ztl.Name = "ztl";
            this.ztl.Size = new System.Drawing.Size(929, 22);
            this.ztl.TabIndex = 8;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.StatusLabel.Name = "ztl_lbl1";
            this.StatusLabel.Size = new System.Drawing.Size(914, 17);
            this.StatusLabel.Spring = true;
            // 
            // toolbar
            // 
            this.toolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddButton,
            this.EditButton,
            this.DeleteButton,
            this.SaveButton,
            this.CancelButton,
            this.AuditButton,
            this.SendButton,
            this.CloseOrderButton,
            this.ReopenOrderButton,
            this.PrintDropDown,
            this.tsbDr,
            this.ExportButton,
            this.tsbGb});
            this.toolbar.Location = new System.Drawing.Point(0, 0);
            this.toolbar.Name = "toolbar";
            this.toolbar.Size = new System.Drawing.Size(929, 25);
            this.toolbar.TabIndex = 9;
            // 
            // AddButton
            // 
            this.AddButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbZJ.Image")));
            this.AddButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AddButton.Name = "tsbZJ";
            this.AddButton.Size = new System.Drawing.Size(68, 22);
            this.AddButton.Text = "增加(&A)";
            this.AddButton.Click += new System.EventHandler(this.tsbZJ_Click);
            // 
            // EditButton
            // 
            this.EditButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbXG.Image")));
            this.EditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.EditButton.Name = "tsbXG";
            this.EditButton.Size = new System.Drawing.Size(68, 22);
            this.EditButton.Text = "修改(&X)";
            this.EditButton.Click += new System.EventHandler(this.tsbXG_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSC.Image")));
            this.DeleteButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DeleteButton.Name = "tsbSC";
            this.DeleteButton.Size = new System.Drawing.Size(69, 22);
            this.DeleteButton.Text = "删除(&D)";
            this.DeleteButton.Click += new System.EventHandler(this.tsbSC_Click);
            // 
            // SaveButton
            // 
            this.SaveButton.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SaveButton.ForeColor = System.Drawing.Color.Red;
            this.SaveButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbBC.Image")));
            this.SaveButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SaveButton.Name = "tsbBC";
            this.SaveButton.Size = new System.Drawing.Size(69, 22);
            this.SaveButton.Text = "保存(&S)";
            this.SaveButton.Click += new System.EventHandler(this.tsbBC_Click);
            // 
            // CancelButton
            // 
            this.CancelButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbQX.Image")));
            this.CancelButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CancelButton.Name = "tsbQX";
            this.CancelButton.Size = new System.Drawing.Size(68, 22);
            this.CancelButton.Text = "取消(&C)";
            this.CancelButton.Click += new System.EventHandler(this.tsbQX_Click);
            // 
            // AuditButton
            // 
            this.AuditButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbSh.Image")));
            this.AuditButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.AuditButton.Name = "tsbSh";
            this.AuditButton.Size = new System.Drawing.Size(69, 22);
            this.AuditButton.Text = "审核(&H)";
            this.AuditButton.Click += new System.EventHandler(this.tsbSh_Click);
            // 
            // SendButton
            // 
            this.SendButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbFs.Image")));
            this.SendButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SendButton.Name = "tsbFs";
            this.SendButton.Size = new System.Drawing.Size(78, 22);
            this.SendButton.Text = "反审核(&F)";
            this.SendButton.Click += new System.EventHandler(this.tsbFs_Click);
            // 
            // CloseOrderButton
            // 
            this.CloseOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbJd.Image")));
            this.CloseOrderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.CloseOrderButton.Name = "tsbJd";
            this.CloseOrderButton.Size = new System.Drawing.Size(65, 22);
            this.CloseOrderButton.Text = "结单(&J)";
            this.CloseOrderButton.Click += new System.EventHandler(this.tsbJd_Click);
            // 
            // ReopenOrderButton
            // 
            this.ReopenOrderButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbFjd.Image")));
            this.ReopenOrderButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ReopenOrderButton.Name = "tsbFjd";
            this.ReopenOrderButton.Size = new System.Drawing.Size(80, 22);
            this.ReopenOrderButton.Text = "反结单(&K)";
            this.ReopenOrderButton.Click += new System.EventHandler(this.tsbFjd_Click);
            // 
            // PrintDropDown
            // 
            this.PrintDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrinDanLb01,
            this.printdan01b,
            this.printdan02b,
            this.printdan03b,
            this.printdan04b,
            this.tsbPrintNew,
            this.toolStripMenuItem1,
            this.p自定义纸张设置ToolStripMenuItem});
            this.PrintDropDown.Image = ((System.Drawing.Image)(resources.GetObject("tsbDY.Image")));
            this.PrintDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.PrintDropDown.Name = "tsbDY";
            this.PrintDropDown.Size = new System.Drawing.Size(76, 22);
            this.PrintDropDown.Text = "打印(&P)";
            // 
            // tsbPrinDanLb01
            // 
            this.tsbPrinDanLb01.Name = "tsbPrinDanLb01";
            this.tsbPrinDanLb01.Size = new System.Drawing.Size(226, 22);
            this.tsbPrinDanLb01.Text = "&1.打印单据列表(A4纸)";
            this.tsbPrinDanLb01.Click += new System.EventHandler(this.tsbPrinDanLb01_Click);
            // 
            // printdan01b
            // 
            this.printdan01b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准A4ToolStripMenuItem,
            this.自一A4ToolStripMenuItem,
            this.自二A4ToolStripMenuItem,
            this.自三A4ToolStripMenuItem,
            this.自四A4ToolStripMenuItem,
            this.自五A4ToolStripMenuItem});
            this.printdan01b.Name = "printdan01b";
            this.printdan01b.Size = new System.Drawing.Size(226, 22);
            this.printdan01b.Text = "&1.打印方案一(A4纸)";
            this.printdan01b.Visible = false;
            this.printdan01b.Click += new System.EventHandler(this.printdan01b_Click);
            // 
            // 标准A4ToolStripMenuItem
            // 
            this.标准A4ToolStripMenuItem.Name = "标准A4ToolStripMenuItem";
            this.标准A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.标准A4ToolStripMenuItem.Text = "&1.标准A4";
            this.标准A4ToolStripMenuItem.Click += new System.EventHandler(this.标准A4ToolStripMenuItem_Click);
            // 
            // 自一A4ToolStripMenuItem
            // 
            this.自一A4ToolStripMenuItem.Name = "自一A4ToolStripMenuItem";
            this.自一A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自一A4ToolStripMenuItem.Text = "&2.自一A4";
            this.自一A4ToolStripMenuItem.Click += new System.EventHandler(this.自一A4ToolStripMenuItem_Click);
            // 
            // 自二A4ToolStripMenuItem
            // 
            this.自二A4ToolStripMenuItem.Name = "自二A4ToolStripMenuItem";
            this.自二A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自二A4ToolStripMenuItem.Text = "&3.自二A4";
            this.自二A4ToolStripMenuItem.Click += new System.EventHandler(this.自二A4ToolStripMenuItem_Click);
            // 
            // 自三A4ToolStripMenuItem
            // 
            this.自三A4ToolStripMenuItem.Name = "自三A4ToolStripMenuItem";
            this.自三A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自三A4ToolStripMenuItem.Text = "&4.自三A4";
            this.自三A4ToolStripMenuItem.Click += new System.EventHandler(this.自三A4ToolStripMenuItem_Click);
            // 
            // 自四A4ToolStripMenuItem
            // 
            this.自四A4ToolStripMenuItem.Name = "自四A4ToolStripMenuItem";
            this.自四A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自四A4ToolStripMenuItem.Text = "&5.自四A4";
            this.自四A4ToolStripMenuItem.Click += new System.EventHandler(this.自四A4ToolStripMenuItem_Click);
            // 
            // 自五A4ToolStripMenuItem
            // 
            this.自五A4ToolStripMenuItem.Name = "自五A4ToolStripMenuItem";
            this.自五A4ToolStripMenuItem.Size = new System.Drawing.Size(125, 22);
            this.自五A4ToolStripMenuItem.Text = "&6.自五A4";
            this.自五A4ToolStripMenuItem.Click += new System.EventHandler(this.自五A4ToolStripMenuItem_Click);
            // 
            // printdan02b
            // 
            this.printdan02b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准240x140ToolStripMenuItem,
            this.自一240x140ToolStripMenuItem,
            this.自二240x140ToolStripMenuItem,
            this.自三240x140ToolStripMenuItem,
            this.自四240x140ToolStripMenuItem,
            this.自五240x140ToolStripMenuItem});
            this.printdan02b.Name = "printdan02b";
            this.printdan02b.Size = new System.Drawing.Size(226, 22);
            this.printdan02b.Text = "&2.打印方案二(240x140毫米)";
            this.printdan02b.Visible = false;
            this.printdan02b.Click += new System.EventHandler(this.printdan02b_Click);
            // 
            // 标准240x140ToolStripMenuItem
            // 
            this.标准240x140ToolStripMenuItem.Name = "标准240x140ToolStripMenuItem";
            this.标准240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.标准240x140ToolStripMenuItem.Text = "&1.标准240x140";
            this.标准240x140ToolStripMenuItem.Click += new System.EventHandler(this.标准240x140ToolStripMenuItem_Click);
            // 
            // 自一240x140ToolStripMenuItem
            // 
            this.自一240x140ToolStripMenuItem.Name = "自一240x140ToolStripMenuItem";
            this.自一240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自一240x140ToolStripMenuItem.Text = "&2.自一240x140";
            this.自一240x140ToolStripMenuItem.Click += new System.EventHandler(this.自一240x140ToolStripMenuItem_Click);
            // 
            // 自二240x140ToolStripMenuItem
            // 
            this.自二240x140ToolStripMenuItem.Name = "自二240x140ToolStripMenuItem";
            this.自二240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自二240x140ToolStripMenuItem.Text = "&3.自二240x140";
            this.自二240x140ToolStripMenuItem.Click += new System.EventHandler(this.自二240x140ToolStripMenuItem_Click);
            // 
            // 自三240x140ToolStripMenuItem
            // 
            this.自三240x140ToolStripMenuItem.Name = "自三240x140ToolStripMenuItem";
            this.自三240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自三240x140ToolStripMenuItem.Text = "&4.自三240x140";
            this.自三240x140ToolStripMenuItem.Click += new System.EventHandler(this.自三240x140ToolStripMenuItem_Click);
            // 
            // 自四240x140ToolStripMenuItem
            // 
            this.自四240x140ToolStripMenuItem.Name = "自四240x140ToolStripMenuItem";
            this.自四240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自四240x140ToolStripMenuItem.Text = "&5.自四240x140";
            this.自四240x140ToolStripMenuItem.Click += new System.EventHandler(this.自四240x140ToolStripMenuItem_Click);
            // 
            // 自五240x140ToolStripMenuItem
            // 
            this.自五240x140ToolStripMenuItem.Name = "自五240x140ToolStripMenuItem";
            this.自五240x140ToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.自五240x140ToolStripMenuItem.Text = "&6.自五240x140";
            this.自五240x140ToolStripMenuItem.Click += new System.EventHandler(this.自五240x140ToolStripMenuItem_Click);
            // 
            // printdan03b
            // 
            this.printdan03b.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标准240x93ToolStripMenuItem,
            this.自一240xToolStripMenuItem,
            this.自二240x93ToolStripMenuItem,
            this.自三240x93ToolStripMenuItem,
            this.自四240x93ToolStripMenuItem,
            this.自五240x93ToolStripMenuItem});
            this.printdan03b.Name = "printdan03b";
            this.printdan03b.Size = new System.Drawing.Size(226, 22);
            this.printdan03b.Text = "&3.打印方案三(240x93毫米)";
            this.printdan03b.Visible = false;
            this.printdan03b.Click += new System.EventHandler(this.printdan03b_Click);
            // 
            // 标准240x93ToolStripMenuItem
            // 
            this.标准240x93ToolStripMenuItem.Name = "标准240x93ToolStripMenuItem";
            this.标准240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.标准240x93ToolStripMenuItem.Text = "&1.标准240x93";
            this.标准240x93ToolStripMenuItem.Click += new System.EventHandler(this.标准240x93ToolStripMenuItem_Click);
            // 
            // 自一240xToolStripMenuItem
            // 
            this.自一240xToolStripMenuItem.Name = "自一240xToolStripMenuItem";
            this.自一240xToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自一240xToolStripMenuItem.Text = "&2.自一240x93";
            this.自一240xToolStripMenuItem.Click += new System.EventHandler(this.自一240xToolStripMenuItem_Click);
            // 
            // 自二240x93ToolStripMenuItem
            // 
            this.自二240x93ToolStripMenuItem.Name = "自二240x93ToolStripMenuItem";
            this.自二240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自二240x93ToolStripMenuItem.Text = "&3.自二240x93";
            this.自二240x93ToolStripMenuItem.Click += new System.EventHandler(this.自二240x93ToolStripMenuItem_Click);
            // 
            // 自三240x93ToolStripMenuItem
            // 
            this.自三240x93ToolStripMenuItem.Name = "自三240x93ToolStripMenuItem";
            this.自三240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自三240x93ToolStripMenuItem.Text = "&4.自三240x93";
            this.自三240x93ToolStripMenuItem.Click += new System.EventHandler(this.自三240x93ToolStripMenuItem_Click);
            // 
            // 自四240x93ToolStripMenuItem
            // 
            this.自四240x93ToolStripMenuItem.Name = "自四240x93ToolStripMenuItem";
            this.自四240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自四240x93ToolStripMenuItem.Text = "&5.自四240x93";
            this.自四240x93ToolStripMenuItem.Click += new System.EventHandler(this.自四240x93ToolStripMenuItem_Click);
            // 
            // 自五240x93ToolStripMenuItem
            // 
            this.自五240x93ToolStripMenuItem.Name = "自五240x93ToolStripMenuItem";
            this.自五240x93ToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.自五240x93ToolStripMenuItem.Text = "&6.自五240x93";
            this.自五240x93ToolStripMenuItem.Click += new System.EventHandler(this.自五240x93ToolStripMenuItem_Click);
            // 
            // printdan04b
            // 
            this.printdan04b.Name = "printdan04b";
            this.printdan04b.Size = new System.Drawing.Size(226, 22);
            this.printdan04b.Text = "&4.打印方案四(240x280毫米)";
            this.printdan04b.Visible = false;
            this.printdan04b.Click += new System.EventHandler(this.printdan04b_Click);
            // 
            // tsbPrintNew
            // 
            this.tsbPrintNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbPrint21_24,
            this.tsbPrint19});
            this.tsbPrintNew.Name = "tsbPrintNew";
            this.tsbPrintNew.Size = new System.Drawing.Size(226, 22);
            this.tsbPrintNew.Text = "&Z.不分页打印";
            this.tsbPrintNew.Visible = false;
            // 
            // tsbPrint21_24
            // 
            this.tsbPrint21_24.Name = "tsbPrint21_24";
            this.tsbPrint21_24.Size = new System.Drawing.Size(199, 22);
            this.tsbPrint21_24.Text = "&1.打印(宽度21-24厘米)";
            this.tsbPrint21_24.Click += new System.EventHandler(this.tsbPrint21_24_Click);
            // 
            // tsbPrint19
            // 
            this.tsbPrint19.Name = "tsbPrint19";
            this.tsbPrint19.Size = new System.Drawing.Size(199, 22);
            this.tsbPrint19.Text = "&2.打印(宽度19厘米)";
            this.tsbPrint19.Click += new System.EventHandler(this.tsbPrint19_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(223, 6);
            // 
            // p自定义纸张设置ToolStripMenuItem
            // 
            this.p自定义纸张设置ToolStripMenuItem.Name = "p自定义纸张设置ToolStripMenuItem";
            this.p自定义纸张设置ToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
            this.p自定义纸张设置ToolStripMenuItem.Text = "&P.自定义纸张设置工具";
            this.p自定义纸张设置ToolStripMenuItem.Click += new System.EventHandler(this.p自定义纸张设置ToolStripMenuItem_Click);
            // 
            // tsbDr
            // 
            this.tsbDr.Image = ((System.Drawing.Image)(resources.GetObject("tsbDr.Image")));
            this.tsbDr.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDr.Name = "tsbDr";
            this.tsbDr.Size = new System.Drawing.Size(64, 22);
            this.tsbDr.Text = "导入(&I)";
            this.tsbDr.Visible = false;
            this.tsbDr.Click += new System.EventHandler(this.tsbDr_Click);
            // 
            // ExportButton
            // 
            this.ExportButton.Image = ((System.Drawing.Image)(resources.GetObject("tsbDC.Image")));
            this.ExportButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExportButton.Name = "tsbDC";
            this.ExportButton.Size = new System.Drawing.Size(70, 22);
            this.ExportButton.Text = "导出(&O)";
            this.ExportButton.Visible = false;
            this.ExportButton.Click += new System.EventHandler(this.tsbDC_Click);
            // 
            // tsbGb
            // 
            this.tsbGb.Image = ((System.Drawing.Image)(resources.GetObject("tsbGb.Image")));
            this.tsbGb.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGb.Name = "tsbGb";
            this.tsbGb.Size = new System.Drawing.Size(67, 22);
            this.tsbGb.Text = "关闭(&E)";
            this.tsbGb.Click += new System.EventHandler(this.tsbGb_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::Inventory.UI.Properties.Resources.fileclose;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            // 
            // Tp02
            // 
            this.Tp02.BackColor = System.Drawing.Color.White;
            this.Tp02.Controls.Add(this.lblleft);
            this.Tp02.Controls.Add(this.lblright);
            this.Tp02.Controls.Add(this.gpmx);
            this.Tp02.Controls.Add(this.LblTitel);
            this.Tp02.Controls.Add(this.LblID);
            this.Tp02.Controls.Add(this.shapeContainer1);
            this.Tp02.ForeColor = System.Drawing.Color.Black;
            this.Tp02.Location = new System.Drawing.Point(4, 22);
            this.Tp02.Name = "Tp02";
            this.Tp02.Padding = new System.Windows.Forms.Padding(3);
            this.Tp02.Size = new System.Drawing.Size(923, 498);
            this.Tp02.TabIndex = 1;
            this.Tp02.Text = "详细信息";
            // 
            // lblleft
            // 
            this.lblleft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblleft.ForeColor = System.Drawing.Color.Black;
            this.lblleft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblleft.Location = new System.Drawing.Point(6, 3);
            this.lblleft.Name = "lblleft";
            this.lblleft.Size = new System.Drawing.Size(173, 24);
            this.lblleft.TabIndex = 58;
            this.lblleft.Text = "制单人：-";
            this.lblleft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblright
            // 
            this.lblright.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblright.ForeColor = System.Drawing.Color.Black;
            this.lblright.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblright.Location = new System.Drawing.Point(669, 3);
            this.lblright.Name = "lblright";
            this.lblright.Size = new System.Drawing.Size(248, 24);
            this.lblright.TabIndex = 57;
            this.lblright.Text = "审核人：-";
            this.lblright.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gpmx
            // 
            this.gpmx.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpmx.Controls.Add(this.btn_Select2);
            this.gpmx.Controls.Add(this.btn_Select);
            this.gpmx.Controls.Add(this.CustomFieldBox);
            this.gpmx.Controls.Add(this.CustomFieldLabel);
            this.gpmx.Controls.Add(this.ExpectedFinishDate);
            this.gpmx.Controls.Add(this.label6);
            this.gpmx.Controls.Add(this.WorkshopBox);
            this.gpmx.Controls.Add(this.SalesOrderBox);
            this.gpmx.Controls.Add(this.CloserLabel);
            this.gpmx.Controls.Add(this.AuditorLabel);
            this.gpmx.Controls.Add(this.TotalQtyBox);
            this.gpmx.Controls.Add(this.label7);
            this.gpmx.Controls.Add(this.HandlerBox);
            this.gpmx.Controls.Add(this.label3);
            this.gpmx.Controls.Add(this.LblS09);
            this.gpmx.Controls.Add(this.BranchBox);
            this.gpmx.Controls.Add(this.DetailGrid);
            this.gpmx.Controls.Add(this.RefNoBox);
            this.gpmx.Controls.Add(this.label2);
            this.gpmx.Controls.Add(this.label1);
            this.gpmx.Controls.Add(this.DocDatePicker);
            this.gpmx.Controls.Add(this.OrderNoBox);
            this.gpmx.Controls.Add(this.LblS02);
            this.gpmx.Controls.Add(this.LblS03);
            this.gpmx.Controls.Add(this.LblS01);
            this.gpmx.Location = new System.Drawing.Point(6, 35);
            this.gpmx.Name = "gpmx";
            this.gpmx.Size = new System.Drawing.Size(912, 455);
            this.gpmx.TabIndex = 53;
            this.gpmx.TabStop = false;
            // 
            // btn_Select2
            // 
            this.btn_Select2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select2.Location = new System.Drawing.Point(631, 43);
            this.btn_Select2.Name = "btn_Select2";
            this.btn_Select2.Size = new System.Drawing.Size(43, 20);
            this.btn_Select2.TabIndex = 1007;
            this.btn_Select2.Text = "选择";
            this.btn_Select2.UseVisualStyleBackColor = true;
            this.btn_Select2.Click += new System.EventHandler(this.btn_Select2_Click);
            // 
            // btn_Select
            // 
            this.btn_Select.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Select.Location = new System.Drawing.Point(385, 43);
            this.btn_Select.Name = "btn_Select";
            this.btn_Select.Size = new System.Drawing.Size(43, 20);
            this.btn_Select.TabIndex = 1006;
            this.btn_Select.Text = "选择";
            this.btn_Select.UseVisualStyleBackColor = true;
            this.btn_Select.Click += new System.EventHandler(this.btn_Select_Click);
            // 
            // CustomFieldBox
            // 
            this.CustomFieldBox.FormattingEnabled = true;
            this.CustomFieldBox.Location = new System.Drawing.Point(782, 43);
            this.CustomFieldBox.Name = "txtdanzdy1";
            this.CustomFieldBox.Size = new System.Drawing.Size(122, 20);
            this.CustomFieldBox.TabIndex = 1004;
            // 
            // CustomFieldLabel
            // 
            this.CustomFieldLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CustomFieldLabel.AutoSize = true;
            this.CustomFieldLabel.Location = new System.Drawing.Point(723, 47);
            this.CustomFieldLabel.Name = "lbldanzdy1";
            this.CustomFieldLabel.Size = new System.Drawing.Size(53, 12);
            this.CustomFieldLabel.TabIndex = 1003;
            this.CustomFieldLabel.Text = "自己设置";
            // 
            // ExpectedFinishDate
            // 
            this.ExpectedFinishDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExpectedFinishDate.CustomFormat = "yyyy-MM-dd";
            this.ExpectedFinishDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ExpectedFinishDate.Location = new System.Drawing.Point(782, 13);
            this.ExpectedFinishDate.Name = "dtyjwcrq";
            this.ExpectedFinishDate.Size = new System.Drawing.Size(122, 21);
            this.ExpectedFinishDate.TabIndex = 62;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(699, 17);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 63;
            this.label6.Text = "预计完成日期";
            // 
            // WorkshopBox
            // 
            this.WorkshopBox.FormattingEnabled = true;
            this.WorkshopBox.Location = new System.Drawing.Point(510, 43);
            this.WorkshopBox.Name = "txtscbm";
            this.WorkshopBox.Size = new System.Drawing.Size(120, 20);
            this.WorkshopBox.TabIndex = 1001;
            // 
            // SalesOrderBox
            // 
            this.SalesOrderBox.FormattingEnabled = true;
            this.SalesOrderBox.Location = new System.Drawing.Point(63, 43);
            this.SalesOrderBox.Name = "txtddkh";
            this.SalesOrderBox.Size = new System.Drawing.Size(318, 20);
            this.SalesOrderBox.TabIndex = 1000;
            // 
            // CloserLabel
            // 
            this.CloserLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CloserLabel.AutoSize = true;
            this.CloserLabel.ForeColor = System.Drawing.Color.Red;
            this.CloserLabel.Location = new System.Drawing.Point(495, 405);
            this.CloserLabel.Name = "lblJdr";
            this.CloserLabel.Size = new System.Drawing.Size(59, 12);
            this.CloserLabel.TabIndex = 93;
            this.CloserLabel.Text = "结单人：-";
            // 
            // AuditorLabel
            // 
            this.AuditorLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AuditorLabel.AutoSize = true;
            this.AuditorLabel.ForeColor = System.Drawing.Color.Red;
            this.AuditorLabel.Location = new System.Drawing.Point(265, 406);
            this.AuditorLabel.Name = "lblGxshr";
            this.AuditorLabel.Size = new System.Drawing.Size(83, 12);
            this.AuditorLabel.TabIndex = 92;
            this.AuditorLabel.Text = "工序审核人：-";
            this.AuditorLabel.Visible = false;
            // 
            // TotalQtyBox
            // 
            this.TotalQtyBox.BackColor = System.Drawing.SystemColors.Window;
            this.TotalQtyBox.Location = new System.Drawing.Point(67, 400);
            this.TotalQtyBox.Name = "txtslsum";
            this.TotalQtyBox.ReadOnly = true;
            this.TotalQtyBox.Size = new System.Drawing.Size(142, 21);
            this.TotalQtyBox.TabIndex = 80;
            this.TotalQtyBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.TotalQtyBox.Click += new System.EventHandler(this.txtslsum_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(3, 405);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 77;
            this.label7.Text = "数量合计";
            // 
            // HandlerBox
            // 
            this.HandlerBox.Location = new System.Drawing.Point(763, 400);
            this.HandlerBox.Name = "txtjbr";
            this.HandlerBox.Size = new System.Drawing.Size(142, 21);
            this.HandlerBox.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(704, 406);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 73;
            this.label3.Text = "经 办 人";
            // 
            // LblS09
            // 
            this.LblS09.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS09.AutoSize = true;
            this.LblS09.Location = new System.Drawing.Point(3, 428);
            this.LblS09.Name = "LblS09";
            this.LblS09.Size = new System.Drawing.Size(53, 12);
            this.LblS09.TabIndex = 72;
            this.LblS09.Text = "单据附注";
            // 
            // BranchBox
            // 
            this.BranchBox.Location = new System.Drawing.Point(67, 426);
            this.BranchBox.Multiline = true;
            this.BranchBox.Name = "txtdjfz";
            this.BranchBox.Size = new System.Drawing.Size(838, 21);
            this.BranchBox.TabIndex = 70;
            // 
            // DetailGrid
            // 
            this.DetailGrid.AllowUserToDeleteRows = false;
            this.DetailGrid.AllowUserToResizeRows = false;
            this.DetailGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DetailGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DetailGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DetailGrid.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.DetailGrid.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DetailGrid.ColumnHeadersHeight = 25;
            this.DetailGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DetailGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.del,
            this.CodeColumn,
            this.NameColumn,
            this.SpecColumn2,
            this.DisplayUnitColumn,
            this.QtyColumn,
            this.CustomColumn1,
            this.CustomColumn2,
            this.CustomColumn3,
            this.CustomColumn4,
            this.CustomColumn5,
            this.RemarkColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DetailGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.DetailGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.DetailGrid.GridColor = System.Drawing.Color.Lavender;
            this.DetailGrid.Location = new System.Drawing.Point(5, 71);
            this.DetailGrid.Name = "dgvmx";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DetailGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DetailGrid.RowHeadersWidth = 25;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.DetailGrid.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.DetailGrid.RowTemplate.Height = 23;
            this.DetailGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DetailGrid.Size = new System.Drawing.Size(900, 323);
            this.DetailGrid.TabIndex = 10;
            this.DetailGrid.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvmx_RowsAdded);
            this.DetailGrid.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellEndEdit);
            this.DetailGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvmx_CellClick);
            this.DetailGrid.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvmx_RowsRemoved);
            // 
            // del
            // 
            this.del.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.del.DefaultCellStyle = dataGridViewCellStyle5;
            this.del.HeaderText = "";
            this.del.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.del.Name = "del";
            this.del.Text = "X";
            this.del.ToolTipText = "删除本行";
            this.del.UseColumnTextForLinkValue = true;
            this.del.Width = 22;
            // 
            // CodeColumn
            // 
            this.CodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CodeColumn.HeaderText = "货品编码";
            this.CodeColumn.MinimumWidth = 150;
            this.CodeColumn.Name = "bm";
            this.CodeColumn.ReadOnly = true;
            this.CodeColumn.Width = 150;
            // 
            // NameColumn
            // 
            this.NameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.NameColumn.DefaultCellStyle = dataGridViewCellStyle6;
            this.NameColumn.HeaderText = "货品品名";
            this.NameColumn.MinimumWidth = 150;
            this.NameColumn.Name = "pm";
            this.NameColumn.ReadOnly = true;
            this.NameColumn.Width = 150;
            // 
            // SpecColumn2
            // 
            this.SpecColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SpecColumn2.HeaderText = "规格型号";
            this.SpecColumn2.MinimumWidth = 150;
            this.SpecColumn2.Name = "gg";
            this.SpecColumn2.ReadOnly = true;
            this.SpecColumn2.Width = 150;
            // 
            // DisplayUnitColumn
            // 
            this.DisplayUnitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DisplayUnitColumn.DefaultCellStyle = dataGridViewCellStyle7;
            this.DisplayUnitColumn.FillWeight = 50F;
            this.DisplayUnitColumn.HeaderText = "单位";
            this.DisplayUnitColumn.MinimumWidth = 50;
            this.DisplayUnitColumn.Name = "dw";
            this.DisplayUnitColumn.ReadOnly = true;
            this.DisplayUnitColumn.Width = 54;
            // 
            // QtyColumn
            // 
            this.QtyColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QtyColumn.DefaultCellStyle = dataGridViewCellStyle8;
            this.QtyColumn.FillWeight = 80F;
            this.QtyColumn.HeaderText = "组装数量";
            this.QtyColumn.MinimumWidth = 100;
            this.QtyColumn.Name = "sl";
            // 
            // CustomColumn1
            // 
            this.CustomColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomColumn1.HeaderText = "s01";
            this.CustomColumn1.Name = "dgvMx_s01";
            this.CustomColumn1.Visible = false;
            this.CustomColumn1.Width = 48;
            // 
            // CustomColumn2
            // 
            this.CustomColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomColumn2.HeaderText = "s02";
            this.CustomColumn2.Name = "dgvMx_s02";
            this.CustomColumn2.Visible = false;
            this.CustomColumn2.Width = 48;
            // 
            // CustomColumn3
            // 
            this.CustomColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomColumn3.HeaderText = "s03";
            this.CustomColumn3.Name = "dgvMx_s03";
            this.CustomColumn3.Visible = false;
            this.CustomColumn3.Width = 48;
            // 
            // CustomColumn4
            // 
            this.CustomColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomColumn4.HeaderText = "s04";
            this.CustomColumn4.Name = "dgvMx_s04";
            this.CustomColumn4.Visible = false;
            this.CustomColumn4.Width = 48;
            // 
            // CustomColumn5
            // 
            this.CustomColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomColumn5.HeaderText = "s05";
            this.CustomColumn5.Name = "dgvMx_s05";
            this.CustomColumn5.Visible = false;
            this.CustomColumn5.Width = 48;
            // 
            // RemarkColumn
            // 
            this.RemarkColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RemarkColumn.HeaderText = "备注";
            this.RemarkColumn.MinimumWidth = 120;
            this.RemarkColumn.Name = "bz";
            // 
            // RefNoBox
            // 
            this.RefNoBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.RefNoBox.Location = new System.Drawing.Point(286, 13);
            this.RefNoBox.Name = "txtysdh";
            this.RefNoBox.Size = new System.Drawing.Size(142, 21);
            this.RefNoBox.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(227, 17);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 58;
            this.label2.Text = "订单号码";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(451, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "生产部门";
            // 
            // DocDatePicker
            // 
            this.DocDatePicker.CustomFormat = "yyyy-MM-dd";
            this.DocDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DocDatePicker.Location = new System.Drawing.Point(510, 13);
            this.DocDatePicker.Name = "dtxdrq";
            this.DocDatePicker.Size = new System.Drawing.Size(164, 21);
            this.DocDatePicker.TabIndex = 2;
            this.DocDatePicker.ValueChanged += new System.EventHandler(this.dtxdrq_ValueChanged);
            // 
            // OrderNoBox
            // 
            this.OrderNoBox.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.OrderNoBox.Location = new System.Drawing.Point(64, 13);
            this.OrderNoBox.Name = "txtscdh";
            this.OrderNoBox.Size = new System.Drawing.Size(142, 21);
            this.OrderNoBox.TabIndex = 0;
            // 
            // LblS02
            // 
            this.LblS02.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS02.AutoSize = true;
            this.LblS02.ForeColor = System.Drawing.Color.Black;
            this.LblS02.Location = new System.Drawing.Point(4, 47);
            this.LblS02.Name = "LblS02";
            this.LblS02.Size = new System.Drawing.Size(53, 12);
            this.LblS02.TabIndex = 53;
            this.LblS02.Text = "订单客户";
            // 
            // LblS03
            // 
            this.LblS03.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS03.AutoSize = true;
            this.LblS03.ForeColor = System.Drawing.Color.Black;
            this.LblS03.Location = new System.Drawing.Point(451, 17);
            this.LblS03.Name = "LblS03";
            this.LblS03.Size = new System.Drawing.Size(53, 12);
            this.LblS03.TabIndex = 52;
            this.LblS03.Text = "下单日期";
            // 
            // LblS01
            // 
            this.LblS01.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblS01.AutoSize = true;
            this.LblS01.ForeColor = System.Drawing.Color.Black;
            this.LblS01.Location = new System.Drawing.Point(3, 17);
            this.LblS01.Name = "LblS01";
            this.LblS01.Size = new System.Drawing.Size(53, 12);
            this.LblS01.TabIndex = 51;
            this.LblS01.Text = "组装单号";
            // 
            // LblTitel
            // 
            this.LblTitel.Font = new System.Drawing.Font("宋体", 12F);
            this.LblTitel.ForeColor = System.Drawing.Color.Blue;
            this.LblTitel.Location = new System.Drawing.Point(166, 3);
            this.LblTitel.Name = "LblTitel";
            this.LblTitel.Size = new System.Drawing.Size(584, 24);
            this.LblTitel.TabIndex = 36;
            this.LblTitel.Text = "生产组装单";
            this.LblTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblID
            // 
            this.LblID.AutoSize = true;
            this.LblID.Location = new System.Drawing.Point(10, 180);
            this.LblID.Name = "LblID";
            this.LblID.Size = new System.Drawing.Size(0, 12);
            this.LblID.TabIndex = 18;
            this.LblID.Visible = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 3);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(917, 492);
            this.shapeContainer1.TabIndex = 39;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 4;
            this.lineShape1.X2 = 948;
            this.lineShape1.Y1 = 26;
            this.lineShape1.Y2 = 26;
            // 
            // Tp01
            // 
            this.Tp01.Controls.Add(this.ListGroupBox);
            this.Tp01.Controls.Add(this.ListGrid);
            this.Tp01.Location = new System.Drawing.Point(4, 22);
            this.Tp01.Name = "Tp01";
            this.Tp01.Padding = new System.Windows.Forms.Padding(3);
            this.Tp01.Size = new System.Drawing.Size(923, 498);
            this.Tp01.TabIndex = 0;
            this.Tp01.Text = "列表信息";
            this.Tp01.UseVisualStyleBackColor = true;
            // 
            // ListGroupBox
            // 
            this.ListGroupBox.Controls.Add(this.Custom1Filter);
            this.ListGroupBox.Controls.Add(this.Custom1Operator);
            this.ListGroupBox.Controls.Add(this.CustomFieldCaptionLabel);
            this.ListGroupBox.Controls.Add(this.ExpectedFinishCheck);
            this.ListGroupBox.Controls.Add(this.chkEasyShow);
            this.ListGroupBox.Controls.Add(this.CloserFilter);
            this.ListGroupBox.Controls.Add(this.CloserCombo);
            this.ListGroupBox.Controls.Add(this.label11);
            this.ListGroupBox.Controls.Add(this.AuditorFilter);
            this.ListGroupBox.Controls.Add(this.AuditorCombo);
            this.ListGroupBox.Controls.Add(this.label10);
            this.ListGroupBox.Controls.Add(this.CreatorFilter);
            this.ListGroupBox.Controls.Add(this.CreatorCombo);
            this.ListGroupBox.Controls.Add(this.label5);
            this.ListGroupBox.Controls.Add(this.ExpectedFinishToDate);
            this.ListGroupBox.Controls.Add(this.ExpectedFinishFromDate);
            this.ListGroupBox.Controls.Add(this.label8);
            this.ListGroupBox.Controls.Add(this.label9);
            this.ListGroupBox.Controls.Add(this.GroupFilter);
            this.ListGroupBox.Controls.Add(this.QuantityFilter);
            this.ListGroupBox.Controls.Add(this.HandlerFilter);
            this.ListGroupBox.Controls.Add(this.DeptOperator);
            this.ListGroupBox.Controls.Add(this.DocNoOperator);
            this.ListGroupBox.Controls.Add(this.RefNoFilter);
            this.ListGroupBox.Controls.Add(this.BranchFilter);
            this.ListGroupBox.Controls.Add(this.OrderNoOperator);
            this.ListGroupBox.Controls.Add(this.QuantityOperator);
            this.ListGroupBox.Controls.Add(this.label4);
            this.ListGroupBox.Controls.Add(this.CreatedToDate);
            this.ListGroupBox.Controls.Add(this.CreatedFromDate);
            this.ListGroupBox.Controls.Add(this.SearchButton);
            this.ListGroupBox.Controls.Add(this.OrderNoFilter);
            this.ListGroupBox.Controls.Add(this.DeptFilter);
            this.ListGroupBox.Controls.Add(this.HandlerCombo);
            this.ListGroupBox.Controls.Add(this.LblS08cz);
            this.ListGroupBox.Controls.Add(this.LblS01cz);
            this.ListGroupBox.Controls.Add(this.LblS06cz);
            this.ListGroupBox.Controls.Add(this.LblS07cz);
            this.ListGroupBox.Controls.Add(this.LblS04cz);
            this.ListGroupBox.Controls.Add(this.LblS02cz);
            this.ListGroupBox.Controls.Add(this.LblS03cz);
            this.ListGroupBox.Controls.Add(this.LblS05cz);
            this.ListGroupBox.Controls.Add(this.DocNoFilter);
            this.ListGroupBox.Controls.Add(this.SrcDocNoFilter);
            this.ListGroupBox.ForeColor = System.Drawing.Color.Black;
            this.ListGroupBox.Location = new System.Drawing.Point(5, 6);
            this.ListGroupBox.Name = "gplb";
            this.ListGroupBox.Size = new System.Drawing.Size(915, 123);
            this.ListGroupBox.TabIndex = 9;
            this.ListGroupBox.TabStop = false;
            this.ListGroupBox.Text = "操作步骤： ①输入查找条件 ②选择关系符 ③点击查找按钮";
            // 
            // Custom1Filter
            // 
            this.Custom1Filter.FormattingEnabled = true;
            this.Custom1Filter.Location = new System.Drawing.Point(814, 45);
            this.Custom1Filter.Name = "txtdanzdy1_cz";
            this.Custom1Filter.Size = new System.Drawing.Size(95, 20);
            this.Custom1Filter.TabIndex = 1005;
            // 
            // Custom1Operator
            // 
            this.Custom1Operator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Custom1Operator.FormattingEnabled = true;
            this.Custom1Operator.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Custom1Operator.Location = new System.Drawing.Point(750, 45);
            this.Custom1Operator.Name = "gxfdanzdy1";
            this.Custom1Operator.Size = new System.Drawing.Size(63, 20);
            this.Custom1Operator.TabIndex = 63;
            // 
            // CustomFieldCaptionLabel
            // 
            this.CustomFieldCaptionLabel.AutoSize = true;
            this.CustomFieldCaptionLabel.Location = new System.Drawing.Point(694, 49);
            this.CustomFieldCaptionLabel.Name = "lbldanzdy1_cz";
            this.CustomFieldCaptionLabel.Size = new System.Drawing.Size(53, 12);
            this.CustomFieldCaptionLabel.TabIndex = 64;
            this.CustomFieldCaptionLabel.Text = "自己设置";
            // 
            // ExpectedFinishCheck
            // 
            this.ExpectedFinishCheck.AutoSize = true;
            this.ExpectedFinishCheck.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ExpectedFinishCheck.Location = new System.Drawing.Point(246, 99);
            this.ExpectedFinishCheck.Name = "chkyjwcrq_cz";
            this.ExpectedFinishCheck.Size = new System.Drawing.Size(60, 16);
            this.ExpectedFinishCheck.TabIndex = 62;
            this.ExpectedFinishCheck.Text = "←统计";
            this.ExpectedFinishCheck.UseVisualStyleBackColor = true;
            // 
            // chkEasyShow
            // 
            this.chkEasyShow.AutoSize = true;
            this.chkEasyShow.Checked = true;
            this.chkEasyShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEasyShow.Location = new System.Drawing.Point(631, 99);
            this.chkEasyShow.Name = "chkEasyShow";
            this.chkEasyShow.Size = new System.Drawing.Size(72, 16);
            this.chkEasyShow.TabIndex = 61;
            this.chkEasyShow.Text = "简单显示";
            this.chkEasyShow.UseVisualStyleBackColor = true;
            this.chkEasyShow.Visible = false;
            this.chkEasyShow.CheckedChanged += new System.EventHandler(this.chkEasyShow_CheckedChanged);
            // 
            // CloserFilter
            // 
            this.CloserFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CloserFilter.FormattingEnabled = true;
            this.CloserFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.CloserFilter.Location = new System.Drawing.Point(303, 71);
            this.CloserFilter.Name = "gxfjdr";
            this.CloserFilter.Size = new System.Drawing.Size(63, 20);
            this.CloserFilter.TabIndex = 59;
            // 
            // CloserCombo
            // 
            this.CloserCombo.FormattingEnabled = true;
            this.CloserCombo.Location = new System.Drawing.Point(367, 71);
            this.CloserCombo.Name = "cmbjdr";
            this.CloserCombo.Size = new System.Drawing.Size(153, 20);
            this.CloserCombo.TabIndex = 58;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(247, 75);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 60;
            this.label11.Text = "结 单 人";
            // 
            // AuditorFilter
            // 
            this.AuditorFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.AuditorFilter.FormattingEnabled = true;
            this.AuditorFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.AuditorFilter.Location = new System.Drawing.Point(567, 72);
            this.AuditorFilter.Name = "gxfshr";
            this.AuditorFilter.Size = new System.Drawing.Size(63, 20);
            this.AuditorFilter.TabIndex = 56;
            // 
            // AuditorCombo
            // 
            this.AuditorCombo.FormattingEnabled = true;
            this.AuditorCombo.Location = new System.Drawing.Point(631, 72);
            this.AuditorCombo.Name = "shrcz";
            this.AuditorCombo.Size = new System.Drawing.Size(61, 20);
            this.AuditorCombo.TabIndex = 55;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(523, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 57;
            this.label10.Text = "审核人";
            // 
            // CreatorFilter
            // 
            this.CreatorFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CreatorFilter.FormattingEnabled = true;
            this.CreatorFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.CreatorFilter.Location = new System.Drawing.Point(567, 45);
            this.CreatorFilter.Name = "gxfzdr";
            this.CreatorFilter.Size = new System.Drawing.Size(63, 20);
            this.CreatorFilter.TabIndex = 53;
            // 
            // CreatorCombo
            // 
            this.CreatorCombo.FormattingEnabled = true;
            this.CreatorCombo.Location = new System.Drawing.Point(631, 45);
            this.CreatorCombo.Name = "zdrcz";
            this.CreatorCombo.Size = new System.Drawing.Size(61, 20);
            this.CreatorCombo.TabIndex = 52;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(523, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 54;
            this.label5.Text = "制单人";
            // 
            // ExpectedFinishToDate
            // 
            this.ExpectedFinishToDate.CustomFormat = "yyyy-MM-dd";
            this.ExpectedFinishToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ExpectedFinishToDate.Location = new System.Drawing.Point(164, 97);
            this.ExpectedFinishToDate.Name = "dtyjwcrqto";
            this.ExpectedFinishToDate.Size = new System.Drawing.Size(79, 21);
            this.ExpectedFinishToDate.TabIndex = 51;
            // 
            // ExpectedFinishFromDate
            // 
            this.ExpectedFinishFromDate.CustomFormat = "yyyy-MM-dd";
            this.ExpectedFinishFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.ExpectedFinishFromDate.Location = new System.Drawing.Point(64, 97);
            this.ExpectedFinishFromDate.Name = "dtyjwcrqfrom";
            this.ExpectedFinishFromDate.Size = new System.Drawing.Size(79, 21);
            this.ExpectedFinishFromDate.TabIndex = 50;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(145, 101);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(17, 12);
            this.label8.TabIndex = 49;
            this.label8.Text = "至";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 101);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 48;
            this.label9.Text = "预计完成";
            // 
            // GroupFilter
            // 
            this.GroupFilter.Location = new System.Drawing.Point(814, 72);
            this.GroupFilter.Name = "djfzcz";
            this.GroupFilter.Size = new System.Drawing.Size(95, 21);
            this.GroupFilter.TabIndex = 47;
            // 
            // QuantityFilter
            // 
            this.QuantityFilter.Location = new System.Drawing.Point(814, 18);
            this.QuantityFilter.Name = "scslcz";
            this.QuantityFilter.Size = new System.Drawing.Size(95, 21);
            this.QuantityFilter.TabIndex = 43;
            this.QuantityFilter.Click += new System.EventHandler(this.scslcz_Click);
            // 
            // HandlerFilter
            // 
            this.HandlerFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.HandlerFilter.FormattingEnabled = true;
            this.HandlerFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.HandlerFilter.Location = new System.Drawing.Point(567, 18);
            this.HandlerFilter.Name = "gxfjbr";
            this.HandlerFilter.Size = new System.Drawing.Size(63, 20);
            this.HandlerFilter.TabIndex = 15;
            // 
            // DeptOperator
            // 
            this.DeptOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DeptOperator.FormattingEnabled = true;
            this.DeptOperator.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.DeptOperator.Location = new System.Drawing.Point(63, 71);
            this.DeptOperator.Name = "gxfscbm";
            this.DeptOperator.Size = new System.Drawing.Size(63, 20);
            this.DeptOperator.TabIndex = 12;
            // 
            // DocNoOperator
            // 
            this.DocNoOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DocNoOperator.FormattingEnabled = true;
            this.DocNoOperator.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.DocNoOperator.Location = new System.Drawing.Point(303, 18);
            this.DocNoOperator.Name = "gxfscdh";
            this.DocNoOperator.Size = new System.Drawing.Size(63, 20);
            this.DocNoOperator.TabIndex = 10;
            // 
            // RefNoFilter
            // 
            this.RefNoFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RefNoFilter.FormattingEnabled = true;
            this.RefNoFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.RefNoFilter.Location = new System.Drawing.Point(303, 45);
            this.RefNoFilter.Name = "gxfysdh";
            this.RefNoFilter.Size = new System.Drawing.Size(63, 20);
            this.RefNoFilter.TabIndex = 11;
            // 
            // BranchFilter
            // 
            this.BranchFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BranchFilter.FormattingEnabled = true;
            this.BranchFilter.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.BranchFilter.Location = new System.Drawing.Point(750, 72);
            this.BranchFilter.Name = "gxfdjfz";
            this.BranchFilter.Size = new System.Drawing.Size(63, 20);
            this.BranchFilter.TabIndex = 9;
            // 
            // OrderNoOperator
            // 
            this.OrderNoOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OrderNoOperator.FormattingEnabled = true;
            this.OrderNoOperator.Items.AddRange(new object[] {
            "",
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.OrderNoOperator.Location = new System.Drawing.Point(63, 45);
            this.OrderNoOperator.Name = "gxfddkh";
            this.OrderNoOperator.Size = new System.Drawing.Size(63, 20);
            this.OrderNoOperator.TabIndex = 8;
            // 
            // QuantityOperator
            // 
            this.QuantityOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.QuantityOperator.FormattingEnabled = true;
            this.QuantityOperator.Items.AddRange(new object[] {
            "",
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.QuantityOperator.Location = new System.Drawing.Point(750, 18);
            this.QuantityOperator.Name = "gxfscsl";
            this.QuantityOperator.Size = new System.Drawing.Size(63, 20);
            this.QuantityOperator.TabIndex = 13;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(694, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 41;
            this.label4.Text = "组装数量";
            // 
            // CreatedToDate
            // 
            this.CreatedToDate.CustomFormat = "yyyy-MM-dd";
            this.CreatedToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CreatedToDate.Location = new System.Drawing.Point(164, 18);
            this.CreatedToDate.Name = "dtxdrqto";
            this.CreatedToDate.Size = new System.Drawing.Size(80, 21);
            this.CreatedToDate.TabIndex = 40;
            // 
            // CreatedFromDate
            // 
            this.CreatedFromDate.CustomFormat = "yyyy-MM-dd";
            this.CreatedFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CreatedFromDate.Location = new System.Drawing.Point(63, 18);
            this.CreatedFromDate.Name = "dtxdrqfrom";
            this.CreatedFromDate.Size = new System.Drawing.Size(80, 21);
            this.CreatedFromDate.TabIndex = 39;
            // 
            // SearchButton
            // 
            this.SearchButton.Location = new System.Drawing.Point(750, 97);
            this.SearchButton.Name = "Bt_Cz";
            this.SearchButton.Size = new System.Drawing.Size(159, 21);
            this.SearchButton.TabIndex = 16;
            this.SearchButton.Text = "←按条件查找(&S)";
            this.SearchButton.UseVisualStyleBackColor = true;
            this.SearchButton.Click += new System.EventHandler(this.Bt_Cz_Click);
            // 
            // OrderNoFilter
            // 
            this.OrderNoFilter.FormattingEnabled = true;
            this.OrderNoFilter.Location = new System.Drawing.Point(127, 45);
            this.OrderNoFilter.Name = "ddkhcz";
            this.OrderNoFilter.Size = new System.Drawing.Size(117, 20);
            this.OrderNoFilter.TabIndex = 0;
            // 
            // DeptFilter
            // 
            this.DeptFilter.FormattingEnabled = true;
            this.DeptFilter.Location = new System.Drawing.Point(127, 71);
            this.DeptFilter.Name = "scbmcz";
            this.DeptFilter.Size = new System.Drawing.Size(117, 20);
            this.DeptFilter.TabIndex = 4;
            // 
            // HandlerCombo
            // 
            this.HandlerCombo.FormattingEnabled = true;
            this.HandlerCombo.Location = new System.Drawing.Point(631, 18);
            this.HandlerCombo.Name = "jbrcz";
            this.HandlerCombo.Size = new System.Drawing.Size(61, 20);
            this.HandlerCombo.TabIndex = 7;
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new System.Drawing.Point(145, 22);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new System.Drawing.Size(17, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "至";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new System.Drawing.Point(247, 22);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new System.Drawing.Size(53, 12);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "组装单号";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new System.Drawing.Point(694, 76);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new System.Drawing.Size(53, 12);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "单据附注";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new System.Drawing.Point(7, 22);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new System.Drawing.Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "下单日期";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new System.Drawing.Point(7, 49);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new System.Drawing.Size(53, 12);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "订单客户";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new System.Drawing.Point(247, 49);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new System.Drawing.Size(53, 12);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "订单号码";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new System.Drawing.Point(7, 75);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new System.Drawing.Size(53, 12);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "生产部门";
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new System.Drawing.Point(523, 22);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new System.Drawing.Size(41, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "经办人";
            // 
            // DocNoFilter
            // 
            this.DocNoFilter.Location = new System.Drawing.Point(367, 18);
            this.DocNoFilter.Name = "scdhcz";
            this.DocNoFilter.Size = new System.Drawing.Size(153, 21);
            this.DocNoFilter.TabIndex = 45;
            // 
            // SrcDocNoFilter
            // 
            this.SrcDocNoFilter.Location = new System.Drawing.Point(367, 45);
            this.SrcDocNoFilter.Name = "ysdhcz";
            this.SrcDocNoFilter.Size = new System.Drawing.Size(153, 21);
            this.SrcDocNoFilter.TabIndex = 46;
            // 
            // ListGrid
            // 
            this.ListGrid.AllowUserToDeleteRows = false;
            this.ListGrid.AllowUserToOrderColumns = true;
            this.ListGrid.AllowUserToResizeRows = false;
            this.ListGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListGrid.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.ListGrid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.ListGrid.ColumnHeadersHeight = 25;
            this.ListGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.ListGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectColumn,
            this.DocNoColumn,
            this.SrcDocNoColumn,
            this.CustomFieldColumn,
            this.CreatedDateColumn,
            this.ExpectedFinishColumn,
            this.OrderNoColumn,
            this.DeptColumn,
            this.ProductCodeColumn,
            this.ProductNameColumn,
            this.SpecColumn,
            this.UnitColumn,
            this.QuantityColumn,
            this.ItemCustom1Column,
            this.ItemCustom2Column,
            this.ItemCustom3Column,
            this.ItemCustom4Column,
            this.ItemCustom5Column,
            this.ItemRemarkColumn,
            this.HandlerColumn,
            this.MakerColumn,
            this.ReviewerColumn,
            this.ReviewedByColumn,
            this.CloserColumn,
            this.GroupColumn});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.ListGrid.DefaultCellStyle = dataGridViewCellStyle18;
            this.ListGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.ListGrid.GridColor = System.Drawing.Color.Silver;
            this.ListGrid.Location = new System.Drawing.Point(5, 135);
            this.ListGrid.Name = "dgvlb";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.InactiveCaptionText;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ListGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.ListGrid.RowHeadersVisible = false;
            this.ListGrid.RowHeadersWidth = 40;
            dataGridViewCellStyle20.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.Color.Lavender;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.Color.OrangeRed;
            this.ListGrid.RowsDefaultCellStyle = dataGridViewCellStyle20;
            this.ListGrid.RowTemplate.Height = 23;
            this.ListGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.ListGrid.Size = new System.Drawing.Size(913, 362);
            this.ListGrid.TabIndex = 8;
            this.ListGrid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlb_CellDoubleClick);
            this.ListGrid.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvlb_ColumnHeaderMouseClick);
            this.ListGrid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvlb_CellClick);
            // 
            // SelectColumn
            // 
            this.SelectColumn.FillWeight = 35F;
            this.SelectColumn.Frozen = true;
            this.SelectColumn.HeaderText = "全选";
            this.SelectColumn.MinimumWidth = 35;
            this.SelectColumn.Name = "chk";
            this.SelectColumn.Width = 40;
            // 
            // DocNoColumn
            // 
            this.DocNoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DocNoColumn.Frozen = true;
            this.DocNoColumn.HeaderText = "组装单号";
            this.DocNoColumn.Name = "scdh";
            this.DocNoColumn.Width = 78;
            // 
            // SrcDocNoColumn
            // 
            this.SrcDocNoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SrcDocNoColumn.HeaderText = "订单号码";
            this.SrcDocNoColumn.Name = "ysdh";
            this.SrcDocNoColumn.Width = 78;
            // 
            // CustomFieldColumn
            // 
            this.CustomFieldColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CustomFieldColumn.HeaderText = "自己设置";
            this.CustomFieldColumn.Name = "danzdy1";
            this.CustomFieldColumn.Width = 78;
            // 
            // CreatedDateColumn
            // 
            this.CreatedDateColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.CreatedDateColumn.FillWeight = 32.55215F;
            this.CreatedDateColumn.HeaderText = "下单日期";
            this.CreatedDateColumn.Name = "xdrq";
            this.CreatedDateColumn.Width = 78;
            // 
            // ExpectedFinishColumn
            // 
            this.ExpectedFinishColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ExpectedFinishColumn.FillWeight = 26.04172F;
            this.ExpectedFinishColumn.HeaderText = "预计完成日期";
            this.ExpectedFinishColumn.Name = "yjwcrq";
            this.ExpectedFinishColumn.Width = 102;
            // 
            // OrderNoColumn
            // 
            this.OrderNoColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.OrderNoColumn.HeaderText = "订单客户";
            this.OrderNoColumn.Name = "ddkh";
            this.OrderNoColumn.Width = 78;
            // 
            // DeptColumn
            // 
            this.DeptColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DeptColumn.DefaultCellStyle = dataGridViewCellStyle21;
            this.DeptColumn.HeaderText = "生产部门";
            this.DeptColumn.Name = "scbm";
            this.DeptColumn.Width = 78;
            // 
            // ProductCodeColumn
            // 
            this.ProductCodeColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ProductCodeColumn.HeaderText = "货品编码";
            this.ProductCodeColumn.Name = "dgvlb_hpbm";
            this.ProductCodeColumn.Width = 78;
            // 
            // ProductNameColumn
            // 
            this.ProductNameColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ProductNameColumn.HeaderText = "货品品名";
            this.ProductNameColumn.Name = "dgvlb_hppm";
            this.ProductNameColumn.Width = 78;
            // 
            // SpecColumn
            // 
            this.SpecColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SpecColumn.HeaderText = "规格型号";
            this.SpecColumn.Name = "dgvlb_ggxh";
            this.SpecColumn.Width = 78;
            // 
            // UnitColumn
            // 
            this.UnitColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.UnitColumn.HeaderText = "单位";
            this.UnitColumn.Name = "dgvlb_dw";
            this.UnitColumn.Width = 54;
            // 
            // QuantityColumn
            // 
            this.QuantityColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.QuantityColumn.DefaultCellStyle = dataGridViewCellStyle22;
            this.QuantityColumn.FillWeight = 32.55215F;
            this.QuantityColumn.HeaderText = "组装数量";
            this.QuantityColumn.Name = "scsl";
            this.QuantityColumn.Width = 78;
            // 
            // ItemCustom1Column
            // 
            this.ItemCustom1Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemCustom1Column.HeaderText = "自定义一";
            this.ItemCustom1Column.Name = "dgvlb_zdy1";
            this.ItemCustom1Column.Visible = false;
            this.ItemCustom1Column.Width = 78;
            // 
            // ItemCustom2Column
            // 
            this.ItemCustom2Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemCustom2Column.HeaderText = "自定义二";
            this.ItemCustom2Column.Name = "dgvlb_zdy2";
            this.ItemCustom2Column.Visible = false;
            this.ItemCustom2Column.Width = 78;
            // 
            // ItemCustom3Column
            // 
            this.ItemCustom3Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemCustom3Column.HeaderText = "自定义三";
            this.ItemCustom3Column.Name = "dgvlb_zdy3";
            this.ItemCustom3Column.Visible = false;
            this.ItemCustom3Column.Width = 78;
            // 
            // ItemCustom4Column
            // 
            this.ItemCustom4Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemCustom4Column.HeaderText = "自定义四";
            this.ItemCustom4Column.Name = "dgvlb_zdy4";
            this.ItemCustom4Column.Visible = false;
            this.ItemCustom4Column.Width = 78;
            // 
            // ItemCustom5Column
            // 
            this.ItemCustom5Column.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemCustom5Column.HeaderText = "自定义五";
            this.ItemCustom5Column.Name = "dgvlb_zdy5";
            this.ItemCustom5Column.Visible = false;
            this.ItemCustom5Column.Width = 78;
            // 
            // ItemRemarkColumn
            // 
            this.ItemRemarkColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ItemRemarkColumn.HeaderText = "备注";
            this.ItemRemarkColumn.Name = "dgvlb_hpbz";
            this.ItemRemarkColumn.Width = 54;
            // 
            // HandlerColumn
            // 
            this.HandlerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.HandlerColumn.DefaultCellStyle = dataGridViewCellStyle10;
            this.HandlerColumn.HeaderText = "经办人";
            this.HandlerColumn.Name = "jbr";
            this.HandlerColumn.Width = 66;
            // 
            // MakerColumn
            // 
            this.MakerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MakerColumn.DefaultCellStyle = dataGridViewCellStyle11;
            this.MakerColumn.FillWeight = 32.55215F;
            this.MakerColumn.HeaderText = "制单人";
            this.MakerColumn.Name = "zdr";
            this.MakerColumn.Width = 66;
            // 
            // ReviewerColumn
            // 
            this.ReviewerColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReviewerColumn.DefaultCellStyle = dataGridViewCellStyle12;
            this.ReviewerColumn.HeaderText = "审核人";
            this.ReviewerColumn.Name = "shr";
            this.ReviewerColumn.Width = 66;
            // 
            // ReviewedByColumn
            // 
            this.ReviewedByColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ReviewedByColumn.DefaultCellStyle = dataGridViewCellStyle13;
            this.ReviewedByColumn.HeaderText = "工序审核人";
            this.ReviewedByColumn.Name = "gxshr";
            this.ReviewedByColumn.Visible = false;
            this.ReviewedByColumn.Width = 90;
            // 
            // CloserColumn
            // 
            this.CloserColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.CloserColumn.DefaultCellStyle = dataGridViewCellStyle23;
            this.CloserColumn.HeaderText = "结单人";
            this.CloserColumn.Name = "jdr";
            this.CloserColumn.Width = 66;
            // 
            // GroupColumn
            // 
            this.GroupColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.GroupColumn.HeaderText = "单据附注";
            this.GroupColumn.Name = "djfz";
            this.GroupColumn.Width = 78;
            // 
            // MainTabs
            // 
            this.MainTabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTabs.Controls.Add(this.Tp01);
            this.MainTabs.Controls.Add(this.Tp02);
            this.MainTabs.Location = new System.Drawing.Point(-1, 27);
            this.MainTabs.Name = "Tc";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(931, 524);
            this.MainTabs.TabIndex = 10;
            this.MainTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.Tc_Selecting);
            this.MainTabs.Selected += new System.Windows.Forms.TabControlEventHandler(this.Tc_Selected);
            // 
            // ProductionAssemblyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(929, 577);
            this.Controls.Add(this.MainTabs);
            this.Controls.Add(this.toolbar);
            this.Controls.Add(this.ztl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSczzd";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "【生产组装单】";
            this.Load += new System.EventHandler(this.FrmSczzd_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSczzd_FormClosing);
            this.MeuDgvDetail.ResumeLayout(false);
            this.rMnu_dgvdanlist.ResumeLayout(false);
            this.rMnu_dandetail.ResumeLayout(false);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.toolbar.ResumeLayout(false);
            this.toolbar.PerformLayout();
            this.Tp02.ResumeLayout(false);
            this.Tp02.PerformLayout();
            this.gpmx.ResumeLayout(false);
            this.gpmx.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DetailGrid)).EndInit();
            this.Tp01.ResumeLayout(false);
            this.ListGroupBox.ResumeLayout(false);
            this.ListGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ListGrid)).EndInit();
            this.MainTabs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
