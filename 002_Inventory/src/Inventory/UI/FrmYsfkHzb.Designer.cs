using System.Windows.Forms;

namespace Inventory.UI
{
    partial class FrmYsfkHzb
    {
        private System.ComponentModel.IContainer components = null;
        private Panel gp;
        private DateTimePicker dtFrom;
        private DateTimePicker dtTo;
        private ComboBox cmbXgdw;
        private Button btSearch;
        private Button tsbDC;
        private DataGridView Dgv;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gp = new Panel();
            this.dtFrom = new DateTimePicker();
            this.dtTo = new DateTimePicker();
            this.cmbXgdw = new ComboBox();
            this.btSearch = new Button();
            this.tsbDC = new Button();
            this.Dgv = new DataGridView();
            this.gp.Dock = DockStyle.Top;
            this.gp.Height = 36;
            this.dtFrom.SetBounds(8, 6, 120, 24);
            this.dtTo.SetBounds(136, 6, 120, 24);
            this.cmbXgdw.SetBounds(264, 6, 180, 24);
            this.btSearch.SetBounds(452, 5, 70, 26);
            this.btSearch.Text = "查询";
            this.btSearch.Click += new System.EventHandler(this.btSearch_Click);
            this.tsbDC.SetBounds(528, 5, 70, 26);
            this.tsbDC.Text = "导出";
            this.tsbDC.Click += new System.EventHandler(this.tsbDC_Click);
            this.gp.Controls.AddRange(new Control[] { this.dtFrom, this.dtTo, this.cmbXgdw, this.btSearch, this.tsbDC });
            this.Dgv.Dock = DockStyle.Fill;
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.ReadOnly = true;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmYsfkHzb_Load);
        }
    }
}
