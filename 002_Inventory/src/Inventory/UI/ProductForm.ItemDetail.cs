using System;

namespace Inventory.UI
{
    public partial class ProductForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads product hpid from tb_01 into the form, along with its process rows from tb_33 and
        /// its parts from tb_04. It then sets visibility and works out the production cost. hpid is
        /// formatted straight into the SQL text as a number.
        /// </summary>
        private void showDetail(int hpid)
        {
            //查询该货品资料出来
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_01 where id={0}", hpid)))
            {
              
                // Access databases are read through OleDb and every other type through SqlClient.
                // The two branches repeat the same field handling and must be changed together.
                if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // The using covers only the while loop, so the reader is disposed when the
                    // loop ends. Because of top 1, the body runs at most once.
                    using (System.Data.OleDb.OleDbDataReader rds = AppCore.Sub.GetOleDbReader(string.Format("SELECT top 1 * FROM TB_01 where id={0}", hpid)))

                    while (rds.Read())
                    {
                        // CmbBm.Tag keeps the code as loaded, separate from the editable Text.
                        LblID.Text = rds["id"].ToString();
                        CmbBm.Text = rds["s01"].ToString();
                        CmbBm.Tag = rds["s01"].ToString();
                        CmbPm.Text = rds["s02"].ToString();
                        CmbGg.Text = rds["s03"].ToString();
                        CmbLb.Text = rds["s04"].ToString();
                        CmbDw.Text = rds["s05"].ToString();
                        txtCssl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D01"]));
                        txtCsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(rds["D02"]));
                        txtKcjj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D05"]));
                        txtZdkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D07"]));
                        txtZgkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D08"]));
                        txtZjrkj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D09"]));
                        txtZjckj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D10"]));
                        TxtBz.Text = rds["s09"].ToString();
                        txtZdy1.Text = rds["s11"].ToString();
                        txtZdy2.Text = rds["s12"].ToString();
                        txtZdy3.Text = rds["s13"].ToString();
                        hpPic.Tag = rds["s20"].ToString();

                        string szzk1 = "0"; string szzk2 = "0";
                        // DBNull.ToString() is empty, so a null D11 or D12 shows as zero. The
                        // other D columns go straight to Convert.ToDecimal, which throws
                        // InvalidCastException on DBNull, so they must be non-null.
                        if (!string.IsNullOrEmpty(rds["D11"].ToString()))
                        {
                            szzk1 = rds["D11"].ToString();
                        }

                        if (!string.IsNullOrEmpty(rds["D12"].ToString()))
                        {
                            szzk2 = rds["D12"].ToString();
                        }

                        // An empty or "0" i99 leaves the box clear; any other value ticks it.
                        if (string.IsNullOrEmpty(rds["i99"].ToString()) || rds["i99"].ToString() == "0")
                        {
                            chkI99.Checked = false;
                        }
                        else
                        {
                            chkI99.Checked = true;
                        }

                        txtzl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D03"]));
                        txtszz1.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(szzk1));
                        txtszz2.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(szzk2));

                        txtShl.Text = rds["i01"].ToString();
                        txtFd.Text = rds["i02"].ToString();

