/*
 * Edits the worker table tb_22 directly in the grid. Refresh loads every row into the ds field and
 * derives a boolean ty column from i99 for the checkbox. Add only appends a row locally, while
 * Delete removes an existing row in the database at once. Save copies ty back into i99, hands the
 * DataSet to UpdateByDataSet and reloads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>工人管理（tb_22：s01 姓名，s10 所在班组，s03 性别，s02 身份证号，s04 电话，s05 地址，d01 基本工资，s09 备注，s11~s13 自定义，i99 停用）</summary>
    public partial class FrmYg : Form
    {
        DataSet ds = new DataSet();

        public FrmYg()
        {
            InitializeComponent();
        }

        private void FrmYg_Load(object sender, EventArgs e)
        {
            tsbSx_Click(tsbSx, null);
        }

        private void tsbSx_Click(object sender, EventArgs e)
        {
            ds.Tables.Clear();
            DataTable dt = BomListBuilder.ParamTable("select id,s01,s10,s03,s02,s04,s05,d01,s09,s11,s12,s13,i99 from tb_22 order by s10,s01");
            dt.TableName = "tb_22";
            // The grid's checkbox column binds to ty, not to i99.
            dt.Columns.Add("ty", typeof(bool));
            foreach (DataRow r in dt.Rows) r["ty"] = BomListBuilder.StrToDecimal(r["i99"]) == 1;
            // Accepting here keeps the filled-in ty values from marking every row as modified.
            dt.AcceptChanges();
            ds.Tables.Add(dt);
            Dgv.DataSource = dt;
            lbl1.Text = dt.Rows.Count.ToString();
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            DataTable dt = ds.Tables["tb_22"];
            dt.Rows.Add(dt.NewRow());
            Dgv.CurrentCell = Dgv["s01", Dgv.Rows.Count - 1];
        }

        private void tsbSC_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentRow == null) return;
            if (MessageBox.Show("确定要删除当前工人吗？", "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DataRow r = ((DataRowView)Dgv.CurrentRow.DataBoundItem).Row;
            // A row that was added but never saved has no database record, so the delete SQL runs
            // only for loaded rows. Delete drops an added row outright. For a loaded row,
            // AcceptChanges removes it so the later update does not see it again.
            bool isNew = r.RowState == DataRowState.Added;
            if (!isNew) BomListBuilder.ExecParamBatch(new List<object[]> { new object[] { "delete from tb_22 where id=@p0", new object[] { r["id"] } } });
            r.Delete();
            if (!isNew) r.AcceptChanges();
        }

        private void tsbBC_Click(object sender, EventArgs e)
        {
            // Both calls push a pending cell edit into the row, so the last typed value is saved.
            Dgv.EndEdit();
            BindingContext[ds.Tables["tb_22"]].EndCurrentEdit();
            // i99 is assigned only when it differs from the checkbox, so rows left untouched keep
            // their unchanged state.
            foreach (DataRow r in ds.Tables["tb_22"].Rows)
                if (r.RowState != DataRowState.Deleted && !Convert.IsDBNull(r["ty"]) && !r["i99"].Equals((bool)r["ty"] ? 1 : 0)) r["i99"] = (bool)r["ty"] ? 1 : 0;
            BomListBuilder.UpdateByDataSet(ds, "tb_22", "s01,s10,s03,s02,s04,s05,d01,s09,s11,s12,s13,i99");
            MessageBox.Show("保存成功！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Reloading re-derives ty and clears the row states for the next edit.
            tsbSx_Click(tsbSx, null);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
