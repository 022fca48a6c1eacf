using System.Windows.Forms;
using static Inventory.UI.DanLayout;

namespace Inventory.UI
{
    partial class DanEditForm
    {
        protected System.ComponentModel.IContainer components = null;
        protected ToolStrip toolBar;
        protected ToolStripButton tsbZJ, tsbXG, tsbBC, tsbQX, tsbSC, tsbSh, tsbFs, tsbJd;
        protected SplitContainer split;
        protected FlowLayoutPanel gplb, gpmx;
        protected DataGridView dgvlb, dgvmx;
        protected DateTimePicker dtxdrqfrom, dtxdrqto, dtxdrq, dtyjjhrq;
        protected TextBox ddhmcz, txtddhm, txtysdh, txtywry, txtjbr, txtdjfz;
        protected ComboBox cmbddkh;
        protected Button Bt_Cz;
        protected Label lblzt;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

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
            toolBar = new ToolStrip();
            toolBar.Items.AddRange(new ToolStripItem[] { tsbZJ, tsbXG, tsbBC, tsbQX, tsbSC, tsbSh, tsbFs, tsbJd });

            gplb = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            dtxdrqfrom = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            dtxdrqto = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            ddhmcz = new TextBox();
            Bt_Cz = new Button { Text = "查找" };
            Bt_Cz.Click += Bt_Cz_Click;
            Put(gplb, "下单日期", dtxdrqfrom);
            Put(gplb, "至", dtxdrqto);
            Put(gplb, "单号", ddhmcz, Bt_Cz);
            dgvlb = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersWidth = 24, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            AddCols(dgvlb, "ddhm:订单号码,ysdh:原始单号,xdrq:下单日期,yjjhrq:预计交货日期,ddkh:订单客户,ywry:业务人员,dgsl:订货数量,dgje:订货金额,jbr:经办人,zdr:制单人,shr:审核人,jdr:结单人,djfz:单据分组");
            dgvlb.CellClick += dgvlb_CellClick;

            gpmx = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 60 };
            txtddhm = new TextBox { Width = 130, ReadOnly = true }; txtysdh = new TextBox(); cmbddkh = new ComboBox { Width = 150 };
            txtywry = new TextBox(); txtjbr = new TextBox(); txtdjfz = new TextBox();
            dtxdrq = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            dtyjjhrq = new DateTimePicker { Width = 110, Format = DateTimePickerFormat.Short };
            lblzt = new Label { AutoSize = true };
            Put(gpmx, "单号", txtddhm);
            Put(gpmx, "原始单号", txtysdh);
            Put(gpmx, "", cmbddkh);
            Put(gpmx, "业务人员", txtywry);
            Put(gpmx, "下单日期", dtxdrq);
            Put(gpmx, "预计交货", dtyjjhrq);
            Put(gpmx, "经办人", txtjbr);
            Put(gpmx, "单据分组", txtdjfz);
            gpmx.Controls.Add(lblzt);
            dgvmx = new DataGridView { Dock = DockStyle.Fill, RowHeadersWidth = 24 };
            AddCols(dgvmx, "del:删除,bm:货品编码,pm:品名,gg:规格,dw:单位,sl:数量,dj:单价,je:金额,bz:备注,hpz1:z1:0,hpz2:z2:0,hpz3:z3:0,szz1:szz1:0,szz2:szz2:0");
            foreach (string c in new[] { "del", "bm", "pm", "gg", "dw" }) dgvmx.Columns[c].ReadOnly = true;
            dgvmx.CellClick += dgvmx_CellClick;
            dgvmx.CellEndEdit += dgvmx_CellEndEdit;

            split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
            split.Panel1.Controls.Add(dgvlb);
            split.Panel1.Controls.Add(gplb);
            split.Panel2.Controls.Add(dgvmx);
            split.Panel2.Controls.Add(gpmx);
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(split);
            Controls.Add(toolBar);
                        Load += DanEditForm_Load;
        }
    }
}
