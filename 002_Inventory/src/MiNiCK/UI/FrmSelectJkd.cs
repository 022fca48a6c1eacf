/*
 * Lists tb_300 rows that match a keyword and hands the chosen row to the subscriber of
 * eReturn_SelectJkdInfo, then closes. Load, the Find button and Enter in the key box all run the
 * same query through btFind_Click. The OK button and a double click on a data row both go through
 * btOk_Click, so the order of the returned values is built in one place.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 选择借款单（tb_300，已审核、未删除）。选中的一张以 30 项传回：[0] id，[1] st，[2]..[21] s01..s20，
    /// [22] 借款金额 d01，[23] 利率 d02，[24] 现余本金 d05，[25]..[29] dt01..dt05（yyyy-MM-dd；dt05 为最末一次结息日）。
    /// </summary>
    public partial class FrmSelectJkd : Form
    {
        public event weituo_Return_SelectJkdInfo eReturn_SelectJkdInfo;

        public FrmSelectJkd()
        {
            InitializeComponent();
        }

        private void FrmSelectJkd_Load(object sender, EventArgs e)
        {
            // With the key box still empty the pattern is "%%", so the grid opens with every row
            // that passes the fixed filters and has a non-null s01, s02 or s03.
            btFind_Click(btFind, null);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            // The trimmed key is wrapped in wildcards, e.g. "A12" becomes "%A12%", and the single
            // @p0 is matched against three columns. Only the nine designer columns are shown
            // because AutoGenerateColumns is off, but every selected column stays in the bound
            // DataRowView for btOk_Click.
            Dgv.DataSource = F.ParamTable("select * from tb_300 where d10=0 and s15<>'-' and (s01 like @p0 or s02 like @p0 or s03 like @p0) order by st", "%" + txtKey.Text.Trim() + "%");
            // AllowUserToAddRows is off, so Rows.Count is exactly the number of result rows.
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // An empty result leaves no current row; nothing is raised and the form stays open.
            if (Dgv.CurrentRow == null) return;
            DataRowView v = (DataRowView)Dgv.CurrentRow.DataBoundItem;
            ArrayList cs = new ArrayList { v["id"].ToString(), v["st"].ToString() };
            for (int i = 1; i <= 20; i++) cs.Add(v["s" + i.ToString("00")].ToString());
            cs.Add(v["d01"].ToString()); cs.Add(v["d02"].ToString()); cs.Add(v["d05"].ToString());
            // A non-DateTime value such as DBNull gives "", so the five date slots are always
            // present and the list keeps its fixed length.
            for (int i = 1; i <= 5; i++) cs.Add(v["dt0" + i] is DateTime ? ((DateTime)v["dt0" + i]).ToString("yyyy-MM-dd") : "");
            // The form closes even when nobody is subscribed.
            if (eReturn_SelectJkdInfo != null) eReturn_SelectJkdInfo(cs);
            Close();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so double clicking a header does not pick anything.
            if (e.RowIndex != -1) btOk_Click(btOk, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
