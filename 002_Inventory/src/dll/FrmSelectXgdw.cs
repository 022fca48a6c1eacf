/*
 * Lets the user search the related-unit table tb_02 and pick one or more rows for the caller. On
 * load, the search runs with the key passed to the constructor; the search button and Enter in the
 * key box run it again. OK or a double-click on a row collects every selected row. Each row is
 * sent through myEvent, then the form closes. lx picks which unit kinds are listed: lx % 20 gives
 * the first kind, and any lx of 20 or more adds kind 2.
 */
global using FrmSelectXgdw = dll.FrmSelectXgdw;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace dll
{
    /// <summary>
    /// 选择相关单位（tb_02）：0 客户，1 供应商，2 部门，20 客户+部门，21 供应商+部门。
    /// 每个选中单位以 Pub.ch 连接的“名称|联系人|电话|地址”传回，调用方只取第一段。
    /// </summary>
    public partial class FrmSelectXgdw : Form
    {
        public event d_r_xgdw myEvent;
        private int lx;

        public FrmSelectXgdw(int _lx, string _key)
        {
            InitializeComponent();
            lx = _lx;
            txtKey.Text = _key;
            // For example, lx = 21 gives the title "选择供应商/部门" and lx = 2 gives "选择部门".
            Text = "选择" + (lx % 20 == 0 ? "客户" : lx % 20 == 1 ? "供应商" : "部门") + (lx >= 20 ? "/部门" : "");
        }

        private void FrmSelectXgdw_Load(object sender, EventArgs e)
        {
            btFind_Click(btFind, null);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            // An empty key gives "%%", which matches every row whose s01, s03 or s05 is not null.
            string k = "%" + txtKey.Text.Trim() + "%";
            // The kind is passed twice so that one query serves both the single-kind and the
            // combined case. lx = 1 gives 1 and 1, so only kind 1 is listed. lx = 21 gives 1 and
            // 2, so kinds 1 and 2 are listed.
            Dgv.DataSource = F.ParamTable("select s01,s05,s03,s02 from tb_02 where (i01=@p0 or i01=@p1) and i99=0 and (s01 like @p2 or s03 like @p2 or s05 like @p2) order by s01",
                lx % 20, lx >= 20 ? 2 : lx % 20, k);
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            List<string> lst = new List<string>();
            foreach (DataGridViewRow r in Dgv.Rows)
            {
                if (!r.Selected) continue;
                DataRowView v = (DataRowView)r.DataBoundItem;
                lst.Add(string.Join(Pub.ch.ToString(), v["s01"], v["s05"], v["s03"], v["s02"]));
            }
            // With nothing selected, the form stays open and no event is raised.
            if (lst.Count == 0) return;
            if (myEvent != null) myEvent(lst);
            Close();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row has RowIndex -1 and is ignored.
            if (e.RowIndex != -1) btOk_Click(btOk, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
