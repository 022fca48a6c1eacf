/*
 * Lists the tb_900 records whose d10 is 0 in a grid, with a filter panel above it and buttons for
 * export and close. On load the form collapses the panel, applies the custom field captions and
 * sets each operator box to its second item. btn_search_Click turns the panel's value and operator
 * pairs into one SQL string and passes it to ShowDB. ShowDB reads the result with an OleDb or a
 * Sql reader, chosen by dll.Pub.CnDbType, and adds one grid row per record while a wait dialog
 * runs on the static TD thread. lkgj_Click switches the panel between keyword mode and per-field
 * mode, and btn_search_Click reads the link's text to decide which filters to build.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmRptDcBjyeHzb : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares one thread reference, and each call to
        /// ShowDB replaces it with a new thread.
        /// </summary>
        static System.Threading.Thread TD;
        public FrmRptDcBjyeHzb()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on TD, not on the UI thread. TD.IsAlive is true whenever this method runs on that
        /// thread, so the modal wait form is shown on TD's own message loop and blocks only TD
        /// until the dialog closes.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {
                // A wait form created on this worker thread belongs to it, so the UI thread must
                // not touch this instance.
                frmWaiting fLWait = new frmWaiting("努力执行中！请稍候...");
                fLWait.ShowDialog();
            }
        }

        /// <summary>
        /// Fills _dgv from sqlstr. Each reader row becomes a DataGridViewRow with 17 cells, and
        /// their order must match the designer column order: chk, s01, d01, s02 to s08, s10, s11 to
        /// s15, then s09. Adding, removing or reordering a column in the designer needs the same
        /// change in both reader branches, or values will land under the wrong headers.
        /// </summary>
        public void ShowDB(string sqlstr, DataGridView _dgv)
        {
            // EndTD is cleared before the wait thread starts and set again once loading ends and
            // the grid is shown again.
            dll.Pub.EndTD = false;
            //初始化线程 
            TD = new System.Threading.Thread(new System.Threading.ThreadStart(ShowWaitFrm));
            //启动线程打开窗体
            TD.Start();

            // Old rows are cleared before the grid is hidden. Hiding the grid during the loop
            // keeps it from repainting after every added row.
            _dgv.Rows.Clear();
            _dgv.Visible = false;
            // The caption is saved so that the finally block can restore it after the loop has
            // overwritten it with progress text.
            string tempStr = this.Text;
            int rowAdd = 0;
            try
            {
            // Only the Access and SqlServer values of CnDbType are handled. For any other value
            // neither branch runs, the grid stays empty and the finally block still runs.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using disposes the reader when the loop ends or throws. The grid is filled
                // while the reader is still open.
                using (OleDbDataReader dr = dll.Sub.GetOleDbReader(sqlstr))
                while (dr.Read())
                {
                    DataGridViewRow cRow = new DataGridViewRow();
                    DataGridViewCell dgvC = null;

                    // First cell is the checkbox column. It always starts unchecked, whatever the
                    // record holds.
                    dgvC = new DataGridViewCheckBoxCell();
                    dgvC.Value = false;
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s01"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    // The d01 cell has no field of its own in the record. It is the value from
                    // F.GetKhBenJin, given this row's s01 and 0, formatted with
                    // dll.Pub.XswFmtStr_Je. That makes one extra call per row.
                    dgvC.Value = string.Format(dll.Pub.XswFmtStr_Je, F.GetKhBenJin(dr["s01"].ToString(), 0));
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s02"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s03"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s04"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s05"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s06"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s07"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    // s08 and s10 are read even though their columns are hidden in the designer.
                    // They still need cells so that the visible columns after them stay aligned.
                    dgvC.Value = dr["s08"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s10"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s11"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s12"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s13"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s14"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s15"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    // s09 is added last because its column sits at the end of the designer list,
                    // after s15, not between s08 and s10.
                    dgvC.Value = dr["s09"].ToString();
                    cRow.Cells.Add(dgvC);

                    _dgv.Rows.Add(cRow);
                    rowAdd++;
                    // The progress caption reads the saved title, then a message with the running
                    // count. After the third row the count is 3.
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", tempStr, rowAdd.ToString());
                    // DoEvents lets the UI thread process messages between rows, so the caption
                    // updates during a long read. It also lets other handlers run while ShowDB is
                    // still inside the loop.
                    Application.DoEvents();
                }
            }
            else if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Same row build as the Access branch, but over a SqlDataReader from
                // dll.Sub.GetSqlReader. Any column change must be made in both branches.
                using (SqlDataReader dr = dll.Sub.GetSqlReader(sqlstr))
                while (dr.Read())
                {
                    DataGridViewRow cRow = new DataGridViewRow();
                    DataGridViewCell dgvC = null;

                    dgvC = new DataGridViewCheckBoxCell();
                    dgvC.Value = false;
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s01"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = string.Format(dll.Pub.XswFmtStr_Je, F.GetKhBenJin(dr["s01"].ToString(), 0));
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s02"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s03"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s04"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s05"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s06"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s07"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s08"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s10"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s11"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s12"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s13"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s14"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s15"].ToString();
                    cRow.Cells.Add(dgvC);

                    dgvC = new DataGridViewTextBoxCell();
                    dgvC.Value = dr["s09"].ToString();
                    cRow.Cells.Add(dgvC);

                    _dgv.Rows.Add(cRow);
                    rowAdd++;
                    this.Text = string.Format("{0}-正在生成第{1}条数据，请稍等......", tempStr, rowAdd.ToString());
                    Application.DoEvents();
                }
            }
            // The grid keeps its new-row placeholder, so Count includes one empty row. With 3
            // records Count is 4, the check passes and the status label shows 3. With no records
            // Count is 1 and the label keeps its previous text.
            if (_dgv.Rows.Count > 1)
            {
                ztlLbl01.Text = string.Format("{0}", _dgv.Rows.Count - 1);
                ArrayList fldstrlist = new ArrayList();
                // The spec passed to F.dgvSumOrAvg is the column name d01, the flag 1 and the
                // amount format, joined by pipes.
                fldstrlist.Add(string.Format("d01|1|{0}", dll.Pub.XswFmtStr_Je));
                F.dgvSumOrAvg(_dgv, fldstrlist);
            }
            }
            finally
            {
                // Runs even if the reader or a row throws. The title is restored, the grid is
                // shown again and EndTD is set, so a failed query does not leave the grid hidden.
                this.Text = tempStr;
                _dgv.Visible = true;
                dll.Pub.EndTD = true;
            }
        }

        /// <summary>
        /// Doubles every apostrophe so a value can sit inside a single-quoted SQL literal: O'Neil
        /// becomes O''Neil. Null is returned unchanged, and string.Format then writes it as
        /// nothing.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the query in three parts: the fixed d10 filter with the customer-name condition,
        /// the keyword or per-field conditions in wheresqlstr, then the order clause. The button is
        /// disabled for the whole search, so a second click cannot start an overlapping load.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            btn_search.Enabled = false;
            string sqlstr = "";
            string wheresqlstr = ("");
            // d10 is fixed at 0 here, matching the list that the load handler puts into cmbs01.
            int d10 = 0;
            sqlstr = string.Format("select * from tb_900 where d10={0}", d10);
            // A filter is applied only when both the value and the operator are non-empty. Blank
            // is the first item of each operator box, so choosing it turns that field's filter
            // off. This s01 check sits outside the mode branch, so it applies in both modes.
            if (!string.IsNullOrEmpty(cmbs01.Text) && !string.IsNullOrEmpty(gxfs01.Text))
            {
                switch (gxfs01.Text)
                {
                    case "等于":
                        sqlstr += string.Format(" and (s01='{0}')", SqlStr(cmbs01.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(" and (s01<>'{0}')", SqlStr(cmbs01.Text));
                        break;
                    case "包含":
                        // dll.Pub.likeStr is placed on both sides of the escaped value, so the
                        // match can occur anywhere in s01. Its value decides which wildcard the
                        // query uses.
                        sqlstr += string.Format(" and (s01 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs01.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(" and (s01 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs01.Text));
                        break;
                    // The operator boxes use DropDownList style with only the five designer items.
                    // Every non-blank choice is therefore covered by a case, and the blank one is
                    // already excluded by the check above.
                    default:
                        break;
                }
            }
            // The mode is detected by comparing the link caption with the exact text lkgj_Click
            // writes. Changing that text in one place but not the other makes the search always
            // take the per-field branch.
            if (lkgj.Text == "【高级查找】↓")
            {
                if (!string.IsNullOrEmpty(txtKeywords.Text))
                {
                    // In keyword mode one term is matched with OR across s02 to s09 and s11 to
                    // s15. s01 is excluded because the customer-name filter covers it, and s10 is
                    // excluded too. Example: the term abc with a wildcard W gives (s02 like
                    // 'WabcW' or s03 like 'WabcW' ...).
                    wheresqlstr += string.Format(" and (s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s06 like '{0}{1}{0}' or s07 like '{0}{1}{0}' or s08 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or s14 like '{0}{1}{0}' or s15 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(txtKeywords.Text));
                }
            }
            else
            {
                // Per-field mode ANDs together one condition for each filled field. s08 and s10
                // have no input boxes and cannot be filtered. Example: cmbs02 set to abc with
                // operator 包含 adds " and (s02 like 'WabcW')", where W is dll.Pub.likeStr.
                if (!string.IsNullOrEmpty(cmbs02.Text) && !string.IsNullOrEmpty(gxfs02.Text))
                {
                    switch (gxfs02.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s02='{0}')", SqlStr(cmbs02.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s02<>'{0}')", SqlStr(cmbs02.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s02 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs02.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s02 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs02.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs03.Text) && !string.IsNullOrEmpty(gxfs03.Text))
                {
                    switch (gxfs03.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s03='{0}')", SqlStr(cmbs03.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s03<>'{0}')", SqlStr(cmbs03.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s03 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs03.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s03 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs03.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs04.Text) && !string.IsNullOrEmpty(gxfs04.Text))
                {
                    switch (gxfs04.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s04='{0}')", SqlStr(cmbs04.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s04<>'{0}')", SqlStr(cmbs04.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s04 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs04.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s04 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs04.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs05.Text) && !string.IsNullOrEmpty(gxfs05.Text))
                {
                    switch (gxfs05.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s05='{0}')", SqlStr(cmbs05.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s05<>'{0}')", SqlStr(cmbs05.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s05 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs05.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s05 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs05.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs06.Text) && !string.IsNullOrEmpty(gxfs06.Text))
                {
                    switch (gxfs06.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s06='{0}')", SqlStr(cmbs06.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s06<>'{0}')", SqlStr(cmbs06.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s06 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs06.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s06 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs06.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs07.Text) && !string.IsNullOrEmpty(gxfs07.Text))
                {
                    switch (gxfs07.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s07='{0}')", SqlStr(cmbs07.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s07<>'{0}')", SqlStr(cmbs07.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s07 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs07.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s07 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs07.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs09.Text) && !string.IsNullOrEmpty(gxfs09.Text))
                {
                    switch (gxfs09.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s09='{0}')", SqlStr(cmbs09.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s09<>'{0}')", SqlStr(cmbs09.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s09 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs09.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s09 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs09.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs11.Text) && !string.IsNullOrEmpty(gxfs11.Text))
                {
                    switch (gxfs11.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s11='{0}')", SqlStr(cmbs11.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s11<>'{0}')", SqlStr(cmbs11.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s11 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs11.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s11 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs11.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs12.Text) && !string.IsNullOrEmpty(gxfs12.Text))
                {
                    switch (gxfs12.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s12='{0}')", SqlStr(cmbs12.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s12<>'{0}')", SqlStr(cmbs12.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s12 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs12.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s12 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs12.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs13.Text) && !string.IsNullOrEmpty(gxfs13.Text))
                {
                    switch (gxfs13.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s13='{0}')", SqlStr(cmbs13.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s13<>'{0}')", SqlStr(cmbs13.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s13 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs13.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s13 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs13.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs14.Text) && !string.IsNullOrEmpty(gxfs14.Text))
                {
                    switch (gxfs14.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s14='{0}')", SqlStr(cmbs14.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s14<>'{0}')", SqlStr(cmbs14.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s14 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs14.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s14 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs14.Text));
                            break;
                        default:
                            break;
                    }
                }
                if (!string.IsNullOrEmpty(cmbs15.Text) && !string.IsNullOrEmpty(gxfs15.Text))
                {
                    switch (gxfs15.Text)
                    {
                        case "等于":
                            wheresqlstr += string.Format(" and (s15='{0}')", SqlStr(cmbs15.Text));
                            break;
                        case "不等于":
                            wheresqlstr += string.Format(" and (s15<>'{0}')", SqlStr(cmbs15.Text));
                            break;
                        case "包含":
                            wheresqlstr += string.Format(" and (s15 like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs15.Text));
                            break;
                        case "不包含":
                            wheresqlstr += string.Format(" and (s15 not like '{0}{1}{0}')", dll.Pub.likeStr, SqlStr(cmbs15.Text));
                            break;
                        default:
                            break;
                    }
                }
            }
            // wheresqlstr begins with " and", so it joins the base query directly. Example: only
            // s01 equal to Wang gives: select * from tb_900 where d10=0 and (s01='Wang') order by
            // s01.
            if (!string.IsNullOrEmpty(wheresqlstr))
                sqlstr += string.Format("{0} order by s01", wheresqlstr);
            else
                sqlstr += " order by s01";
            // try/finally re-enables the button even when ShowDB throws. The exception still
            // propagates to the caller.
            try
            {
                ShowDB(sqlstr, dgv);
            }
            finally
            {
                btn_search.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the starting layout to keyword mode. It uses the same 45-pixel group height that
        /// lkgj_Click tests, so the first click on the link expands the panel.
        /// </summary>
        private void FrmRptDcBjyeHzb_Load(object sender, EventArgs e)
        {
            F.KeepNewRowValues(dgv);
            gpFind.Height = 45;
            dgv.Top = 78;
            // The grid height is the form height minus the toolbar, the collapsed group, the
            // status bar and a fixed 52 pixels.
            dgv.Height = this.Height - TSxm.Height - gpFind.Height - ztl.Height - 52;

            // Labels and grid headers for s11 to s15 both take their text from dll.Pub.kh_Z1 to
            // kh_Z5, so the filter captions always match the column captions.
            lblz1.Text = dll.Pub.kh_Z1;
            lblz2.Text = dll.Pub.kh_Z2;
            lblz3.Text = dll.Pub.kh_Z3;
            lblz4.Text = dll.Pub.kh_Z4;
            lblz5.Text = dll.Pub.kh_Z5;

            this.dgv.Columns["s11"].HeaderText = dll.Pub.kh_Z1;
            this.dgv.Columns["s12"].HeaderText = dll.Pub.kh_Z2;
            this.dgv.Columns["s13"].HeaderText = dll.Pub.kh_Z3;
            this.dgv.Columns["s14"].HeaderText = dll.Pub.kh_Z4;
            this.dgv.Columns["s15"].HeaderText = dll.Pub.kh_Z5;

            // Index 1 is the first item after the blank one in each operator box (包含, mapped to
            // like). A value typed into a box is matched as a substring by default, with no need
            // to pick an operator first.
            gxfs01.SelectedIndex = 1;
            gxfs02.SelectedIndex = 1;
            gxfs03.SelectedIndex = 1;
            gxfs04.SelectedIndex = 1;
            gxfs05.SelectedIndex = 1;
            gxfs06.SelectedIndex = 1;
            gxfs07.SelectedIndex = 1;
            gxfs09.SelectedIndex = 1;
            gxfs11.SelectedIndex = 1;
            gxfs12.SelectedIndex = 1;
            gxfs13.SelectedIndex = 1;
            gxfs14.SelectedIndex = 1;
            gxfs15.SelectedIndex = 1;

            // Loads the s01 values of records with d10=0 into the customer-name combo, which is
            // sorted in the designer. The values come from the same table and filter the search
            // uses.
            F.setDbtocmb("select s01 from tb_900 where d10=0", cmbs01, 1);
        }

        private void tsbDc_Click(object sender, EventArgs e)
        {
            // The export name is the current caption plus a 14-digit timestamp, so exports are
            // named apart down to the second. The caption is the restored title here, not the
            // progress text.
            F.dgvtocsv(dgv, string.Format("{0}-{1}", this.Text, DateTime.Now.ToString("yyyyMMddHHmmss")), 0, "", "");
        }

        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Only the chk header does anything on click. It hands the grid and true to
            // F.ChkAllDgv. The checkbox column is the only editable one, since the designer marks
            // the text columns read-only.
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChkAllDgv(dgv, true);
            }
        }

        private void tsbExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgv_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Relies on the grid keeping its new-row placeholder. Marking it read-only after every
            // add keeps the trailing blank row from being edited, including its checkbox.
            dgv.Rows[dgv.NewRowIndex].ReadOnly = true;
        }

        /// <summary>
        /// Toggles the panel between 45 and 130 pixels. The 85-pixel difference is moved from the
        /// grid's height to its top, so the grid's bottom edge stays fixed: top 78 becomes 163, and
        /// the height shrinks by 85.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            if (gpFind.Height == 45)
            {
                gpFind.Height = 130;
                dgv.Height -= 85;
                dgv.Top += 85;
                // This caption no longer matches the text that btn_search_Click tests, which
                // switches the search to per-field filters. The keyword box is hidden so it cannot
                // suggest that it still applies.
                lkgj.Text = "【简单查找】↓";
                txtKeywords.Visible = false;
                lblSearch.Visible = txtKeywords.Visible;
            }
            else
            {
                // Restores keyword mode and the caption the search handler expects. Per-field
                // values stay in their boxes but are ignored until the panel is expanded again.
                gpFind.Height = 45;
                dgv.Height += 85;
                dgv.Top -= 85;
                lkgj.Text = "【高级查找】↓";
                txtKeywords.Visible = true;
                lblSearch.Visible = txtKeywords.Visible;
            }
        }

        private void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView mydgv = dgv;
            // Handles only the column names in this list. Among them this grid has only d01, so
            // every other column falls back to the grid's default comparison.
            if (mydgv.Columns[e.Column.Index].Name == "d01" || mydgv.Columns[e.Column.Index].Name == "d02" || mydgv.Columns[e.Column.Index].Name == "d03" || mydgv.Columns[e.Column.Index].Name == "d04" || mydgv.Columns[e.Column.Index].Name == "d05" || mydgv.Columns[e.Column.Index].Name == "d06" || mydgv.Columns[e.Column.Index].Name == "d09")
            {
                try
                {
                    // Compares the cell strings as decimals and keeps only the sign of the
                    // difference. For example, 12.50 against 3.00 gives 9.5 > 0, so the result is
                    // 1 and 12.50 sorts after 3.00. A text comparison would have put "12.50"
                    // first.
                    e.SortResult = Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) > 0 ? 1 : Convert.ToDecimal(e.CellValue1) - Convert.ToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    // Handled is set only after the conversion succeeds. If either value cannot be
                    // parsed, the empty catch leaves Handled false and the grid compares that pair
                    // with its default comparison.
                    e.Handled = true;
                }
                catch { }
            }
        }
    }
}
