/*
 * Searches tb_55b detail lines, joined to tb_55 by order number and to tb_01 by item id, for the
 * department passed to the constructor, and returns each selected row as one delimited string
 * through e_return_select_lst. The department stays fixed for the form's life; only the keyword
 * changes between searches. Load, Find and Enter share btFind_Click, and OK and double click share
 * btOk_Click.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 选择生产单明细（质检单用）：列出该生产部门已审核、未结单的生产单明细。
    /// 每个选中行以 Pub.ch 连接 23 项传回：单号、货品id、编码、品名、规格、类别、单位、数量、单价、单重、备注、自定义一~三、数字自一~二、图片名、
    /// 生产数量、生产部门、订单客户、下单日期、明细备注、当前库存。
    /// </summary>
    public partial class FrmSelectScdMx_zjd : Form
    {
        public event return_select_lst_forScd_zjd e_return_select_lst;
        private string xgdw;

        public FrmSelectScdMx_zjd(string _xgdw)
        {
            InitializeComponent();
            xgdw = _xgdw;
            Text = "选择生产单明细-" + xgdw;
        }

        private void FrmSelectScdMx_zjd_Load(object sender, EventArgs e)
        {
            btFind_Click(btFind, null);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            // @p0 must match a.s04 exactly, while @p1 is the "%key%" pattern tried against the
            // order number, code, name and spec. The i99, s08 and s11 conditions are fixed and do
            // not depend on the key box.
            Dgv.DataSource = F.ParamTable("select b.s10 as dh,b.i01 as id,h.s01 as bm,h.s02 as pm,h.s03 as gg,h.s04 as lb,h.s05 as dw,b.d01 as sl,b.d02 as dj,h.d03 as zl,b.s09 as bz,h.s11 as z1,h.s12 as z2,h.s13 as z3,h.d11 as szz1,h.d12 as szz2,h.s20 as s20,a.s04 as scbm,a.s03 as ddkh,a.dt01 as xdrq,h.d04 as kcsl from tb_55 a,tb_55b b,tb_01 h"
                + " where a.s01=b.s10 and h.id=b.i01 and a.i99=0 and a.s08<>'-' and a.s11='-' and a.s04=@p0"
                + " and (b.s10 like @p1 or h.s01 like @p1 or h.s02 like @p1 or h.s03 like @p1) order by b.st", xgdw, "%" + txtKey.Text.Trim() + "%");
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            ArrayList lst = new ArrayList();
            // MultiSelect is on, so every row is checked for Selected; rows come back in grid
            // order, not in the order they were clicked.
            foreach (DataGridViewRow r in Dgv.Rows)
            {
                if (!r.Selected) continue;
                DataRowView v = (DataRowView)r.DataBoundItem;
                // sl and bz each appear twice, in the 8th and 18th and in the 11th and 22nd
                // positions. xdrq becomes yyyy-MM-dd or "" when it is not a DateTime, and DBNull
                // fields join as empty text, so each string always has 23 fields.
                lst.Add(string.Join(dll.Pub.ch.ToString(), v["dh"], v["id"], v["bm"], v["pm"], v["gg"], v["lb"], v["dw"], v["sl"], v["dj"], v["zl"], v["bz"], v["z1"], v["z2"], v["z3"], v["szz1"], v["szz2"], v["s20"],
                    v["sl"], v["scbm"], v["ddkh"], v["xdrq"] is DateTime ? ((DateTime)v["xdrq"]).ToString("yyyy-MM-dd") : "", v["bz"], v["kcsl"]));
            }
            // With no row selected, no event is raised and the form stays open.
            if (lst.Count == 0) return;
            if (e_return_select_lst != null) e_return_select_lst(lst);
            Close();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Returns all currently selected rows, not only the one double clicked; the header row
            // (-1) is ignored.
            if (e.RowIndex != -1) btOk_Click(btOk, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
