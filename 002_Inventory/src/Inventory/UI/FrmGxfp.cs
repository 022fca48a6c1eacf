/*
 * Lets the user pick a production order number and loads that order's processes from tb_55c,
 * joined to tb_01 and sorted by st, into a DataSet the form keeps. A worker can then be picked for
 * the current row through FrmSelectGr, and the s08 column is written back on save. A query has to
 * run first, because saving returns early while the DataSet holds no table.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>工人分配：给生产单的每道工序（tb_55c）指定工人（s08）</summary>
    public partial class FrmGxfp : Form
    {
        /// <summary>
        /// Holds the one table from the last query under the name tb_55c; the grid is bound to that
        /// same table, and the save step reads it from here.
        /// </summary>
        DataSet ds = new DataSet();

        public FrmGxfp()
        {
            InitializeComponent();
        }

        private void FrmGxfp_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select distinct s10 from tb_55c order by s10", cmbScdh);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            // Clearing first is needed because adding a second table named tb_55c to the same
            // DataSet throws.
            ds.Tables.Clear();
            DataTable dt = BomListBuilder.ParamTable("select tb_55c.id,tb_01.s01 as hpbm,tb_01.s02 as hppm,tb_01.s03 as ggxh,tb_55c.s07 as gx,tb_55c.d03 as jhsl,tb_55c.s08,tb_55c.s09 as gxbz from tb_55c,tb_01 where tb_55c.i01=tb_01.id and tb_55c.s10=@p0 order by tb_55c.st", cmbScdh.Text.Trim());
            dt.TableName = "tb_55c";
            ds.Tables.Add(dt);
            Dgv.DataSource = dt;
            lbl1.Text = string.Format("共 {0} 道工序", dt.Rows.Count);
        }

        private void cmbScdh_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btGr_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentRow == null) return;
            // The picker opens with an empty list and reports its choice through MyEvnt;
            // ShowDialog blocks, so the current row cannot change before the handler runs.
            FrmSelectGr frm = new FrmSelectGr(new ArrayList());
            frm.MyEvnt += new FrmSelectGr.delegate_return_gr(selectgr_MyEvnt);
            frm.ShowDialog();
        }

        private void selectgr_MyEvnt(ArrayList ss)
        {
            // Only the first returned item is used, written into the current row's gr cell.
            Dgv.CurrentRow.Cells["gr"].Value = ss[0].ToString();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && Dgv.Columns[e.ColumnIndex].Name == "gr") btGr_Click(btGr, null);
        }

        private void btBc_Click(object sender, EventArgs e)
        {
            if (ds.Tables.Count == 0) return;
            // Both commits push a pending cell edit into the bound DataTable; without them the
            // last edited value would not reach the update.
            Dgv.EndEdit();
            BindingContext[ds.Tables["tb_55c"]].EndCurrentEdit();
            BomListBuilder.UpdateByDataSet(ds, "tb_55c", "s08");
            MessageBox.Show("工人分配已保存！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
