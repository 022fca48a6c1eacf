/*
 * Builds a read-only cost table for finished goods. A filter is chosen from the production-order
 * combo, then the matching goods rows are read from tb_01. Three decimal columns are added to that
 * table and filled row by row through BomListBuilder lookups before the table is bound to the
 * grid. Load fills the combo, blanks its text and runs the search once, so the first view covers
 * every item with a BOM or a live process. Pressing Enter in the keyword box runs the same search.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>产成品生产成本分析：生产单（不选则全部有 BOM 或工序的货品）中每个产成品的原材料成本、加工成本、损耗率、上浮比与生产成本（列同 printds.sccbfx，算法同 GetSccbj）</summary>
    public partial class FrmSccbfx : Form
    {
        public FrmSccbfx()
        {
            InitializeComponent();
        }

        private void FrmSccbfx_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select s01 from tb_55 where i99=0 and s08<>'-' order by s01", cmbScdh);
            cmbScdh.Text = "";
            btSearch_Click(btSearch, null);
        }

        private void btSearch_Click(object sender, EventArgs e)
        {
            // A blank combo keeps goods that have tb_04 rows or live tb_33 rows; otherwise only
            // goods listed in tb_55b under that order number, which is bound as @p0.
            string filter = cmbScdh.Text.Trim() == "" ? "(id in (select i01 from tb_04) or id in (select i01 from tb_33 where i99=0))" : "id in (select i01 from tb_55b where s10=@p0 and i99=0)";
            // The keyword is wrapped in % on both sides, so it matches anywhere in the code or the
            // name.
            DataTable dt = BomListBuilder.ParamTable("select id,s01 as bm,s02 as pm,s03 as gg,s05 as dw,s04 as lb,d05,i01 as shl,i02 as fd,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3 from tb_01 where i99=0 and " + filter + " and (s01 like @p1 or s02 like @p1) order by s01", cmbScdh.Text.Trim(), "%" + txtKey.Text.Trim() + "%");
            foreach (string c in new[] { "yclcb", "jgcb", "sccb" }) dt.Columns.Add(c, typeof(decimal));
            foreach (DataRow r in dt.Rows)
            {
                bool bom = BomListBuilder.ParamDecimal("select count(id) from tb_04 where i01=@p0", r["id"]) > 0;
                // An item with BOM rows costs the sum of quantity times each component's d05, e.g.
                // 2×3.5 + 1×4 = 11; an item without them falls back to its own d05.
                r["yclcb"] = bom ? BomListBuilder.ParamDecimal("select sum(tb_04.d01*tb_01.d05) from tb_04,tb_01 where tb_01.id=tb_04.i02 and tb_04.i01=@p0", r["id"]) : BomListBuilder.StrToDecimal(r["d05"]);
                r["jgcb"] = BomListBuilder.ParamDecimal("select sum(d01) from tb_33 where i99=0 and i01=@p0", r["id"]);
                // The production cost comes from GetSccbj by item id, not from the two columns
                // filled above.
                r["sccb"] = BomListBuilder.GetSccbj(Convert.ToInt32(r["id"]));
            }
            Dgv.DataSource = dt;
            lbl1.Text = dt.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btSearch_Click(btSearch, null);
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
