/*
 * Handles list and detail grid events, printing, export and the merging of production plans on a
 * Windows Forms form. The merge handler works through the checked rows of the list grid and asks
 * the database whether each plan qualifies. It then sums the plans' detail lines by item into one
 * list and saves that list as a new plan. Only if the save reports success are the source plans'
 * header and detail rows deleted, in one batch. EscapeSqlText is applied to every plan number
 * placed into the merge's SQL strings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Shared;
using FastReport;

namespace MiNiCK.UI
{
    public partial class FrmScjh : Form
    {




        /// <summary>
        /// Gives the scsl, szz1 and szz2 columns of dgvlb a numeric ordering; other columns keep
        /// the grid's default comparison.
        /// </summary>
        void dgvlb_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = dgvlb;
            if (dgv.Columns[e.Column.Index].Name == "scsl" ||
                dgv.Columns[e.Column.Index].Name == "szz1" ||
                dgv.Columns[e.Column.Index].Name == "szz2"
                )
            {
                try
                {
                    // The sign of the decimal difference gives the result, so "10" against "9"
                    // yields 1, where text ordering would place "10" first; if conversion throws,
                    // Handled stays false and the default comparison is used.
                    e.SortResult = AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) > 0 ? 1 : (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {

                }
            }
        }
        #region dgvlm右键菜单
        private void rMnu01_Click(object sender, EventArgs e)
        {
            AppHelper.doCopy_rightKey(dgvlb);
        }
        #endregion

        private void dgvmx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgvmx;
            // Row index -1 is the header and NewRowIndex is the empty entry row, so neither opens
            // a picture.
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 &&
                dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                AppHelper.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }

        /// <summary>
        /// Each print size item differs only in the report template file name passed to
        /// PrintDanNew.
        /// </summary>
        private void 打印240x93毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
           PrintDanNew("sctzdmx240x93.frx");
        }

        private void 打印240x140毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x140.frx");
        }

        private void 打印240x280毫米ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("sctzdmx240x280.frx");
        }

        //合并同一生产部门中没有审核、没有结单的生产计划
        private void tsb_hbScd_Click(object sender, EventArgs e)
        {
            // Two separate checks, "i02" and then "i04", must both pass; a false result from
            // either shows the no-permission message and stops before the confirmation dialog.
            if (false == (AppHelper.qxpassByDt(24, "i02")))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (false == (AppHelper.qxpassByDt(24, "i04")))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Any answer but Yes aborts; the source plans are deleted later, so this is the last
            // point to back out.
            if (System.Windows.Forms.DialogResult.Yes != MessageBox.Show("此操作会将2张或更多属于同一生产部门，并且没有审核，没有结单的生产计划合并成一张生产计划（会将原来的多张生产计划删除），之后一起进行领料生产加工从而尽量减少同一生产部门多次下单的问题，更加节省人力物力资源！\r\n您是否要继续进行此操作？", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                return;
            }

            string strScd = string.Empty;
            List<string> lstScjhID = new List<string>();
            List<string> lstScmx = new List<string>();
            // Rows are collected only when the first tab is selected; on any other tab both lists
            // stay empty and the handler ends silently after confirmation.
            if (Tc.SelectedIndex == 0)
            {
                foreach (DataGridViewRow dr in dgvlb.Rows)
                {
                    DataGridViewCheckBoxCell ck = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                    if (true == (bool)ck.EditedFormattedValue)
                    {
                        string currScd = dr.Cells["scbm"].Value.ToString();
                        // The first checked row with a non-empty department becomes the reference;
                        // if that value is empty, the next checked row takes its place. Any later
                        // mismatch aborts the whole merge with nothing changed.
                        if (string.IsNullOrEmpty(strScd))
                        {
                            strScd = currScd;//把第一条作为标准                            
                        }
                        else if (strScd != currScd)
                        {
                            MessageBox.Show("合并功能需要选勾选的所有单据同时满足以下几个条件才可以进行合并！\r\n1.所有单据的生产部门必须是同一个\r\n2所有单据都必须没有审核，没有结单！", "小贴士：生产计划对应多个生产部门，不允许操作", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                        string id = dr.Cells["scdh"].Value.ToString();
                        // A plan qualifies only if TB_25 has a row with this number whose s08, s11
                        // and s12 are all '-'; the first plan that fails aborts everything.
                        if (AppHelper.Exist(string.Format("select top 1 id from TB_25 where s08='-' and s11='-' and s12='-' and s01='{0}'", EscapeSqlText(id))))
                        {
                            lstScjhID.Add(id);
                        }
                        else
                        {
                            MessageBox.Show("合并功能需要选勾选的所有单据同时满足以下几个条件才可以进行合并！\r\n1.所有单据的生产部门必须是同一个！\r\n2所有单据都必须没有审核，没有结单！\r\n3.至少需要2张符合以上条件的生产计划！", "小贴士：有生产计划已经审核了或者结单了，不允许操作", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }

                    }
                }
            }

            //执行处理
            if (lstScjhID.Count > 1)
            {
                // Reached only with two or more qualifying plans; with one or none the handler
                // ends without a message.
                for (int i = 0; i < lstScjhID.Count; i++)
                {
                    ArrayList lst = dbSub.GetStrLst(string.Format("select i01,s01,d01,s09 from TB_25b where s10='{0}'", EscapeSqlText(lstScjhID[i])),4);
                    if (lst.Count > 0)
                    {
                        for (int j = 0; j < lst.Count; j++)
                        {
                            // Each row holds the four selected columns, i01, s01, d01 and s09,
                            // split back into fields.
                            string[] arrStr = lst[j].ToString().Split(AppSettings.ch);
                            bool add = false;
                            for (int k = 0; k < lstScmx.Count; k++)
                            {
                                string[] arrStrLi = lstScmx[k].Split(AppSettings.ch);
                                // Rows are matched on the first field alone. For example, item 5
                                // with quantity 3 in one plan and 2 in another becomes one entry
                                // with quantity 5; a merged entry takes the latest row's second
                                // field and an empty fourth field.
                                if (arrStrLi[0] == arrStr[0])
                                {//相同物资
                                    lstScmx[k] = string.Format("{0}|{1}|{2}|{3}", arrStr[0], arrStr[1], AppHelper.StrToDecimal(arrStr[2]) + AppHelper.StrToDecimal(arrStrLi[2]),"");
                                    add = true;                                    
                                }                                
                            }
                            if (!add)
                            {//增加1条
                                lstScmx.Add(string.Format("{0}|{1}|{2}|{3}", arrStr[0], arrStr[1], arrStr[2],arrStr[3]));
                            }
                        }
                    }
                }
                if (lstScmx.Count > 0)
                {
                    // The new plan number comes from GetNewScjhDanID with the current time and
                    // "JH"; the saved plan gets strScd as its department, the current operator's
                    // name, and dates from now to ten days ahead.
                    string newScjhDan = AppHelper.GetNewScjhDanID(DateTime.Now, "JH", 1);
                    int i = AppHelper.SaveSczzDanToDB_FromKhddFx(true, lstScmx, newScjhDan, string.Empty, "", "", strScd, "", "", AppSettings.CurrentOperator.Name, "-", "合并单据", new decimal(0), DateTime.Now, DateTime.Now.AddDays(10));
                    // The source plans are deleted only after the save returns a positive count,
                    // so a failed save leaves them untouched.
                    if (i > 0)
                    {//生成成功，删除单据
                        ArrayList al = new ArrayList();
                        for (int j = 0; j < lstScjhID.Count; j++)
                        {
                            // For each source plan, both its TB_25 header rows and its TB_25b
                            // detail rows are queued in the one list that is executed together.
                            al.Add(string.Format("delete from TB_25 where s01='{0}'", EscapeSqlText(lstScjhID[j])));

                            al.Add(string.Format("delete from TB_25b where s10='{0}'", EscapeSqlText(lstScjhID[j])));
                        }
                        dbSub.ExeSqlNonQuery(al);
                        // The Bt_Cz click handler is run with null event arguments before the
                        // message reports how many plans were merged.
                        Bt_Cz_Click(Bt_Cz,null);
                        MessageBox.Show(string.Format("已经将{0}张生产计划，成功合并成了1张生产计划！请检查数据是否正确后，进行审核及下一步操作！",lstScjhID.Count),"小提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                        
                    }
                    else
                    {
                        MessageBox.Show("操作失败，没有单据生成！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }                
            }                       
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g. A'B
        /// becomes A''B; null is returned as null.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 预计完成：根据明细中的物资及数量，估算预计完成日期并填写在此。
        /// </summary>
        private void btJs_Click(object sender, EventArgs e)
        {
            
            try
            {
                List<string> lst = new List<string>();
                // The last grid row is left out of the loop.
                for (int i = 0; i < dgvmx.Rows.Count - 1; i++)
                {
                    int bm =-1;
                    string chk = "";
                    string sl="0";
                    // The item code comes from the bm cell's Tag, not its value; Convert.ToInt32
                    // gives 0 for a null Tag and throws for text that is not a number.
                    bm = System.Convert.ToInt32(dgvmx.Rows[i].Cells["bm"].Tag);
                    chk = dgvmx.Rows[i].Cells["bm"].EditedFormattedValue.ToString();
                    sl = dgvmx.Rows[i].Cells["sl"].EditedFormattedValue.ToString();
                    // Each line is the item code, the bm display text, the quantity text and an
                    // empty field, joined with "|".
                    lst.Add(string.Format("{0}|{1}|{2}|{3}", bm, chk, sl, ""));
                }
                // The estimated completion date is the order date plus the day count from
                // GetYuJiWcDays; any exception in the loop or here is swallowed and the date stays
                // unchanged.
                dtyjwcrq.Value = dtxdrq.Value.AddDays(AppHelper.GetYuJiWcDays(lst));
            }
            catch (Exception)
            {

                
            }
                            
                        
        }

        /// <summary>
        /// 导出生产计划列表
        /// </summary>
        void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            // Export needs the "i06" check to pass; otherwise the message is shown and nothing is
            // exported.
            if (false == (AppHelper.qxpassByDt(24, "i06")))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataGridView dgv = dgvlb;
            AppHelper.CreateYunRpt(dgv, "生产计划列表");
        }

        private void dgvlb_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // The grid that raised the event, not a fixed one, is passed to ChkCell.
            AppHelper.ChkCell(((DataGridView)sender));
        }

       

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each selection passes the combo box and both date pickers to selectRqTjfw.
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        #region dgvmx右键菜单
        private void rMnu_dgvdandetail_01_Click(object sender, EventArgs e)
        {
            AppHelper.doCopy_rightKey(dgvmx);
        }
        #endregion

        /// <summary>
        /// Disposes the components container when disposing managed resources and the container
        /// exists, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
    }
}
