using System.Windows.Forms;

namespace Inventory.UI
{
    partial class FrmJccMx
    {
        private System.ComponentModel.IContainer components = null;
        private ToolStrip TSxm;
        private ToolStripButton tsbDC, tsbPrint01, tsbFH;
        private GroupBox gp;
        private DateTimePicker dtFrom, dtTo;
        private TextBox cmbSearch;
        private Button btSearch;
        private RowMergeView Dgv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TSxm = new ToolStrip();
            this.tsbDC = new ToolStripButton("导出");
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            this.tsbPrint01 = new ToolStripButton("打印");
            this.tsbPrint01.Click += new System.EventHandler(this.tsbPrint01_Click);
            this.tsbFH = new ToolStripButton("返回");
            this.tsbFH.Click += new System.EventHandler(this.tsbFH_Click);
            this.TSxm.Items.AddRange(new ToolStripItem[] { tsbDC, tsbPrint01, tsbFH });
            this.gp = new GroupBox { Text = "查询条件", Dock = DockStyle.Top, Height = 48 };
            this.dtFrom = new DateTimePicker { Left = 60, Top = 17, Width = 110 };
            this.dtTo = new DateTimePicker { Left = 196, Top = 17, Width = 110 };
            this.cmbSearch = new TextBox { Left = 370, Top = 17, Width = 160 };
            this.btSearch = new Button { Text = "查询", Left = 540, Top = 15, Width = 70 };
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.gp.Controls.AddRange(new Control[] { new Label { Text = "日期从", Left = 8, Top = 21, AutoSize = true }, dtFrom,
                new Label { Text = "到", Left = 176, Top = 21, AutoSize = true }, dtTo, new Label { Text = "货品", Left = 330, Top = 21, AutoSize = true }, cmbSearch, btSearch });
            this.Dgv = new RowMergeView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToDeleteRows = false, RowHeadersWidth = 24 };
            foreach (string c in "rq|日期,dh|单号,djlx|单据类型,xgdw|往来单位,bm|编码,pm|名称,gg|规格,dw|单位,rsl|入库数量,rje|入库金额,csl|出库数量,cje|出库金额,jcsl|结存数量,jcje|结存金额".Split(','))
                this.Dgv.Columns.Add(c.Split('|')[0], c.Split('|')[1]);
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.TSxm);
            this.Text = "【进出存明细表】";
            this.Load += new System.EventHandler(this.FrmJccMx_Load);
        }
    }
}
