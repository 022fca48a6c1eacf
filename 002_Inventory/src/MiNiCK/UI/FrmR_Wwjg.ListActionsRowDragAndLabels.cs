/*
 * Handles the events of the outsourced-processing receipt form. On the list tab, it appends text
 * to the s02 field of every checked document with one batch of SQL updates. On the detail grid, it
 * moves rows by dragging their row headers, and it loads the grid from an outsourcing order or
 * from the rows a selection dialog returns, merging repeats. Most actions first pass a permission
 * check for code 56 with a right key, and quote user text with EscapeSql before formatting it into
 * SQL. Detail rows keep the item id in the Tag of bm and the source order number in _s10; the
 * merge logic relies on both. Printing goes through PrintDanNew with a template name, or through
 * printTm for labels.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using dll;

namespace MiNiCK.UI
{
    /// <summary>
    /// 值入库单编辑窗体
    /// </summary>
    public partial class FrmR_Wwjg : Form
    {
      

        #region 事件=========================================================================
        /// <summary>
        /// 单据自定义项追加编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_zjDanzdy_Click(object sender, EventArgs e)
        {

            //验证执行本操作的分支结构
            if (Tc.SelectedIndex == 1)
            {
                // Nothing is appended while the tab control shows its second page (index 1); the
                // rows to change are read from dgvDanList.
                return;
            }

            // The check for code 56 with right i03 must pass; otherwise the operator is told, and
            // the handler stops before any prompt or database work.
            if (!F.qxpassByDt(56, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string sDzdyInt = "";
            // InputBox returns an empty string both when the user cancels and when nothing is
            // typed, so both cases end at the empty check below. The prompt names the field
            // through Pub.DanCkZdy1.
            sDzdyInt = Microsoft.VisualBasic.Interaction.InputBox(string.Format("本功能会在现有单据的{0}基础上，再追加您现在输入的内容！\n\n请在下方输入需要追加的{0}：", Pub.DanCkZdy1), "小提示", "", -1, -1);
            if (string.IsNullOrEmpty(sDzdyInt))
            {
                MessageBox.Show("追加内容不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // One UPDATE statement is queued per checked row so the whole batch reaches
            // dbSub.ExeSqlNonQuery in a single call.
            ArrayList lstsql = new ArrayList();
            #region 执行操作
            string oldzdy = ""; string sql = "";
            foreach (DataGridViewRow D in dgvDanList.Rows)
            {
                // The new-row placeholder is skipped because it holds no document.
                if (D.Index != dgvDanList.NewRowIndex)
                {
                    DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)D.Cells["chk"];
                    // EditedFormattedValue is read instead of Value so that a checkbox the user
                    // toggled but has not yet committed still counts as checked.
                    if ((Boolean)cell.EditedFormattedValue)
                    {//选中
                        // The current danysdh text is treated as the existing value, and the new
                        // input is appended after it.
                        oldzdy = D.Cells["danysdh"].EditedFormattedValue.ToString();
                        if (string.IsNullOrEmpty(oldzdy))
                        {
                            // With no existing text, s02 becomes the input followed by the
                            // operator name in parentheses. For example, input abc by operator op
                            // gives abc(op). The row is matched on s01 equal to its dandh cell.
                            sql = string.Format("update tb_05 set s02='{0}({1})' where s01='{2}'", EscapeSql(sDzdyInt), Pub.PubCzy.Name, EscapeSql(D.Cells["dandh"].EditedFormattedValue.ToString()));
                        }
                        else
                        {
                            // With existing text, s02 becomes the old value, a space, then the
                            // input and the operator. For example, old x plus abc gives x abc(op).
                            sql = string.Format("update tb_05 set s02='{0} {1}({2})' where s01='{3}'", EscapeSql(oldzdy), EscapeSql(sDzdyInt), Pub.PubCzy.Name, EscapeSql(D.Cells["dandh"].EditedFormattedValue.ToString()));
                        }

                        lstsql.Add(sql);
                    }
                }
            }

            // Success means a return value of exactly 1. Because of short-circuiting,
            // ExeSqlNonQuery is not called when no row was checked, and that case falls to the
            // "nothing appended" message.
            if (lstsql.Count > 0 && dbSub.ExeSqlNonQuery(lstsql) == 1)
            {
                // The count reported is the number of statements queued, one for each checked row.
                MessageBox.Show(string.Format("操作执行完成，共追加了{0}张单据的{1}内容！", lstsql.Count.ToString(), Pub.DanRkZdy1), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Afterwards the Bt_Cz click handler is run directly, with null as its event args.
                Bt_Cz_Click(Bt_Cz, null);
            }
            else
            {
                MessageBox.Show("操作执行完成，但没有符合条件的数据被追加！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            #endregion
        }

        /// <summary>
        /// 单引号转义，用于拼接SQL字符串
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(string value)
        {
            // Each single quote is doubled so the text stays inside a SQL string literal: it's
            // becomes it''s. Null becomes an empty string, so callers can format the result
            // without a check.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 生成单据列表的云报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            // Right i06 under code 56 gates the report; without it the handler stops after the
            // message.
            if (!F.qxpassByDt(56, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DataGridView dgv = dgvDanList;
            // The report title is the form caption followed by 列表.
            F.CreateYunRpt(dgv, string.Format("{0}列表", this.Text));
        }


        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// dgvlst单击事件附加动作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }




        /// <summary>
        /// 240x140热敏打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsb_rkmx_240x140_sl_Click(object sender, EventArgs e)
        {
            // Each print handler passes a fixed .frx template name, then 0 and -1, to PrintDanNew.
            // The handlers differ only in the template.
            PrintDanNew("wwjg_rkdmx240x140_sl.frx", 0, -1);
        }

        private void tsb_rkmx_240x140_Click(object sender, EventArgs e)
        {

            PrintDanNew("wwjg_rkdmx240x140.frx", 0, -1);
        }

        private void dgvDanList_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {

            DataGridView dgv = sender as DataGridView;
            // The sending grid is passed on unchanged, so the same handler works for any grid
            // wired to this event.
            F.ChkCell(dgv);
        }

        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range combo and both date pickers are passed together on each selection change.
            F.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        #region 把dgv中行向上或向下移动
        /// <summary>
        /// 拖动进入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag entering the grid is accepted as Move without looking at its data; the
            // payload type is checked only on drop.
            e.Effect = DragDropEffects.Move; //设置拖放效果
        }

        /// <summary>
        /// 鼠标在单元格上拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row dragging starts only while tsbQX is visible, so reordering follows that button's
            // visibility.
            if (!tsbQX.Visible)
            {
                return;
            }
            try
            {
                // Only a single left-button press on the row header (ColumnIndex -1) of a real row
                // starts a drag. Double clicks, other buttons and moves over cells do nothing.
                if (e.Clicks < 2 && e.Button == MouseButtons.Left && e.ColumnIndex == -1 && e.RowIndex > -1)
                {
                    // DoDragDrop does not return until the drag ends. Its payload is the
                    // DataGridViewRow object itself, which dgvDetail_DragDrop later pulls back out
                    // by type.
                    dgvDetail.DoDragDrop(this.dgvDetail.Rows[e.RowIndex], DragDropEffects.Move);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// 通过屏幕坐标取得拖放数据的索引
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <param name="_dgv"></param>
        /// <returns></returns>
        private int GetRowFromPoint(int x, int y, DataGridView _dgv)
        {
            // The screen coordinates from the drag event are tested against each row's display
            // rectangle, converted to screen space. Rows scrolled out of view have an empty
            // rectangle and cannot match. The first row that contains the point wins; if none
            // does, the result is -1.
            for (int i = 0; i < _dgv.RowCount; i++)
            {
                System.Drawing.Rectangle rec = _dgv.GetRowDisplayRectangle(i, false);
                if (_dgv.RectangleToScreen(rec).Contains(x, y))
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// 拖动放下时的操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvDetail_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                int NewIndex = 0; // 移动后的行号
                int rowIndex = GetRowFromPoint(e.X, e.Y, dgvDetail);//取得拖放数据的索引
                // A drop outside any row or on the empty new row is ignored.
                if (rowIndex < 0 || rowIndex == dgvDetail.NewRowIndex)
                {
                    return;
                }

                // Only a DataGridViewRow payload is moved. The target index is taken before the
                // row is removed. For example, dropping row 1 onto row 4 removes row 1, which
                // shifts old row 4 to index 3; inserting at 4 then places the moved row just after
                // the row it was dropped on. Dropping upward places the row just before the
                // target.
                if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                {
                    //取得拖放数据对象
                    DataGridViewRow removeRow = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                    //移除行
                    dgvDetail.Rows.Remove(removeRow);
                    //移动后的索引位置
                    NewIndex = rowIndex;
                    //在指定位置添加被移动的行
                    dgvDetail.Rows.Insert(rowIndex, removeRow);

                    // NewIndex is always the non-negative rowIndex at this point, because negative
                    // values returned earlier. The moved row is selected and its first cell
                    // becomes current.
                    if (NewIndex > -1)
                    {
                        dgvDetail.Rows[NewIndex].Selected = true;
                        dgvDetail.CurrentCell = dgvDetail.Rows[NewIndex].Cells[0];
                    }
                }
            }
            catch { }
        }

        #endregion
        #region 公用方法
        /// <summary>
        /// Delegate type used to queue setCmbDb back onto the form's UI thread.
        /// </summary>
        private delegate void setLblCallBack(object cmb);
        /// <summary>
        /// 用于公共方法递归调用【setComAutoComple】
        /// </summary>
        /// <param name="cmb"></param>
        private void setCmbDbForDelegate(object cmb)
        {

            this.setCmbDb(cmb);

        }
        /// <summary>
        /// 公用方法通过递归方法给comboBox赋值 多线程
        /// </summary>
        /// <param name="cmb"></param>
        private void setCmbDb(object cmb)
        {
            // When called from another thread, LblS01.InvokeRequired is true. The same method is
            // then queued on the form's thread with BeginInvoke and this call returns at once; the
            // queued call takes the else branch.
            if (this.LblS01.InvokeRequired)
            {
                setLblCallBack stcb = new setLblCallBack(setCmbDb);
                this.BeginInvoke(stcb, new object[] { cmb });
            }
            else
            {

                // cmb must be a ComboBox. Only the three names below are handled, and any other
                // control is left untouched.
                ComboBox cmbc = cmb as ComboBox;
                if (cmbc.Name == "cmbXgdw")
                {

                    // This branch keeps only tb_02 rows with i01=0, a narrower filter than the one
                    // LblS04cz_Click uses to fill the same combo.
                    F.setDbtocmb("select s01 from tb_02 where i01=0 and i99=0 and s01<>'费用支出' order by s01", cmbc, 1);
                    if (cmbc.Items.Count > 0)
                    {
                        cmbc.SelectedIndex = 0;
                    }
                }
                else if (cmbc.Name == "cmbWwdh")
                {
                        // The order list depends on the current cmbXgdw text, so cmbXgdw must be
                        // filled and selected before this branch runs.
                        F.setDbtocmb(string.Format("select s01 from tb_205 where s08<>'-' and s11='-' and s03='{0}' order by s01",EscapeSql(cmbXgdw.Text)), cmbWwdh, 1);
                }
                else if (cmbc.Name == "txtDanIDys")
                {
                    F.setDbtocmb("select distinct top 1000 s02 from tb_05 where i09=1 order by s02", cmbc, 1);
                }

               
            }
        }
        private void LblS04cz_Click(object sender, EventArgs e)
        {
            // Starting a new document needs right i02 under code 56.
            if (!F.qxpassByDt(56, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // F.timerStart here is paired with F.timerStop at the end of the method.
            F.timerStart();
            // Setting RowCount to 1 drops any lines left from an earlier document and leaves a
            // single row.
            dgvDetail.RowCount = 1;
            // isAdd set to true, with tsbBC shown and tsbXgBC hidden, switches the form to
            // new-document mode. cmbWwdh_SelectedIndexChanged checks tsbBC before it imports
            // anything.
            isAdd = true;
            tsbBC.Visible = true;
            tsbXgBC.Visible = false;

            this.chkAutoCK.Checked = false;



            chkAutoCK.Visible = true;
            Pub.ErrDanID = -1;
            DateTime dtTem = DateTime.Now;

            // This moves the date back to the first day of the current month. On the 17th, for
            // example, Day - 1 = 16 days are subtracted.
            dtTem = dtTem.AddDays(-(dtTem.Day - 1));

            dtRQ.Value = dtTem;
            // The placeholder text 系统自动生成 marks an unsaved document; lnk_Fjgl_LinkClicked refuses
            // to continue while it is shown.
            txtDanID.Text = "系统自动生成";
            txtDanID.Tag = null;
            this.txtDanIDys.Text = "";
            txtDanBz.Text = "";
            this.txtcpbcp.Text = "";
            txtcpbcp.Tag = "";
            txtpmgg.Text = "";
            // Numeric fields are reset through the shared format strings: quantity-style fields to
            // 1 and amount fields to 0.
            txtrkts.Text = string.Format(Pub.XswFmtStr_Sl, 1);
            cmbJbr.Text = Pub.PubCzy.Name;
            cmbShr.Text = "-";
            lblShsj.Text = "";
            lblZdsj.Text = "";
            cmbZkl.Text = string.Format(Pub.XswFmtStr_Sl, 1);
            txtYfje.Text = string.Format(Pub.XswFmtStr_Je, 0);
            txtXfje.Text = string.Format(Pub.XswFmtStr_Je, 0);
            // The two settlement choices are rebuilt on every reset, with the first one
            // preselected.
            cmbJsfs.Items.Clear();
            cmbJsfs.Items.Add("全部记入应付款");
            cmbJsfs.Items.Add("零付款结算");
            cmbJsfs.SelectedIndex = 0;
            // The unit list here also includes tb_02 rows with i01 of 1 or 2, or with i02=1 and
            // i01=0. Selecting index 0 then sets the text, which can raise cmbXgdw_TextChanged and
            // reload cmbWwdh while tsbQX is visible.
            F.setDbtocmb("select s01 from tb_02 where (i01 in (1,2) or (i02=1 and i01=0)) and i99=0 and s01<>'费用支出' order by s01", cmbXgdw);
            if (cmbXgdw.Items.Count > 0)
            {
                cmbXgdw.SelectedIndex = 0;
            }

            F.setDbtocmb("select distinct top 1000 s02 from tb_05 where i09=1 order by s02", txtDanIDys, 1);

            // When F.SoftLx is not "I" and F.iOpenXjyh is 0, the account is fixed to 现金 and
            // locked. Otherwise the account list is loaded from zhfl, with 现金 as the default text.
            if (F.SoftLx != "I" && F.iOpenXjyh == 0)
            {
                cmbZh.Text = "现金";
                cmbZh.Enabled = false;
            }
            else
            {
                F.setDbtocmb("select distinct zhbm from zhfl where i99=0 order by zhbm", cmbZh, 0);
                cmbZh.Text = "现金";
            }


            EditUI();
            F.timerStop("入库单点击增加按钮执行完成(单线程)");
        }
        #endregion

        private void cmbXgdw_TextChanged(object sender, EventArgs e)
        {
            // The order list is reloaded only while tsbQX is visible, so in other modes a unit
            // change leaves cmbWwdh as it is.
            if (tsbQX.Visible)
            {
                F.setDbtocmb(string.Format("select s01 from tb_205 where s08<>'-' and s11='-' and s03='{0}' order by s01",EscapeSql(cmbXgdw.Text)), cmbWwdh, 1);
            }
        }

        #endregion

        /// <summary>
        /// The menu handlers named 仅有数量 use the _sl variants of the same templates that the 标准格式
        /// handlers use.
        /// </summary>
        private void 标准格式ToolStripMenuItem1_Click_2(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add3.frx", 0, -1);
        }

        private void 仅有数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add3_sl.frx", 0, -1);
        }

        private void 标准格式ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add2.frx", 0, -1);
        }

        private void 仅有数量ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add2_sl.frx", 0, -1);
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add1.frx", 0, -1);
        }

        private void toolStripMenuItem59_Click(object sender, EventArgs e)
        {
            PrintDanNew("rkdmx_add1_sl.frx", 0, -1);
        }

        private void toolStripMenuItem60_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmx240x93.frx", 0, -1);
        }

        private void toolStripMenuItem62_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmx240x93_sl.frx", 0, -1);
        }

        private void toolStripMenuItem65_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmx240x280.frx", 0, -1);
        }

        private void toolStripMenuItem66_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmx240x280_sl.frx", 0, -1);
        }

        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmxA4_sl.frx", 0, -1);
        }

        private void toolStripMenuItem68_Click(object sender, EventArgs e)
        {
            PrintDanNew("wwjg_rkdmxA4.frx", 0, -1);
        }

        private void cmbWwdh_SelectedIndexChanged(object sender, EventArgs e)
        {
            string swwdh = cmbWwdh.Text;
            // Import happens only while tsbBC is visible, which is the mode LblS04cz_Click sets. A
            // selection change in any other mode does nothing.
            if (!tsbBC.Visible)
            {
                return;
            }
            if (string.IsNullOrEmpty(swwdh))
            {
                return;
            }
            // Continuing replaces the current detail lines with the order's lines, so the user
            // must confirm with Yes.
            if (MessageBox.Show(string.Format("此操作会根据单据号码为：【{0}】的委外加工单里的加工货品情况，自动将数据列出到下面的表格中。\r\n请先检查确认是否已经选择好了委外加工单上对应的加工单位，然后点击【是】继续执行本操作！点击【否】取消操作！", swwdh), "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                int icount = 0;
                if (!string.IsNullOrEmpty(swwdh))
                {
                    // The order must have at least one tb_206 row whose s10 equals the chosen
                    // number; otherwise the method stops before the grid is touched.
                    if (!F.Exist(string.Format("select top 1 id from tb_206 where s10='{0}'",EscapeSql(swwdh))))
                    {
                        MessageBox.Show(string.Format("系统中不存在单号为：【{0}】的委外加工单，请检查！", swwdh), "智能小机器人肥仔提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    ArrayList lstSel = new ArrayList();
                    string[] Arr = null;
                    // tb_206 is joined to tb_205 on the order number, in tb_206.st order. Each
                    // result row is split on Pub.ch into 7 fields. Field 0 (d10) is used as a
                    // tb_01 id, fields 1 and 2 feed numeric arguments, and field 6 (s09) is passed
                    // through as text.
                    lstSel = dbSub.GetStrLst(string.Format("select tb_206.d10,tb_206.d01,tb_206.d02,tb_206.d03,tb_206.s11,tb_205.s03,tb_206.s09 from tb_205,tb_206 where tb_206.s10='{0}' and tb_205.s01=tb_206.s10 order by tb_206.st", EscapeSql(swwdh)), 7);

                   

                    // Existing lines are cleared so that the grid holds only this order's items.
                    if (dgvDetail.RowCount > 0) { dgvDetail.Rows.Clear(); }

                        for (int A = 0; A < lstSel.Count; A++)
                        {
                            Arr = lstSel[A].ToString().Split(Pub.ch);
                            // A blank or non-numeric first field shows 货品不存在 and skips that line;
                            // the remaining lines are still processed.
                            if (!string.IsNullOrEmpty(Arr[0].ToString()) && F.IsNumber(Arr[0].ToString()))
                            {
                                string strDb = string.Empty;
                                ArrayList lstTm = new ArrayList();
                                string[] TmArr = null;
                                strDb = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d09 as rkj,tb_01.d10 as ckj,tb_01.d04 as kcsl,tb_01.d05 as kcjj,tb_01.d03 as zl,tb_01.s11 as z1,tb_01.s12 as z2,tb_01.s13 as z3,tb_01.s04 as lb from tb_01 where tb_01.id={0} order by tb_01.s02", Convert.ToInt32(F.StrToDecimal(Arr[0])));
                                // Each result is split into 14 fields in the order of the select's
                                // aliases, id through lb.
                                lstTm = dbSub.GetStrLst(strDb, 14);
                                for (int I = 0; I < lstTm.Count; I++)
                                {
                                    TmArr = lstTm[I].ToString().Split(Pub.ch);

                                    // TmArr indexes follow the aliases, and index 5 (rkj) is not
                                    // passed. Arr[2], Arr[1] and Arr[6] come from the order line,
                                    // and the selected order number goes last. icount counts every
                                    // line added.
                                    selecthp_MyEvnt_Wwjgd(Convert.ToInt32(TmArr[0].ToString()), TmArr[1].ToString(), TmArr[2].ToString(), TmArr[3].ToString(), TmArr[4].ToString(), F.StrToDecimal(Arr[2].ToString()), F.StrToDecimal(TmArr[6].ToString()), F.StrToDecimal(TmArr[7].ToString()), F.StrToDecimal(TmArr[8].ToString()), F.StrToDecimal(Arr[1].ToString()), F.StrToDecimal(TmArr[9].ToString()), TmArr[10].ToString(), TmArr[11].ToString(), TmArr[12].ToString(), 0, TmArr[13].ToString(), Arr[6].ToString(), cmbWwdh.Text);
                                    icount++;

                                }
                            }
                            else
                            {
                                MessageBox.Show("货品不存在！");
                            }
                        }
                    }
                

                // Totals are recomputed once, after the whole import, even when nothing was added.
                exedgvDetailSum();

                // A zero count means no line passed the checks above, which is taken to mean the
                // unit or the order number is wrong.
                if (icount <= 0)
                {
                    MessageBox.Show(string.Format("此委外加工单上没有需要由：{0} 进行入库的货品，请检查加工单位或委外单号是否填写正确！",cmbXgdw.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// 统计入库单列表数据求和
        /// </summary>
        /// <param name="dgv"></param>
        private static void sumDanLst(DataGridView dgv)
        {
            // Each descriptor has the form column|1|format. dansl uses the quantity format, and
            // danje, yfje and xfje use the amount format. The list and the grid go together to
            // F.dgvSumOrAvg.
            ArrayList lstfacury = new ArrayList();
            lstfacury.Add(string.Format("dansl|1|{0}", Pub.XswFmtStr_Sl));
            lstfacury.Add(string.Format("danje|1|{0}", Pub.XswFmtStr_Je));
            lstfacury.Add(string.Format("yfje|1|{0}", Pub.XswFmtStr_Je));
            lstfacury.Add(string.Format("xfje|1|{0}", Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgv, lstfacury);
        }

        private void toolStripMenuItem3_Click_2(object sender, EventArgs e)
        {
            try
            {
                // The custom template wwjgd_rkdmxz1.frx in Pub.AppPath is made on first use from
                // wwjgd_rkdmx240x140.frx. If neither file exists, the method returns without
                // printing.
                if (File.Exists(Pub.AppPath + "wwjgd_rkdmxz1.frx") == false)
                {
                    //复制标准格式
                    if (File.Exists(Pub.AppPath + "wwjgd_rkdmx240x140.frx"))
                    {
                        // The checked file is copied as the custom template. Any exception is
                        // swallowed and nothing is printed.
                        File.Copy(Pub.AppPath + "wwjgd_rkdmx240x140.frx", Pub.AppPath + "wwjgd_rkdmxz1.frx");
                    }
                    else
                    {
                        return;
                    }
                }
                PrintDanNew("wwjgd_rkdmxz1.frx", 0, -1);
            }
            catch { }

        }

        private void bt_select_wwjgd_Click(object sender, EventArgs e)
        {
            // A non-empty unit is required. The handler is attached before ShowDialog, so the rows
            // the dialog returns reach selecthp_forWwjgd_MyEvnt.
            if (!string.IsNullOrEmpty(cmbXgdw.Text))
            {
                FrmSelectWwjgdMx frm = new FrmSelectWwjgdMx(cmbXgdw.Text);
                frm.e_return_select_lst += new return_select_lst_forWwjgd(selecthp_forWwjgd_MyEvnt);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show("请先选择好入库相关单位！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        private void selecthp_forWwjgd_MyEvnt(ArrayList lst)
        {
            // Each entry is a Pub.ch-separated record with at least 20 fields. Field 0 is the
            // order number and 1 the item id; 2–6 are code, name, spec, category and unit; 7 is
            // the quantity and 8 goes to jgdj. 9 is the per-piece weight factor, 10 the remark,
            // 11–15 the custom values, 16 goes to s20, and 19 is the stock figure. An empty list
            // does nothing.
            if (lst.Count > 0)
            {
                for (int i = 0; i < lst.Count; i++)
                {
                    string[] sArr = lst[i].ToString().Split(Pub.ch);
                    if (sArr.Length > 0)
                    {
                        string spd10 = sArr[0];
                        int iSphpid = Convert.ToInt32(sArr[1]);
                        string sBm = sArr[2];
                        string sPm = sArr[3];
                        string sGg = sArr[4];
                        string sLb = sArr[5];
                        string sDw = sArr[6];
                        // The quantity to receive is field 7 minus the value F.dGetyrksl_forWwjgd
                        // returns for this order and item. For example, 10 minus 4 gives 6.
                        decimal dCkSl = F.StrToDecimal(sArr[7])-F.dGetyrksl_forWwjgd(spd10, iSphpid);

                        // The unit price falls back in three steps: F.GetSccbj first, then
                        // tb_01.d09 if that is not positive, then tb_01.d14 if d09 is not positive
                        // either.
                        decimal sqdj = F.GetSccbj(iSphpid);
                        if (sqdj <= 0)
                        {
                            sqdj = dbSub.GetOneDecimal(string.Format("select d09 from tb_01 where id={0}", iSphpid));
                            if (sqdj <= 0)
                            {
                                sqdj = dbSub.GetOneDecimal(string.Format("select d14 from tb_01 where id={0}", iSphpid));
                            }
                        }
                        decimal dJgdj = F.StrToDecimal(sArr[8]);
                        decimal dKcsl = F.StrToDecimal(sArr[9]);
                        string sBz = sArr[10];
                        string sZdy1 = sArr[11];
                        string sZdy2 = sArr[12];
                        string sZdy3 = sArr[13];

                        decimal dZdyInt1 = F.StrToDecimal(sArr[14]);
                        decimal dZdyInt2 = F.StrToDecimal(sArr[15]);
                        string sChp = sArr[16];
                        decimal dLslxx = F.StrToDecimal(sArr[19]);


                        bool founded = false;
                        for (int gr = 0; gr < dgvDetail.Rows.Count; gr++)
                        {
                            // A row matches when its bm Tag equals the item id and its _s10 text
                            // equals the order number, ignoring case. A match adds to that row
                            // instead of creating a new one.
                            if (Convert.ToInt32(dgvDetail["bm", gr].Tag) == iSphpid && dgvDetail["_s10", gr].EditedFormattedValue.ToString().ToLower() == spd10.ToLower())
                            {
                                // The amounts are recomputed from the combined quantity. For
                                // example, an existing 5 plus 3 gives 8, so je = unit price × 8.
                                dCkSl += F.StrToDecimal(dgvDetail["sl", gr].EditedFormattedValue);
                                dgvDetail["sl", gr].Value = string.Format(Pub.XswFmtStr_Sl, dCkSl);
                                // The weight is rewritten only when the weight factor is non-zero;
                                // otherwise the row keeps its current weight.
                                if (dKcsl != 0)
                                {
                                    dgvDetail["zl", gr].Value = string.Format(F.XswFmtStr_Zl, dCkSl * dKcsl);
                                }
                                dgvDetail["je", gr].Value =string.Format(Pub.XswFmtStr_Je,F.StrToDecimal(dgvDetail["dj", gr].EditedFormattedValue)* dCkSl);
                                dgvDetail["jgdj", gr].Value = string.Format(Pub.XswFmtStr_Dj, dJgdj);
                                // The processing amount is the new processing price times the
                                // combined quantity. For example, 2.5 × 8 gives 20.
                                dgvDetail["jgje", gr].Value = string.Format(Pub.XswFmtStr_Je, dJgdj * dCkSl);
                                founded = true; continue;
                            }
                        }
                        if (founded == false)
                        {
                            dgvDetail.Rows.Add();
                            // NewRowIndex - 1 is taken as the row just added, which holds when the
                            // grid keeps a new-row placeholder after it.
                            int rowIndex = dgvDetail.NewRowIndex - 1;
                            dgvDetail["bm", rowIndex].Value = sBm;
                            // The item id is kept in the Tags of both bm and pm; the merge check
                            // above reads the one on bm.
                            dgvDetail["bm", rowIndex].Tag = iSphpid;
                            dgvDetail["pm", rowIndex].Value = sPm;
                            dgvDetail["pm", rowIndex].Tag = iSphpid;
                            dgvDetail["gg", rowIndex].Value = sGg;
                            dgvDetail["lb", rowIndex].Value = sLb;
                            dgvDetail["dw", rowIndex].Value = sDw;
                            dgvDetail["sl", rowIndex].Value = string.Format(Pub.XswFmtStr_Sl, dCkSl);//网单数量
                            // The Tag and the tooltip of sl keep the stock figure from field 19,
                            // while the cell shows the quantity to receive.
                            dgvDetail["sl", rowIndex].Tag = string.Format(Pub.XswFmtStr_Sl, dLslxx);//记录当前库存数
                            dgvDetail["sl", rowIndex].ToolTipText = string.Format("当前库存数：{0}", string.Format(Pub.XswFmtStr_Sl, dLslxx));
                            // Weight is quantity times the per-piece factor. For example, 6 pieces
                            // at 0.5 give 3.
                            dgvDetail["zl", rowIndex].Value = string.Format(F.XswFmtStr_Zl, dCkSl * dKcsl);
                            dgvDetail["zl", rowIndex].Tag = string.Format(F.XswFmtStr_Zl, dKcsl);//暂时记录下重量
                            dgvDetail["zl", rowIndex].ToolTipText = string.Format("单件重量：{0}",string.Format(F.XswFmtStr_Zl, dKcsl));//暂时记录下重量

                            // A price for this item from the selected unit overrides the fallback
                            // cost when it is greater than zero. It is applied only to new rows;
                            // merged rows keep their shown unit price.
                            decimal dZjJyj = F.GetZjjyj (iSphpid,cmbXgdw.Text);
                            sqdj = dZjJyj <= 0 ? sqdj : dZjJyj;
                            dgvDetail["dj", rowIndex].Value = string.Format(Pub.XswFmtStr_Dj, sqdj);
                            dgvDetail["je", rowIndex].Value = string.Format(Pub.XswFmtStr_Je, dCkSl * sqdj);
                            dgvDetail["jgdj", rowIndex].Value = string.Format(Pub.XswFmtStr_Dj, dJgdj);
                            dgvDetail["jgje", rowIndex].Value = string.Format(Pub.XswFmtStr_Je, dJgdj * dCkSl);
                            dgvDetail["bz", rowIndex].Value = sBz;
                            dgvDetail["bz", rowIndex].Tag = null;

                            //重新推荐货品对应的仓库信息
                            //设置仓库默认值
                            F.setDefaultCk_ForDgv(dgvDetail, rowIndex, "-", "-", "-", "委外入库");



                            // Each of z1–z3 is filled only when its column is visible and the
                            // matching Pub.CkzNTb flag is set. The matching F.CzNTbInt value picks
                            // the source: 0–2 choose text fields 11–13, and 3–4 choose numeric
                            // fields 14–15. Any other value leaves the cell unset, and a hidden or
                            // disabled column is emptied.
                            if (dgvDetail.Columns["z1"].Visible && Pub.Ckz1Tb)
                            {
                                if (F.Cz1TbInt == 0)
                                {
                                    dgvDetail["z1", rowIndex].Value = sZdy1;
                                }
                                else if (F.Cz1TbInt == 1)
                                {
                                    dgvDetail["z1", rowIndex].Value = sZdy2;
                                }
                                else if (F.Cz1TbInt == 2)
                                {
                                    dgvDetail["z1", rowIndex].Value = sZdy3;
                                }
                                else if (F.Cz1TbInt == 3)
                                {
                                    dgvDetail["z1", rowIndex].Value = dZdyInt1;
                                }
                                else if (F.Cz1TbInt == 4)
                                {
                                    dgvDetail["z1", rowIndex].Value = dZdyInt2;
                                }
                            }
                            else
                            {
                                dgvDetail["z1", rowIndex].Value = "";
                            }
                            if (dgvDetail.Columns["z2"].Visible && Pub.Ckz2Tb)
                            {
                                if (F.Cz2TbInt == 0)
                                {
                                    dgvDetail["z2", rowIndex].Value = sZdy1;
                                }
                                else if (F.Cz2TbInt == 1)
                                {
                                    dgvDetail["z2", rowIndex].Value = sZdy2;
                                }
                                else if (F.Cz2TbInt == 2)
                                {
                                    dgvDetail["z2", rowIndex].Value = sZdy3;
                                }
                                else if (F.Cz2TbInt == 3)
                                {
                                    dgvDetail["z2", rowIndex].Value = dZdyInt1;
                                }
                                else if (F.Cz2TbInt == 4)
                                {
                                    dgvDetail["z2", rowIndex].Value = dZdyInt2;
                                }
                            }
                            else
                            {
                                dgvDetail["z2", rowIndex].Value = "";
                            }
                            if (dgvDetail.Columns["z3"].Visible && Pub.Ckz3Tb)
                            {
                                if (F.Cz3TbInt == 0)
                                {
                                    dgvDetail["z3", rowIndex].Value = sZdy1;
                                }
                                else if (F.Cz3TbInt == 1)
                                {
                                    dgvDetail["z3", rowIndex].Value = sZdy2;
                                }
                                else if (F.Cz3TbInt == 2)
                                {
                                    dgvDetail["z3", rowIndex].Value = sZdy3;
                                }
                                else if (F.Cz3TbInt == 3)
                                {
                                    dgvDetail["z3", rowIndex].Value = dZdyInt1;
                                }
                                else if (F.Cz3TbInt == 4)
                                {
                                    dgvDetail["z3", rowIndex].Value = dZdyInt2;
                                }
                            }
                            else
                            {
                                dgvDetail["z3", rowIndex].Value = "";
                            }

                            dgvDetail["s20", rowIndex].Value = sChp;
                            // _s10 stores the order number so that later records for the same
                            // order and item merge into this row.
                            dgvDetail["_s10", rowIndex].Value = spd10;

                          

                        }

                        // Totals are recomputed after every record, whether it was merged or
                        // added.
                        exedgvDetailSum();
                    }
                }
            }
        }




      
        private void lnk_addTmp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // A unit is required because the item picker below is opened for it; an empty unit
                // moves focus back to cmbXgdw.
                if (string.IsNullOrEmpty(cmbXgdw.Text))
                {
                    MessageBox.Show("相关单位不能为空,请先选择相关单位!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmbXgdw.Focus();
                    return;
                }
                // btnDelRow is hidden before the picker opens. The picker gets the document date
                // and the unit, and the items it returns arrive through selecthp_MyEvnt2.
                btnDelRow.Visible = false;
            
                FrmSelectHP stmp = new FrmSelectHP(dtRQ.Value, 1, 0,true,true,cmbXgdw.Text);
                stmp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt2);
                stmp.ShowDialog();
            }
            catch { }
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string sDh = txtDanID.Text;
                string sTip = "单据号码";
                // Attachments need a saved document. An empty number, or the 系统自动生成 placeholder
                // set by LblS04cz_Click, stops here.
                if (string.IsNullOrEmpty(sDh) || sDh == "系统自动生成")
                {
                    MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！", sTip), "佳智源小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                ArrayList lstParm = new ArrayList();
                    // The parameter list for FrmFjgl is the literal "5" followed by the document
                    // number.
                    lstParm.Add("5");
                lstParm.Add(sDh);
                FrmFjgl frmfjgl = new FrmFjgl(lstParm);
                frmfjgl.ShowDialog();
            }
            catch { }
        }

        private void printTm(string _frxName)
        {
            DataSet ds = new DataSet();
            // The detail grid is turned into a table named ckchtjb, and that table, not the
            // DataSet, is handed to Frmfrpt.
            DataTable tb = F.GetDgvToTableForSl_tm(dgvDetail);
            tb.TableName = "ckchtjb";
            ds.Tables.Add(tb);

            string sTopComName = "";
            // The header company name is Pub.zbMc when Pub.iPrintZbMc is 1; any other value uses
            // Pub.softuser.mc.
            if (Pub.iPrintZbMc == 1)
            {
                sTopComName = Pub.zbMc;
            }
            else
            {
                sTopComName = Pub.softuser.mc;
            }

            ArrayList lstPram = new ArrayList();

            // Report parameters are name|value strings. p4 carries the print date in yyyy-MM-dd
            // form and p5 the operator name, and the other p slots are blank.
            lstPram.Add(string.Format("{0}|{1}", "gsmc", sTopComName));
            lstPram.Add(string.Format("{0}|{1}", "s1", "货品条形码"));
            lstPram.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq));
            lstPram.Add(string.Format("{0}|{1}", "p1", ""));
            lstPram.Add(string.Format("{0}|{1}", "p2", ""));
            lstPram.Add(string.Format("{0}|{1}", "p3", ""));
            lstPram.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
            lstPram.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", Pub.PubCzy.Name)));
            lstPram.Add(string.Format("{0}|{1}", "p6", ""));
            lstPram.Add(string.Format("{0}|{1}", "p7", ""));
            lstPram.Add(string.Format("{0}|{1}", "p8", ""));
            lstPram.Add(string.Format("{0}|{1}", "p9", ""));
            lstPram.Add(string.Format("{0}|{1}", "p10", ""));

        
            ArrayList list = new ArrayList();
            list.Add("");
            // The last argument is a list holding one empty string. The report form is shown
            // modeless, so this method returns at once.
            Frmfrpt frm = new Frmfrpt(tb, _frxName, lstPram, list);
            frm.Show();
        }

        private void tsb_print_tm_a4_Click(object sender, EventArgs e)
        {
            // Each label handler differs only in the template name passed to printTm.
            printTm("hptm210x297.frx");
        }

        private void tsb_print_tm_50x40_Click(object sender, EventArgs e)
        {
            printTm("hptm50x40.frx");
        }

        private void tsb_print_tm_40x30_Click(object sender, EventArgs e)
        {
            printTm("hptm40x30.frx");
        }

        private void tsb_print_tm_30x18_Click(object sender, EventArgs e)
        {
            printTm("hptm30x18.frx");
        }

        private void tsb_print_tm_zdy_Click(object sender, EventArgs e)
        {
            printTm("hptmz1.frx");
        }

        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            //弹出列管理窗口
            ArrayList LstPar = new ArrayList();
            // Tab index 0 configures the columns of the list grid under key rkd_wwjg_lb; any other
            // tab uses the detail grid and rkd_wwjg_mx.
            if (Tc.SelectedIndex == 0)

			{//列表
                LstPar.Add("rkd_wwjg_lb");
                FrmTbSet frm = new FrmTbSet(LstPar, dgvDanList);
                frm.ShowDialog();
            }
            else
            {
                LstPar.Add("rkd_wwjg_mx");
                FrmTbSet frm = new FrmTbSet(LstPar, dgvDetail);
                frm.ShowDialog();
            }
        }

        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            // Saving the column order uses the same tab-to-key mapping as tsbSetCol_Click, so the
            // saved order matches the grid being configured.
            if (Tc.SelectedIndex == 0)
            {
                F.saveColsOrder("rkd_wwjg_lb", dgvDanList);
            }
            else
            {
                F.saveColsOrder("rkd_wwjg_mx", dgvDetail);
            }
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Reset uses the same keys, and only the key is passed, not the grid.
            if (Tc.SelectedIndex == 0)
            {
                F.resetColsOrder("rkd_wwjg_lb");
            }
            else
            {
                F.resetColsOrder("rkd_wwjg_mx");
            }
        }
    }
}
