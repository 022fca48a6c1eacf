using System.Threading;
using System.Windows.Forms;

namespace Inventory.UI
{
    partial class InventoryForm
    {
        private System.ComponentModel.IContainer components = null;
        private Thread WaitThread;
        private int StockFilter = 0;
        private DataGridView InventoryGrid;
        private GroupBox SearchGroup;
        private LinkLabel AdvancedModeLink;
        private Label label1, Custom1Label, Custom2Label, Custom3Label;
        private ComboBox cmbSearch, cmbRowCount, cmbtjfw, StockRangeCombo, cmblb, cmbdw;
        private ComboBox gxfbm, gxfpm, gxfgg, gxflb, gxfdw, gxfhpbz, gxfkcsl, gxfcbdj, gxfcbje, gxfzjrkj, gxfzjckj, gxfzdy1, gxfzdy2, gxfzdy3;
        private TextBox txtbm, txtpm, txtgg, txthpbz, txtkcsl, txtcbdj, txtcbje, txtzjrkj, txtzjckj, txtzdy1cz, txtzdy2cz, txtzdy3cz;
        private Button btSearch, btFindAll, btR;
        private CheckBox HideZeroStockCheck, chkShowEasy;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbDC, tsbPrinKc01, tsbFH;
        private ToolStripDropDownButton tsbLabel;
        private ToolStripMenuItem tsbPrinKc01B, 手工输入打印份数ToolStripMenuItem, 标签A4纸ToolStripMenuItem, x40mm标签ToolStripMenuItem, 标签ToolStripMenuItem, 标签30x18MMToolStripMenuItem,
            标签自定义尺寸ToolStripMenuItem, 标签自定义尺寸ToolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem5, toolStripMenuItem6, toolStripMenuItem7;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel StatusLabel;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01, menu_cs, menu_Showpic;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            string[] ops = { "等于", "不等于", "包含", "不包含" }, nops = { "等于", "不等于", "大于", "小于" };
            this.SearchGroup = new GroupBox { Text = "查询条件", Dock = DockStyle.Top, Height = 47 };
            this.label1 = Lbl("模糊查询", 6, 20);
            this.cmbSearch = Cmb(70, 16, 160);
            this.cmbSearch.KeyPress += new KeyPressEventHandler(this.cmbSearch_KeyPress);
            this.cmbRowCount = Cmb(236, 16, 70, "100", "1000", "10000", "100000");
            this.cmbRowCount.Text = "10000";
            this.cmbtjfw = Cmb(312, 16, 100, "全部", "有BOM表的", "无BOM表的", "有工序表的", "无工序表的", "已停用的");
            this.cmbtjfw.Text = "全部";
            this.StockRangeCombo = Cmb(418, 16, 200, "全部", "低于最低库存的", "高于最高库存的", "高于最低库存并且低于最高库存的", "低于最低库存或者高于最高库存的");
            this.StockRangeCombo.SelectedIndexChanged += new System.EventHandler(this.cmbKcbj_SelectedIndexChanged);
            this.HideZeroStockCheck = new CheckBox { Text = "不显示零库存", Left = 624, Top = 18, Width = 100 };
            this.chkShowEasy = new CheckBox { Text = "简洁显示", Left = 726, Top = 18, Width = 80 };
            this.chkShowEasy.CheckedChanged += new System.EventHandler(this.chkShowEasy_CheckedChanged);
            this.btSearch = new Button { Text = "查询", Left = 810, Top = 15, Width = 60 };
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.btFindAll = new Button { Text = "全部", Left = 874, Top = 15, Width = 60 };
            this.btFindAll.Click += new System.EventHandler(this.btFindAll_Click);
            this.btR = new Button { Text = "数据刷新", Left = 938, Top = 15, Width = 70 };
            this.btR.Click += new System.EventHandler(this.btR_Click);
            this.AdvancedModeLink = new LinkLabel { Text = "【高级模式】↓", Left = 1012, Top = 20, AutoSize = true };
            this.AdvancedModeLink.Click += new System.EventHandler(this.lkgj_Click);
            this.SearchGroup.Controls.AddRange(new Control[] { label1, cmbSearch, cmbRowCount, cmbtjfw, StockRangeCombo, HideZeroStockCheck, chkShowEasy, btSearch, btFindAll, btR, AdvancedModeLink });
            // 高级模式的逐项条件：名称、运算符、值
            int x = 6, y = 50;
            System.Func<string, string[], ComboBox> op = (t, items) =>
            {
                if (x > 900) { x = 6; y += 26; }
                this.SearchGroup.Controls.Add(Lbl(t, x, y + 4));
                ComboBox c = Cmb(x + 60, y, 60, items);
                this.SearchGroup.Controls.Add(c);
                x += 124;
                return c;
            };
            System.Func<Control, Control> val = c => { c.Left = x; c.Top = y; c.Width = 100; this.SearchGroup.Controls.Add(c); x += 110; return c; };
            this.gxfbm = op("编码", ops); val(this.txtbm = new TextBox());
            this.gxfpm = op("名称", ops); val(this.txtpm = new TextBox());
            this.gxfgg = op("规格", ops); val(this.txtgg = new TextBox());
            this.gxflb = op("类别", ops); val(this.cmblb = new ComboBox());
            this.gxfdw = op("单位", ops); val(this.cmbdw = new ComboBox());
            this.gxfhpbz = op("备注", ops); val(this.txthpbz = new TextBox());
            this.gxfkcsl = op("库存数量", nops); val(this.txtkcsl = new TextBox());
            this.gxfcbdj = op("库存均价", nops); val(this.txtcbdj = new TextBox());
            this.gxfcbje = op("库存金额", nops); val(this.txtcbje = new TextBox());
            this.gxfzjrkj = op("最近入库价", nops); val(this.txtzjrkj = new TextBox());
            this.gxfzjckj = op("最近出库价", nops); val(this.txtzjckj = new TextBox());
            this.gxfzdy1 = op("自定义1", ops); val(this.txtzdy1cz = new TextBox());
            this.gxfzdy2 = op("自定义2", ops); val(this.txtzdy2cz = new TextBox());
            this.gxfzdy3 = op("自定义3", ops); val(this.txtzdy3cz = new TextBox());
            this.gxfzdy1.SelectedIndex = this.gxfzdy2.SelectedIndex = this.gxfzdy3.SelectedIndex = 2;
            this.Custom1Label = Lbl("自定义1", 0, 0); this.Custom2Label = Lbl("自定义2", 0, 0); this.Custom3Label = Lbl("自定义3", 0, 0);
            this.Custom1Label.Visible = this.Custom2Label.Visible = this.Custom3Label.Visible = false;
            this.SearchGroup.Controls.AddRange(new Control[] { Custom1Label, Custom2Label, Custom3Label });
            this.txtkcsl.Click += new System.EventHandler(this.txtkcsl_Click);
            this.txtcbdj.Click += new System.EventHandler(this.txtcbdj_Click);
            this.txtcbje.Click += new System.EventHandler(this.txtcbje_Click);
            this.txtzjrkj.Click += new System.EventHandler(this.txtzjrkj_Click);
            this.txtzjckj.Click += new System.EventHandler(this.txtzjckj_Click);
            // 工具栏
            this.toolStrip1 = new ToolStrip();
            this.tsbDC = new ToolStripButton("导出");
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            this.tsbPrinKc01 = new ToolStripButton("打印");
            this.tsbPrinKc01.Click += new System.EventHandler(this.tsbPrinKc01_Click);
            this.tsbLabel = new ToolStripDropDownButton("打印标签");
            this.tsbPrinKc01B = Mi("详细库存表", this.tsbPrinKc01B_Click);
            this.手工输入打印份数ToolStripMenuItem = Mi("手工输入打印份数", this.手工输入打印份数ToolStripMenuItem_Click);
            this.标签A4纸ToolStripMenuItem = Mi("标签A4纸", this.标签A4纸ToolStripMenuItem_Click);
            this.x40mm标签ToolStripMenuItem = Mi("50x40mm标签", this.x40mm标签ToolStripMenuItem_Click);
            this.标签ToolStripMenuItem = Mi("40x30mm标签", this.标签ToolStripMenuItem_Click);
            this.标签30x18MMToolStripMenuItem = Mi("30x18mm标签", this.标签30x18MMToolStripMenuItem_Click);
            this.标签自定义尺寸ToolStripMenuItem1 = Mi("标签自定义尺寸", this.标签自定义尺寸ToolStripMenuItem1_Click);
            this.toolStripMenuItem2 = Mi("按库存数量打印", this.toolStripMenuItem2_Click);
            this.toolStripMenuItem3 = Mi("标签A4纸(按库存数量)", this.toolStripMenuItem3_Click);
            this.toolStripMenuItem5 = Mi("50x40mm标签(按库存数量)", this.toolStripMenuItem5_Click);
            this.toolStripMenuItem6 = Mi("40x30mm标签(按库存数量)", this.toolStripMenuItem6_Click);
            this.toolStripMenuItem7 = Mi("30x18mm标签(按库存数量)", this.toolStripMenuItem7_Click);
            this.标签自定义尺寸ToolStripMenuItem = Mi("标签自定义尺寸(按库存数量)", this.标签自定义尺寸ToolStripMenuItem_Click);
            this.tsbLabel.DropDownItems.AddRange(new ToolStripItem[] { tsbPrinKc01B, 手工输入打印份数ToolStripMenuItem, 标签A4纸ToolStripMenuItem, x40mm标签ToolStripMenuItem, 标签ToolStripMenuItem, 标签30x18MMToolStripMenuItem,
                标签自定义尺寸ToolStripMenuItem1, toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem5, toolStripMenuItem6, toolStripMenuItem7, 标签自定义尺寸ToolStripMenuItem });
            this.tsbFH = new ToolStripButton("返回");
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { tsbDC, tsbPrinKc01, tsbLabel, tsbFH });
            // 右键菜单
            this.tcmenu_copy = new ContextMenuStrip(this.components);
            this.menu01 = Mi("复制", this.menu01_Click);
            this.menu_cs = Mi("刷新库存信息", this.menu_cs_Click);
            this.menu_Showpic = Mi("查看图片", this.menu_Showpic_Click);
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] { menu01, menu_cs, menu_Showpic });
            // 表格
            this.InventoryGrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToDeleteRows = false, RowHeadersWidth = 24 };
            this.InventoryGrid.Columns.Add(new DataGridViewCheckBoxColumn { Name = "chk", HeaderText = "全选", Width = 40 });
            foreach (string c in "bm|编码,pm|名称,gg|规格,lb|类别,zdy1|自定义1,zdy2|自定义2,zdy3|自定义3,dw|单位,kcsl|库存数量,kcjj|库存均价,kcje|库存金额,zjrkj|最近入库价,sccbje|按入库价金额,zjckj|最近出库价,scxsje|按出库价金额,scmlr|差额,zsmlr|预计毛利,zdkc|最低库存,zgkc|最高库存,bz|备注,szz1|数值1,szz2|数值2,s20|图片".Split(','))
            {
                string[] a = c.Split('|');
                this.InventoryGrid.Columns.Add(new DataGridViewTextBoxColumn { Name = a[0], HeaderText = a[1], ReadOnly = true, SortMode = DataGridViewColumnSortMode.Automatic });
            }
            this.InventoryGrid.Columns["s20"].Visible = false;
            this.InventoryGrid.CellClick += new DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.InventoryGrid.CellDoubleClick += new DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.InventoryGrid.CellMouseDown += new DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.InventoryGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.InventoryGrid.SortCompare += new DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            this.statusStrip1 = new StatusStrip();
            this.StatusLabel = new ToolStripStatusLabel();
            this.statusStrip1.Items.Add(this.StatusLabel);
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.InventoryGrid);
            this.Controls.Add(this.SearchGroup);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Text = "现有存货查询";
        }

        private static Label Lbl(string t, int x, int y) { return new Label { Text = t, Left = x, Top = y, AutoSize = true }; }
        private static ComboBox Cmb(int x, int y, int w, params string[] items) { ComboBox c = new ComboBox { Left = x, Top = y, Width = w }; c.Items.AddRange(items); return c; }
        private static ToolStripMenuItem Mi(string t, System.EventHandler h) { ToolStripMenuItem m = new ToolStripMenuItem(t); m.Click += h; return m; }
    }
}