                        //查询是否有该货品的工序
                        string[] strs = null;
                        System.Collections.ArrayList lst = new System.Collections.ArrayList();
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_33 where i01={0}", hpid)))
                        { //有该货品的工序
                            // The existence check counts every tb_33 row for the product, but this
                            // list keeps only i99=0 rows in i02 order. The box can therefore end
                            // up ticked over an empty grid.
                            lst = BomListBuilder.GetStrLst(string.Format("select s01,d01,s09 from tb_33 where i99=0 and i01={0} order by i02", hpid), 3);
                            dgvgx.Rows.Clear();
                            for (int k = 0; k < lst.Count; k++)
                            {
                                // Fields are split on AppSettings.ch and follow the select list: 0
                                // s01, 1 d01, 2 s09.
                                strs = lst[k].ToString().Split(AppCore.AppSettings.ch);
                                System.Windows.Forms.DataGridViewRow rw = new System.Windows.Forms.DataGridViewRow();
                                System.Windows.Forms.DataGridViewCell cel = null;

                                cel = new System.Windows.Forms.DataGridViewLinkCell();
                                cel.Value = "X";
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[0].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(strs[1].ToString()));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[2].ToString();
                                rw.Cells.Add(cel);

                                dgvgx.Rows.Add(rw);

                                // DoEvents lets the form repaint while rows are added. Input and
                                // other queued events also run here, while the reader is still
                                // open.
                                System.Windows.Forms.Application.DoEvents();
                            }
                            if (dgvgx.Rows.Count > 1)
                            {
                                // Column 2 holds d01 from tb_33; the cells are 0 link, 1 s01, 2
                                // d01, 3 s09.
                                BomListBuilder.dgvsum(dgvgx, 2, AppCore.AppSettings.XswFmtStr_Dj);
                            }
                            chkHaveGx.Checked = true;
                        }
                        else
                        {
                            dgvgx.Rows.Clear();
                            chkHaveGx.Checked = false;
                        }

                        //是否有该货品的组合
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_04 where i01={0}", hpid)))
                        {  //是组合件
                            System.Collections.ArrayList xy = new System.Collections.ArrayList();
                            lst.Clear();
                            // The split fields follow the aliases in order: 0 id, 1 bm, 2 pmgg, 3
                            // dw, 4 yl, 5 dj, 6 bz, 7 kcs. The 8 passed in must match that count.
                            lst = BomListBuilder.GetStrLst(string.Format("SELECT tb_01.id AS id, tb_01.s01 AS bm, tb_01.s02 +'/'+tb_01.s03 AS pmgg, tb_01.s05 AS dw, tb_04.d01 AS yl,tb_01.d05 as dj, tb_04.s04 AS bz,tb_01.d04 as kcs FROM tb_01, tb_04 WHERE (tb_01.id=tb_04.i02 and tb_04.i01={0})", hpid), 8);
                            dgvBom.Rows.Clear();

                            for (int k = 0; k < lst.Count; k++)
                            {
                                strs = lst[k].ToString().Split(AppCore.AppSettings.ch);
                                System.Windows.Forms.DataGridViewRow rw = new System.Windows.Forms.DataGridViewRow();
                                System.Windows.Forms.DataGridViewCell cel = null;
                                decimal yl = 0;
                                decimal kcs = 0;
                                if (!string.IsNullOrEmpty(strs[4]) && BomListBuilder.IsNumberByRegex(strs[4]))
                                {
                                    // Usage and stock are rounded to XswSl places, midpoint away
                                    // from zero, before the ratio is taken. Example with XswSl 2:
                                    // 1.005 becomes 1.01.
                                    yl = Math.Round(Convert.ToDecimal(strs[4]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                                }
                                if (!string.IsNullOrEmpty(strs[7]) && BomListBuilder.IsNumberByRegex(strs[7]))
                                {
                                    kcs = Math.Round(Convert.ToDecimal(strs[7]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                                }
                                if (yl != 0)
                                {
                                    // Each part contributes its stock divided by its usage,
                                    // rounded to XswSl places away from zero and not floored.
                                    // Example with XswSl 2: stock 10 and usage 3 give 3.33. Parts
                                    // with zero or unparsable usage are left out, which also keeps
                                    // this from dividing by zero.
                                    xy.Add(Math.Round(kcs / yl, AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero));
                                }

                                cel = new System.Windows.Forms.DataGridViewLinkCell();
                                cel.Value = "X";
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[1].ToString();
                                // The part's tb_01 id is kept on the code cell's Tag, not in a
                                // visible column.
                                cel.Tag = strs[0].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[2].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[3].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                // Unlike the guarded reads above, these parse yl and dj
                                // unconditionally with NumberStyles.Float in the current culture.
                                // An empty value throws FormatException, while exponent forms such
                                // as 1E-3 are accepted.
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(decimal.Parse(strs[4], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(decimal.Parse(strs[5], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                // The amount is yl × dj, unrounded until formatting. Example: 2.5
                                // × 3.2 shows as 8.00 with a two-place format.
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(decimal.Parse(strs[4], System.Globalization.NumberStyles.Float)) * Convert.ToDecimal(decimal.Parse(strs[5], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, kcs);
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[6].ToString();
                                rw.Cells.Add(cel);

                                dgvBom.Rows.Add(rw);

                                System.Windows.Forms.Application.DoEvents();
                            }
                            if (dgvBom.Rows.Count > 1)
                            {
                                // Column indexes follow the cell order built above: 0 link, 1 bm,
                                // 2 pmgg, 3 dw, 4 yl, 5 dj, 6 je, 7 kcs, 8 bz. So 4, 6 and 7 are
                                // yl, je and kcs.
                                BomListBuilder.dgvsum(true, dgvBom, 4, AppCore.AppSettings.XswFmtStr_Sl, 6, AppCore.AppSettings.XswFmtStr_Je, 7, AppCore.AppSettings.XswFmtStr_Sl);
                                if (xy.Count > 0)
                                {
                                    // After the ascending sort, xy[0] is the smallest ratio. That
                                    // is the part that runs out first, so it limits how many can
                                    // be assembled. Example: ratios 5 and 3.33 give 3.33.
                                    xy.Sort();
                                    // D04 is read from the still open reader and shown as the
                                    // finished stock next to the assembly count.
                                    lblBom.Text = string.Format("{0} 的现有成品库存数为：{1} 当前库存零配件可组装数为：{2}", CmbBm.Text, string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D04"])), string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(xy[0])));
                                }
                                else
                                {
                                    lblBom.Text = string.Format("{0} 的现有成品库存数为：{1} 当前库存零配件可组装数为：0", CmbBm.Text, string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D04"])));
                                }
                                // This method only ever makes lblBom visible. With one row or
                                // fewer, the label keeps the text and visibility left by the
                                // previous product.
                                lblBom.Visible = true;
                            }
                            chkBom.Checked = true;
                        }
                        else
                        {
                            dgvBom.Rows.Clear();
                            // These writes index the last row right after Clear, so they rely on
                            // the grid keeping its new-row line. With no row left the index is -1
                            // and they throw.
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["pjyl"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["dj"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["je"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, 0);
                            chkBom.Checked = false;
                        }
                        //  BomListBuilder.picNameUseHpid :1 图片名称按以货品编号为名称

                        if (BomListBuilder.picNameUseHpid == 1)
                        {  // 1 图片以货品编号为名称 
                            lkbt_delPic.Visible = false;
                            lkbt_selectPic.Visible = false;
                            string imgpath = "";
                            // In this mode the picture is always the code just loaded plus ".jpg"
                            // under zbDir, so zbDir must end in a backslash. The select and delete
                            // links are hidden because the name is fixed.
                            imgpath = string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, CmbBm.Text);
                            if (System.IO.File.Exists(imgpath))
                            {
                                // Image.FromFile keeps the file open until the image is disposed,
                                // so while it is shown the file cannot be replaced or deleted.
                                hpPic.Image = System.Drawing.Image.FromFile(imgpath);
                            }
                            else
                            {
                                hpPic.Image = null;
                            }
                        }
                        else
                        { // 0  图片随便，数据库中保存全路径
                            lkbt_selectPic.Visible = true;
                            lkbt_delPic.Visible = true;

                            //2015-1-20 读取货品图片
                            if (hpPic.Tag != null && !string.IsNullOrEmpty(hpPic.Tag.ToString()))
                            {
                                try
                                {
                                    string paths = "";
                                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    { // MDB
                                        // The Access picture folder sits beside the database file:
                                        // zbPath "D:\data\a.mdb" gives "D:\data\货品图片". A zbPath
                                        // with no backslash makes Substring throw, which the catch
                                        // turns into an empty picture.
                                        paths = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                                    }
                                    else
                                    {// SQL
                                        // AppPath is joined with no separator, so it must end in a
                                        // backslash.
                                        paths = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                                    }
                                    string ImgFullPath = string.Empty;
                                    // Any backslash counts as a full path, including a relative
                                    // one such as "sub\a.jpg".
                                    if (hpPic.Tag.ToString().LastIndexOf("\\") != -1)
                                    {//包含绝对路径
                                        ImgFullPath = hpPic.Tag.ToString();
                                    }
                                    if (string.IsNullOrEmpty(ImgFullPath))
                                    { //没有完整路径
                                        if (System.IO.File.Exists(string.Format("{0}\\{1}", paths, hpPic.Tag.ToString())))
                                        {
                                            hpPic.Image = System.Drawing.Image.FromFile(string.Format("{0}\\{1}", paths, hpPic.Tag.ToString()));
                                            lkbt_filePath.LinkColor = System.Drawing.Color.DimGray;
                                        }
                                        else
                                        {
                                            hpPic.Image = null;
                                            // Red marks a stored picture name whose file cannot be
                                            // found. DimGray means the file was found or no name
                                            // is stored.
                                            lkbt_filePath.LinkColor = System.Drawing.Color.Red;
                                        }
                                    }
                                    else if (System.IO.File.Exists(hpPic.Tag.ToString()))
                                    {//有完整路径：需要复制文件到默认图片文件夹
                                        // A file outside the picture folder is copied in under its
                                        // own name, replacing any file already there. The Tag is
                                        // then cut down to the bare name, so it afterwards holds a
                                        // name relative to the picture folder.
                                        string newFileName = hpPic.Tag.ToString().Substring(hpPic.Tag.ToString().LastIndexOf("\\") + 1);
                                        if (System.IO.File.Exists(string.Format("{0}\\{1}", paths, newFileName)))
                                        {
                                            System.IO.File.Delete(string.Format("{0}\\{1}", paths, newFileName));
                                        }
                                        System.IO.File.Copy(hpPic.Tag.ToString(), string.Format("{0}\\{1}", paths, newFileName));

                                        hpPic.Image = System.Drawing.Image.FromFile(string.Format("{0}\\{1}", paths, newFileName));
                                        hpPic.Tag = newFileName;
                                        lkbt_filePath.LinkColor = System.Drawing.Color.DimGray;
                                    }
                                    else
                                    {
                                        hpPic.Image = null;
                                        lkbt_filePath.LinkColor = System.Drawing.Color.Red;
                                    }
                                }
                                catch (Exception)
                                {
                                    hpPic.Image = null;
                                }
                            }
                            else
                            { hpPic.Image = null; lkbt_filePath.LinkColor = System.Drawing.Color.DimGray; }
                            // Whatever happened above, an empty Tag ends with no picture and a
                            // grey link.
                            if (hpPic.Tag == null || string.IsNullOrEmpty(hpPic.Tag.ToString()))
                            { hpPic.Image = null; lkbt_filePath.LinkColor = System.Drawing.Color.DimGray; }
                        }


                        // Editions whose title contains any of these words never show the process
                        // grid or its buttons. The BOM part is shown only for a product that has
                        // one.
                        if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
                        {
                            chkHaveGx.Visible = false;
                            dgvgx.Visible = false;
                            btDaoChuGx.Visible = false;
                            bt_daoru_gx.Visible = false;
                            if (chkBom.Checked)
                            {
                                dgvBom.Visible = true;
                                btDaochuBom.Visible = true;
                                // Import and copy are offered only when tsbQX is visible; export
                                // depends on the grid alone.
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_bom.Visible = true;
                                    bt_copy_bom.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_bom.Visible = false;
                                    bt_copy_bom.Visible = false;
                                }
                            }
                            else
                            {
                                dgvBom.Visible = false;
                                btDaochuBom.Visible = false;
                                bt_daoru_bom.Visible = false;
                                bt_copy_bom.Visible = false;
                            }
                        }
                        else //生产管理
                        {
                            if (chkHaveGx.Checked)
                            {
                                dgvgx.Visible = true;
                                btDaoChuGx.Visible = true;
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_gx.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_gx.Visible = false;
                                }
                            }
                            else
                            {
                                dgvgx.Visible = false;
                                btDaoChuGx.Visible = false;
                                bt_daoru_gx.Visible = false;
                            }
                            if (chkBom.Checked)
                            {
                                dgvBom.Visible = true;
                                btDaochuBom.Visible = true;
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_bom.Visible = true;
                                    bt_copy_bom.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_bom.Visible = false;
                                    bt_copy_bom.Visible = false;
                                }
                            }
                            else
                            {
                                dgvBom.Visible = false;
                                btDaochuBom.Visible = false;
                                bt_daoru_bom.Visible = false;
                                bt_copy_bom.Visible = false;
                            }
                        }
                        //是否有上浮否,上浮比
                        decimal hj_bom = 0;
                        decimal hj_gx = 0;
                        decimal fl = 0;
                        decimal sfb = 0;
                        if (chkBom.Checked)
                        {
                            // The BOM amount total is read from the grid's last row, and an empty
                            // cell counts as zero. The process total below is read the same way
                            // from gj.
                            if (!string.IsNullOrEmpty(dgvBom["je", dgvBom.Rows.Count - 1].EditedFormattedValue.ToString()))
                            {
                                hj_bom = Convert.ToDecimal(dgvBom["je", dgvBom.Rows.Count - 1].EditedFormattedValue.ToString());
                            }
                            else
                            {
                                hj_bom = 0;
                            }
                        }
                        else
                        {
                            // With no BOM, the stock price text is used instead. It is the text
                            // just formatted with XswFmtStr_Dj and must parse back as a decimal.
                            hj_bom = Convert.ToDecimal(txtKcjj.Text);
                        }
                        if (chkHaveGx.Checked)
                        {
                            if (!string.IsNullOrEmpty(dgvgx["gj", dgvgx.Rows.Count - 1].EditedFormattedValue.ToString()))
                            {
                                hj_gx = Convert.ToDecimal(dgvgx["gj", dgvgx.Rows.Count - 1].EditedFormattedValue.ToString());
                            }
                            else
                            {
                                hj_gx = 0;
                            }
                        }
                        if (chkBom.Checked || chkHaveGx.Checked)
                        {
                            // i01 and i02 were copied as raw text. A null column leaves an empty
                            // box, and Convert.ToDecimal throws FormatException here.
                            fl = Convert.ToDecimal(txtShl.Text);
                            sfb = Convert.ToDecimal(txtFd.Text);
                            // Production cost is the BOM total plus the process total, grossed up
                            // for the loss rate fl and then marked up by sfb. Both are
                            // percentages. Example: 80 + 20 = 100; fl 20 gives 100 / 0.8 = 125;
                            // sfb 10 gives 125 × 1.1 = 137.5. An fl of 100 makes the divisor zero,
                            // and decimal division then throws.
                            txtSccbj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, (hj_bom + hj_gx) / (1 - fl / 100) * (1 + sfb / 100));
                        }
                        else
                        {
                            txtSccbj.Text = "-";
                        }
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
                else
                {
                    // Same loading as the Access branch, through a SqlDataReader; keep the two in
                    // step.
                    using (System.Data.SqlClient.SqlDataReader rds = AppCore.Sub.GetSqlReader(string.Format("SELECT top 1 * FROM TB_01 where id={0}", hpid)))

                    while (rds.Read())
                    {
                        LblID.Text = rds["id"].ToString();
                        CmbBm.Text = rds["s01"].ToString();
                        CmbBm.Tag = rds["s01"].ToString();
                        CmbPm.Text = rds["s02"].ToString();
                        CmbGg.Text = rds["s03"].ToString();
                        CmbLb.Text = rds["s04"].ToString();
                        CmbDw.Text = rds["s05"].ToString();
                        txtCssl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D01"]));
                        txtCsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(rds["D02"]));
                        txtKcjj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D05"]));
                        txtZdkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D07"]));
                        txtZgkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D08"]));
                        txtZjrkj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D09"]));
                        txtZjckj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(rds["D10"]));
                        TxtBz.Text = rds["s09"].ToString();
                        txtZdy1.Text = rds["s11"].ToString();
                        txtZdy2.Text = rds["s12"].ToString();
                        txtZdy3.Text = rds["s13"].ToString();
                        hpPic.Tag = rds["s20"].ToString();

                        string szzk1 = "0"; string szzk2 = "0";
                        if (!string.IsNullOrEmpty(rds["D11"].ToString()))
                        {
                            szzk1 = rds["D11"].ToString();
                        }

                        if (!string.IsNullOrEmpty(rds["D12"].ToString()))
                        {
                            szzk2 = rds["D12"].ToString();
                        }

                        if (string.IsNullOrEmpty(rds["i99"].ToString()) || rds["i99"].ToString() == "0")
                        {
                            chkI99.Checked = false;
                        }
                        else
                        {
                            chkI99.Checked = true;
                        }

                        txtzl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D03"]));
                        txtszz1.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(szzk1));
                        txtszz2.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(szzk2));

                        txtShl.Text = rds["i01"].ToString();
                        txtFd.Text = rds["i02"].ToString();

                        //查询是否有该货品的工序
                        string[] strs = null;
                        System.Collections.ArrayList lst = new System.Collections.ArrayList();
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_33 where i01={0}", hpid)))
                        { //有该货品的工序
                            lst = BomListBuilder.GetStrLst(string.Format("select s01,d01,s09 from tb_33 where i99=0 and i01={0} order by i02", hpid), 3);
                            dgvgx.Rows.Clear();
                            for (int k = 0; k < lst.Count; k++)
                            {
                                strs = lst[k].ToString().Split(AppCore.AppSettings.ch);
                                System.Windows.Forms.DataGridViewRow rw = new System.Windows.Forms.DataGridViewRow();
                                System.Windows.Forms.DataGridViewCell cel = null;

                                cel = new System.Windows.Forms.DataGridViewLinkCell();
                                cel.Value = "X";
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[0].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(strs[1].ToString()));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[2].ToString();
                                rw.Cells.Add(cel);

                                dgvgx.Rows.Add(rw);

                                System.Windows.Forms.Application.DoEvents();
                            }
                            if (dgvgx.Rows.Count > 1)
                            {
                                BomListBuilder.dgvsum(dgvgx, 2, AppCore.AppSettings.XswFmtStr_Dj);
                            }
                            chkHaveGx.Checked = true;
                        }
                        else
                        {
                            dgvgx.Rows.Clear();
                            chkHaveGx.Checked = false;
                        }


                        //是否有该货品的组合
                        if (BomListBuilder.Exist(string.Format("select top 1 id from tb_04 where i01={0}", hpid)))
                        {  //是组合件
                            System.Collections.ArrayList xy = new System.Collections.ArrayList();
                            lst.Clear();
                            lst = BomListBuilder.GetStrLst(string.Format("SELECT tb_01.id AS id, tb_01.s01 AS bm, tb_01.s02 +'/'+tb_01.s03 AS pmgg, tb_01.s05 AS dw, tb_04.d01 AS yl,tb_01.d05 as dj, tb_04.s04 AS bz,tb_01.d04 as kcs FROM tb_01, tb_04 WHERE (tb_01.id=tb_04.i02 and tb_04.i01={0})", hpid), 8);
                            dgvBom.Rows.Clear();

                            for (int k = 0; k < lst.Count; k++)
                            {
                                strs = lst[k].ToString().Split(AppCore.AppSettings.ch);
                                System.Windows.Forms.DataGridViewRow rw = new System.Windows.Forms.DataGridViewRow();
                                System.Windows.Forms.DataGridViewCell cel = null;
                                decimal yl = 0;
                                decimal kcs = 0;
                                if (!string.IsNullOrEmpty(strs[4]) && BomListBuilder.IsNumberByRegex(strs[4]))
                                {
                                    yl = Math.Round(Convert.ToDecimal(strs[4]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                                }
                                if (!string.IsNullOrEmpty(strs[7]) && BomListBuilder.IsNumberByRegex(strs[7]))
                                {
                                    kcs = Math.Round(Convert.ToDecimal(strs[7]), AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero);
                                }
                                if (yl != 0)
                                {
                                    xy.Add(Math.Round(kcs / yl, AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero));
                                }
                                if (yl != 0)
                                {
                                    xy.Add(Math.Round(kcs / yl, AppCore.AppSettings.XswSl, MidpointRounding.AwayFromZero));
                                }

                                cel = new System.Windows.Forms.DataGridViewLinkCell();
                                cel.Value = "X";
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[1].ToString();
                                cel.Tag = strs[0].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[2].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[3].ToString();
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(decimal.Parse(strs[4], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal(decimal.Parse(strs[5], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(decimal.Parse(strs[4], System.Globalization.NumberStyles.Float)) * Convert.ToDecimal(decimal.Parse(strs[5], System.Globalization.NumberStyles.Float)));
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, kcs);
                                rw.Cells.Add(cel);

                                cel = new System.Windows.Forms.DataGridViewTextBoxCell();
                                cel.Value = strs[6].ToString();
                                rw.Cells.Add(cel);

                                dgvBom.Rows.Add(rw);

                                System.Windows.Forms.Application.DoEvents();
                            }
                            if (dgvBom.Rows.Count > 1)
                            {
                                BomListBuilder.dgvsum(true, dgvBom, 4, AppCore.AppSettings.XswFmtStr_Sl, 6, AppCore.AppSettings.XswFmtStr_Je, 7, AppCore.AppSettings.XswFmtStr_Sl);
                                if (xy.Count > 0)
                                {
                                    xy.Sort();
                                    lblBom.Text = string.Format("{0} 的现有成品库存数为：{1} 当前库存零配件可组装数为：{2}", CmbBm.Text, string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D04"])), string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(xy[0])));
                                }
                                else
                                {
                                    lblBom.Text = string.Format("{0} 的现有成品库存数为：{1} 当前库存零配件可组装数为：0", CmbBm.Text, string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(rds["D04"])));
                                }
                                lblBom.Visible = true;
                            }
                            chkBom.Checked = true;
                        }
                        else
                        {
                            dgvBom.Rows.Clear();
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["pjyl"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 0);
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["dj"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, 0);
                            dgvBom.Rows[dgvBom.Rows.Count - 1].Cells["je"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, 0);
                            chkBom.Checked = false;
                        }
                        if (BomListBuilder.picNameUseHpid == 1)
                        {  // 1 图片以货品编号为名称 
                            lkbt_delPic.Visible = false;
                            lkbt_selectPic.Visible = false;
                            string imgpath = "";
                            imgpath = string.Format("{0}货品图片\\{1}.jpg", BomListBuilder.zbDir, CmbBm.Text);
                            if (System.IO.File.Exists(imgpath))
                            {
                                hpPic.Image = System.Drawing.Image.FromFile(imgpath);
                            }
                            else
                            {
                                hpPic.Image = null;
                            }
                        }
                        else
                        { // 0  图片随便，数据库中保存全路径
                            lkbt_selectPic.Visible = true;
                            lkbt_delPic.Visible = true;

                            //2015-1-20 读取货品图片
                            if (hpPic.Tag != null && !string.IsNullOrEmpty(hpPic.Tag.ToString()))
                            {
                                try
                                {
                                    string paths = "";
                                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                                    { // MDB
                                        paths = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, AppCore.AppSettings.zbPath.LastIndexOf("\\")));
                                    }
                                    else
                                    {// SQL
                                        paths = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
                                    }
                                    string ImgFullPath = string.Empty;
                                    if (hpPic.Tag.ToString().LastIndexOf("\\") != -1)
                                    {//包含绝对路径
                                        ImgFullPath = hpPic.Tag.ToString();
                                    }
                                    if (string.IsNullOrEmpty(ImgFullPath))
                                    { //没有完整路径
                                        if (System.IO.File.Exists(string.Format("{0}\\{1}", paths, hpPic.Tag.ToString())))
                                        {
                                            hpPic.Image = System.Drawing.Image.FromFile(System.IO.Path.Combine(paths, hpPic.Tag.ToString()));
                                            lkbt_filePath.LinkColor = System.Drawing.Color.DimGray;
                                        }
                                        else
                                        {
                                            hpPic.Image = null;
                                            lkbt_filePath.LinkColor = System.Drawing.Color.Red;
                                        }
                                    }
                                    else if (System.IO.File.Exists(hpPic.Tag.ToString()))
                                    {//有完整路径：需要复制文件到默认图片文件夹
                                        string newFileName = hpPic.Tag.ToString().Substring(hpPic.Tag.ToString().LastIndexOf("\\") + 1);
                                        if (System.IO.File.Exists(string.Format("{0}\\{1}", paths, newFileName)))
                                        {
                                            System.IO.File.Delete(string.Format("{0}\\{1}", paths, newFileName));
                                        }
                                        System.IO.File.Copy(hpPic.Tag.ToString(), string.Format("{0}\\{1}", paths, newFileName));

                                        hpPic.Image = System.Drawing.Image.FromFile(string.Format("{0}\\{1}", paths, newFileName));
                                        hpPic.Tag = newFileName;
                                        lkbt_filePath.LinkColor = System.Drawing.Color.DimGray;
                                    }
                                    else
                                    {
                                        hpPic.Image = null;
                                        lkbt_filePath.LinkColor = System.Drawing.Color.Red;
                                    }
                                }
                                catch (Exception)
                                {
                                    hpPic.Image = null;
                                }
                            }
                            else
                            { hpPic.Image = null; lkbt_filePath.LinkColor = System.Drawing.Color.DimGray; }
                            if (hpPic.Tag == null || string.IsNullOrEmpty(hpPic.Tag.ToString()))
                            { hpPic.Image = null; lkbt_filePath.LinkColor = System.Drawing.Color.DimGray; }
                        }
                        if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
                        {
                            chkHaveGx.Visible = false;
                            dgvgx.Visible = false;
                            btDaoChuGx.Visible = false;
                            bt_daoru_gx.Visible = false;
                            if (chkBom.Checked)
                            {
                                dgvBom.Visible = true;
                                btDaochuBom.Visible = true;
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_bom.Visible = true;
                                    bt_copy_bom.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_bom.Visible = false;
                                    bt_copy_bom.Visible = false;
                                }
                            }
                            else
                            {
                                dgvBom.Visible = false;
                                btDaochuBom.Visible = false;
                                bt_daoru_bom.Visible = false;
                                bt_copy_bom.Visible = false;
                            }
                        }
                        else
                        {
                            if (chkHaveGx.Checked)
                            {
                                dgvgx.Visible = true;
                                btDaoChuGx.Visible = true;
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_gx.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_gx.Visible = false;
                                }
                            }
                            else
                            {
                                dgvgx.Visible = false;
                                btDaoChuGx.Visible = false;
                                bt_daoru_gx.Visible = false;
                            }
                            if (chkBom.Checked)
                            {
                                dgvBom.Visible = true;
                                btDaochuBom.Visible = true;
                                if (tsbQX.Visible)
                                {
                                    bt_daoru_bom.Visible = true;
                                    bt_copy_bom.Visible = true;
                                }
                                else
                                {
                                    bt_daoru_bom.Visible = false;
                                    bt_copy_bom.Visible = false;
                                }
                            }
                            else
                            {
                                dgvBom.Visible = false;
                                btDaochuBom.Visible = false;
                                bt_daoru_bom.Visible = false;
                                bt_copy_bom.Visible = false;
                            }
                        }
                        //是否有上浮否,上浮比
                        decimal hj_bom = 0;
                        decimal hj_gx = 0;
                        decimal fl = 0;
                        decimal sfb = 0;
                        System.Windows.Forms.Application.DoEvents();
                        if (chkBom.Checked)
                        {
                            if (!string.IsNullOrEmpty(dgvBom["je", dgvBom.Rows.Count - 1].EditedFormattedValue.ToString()))
                            {
                                hj_bom = Convert.ToDecimal(dgvBom["je", dgvBom.Rows.Count - 1].EditedFormattedValue.ToString());
                            }
                            else
                            {
                                hj_bom = 0;
                            }
                        }
                        else
                        {
                            hj_bom = Convert.ToDecimal(txtKcjj.Text);
                        }
                        if (chkHaveGx.Checked)
                        {
                            if (!string.IsNullOrEmpty(dgvgx["gj", dgvgx.Rows.Count - 1].EditedFormattedValue.ToString()))
                            {
                                hj_gx = Convert.ToDecimal(dgvgx["gj", dgvgx.Rows.Count - 1].EditedFormattedValue.ToString());
                            }
                            else
                            {
                                hj_gx = 0;
                            }
                        }
                        if (chkBom.Checked || chkHaveGx.Checked)
                        {
                            fl = Convert.ToDecimal(txtShl.Text);
                            sfb = Convert.ToDecimal(txtFd.Text);
                            txtSccbj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, (hj_bom + hj_gx) / (1 - fl / 100) * (1 + sfb / 100));
                        }
                        else
                        {
                            txtSccbj.Text = "-";
                        }
                    }
                }
            }
            else
            {
                // For an unknown id, the form is reset to blanks and zeros. txtZjrkj, txtZjckj,
                // txtShl, txtFd, txtszz1, txtszz2, txtSccbj, lblBom and the picture image keep
                // their previous contents.
                LblID.Text = "";
                CmbBm.Text = "";
                CmbBm.Tag = "";
                CmbPm.Text = "";
                CmbGg.Text = "";
                CmbLb.Text = "";
                CmbDw.Text = "";
                txtCssl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal("0"));
                txtCsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal("0"));
                txtKcjj.Text = string.Format(AppCore.AppSettings.XswFmtStr_Dj, Convert.ToDecimal("0"));
                txtZdkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal("0"));
                txtZgkc.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal("0"));
                TxtBz.Text = "";
                txtZdy1.Text = "";
                txtZdy2.Text = "";
                txtZdy3.Text = "";
                hpPic.Tag = "";

                txtzl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal("0"));

                dgvBom.Rows.Clear(); dgvBom.Visible = false; btDaochuBom.Visible = false; bt_copy_bom.Visible = false; bt_daoru_bom.Visible = false; chkBom.Checked = false; chkI99.Checked = false;

                dgvgx.Rows.Clear(); dgvgx.Visible = false; btDaoChuGx.Visible = false; bt_daoru_gx.Visible = false; chkHaveGx.Checked = false;
            }
            // Both branches end here, so the Tags always hold the opening quantity and amount text
            // exactly as just shown.
            txtCssl.Tag = txtCssl.Text;
            txtCsje.Tag = txtCsje.Text;
            // This runs after both branches, so without haveScgl the process box stays hidden
            // whatever was set above.
            if (!AppCore.AppSettings.haveScgl)
            {
                chkHaveGx.Visible = false;
            }
        }
    }
}
