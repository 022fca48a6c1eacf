/*
 * Handles part of a form built around the dgvDetail grid: reordering rows by dragging, filling
 * combo boxes, resetting the form for a new entry, and choosing report templates for printing. A
 * row drag starts in dgvDetail_CellMouseMove, and dgvDetail_DragDrop uses GetRowFromPoint to turn
 * the drop's screen point into a row index. LblS04cz_Click resets the header fields and lists, and
 * later edits to cmbXgdw refill the order-number combos. The print menu handlers all pass a
 * template file name to PrintDanNew. Whether column _s10 is visible, and sometimes whether an _erp
 * template file exists, decides which file is used.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections;
using System.IO.Ports;
using FastReport;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            // AppHelper.selectRqTjfw reads the chosen range option from cmbRqTjfw and applies it
            // to the dtFrom/dtTo pickers.
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }
        private void dgvDetail_DragEnter(object sender, DragEventArgs e)
        {
            // The effect must be Move because DoDragDrop in dgvDetail_CellMouseMove offers only
            // Move. Without it, the drop is refused and DragDrop never fires.
            e.Effect = DragDropEffects.Move;
        }

        private void dgvDetail_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Dragging is allowed only while tsbQX is visible, so rows cannot be reordered outside
            // that state.
            if (!tsbQX.Visible) return;
            try
            {
                // A drag starts only on a single left-button press over a row header (ColumnIndex
                // -1) of a real row, so clicks inside cells and on the column header are left
                // alone.
                if ((e.Clicks < 2) && (e.Button == MouseButtons.Left) && (e.ColumnIndex == -1) && (e.RowIndex > -1))
                {
                    dgvDetail.DoDragDrop(dgvDetail.Rows[e.RowIndex],DragDropEffects.Move);
                }
            }
            catch { }
        }


        /// <summary>
        /// Returns the index of the displayed row whose screen rectangle contains (x, y), or -1 if
        /// none does. The caller passes DragEventArgs coordinates, which are screen-based, so each
        /// row rectangle is converted with RectangleToScreen before testing.
        /// </summary>
        private int GetRowFromPoint(int x, int y, DataGridView _dgv)
        {
            for (int i = 0; i < _dgv.RowCount; i++)
            {
                // With cutOverflow false, a row that is only partly scrolled into view still
                // counts as a hit over its full height.
                Rectangle rec = _dgv.GetRowDisplayRectangle(i, false);
                if (_dgv.RectangleToScreen(rec).Contains(x, y))
                {
                    return i;
                }
            }
            return -1;
        }

        private void dgvDetail_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                int selectedRow = 0;
                // Dropping outside every displayed row gives -1, and the method exits without
                // changing the grid.
                int targetRow = GetRowFromPoint(e.X, e.Y, dgvDetail);
                if (targetRow < 0) return;
                if (e.Data.GetDataPresent(typeof(DataGridViewRow)))
                {
                    DataGridViewRow m_row = (DataGridViewRow)e.Data.GetData(typeof(DataGridViewRow));
                    // The row is removed before it is reinserted, because one DataGridViewRow
                    // instance cannot sit in the collection twice.
                    dgvDetail.Rows.Remove(m_row);
                    // When the grid has an add-row, it must stay last, so a target past it is
                    // clamped. For example, with four data rows plus the add-row at index 4,
                    // dropping on the add-row gives target 4. After the removal NewRowIndex is 3,
                    // so the row is inserted at 3.
                    if (dgvDetail.AllowUserToAddRows && targetRow > dgvDetail.NewRowIndex) targetRow = dgvDetail.NewRowIndex;
                    selectedRow = targetRow;
                    dgvDetail.Rows.Insert(targetRow, m_row);

                    if (selectedRow > -1)
                    {
                        dgvDetail.Rows[selectedRow].Selected = true;
                        // Moving CurrentCell to the first cell of the moved row keeps the keyboard
                        // focus on the row that was dropped.
                        dgvDetail.CurrentCell = dgvDetail.Rows[selectedRow].Cells[0];
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Forwards to setCmbDb, which has the signature needed to be wrapped in a setLblCallBack
        /// delegate.
        /// </summary>
        private void setCmbDbForDelegate(object cmb) { this.setCmbDb(cmb); }
        private void setCmbDb(object cmb)
        {

            // If called from a worker thread, the call is queued onto the UI thread with
            // BeginInvoke and this call returns at once. The combo is filled later, on the UI
            // thread.
            if (this.LblS01.InvokeRequired)
            {
                setLblCallBack d = new setLblCallBack(setCmbDb);
                this.BeginInvoke(d, new object[] { cmb });
            }
            else
            {
                // The branch is picked by the control's Name. A combo whose name matches none of
                // the three cases is left unchanged.
                ComboBox cmbk = cmb as ComboBox;
                if (cmbk.Name == "cmbXgdw")
                {
                    AppHelper.setDbtocmb("select distinct s01 from tb_02 where i01=2 "
                            + " and  s01<>'费用支出' order by s01", cmbk, 1);
                    if (cmbk.Items.Count > 0)
                    {
                        cmbk.SelectedIndex = 0;
                    }
                }
                else if (cmbk.Name == "txtDanIDys")
                {
                    AppHelper.setDbtocmb("select distinct top 1000 s02 from tb_85 where i09=1 "
                            + " and s20='生产入库质检单' order by s02", cmbk, 1);
                }
                else if (cmbk.Name == "cmbDanLx")
                {
                    // The branch is reached only when cmbk is cmbDanLx, so clearing cmbDanLx and
                    // adding to cmbk affect the same control, leaving it with one item.
                    cmbDanLx.Items.Clear();
                    cmbk.Items.Add("生产入库质检单");
                    if (cmbDanLx.Items.Count > 0) { cmbDanLx.SelectedIndex = 0; }
                }
            }
        }
        private void LblS04cz_Click(object sender, EventArgs e)
        {
            // Without the permission checked by qxpassByDt, a message box is shown and none of the
            // fields below are reset.
            if (!AppHelper.qxpassByDt(61, "i02"))
            {
                System.Windows.Forms.MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // timerStart and the matching timerStop at the end of the method time how long the
            // reset takes.
            AppHelper.timerStart();

            // Setting RowCount to 1 drops all existing detail rows and leaves one row.
            dgvDetail.RowCount = 1;
            isAdd = true;
            tsbBC.Visible = true;
            tsbXgBC.Visible = false;
            chkAutoCK.Checked = false;
            chkAutoCK.Visible = true;
            // ErrDanID is reset to -1 at the start of each new entry.
            Shared.AppSettings.ErrDanID = -1;
            DateTime tt = DateTime.Now;
            // This moves the date to the first of the current month and keeps the time of day. On
            // day 17, for example, it adds 1 - 17 = -16 days.
            tt = tt.AddDays(1-tt.Day);
            dtRQ.Value = tt;
            txtDanID.Text = "系统自动生成";
            txtDanID.Tag = null;
            txtDanIDys.Text="";
            txtDanBz.Text = "";
            txtcpbcp.Text = "";
            txtcpbcp.Tag = "";
            txtpmgg.Text = "";
            // Quantity and amount fields use the shared XswFmtStr_Sl and XswFmtStr_Je format
            // strings, so defaults show the configured number of decimals.
            txtrkts.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, 1);
            cmbJbr.Text = Shared.AppSettings.CurrentOperator.Name;
            cmbShr.Text = "-";
            lblShsj.Text = "";
            lblZdsj.Text = "";
            cmbZkl.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, 1);
            txtYfje.Text = string.Format(Shared.AppSettings.XswFmtStr_Je, 0);
            txtXfje.Text = string.Format(Shared.AppSettings.XswFmtStr_Je, 0);
            cmbJsfs.Items.Clear();
            cmbJsfs.Items.Add("全部记入应付款");
            cmbJsfs.Items.Add("零付款结算");
            // Index 0, the first of the two options added above, becomes the default.
            cmbJsfs.SelectedIndex = 0;

            AppHelper.setDbtocmb("select s01 from tb_07 where i03=2003 and i01=1 and i99=0 order by i02", cmbDanLx, 0);
            if (cmbDanLx.Items.Count > 0) { cmbDanLx.SelectedIndex = 0; }

            AppHelper.setDbtocmb("select s01 from tb_02 where (i01 in (1,2) or (i02=1 and i01=0)) and  s01<>'费用支出' order by s01", cmbXgdw);
            if (cmbXgdw.Items.Count > 0) { cmbXgdw.SelectedIndex = 0; }

            AppHelper.setDbtocmb("select distinct top 1000 s02 from tb_85 where i09=1 order by s02", txtDanIDys, 1);

            // Unless SoftLx is "I" or iOpenXjyh is nonzero, the account combo is fixed to one
            // literal value and disabled. Otherwise the account codes are loaded from zhfl, and
            // the same literal is set as the default text.
            if ((AppHelper.SoftLx != "I") && (AppHelper.iOpenXjyh==0))
            {
                cmbZh.Text = "现金"; cmbZh.Enabled = false;
            }
            else
            {
                AppHelper.setDbtocmb("select distinct zhbm from zhfl where i99=0 order by zhbm", cmbZh, 0);
                cmbZh.Text = "现金";
            }

            // EditUI runs after every field has been reset, so it sees the new-entry values.
            EditUI();
            AppHelper.timerStop("入库单点击增加按钮执行完成(单线程)");
            
        }

        private void cmbXgdw_TextChanged(object sender, EventArgs e)
        {
            // The order lists are refilled only while tsbQX is visible. At other times, text
            // changes in cmbXgdw do not touch cmbDdhm or cmbCgdh.
            if (tsbQX.Visible)
            {
                // Single quotes are doubled so the text can sit inside the quoted SQL literal;
                // O'Neil becomes O''Neil.
                string xgdw = cmbXgdw.Text.Replace("'", "''");
                if (AppHelper.SoftLx == "G" || AppHelper.SoftLx == "H"|| AppHelper.SoftLx == "I")
                {
                    AppHelper.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", xgdw), cmbDdhm, 1);
                    AppHelper.setDbtocmb(string.Format("select s01 from tb_35 where s08<>'-' and s11='-' and s03='{0}' order by s01", xgdw), cmbCgdh, 1);
                }
                else if (AppHelper.SoftLx == "E" || AppHelper.SoftLx == "F")
                {
                    AppHelper.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", xgdw), cmbDdhm, 1);
                }
            }
        }

        private void 标准格式ToolStripMenuItem1_Click_2(object sender, EventArgs e)
        {
            // When _s10 is visible, the _erp template is used if it exists under AppPath,
            // otherwise the plain one. AppPath is joined by plain concatenation, so it must end
            // with a directory separator. The next five handlers follow the same rule with other
            // template names.
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add3_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add3_erp.frx");
                }
                else
                {
                    PrintDanNew("zjdmx_add3.frx");
                }
            }
            else
            {
                 PrintDanNew("zjdmx_add3.frx");
            }
    
        }

        private void 仅有数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add3_sl_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add3_sl_erp.frx");
                }
                else
                {
                    PrintDanNew("zjdmx_add3_sl.frx");
                }

            } else {
                PrintDanNew("zjdmx_add3_sl.frx");
            } 
        }

        private void 标准格式ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add2_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add2_erp.frx");

                }
                else
                {
                    PrintDanNew("zjdmx_add2.frx");
                }
            }
            else
            {
                PrintDanNew("zjdmx_add2.frx");
            }
        }

        private void 仅有数量ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add2_sl_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add2_sl_erp.frx");
                }
                else
                {
                    PrintDanNew("zjdmx_add2_sl.frx");
                }
            }
            else
            {
                PrintDanNew("zjdmx_add2_sl.frx");
            }
        }

        private void toolStripMenuItem56_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add1_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add1_erp.frx");
                }
                else
                {
                    PrintDanNew("zjdmx_add1.frx");
                }
            }
            else
            {
                PrintDanNew("zjdmx_add1.frx");
            }
        }

        private void toolStripMenuItem59_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                if (File.Exists(string.Format("{0}zjdmx_add1_sl_erp.frx", Shared.AppSettings.AppPath)))
                {
                    PrintDanNew("zjdmx_add1_sl_erp.frx");
                }
                else
                {
                    PrintDanNew("zjdmx_add1_sl.frx");
                }
            }
            else
            {
                PrintDanNew("zjdmx_add1_sl.frx");
            }
        }

        private void toolStripMenuItem60_Click(object sender, EventArgs e)
        {
            // Unlike the handlers above, this one and those below pick the _erp template from _s10
            // visibility alone, without checking that the file exists.
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x93_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmx240x93.frx");
            }
        }

        private void toolStripMenuItem62_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x93_sl_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmx240x93_sl.frx");
            }
        }

        private void toolStripMenuItem65_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x280_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmx240x280.frx");
            }
        }

        private void toolStripMenuItem66_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmx240x280_sl_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmx240x280_sl.frx");
            }
        }

        private void toolStripMenuItem69_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmxA4_sl_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmxA4_sl.frx");
            }
        }

        private void toolStripMenuItem68_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmxA4_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmxA4.frx");
            }
        }

        private void txtDanIDys_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtScan_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void Tc_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Tp02_Click(object sender, EventArgs e)
        {

        }

        private void dgvDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void bt_select_cgdd_Click(object sender, EventArgs e)
        {
            // The related-unit text must be filled in first, because the selection dialog is built
            // from it.
            if (!string.IsNullOrEmpty(cmbXgdw.Text))
            {
                FrmSelectCgddMx _FrmSelectCgddMx = new FrmSelectCgddMx(cmbXgdw.Text);
                // The handler is attached before ShowDialog, so rows picked in the modal dialog
                // reach selecthp_forcgdd_MyEvnt while it is open.
                _FrmSelectCgddMx.e_return_select_lst += new return_select_lst_forCgdd(selecthp_forcgdd_MyEvnt);
                _FrmSelectCgddMx.ShowDialog();
                // After the dialog closes, whatever it returned, cmbDanLx is switched to the item
                // matching this literal if one exists. If none matches, the current selection
                // stays.
                for (int i = 0; i < cmbDanLx.Items.Count; i++)
                {
                    if (cmbDanLx.Items[i].ToString() == "采购入库")
                    {
                        cmbDanLx.SelectedIndex = i;
                        break;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请先选择好入库相关单位！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void bt_select_scd_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmbXgdw.Text))
            {
                FrmSelectScdMx_zjd _FrmSelectScdMx = new FrmSelectScdMx_zjd(cmbXgdw.Text);
                _FrmSelectScdMx.e_return_select_lst += new return_select_lst_forScd_zjd(selecthp_forscd_MyEvnt);
                // The same pattern as the purchase-order picker, but the document type is not
                // changed afterwards.
                _FrmSelectScdMx.ShowDialog();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请先选择好入库相关单位！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cmbDdhm_VisibleChanged(object sender, EventArgs e)
        {
            // bt_select_scd shows and hides together with cmbDdhm.
            bt_select_scd.Visible = cmbDdhm.Visible;
        }

        private void cmbCgdh_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void rkdmx_print_zdy4_Click(object sender, EventArgs e)
        {
            try
            {
                // The first time, the custom template is created as a copy of rkdmx.frx, and later
                // prints use that copy and any edits made to it. If neither file exists, nothing
                // is printed and no message is shown.
                if (!File.Exists(string.Format("{0}zjdmxz4.frx", Shared.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}rkdmx.frx", Shared.AppSettings.AppPath)))
                        File.Copy(string.Format("{0}rkdmx.frx", Shared.AppSettings.AppPath), string.Format("{0}zjdmxz4.frx", Shared.AppSettings.AppPath));
                    else return;
                }
                PrintDanNew("zjdmxz4.frx");
            }
            catch { }
        }

        private void rkdmx_print_zdy5_Click(object sender, EventArgs e)
        {
            try
            {
                // Works the same as the handler above, but with its own copy, so the two custom
                // templates can be edited separately.
                if (!File.Exists(string.Format("{0}zjdmxz5.frx", Shared.AppSettings.AppPath)))
                {
                    if (File.Exists(string.Format("{0}rkdmx.frx", Shared.AppSettings.AppPath)))
                        File.Copy(string.Format("{0}rkdmx.frx", Shared.AppSettings.AppPath), string.Format("{0}zjdmxz5.frx", Shared.AppSettings.AppPath));
                    else return;
                }
                PrintDanNew("zjdmxz5.frx");
            }
            catch { }
        }

        private void tsbPrintA5_bz_Click(object sender, EventArgs e)
        {
            // As with the 240-width and A4 handlers, the _erp A5 template is chosen only by _s10
            // visibility, without checking that the file exists.
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmxA5_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmxA5.frx");
            } 
        }

        private void tsbPrintA5_sl_Click(object sender, EventArgs e)
        {
            if (dgvDetail.Columns["_s10"].Visible)
            {
                PrintDanNew("zjdmxA5_sl_erp.frx");
            }
            else
            {
                PrintDanNew("zjdmxA5_sl.frx");
            } 
        }

        private void lnk_Fjgl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try 
            {
                string danid = txtDanID.Text;
                string danLxMc = "单据号码";
                // Attachments need a saved document number. An empty number or the placeholder
                // text set for a new entry means the document is unsaved, so the dialog is not
                // opened.
                if (string.IsNullOrEmpty(danid) || danid == "系统自动生成")
                {
                    
                    System.Windows.Forms.MessageBox.Show(string.Format("【{0}】不能为空，请先将信息填写完整并保存后,再执行本操作！",danLxMc), "佳智源小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // AttachmentForm receives an ArrayList with the literal "5" first and the document
                // number second.
                ArrayList alarr = new ArrayList();
                alarr.Add("5");
                alarr.Add(danid);
                AttachmentForm fg = new AttachmentForm(alarr);
                fg.ShowDialog();
            }
            catch { }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only when disposing is true. During finalization (disposing
            // false), only the base class cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
