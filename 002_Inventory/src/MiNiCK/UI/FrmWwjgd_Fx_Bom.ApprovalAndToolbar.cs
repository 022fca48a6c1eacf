/*
 * Handles the toolbar, tab and grid events of the outsourced processing order form: delete,
 * approve, unapprove, close, reopen, export, print selection and quantity editing. Each
 * state-changing action first checks a permission with F.qxpassByDt for module 53 and one column
 * code. It then works in one of two modes: tab 0 acts on every ticked row of dgvlb, and tab 1 acts
 * on the one order shown in the edit area. SQL statements are collected in the shared tmpsqlstrlst
 * and run as one batch through dbSub.ExeSqlNonQuery, where a return of 1 counts as success. After
 * that the list is reloaded with Bt_Cz_Click or the grid cells and labels are patched, and
 * dgvlb_CellClick resyncs the edit area.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using FastReport;
using FastReport.Preview;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmWwjgd_Fx_Bom : Form
    {
        /// <summary>
        /// “删除”按钮事件
        /// </summary>
        private void tsbSC_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i04" ) )//操作权限对应于数据表tb_24里面的i04
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            // i counts rows queued for deletion and k counts ticked rows that were refused. Both
            // are counted before the user confirms, so they report what was queued, not what the
            // database did.
            int i = 0;
            int k = 0;
            string strmsg = string.Empty;
            DataGridViewCheckBoxCell chk;
            tmpsqlstrlst.Clear();
            if ( Tc.SelectedIndex == 0 )//删除选中的委外加工单
            {
                // Statements pile up in tmpsqlstrlst across all ticked rows and run together after
                // the confirmation prompt below. The list is cleared first, so nothing left in it
                // from an earlier action runs too.
                foreach ( DataGridViewRow dr in dgvlb.Rows )
                {
                    chk = ( DataGridViewCheckBoxCell )dr.Cells["chk"];
                    // EditedFormattedValue is used instead of Value so that a tick still being
                    // edited in the cell counts. Rows that were never ticked are skipped.
                    if ( ( bool )chk.EditedFormattedValue )
                    {
                        string scdh = dr.Cells["scdh"].Value.ToString();
                        // An order can be deleted only while s08, s11 and s12 in tb_205 all still
                        // hold '-'. The code writes the approver's name into s08 and the closer's
                        // name into s11, so an approved or closed order fails this check and adds
                        // to k.
                        if ( F.Exist( string.Format( "select top 1 id from tb_205 where s08='-' and s11='-' and s12='-' and s01='{0}'", scdh.Replace( "'", "''" ) ) ) )
                        {
                            // The header row in tb_205 and its lines in tb_206 are removed
                            // together, and the lines are matched by s10 against the order number.
                            // Single quotes are doubled so that an order number containing one
                            // stays inside the SQL literal.
                            tmpsqlstrlst.Add( string.Format( "delete from tb_205 where s01='{0}'", scdh.Replace( "'", "''" ) ) );
                            tmpsqlstrlst.Add( string.Format( "delete from tb_206 where s10='{0}'", scdh.Replace( "'", "''" ) ) );
                            i += 1;//成功总数
                        }
                        else
                        {
                            k += 1;//失败总数
                        }
                    }
                }
                // The message is built with the final counts. For example, three ticked rows with
                // one already approved give 2 succeeded and 1 failed, even if nothing was actually
                // deletable.
                strmsg = string.Format( "删除操作执行完成！\n\n删除成功【{0}】条数据\n\n删除失败【{1}】条数据！\n\n失败原因：委外加工单已经被审核，不能随意删除！", i.ToString(), k.ToString() );
            }
            else//删除委外加工单明细里的当前单据
            {
                // The detail-mode guard needs a real current row that is not the grid's new row, a
                // non-empty txtscdh, and a current row whose scdh matches txtscdh. This makes sure
                // the edit area shows the row the user picked in the list. Any failed check
                // returns before anything is queued.
                if ( dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex
                    || string.IsNullOrEmpty( txtscdh.Text ) || string.IsNullOrEmpty( dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() ) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text )
                {
                    MessageBox.Show( "要先点击需要删除的行，然后再点击上方的【删除】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                string newdhno = txtscdh.Text;
                if ( F.Exist( string.Format( "select top 1 id from tb_205 where s08='-' and s11='-' and s12='-' and s01='{0}'", newdhno.Replace( "'", "''" ) ) ) )
                {
                    // The list is cleared again here, so only this order's two delete statements
                    // are in the batch.
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add( string.Format( "delete from tb_205 where s01='{0}'", newdhno.Replace( "'", "''" ) ) );
                    tmpsqlstrlst.Add( string.Format( "delete from tb_206 where s10='{0}'", newdhno.Replace( "'", "''" ) ) );

                    strmsg = string.Format( "单号为【{0}】的委外加工单已经成功删除了！", newdhno );
                    // The row is taken out of the grid right away. The list is not reloaded after
                    // success in this mode.
                    if ( dgvlb.CurrentRow != null ) { dgvlb.Rows.RemoveAt( dgvlb.CurrentRow.Index ); }//移除绑定的记录
                }
                else
                {
                    strmsg = string.Format( "单号为【{0}】的单据处于已审核或者已结单状态，不可以删除！", newdhno );
                }
            }
            // The confirmation comes after the statements are queued. If the user cancels, the
            // queue is emptied and the method returns, so nothing is executed. If no rows
            // qualified, the empty list is still passed to ExeSqlNonQuery after OK.
            if ( MessageBox.Show( "单据删除后将不可恢复，您确定真的要删除吗？", "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) != DialogResult.OK ) { tmpsqlstrlst.Clear(); return; }
            // exesqlreturn is a form field shared with the other handlers, and each handler
            // overwrites it. Only the value 1 is treated as success.
            exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
            if ( exesqlreturn == 1 )
            {
                // Only list mode reloads through Bt_Cz_Click, because the detail branch has
                // already removed its row.
                if ( Tc.SelectedIndex == 0 ) { Bt_Cz_Click( null, null ); }//删除操作执行成功后重新刷新一下列表
                MessageBox.Show( string.Format( strmsg, i.ToString() ), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
            else
            {
                MessageBox.Show( string.Format( "【删除】操作执行失败！请联系软件开发商进行检查！", i.ToString() ), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
            // F.dgvsum is asked to total column 7 of dgvlb with an empty format string.
            F.dgvsum( dgvlb, 7, string.Empty ); //统计存储表格行数
            // Rows.Count minus one leaves out the new-row placeholder. For example, with 5 rows
            // including the new row and the current row at index 2, the label reads "3/4". With no
            // valid current row it shows the count alone.
            if ( dgvlb.Rows.Count > 0 ) { if ( dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex ) { ztl_lbl1.Text = string.Format( "{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString( dgvlb.Rows.Count - 1 ) ); } else { ztl_lbl1.Text = Convert.ToString( dgvlb.Rows.Count - 1 ); } }
            // After a delete from the edit tab, the form switches back to the list tab, because
            // the order shown there no longer exists.
            if ( Tc.SelectedIndex == 1 ) { Tc.SelectedIndex = 0; }//当删除的是“编辑区”的单据时，切换回具体列表区域
            dgvlb_CellClick( null, null );//刚删除时的行没有数据，一点击就会报错，阻止这种情况发生在此执行一次单元格单击事件
        }

        /// <summary>
        /// “审核”按钮事件
        /// </summary>
        private void tsbSh_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i08" ) )//操作权限对应于数据表tb_24里面的i08
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            int i = 0;
            int k = 0;
            string strmsg = string.Empty;
            DataGridViewCheckBoxCell chk;
            // In list mode the approval statements run at once. Unlike delete, there is no
            // confirmation prompt.
            if ( Tc.SelectedIndex == 0 )//审核选中的委外加工单
            {
                tmpsqlstrlst.Clear();
                // sclst collects the order numbers that were actually queued, so that F.pass_scd
                // checks only those orders afterwards.
                ArrayList sclst = new ArrayList();
                foreach ( DataGridViewRow dr in dgvlb.Rows )
                {
                    chk = ( DataGridViewCheckBoxCell )dr.Cells["chk"];
                    if ( ( bool )chk.EditedFormattedValue )
                    {
                        string scdh = dr.Cells["scdh"].Value.ToString();
                        // A row qualifies when its shr cell is "-", meaning it has no approver. A
                        // row whose scdh cell holds the department placeholder text is also
                        // refused. Every other ticked row adds to k.
                        if ( dr.Cells["shr"].Value.ToString().Trim() == "-" && dr.Cells["scdh"].Value.ToString() != "请选择委外部门" )
                        {
                            // Approval sets i01 to 1 and records the current operator's name in
                            // s08. The delete check and the unapprove check both read these
                            // fields.
                            tmpsqlstrlst.Add( string.Format( "update tb_205 set i01=1, s08='{0}' where s01='{1}'", Pub.PubCzy.Name.Replace( "'", "''" ), scdh.Replace( "'", "''" ) ) ); //审核委外加工单
                            sclst.Add( scdh );
                            i += 1;//成功总数
                        }
                        else
                        {
                            k += 1;//失败总数
                        }
                    }
                }
                exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                if ( exesqlreturn == 1 )
                {
                    //验证和委外加工单获得同样的委外单号的【生产工序分析】单据是否已经审核
                    bool ispass = F.pass_scd( sclst );//使用新方法
                    // The list is reloaded only when both the batch and F.pass_scd succeed.
                    // Otherwise the grid keeps its old contents.
                    if ( ispass ) { Bt_Cz_Click( null, null ); }//审核操作执行成功后重新刷新一下列表
                }
                strmsg = string.Format( "审核操作执行完成！\n\n审核成功：{0}条数据\n\n审核失败：{1}条数据！", i.ToString(), k.ToString() );
            }
            else//审核委外加工单明细里的当前单据
            {
                if ( dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex
                    || string.IsNullOrEmpty( txtscdh.Text ) || string.IsNullOrEmpty( dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() ) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text )
                {
                    MessageBox.Show( "要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                // An order whose department is still the placeholder text cannot be approved from
                // the edit tab.
                if ( txtscbm.Text == "请选择委外部门" )
                {
                    MessageBox.Show( "请先选择好委外部门，然后再点击上方的【审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                string newdhno = txtscdh.Text;
                // The approval state is read from the lblright label, not from the grid. "审核人：-"
                // means not yet approved, so the label must be kept in step with the grid after
                // every change.
                if ( lblright.Text.Trim() == "审核人：-" )
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add( string.Format( "update tb_205 set i01=1, s08='{0}' where s01='{1}'", Pub.PubCzy.Name.Replace( "'", "''" ), newdhno.Replace( "'", "''" ) ) ); //审核委外加工单

                    strmsg = string.Format( "单号为【{0}】的委外加工单已经成功审核！", txtscdh.Text );

                    exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                    if ( exesqlreturn == 1 )
                    {
                        //验证和委外加工单获得同样的委外单号的【生产工序分析】单据是否已经审核
                        ArrayList sclst = new ArrayList();
                        sclst.Add( txtscdh.Text );
                        bool ispass = F.pass_scd( sclst );//使用新方法
                        // Grid cells and the label are updated only when F.pass_scd also succeeds.
                        // Value and Tag are both set, so every place that reads shr from either
                        // one sees the new approver.
                        if ( ispass && dgvlb.CurrentRow != null )
                        {
                            dgvlb["shr", dgvlb.CurrentRow.Index].Value = Pub.PubCzy.Name;//shr
                            dgvlb["shr", dgvlb.CurrentRow.Index].Tag = Pub.PubCzy.Name;//shr
                            lblright.Text = string.Format( "审核人：{0}", Pub.PubCzy.Name );
                        }
                    }
                }
                else
                {
                    strmsg = string.Format( "单据【{0}】已经被审核，不需要重复执行此操作！", newdhno );
                }
            }
            // dgvlb_CellClick runs before the message and reloads the edit area from the current
            // list row.
            dgvlb_CellClick( null, null );
            // The reminder about approving the generated process analysis is added to every
            // outcome, including failures and repeat approvals.
            MessageBox.Show( string.Format( "{0}\r\n委外加工单审核后，请到【生产工序分析】中将自动生成的【生产工序分析表】审核一下，就可以进行完工登记了！", strmsg ), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
        }

        /// <summary>
        /// “反审核”按钮事件
        /// </summary>
        private void tsbFs_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i09" ) )//操作权限对应于数据表tb_24里面的i09
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            int i = 0;
            int k = 0;
            string strmsg = string.Empty;
            DataGridViewCheckBoxCell chk;
            if ( Tc.SelectedIndex == 0 )//反审核选中的委外加工单
            {
                tmpsqlstrlst.Clear();
                foreach ( DataGridViewRow dr in dgvlb.Rows )
                {
                    chk = ( DataGridViewCheckBoxCell )dr.Cells["chk"];
                    if ( ( bool )chk.EditedFormattedValue )
                    {
                        string scdh = dr.Cells["scdh"].Value.ToString();
                        // Unapproval needs an approver (shr not "-") and no process-analysis
                        // approver (gxshr still "-"). Rows that fail this add to k.
                        if ( dr.Cells["shr"].Value.ToString().Trim() != "-" && dr.Cells["gxshr"].Value.ToString().Trim() == "-" )
                        {
                            // Unapproval resets i01 to 0 and s08 to "-". In the same batch it
                            // deletes the tb_205c rows whose s10 is this order number, so the
                            // process analysis is dropped together with the approval.
                            tmpsqlstrlst.Add( string.Format( "update tb_205 set i01=0, s08='{0}' where s01='{1}'", "-", scdh.Replace( "'", "''" ) ) ); //反审核委外加工单
                            tmpsqlstrlst.Add( string.Format( "delete from tb_205c where s10='{0}'", scdh.Replace( "'", "''" ) ) ); //反审核时删除对应的生产工序分析单据
                            i += 1;//成功总数
                        }
                        else
                        {
                            k += 1;//失败总数
                        }
                    }
                }
                exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                if ( exesqlreturn == 1 )
                {
                    // The success message is set only inside this branch. If the batch does not
                    // return 1, strmsg stays empty when shown at the end.
                    Bt_Cz_Click( null, null );//反审核操作执行成功后重新刷新一下列表
                    strmsg = string.Format( "反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n审核失败的原因一般是单据没有被审核或者已经在工序分析里被审核过了！", i.ToString(), k.ToString() );
                }
            }
            else//反审核委外加工单明细里的当前单据
            {
                if ( dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex
                    || string.IsNullOrEmpty( txtscdh.Text ) || string.IsNullOrEmpty( dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() ) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text )
                {
                    MessageBox.Show( "要先点击需要反审的行，然后再点击上方的【反审核】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                string newdhno = txtscdh.Text;
                // Reads the same label format as approval. "审核人：-" means not yet approved. As
                // in list mode, an order whose process analysis is approved is not unapproved.
                if ( lblright.Text.Trim() != "审核人：-" && dgvlb["gxshr", dgvlb.CurrentRow.Index].Value.ToString().Trim() == "-" )
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add( string.Format( "update tb_205 set i01=0, s08='{0}' where s01='{1}'", "-", newdhno.Replace( "'", "''" ) ) ); //反审核委外加工单
                    tmpsqlstrlst.Add( string.Format( "delete from tb_205c where s10='{0}'", newdhno.Replace( "'", "''" ) ) ); //反审核时删除对应的生产工序分析单据

                    strmsg = string.Format( "单号为【{0}】的委外加工单已经成功反审核了，您现在可以对它进行修改/删除操作了！", newdhno );

                    exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                    // On success the shr Value, the Tag and lblright all go back to "-", so
                    // approving again, deleting or editing will see the order as unapproved.
                    if ( exesqlreturn == 1 && dgvlb.CurrentRow != null )
                    {
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = "-";//shr
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = "-";//shr
                        lblright.Text = string.Format( "审核人：{0}", "-" );
                    }
                }
                else
                {
                    strmsg = string.Format( "操作失败！\r\n单据【{0}】还没有被审核或者已经在工序分析里被审核了，不能执行此操作！", newdhno );
                }
            }
            dgvlb_CellClick( null, null );
            MessageBox.Show( strmsg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
        }

        /// <summary>
        /// The closing prompt appears only while tsbBC is visible and dgvmx holds more rows than
        /// the new-row line. Choosing Cancel sets e.Cancel and keeps the form open. OK closes the
        /// form without saving.
        /// </summary>
        private void FrmSctzd_FormClosing( object sender, FormClosingEventArgs e )
        {
            // 当用户点击窗体右上方的×按钮时，也不会关闭窗体  
            if ( tsbBC.Visible && dgvmx.Rows.Count > 1 )
            {
                if ( MessageBox.Show( "您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel )
                {
                    e.Cancel = true;
                }

            }
            // The garbage collection runs on every close attempt, whether or not the close was
            // cancelled.
            System.GC.Collect();
        }

        /// <summary>
        /// “导出”按钮事件（当前列表和单据信息）
        /// </summary>
        private void tsbDC_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i06" ) )//操作权限对应于数据表tb_24里面的i06
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            string headstr, neirong, neirong2, neirong3, otherhead, bmemo;
            // List mode exports dgvlb with the current time as the extra header. The file name
            // gets a timestamp down to the minute, so exports made in different minutes do not
            // share a name.
            if ( Tc.SelectedIndex == 0 )
            {
                headstr = "委外加工单列表";
                otherhead = DateTime.Now.ToString();
                F.dgvtocsv( dgvlb, "委外加工单列表" + DateTime.Now.ToString( "yyyyMMddHHmm" ), 1, headstr, otherhead );
            }
            else
            {
                // Detail mode writes three header lines built from the edit-area fields and
                // labels, with dates as yyyy-MM-dd. The order note goes in the footer, and the
                // file is named after the order number.
                neirong = string.Format( "委外单号：{0} 订单号码：{1} 下单日期：{2} 交货日期：{3}", txtscdh.Text, txtysdh.Text, dtxdrq.Value.ToString( "yyyy-MM-dd" ), dtyjwcrq.Value.ToString( "yyyy-MM-dd" ) );
                neirong2 = string.Format( "加工单位：{0} 委外部门：{1}", txtddkh.Text, txtscbm.Text );
                neirong3 = string.Format( "经办人：{0} {1} {2}", txtjbr.Text, lblleft.Text, lblright.Text );
                otherhead = "";
                bmemo = string.Format( "单据附注：{0}", txtdjfz.Text );
                F.dgvtocsv_dandetail( dgvmx, "委外加工单" + txtscdh.Text, 1, neirong, neirong2, neirong3, otherhead, bmemo );
            }
        }

        /// <summary>
        /// “结单”按钮事件
        /// </summary>
        private void tsbJd_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i10" ) )//操作权限对应于数据表tb_24里面的i10
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            int i = 0;
            int k = 0;
            string strmsg = string.Empty;
            DataGridViewCheckBoxCell chk;
            if ( Tc.SelectedIndex == 0 )//结单选中的委外加工单
            {
                tmpsqlstrlst.Clear();
                foreach ( DataGridViewRow dr in dgvlb.Rows )
                {
                    chk = ( DataGridViewCheckBoxCell )dr.Cells["chk"];
                    if ( ( bool )chk.EditedFormattedValue )
                    {
                        string scdh = dr.Cells["scdh"].Value.ToString();
                        // Closing needs only jdr to be "-". Approval state is not checked, so an
                        // unapproved order can be closed here.
                        if ( dr.Cells["jdr"].Value.ToString().Trim() == "-" )
                        {
                            // Closing writes the operator's name into s11. After that the delete
                            // check refuses the order until it is reopened.
                            tmpsqlstrlst.Add( string.Format( "update tb_205 set s11='{0}' where s01='{1}'", Pub.PubCzy.Name.Replace( "'", "''" ), scdh.Replace( "'", "''" ) ) ); //结单委外加工单
                            i += 1;//成功总数
                        }
                        else
                        {
                            k += 1;//失败总数
                        }
                    }
                }
                exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                if ( exesqlreturn == 1 )
                {
                    Bt_Cz_Click( null, null );//结单操作执行成功后重新刷新一下列表
                }
                strmsg = string.Format( "结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", i.ToString(), k.ToString() );
            }
            else//结单委外加工单明细里的当前单据
            {
                if ( dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex
                    || string.IsNullOrEmpty( txtscdh.Text ) || string.IsNullOrEmpty( dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() ) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text )
                {
                    MessageBox.Show( "要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                string newdhno = txtscdh.Text;
                // The detail-mode close state is read from the lblJdr label, the same way approval
                // is read from lblright.
                if ( lblJdr.Text.Trim() == "结单人：-" )
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add( string.Format( "update tb_205 set s11='{0}' where s01='{1}'", Pub.PubCzy.Name.Replace( "'", "''" ), newdhno.Replace( "'", "''" ) ) ); //结单委外加工单

                    strmsg = string.Format( "单号为【{0}】的委外加工单已经成功结单！", txtscdh.Text );

                    exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                    if ( exesqlreturn == 1 && dgvlb.CurrentRow != null )
                    {
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = Pub.PubCzy.Name;
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = Pub.PubCzy.Name;
                        lblJdr.Text = string.Format( "结单人：{0}", Pub.PubCzy.Name );
                    }
                }
                else
                {
                    strmsg = string.Format( "单据【{0}】已经结单，不需要重复执行此操作！", newdhno );
                }
            }
            // Here the message is shown before dgvlb_CellClick refreshes the edit area, which is
            // the reverse of the approve handlers.
            MessageBox.Show( strmsg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            dgvlb_CellClick( null, null );
        }

        /// <summary>
        /// “反结单”按钮事件
        /// </summary>
        private void tsbFjd_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i11" ) )//操作权限对应于数据表tb_24里面的i11
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
            int i = 0;
            int k = 0;
            string strmsg = string.Empty;
            DataGridViewCheckBoxCell chk;
            if ( Tc.SelectedIndex == 0 )//反结单选中的委外加工单
            {
                tmpsqlstrlst.Clear();
                foreach ( DataGridViewRow dr in dgvlb.Rows )
                {
                    chk = ( DataGridViewCheckBoxCell )dr.Cells["chk"];
                    if ( ( bool )chk.EditedFormattedValue )
                    {
                        string scdh = dr.Cells["scdh"].Value.ToString();
                        // Reopening accepts any ticked row whose jdr is not "-" and resets s11 to
                        // "-". The order is not checked in any other way.
                        if ( dr.Cells["jdr"].Value.ToString().Trim() != "-" )
                        {
                            tmpsqlstrlst.Add( string.Format( "update tb_205 set s11='{0}' where s01='{1}'", "-", scdh.Replace( "'", "''" ) ) ); //反结单委外加工单
                            i += 1;//成功总数
                        }
                        else
                        {
                            k += 1;//失败总数
                        }
                    }
                }
                exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                if ( exesqlreturn == 1 )
                {
                    Bt_Cz_Click( null, null );//反结单操作执行成功后重新刷新一下列表
                }
                strmsg = string.Format( "反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", i.ToString(), k.ToString() );
            }
            else//反结单委外加工单明细里的当前单据
            {
                if ( dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex
                    || string.IsNullOrEmpty( txtscdh.Text ) || string.IsNullOrEmpty( dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() ) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text )
                {
                    MessageBox.Show( "要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                    return;
                }
                string newdhno = txtscdh.Text;
                if ( lblJdr.Text.Trim() != "结单人：-" )
                {
                    tmpsqlstrlst.Clear();
                    tmpsqlstrlst.Add( string.Format( "update tb_205 set s11='{0}' where s01='{1}'", "-", newdhno.Replace( "'", "''" ) ) ); //反结单委外加工单

                    strmsg = string.Format( "单号为【{0}】的委外加工单已经成功反结单！", txtscdh.Text );

                    exesqlreturn = dbSub.ExeSqlNonQuery( tmpsqlstrlst );
                    // The jdr Value, the Tag and lblJdr are all reset, so the next close from the
                    // edit tab passes the label check.
                    if ( exesqlreturn == 1 && dgvlb.CurrentRow != null )
                    {
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = "-";
                        lblJdr.Text = string.Format( "结单人：{0}", "-" );
                    }
                }
                else
                {
                    strmsg = string.Format( "单据【{0}】还没有被结单，不需要执行此操作！", newdhno );
                }
            }
            MessageBox.Show( strmsg, "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            dgvlb_CellClick( null, null );
        }

        private void Tc_Selected( object sender, TabControlEventArgs e )
        {
            // dgv1 is dgvmx cast to DataGridView. The tab handler uses it to edit the placeholder
            // row.
            DataGridView dgv1 = ( DataGridView )dgvmx;
            // The list tab shows the list print button and hides the new-layout print button. The
            // detail tab does the opposite.
            if ( e.TabPageIndex == 0 )
            {
                tsbPrinDanLb01.Visible = true;
                tsbPrintNew.Visible = false;

            }
            else if ( e.TabPageIndex == 1 )
            {
                if ( tsbQX.Visible )
                {
                    // The last row of dgvmx is the grid's new row. While tsbQX is visible, its bm
                    // cell shows a prompt to add goods. Otherwise the cell is blanked.
                    dgv1["bm", dgv1.Rows.Count - 1].Value = "点击这里添加货品";
                }
                else
                {
                    dgv1["bm", dgv1.Rows.Count - 1].Value = "";
                }
                tsbPrinDanLb01.Visible = false;
                tsbPrintNew.Visible = true;
                // The POS print button is shown only when Pub.softuser.mc contains a fixed name or
                // Pub.IsTrial equals 8.
                if ( Pub.softuser.mc.IndexOf( "恒远机电" ) != -1 || Pub.IsTrial == 8 )
                {
                    bt_Print_pos.Visible = true;
                }
                else
                {
                    bt_Print_pos.Visible = false;
                }
            }
        }

        private void dgvmx_CellEndEdit( object sender, DataGridViewCellEventArgs e )
        {
            DataGridView dgv = ( DataGridView )sender;
            // Only edits to the sl column are normalised, and edits to other columns pass through
            // unchanged.
            if ( dgv.Columns[e.ColumnIndex].Name == "sl" )
            {
                String slvalue = dgv["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                // Full-width digits are converted to half-width before the number test. For
                // example, "１２" becomes "12" and is then stored as 12 in the Pub.XswFmtStr_Sl
                // format.
                if ( F.IsQuanJiao( slvalue ) )
                {
                    slvalue = F.ToBanJiao( slvalue );
                }
                // Empty or non-numeric input is replaced by 1 in the quantity format. Both the
                // cell and slvalue are reset, so "abc" is stored as a formatted 1.
                if ( string.IsNullOrEmpty( slvalue ) || !F.IsNumberByRegex( slvalue ) ) { dgv["sl", e.RowIndex].Value = string.Format( Pub.XswFmtStr_Sl, 1 ); slvalue = string.Format( Pub.XswFmtStr_Sl, 1 ); } else { dgv["sl", e.RowIndex].Value = string.Format( Pub.XswFmtStr_Sl, F.StrToDecimal( slvalue ) ); };
                // After each quantity change, column 5 is totalled into the new row with the
                // quantity format. txtslsum then copies the total from the sl cell of the
                // NewRowIndex row.
                F.dgvsum( dgv, 5, Pub.XswFmtStr_Sl ); //统计存储表格行数
                txtslsum.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
        }

        private void scslcz_Click( object sender, EventArgs e )
        {
            // Clicking the text box selects all of its text, so typing replaces the whole value.
            // The cast means this handler must only be attached to TextBox controls.
            var scsl_ = ( TextBox )sender;
            scsl_.SelectAll();
            scsl_.Focus();
        }

        private void txtslsum_Click( object sender, EventArgs e )
        {
            var scsl_ = ( TextBox )sender;
            scsl_.SelectAll();
            scsl_.Focus();
        }

        private void tsbDr_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i05" ) )//操作权限对应于数据表tb_24里面的i05
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
        }

        private void tsbDY_Click( object sender, EventArgs e )
        {
            //验证操作权限
            if ( !F.qxpassByDt( 53, "i07" ) )//操作权限对应于数据表tb_24里面的i07
            {
                MessageBox.Show( "您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
                return;
            }
        }

        private void printdan01_Click( object sender, EventArgs e )
        {

        }

        private void printdan01b_Click( object sender, EventArgs e )
        {

        }

        private void printdan02b_Click( object sender, EventArgs e )
        {

        }

        private void printdan03b_Click( object sender, EventArgs e )
        {

        }

        private void printdan04b_Click( object sender, EventArgs e )
        {
            // This menu item uses the same sctzd02b_z5 template as the fifth custom 240x140 item
            // below.
            PrintDan( "sctzd02b_z5" );
        }

        private void tsbPrinDanLb01_Click( object sender, EventArgs e )
        {

        }

        private void p自定义纸张设置ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            // Pub.AppPath is joined directly to the program name with no separator added, so it
            // must already end with a path separator.
            System.Diagnostics.Process.Start( string.Format( "{0}PrintSet.exe", Pub.AppPath ) );
        }

        private void chkEasyShow_CheckedChanged( object sender, EventArgs e )
        {
            // Unchecking hides these eight action buttons and checking shows them again. Only
            // visibility changes, and each handler still checks permission when clicked.
            if ( !chkEasyShow.Checked )
            {
                tsbZJ.Visible = false;
                tsbXG.Visible = false;
                tsbSC.Visible = false;
                tsbSh.Visible = false;
                tsbFs.Visible = false;
                tsbJd.Visible = false;
                tsbFjd.Visible = false;
                tsbDY.Visible = false;
            }
            else
            {
                tsbZJ.Visible = true;
                tsbXG.Visible = true;
                tsbSC.Visible = true;
                tsbSh.Visible = true;
                tsbFs.Visible = true;
                tsbJd.Visible = true;
                tsbFjd.Visible = true;
                tsbDY.Visible = true;
            }
        }

        private void dgvlb_ColumnHeaderMouseClick( object sender, DataGridViewCellMouseEventArgs e )
        {
            DataGridView dgv = ( DataGridView )sender;
            // A click on the header of the chk column hands the whole grid to F.ChekCellAll.
            // Clicks on other headers do nothing here.
            if ( dgv.Columns[e.ColumnIndex].Name == "chk" )
            {
                F.ChekCellAll( dgv );
            }
        }
        /// <summary>
        /// The menu items map paper sizes to template prefixes: 240x140 uses sctzd02b, 240x93 uses
        /// sctzd03b and A4 uses sctzd01b. The suffixes _z1 to _z5 pick the five custom variants of
        /// each size.
        /// </summary>
        private void 标准240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b" );
        }

        private void 自一240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b_z1" );
        }

        private void 自二240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b_z2" );
        }

        private void 自三240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b_z3" );
        }

        private void 自四240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b_z4" );
        }

        private void 自五240x140ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd02b_z5" );
        }

        private void 标准240x93ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b" );
        }

        private void 自一240xToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b_z1" );
        }

        private void 自二240x93ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b_z2" );
        }

        private void 自三240x93ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b_z3" );
        }

        private void 自四240x93ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b_z4" );
        }

        private void 自五240x93ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd03b_z5" );
        }

        private void 标准A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b" );
        }

        private void 自一A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b_z1" );
        }

        private void 自二A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b_z2" );
        }

        private void 自三A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b_z3" );
        }

        private void 自四A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b_z4" );
        }

        private void 自五A4ToolStripMenuItem_Click( object sender, EventArgs e )
        {
            PrintDan( "sctzd01b_z5" );
        }

        private void tsbPrint21_24_Click( object sender, EventArgs e )
        {
            // These two buttons pass full .frx file names to PrintDanNew, while the menu items
            // pass bare template names to PrintDan.
            PrintDanNew( "wwjg_flfxmx.frx" );
        }

        private void tsbPrint19_Click( object sender, EventArgs e )
        {
            PrintDanNew( "sctzdmx190.frx" );
        }

        private void btn_Select_Click( object sender, EventArgs e )
        {
            // The selector opens as a modal dialog with code 20. Its choice comes back through
            // myEvent to s_r_xgdw, and the handler must be attached before ShowDialog so the
            // choice is not missed.
            FrmSelectXgdw frm = new FrmSelectXgdw( 20, "" );
            frm.myEvent += new d_r_xgdw( s_r_xgdw );
            frm.ShowDialog();
        }

        private void btn_Select2_Click( object sender, EventArgs e )
        {
            // This is the same selector opened with code 2. Its result goes to s_r_xgdw2, so the
            // two buttons fill different fields.
            FrmSelectXgdw frm = new FrmSelectXgdw( 2, "" );
            frm.myEvent += new d_r_xgdw( s_r_xgdw2 );
            frm.ShowDialog();
        }

    }
}
