using System.Drawing;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class FrmWgjd_zz
    {
        private FlowLayoutPanel panel;
        private DateTimePicker dtFrom;
        private DateTimePicker dtTo;
        private ComboBox cmbScbm;
        private CheckBox chkNoJd;
        private Button btSearch;
        private Button btDc;
        private Button btClose;
        private DataGridView Dgv;

        private void InitializeComponent()
        {
            panel = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            dtFrom = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            dtTo = new DateTimePicker { Width = 104, Format = DateTimePickerFormat.Short };
            cmbScbm = new ComboBox { Width = 120 };
            chkNoJd = new CheckBox { Text = "不显示已结单的", AutoSize = true, Checked = true };
            btSearch = new Button { Text = "查询", AutoSize = true };
            btDc = new Button { Text = "导出", AutoSize = true };
            btClose = new Button { Text = "退出", AutoSize = true };
            panel.Controls.AddRange(new Control[] { new Label { Text = "下单日期", AutoSize = true, Margin = new Padding(6, 6, 0, 0) }, dtFrom, new Label { Text = "至", AutoSize = true, Margin = new Padding(0, 6, 0, 0) }, dtTo,
                new Label { Text = "生产部门", AutoSize = true, Margin = new Padding(6, 6, 0, 0) }, cmbScbm, chkNoJd, btSearch, btDc, btClose });
            Dgv = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersWidth = 24, BackgroundColor = Color.White };
            string[,] c = { { "dh", "组装单号" }, { "xdrq", "下单日期" }, { "yjwcrq", "预计完成" }, { "ddkh", "定单客户" }, { "scbm", "生产部门" }, { "bm", "货品编码" }, { "pm", "货品名称" }, { "gg", "规格型号" },
                { "dw", "单位" }, { "sl", "组装数量" }, { "ysl", "已完工入库" }, { "wsl", "未完工数" }, { "wcl", "完成率(%)" }, { "jdr", "结单人" } };
            for (int i = 0; i < c.GetLength(0); i++)
                Dgv.Columns.Add(new DataGridViewTextBoxColumn { Name = c[i, 0], DataPropertyName = c[i, 0], HeaderText = c[i, 1] });
            btSearch.Click += btSearch_Click;
            btDc.Click += btDc_Click;
            btClose.Click += btClose_Click;
            Controls.Add(Dgv);
            Controls.Add(panel);
            ClientSize = new Size(960, 560);
            Text = "组装完工进度跟踪";
            Load += FrmWgjd_zz_Load;
        }
    }
}
