using System.Windows.Forms;
using static Inventory.UI.DanLayout;

namespace Inventory.UI
{
    partial class ListReturnForm
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolBar;
        private ToolStripButton tsbZJ, tsbXG, tsbBC, tsbQX, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDr, tsbDC;
        private ToolStripDropDownButton tsbDY, tsbPrintNew;
        private ToolStripMenuItem tsbPrinDanLb01, printdan01b, printdan02b, printdan03b, printdan04b, 旧版打印不推荐用ToolStripMenuItem, tsbPrint21_24, tsbPrint19, 打印我的专用模版ToolStripMenuItem, 打印240x93毫米ToolStripMenuItem, 打印240x140毫米ToolStripMenuItem, 打印240x280毫米ToolStripMenuItem, p自定义纸张设置ToolStripMenuItem;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1;
        private TabControl Tc;
        private TabPage Tp01, Tp02;
        private FlowLayoutPanel gplb, gpmx;
        private DataGridView dgvlb, dgvmx;
        private DateTimePicker dtxdrqfrom, dtxdrqto, dtxdrq, dtyjjhrq;
        private ComboBox cmbFw, gxfddhm, gxfysdh, gxfddkh, gxfscbm, gxfjbr, gxfzdr, gxfshr, gxfjdr, gxfdjfz, gxfscsl, cmbjdr;
        private TextBox ddhmcz, ysdhcz, ddkhcz, scbmcz, jbrcz, zdrcz, shrcz, djfzcz, scslcz;
        private TextBox txtddhm, txtysdh, txtddkh, txtscbm, txtjbr, txtdjfz, txtslsum;
        private Button Bt_Cz, btn_Select;
        private Label lblleft, lblright, lblJdr;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tsbZJ = new ToolStripButton("增加", null, tsbZJ_Click);
            tsbXG = new ToolStripButton("修改", null, tsbXG_Click);
            tsbBC = new ToolStripButton("保存", null, tsbBC_Click) { Visible = false };
            tsbQX = new ToolStripButton("取消", null, tsbQX_Click) { Visible = false };
            tsbSC = new ToolStripButton("删除", null, tsbSC_Click);
            tsbSh = new ToolStripButton("审核", null, tsbSh_Click);
            tsbFs = new ToolStripButton("反审", null, tsbFs_Click);
            tsbJd = new ToolStripButton("结单", null, tsbJd_Click);
            tsbFjd = new ToolStripButton("反结单", null, tsbFjd_Click);
            tsbDr = new ToolStripButton("导入", null, tsbDr_Click);
            tsbDC = new ToolStripButton("导出", null, tsbDC_Click);
            tsbPrinDanLb01 = new ToolStripMenuItem("打印列表", null, tsbPrinDanLb01_Click);
            printdan01b = new ToolStripMenuItem("打印格式一", null, printdan01b_Click);
            printdan02b = new ToolStripMenuItem("打印格式二", null, printdan02b_Click);
            printdan03b = new ToolStripMenuItem("打印格式三", null, printdan03b_Click);
            printdan04b = new ToolStripMenuItem("打印格式四", null, printdan04b_Click);
            旧版打印不推荐用ToolStripMenuItem = new ToolStripMenuItem("旧版打印(不推荐用)", null, 旧版打印不推荐用ToolStripMenuItem_Click);
            p自定义纸张设置ToolStripMenuItem = new ToolStripMenuItem("自定义纸张设置", null, p自定义纸张设置ToolStripMenuItem_Click);
            tsbDY = new ToolStripDropDownButton("打印", null, tsbPrinDanLb01, printdan01b, printdan02b, printdan03b, printdan04b, 旧版打印不推荐用ToolStripMenuItem, p自定义纸张设置ToolStripMenuItem);
            tsbDY.Click += tsbDY_Click;
            tsbPrint21_24 = new ToolStripMenuItem("分页打印(21-24)", null, tsbPrint21_24_Click);
            tsbPrint19 = new ToolStripMenuItem("分页打印(19)", null, tsbPrint19_Click);
            打印我的专用模版ToolStripMenuItem = new ToolStripMenuItem("打印我的专用模版", null, 打印我的专用模版ToolStripMenuItem_Click);
            打印240x93毫米ToolStripMenuItem = new ToolStripMenuItem("打印240x93毫米", null, 打印240x93毫米ToolStripMenuItem_Click);
            打印240x140毫米ToolStripMenuItem = new ToolStripMenuItem("打印240x140毫米", null, 打印240x140毫米ToolStripMenuItem_Click);
            打印240x280毫米ToolStripMenuItem = new ToolStripMenuItem("打印240x280毫米", null, 打印240x280毫米ToolStripMenuItem_Click);
            tsbPrintNew = new ToolStripDropDownButton("单据打印", null, tsbPrint21_24, tsbPrint19, 打印我的专用模版ToolStripMenuItem, 打印240x93毫米ToolStripMenuItem, 打印240x140毫米ToolStripMenuItem, 打印240x280毫米ToolStripMenuItem) { Visible = false };
            toolBar = new ToolStrip();
            toolBar.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbBC, tsbQX, tsbSC, tsbSh, tsbFs, tsbJd, tsbFjd, tsbDr, tsbDC, tsbDY, tsbPrintNew });
            ztl_lbl1 = new ToolStripStatusLabel();
            ztl = new StatusStrip();
            ztl.Items.Add(ztl_lbl1);

            // 采购单列表
            gplb = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 88 };
            gplb.Enter += gplb_Enter;
            dtxdrqfrom = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            dtxdrqto = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            cmbFw = Ops("全部", "未审核的", "已审核的", "未结单的", "已结单的");
            cmbFw.Width = 80;
            gxfddhm = Ops(); gxfysdh = Ops(); gxfddkh = Ops(); gxfscbm = Ops(); gxfjbr = Ops(); gxfzdr = Ops(); gxfshr = Ops(); gxfjdr = Ops(); gxfdjfz = Ops();
            gxfscsl = Ops("大于", "小于", "等于", "不等于");
            ddhmcz = new TextBox(); ysdhcz = new TextBox(); ddkhcz = new TextBox(); scbmcz = new TextBox(); jbrcz = new TextBox(); zdrcz = new TextBox(); shrcz = new TextBox(); djfzcz = new TextBox(); scslcz = new TextBox();
            cmbjdr = new ComboBox();
            scslcz.Click += scslcz_Click;
            Bt_Cz = new Button { Text = "查找" };
            Bt_Cz.Click += Bt_Cz_Click;
            Put(gplb, "下单日期", dtxdrqfrom);
            Put(gplb, "至", dtxdrqto);
            Put(gplb, "范围", cmbFw);
            Put(gplb, "采购单号", gxfddhm, ddhmcz);
            Put(gplb, "订单号码", gxfysdh, ysdhcz);
            Put(gplb, "供应商", gxfddkh, ddkhcz);
            Put(gplb, "采购人员", gxfscbm, scbmcz);
            Put(gplb, "经办人", gxfjbr, jbrcz);
            Put(gplb, "制单人", gxfzdr, zdrcz);
            Put(gplb, "审核人", gxfshr, shrcz);
            Put(gplb, "结单人", gxfjdr, cmbjdr);
            Put(gplb, "单据分组", gxfdjfz, djfzcz);
            Put(gplb, "采购数量", gxfscsl, scslcz);
            gplb.Controls.Add(Bt_Cz);
            dgvlb = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, RowHeadersWidth = 24 };
            AddCols(dgvlb, "chk:全选,ddhm:采购单号,ysdh:订单号码,xdrq:下单日期,yjjhrq:预计到货日期,ddkh:供应商,ywry:采购人员,dgsl:采购数量,dje:采购金额,jbr:经办人,zdr:制单人,shr:审核人,z1:状态,jdr:结单人,djfz:单据分组");
            dgvlb.CellClick += dgvlb_CellClick;
            dgvlb.CellDoubleClick += dgvlb_CellDoubleClick;
            dgvlb.ColumnHeaderMouseClick += dgvlb_ColumnHeaderMouseClick;
            dgvlb.SortCompare += dgvlb_SortCompare;
            Tp01 = new TabPage("采购单列表");
            Tp01.Controls.Add(dgvlb);
            Tp01.Controls.Add(gplb);

            // 采购单明细
            gpmx = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 88 };
            txtddhm = new TextBox { Width = 130, ReadOnly = true }; txtysdh = new TextBox(); txtddkh = new TextBox { Width = 150 }; txtscbm = new TextBox(); txtjbr = new TextBox(); txtdjfz = new TextBox();
            txtslsum = new TextBox { ReadOnly = true };
            txtslsum.Click += txtslsum_Click;
            dtxdrq = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            dtyjjhrq = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            btn_Select = new Button { Text = "…", Width = 24 };
            btn_Select.Click += btn_Select_Click;
            lblleft = new Label { AutoSize = true, Text = "制单人：" }; lblright = new Label { AutoSize = true, Text = "审核人：-" }; lblJdr = new Label { AutoSize = true, Text = "结单人：-" };
            Put(gpmx, "采购单号", txtddhm);
            Put(gpmx, "订单号码", txtysdh);
            Put(gpmx, "供应商", txtddkh, btn_Select);
            Put(gpmx, "采购人员", txtscbm);
            Put(gpmx, "下单日期", dtxdrq);
            Put(gpmx, "预计到货", dtyjjhrq);
            Put(gpmx, "经办人", txtjbr);
            Put(gpmx, "单据分组", txtdjfz);
            Put(gpmx, "数量合计", txtslsum);
            gpmx.Controls.AddRange(new Control[] { lblleft, lblright, lblJdr });
            dgvmx = new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24 };
            AddCols(dgvmx, "del:删除,bm:货品编码,pm:品名,gg:规格,dw:单位,sl:数量,dj:单价,je:金额,bz:备注,s20:图片:0");
            foreach (string c in new[] { "del", "bm", "pm", "gg", "dw" }) dgvmx.Columns[c].ReadOnly = true;
            dgvmx.CellClick += dgvmx_CellClick;
            dgvmx.CellEndEdit += dgvmx_CellEndEdit;
            dgvmx.CellEnter += dgvmx_CellEnter;
            dgvmx.CellDoubleClick += dgvmx_CellDoubleClick;
            Tp02 = new TabPage("采购单明细");
            Tp02.Controls.Add(dgvmx);
            Tp02.Controls.Add(gpmx);

            Tc = new TabControl { Dock = DockStyle.Fill };
            Tc.TabPages.Add(Tp01);
            Tc.TabPages.Add(Tp02);
            Tc.Selecting += Tc_Selecting;
            Tc.Selected += Tc_Selected;

            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(Tc);
            Controls.Add(ztl);
            Controls.Add(toolBar);
            Name = "FrmCgdd";
            Text = "采购订单";
            FormClosing += FrmCgdd_FormClosing;
            Load += FrmCgdd_Load;
        }
    }
}
