/*
 * Handles the toolbar, menu and grid events of a document form that has a document list
 * (dgvDanList) and a detail grid (dgvDanList's selected document shown in dgvDetail). Unapproving
 * either clears the approval of the one document in txtDanID or of every listed document: it
 * queues SQL statements that reset tb_85b, tb_85 and plist data and add a tb_99 log row, then runs
 * them as one list. The two append actions queue one update per checked list row, adding the text
 * the user types to s09 or s02 of tb_85. Most print handlers copy a base .frx template to a second
 * file name the first time they run, then call PrintDanNew with that name, a number and a row
 * index. GetDgvToTable and GetDgvToTableForDansl turn grid rows into a string DataTable, repeating
 * each row by a count or a quantity column. All text placed inside SQL literals passes through
 * SqlEsc.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using dll;
using System.Collections;
using System.Diagnostics;
using FastReport;
using Microsoft.VisualBasic;
using System.Management;
namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEsc(string s)
        {
            // Doubles every single quote so the value can sit inside a '...' SQL literal, e.g.
            // O'Neil becomes O''Neil. A null input is returned as null, and string.Format then
            // writes it as an empty string.
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Unapproves documents in one of two modes picked by Tc.SelectedIndex. The permission
        /// check runs first. The run-time label at the end is updated only when no branch returns
        /// early.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            DateTime startTime = DateTime.Now;//得到当前日期和时间
            // The qxpassByDt check uses 61 and "i09". When it fails, the method returns before the
            // pointer changes or any SQL is built.
            if (!F.qxpassByDt(61, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Tc.SelectedIndex == 1)
            {//如果是审核状态,执行反审核
                // An empty ID, or an ID that contains "自动", is not looked up. Otherwise the list
                // row whose column 1 equals the ID becomes the current row, so the guard below
                // compares against that row.
                if (!string.IsNullOrEmpty(txtDanID.Text) && txtDanID.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < dgvDanList.Rows.Count; i++)
                    {
                        if (dgvDanList[1, i].Value != null && dgvDanList[1, i].Value.ToString() == txtDanID.Text)
                        {
                            dgvDanList.CurrentCell = dgvDanList[1, i];
                            break;
                        }
                    }
                }
                // The guard requires a real current row (not index -1 and not the new-row
                // placeholder), a non-empty ID, and a current row whose dandh equals txtDanID.
                // This way the document in the detail area and the selected list row must be the
                // same document.
                if (dgvDanList.CurrentRow == null || dgvDanList.CurrentRow.Index == -1 || dgvDanList.CurrentRow.Index == dgvDanList.NewRowIndex
                    || string.IsNullOrEmpty(txtDanID.Text) ||
                    string.IsNullOrEmpty(dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString())
                    || dgvDanList["dandh", dgvDanList.CurrentRow.Index].Value.ToString() != txtDanID.Text)
                {
                    MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // An empty approver or "-" counts as not approved. The success path writes "-"
                // back to cmbShr, so running this a second time on the same document stops here.
                if (cmbShr.Text.Length <= 0 || cmbShr.Text == "-")
                {
                    MessageBox.Show("单据还没有审核，不需要执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Saves the pointer's screen position so the finally block can put it back. The
                // pointer image is loaded from sMousePic and moved to the iMouseNew coordinates
                // while the work runs.
                int[] cp = { Cursor.Position.X, Cursor.Position.Y };
                Bitmap bitmap1 = (Bitmap)Image.FromFile(F.sMousePic);//鼠标在运行时改为漏斗状  
                Cursor = F.SetCursor(bitmap1, new Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                try
                {
                    string title = this.Text;
                    this.Text = "正在执行，请稍等！";
                    // Queues four statements for the one document, in this order: set i05 to 0 on
                    // its tb_85b rows, set s05 to "-" and clear s04 in tb_85, delete the plist
                    // rows whose szbm is the ID, and insert a tb_99 row with the action text, the
                    // ID and the operator name.
                    ArrayList chaxun = new ArrayList();
                    chaxun.Add(string.Format("update tb_85b set i05=0 where  s01='{0}'", SqlEsc(txtDanID.Text)));
                    chaxun.Add(string.Format("update tb_85 set s05='-',s04='' where  s01='{0}'", SqlEsc(txtDanID.Text)));
                    chaxun.Add(string.Format("delete from plist where szbm='{0}'", SqlEsc(txtDanID.Text)));
                    chaxun.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "反审核生产入库质检单", string.Format("{0}", SqlEsc(txtDanID.Text)), SqlEsc(dll.Pub.PubCzy.Name)));
                    if (chaxun.Count > 0)
                    {
                        Do d = new Do(chaxun);
                        // The thread is started and then joined at once, so the handler waits
                        // until d.ExeSqlNonQuery returns. Only after that are the controls below
                        // changed on the UI thread.
                        System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(d.ExeSqlNonQuery));
                        t.Start();
                        t.Join();
                    }
                    // Updates the detail controls and the current list row to the unapproved
                    // values ("-" approver, empty time) by hand, so the screen matches the
                    // database without a reload.
                    cmbShr.Text = "-";
                    lblShsj.Text = "";
                    dgvDanList.CurrentRow.Cells["danshr"].Value = "-";
                    dgvDanList.CurrentRow.Cells["shrq"].Value = "";
                    this.Text = title;
                }
                catch (Exception ex)
                {
                    // After this message the method returns. The finally block still restores the
                    // pointer, but the current-cell reset and run-time label at the end of the
                    // method do not run.
                    MessageBox.Show(ex.Message, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                finally
                {
                    Cursor = Cursors.Default;
                    Cursor.Position = new Point(cp[0], cp[1]);//执行完成，把鼠标返回原位  
                }
                // This message shows only when the try block completed, because the catch
                // reports the error and returns.
                MessageBox.Show("反审核完成！", "操作成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Batch mode: every row in dgvDanList is unapproved, not only checked rows. The
                // pointer handling is the same as in the single-document branch.
                int[] cp = { Cursor.Position.X, Cursor.Position.Y };
                Bitmap bitmap1 = (Bitmap)Image.FromFile(F.sMousePic);//鼠标在运行时改为漏斗状  
                Cursor = F.SetCursor(bitmap1, new Point(0, 0));
                Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
                int count = 0;
                try
                {
                    string title = this.Text;
                    this.Text = "正在执行，请稍等！";
                    ArrayList chaxun = new ArrayList();
                    // Two updates are queued for every grid row, including a new-row placeholder
                    // if the grid shows one, while count includes only real rows. For example, 3
                    // documents plus a placeholder give 6 updates, a count of 3 and one log row.
                    foreach (DataGridViewRow dr in dgvDanList.Rows)
                    {
                        chaxun.Add(string.Format("update tb_85b set i05=0 where  s01='{0}'", SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                        chaxun.Add(string.Format("update tb_85 set s05='-',s04='' where  s01='{0}'", SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                        if (dr.Index != dgvDanList.NewRowIndex)
                            count++;
                    }
                    if (chaxun.Count > 0)
                    {
                        // The log row is added only when something was queued, and it stores the
                        // count as text. The whole list then goes to dbSub.ExeSqlNonQuery in a
                        // single call.
                        chaxun.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量反审核生产入库质检单", string.Format("共操作了{0}张单据", count), SqlEsc(dll.Pub.PubCzy.Name)));
                        dbSub.ExeSqlNonQuery(chaxun);
                    }
                    this.Text = title;
                    // When at least one real row was processed, Bt_Cz_Click is called as if its
                    // button were pressed, and then the summary message shows the count. The empty
                    // catch hides any failure, so no message appears in that case.
                    if (count > 0)
                    {
                        Bt_Cz_Click(Bt_Cz, null);
                        MessageBox.Show(string.Format("批量反审核完成！\r\n共成功反审核了{0}张单据！", count), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                }
                finally
                {
                    Cursor = Cursors.Default;
                    Cursor.Position = new Point(cp[0], cp[1]);//执行完成，把鼠标返回原位  
                }
            }
            // Runs after either branch when there was no early return. It selects the dandh cell
            // of the first row, then shows the elapsed seconds to three places, e.g. 1.23456 s
            // appears as "1.235".
            dgvDanList.CurrentCell = dgvDanList["dandh", 0];
            TimeSpan ts = DateTime.Now - startTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
        }

        private void txtXfje_Leave(object sender, EventArgs e)
        {
            // When focus leaves the box, it is passed to FormatTxt with 0 and the XswFmtStr_Je
            // format string.
            F.FormatTxt(txtXfje, 0, dll.Pub.XswFmtStr_Je);
        }

        private void 打印我的专用模版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The existence check, copy and print all use "zjdmxz1.frx".
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmxz1.frx"))
                {
                    // The copy is made only when zjdmxz1.frx is missing, so an existing copy is
                    // never overwritten. If rkdmx.frx is also missing, nothing is printed. The
                    // empty catch also hides copy or print errors.
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "zjdmxz1.frx");
                    }
                    else
                        return;
                }
                PrintDanNew("zjdmxz1.frx", 0, -1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 数量、金额等数值列按数值大小排序(DataGridView的SortCompare事件)
        /// </summary>
        private void dgvDanList_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // For the five numeric columns, the cells are compared as decimals rather than as
            // text, so "9" sorts before "10" (9 − 10 < 0 gives −1). Other columns leave Handled
            // false and keep the grid's default comparison.
            DataGridView dgv = dgvDanList;
            if (dgv.Columns[e.Column.Index].Name == "dansl" || dgv.Columns[e.Column.Index].Name == "danje"
                || dgv.Columns[e.Column.Index].Name == "zkl" || dgv.Columns[e.Column.Index].Name == "yfje"
                || dgv.Columns[e.Column.Index].Name == "xfje")
            {
                try
                {
                    // If StrToDecimal throws, the catch leaves Handled false and the default
                    // comparison is used for that pair.
                    e.SortResult = F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0 ? 1 : F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        private void dgvDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only data rows react: the header (index -1) and the new-row placeholder are ignored.
            // The row's bm text is passed to showPic.
            if (e != null && e.RowIndex != -1 && e.RowIndex != dgv.NewRowIndex)
            {
                F.showPic(dgv["bm", e.RowIndex].EditedFormattedValue.ToString());
            }
        }

        private void cmbXgdw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only while tsbQX is visible. For SoftLx G, H, I, E or F, cmbDdhm is filled with
            // tb_55 s01 values where s04 matches the chosen cmbXgdw, s08 is not "-" and s11 is
            // "-", sorted by s01. Any other SoftLx value leaves cmbDdhm unchanged.
            if (tsbQX.Visible)
            {
                if (F.SoftLx == "G" || F.SoftLx == "H" || F.SoftLx == "I")
                {
                    F.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", SqlEsc(cmbXgdw.Text)), cmbDdhm, 1);
                }
                else if (F.SoftLx == "E" || F.SoftLx == "F")
                {
                    F.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", SqlEsc(cmbXgdw.Text)), cmbDdhm, 1);
                }
            }
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
            // Opens a URL built from MySiteUrl, with the form title passed as the ver query value.
            Process.Start(string.Format("http://{0}/?ver={1}", F.MySiteUrl, this.Text));
        }

        private void 打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 打印ToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void 打印240x280ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 自定义纸张设置方法教程ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed help page, with the form title passed as the ver query value.
            Process.Start(string.Format("https://www.vendor-site.example/?ver={0}", this.Text));
        }

        private void tsbPrintMyself_Mx_Click(object sender, EventArgs e)
        {

        }

        private void bt_Print_pos_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same copy-on-first-use rule with rkdmxPos.frx seeded from rkdmx.frx,
                // then prints through PrintDanNewPos instead of PrintDanNew.
                if (!System.IO.File.Exists(dll.Pub.AppPath + "rkdmxPos.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "rkdmxPos.frx");
                    }
                    else
                        return;
                }
                PrintDanNewPos("rkdmxPos.frx");
            }
            catch
            {
            }
        }

        private void 打印加一列ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 打印加二列ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 打印加三列ToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void 自用模版一ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When NoSeeCbj is set for the operator, the "_sl" template is used, seeded from
            // rkdmx240x140_sl.frx. Otherwise zjdmxz1.frx is seeded from rkdmx.frx, the same file
            // the 打印我的专用模版 menu uses, so both menus share one copy.
            if (dll.Pub.PubCzy.NoSeeCbj)
            {
                try
                {
                    if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmxz1_sl.frx"))
                    {
                        if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx240x140_sl.frx"))
                        {
                            System.IO.File.Copy(dll.Pub.AppPath + "rkdmx240x140_sl.frx", dll.Pub.AppPath + "zjdmxz1_sl.frx");
                        }
                        else
                            return;
                    }
                    PrintDanNew("zjdmxz1_sl.frx", 0, -1);
                }
                catch
                {
                }
            }
            else
            {
                try
                {
                    if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmxz1.frx"))
                    {
                        if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                        {
                            System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "zjdmxz1.frx");
                        }
                        else
                            return;
                    }
                    PrintDanNew("zjdmxz1.frx", 0, -1);
                }
                catch
                {
                }
            }
        }

        private void 自用模版二ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // A second copy, zjdmxz2.frx, is seeded from rkdmx.frx on first use. It is
                // separate from zjdmxz1.frx, so changes to one do not affect the other.
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmxz2.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx.frx", dll.Pub.AppPath + "zjdmxz2.frx");
                    }
                    else
                        return;
                }
                PrintDanNew("zjdmxz2.frx", 0, -1);
            }
            catch
            {
            }
        }

        private void LblTitel_Click(object sender, EventArgs e)
        {

        }

        private void cmbDanLx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both hints need tsbQX to be visible and are checked separately, so a type whose text
            // contains both 退货 and 盘点 shows both messages in turn.
            if (tsbQX.Visible && cmbDanLx.Text.IndexOf("退货") != -1)
            {
                MessageBox.Show("如果是退货给供应商(或者是生产部门),退1件,数量就填写-1,单价为正数,是多少就填写多少,金额会自动计算!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            if (tsbQX.Visible && cmbDanLx.Text.IndexOf("盘点") != -1)
            {
                MessageBox.Show("做货品盘点时，只录入库存数量有差异的就可以了！\r\n" +
                    "比如货品多出来1个，那么入库数量就填写：1 单价就填写成本单价，如果货品少了1个，那么入库数量就填写：-1 单价同样是填写成本单价。\r\n" +
                    "单据保存并审核后，货品的库存数就会更新为正确的数据了！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btSelect_Click(object sender, EventArgs e)
        {
            // Passes the current detail row index, the popup list, the selected document type and
            // the cmbXgdw text to selectCk_Ph_Ys.
            F.selectCk_Ph_Ys(dgvDetail, dgvDetail.CurrentRow.Index, lstSearch, "", "", "", cmbDanLx.SelectedItem.ToString(), 1, cmbXgdw.Text);
        }

        private void lstSearch_DoubleClick(object sender, EventArgs e)
        {
            if (lstSearch.SelectedItem != null)
            {
                // lstSearch.Tag must hold the DataGridViewTextBoxCell being filled, or the cast
                // throws. The chosen text is written into that cell and the list is hidden.
                DataGridViewTextBoxCell ss = (DataGridViewTextBoxCell)lstSearch.Tag;
                ss.Value = lstSearch.SelectedItem.ToString();
                lstSearch.Visible = false;
            }
        }

        private void lstSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // The Enter key goes through the double-click handler, so keyboard and mouse picks
                // write the cell the same way.
                lstSearch_DoubleClick(lstSearch, e);
            }
        }

        private void lstSearch_Leave(object sender, EventArgs e)
        {
            lstSearch.Visible = false;
        }

        private void lstSearch_Click(object sender, EventArgs e)
        {
            // A single click commits the pick just as a double-click does, so the first click
            // already fills the cell and hides the list.
            if (lstSearch.SelectedItem != null)
            {
                DataGridViewTextBoxCell ss = (DataGridViewTextBoxCell)lstSearch.Tag;
                ss.Value = lstSearch.SelectedItem.ToString();
                lstSearch.Visible = false;
            }
        }

        private void dgvDetail_Scroll(object sender, ScrollEventArgs e)
        {
            // Scrolling the detail grid hides both the popup list and the select button.
            lstSearch.Visible = false;
            btSelect.Visible = false;
        }

        private void toolStripMenuItem63_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx_zsm_210x297.frx", 2, -1);
        }
        /// <summary>
        /// Builds a string table with one column per grid column, named after it. When _iRowindex
        /// is -1, every row except the last is copied (Rows.Count - 1 leaves out the final row);
        /// otherwise only that one row is copied.
        /// </summary>
        public static DataTable GetDgvToTable(DataGridView dgv, int iCount, int _iRowindex)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            if (_iRowindex == -1)
            {
                for (int count = 0; count < dgv.Rows.Count - 1; count++)
                {
                    DataRow dr = dt.NewRow();
                    int i;
                    for (i = 0; i < dgv.Columns.Count; i++)
                    {
                        // Convert.ToString turns a null cell value into an empty string, so every
                        // table cell is text.
                        dr[i] = Convert.ToString(dgv.Rows[count].Cells[i].Value);
                    }
                    dt.Rows.Add(dr);
                    // Each source row appears ilen times: iCount, or, when iCount is -1, the
                    // absolute value of the rounded-up sl. For example, sl "2.3" gives 3 rows and
                    // sl "-2" gives 2 rows. An ilen of 0 or 1 still gives one row, because the
                    // copy loop then runs zero times.
                    int ilen = iCount;
                    if (iCount == -1)
                    {
                        ilen = Math.Abs(Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dgv.Rows[count].Cells["sl"].Value))));
                    }
                    for (int k = 0; k < ilen - 1; k++)
                    {
                        DataRow dr1 = dt.NewRow();
                        // The copy takes the ItemArray of the row just added, which at this point
                        // always holds the source row's values.
                        dr1.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                        dt.Rows.Add(dr1);
                    }
                }
            }
            else
            {
                DataRow dr = dt.NewRow();
                int i;
                for (i = 0; i < dgv.Columns.Count; i++)
                {
                    dr[i] = Convert.ToString(dgv.Rows[_iRowindex].Cells[i].Value);
                }
                dt.Rows.Add(dr);
                int ilen = iCount;
                if (iCount == -1)
                {
                    ilen = Math.Abs(Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dgv.Rows[_iRowindex].Cells["sl"].Value))));
                }
                for (int k = 0; k < ilen - 1; k++)
                {
                    DataRow dr1 = dt.NewRow();
                    dr1.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                    dt.Rows.Add(dr1);
                }
            }
            return dt;
        }
        /// <summary>
        /// 获取为指定明细表格赋值的表格(用于打印输出)
        /// 只取选中的行,按库存数量循环加入datatable
        /// </summary>
        /// <param name="dgv">明细表格</param>
        /// <returns>DataTable</returns>
        public DataTable GetDgvToTableForDansl(DataGridView dgv)
        {
            // Column 0 must be a checkbox cell, or the cast below throws. As in GetDgvToTable, the
            // last grid row is never read.
            DataTable dt = new DataTable();

            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            for (int count = 0; count < dgv.Rows.Count - 1; count++)
            {
                DataRow dr = dt.NewRow();
                //判断是否选中
                bool chk = false;
                int len = 0;
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dr[i] = Convert.ToString(dgv.Rows[count].Cells[i].Value);
                    if (i == 0)
                    {
                        DataGridViewCheckBoxCell ch = (DataGridViewCheckBoxCell)dgv.Rows[count].Cells[i];
                        // EditedFormattedValue is used, so a tick that has not yet been committed
                        // to the cell value still counts as checked.
                        chk = Convert.ToBoolean(ch.EditedFormattedValue);
                    }
                }

                // An empty or non-numeric kcsl gives 0. Otherwise the value is rounded up, so
                // "2.5" gives 3 rows. A kcsl of "0" or "-1" makes len at most 0, and the row is
                // left out even when it is checked.
                if (string.IsNullOrEmpty(dr["kcsl"].ToString()) || !F.IsNumberByRegex(dr["kcsl"].ToString()))
                {
                    len = 0;
                }
                else
                {
                    len = Convert.ToInt32(Math.Ceiling(F.StrToDecimal(dr["kcsl"].ToString())));
                }
                //必须要选中才加入
                if (chk && len > 0)
                {
                    dt.Rows.Add(dr);
                    for (int k = 0; k < len - 1; k++)
                    {
                        DataRow dr1 = dt.NewRow();
                        dr1.ItemArray = dt.Rows[dt.Rows.Count - 1].ItemArray;
                        dt.Rows.Add(dr1);
                    }
                }
            }
            return dt;
        }

        private void toolStripMenuItem57_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx_zsm_210x297.frx", 1, -1);
        }

        private void toolStripMenuItem64_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx_zsm_50x40.frx", 2, -1);
        }

        private void toolStripMenuItem67_Click(object sender, EventArgs e)
        {
            try
            {
                // Here the copy step has its own try, and PrintDanNew runs after it even if the
                // copy throws. Only the case where both files are missing returns without
                // printing.
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "zjdmx_zsmz1.frx");
                    }
                    else
                        return;
                }
            }
            catch
            {
            }
            PrintDanNew("zjdmx_zsmz1.frx", 2, -1);
        }

        private void toolStripMenuItem58_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx_zsm_50x40.frx", 1, -1);
        }

        private void toolStripMenuItem61_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "zjdmx_zsmz1.frx");
                    }
                    else
                        return;
                }
            }
            catch
            {
            }
            PrintDanNew("zjdmx_zsmz1.frx", 1, -1);
        }

        private void rMnu_PrintZsmAutoSl_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "zjdmx_zsmz1.frx");
                    }
                    else
                        return;
                }
                // Unlike the menu items that print the whole document with -1, these two pass the
                // current detail row's index. They differ from each other only in the number
                // argument (2 here, 1 below).
                PrintDanNew("zjdmx_zsmz1.frx", 2, dgvDetail.CurrentRow.Index);
            }
            catch
            {
            }
        }

        private void rMnu_PrintZsmInputSl_Click(object sender, EventArgs e)
        {
            try
            {
                if (!System.IO.File.Exists(dll.Pub.AppPath + "zjdmx_zsmz1.frx"))
                {
                    if (System.IO.File.Exists(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx"))
                    {
                        System.IO.File.Copy(dll.Pub.AppPath + "rkdmx_zsm_210x297.frx", dll.Pub.AppPath + "zjdmx_zsmz1.frx");
                    }
                    else
                        return;
                }
                PrintDanNew("zjdmx_zsmz1.frx", 1, dgvDetail.CurrentRow.Index);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the typed text to s09 of every checked document. It does nothing when
        /// Tc.SelectedIndex is 1, and it requires the 61/"i03" permission.
        /// </summary>
        private void tsb_zjfz_Click(object sender, EventArgs e)
        {
            if (Tc.SelectedIndex == 1)
                return;

            if (!F.qxpassByDt(61, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string txt = "";
            // InputBox returns an empty string both on Cancel and when the user enters nothing, so
            // both cases end at the "cannot be empty" message.
            txt = Microsoft.VisualBasic.Interaction.InputBox("本功能会在现有单据的单据附注基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的单据附注：", "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(txt))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ArrayList AryList = new ArrayList();
            string df = "";
            foreach (DataGridViewRow dr in dgvDanList.Rows)
            {
                if (dr.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell che1 = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if (Convert.ToBoolean(che1.EditedFormattedValue))
                    {
                        // For each checked real row, the new s09 is the existing danfz, a space,
                        // the input and the operator name in brackets. With danfz "A", input "B"
                        // and operator "op", the result is "A B(op)". An empty danfz gives
                        // "B(op)".
                        df = dr.Cells["danfz"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(df))
                            AryList.Add(string.Format("update tb_85 set s09='{0}({1})' where s01='{2}'", SqlEsc(txt), SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                        else
                            AryList.Add(string.Format("update tb_85 set s09='{0} {1}({2})' where s01='{3}'", SqlEsc(df), SqlEsc(txt), SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                    }
                }
            }
            // The success path needs at least one queued update and a return value of exactly 1
            // from dbSub.ExeSqlNonQuery. The reported count is the number of statements, one per
            // checked row. Any other result, including no checked rows, shows the "nothing
            // appended" message.
            if (AryList.Count > 0 && dbSub.ExeSqlNonQuery(AryList) == 1)
            {
                MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的附注内容！", AryList.Count.ToString()), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Bt_Cz_Click(Bt_Cz, null);
            }
            else
                MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tsmprint240x140_Click(object sender, EventArgs e)
        {

        }

        private void 标准格式ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx240x140.frx", 0, -1);
        }

        private void 仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("zjdmx240x140_sl.frx", 0, -1);
        }

        /// <summary>
        /// Same flow as the note append, but it extends s02 from the danysdh column. The prompt
        /// names the field with DanCkZdy1.
        /// </summary>
        private void tsb_zjDanzdy_Click(object sender, EventArgs e)
        {
            if (Tc.SelectedIndex == 1)
                return;

            if (!F.qxpassByDt(61, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string txt = "";
            txt = Microsoft.VisualBasic.Interaction.InputBox(string.Format("本功能会在现有单据的{0}基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的{0}：", dll.Pub.DanCkZdy1), "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(txt))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            ArrayList AryList = new ArrayList();
            string df = "";
            foreach (DataGridViewRow dr in dgvDanList.Rows)
            {
                if (dr.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell che1 = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if (Convert.ToBoolean(che1.EditedFormattedValue))
                    {
                        df = dr.Cells["danysdh"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(df))
                            AryList.Add(string.Format("update tb_85 set s02='{0}({1})' where s01='{2}'", SqlEsc(txt), SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                        else
                            AryList.Add(string.Format("update tb_85 set s02='{0} {1}({2})' where s01='{3}'", SqlEsc(df), SqlEsc(txt), SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(dr.Cells["dandh"].EditedFormattedValue.ToString())));
                    }
                }
            }
            if (AryList.Count > 0 && dbSub.ExeSqlNonQuery(AryList) == 1)
            {
                MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的{1}内容！", AryList.Count.ToString(), dll.Pub.DanRkZdy1), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Bt_Cz_Click(Bt_Cz, null);
            }
            else
                MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            // The 61/"i06" permission is required before dgvDanList and the title text are passed
            // to CreateYunRpt.
            if (!F.qxpassByDt(61, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                    "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridView dgv = dgvDanList;
            F.CreateYunRpt(dgv, "入库单列表");
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Every row state change on the detail grid calls ShowDgvRowId with that grid.
            F.ShowDgvRowId((DataGridView)sender);
        }



        private void tsb_rkmx_240x140_sl_Click(object sender, EventArgs e)
        {
            // While the _s10 column is visible, the "_erp" variant of the template is printed
            // instead, and the method returns before the standard one.
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x140_sl_erp.frx", 0, -1);
                return;
            }
            PrintDanNew("zjdmx240x140_sl.frx", 0, -1);
        }

        private void tsb_rkmx_240x140_Click(object sender, EventArgs e)
        {
            // Picks the template the same way: the "_erp" file while _s10 is visible, otherwise
            // zjdmx240x140.frx.
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x140_erp.frx", 0, -1);
                return;
            }
            PrintDanNew("zjdmx240x140.frx", 0, -1);
        }

        private void dgvDanList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Each time a list cell becomes dirty, the grid is passed to ChkCell.
            F.ChkCell((DataGridView)sender);
        }
    }
}
