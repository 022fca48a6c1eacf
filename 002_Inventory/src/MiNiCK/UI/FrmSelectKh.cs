/*
 * Lists customer records from table tb_900 in a grid and hands the chosen row back to the opener
 * through the eReturn_SelectKhInfo event. On Load, the constructor's iLx fixes the customer-type
 * filter and runs btn_search_Click. That handler builds the query and passes it to ShowDB, which
 * fills the grid row by row. A click on the button column, or a double-click on any data row,
 * copies that row's cells into an ArrayList, raises the event and closes the form.
 */
global using FrmSelectKh = MiNiCK.UI.FrmSelectKh;
using System;
using System.Collections;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmSelectKh : Form
    {
        /// <summary>
        /// Raised once per selection with an 18-item ArrayList of strings. The opener must
        /// subscribe before a row is chosen, because dgv_CellDoubleClick invokes the event without
        /// a null check.
        /// </summary>
        public event weituo_Return_SelectKhInfo eReturn_SelectKhInfo;
        /// <summary>
        /// Customer type the form opens with. FrmSelectKh_Load reads it to pick the combo text, so
        /// it must be set before the form loads.
        /// </summary>
        int iLx = 0;

        /// <summary>
        /// 显示客户信息
        /// </summary>
        /// <param name="_iLx">0：贷款客户 1：借款客户</param>
        public FrmSelectKh(int _iLx)
        {
            InitializeComponent();
            // Stored here and only read in FrmSelectKh_Load. Any value other than 0 selects the
            // 借款客户 filter.
            iLx = _iLx;
        }

        /// <summary>
        /// 遍历数据库中的记录，显示在打印DataGridView中
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="_dgv"></param>
        public void ShowDB(string sqlstr, DataGridView _dgv)
        {
            // The grid is cleared and hidden while rows are added, and shown again at the end. If
            // CnDbType is neither Access nor SqlServer, no reader is opened and the grid comes
            // back empty.
            _dgv.Rows.Clear();
            _dgv.Visible = false;
            // The original title is kept so the per-row progress text written in the loop can be
            // undone once loading ends.
            string thisText = this.Text;
            int irow = 0;
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                using (System.Data.OleDb.OleDbDataReader dr = dll.Sub.GetOleDbReader(sqlstr))
                while (dr.Read())
                {
                    // Cells are added by position, so their order must match the designer's column
                    // order: cmd, d10, s01–s08, s10, d02, d01, s11–s15, s09. Reordering either
                    // side puts values under the wrong headers, and the later lookups by column
                    // name then read the wrong data.
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewButtonCell();
                    cell.Value = "选定";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // d10 is shown as text. A 1 becomes 借款客户 and every other number becomes 贷款客户.
                    // A d10 that is not an integer string makes Convert.ToInt16 throw, which ends
                    // the load.
                    if (Convert.ToInt16(dr["d10"].ToString()) == 1)
                    {
                        cell.Value = "借款客户";
                    }
                    else
                    {
                        cell.Value = "贷款客户";
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s01"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s02"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s03"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s04"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s05"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s06"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s07"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s08"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s10"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["d02"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The amount is parsed as a decimal and formatted with the shared XswFmtStr_Je
                    // pattern. The grid therefore stores formatted text, not a number, and an
                    // empty d01 makes Convert.ToDecimal throw.
                    cell.Value = string.Format(dll.Pub.XswFmtStr_Je,Convert.ToDecimal(dr["d01"].ToString()));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s11"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s12"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s13"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s14"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s15"].ToString();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s09"].ToString();
                    row.Cells.Add(cell);

                    _dgv.Rows.Add(row);

                    irow++;
                    // The title counts up as rows arrive, for example "…-正在生成第3条数据…" after the
                    // third row. DoEvents lets the window repaint and handle input between rows.
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", thisText, irow.ToString());
                    Application.DoEvents();
                }
            }
            else if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Builds the same cells in the same order as the Access branch above. Any change
                // to one branch must be repeated here, or the two database types will fill the
                // columns differently.
                using (System.Data.SqlClient.SqlDataReader dr = dll.Sub.GetSqlReader(sqlstr))
                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewButtonCell();
                    cell.Value = "选定";
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    if (Convert.ToInt16(dr["d10"].ToString()) == 1)
                    {
                        cell.Value = "借款客户";
                    }
                    else
                    {
                        cell.Value = "贷款客户";
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s01"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s02"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s03"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s04"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s05"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s06"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s07"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s08"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s10"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["d02"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(dll.Pub.XswFmtStr_Je, Convert.ToDecimal(dr["d01"].ToString()));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s11"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s12"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s13"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s14"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s15"].ToString();
                    row.Cells.Add(cell);

                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s09"].ToString();
                    row.Cells.Add(cell);

                    _dgv.Rows.Add(row);

                    irow++;
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", thisText, irow.ToString());
                    Application.DoEvents();
                }
            }
            // The status label is updated only when rows were found. An empty result leaves the
            // count from the previous search on screen.
            if (_dgv.Rows.Count > 0)
            {
                ztl_lbl1.Text = string.Format("{0}", _dgv.Rows.Count);
            }
            // Restores the title captured at the start, removing the progress text.
            this.Text = thisText;
            _dgv.Visible = true;
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_search_Click(object sender, EventArgs e)
        {
            string sqlstr = "";
            string sqlstrKeywords = "";
            // The filter stays -1 unless the combo text exactly matches one of the two customer
            // types.
            int _type = -1;
            if (cmbD10.Text.Trim() == "借款客户")
            {
                _type = 1;
            }
            else if (cmbD10.Text.Trim() == "贷款客户")
            {
                _type = 0;
            }
            if (_type == -1)
            {
                // With no specific type, the query uses "d10<>-1" instead of omitting the
                // condition. This keeps a WHERE clause in place, so the keyword part can always
                // start with " and".
                sqlstr = string.Format("select * from tb_900 where d10<>{0}", _type);
            }
            else
            {
                sqlstr = string.Format("select * from tb_900 where d10={0}", _type);
            }
            if (!string.IsNullOrEmpty(txtKeywords.Text))
            {
                // Single quotes in the keyword are doubled so it stays inside the SQL string
                // literal. dll.Pub.likeStr is placed on both sides of the keyword, so with "%" the
                // pattern for "abc" becomes '%abc%'. The pattern is tested against s01 through
                // s15.
                sqlstrKeywords += string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s06 like '{0}{1}{0}' or s07 like '{0}{1}{0}' or s08 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s10 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or s14 like '{0}{1}{0}' or s15 like '{0}{1}{0}')", dll.Pub.likeStr, txtKeywords.Text.Replace("'", "''"));
            }
            // The keyword clause is appended to the WHERE clause, and results are sorted by s01.
            // An empty keyword adds nothing but the sort.
            sqlstr += string.Format("{0} order by s01", sqlstrKeywords);
            ShowDB(sqlstr, dgv);
        }

        private void FrmSelectKh_Load(object sender, EventArgs e)
        {
            // The combo is set from iLx and then disabled, so the user can only narrow the list by
            // keyword. The search runs at once so the grid is filled when the form first shows.
            if (iLx == 0)
            {
                cmbD10.Text = "贷款客户";
            }
            else
            {
                cmbD10.Text = "借款客户";
            }
            cmbD10.Enabled = false;
            btn_search_Click(this.btn_search, null);
        }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header row was clicked, so nothing is returned. The
            // handler then reads dgv.CurrentRow, which FullRowSelect has already moved to the
            // clicked row.
            if (e.RowIndex != -1)
            {
                // The list order differs from the grid order: index 0 is d10, 1–15 are s01–s15 in
                // numeric order, 16 is d01 and 17 is d02. EditedFormattedValue returns the
                // displayed text, so index 0 is the type label (for example 借款客户) and index 16 is
                // the formatted amount, not the raw database values.
                System.Collections.ArrayList wt = new System.Collections.ArrayList();
                wt.Add(dgv.CurrentRow.Cells["d10"].EditedFormattedValue.ToString());//0
                wt.Add(dgv.CurrentRow.Cells["s01"].EditedFormattedValue.ToString());//1
                wt.Add(dgv.CurrentRow.Cells["s02"].EditedFormattedValue.ToString());//2
                wt.Add(dgv.CurrentRow.Cells["s03"].EditedFormattedValue.ToString());//3
                wt.Add(dgv.CurrentRow.Cells["s04"].EditedFormattedValue.ToString());//4
                wt.Add(dgv.CurrentRow.Cells["s05"].EditedFormattedValue.ToString());//5
                wt.Add(dgv.CurrentRow.Cells["s06"].EditedFormattedValue.ToString());//6
                wt.Add(dgv.CurrentRow.Cells["s07"].EditedFormattedValue.ToString());//7
                wt.Add(dgv.CurrentRow.Cells["s08"].EditedFormattedValue.ToString());//8
                wt.Add(dgv.CurrentRow.Cells["s09"].EditedFormattedValue.ToString());//9
                wt.Add(dgv.CurrentRow.Cells["s10"].EditedFormattedValue.ToString());//10
                wt.Add(dgv.CurrentRow.Cells["s11"].EditedFormattedValue.ToString());//11
                wt.Add(dgv.CurrentRow.Cells["s12"].EditedFormattedValue.ToString());//12
                wt.Add(dgv.CurrentRow.Cells["s13"].EditedFormattedValue.ToString());//13
                wt.Add(dgv.CurrentRow.Cells["s14"].EditedFormattedValue.ToString());//14
                wt.Add(dgv.CurrentRow.Cells["s15"].EditedFormattedValue.ToString());//15
                wt.Add(dgv.CurrentRow.Cells["d01"].EditedFormattedValue.ToString());//16
                wt.Add(dgv.CurrentRow.Cells["d02"].EditedFormattedValue.ToString());//17

                // The list is sent to subscribers before the form closes.
                eReturn_SelectKhInfo(wt);
                this.Close();
            }
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the 选定 button column acts on a single click, and header clicks are ignored. The
            // click is passed to the double-click handler, so both gestures return the same data.
            if (dgv.Columns[e.ColumnIndex].Name == "cmd"&&e.RowIndex!=-1)
            {
                dgv_CellDoubleClick(sender, e);
            }
        }

    }
}
