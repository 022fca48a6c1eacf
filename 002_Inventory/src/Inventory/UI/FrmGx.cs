/*
 * Edits the tb_44 process list in a grid bound to a single DataTable held in ds. Refresh reloads
 * the table. Add appends a blank row. Delete removes a saved row from the database at once. Save
 * commits pending grid edits and writes added or changed rows through UpdateByDataSet, then
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>工序管理（tb_44：s01 工序名称，d01 工价，s09 备注）</summary>
    public partial class FrmGx : Form
    {
        DataSet ds = new DataSet();

        public FrmGx()
        {
            InitializeComponent();
        }

        private void FrmGx_Load(object sender, EventArgs e)
        {
            tsbSx_Click(tsbSx, null);
        }

        private void tsbSx_Click(object sender, EventArgs e)
        {
            // Clears the previous table first, so adding the new table named tb_44 does not clash
            // with the old one.
            ds.Tables.Clear();
            DataTable dt = BomListBuilder.ParamTable("select id,s01,d01,s09 from tb_44 order by s01");
            dt.TableName = "tb_44";
            ds.Tables.Add(dt);
            Dgv.DataSource = dt;
            lbl1.Text = dt.Rows.Count.ToString();
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            DataTable dt = ds.Tables["tb_44"];
            dt.Rows.Add(dt.NewRow());
            // The new row is last, so focus moves to its name cell.
            Dgv.CurrentCell = Dgv["s01", Dgv.Rows.Count - 1];
        }

        private void tsbSC_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentRow == null) return;
            if (MessageBox.Show("确定要删除当前工序吗？", "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DataRow r = ((DataRowView)Dgv.CurrentRow.DataBoundItem).Row;
            // A row added but never saved has no database record, so Delete drops it from the
            // table directly. For a saved row, the record is deleted immediately, and
            // AcceptChanges then clears the pending deletion so that saving does not see it.
            bool isNew = r.RowState == DataRowState.Added;
            if (!isNew) BomListBuilder.ExecParamBatch(new List<object[]> { new object[] { "delete from tb_44 where id=@p0", new object[] { r["id"] } } });
            r.Delete();
            if (!isNew) r.AcceptChanges();
        }

        private void tsbBC_Click(object sender, EventArgs e)
        {
            // Pushes any edit still open in the grid into the DataTable; otherwise the last typed
            // value could be missing from the save.
            Dgv.EndEdit();
            BindingContext[ds.Tables["tb_44"]].EndCurrentEdit();
            BomListBuilder.UpdateByDataSet(ds, "tb_44", "s01,d01,s09");
            MessageBox.Show("保存成功！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloads so that newly inserted rows show the ids from the database.
            tsbSx_Click(tsbSx, null);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
