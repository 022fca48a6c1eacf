using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    partial class FrmXgdw
    {
        private System.ComponentModel.IContainer components = null;
        private DataGridView Dgv;
        private TextBox txtMc, txtLxr, txtDh, txtSj, txtCz, txtDz, txtKuan;
        private CheckBox chkJz, chkSd;
        private Button btAdd, btSave, btDel, btClose;
        private StatusStrip ztl;
        private ToolStripStatusLabel lbl1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private TextBox Txt(string name, string cap, int x, int y, int w)
        {
            this.Controls.Add(new Label { AutoSize = true, Location = new Point(x, y + 4), Text = cap });
            TextBox t = new TextBox { Name = name, Location = new Point(x + 60, y), Size = new Size(w, 21) };
            this.Controls.Add(t);
            return t;
        }

        private Button Bt(string name, string cap, int x, System.EventHandler h)
        {
            Button b = new Button { Name = name, Text = cap, Location = new Point(x, 100), Size = new Size(80, 25) };
            b.Click += h;
            this.Controls.Add(b);
            return b;
        }

        private void InitializeComponent()
        {
            this.Dgv = new DataGridView();
            this.ztl = new StatusStrip();
            this.lbl1 = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            this.txtMc = Txt("txtMc", "名    称", 8, 10, 200);
            this.txtLxr = Txt("txtLxr", "联 系 人", 280, 10, 120);
            this.txtDh = Txt("txtDh", "电    话", 470, 10, 150);
            this.txtSj = Txt("txtSj", "手    机", 8, 40, 200);
            this.txtCz = Txt("txtCz", "传    真", 280, 40, 120);
            this.txtKuan = Txt("txtKuan", "期 初 款", 470, 40, 150);
            this.txtDz = Txt("txtDz", "地    址", 8, 70, 392);
            this.chkJz = new CheckBox { Name = "chkJz", Location = new Point(470, 70), AutoSize = true };
            this.chkSd = new CheckBox { Name = "chkSd", Location = new Point(580, 70), AutoSize = true, Text = "锁定" };
            this.Controls.Add(this.chkJz);
            this.Controls.Add(this.chkSd);
            this.btAdd = Bt("btAdd", "增加(&A)", 8, this.btAdd_Click);
            this.btSave = Bt("btSave", "保存(&S)", 98, this.btSave_Click);
            this.btDel = Bt("btDel", "删除(&D)", 188, this.btDel_Click);
            this.btClose = Bt("btClose", "关闭(&E)", 278, this.btClose_Click);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.ReadOnly = true;
            this.Dgv.MultiSelect = false;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Dgv.Location = new Point(8, 135);
            this.Dgv.Name = "Dgv";
            this.Dgv.Size = new Size(760, 330);
            this.Dgv.SelectionChanged += new System.EventHandler(this.Dgv_SelectionChanged);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new ToolStripItem[] { this.lbl1 });
            this.ztl.Name = "ztl";
            this.lbl1.Name = "lbl1";
            // 
            // FrmXgdw
            // 
            this.ClientSize = new Size(776, 495);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.ztl);
            this.Name = "FrmXgdw";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmXgdw_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
