/*
 * Lists tb_44 processes whose name contains the keyword. It runs the search once on load and again
 * on Find or Enter. OK or a double-click hands the current row's name, price and remark to MyEvnt
 * subscribers and then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>选择工序（tb_44：s01 工序名称，d01 工价，s09 备注），选中的工序经 MyEvnt 传回。</summary>
    public partial class FrmSelectGx : Form
    {
        public event delegate_return_gx MyEvnt;

        public FrmSelectGx(int _lx)
        {
            InitializeComponent();
        }

        private void FrmSelectGx_Load(object sender, EventArgs e)
        {
            btFind_Click(btFind, null);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            Dgv.DataSource = BomListBuilder.ParamTable("select s01,d01,s09 from tb_44 where s01 like @p0 order by s01", "%" + txtKey.Text.Trim() + "%");
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // With no current row, OK does nothing and the dialog stays open.
            if (Dgv.CurrentRow == null) return;
            DataRowView v = (DataRowView)Dgv.CurrentRow.DataBoundItem;
            // The event is raised only when something is subscribed, but the form closes either
            // way.
            if (MyEvnt != null) MyEvnt(v["s01"].ToString(), Convert.ToDecimal(v["d01"]), v["s09"].ToString());
            Close();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double-clicking a header selects nothing.
            if (e.RowIndex != -1) btOk_Click(btOk, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
