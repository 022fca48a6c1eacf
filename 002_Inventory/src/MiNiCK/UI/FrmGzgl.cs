/*
 * Salary-payment screen over the plist table: it builds a filtered query for rows whose szfl is
 * '工资' and shows the result in Dgv through showDb. Approval and unapproval work either on the one
 * document shown in txtPzhm (tab index 1) or on every ticked grid row, sending update statements
 * through dbSub.ExeSqlNonQuery. The remaining handlers fill the edit fields from the employee
 * table, keep the three amount boxes and their total in step, attach up to two pictures and export
 * the grid. Many edit handlers do nothing while tsbQX is hidden, so that button's visibility acts
 * as the switch between edit and view mode.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System;
using System.Collections;/*Hashtable 和 ArrayList */
using System.Threading;/*线程类库*/

namespace MiNiCK.UI
{
    /// <summary>
    /// 工资管理窗体
    /// </summary>
    public partial class FrmGzgl : Form
    {
        #region 辅助函数
        /// <summary>
        /// Doubles every single quote so the value stays inside one '...' SQL literal, e.g. a'b
        /// becomes a''b; a null input is returned as null.
        /// </summary>
        private static string SqlEsc(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // Base query: expense ('支出', filled into {0}) salary rows whose fsrq lies in the
            // picked range, with dll.Pub.dateStr written on both sides of each date literal
            // through {3}.
            string sql = "select * from plist where szfl='工资' and szlx='{0}' and fsrq between {3}{1}{3} and {3}{2}{3}";
            // From is widened to the start of its day and To to the last second of its day, so
            // picking the same day for both still returns that whole day.
            sql = string.Format(sql, "支出", dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo.Value.ToString("yyyy-MM-dd 23:59:59"), dll.Pub.dateStr);

            //单据编码
            if (!string.IsNullOrEmpty(txtPzhmCz.Text) && !string.IsNullOrEmpty(cmbPzhmGxf.Text))
            {
                // Each filter below is added only when both its value and its operator are
                // non-empty; the four operator labels map to =, <>, like '%v%' and not like '%v%',
                // and any other label adds nothing.
                switch (cmbPzhmGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (szbm ='{0}')", SqlEsc(txtPzhmCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (szbm <>'{0}')", SqlEsc(txtPzhmCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (szbm like '%{0}%')", SqlEsc(txtPzhmCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (szbm not like '%{0}%')", SqlEsc(txtPzhmCz.Text)); break;
                    default:
                        break;
                }
            }
            //发放对象
            if (!string.IsNullOrEmpty(cmbXgdwCz.Text) && !string.IsNullOrEmpty(cmbXgdwGxf.Text))
            {
                switch (cmbXgdwGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (xgry ='{0}')", SqlEsc(cmbXgdwCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (xgry <>'{0}')", SqlEsc(cmbXgdwCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (xgry like '%{0}%')", SqlEsc(cmbXgdwCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (xgry not like '%{0}%')", SqlEsc(cmbXgdwCz.Text)); break;
                    default:
                        break;
                }
            }
            //账户
            if (!string.IsNullOrEmpty(cmbZhCz.Text) && !string.IsNullOrEmpty(cmbZhGxf.Text))
            {
                switch (cmbZhGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (zhbm ='{0}')", SqlEsc(cmbZhCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (zhbm <>'{0}')", SqlEsc(cmbZhCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (zhbm like '%{0}%')", SqlEsc(cmbZhCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (zhbm not like '%{0}%')", SqlEsc(cmbZhCz.Text)); break;
                    default:
                        break;
                }
            }
            //收支类别
            if (!string.IsNullOrEmpty(cmbSzflCz.Text) && !string.IsNullOrEmpty(cmbSzflGxf.Text))
            {
                switch (cmbSzflGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (szfl ='{0}')", SqlEsc(cmbSzflCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (szfl <>'{0}')", SqlEsc(cmbSzflCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (szfl like '%{0}%')", SqlEsc(cmbSzflCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (szfl not like '%{0}%')", SqlEsc(cmbSzflCz.Text)); break;
                    default:
                        break;
                }
            }
            //制单人
            if (!string.IsNullOrEmpty(cmbZdrCz.Text) && !string.IsNullOrEmpty(cmbZdrGxf.Text))
            {
                switch (cmbZdrGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (jlr ='{0}')", SqlEsc(cmbZdrCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (jlr <>'{0}')", SqlEsc(cmbZdrCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (jlr like '%{0}%')", SqlEsc(cmbZdrCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (jlr not like '%{0}%')", SqlEsc(cmbZdrCz.Text)); break;
                    default:
                        break;
                }
            }
            //审核人
            if (!string.IsNullOrEmpty(cmbShrCz.Text) && !string.IsNullOrEmpty(cmbShrGxf.Text))
            {
                switch (cmbShrGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (z2 ='{0}')", SqlEsc(cmbShrCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (z2 <>'{0}')", SqlEsc(cmbShrCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (z2 like '%{0}%')", SqlEsc(cmbShrCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (z2 not like '%{0}%')", SqlEsc(cmbShrCz.Text)); break;
                    default:
                        break;
                }
            }
            //备注信息
            if (!string.IsNullOrEmpty(txtBzCz.Text) && !string.IsNullOrEmpty(cmbBzGxf.Text))
            {
                switch (cmbBzGxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (bzxx ='{0}')", SqlEsc(txtBzCz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (bzxx <>'{0}')", SqlEsc(txtBzCz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (bzxx like '%{0}%')", SqlEsc(txtBzCz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (bzxx not like '%{0}%')", SqlEsc(txtBzCz.Text)); break;
                    default:
                        break;
                }
            }
            // The s1, s2 and s3 filters follow the same operator pattern as the named fields
            // above.
            if (!string.IsNullOrEmpty(cmbS1Cz.Text) && !string.IsNullOrEmpty(cmbS1Gxf.Text))
            {
                switch (cmbS1Gxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (s1 ='{0}')", SqlEsc(cmbS1Cz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (s1 <>'{0}')", SqlEsc(cmbS1Cz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (s1 like '%{0}%')", SqlEsc(cmbS1Cz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (s1 not like '%{0}%')", SqlEsc(cmbS1Cz.Text)); break;
                    default:
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbS2Cz.Text) && !string.IsNullOrEmpty(cmbS2Gxf.Text))
            {
                switch (cmbS2Gxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (s2 ='{0}')", SqlEsc(cmbS2Cz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (s2 <>'{0}')", SqlEsc(cmbS2Cz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (s2 like '%{0}%')", SqlEsc(cmbS2Cz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (s2 not like '%{0}%')", SqlEsc(cmbS2Cz.Text)); break;
                    default:
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbS3Cz.Text) && !string.IsNullOrEmpty(cmbS3Gxf.Text))
            {
                switch (cmbS3Gxf.Text)
                {
                    case "等于":
                        sql += string.Format(" and (s3 ='{0}')", SqlEsc(cmbS3Cz.Text)); break;
                    case "不等于":
                        sql += string.Format(" and (s3 <>'{0}')", SqlEsc(cmbS3Cz.Text)); break;
                    case "包含":
                        sql += string.Format(" and (s3 like '%{0}%')", SqlEsc(cmbS3Cz.Text)); break;
                    case "不包含":
                        sql += string.Format(" and (s3 not like '%{0}%')", SqlEsc(cmbS3Cz.Text)); break;
                    default:
                        break;
                }
            }
            //金额重新设计
            if (!string.IsNullOrEmpty(txtJeCz.Text) && !string.IsNullOrEmpty(cmbJeGxf.Text) && F.IsNumberByRegex(txtJeCz.Text))
            {
                // The amount filter runs only when F.IsNumberByRegex accepts the text; the decimal
                // goes into the SQL unquoted. szlx_pub selects the column: '收入' filters srje,
                // anything else filters zcje. The operator labels map to =, <>, > and <.
                if (szlx_pub == "收入")
                {
                    switch (cmbJeGxf.Text)
                    {
                        case "等于":
                            sql += string.Format(" and (srje ={0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "不等于":
                            sql += string.Format(" and (srje <>{0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "大于":
                            sql += string.Format(" and (srje > {0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "小于":
                            sql += string.Format(" and (srje < {0})", F.StrToDecimal(txtJeCz.Text)); break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (cmbJeGxf.Text)
                    {
                        case "等于":
                            sql += string.Format(" and (zcje ={0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "不等于":
                            sql += string.Format(" and (zcje <>{0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "大于":
                            sql += string.Format(" and (zcje > {0})", F.StrToDecimal(txtJeCz.Text)); break;
                        case "小于":
                            sql += string.Format(" and (zcje < {0})", F.StrToDecimal(txtJeCz.Text)); break;
                        default:
                            break;
                    }
                }
            }
            
            // All filters are joined with AND before this ordering; showDb receives the finished
            // SQL together with the grid and this form.
            sql += " order by st";
            showDb(sql, Dgv, this);
        }
        #endregion

        #region 设置Combo时所触发的事件
        private void cmbYsdhGxf_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Clicking the header of the chk column hands the whole grid to F.ChekCellAll; headers of
        /// other columns keep their default behaviour.
        /// </summary>
        private void dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                F.ChekCellAll(dgv);

            }
        }

        private void btn_Select_Click(object sender, EventArgs e)
        {
            FrmSelectXgdw frm = null;
            // sfkLx == 2 opens the picker with mode 0, any other value with mode 1. In both cases
            // the choice comes back through myEvent into s_r_xgdw, and the dialog is modal.
            if (sfkLx == 2)
            {
                frm = new FrmSelectXgdw(0, "");
                frm.myEvent += new d_r_xgdw(s_r_xgdw);
                frm.ShowDialog();
                return;
            }
            frm = new FrmSelectXgdw(1, "");
            frm.myEvent += new d_r_xgdw(s_r_xgdw);
            frm.ShowDialog();
        }
        /// <summary>
        /// Compares the je column by its decimal value rather than its text, so 100 sorts after 20;
        /// for every other column, and if a conversion throws, Handled stays false and the grid's
        /// default comparison applies.
        /// </summary>
        private void dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;

            if (dgv.Columns[e.Column.Index].Name == "je")
            {
                try
                {
                    // Yields 1, -1 or 0 from the sign of the difference, e.g. 20 vs 100 gives -80
                    // and so -1.
                    e.SortResult = F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0 ? 1 :
                    F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Approves salary documents. The permission check runs first, then either the single
        /// document in txtPzhm or all ticked, not yet approved rows are marked as settled with the
        /// current operator as approver.
        /// </summary>
        private void tsbSh_Click(object sender, EventArgs e)
        { 
            if (!F.qxpassByDt(48, "i08"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ArrayList sqlArr = new ArrayList();//加入多条数据
            ArrayList lstFJ = new ArrayList();//附件列表 

            // Tab index 1 is the single-document view; any other tab means batch mode over the
            // grid's check boxes.
            if (tc.SelectedIndex == 1)//单条审核
            {
                //精确定位
                if (!string.IsNullOrEmpty(txtPzhm.Text) && txtPzhm.Text.IndexOf("自动") < 0)
                {
                    // When txtPzhm holds a real number (not empty, not containing 自动) the grid
                    // cursor moves to the first row whose column 1 matches it, so the check below
                    // can find that row.
                    for (int i = 0; i < Dgv.Rows.Count; i++)
                    {
                        if (Convert.ToString(Dgv[1, i].Value) == txtPzhm.Text)
                        {
                            Dgv.CurrentCell = Dgv[1, i];
                            break;
                        }
                    }
                }

                // Approval goes ahead only if the current row is a real data row and its pzhm cell
                // equals txtPzhm; otherwise the user is asked to pick the row first.
                if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == -1 || Dgv.CurrentRow.Index == Dgv.NewRowIndex || string.IsNullOrEmpty(txtPzhm.Text)
                    || string.IsNullOrEmpty((Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString())) || Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString() != txtPzhm.Text)
                {
                    MessageBox.Show("请先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // An approver value other than empty or "-" means the document is already
                // approved; "-" is the not-yet-approved marker that unapproval writes back.
                if (txtShr.Text.Length >= 1 && txtShr.Text != "-")
                {
                    MessageBox.Show("单据已经审核过了，不需要重复执行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Approval sets x2=2, z1='已结账' and z2 to the operator name for every plist row
                // with this szbm.
                sqlArr.Add(string.Format("update plist set x2=2,z1='已结账',z2='{0}' where szbm='{1}'", SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(txtPzhm.Text)));
                // A return value of 1 is treated as success; only then are txtShr and the current
                // row's shr and yjz cells updated in place, without reloading the grid.
                if (dbSub.ExeSqlNonQuery(sqlArr) == 1)
                {
                    txtShr.Text = dll.Pub.PubCzy.Name;
                    Dgv.CurrentRow.Cells["shr"].Value = dll.Pub.PubCzy.Name;
                    Dgv.CurrentRow.Cells["yjz"].Value = "已结账";
                    MessageBox.Show("数据审核完成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else//批量审核
            {
                int i = 0;
                foreach (DataGridViewRow dr in Dgv.Rows)
                {
                    // The new-row placeholder has no data and is skipped before its check box is
                    // read.
                    if (dr.Index == Dgv.NewRowIndex) { continue; }
                    DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    // EditedFormattedValue is read so that a tick still being edited counts
                    // without first being committed to the cell.
                    if ((bool)chkcell.EditedFormattedValue)
                    {
                        // Rows that are ticked but already approved are left out, so i counts only
                        // the update statements actually queued.
                        if (dr.Cells["shr"].EditedFormattedValue.ToString().Length == 0 || dr.Cells["shr"].EditedFormattedValue.ToString() == "-")
                        {
                            sqlArr.Add(string.Format("update plist set x2=2,z1='已结账',z2='{0}' where szbm='{1}'", SqlEsc(dll.Pub.PubCzy.Name), SqlEsc(dr.Cells["pzhm"].EditedFormattedValue.ToString())));
                            i++;
                        }

                    }
                }
                // The grid is reloaded through the search handler only on success, so the rows
                // show their new approver and settled state.
                if (dbSub.ExeSqlNonQuery(sqlArr) == 1)
                {
                    btSearch_Click(btSearch, null);
                }
                // The reported count is the number of queued statements, shown whatever the
                // execution returned.
                MessageBox.Show("操作执行完成！\r\n\r\n共成功审核了" + i.ToString() + "行数据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Reverses approval, following the same single/batch and row-location rules as tsbSh_Click
        /// but with its own permission code and the opposite already-approved check.
        /// </summary>
        private void tsbFs_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i09"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ArrayList sqlArr = new ArrayList();//加入多条数据
            ArrayList lstFJ = new ArrayList();//附件列表 

            if (tc.SelectedIndex == 1)//单条反审核
            {
                //精确定位
                if (!string.IsNullOrEmpty(txtPzhm.Text) && txtPzhm.Text.IndexOf("自动") < 0)
                {
                    for (int i = 0; i < Dgv.Rows.Count; i++)
                    {
                        if (Convert.ToString(Dgv[1, i].Value) == txtPzhm.Text)
                        {
                            Dgv.CurrentCell = Dgv[1, i];
                            break;
                        }
                    }
                }

                // As in approval, the current row must be a real row whose pzhm matches txtPzhm
                // before anything is changed.
                if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == -1 || Dgv.CurrentRow.Index == Dgv.NewRowIndex || string.IsNullOrEmpty(txtPzhm.Text)
                    || string.IsNullOrEmpty((Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString())) || Dgv["pzhm", Dgv.CurrentRow.Index].Value.ToString() != txtPzhm.Text)
                {
                    MessageBox.Show("请先点击需要操作的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Only documents with an approver (not empty and not "-") can be unapproved.
                if (string.IsNullOrEmpty(txtShr.Text) || txtShr.Text == "-")
                {
                    MessageBox.Show("该单据还没有审核，不需要进行此操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Unapproving sets x2=1, clears z1 (settled) as a new record has it, and sets z2
                // back to the "-" marker, which the approve checks treat as not yet approved.
                sqlArr.Add(string.Format("update plist set x2=1,z1=null,z2='-' where szbm='{0}'", SqlEsc(txtPzhm.Text)));
                // On success the approver text and shr cell go back to "-" and yjz is cleared,
                // matching what the update wrote.
                if (dbSub.ExeSqlNonQuery(sqlArr) == 1)
                {
                    txtShr.Text = "-";
                    Dgv.CurrentRow.Cells["shr"].Value = "-";
                    Dgv.CurrentRow.Cells["yjz"].Value = "";
                    MessageBox.Show("数据反审核完成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else//批量反审核
            {
                int i = 0;
                foreach (DataGridViewRow dr in Dgv.Rows)
                {
                    if (dr.Index == Dgv.NewRowIndex) { continue; }
                    DataGridViewCheckBoxCell chkcell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if ((bool)chkcell.EditedFormattedValue)
                    {
                        // In batch mode a ticked row is queued only if its shr cell holds a real
                        // approver; empty or "-" rows are skipped and not counted.
                        if (!string.IsNullOrEmpty(dr.Cells["shr"].EditedFormattedValue.ToString())&& dr.Cells["shr"].EditedFormattedValue.ToString() != "-")
                        {
                            sqlArr.Add(string.Format("update plist set x2=1,z1=null,z2='-' where szbm='{0}'", SqlEsc(dr.Cells["pzhm"].EditedFormattedValue.ToString())));
                            i++;
                        }

                    }
                }
                // Same as approval: the grid reloads on success, and the message below reports the
                // number queued.
                if (dbSub.ExeSqlNonQuery(sqlArr) == 1)
                {
                    btSearch_Click(btSearch, null);
                }
                MessageBox.Show("操作执行完成！\r\n\r\n共成功反审核了" + i.ToString() + "行数据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void cmbZdy3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void lkgj_Click(object sender, EventArgs e)
        {
            // Toggles the filter panel between 42 (simple) and 200 (advanced) pixels high; the
            // grid shrinks and moves down by the difference, 200 − 42 = 158, so the two stay
            // flush, and the quick-search combo shows only in simple mode.
            if (gp.Height == 42)
            {
                gp.Height = 200;
                Dgv.Height -= 158;
                Dgv.Top += 158;
                lkgj.Text = "【简单模式】↑";
                cmbSearch.Visible = false;
                lblmhcz.Visible = cmbSearch.Visible;
            }
            else
            {
                gp.Height = 42;
                Dgv.Height += 158;
                Dgv.Top -= 158;
                lkgj.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                lblmhcz.Visible = cmbSearch.Visible;
            }
        }


        /// <summary>
        /// Lets the user pick the first picture: picBox1.Tag keeps the full path, lnkPic1.Tag only
        /// the file name, and the double-click viewer reads the latter.
        /// </summary>
        private void lnkPic1_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "选择图片文件(如果是局域网版的软件请将图片放到服务器上的共享文件夹中)";
                dlg.Filter = "图片文件|*.jpg;*.png;*.bmp;*.gif";
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Takes the text after the last backslash, e.g. C:\pics\a.jpg gives a.jpg; a
                    // path without a backslash gives the whole string because LastIndexOf returns
                    // -1.
                    string fileName = dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\") + 1);//带后缀名的文件名
                    picBox1.Image = Image.FromFile(dlg.FileName);
                    picBox1.Tag = dlg.FileName;
                    lnkPic1.Tag = string.Format("{0}", fileName);

                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Same as lnkPic1_Click, for the second picture box and link.
        /// </summary>
        private void lnkPic2_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "选择图片文件(如果是局域网版的软件请将图片放到服务器上的共享文件夹中)";
                dlg.Filter = "图片文件|*.jpg;*.png;*.bmp;*.gif";
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = dlg.FileName.Substring(dlg.FileName.LastIndexOf("\\") + 1);//带后缀名的文件名
                    picBox2.Image = Image.FromFile(dlg.FileName);
                    picBox2.Tag = dlg.FileName;
                    lnkPic2.Tag = string.Format("{0}", fileName);

                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Clears the first picture and resets both tags to empty strings, the state
        /// picBox1_DoubleClick expects when no picture is attached.
        /// </summary>
        private void lblDelPic1_Click(object sender, EventArgs e)
        { try
            {
                picBox1.Image = null;
                picBox1.Tag = "";
                lnkPic1.Tag = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Clears the second picture in the same way as lblDelPic1_Click.
        /// </summary>
        private void lblDelPic2_Click(object sender, EventArgs e)
        {
            try
            {
                picBox2.Image = null;
                picBox2.Tag = "";
                lnkPic2.Tag = "";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports the current grid after its own permission check; sfkLx == 2 gives the report the
        /// income-list title, any other value the expense-list title.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (sfkLx == 2)
            {
                F.CreateYunRpt(this.Dgv, "现金银行-日常收入列表");
                return;
            }

            F.CreateYunRpt(this.Dgv, "现金银行-日常支出列表");
        }

        private void cmbKxflCz_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When an employee name is picked in edit mode, loads that employee's row from tb_22
        /// (matched on s01) and fills department, category, base amount and, depending on settings,
        /// the payment account.
        /// </summary>
        private void cmbXgdw_SelectedValueChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            //收款类型/应收金额/微信号/支付宝/
            if (!string.IsNullOrEmpty(cmbXgdw.Text))
            {
                // GetStrLst returns each row as one string with its columns joined by dll.Pub.ch;
                // an unknown name gives an empty list and leaves the fields unchanged.
                ArrayList arr = dbSub.GetStrLst(string.Format("select s10,s13,d01,s11,s12 from tb_22 where s01='{0}'", SqlEsc(cmbXgdw.Text)), 5);
                if (arr.Count > 0)
                {
                    // The split order follows the select list: employeeFields[0]=s10,
                    // employeeFields[1]=s13, employeeFields[2]=d01, employeeFields[3]=s11,
                    // employeeFields[4]=s12. Reordering the columns would put values in the wrong
                    // boxes.
                    string[] employeeFields = arr[0].ToString().Split(dll.Pub.ch);
                    cmbSsbm.Text = employeeFields[1];
                    cmbSzbz.Text = employeeFields[0];
                    // Setting cmbS5 fires cmbS5_TextChanged, so the total txtJe is recomputed
                    // straight from the loaded base amount.
                    cmbS5.Text = string.Format(dll.Pub.XswFmtStr_Je, employeeFields[2]);
                    // Account auto-fill is on only when autoShowYgSkzh_i is 1; autoShowYgSkzh_str
                    // "0" takes s11, "1" takes s12, and any other value leaves cmbS4 unchanged.
                    if (F.autoShowYgSkzh_i == 1)
                    {
                        if (F.autoShowYgSkzh_str == "0")
                        {
                            cmbS4.Text = employeeFields[3];
                            return;
                        }
                        if (F.autoShowYgSkzh_str == "1")
                        {
                            cmbS4.Text = employeeFields[4];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On leaving an amount box: empty text becomes 0, full-width digits are converted to
        /// half-width, text that is still not a number becomes 0, and the result is formatted with
        /// the amount format, e.g. １２３ becomes 123 before formatting.
        /// </summary>
        private void cmbS5_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = "0";
            }
            else
            {
                if (F.IsQuanJiao(txt.Text))
                {
                    txt.Text = F.ToBanJiao(txt.Text);
                }
                if (!IsNumber(txt.Text))
                {
                    txt.Text = "0";
                }
            }
            txt.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txt.Text));
        }

        /// <summary>
        /// Same normalisation as cmbS5_Leave, for the second amount box.
        /// </summary>
        private void cmbS6_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = "0";
            }
            else
            {
                if (F.IsQuanJiao(txt.Text))
                {
                    txt.Text = F.ToBanJiao(txt.Text);
                }
                if (!IsNumber(txt.Text))
                {
                    txt.Text = "0";
                }
            }
            txt.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txt.Text));
        }

        /// <summary>
        /// Same normalisation as cmbS5_Leave, for the third amount box.
        /// </summary>
        private void cmbS7_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (string.IsNullOrEmpty(txt.Text))
            {
                txt.Text = "0";
            }
            else
            {
                if (F.IsQuanJiao(txt.Text))
                {
                    txt.Text = F.ToBanJiao(txt.Text);
                }
                if (!IsNumber(txt.Text))
                {
                    txt.Text = "0";
                }
            }
            txt.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(txt.Text));
        }

        /// <summary>
        /// The three TextChanged handlers all compute txtJe = S5 + S6 − S7, so a change in any box
        /// updates the total, e.g. 5000 + 300 − 200 = 5100; in view mode they leave txtJe alone.
        /// </summary>
        private void cmbS5_TextChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(cmbS5.Text) + F.StrToDecimal(cmbS6.Text) - F.StrToDecimal(cmbS7.Text));
        }

        private void cmbS6_TextChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(cmbS5.Text) + F.StrToDecimal(cmbS6.Text) - F.StrToDecimal(cmbS7.Text));
        }

        private void cmbS7_TextChanged(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(cmbS5.Text) + F.StrToDecimal(cmbS6.Text) - F.StrToDecimal(cmbS7.Text));
        }

        /// <summary>
        /// In edit mode a click selects the box's whole text so a new amount replaces the old one;
        /// the cmbS6 and cmbS7 handlers do the same.
        /// </summary>
        private void cmbS5_Click(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void cmbS6_Click(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        private void cmbS7_Click(object sender, EventArgs e)
        {
            if (tsbQX.Visible == false)
            {
                return;
            }
            TextBox txt = (TextBox)sender;
            txt.SelectAll();
            txt.Focus();
        }

        /// <summary>
        /// Opens the first picture using the stored file name, with the document number as its key.
        /// </summary>
        private void picBox1_DoubleClick(object sender, EventArgs e)
        {
            F.ShowPicToPictureBox(picBox1, lnkPic1.Tag.ToString(), 0, string.Format("{0}", txtPzhm.Text));
        }

        /// <summary>
        /// The second picture uses the document number plus "B" as its key, e.g. GZ001 becomes
        /// GZ001B, keeping it apart from the first picture of the same document.
        /// </summary>
        private void picBox2_DoubleClick(object sender, EventArgs e)
        {
            F.ShowPicToPictureBox(picBox2, lnkPic2.Tag.ToString(), 0, string.Format("{0}B", txtPzhm.Text));
        }

        /// <summary>
        /// Runs on every dirty-state change of the current cell, passing the grid to F.ChkCell, so
        /// check-box edits are handled as they happen.
        /// </summary>
        private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            F.ChkCell((DataGridView)sender);
        }

        /// <summary>
        /// Hands the range preset combo and both date pickers to F.selectRqTjfw; these pickers are
        /// the ones btSearch_Click turns into the fsrq range.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            F.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

    }
}
