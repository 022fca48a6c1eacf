namespace Inventory.UI
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class ProductForm : Form
    {
        /// <summary>
        /// The stock fields of the selected product are refreshed. The Tag of the bm cell holds the
        /// product id, and rows without a Tag are skipped. Convert.ToInt32 throws when the Tag is
        /// not an integer.
        /// </summary>
        private void menu_cs_Click(object sender, EventArgs e)
        {
            if (DgvXm.CurrentRow != null && DgvXm.CurrentRow.Cells["bm"].Tag != null) {
                ArrayList strScl = new ArrayList();
                strScl.Add(DgvXm.CurrentRow.Cells["bm"].Tag.ToString());
                BomListBuilder.SxJccmx(strScl);

                char[] charSeparators = new char[] { '|' };
                strScl.Clear();
                // The read comes after SxJccmx so that it sees the state that call leaves behind.
                strScl = BomListBuilder.GetStrLst(string.Format("select d04,d05,d06 from tb_01 where id={0}", Convert.ToInt32(DgvXm.CurrentRow.Cells["bm"].Tag.ToString())), 3);
                // The first returned entry is split on '|'. Its second field, d05 by the select
                // order, becomes the kcjj value.
                string[] currentArrs = strScl[0].ToString().Split(charSeparators);

                DgvXm.CurrentRow.Cells["kcjj"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(Convert.ToDouble(currentArrs[1].ToString())));
                MessageBox.Show(string.Format("货品【{0}】的库存数据刷新成功了！您现在看到的就是它的最新的库存信息！", DgvXm.CurrentRow.Cells["pm"].Value.ToString()), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }
        }
        /// <summary>
        /// Full-width text is converted before the number check so that full-width digits are
        /// accepted. Anything still non-numeric becomes 0 before it is formatted.
        /// </summary>
        private void txtZjrkj_Leave(object sender, System.EventArgs e)
        {
            TextBox t0 = (TextBox)sender;
            if (BomListBuilder.IsQuanJiao(t0.Text))
            {
                t0.Text = BomListBuilder.ToBanJiao(t0.Text);
            }
            if (!IsNumber(t0.Text))
            {
                t0.Text = "0";
            }
            t0.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(t0.Text));
        }
        private void txtZjckj_Leave(object sender, System.EventArgs e)
        {
            TextBox t0 = (TextBox)sender;
            if (BomListBuilder.IsQuanJiao(t0.Text))
            {
                t0.Text = BomListBuilder.ToBanJiao(t0.Text);
            }
            if (!IsNumber(t0.Text))
            {
                t0.Text = "0";
            }
            t0.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(t0.Text));
        }
        private void btScdw_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(CmbDw.Text))
            {
                ArrayList sqlLst = new ArrayList();
                // Single quotes are doubled so that the unit name stays inside the SQL string
                // literal.
                sqlLst.Add(string.Format("delete from tb_07 where i01=3 and s01='{0}'", CmbDw.Text.Replace("'", "''")));
                int c0 = AppCore.Sub.ExeSqlNonQuery(sqlLst);
                // The combo entry is removed only when the call returns 1. Text typed without
                // selecting an item leaves SelectedIndex at -1, so nothing is removed from the
                // list then.
                if (c0 == 1)
                {
                    if (CmbDw.SelectedIndex != -1)
                    {
                        CmbDw.Items.RemoveAt(CmbDw.SelectedIndex);
                    }
                    if (CmbDw.Items.Count > 0)
                    {
                        CmbDw.SelectedIndex = 0;
                    }
                }
            }
        }
        private void dgvBom_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv1 = dgvBom;
            if (dgv1.Visible)
            {
                // The "添加配件" prompt is written only while the grid is visible. gp01_EnabledChanged
                // sets and clears it as the group is enabled and disabled.
                dgv1[1, dgv1.Rows.Count - 1].Value = "添加配件";
            }
            // The placeholder row is read-only, so rows cannot be typed in. Clicking its column 1
            // opens the product picker through dgvBom_CellClick.
            dgv1.Rows[dgv1.NewRowIndex].ReadOnly = true;
            BomListBuilder.dgvsum(dgv1, 4, AppCore.AppSettings.XswFmtStr_Sl);
        }
        private void dgvBom_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv1 = dgvBom;
            // The context menu is attached only to non-empty cells of real rows, never to the
            // placeholder row.
            if (dgv1.CurrentCell != null && dgv1.CurrentCell.Value != null && dgv1.CurrentCell.Value.ToString().Trim().Length > 0 && dgv1.CurrentRow.Index != dgv1.NewRowIndex)
            {
                dgv1.CurrentCell.ContextMenuStrip = mnuBom;
            }
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgv1.Columns[e.ColumnIndex].Name == "delBom")
            {
                // A click in the delBom column deletes the current row. Both arguments are passed
                // as null because mnuDelPj_Click never reads them.
                mnuDelPj_Click(null, null);
            }
            // The picker is shown only while tsbQX is visible. Each click creates a new dialog, so
            // its handler is subscribed once per dialog.
            if (tsbQX.Visible && e.RowIndex != -1 && e.ColumnIndex == 1)
            {
                FrmSelectHP selecthp = new FrmSelectHP(DateTime.Now, 0, 0, true, true);
                selecthp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt);
                selecthp.ShowDialog();
            }
        }
        /// <summary>
        /// pjyl, dj and je are linked. Editing pjyl or dj recomputes je, and editing je recomputes
        /// dj. Full-width input is converted to half-width first so that full-width digits still
        /// pass IsNumber.
        /// </summary>
        private void dgvBom_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv1 = dgvBom;
            if (dgv1.Columns[e.ColumnIndex].Name == "pjyl" || dgv1.Columns[e.ColumnIndex].Name == "dj")
            {
                string txt0 = dgv1["pjyl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                string txt1 = dgv1["dj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                txt0 = BomListBuilder.ToBanJiao(txt0);
                txt1 = BomListBuilder.ToBanJiao(txt1);
                // An empty or non-numeric quantity falls back to 1 and an empty or non-numeric
                // unit price to 0. The fallback is also written back into txt0 and txt1 so that
                // the product below uses it.
                if (string.IsNullOrEmpty(txt0) || !IsNumber(txt0))
                {
                    dgv1["pjyl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    txt0 = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv1["pjyl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(txt0));
                }
                if (string.IsNullOrEmpty(txt1) || !IsNumber(txt1))
                {
                    dgv1["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                    txt1 = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                }
                else
                {
                    dgv1["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(txt1));
                }
                // je is always recomputed from the two cells, e.g. pjyl 2 and dj 3.5 give je 7.
                // txt0 and txt1 already hold either the user's number or the formatted default, so
                // Convert.ToDecimal reads the same text the cells show.
                dgv1["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(txt0) * Convert.ToDecimal(txt1));
                BomListBuilder.dgvsum(true, dgv1, 4, AppCore.AppSettings.XswFmtStr_Sl, 6, AppCore.AppSettings.XswFmtStr_Je);
            }
            else if (dgv1.Columns[e.ColumnIndex].Name == "je")
            {
                string txt0 = dgv1["pjyl", e.RowIndex].EditedFormattedValue.ToString().Trim();
                string txt1 = dgv1["je", e.RowIndex].EditedFormattedValue.ToString().Trim();
                txt0 = BomListBuilder.ToBanJiao(txt0);
                txt1 = BomListBuilder.ToBanJiao(txt1);
                if (string.IsNullOrEmpty(txt0) || !IsNumber(txt0))
                {
                    dgv1["pjyl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    txt0 = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                }
                else
                {
                    dgv1["pjyl", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(txt0));
                }
                if (string.IsNullOrEmpty(txt1) || !IsNumber(txt1))
                {
                    dgv1["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, 0);
                    txt1 = string.Format(AppCore.AppSettings.XswFmtStr_Je, 0);
                }
                else
                {
                    dgv1["je", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(txt1));
                }
                if (Convert.ToDecimal(txt0) != 0)
                {
                    // The unit price is derived back from the amount, e.g. je 7 with pjyl 2 gives
                    // dj 3.5. It is skipped when pjyl is 0 because decimal division by zero
                    // throws, so dj keeps its old value.
                    dgv1["dj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(txt1) / Convert.ToDecimal(txt0));
                }
                BomListBuilder.dgvsum(true, dgv1, 4, AppCore.AppSettings.XswFmtStr_Sl, 6, AppCore.AppSettings.XswFmtStr_Je);
            }
        }
        private void dgvBom_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv1 = dgvBom;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgv1.CurrentCell != null && !string.IsNullOrEmpty(dgv1.CurrentCell.Value.ToString()))
            {
                mnuBom_001.Text = "复制[" + dgv1.CurrentCell.Value.ToString() + "]";
                if (dgv1["pjbm", dgv1.CurrentRow.Index].Value.ToString() != "添加配件" && dgv1["pjbm", dgv1.CurrentRow.Index].Tag != null)
                {
                    mnuBom_002.Text = string.Format("删除编码为【{0}】的配件", dgv1["pjbm", dgv1.CurrentRow.Index].Value.ToString());
                }
            }
        }
        /// <summary>
        /// Clipboard calls can throw when another process holds the clipboard. The failure is
        /// ignored.
        /// </summary>
        private void rMnu01_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataGridView dgv1 = dgvBom;
                if (dgv1.CurrentCell != null)
                {
                    if (!string.IsNullOrEmpty(dgv1.CurrentCell.Value.ToString()))
                    {
                        Clipboard.Clear(); Clipboard.SetText(dgv1.CurrentCell.Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Removing the uncommitted new row, or calling this with no current row, throws. The empty
        /// catch turns that into a no-op.
        /// </summary>
        private void mnuDelPj_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataGridView dgv1 = dgvBom;
                dgv1.Rows.RemoveAt(dgv1.CurrentRow.Index);
                // Once only the placeholder row is left, its pjyl cell is blanked instead of
                // summed.
                if (dgv1.Rows.Count > 1)
                {
                    BomListBuilder.dgvsum(dgv1, 4, AppCore.AppSettings.XswFmtStr_Sl);
                }
                else
                {
                    dgv1["pjyl", dgv1.NewRowIndex].Value = "";
                }
            }
            catch
            {
            }
        }
        private void chkBom_Click(object sender, EventArgs e)
        {
            if (chkBom.Checked)
            {
                dgvBom.Visible = true;
                bt_daoru_bom.Visible = true;
                bt_copy_bom.Visible = true;
                btDaochuBom.Visible = true;
                dgvBom[1, dgvBom.NewRowIndex].Value = "添加配件";
                if (AppCore.AppSettings.haveScgl)
                {
                    // With production management enabled, a BOM product is also given a process
                    // table. It is seeded with one default "组装" row costing 0 when only the new
                    // row exists.
                    chkHaveGx.Checked = true;
                    DataGridView dgv1 = dgvgx;
                    if (dgv1.Rows.Count <= 1)
                    {
                        dgv1.Rows.Add();
                        // Rows.Add inserts above the uncommitted new row, so the added row is at
                        // NewRowIndex - 1.
                        dgv1["gxmc", dgv1.NewRowIndex - 1].Value = "组装";
                        dgv1["gj", dgv1.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                        dgv1["gxbz", dgv1.NewRowIndex - 1].Value = "";
                        dgv1["delGx", dgv1.NewRowIndex - 1].Value = "X";
                    }
                }
            }
            else
            {
                dgvBom.Visible = false;
                bt_daoru_bom.Visible = false;
                btDaochuBom.Visible = false;
                bt_copy_bom.Visible = false;
                dgvBom[0, dgvBom.NewRowIndex].Value = "";
            }
        }
        private void dgvgx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv1 = dgvgx;
            if (dgv1.Columns[e.ColumnIndex].Name == "gj")
            {
                string txt0 = dgv1["gj", e.RowIndex].EditedFormattedValue.ToString().Trim();
                if (BomListBuilder.IsQuanJiao(txt0))
                {
                    txt0 = BomListBuilder.ToBanJiao(txt0);
                }
                // An empty or non-numeric process price falls back to 1, formatted with the
                // unit-price format.
                if (string.IsNullOrEmpty(txt0) || !IsNumber(txt0))
                {
                    dgv1["gj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 1);
                    txt0 = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 1);
                }
                else
                {
                    dgv1["gj", e.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(txt0));
                }
                // The total of column 2 is recomputed after each price edit.
                BomListBuilder.dgvsum(dgv1, 2, AppCore.AppSettings.XswFmtStr_Dj);
            }
        }
        private void dgvgx_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv1 = dgvgx;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgv1.CurrentCell != null && !string.IsNullOrEmpty(dgv1.CurrentCell.Value.ToString()))
            {
                mnuBom_001.Text = "复制[" + dgv1.CurrentCell.Value.ToString() + "]";
                if (dgv1["gxmc", dgv1.CurrentRow.Index].Value.ToString() != "添加工序" && dgv1["gxmc", dgv1.CurrentRow.Index].Tag != null)
                {
                    mnuBom_002.Text = string.Format("删除工序【{0}】", dgv1["gxmc", dgv1.CurrentRow.Index].Value.ToString());
                }
            }
        }
        private void dgvgx_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            DataGridView dgv1 = dgvgx;
            if (dgv1.Visible)
            {
                dgv1[1, dgv1.NewRowIndex].Value = "添加工序";
            }
            // As in the BOM grid, the placeholder row is read-only and only carries the "添加工序"
            // prompt.
            dgv1.Rows[dgv1.NewRowIndex].ReadOnly = true;
            BomListBuilder.dgvsum(dgv1, 2, AppCore.AppSettings.XswFmtStr_Dj);
        }
        private void mnuGx_001_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataGridView dgv1 = dgvgx;
                if (dgv1.CurrentCell != null)
                {
                    if (!string.IsNullOrEmpty(dgv1.CurrentCell.Value.ToString()))
                    {
                        Clipboard.Clear(); Clipboard.SetText(dgv1.CurrentCell.Value.ToString());
                    }
                }
            }
            catch
            {
            }
        }
        private void mnuGx_002_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataGridView dgv1 = dgvgx;
                dgv1.Rows.RemoveAt(dgv1.CurrentRow.Index);
                // Once only the placeholder row is left, its gj cell is blanked instead of summed.
                if (dgv1.Rows.Count > 1)
                {
                    BomListBuilder.dgvsum(dgv1, 2, AppCore.AppSettings.XswFmtStr_Dj);
                }
                else
                {
                    dgv1["gj", dgv1.NewRowIndex].Value = "";
                }
            }
            catch
            {
            }
        }
        private void gp01_EnabledChanged(object sender, EventArgs e)
        {
            if (gp01.Enabled)
            {
                dgvgx[1, dgvgx.NewRowIndex].Value = "添加工序";
                dgvBom[1, dgvBom.NewRowIndex].Value = "添加配件";
            }
            else
            {
                dgvgx[1, dgvgx.NewRowIndex].Value = "";
                dgvBom[1, dgvBom.NewRowIndex].Value = "";
            }
        }
        /// <summary>
        /// A double-click on the picture does the same as the view link.
        /// </summary>
        private void hpPic_DoubleClick(object sender, EventArgs e)
        {
            lkbt_seebigPic_Click(null, null);
        }
        private void lkbt_selectPic_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dlg = new OpenFileDialog();
                dlg.Title = "选择图片文件(如果是局域网版的软件请将图片放到服务器上的共享文件夹中)";
                dlg.Filter = "JPEG(*.jpg)|*.jpg|PNG(*.png)|*.png|BMP(*.bmp)|*.bmp|GIF(*.gif)|*.gif|All Files (*.*)|*.*";
                dlg.FilterIndex = 1;
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string dir0 = "";
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // For Access the picture folder sits beside the zbPath file, e.g.
                        // "D:\data\zb.mdb" gives "D:\data\货品图片". The other branch appends straight
                        // onto AppPath with no separator, so AppPath has to end with a backslash.
                        dir0 = string.Format(@"{0}\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf(@"\")));
                    }
                    else
                    {
                        dir0 = string.Format(@"{0}货品图片", AppCore.AppSettings.AppPath);
                    }
                    string fname = System.IO.Path.GetFileName(dlg.FileName);
                    // An existing file with the same name is kept and shown instead of the
                    // selected one, so two different pictures with the same file name end up
                    // sharing one image.
                    if (!System.IO.File.Exists(System.IO.Path.Combine(dir0, fname)))
                    {
                        // File.Copy throws when the picture folder does not exist, and the catch
                        // below passes the exception on to the caller.
                        System.IO.File.Copy(dlg.FileName, System.IO.Path.Combine(dir0, fname));
                    }
                    // Image.FromFile keeps the file open for as long as the image lives.
                    hpPic.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(dir0, fname));
                    // Only the bare file name is stored. The folder is rebuilt from the database
                    // type whenever the picture is opened again.
                    hpPic.Tag = string.Format(@"{0}", fname);
                }
            }
            catch (System.Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// An empty Tag is what the picture handlers test for "no picture".
        /// </summary>
        private void lkbt_delPic_Click(object sender, EventArgs e)
        {
            try
            {
                hpPic.Tag = "";
                hpPic.Image = null;

            }
            catch (System.Exception)
            {
            }
        }
        private void lkbt_seebigPic_Click(object sender, EventArgs e)
        {
            try
            {
                string fpath = "";
                // Two naming schemes exist. With picNameUseHpid == 1 the file is
                // "<CmbBm.Text>.jpg" under zbDir, which is concatenated directly and so has to end
                // with a separator. Otherwise the name comes from hpPic.Tag and is looked up in
                // the same folder that lkbt_selectPic_Click copies into.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    fpath = string.Format(@"{0}货品图片\{1}.jpg", BomListBuilder.zbDir, CmbBm.Text);
                    if (System.IO.File.Exists(fpath))
                    {
                        System.Diagnostics.Process.Start("rundll32.exe", string.Format("shimgvw.dll, ImageView_Fullscreen {0}", fpath));
                    }
                }
                else if (!string.IsNullOrEmpty(hpPic.Tag.ToString()))
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        fpath = string.Format(@"{0}\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf(@"\")));
                    }
                    else
                    {
                        fpath = string.Format(@"{0}货品图片", AppCore.AppSettings.AppPath);
                    }
                    // Everything after the last backslash is kept, e.g. "a\b.jpg" becomes "b.jpg".
                    // A name without a backslash gives LastIndexOf -1, so the whole string is
                    // kept.
                    string fname = hpPic.Tag.ToString().Substring(hpPic.Tag.ToString().LastIndexOf("\\") + 1);
                    // A missing file does nothing, and any exception, including a null Tag, is
                    // swallowed.
                    if (System.IO.File.Exists(string.Format(@"{0}\{1}", fpath, fname)))
                    {
                        System.Diagnostics.Process.Start("rundll32.exe", string.Format("shimgvw.dll, ImageView_Fullscreen {0}", string.Format(@"{0}\{1}", fpath, fname)));
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void lkbt_filePath_Click(object sender, EventArgs e)
        {
            try
            {
                string fpath = "";
                // The path is resolved the same way as in lkbt_seebigPic_Click. The message only
                // appears when the file exists.
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    fpath = string.Format(@"{0}货品图片\{1}.jpg", BomListBuilder.zbDir, CmbBm.Text);
                    if (System.IO.File.Exists(fpath))
                    {
                        MessageBox.Show(string.Format("图片存放路径及文件名：\r\n{0}", fpath), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else if (!string.IsNullOrEmpty(hpPic.Tag.ToString()))
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        fpath = string.Format(@"{0}\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf(@"\")));
                    }
                    else
                    {
                        fpath = string.Format(@"{0}货品图片", AppCore.AppSettings.AppPath);
                    }
                    string fname = hpPic.Tag.ToString().Substring(hpPic.Tag.ToString().LastIndexOf("\\") + 1);
                    if (System.IO.File.Exists(string.Format(@"{0}\{1}", fpath, fname)))
                    {
                        MessageBox.Show(string.Format("图片存放路径及文件名：\r\n{0}", string.Format(@"{0}\{1}", fpath, fname)), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        private void lkbt_open_Click(object sender, EventArgs e)
        {
            try
            {
                string fpath = "";
                if (BomListBuilder.picNameUseHpid == 1)
                {
                    fpath = string.Format(@"{0}货品图片\{1}.jpg", BomListBuilder.zbDir, CmbBm.Text);
                    if (System.IO.File.Exists(fpath))
                    {
                        // Starting a directory path opens it in the shell, so this shows the
                        // picture folder rather than the picture itself.
                        System.Diagnostics.Process.Start(string.Format(@"{0}货品图片", BomListBuilder.zbDir));
                    }
                }
                else
                {
                    string fname = hpPic.Tag.ToString();
                    if (!string.IsNullOrEmpty(fname))
                    {
                        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            fpath = string.Format(@"{0}\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf(@"\")));
                        }
                        else
                        {
                            fpath = string.Format(@"{0}货品图片", AppCore.AppSettings.AppPath);
                        }
                        string name1 = hpPic.Tag.ToString().Substring(hpPic.Tag.ToString().LastIndexOf("\\") + 1);
                        if (System.IO.File.Exists(string.Format(@"{0}\{1}", fpath, name1)))
                        {
                            System.Diagnostics.Process.Start(fpath);
                        }
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// 导入BOM表
        /// </summary>
        private void bt_daoru_bom_Click(object sender, EventArgs e)
        {
            // Importing is refused until the BOM checkbox is ticked, because the imported rows go
            // into dgvBom.
            if (!chkBom.Checked)
            {
                MessageBox.Show("请先勾选【此货品由其它零配件组成(BOM表/物料清单)】，再执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FrmExcelDan excel = new FrmExcelDan(0);
            excel.e_return_hplst += new FrmExcelDan.d_return_hplst(daoruhpBom);
            excel.ShowDialog();
        }
        private void bt_daoru_gx_Click(object sender, EventArgs e)
        {
            // The process import needs production management enabled and the process checkbox
            // ticked, checked in that order.
            if (!AppCore.AppSettings.haveScgl)
            {
                MessageBox.Show("对不起，本款软件不开放此功能，如有需要，请联系软件开发商咨询详情！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!chkHaveGx.Checked)
            {
                MessageBox.Show("请先勾选【此货品需要加工(工序表)】，再执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FrmExcelGx excel = new FrmExcelGx(1);
            excel.e_return_gxlst += new FrmExcelGx.d_return_gxlst(daoruhpGx);
            excel.ShowDialog();
        }
        private void bt_daoru_bom_VisibleChanged(object sender, EventArgs e)
        {
        }
        private void btDaochuBom_Click(object sender, EventArgs e)
        {
            // The export uses the product name in both titles and today's date as yyyy-MM-dd.
            BomListBuilder.dgvtocsv(this.dgvBom, string.Format("货品【{0}】的BOM表", CmbPm.Text), 1, string.Format("货品【{0}】的BOM表", CmbPm.Text), DateTime.Now.ToString("yyyy-MM-dd"));
        }
        private void btDaoChuGx_Click(object sender, EventArgs e)
        {
            BomListBuilder.dgvtocsv(this.dgvgx, string.Format("货品【{0}】的工序表", CmbPm.Text), 1, string.Format("货品【{0}】的工序表", CmbPm.Text), DateTime.Now.ToString("yyyy-MM-dd"));
        }
        private void CmbBm_Click(object sender, EventArgs e)
        {
            CmbBm.SelectAll();
            CmbBm.Focus();
        }
        private void bt_copy_bom_Click(object sender, EventArgs e)
        {
            FrmSelectHP selecthp = new FrmSelectHP(DateTime.Now, 0, 0, false, false);
            selecthp.MyEvnt += new delegate_return_hp(copyhpBom);
            selecthp.ShowDialog();
        }
        private void TcXM_Selected(object sender, TabControlEventArgs e)
        {
            // On tab 1 the previous/next buttons appear only while tsbQX is hidden, and tsbMore is
            // hidden. On every other tab the reverse applies, and lblBom is hidden too.
            if (TcXM.SelectedIndex == 1)
            {
                if (tsbQX.Visible)
                {
                    tsbS1T.Visible = false;
                    tsbX1T.Visible = false;
                }
                else
                {
                    tsbS1T.Visible = true;
                    tsbX1T.Visible = true;
                }
                tsbMore.Visible = false;
            }
            else
            {
                tsbS1T.Visible = false;
                tsbX1T.Visible = false;
                lblBom.Visible = false;
                tsbMore.Visible = true;
            }
        }
        private void tsbS1T_Click(object sender, EventArgs e)
        {
            int rIndex = -1;
            if (DgvXm.Rows.Count > 0)
            {
                if (DgvXm.CurrentRow != null && DgvXm.CurrentRow.Index != -1)
                {
                    rIndex = DgvXm.CurrentRow.Index;
                }
                else
                {
                    // With no current row, the search starts from the last row and then steps back
                    // one. From row 0 the index becomes -1 and the "first product" message is
                    // shown.
                    rIndex = DgvXm.Rows.Count - 1;
                }
                rIndex = rIndex - 1;
                if (rIndex >= 0)
                {
                    DgvXm.CurrentCell = DgvXm[0, rIndex];
                    int hpId = Convert.ToInt32(DgvXm["id", rIndex].Value.ToString());
                    showDetail(hpId);

                }
                else
                {
                    MessageBox.Show("已经是第一个货品了，没有上一条了！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void tsbX1T_Click(object sender, EventArgs e)
        {
            int rIndex = -1;
            if (DgvXm.Rows.Count > 0)
            {
                if (DgvXm.CurrentRow != null && DgvXm.CurrentRow.Index != -1)
                {
                    rIndex = DgvXm.CurrentRow.Index;
                }
                else
                {
                    // With no current row the index starts at -1, so the step lands on row 0.
                    // Stepping past the last row shows the "last product" message.
                    rIndex = -1;
                }
                rIndex = rIndex + 1;
                if (rIndex <= DgvXm.Rows.Count - 1)
                {
                    DgvXm.CurrentCell = DgvXm[0, rIndex];
                    int hpId = Convert.ToInt32(DgvXm["id", rIndex].Value.ToString());
                    showDetail(hpId);
                }
                else
                {
                    MessageBox.Show("已经是最后一个货品了，没有下一条了！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        private void DgvXm_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv1 = DgvXm;
            if (e.ColumnIndex == 0)
            {

                // The header text doubles as the toggle state. "全选" checks every row and switches
                // the text to "反选", and the other text unchecks every row and switches back.
                if (dgv1.Columns["chk"].HeaderText == "全选")
                {
                    if (dgv1.Rows.Count >= 0)
                    {
                        DataGridViewCheckBoxCell chk;
                        foreach (DataGridViewRow dgvr in dgv1.Rows)
                        {
                            chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                            chk.Value = true;
                        }
                        dgv1.Columns["chk"].HeaderText = "反选";
                    }
                }
                else
                {
                    if (dgv1.Rows.Count >= 0)
                    {
                        DataGridViewCheckBoxCell chk;
                        foreach (DataGridViewRow dgvr in dgv1.Rows)
                        {
                            chk = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                            chk.Value = false;
                        }
                        dgv1.Columns["chk"].HeaderText = "全选";
                    }
                }
                if (dgv1.Rows.Count > 1)
                {
                    dgv1.CurrentCell = null;
                }
            }
        }
        /// <summary>
        /// Selecting all text on click lets a typed value replace the old one in one go.
        /// </summary>
        private void txtcsslcz_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtcsjecz_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtzdkccz_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtzgkccz_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtkcjjcz_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtCssl_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtZjrkj_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtCsje_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtZjckj_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtZdkc_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtZgkc_Click(object sender, EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void txtzl_Leave(object sender, System.EventArgs e)
        {
            TextBox t0 = (TextBox)sender;
            if (BomListBuilder.IsQuanJiao(t0.Text))
            {
                t0.Text = BomListBuilder.ToBanJiao(t0.Text);
            }
            if (!IsNumber(t0.Text))
            {
                t0.Text = "0";
            }
            t0.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(t0.Text));

        }
        private void txtzl_Click(object sender, System.EventArgs e)
        {
            TextBox txt1 = (TextBox)sender;
            txt1.SelectAll();
            txt1.Focus();
        }
        private void lblSccbj_Click(object sender, EventArgs e)
        {
            // LblID must hold an integer, or Convert.ToInt32 throws.
            MessageBox.Show(BomListBuilder.GetSccbj(Convert.ToInt32(LblID.Text)).ToString());
        }
        private void tsbPrintHplst_Click(object sender, EventArgs e)
        {
            // Printing requires the operator to pass qxpass for this permission entry. Otherwise
            // only a message is shown.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                DataSet ds = new DataSet();
                DataTable dt = GetDgvToTable(DgvXm);
                // The table is named hpzl, the same name as the report file it feeds.
                dt.TableName = "hpzl";
                ds.Tables.Add(dt);

                string gsmc1 = "";
                // The company line comes from zbMc when iPrintZbMc is 1 and from the registered
                // user name otherwise.
                if (AppCore.AppSettings.iPrintZbMc == 1)
                {
                    gsmc1 = AppCore.AppSettings.zbMc;
                }
                else
                {
                    gsmc1 = AppCore.AppSettings.softuser.mc;
                }

                ArrayList lst = new ArrayList();
                // Report parameters are passed as "name|value" strings. p6 to p10 are always sent
                // empty.
                lst.Add(string.Format("{0}|{1}", "gsmc", gsmc1));
                lst.Add(string.Format("{0}|{1}", "s1", "货品资料库"));
                lst.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));
                lst.Add(string.Format("{0}|{1}", "p1", lblzdy1.Text));
                lst.Add(string.Format("{0}|{1}", "p2", lblzdy2.Text));
                lst.Add(string.Format("{0}|{1}", "p3", lblzdy3.Text));
                lst.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", DateTime.Now.ToString("yyyy-MM-dd"))));
                lst.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", AppCore.AppSettings.CurrentOperator.Name)));
                lst.Add(string.Format("{0}|{1}", "p6", ""));
                lst.Add(string.Format("{0}|{1}", "p7", ""));
                lst.Add(string.Format("{0}|{1}", "p8", ""));
                lst.Add(string.Format("{0}|{1}", "p9", ""));
                lst.Add(string.Format("{0}|{1}", "p10", ""));

                ReportPreviewForm f = new ReportPreviewForm(dt, "hpzl.frx", lst);
                f.Show();
            }
        }
        private void tsbPrintHplstTm_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This forwards to the Click handler, so setting Checked in code, as chkBom_Click does,
        /// runs the same logic as a user click.
        /// </summary>
        private void chkHaveGx_CheckedChanged(object sender, EventArgs e)
        {
            chkHaveGx_Click(sender, e);
        }
    }
}
