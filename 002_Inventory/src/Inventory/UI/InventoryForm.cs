/*
 * Shows the inventory list in a grid and offers actions on it: search, refresh of stock figures,
 * copy, export and printing. btFindAll_Click reads every product row from tb_01, through OleDb for
 * Access or SqlClient otherwise, and builds the grid cells in a fixed column order. The handlers
 * for the context menu, refresh, column visibility and printing all depend on that order and on
 * the bm cell's Tag, which holds the record id. The refresh handlers recompute stored stock data
 * through BomListBuilder and then rerun a search or update one row. Each run recalculates the
 * totals with BomListBuilder.dgvsum.
 */
using System;
using System.Collections;
using System.Data;
using AppCore;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace Inventory.UI
{
    public partial class InventoryForm : Form
    {
        #region //用DataGradView来打印，先存为CSV格式，再将CSV另存为EXCEL//会出现丢失先导零的情况所以改用以下另一种方法
        private void tsbDY_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Export goes through BomListBuilder.dgvtocsv, and only after qxpass accepts the current
        /// operator's code for area 9 and right "i06". A refused operator gets a message and
        /// nothing is written.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 9, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士",
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Asterisk);
                return;
            }
            // The suggested file name is the form title followed by a timestamp in yyyyMMddHHmm
            // form, so it is a 12-digit number. The 0 and the two empty strings are passed to
            // dgvtocsv as they stand.
            BomListBuilder.dgvtocsv(InventoryGrid, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Empty,string.Empty);
            return;
        }

        /// <summary>
        /// Writes the grid as tab-separated text behind an Excel (*.xls) filter, so Excel opens it
        /// as a sheet. The last ix columns are left out of both the header row and the data rows.
        /// With 21 columns and ix = 1, columns 0 to 19 are written.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog1.FilterIndex = 0;
            saveFileDialog1.Title = "将数据保存为Excel文件";
            saveFileDialog1.FileName = fileName;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                System.IO.Stream myStream;
                myStream = saveFileDialog1.OpenFile();
                // Encoding.GetEncoding(0) asks for the platform's default encoding. The text is
                // therefore written in the machine's code page and not in UTF-8.
                System.IO.StreamWriter sw = new System.IO.StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string str = "";
                try
                {
                    // The output starts with one empty line, so the header row is the second line
                    // of the file.
                    sw.WriteLine("");
                    //写标题
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        // A tab goes in front of every column except the first, so there is no tab
                        // at the start or at the end of the line.
                        if (i > 0)
                        {
                            str += "\t";
                        }
                        str += dgv.Columns[i].HeaderText;
                    }
                    // str holds the complete header line at this point and is not used again.
                    sw.WriteLine(str);
                    //写内容
                    int zs = AppSettings.IntZs;
                    // zs limits how many grid rows are exported. When both decoded comparisons
                    // hold, every grid row is written. Otherwise at most AppSettings.IntZs rows
                    // are written, or fewer if the grid has fewer rows. For example, IntZs = 50
                    // with 20 rows gives 20, and IntZs = 50 with 80 rows gives 50.
                    if (zs == Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                    {
                        zs = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < zs)
                    {
                        zs = dgv.Rows.Count;

                    }
                    // Rows are read by index from 0, so the first zs rows are written and any row
                    // beyond that limit is dropped.
                    for (int j = 0; j < zs; j++)
                    {
                        string tmpStr = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                            {
                                tmpStr += "\t";
                            }
                            // A null cell becomes an empty field, which keeps the tab count the
                            // same on every line. Other values are trimmed, so any leading or
                            // trailing spaces in the grid are lost in the file.
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {
                                tmpStr += "";
                            }
                            else
                            {
                                tmpStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tmpStr);
                    }

                    // The writer and the stream are closed before the prompt, so the file is
                    // complete on disk when the user chooses to open it.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo,
                       MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Process.Start with a file path opens the file in whatever program the
                        // system associates with its extension.
                        System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }
        #endregion



        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on a cell click. It attaches the copy menu to the clicked cell and writes the
        /// current row's position to the status label.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // RowIndex -1 is a header click. The menu is attached only to a data cell whose value
            // has non-blank text.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }
            // The total shown is Rows.Count - 1, which leaves one row out. A grid with at most one
            // row clears the label.
            if (InventoryGrid.CurrentCell != null && InventoryGrid.Rows.Count > 1)
            {
                if (InventoryGrid.CurrentRow.Index != InventoryGrid.NewRowIndex)
                {
                    // For example, with 10 rows and the current row at index 3, the label reads
                    // "4/9". On the new row only the total, "9", is shown.
                    StatusLabel.Text = string.Format("{0}/{1}", InventoryGrid.CurrentRow.Index + 1, InventoryGrid.Rows.Count - 1);
                }
                else
                {
                    StatusLabel.Text = string.Format("{0}", InventoryGrid.Rows.Count - 1);
                }
            }
            else
            {
                StatusLabel.Text = "";
            }
        }


        /// <summary>
        /// Sets up the context-menu captions on a right-click. The values come from CurrentCell and
        /// CurrentRow; e is used only to check which button was pressed.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            //如果单击右键
            if (e.Button == (MouseButtons.Right))
            {
                //确保选中行
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !(string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString())))
                {
                    // The copy item's caption includes the full value in brackets. It is the same
                    // text that menu01_Click later puts on the clipboard.
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                    // btFindAll_Click puts the record id in the bm cell's Tag, so only rows built
                    // from the database offer the per-item refresh. The caption names the product
                    // from the pm cell.
                    if (dgv.CurrentRow.Cells["bm"].Tag!=null)
                    {
                        menu_cs.Text = string.Format("刷新【{0}】的库存信息", dgv.CurrentRow.Cells["pm"].Value.ToString());
                        menu_cs.Visible = true;
                    }
                    else
                    {
                        menu_cs.Visible = false;
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current cell's text to the clipboard, after clearing the clipboard first.
        /// </summary>
        private void menu01_Click(object sender, EventArgs e)
        {
            // Any exception is swallowed, including the one from ToString on a null value. The
            // click then does nothing and no message is shown.
            try
            {
                if (InventoryGrid.CurrentCell != null && !string.IsNullOrEmpty(InventoryGrid.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    Clipboard.SetText(InventoryGrid.CurrentCell.Value.ToString());
                }
            }
            catch
            {
            }    
        }

        /// <summary>
        /// Maps the combo's text to a numeric StockFilter code. Below minimum gives 2, above
        /// maximum gives 3, between the two gives 1, and outside the range gives 4. Any other text,
        /// including empty, gives 0. The code depends on the exact Chinese strings in the combo.
        /// </summary>
        private void cmbKcbj_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (StockRangeCombo.Text == "低于最低库存的")
            {
                StockFilter = 2;
            }
            else if (StockRangeCombo.Text == "高于最高库存的")
            {
                StockFilter = 3;
            }
            else if (StockRangeCombo.Text == "高于最低库存并且低于最高库存的")
            {
                StockFilter = 1;
            }
            else if (StockRangeCombo.Text == "低于最低库存或者高于最高库存的")
            {
                StockFilter = 4;
            }
            else
            {
                StockFilter = 0;
            }
        }

        /// <summary>
        /// Toggles the search panel between a 47-pixel simple mode and a 150-pixel advanced mode.
        /// The grid is shifted and resized by the difference, so its bottom edge stays put.
        /// </summary>
        private void lkgj_Click(object sender, EventArgs e)
        {
            // 150 - 47 = 103. Expanding moves the grid's top down 103 and shrinks its height by
            // 103, and collapsing reverses both. Only an exact height of 47 counts as simple mode,
            // so any other height is treated as expanded. cmbSearch and label1 are visible only in
            // simple mode.
            if (SearchGroup.Height == 47)
            {
                SearchGroup.Height = 150;
                InventoryGrid.Height = InventoryGrid.Height - 103;
                InventoryGrid.Top = InventoryGrid.Top + 103;
                AdvancedModeLink.Text = "【简单模式】↑";
                cmbSearch.Visible = false;
                label1.Visible = cmbSearch.Visible;
            }
            else
            {
                SearchGroup.Height = 47;
                InventoryGrid.Height = InventoryGrid.Height + 103;
                InventoryGrid.Top = InventoryGrid.Top - 103;
                AdvancedModeLink.Text = "【高级模式】↓";
                cmbSearch.Visible = true;
                label1.Visible = cmbSearch.Visible;
            }
        }

        private void btFindAll_Click(object sender, EventArgs e)
        {
            // EndTD is the stop signal for the wait window thread started next; it stays false
            // until the grid is filled and is set true as the last step, also when the search
            // fails.
            AppSettings.EndTD = false;
            WaitThread = new System.Threading.Thread(new System.Threading.ThreadStart(this.ShowWaitFrm));
            WaitThread.Start();
            this.Cursor = Cursors.WaitCursor;
            try
            {
            // Before the list is read, any tb_17 rows with i99 = 0 are collected by their i01
            // values and then deleted. Those i01 values are passed to SxJccmxByDataSet for
            // recomputation. The delete runs before the recomputation.
            ArrayList arrBm = BomListBuilder.GetStrLst("select i01 from tb_17 where i99=0", 1);
            ArrayList arrSql;
            if (arrBm.Count > 0)
            {
                arrSql = new ArrayList();
                arrSql.Add("delete from tb_17 where i99=0");
                Sub.ExeSqlNonQuery(arrSql);
                BomListBuilder.SxJccmxByDataSet(arrBm);
            }
            string sqlWhere = "";
            // With HideZeroStockCheck checked, only rows with d04 <> 0 are read. Otherwise every
            // row except id -1 is read. Both queries alias the columns to the names read below,
            // and id must stay the first column for GetInt32(0).
            if (HideZeroStockCheck.Checked)
            {
                sqlWhere = "select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3 from tb_01 where id<>-1 and d04<>0";
            }
            else
            {
                sqlWhere = "select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3 from tb_01 where id<>-1";
            }
            // The search group stays disabled until the finally block. This way, the input that
            // DoEvents processes during the fill cannot start a second fill.
            SearchGroup.Enabled = false;
            InventoryGrid.Rows.Clear();
            InventoryGrid.Visible = false;
            string originalTitle=this.Text;
            int rowCount=0;
            // The two branches build identical rows and differ only in the reader type. Any change
            // to the cell layout has to be made in both.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)//Access
            {
                OleDbDataReader dr = Sub.GetOleDbReader(sqlWhere);
                while (dr.Read())
                {
                    decimal minStock = 0;
                    decimal maxStock = 0;
                    decimal kcsl = 0;
                    decimal kcjj = 0;
                    decimal kcje = 0;
                    decimal zjrkj = 0;
                    decimal zjckj = 0;

                    // Quantities are rounded to XswSl decimals, prices to XswDj and amounts to
                    // XswJe, with midpoints rounded away from zero. For example, 2.345 at 2
                    // decimals becomes 2.35, not the banker's 2.34.
                    minStock = Math.Round(Convert.ToDecimal(dr["zdkc"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//最低库存
                    maxStock = Math.Round(Convert.ToDecimal(dr["zgkc"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//最高库存
                    kcsl = Math.Round(Convert.ToDecimal(dr["kcsl"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//库存数量
                    kcjj = Math.Round(Convert.ToDecimal(dr["kcjj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//库存均价
                    kcje = Math.Round(Convert.ToDecimal(dr["kcje"]), AppSettings.XswJe, MidpointRounding.AwayFromZero);//库存金额
                    zjrkj = Math.Round(Convert.ToDecimal(dr["zjrkj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//最近入库价
                    zjckj = Math.Round(Convert.ToDecimal(dr["zjckj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//最近出库价

                    // Cells are added in the grid's column order, so index positions matter. 0
                    // chk, 1 bm, 2 pm, 3 gg, 4 lb, 5-7 zdy1-3, 8 dw, 9 kcsl, 10 kcjj, 11 kcje, 12
                    // zjrkj, 13 quantity × last in-price, 14 zjckj, 15 quantity × last out-price,
                    // 16-17 differences, 18-19 min/max, 20 bz.
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    //产品编码
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["bm"].ToString();
                    // The bm cell's Tag keeps the tb_01 id. menu_cs_Click and the right-click menu
                    // depend on it.
                    dgvc.Tag = dr.GetInt32(0);
                    dgvr.Cells.Add(dgvc);
                    //商品名称
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["pm"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //型号
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["gg"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["lb"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy1"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy2"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy3"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //单位
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["dw"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //库存数量
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Sl, kcsl);
                    dgvr.Cells.Add(dgvc);
                    //库存成本均价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, kcjj);
                    dgvr.Cells.Add(dgvc);
                    //库存成本总价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcje);
                    dgvr.Cells.Add(dgvc);
                    //库存最近入库价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //按最近入库价估计库存金额
                    dgvc = new DataGridViewTextBoxCell();
                    // For example, kcsl = 10 and zjrkj = 2.5 give 25.
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //库存最近出库价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, zjckj);
                    dgvr.Cells.Add(dgvc);
                    //按最近出库价估计库存金额
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj);
                    dgvr.Cells.Add(dgvc);
                    //差价(出库-》计算值与入库-》计算值之间的金额差)
                    dgvc = new DataGridViewTextBoxCell();
                    // Continuing the example with zjckj = 3, this is 30 - 25 = 5.
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //差值(出库-》计算值与结存成本的金额差)
                    dgvc = new DataGridViewTextBoxCell();
                    // With kcje = 24, this is 30 - 24 = 6.
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj - kcje);
                    dgvr.Cells.Add(dgvc);
                    //库存预警最低库存
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, minStock);
                    dgvr.Cells.Add(dgvc);
                    //库存预警最高库存
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, maxStock);
                    dgvr.Cells.Add(dgvc);
                    //备注
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["bz"].ToString();
                    dgvr.Cells.Add(dgvc);
                    InventoryGrid.Rows.Add(dgvr);
                    rowCount++;
                    // The title shows the running row count. DoEvents then lets the form repaint
                    // and process queued messages between rows while the wait window thread runs.
                    this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle,rowCount.ToString());
                    Application.DoEvents();
                  
                }
                dr.Close();
            }
            else
            {
                // Same row construction as the Access branch, read through a SqlDataReader.
                SqlDataReader dr = Sub.GetSqlReader(sqlWhere);
                while (dr.Read())
                {
                    decimal minStock = 0;
                    decimal maxStock = 0;
                    decimal kcsl = 0;
                    decimal kcjj = 0;
                    decimal kcje = 0;
                    decimal zjrkj = 0;
                    decimal zjckj = 0;

                    minStock = Math.Round(Convert.ToDecimal(dr["zdkc"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//最低库存
                    maxStock = Math.Round(Convert.ToDecimal(dr["zgkc"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//最高库存
                    kcsl = Math.Round(Convert.ToDecimal(dr["kcsl"]), AppSettings.XswSl, MidpointRounding.AwayFromZero);//库存数量
                    kcjj = Math.Round(Convert.ToDecimal(dr["kcjj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//库存均价
                    kcje = Math.Round(Convert.ToDecimal(dr["kcje"]), AppSettings.XswJe, MidpointRounding.AwayFromZero);//库存金额
                    zjrkj = Math.Round(Convert.ToDecimal(dr["zjrkj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//最近入库价
                    zjckj = Math.Round(Convert.ToDecimal(dr["zjckj"]), AppSettings.XswDj, MidpointRounding.AwayFromZero);//最近出库价

                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    //产品编码
                    dgvc = new DataGridViewCheckBoxCell();
                    dgvc.Value = false;
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["bm"].ToString();
                    dgvc.Tag = dr.GetInt32(0);
                    dgvr.Cells.Add(dgvc);
                    //商品名称
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["pm"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //型号
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["gg"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["lb"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy1"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy2"].ToString();
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["zdy3"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //单位
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["dw"].ToString();
                    dgvr.Cells.Add(dgvc);
                    //库存数量
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Sl, kcsl);
                    dgvr.Cells.Add(dgvc);
                    //库存成本均价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, kcjj);
                    dgvr.Cells.Add(dgvc);
                    //库存成本总价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcje);
                    dgvr.Cells.Add(dgvc);
                    //库存最近入库价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //按最近入库价估计库存金额
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //库存最近出库价
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, zjckj);
                    dgvr.Cells.Add(dgvc);
                    //按最近出库价估计库存金额
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj);
                    dgvr.Cells.Add(dgvc);
                    //差价(出库-》计算值与入库-》计算值之间的金额差)
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                    dgvr.Cells.Add(dgvc);
                    //差值(出库-》计算值与结存成本的金额差)
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Je, kcsl * zjckj - kcje);
                    dgvr.Cells.Add(dgvc);
                    //库存预警最低库存
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, minStock);
                    dgvr.Cells.Add(dgvc);
                    //库存预警最高库存
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = string.Format(AppSettings.XswFmtStr_Dj, maxStock);
                    dgvr.Cells.Add(dgvc);
                    //备注
                    dgvc = new DataGridViewTextBoxCell();
                    dgvc.Value = dr["bz"].ToString();
                    dgvr.Cells.Add(dgvc);

                    InventoryGrid.Rows.Add(dgvr);
                    rowCount++;
                    this.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", originalTitle, rowCount.ToString());
                    Application.DoEvents();
                }
                dr.Close();
            }
            // dgvsum receives column indices paired with format strings. Index 9 is the quantity
            // column and 11, 13, 15, 16 and 17 are the amount columns in the cell order built
            // above, so these indices must follow any change in that order.
            BomListBuilder.dgvsum(InventoryGrid, 9, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Je, 13, AppSettings.XswFmtStr_Je, 15, AppSettings.XswFmtStr_Je, 16, AppSettings.XswFmtStr_Je, 17, AppSettings.XswFmtStr_Je);
            InventoryGrid.Visible = true;
            // As in Dgv_CellClick, the count leaves out one row.
            if (InventoryGrid.Rows.Count > 1)
            {
                StatusLabel.Text = string.Format("{0}", InventoryGrid.Rows.Count - 1);
            }
            else
            {
                StatusLabel.Text = "";
            }

            InventoryGrid.Columns["chk"].HeaderText = "全选";
            InventoryGrid.Visible = true;
            this.Text = originalTitle;
            GC.Collect();//垃圾回收
            }
            finally
            {
                // Runs on success and on failure. It re-enables searching, restores the cursor and
                // signals the wait window thread to stop.
                SearchGroup.Enabled = true;
                this.Cursor = Cursors.Default;
                AppSettings.EndTD = true;//进度条线程结束标志
            }
        }

        //强制的刷新该货品的库存信息
        private void menu_cs_Click(object sender, EventArgs e)
        {
            // Recomputes one item's stock and then updates its row. It is only available when the
            // current row carries a record id in the bm cell's Tag.
            if (InventoryGrid.CurrentRow != null && InventoryGrid.CurrentRow.Cells["bm"].Tag != null)
            {
                System.Collections.ArrayList arrsql = new ArrayList();
                arrsql.Add(InventoryGrid.CurrentRow.Cells["bm"].Tag.ToString());
                // The id is passed as a one-element list, which is the same list form
                // btFindAll_Click uses for the i01 values.
                BomListBuilder.SxJccmxByDataSet(arrsql);
                arrsql.Clear();
                // GetStrLst with 3 returns the three columns joined by "|" in the first list
                // element. Here those columns are quantity d04, average price d05 and amount d06.
                arrsql=BomListBuilder.GetStrLst(string.Format("select d04,d05,d06 from tb_01 where id={0}", Convert.ToInt32(InventoryGrid.CurrentRow.Cells["bm"].Tag.ToString())), 3);
                char[] s = "|".ToCharArray();
                // shuzu[0], [1] and [2] are quantity, average price and amount, in the order
                // selected.
                string[] shuzu = arrsql[0].ToString().Split(s);
                // The quantity is converted through double before decimal, while the price and
                // amount are converted directly. The three values use the quantity, price and
                // amount formats in turn.
                InventoryGrid.CurrentRow.Cells["kcsl"].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(Convert.ToDouble(shuzu[0].ToString())));
                        InventoryGrid.CurrentRow.Cells["kcjj"].Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(shuzu[1].ToString()));
                        InventoryGrid.CurrentRow.Cells["kcje"].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(shuzu[2].ToString()));
                // Recomputes the same totals as after a full search, so the total row reflects the
                // changed figures.
                BomListBuilder.dgvsum(InventoryGrid, 9, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Je, 13, AppSettings.XswFmtStr_Je, 15, AppSettings.XswFmtStr_Je, 16, AppSettings.XswFmtStr_Je, 17, AppSettings.XswFmtStr_Je);
                MessageBox.Show(string.Format("货品【{0}】的库存数据刷新成功了！您现在看到的就是它的最新的库存信息！",InventoryGrid.CurrentRow.Cells["pm"].Value.ToString()), "小贴士",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Pressing Enter (the '\r' key char) runs btSearch_Click with null for both arguments.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
         if(e.KeyChar=='\r')//输入的是回车
         {
             //执行查询操作
             this.btSearch_Click(null,null);
         }
        }

        /// <summary>
        /// After the user confirms, recomputes the stored stock figures for every tb_01 id through
        /// SxJccmx. It then reruns btSearch_Click so the grid shows the new figures. Cancel leaves
        /// everything unchanged.
        /// </summary>
        private void btR_Click(object sender, EventArgs e)
        {
          if(MessageBox.Show("【数据刷新】功能是来让程序将软件里的所有货品的入库，出库，库存数据重新计算一遍，"+
                             "不会影响您已录入的单据数据。\n\n"+
                             "一般是在您觉得货品的库存数量，单价，金额或统计报表【不准确】的时候才使用此功能，"+
                             "平时不需要频繁使用。\n\n"+
                             "根据系统内数据量的多少不同，数据刷新所需要的时间也不同，"+
                             "刷新过程中请勿做其它任何操作，刷新完成后会有提示信息，请耐心等待...\n\n"+
                            "按【确定】按钮进行数据刷新，按【取消】按钮关闭本窗口。", "小贴士",
               MessageBoxButtons.OKCancel,
               MessageBoxIcon.Question)==DialogResult.OK)
          {
             string originalTitle = this.Text;
             this.Text = "正在刷新,请稍候...";
             // The whole form is disabled during the recomputation and re-enabled afterwards, and
             // the title shows a please-wait text meanwhile.
             this.Enabled = false;
             ArrayList arrBm = Sub.GetStrLst("select id from tb_01");
             BomListBuilder.SxJccmx(arrBm);
             this.Enabled = true;
             this.Text = originalTitle;
             btSearch_Click(null,null);
             MessageBox.Show("刷新完成，现在已经的已经是您目前最新的库存信息了！", "小贴士",
             MessageBoxButtons.OK,
             MessageBoxIcon.Asterisk);
          }
        }

        /// <summary>
        /// Sets the visibility of the four columns sccbje, scxsje, scmlr and zsmlr from
        /// chkShowEasy, which hides them when checked.
        /// </summary>
        private void tsbshow_Click(object sender, EventArgs e)
        {
            if (chkShowEasy.Checked)
            {
                InventoryGrid.Columns["sccbje"].Visible = false;
                InventoryGrid.Columns["scxsje"].Visible = false;
                InventoryGrid.Columns["scmlr"].Visible = false;
                InventoryGrid.Columns["zsmlr"].Visible = false;
            }
            else
            {
                InventoryGrid.Columns["sccbje"].Visible = true;
                InventoryGrid.Columns["scxsje"].Visible = true;
                InventoryGrid.Columns["scmlr"].Visible = true;
                InventoryGrid.Columns["zsmlr"].Visible = true;
                // The cost columns are hidden after the others are shown, so an operator with
                // NoSeeCbj never sees them in this branch, whatever the checkbox state. The
                // checked branch leaves kcje, kcjj and zjrkj as they are.
                if (AppSettings.CurrentOperator.NoSeeCbj)
                {
                    bool isvis = false;
                    InventoryGrid.Columns["kcje"].Visible = isvis;
                    InventoryGrid.Columns["kcjj"].Visible = isvis;
                    InventoryGrid.Columns["zjrkj"].Visible = isvis;
                    InventoryGrid.Columns["sccbje"].Visible = isvis;
                    InventoryGrid.Columns["scmlr"].Visible = isvis;
                    InventoryGrid.Columns["zsmlr"].Visible = isvis;

                }
            }

        }

        /// <summary>
        /// Reapplies the column visibility whenever the checkbox changes, passing null for sender
        /// and args.
        /// </summary>
        private void chkShowEasy_CheckedChanged(object sender, EventArgs e)
        {
            tsbshow_Click(null,null);
        }

        //单击全选
       private   void txtkcsl_Click(object sender, EventArgs e)
        {
            // Selects the box's whole text on click, so typing replaces it. The four handlers
            // below do the same for their own boxes.
            TextBox box = (TextBox)sender;
            box.SelectAll();
            box.Focus();
        }

       private void txtcbdj_Click(object sender, EventArgs e)
       {
           TextBox box = (TextBox)sender;
           box.SelectAll();
           box.Focus();
       }

       private void txtcbje_Click(object sender, EventArgs e)
       {
           TextBox box = (TextBox)sender;
           box.SelectAll();
           box.Focus();
       }

       private void txtzjrkj_Click(object sender, EventArgs e)
       {
           TextBox box = (TextBox)sender;
           box.SelectAll();
           box.Focus();
       }

       private void txtzjckj_Click(object sender, EventArgs e)
       {
           TextBox box = (TextBox)sender;
           box.SelectAll();
           box.Focus();
       }

       /// <summary>
       /// Prints the grid as a report. It is allowed only if qxpass accepts the operator for area 9
       /// and right "i07".
       /// </summary>
       private void tsbPrinKc01_Click(object sender, EventArgs e)
       {
           if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 9, "i07"))
           {
               MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士",
                  MessageBoxButtons.OK,
                  MessageBoxIcon.Asterisk);
               return;
           }

           DataSet ds = new DataSet();
           // GetDgvToTable turns the grid into a DataTable, and that table is the data the report
           // receives.
           DataTable gridTable = GetDgvToTable(InventoryGrid);
           // The table name "ckchtjb" matches the report file ckchtjb.frx.
           gridTable.TableName= "ckchtjb";
           ds.Tables.Add(gridTable);
           string dwmc = string.Empty;
           string bbmc = string.Empty;
           string ss = string.Empty;
           string rq = string.Empty;
           string czy = string.Empty;
           bbmc = this.Text;//报表名称
           // The scope line says all products when cmbSearch is empty and quotes the keyword
           // otherwise.
           if (string.IsNullOrEmpty(cmbSearch.Text))
           {
               ss = "统计范围:全部货品";
           }
           else
           {
               ss = string.Format("统计范围：按模糊查询关键字[{0}]统计", cmbSearch.Text);
           }
           rq = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
           czy = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
           // With iPrintZbMc equal to 1, the company name comes from zbMc. Any other value uses
           // softuser.mc.
           if (AppSettings.iPrintZbMc == 1)
           {
               dwmc = AppSettings.zbMc;
           }
           else
           {
               dwmc = AppSettings.softuser.mc;
           }
           ArrayList reportParams = new ArrayList();
           // Each parameter is passed as "name|value" text. p4 to p6 take the custom field labels,
           // and p7 to p10 are sent empty.
           reportParams.Add(string.Format("{0}|{1}", "gsmc", dwmc));
           reportParams.Add(string.Format("{0}|{1}", "s1", bbmc));
           reportParams.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
           reportParams.Add(string.Format("{0}|{1}", "p1", ss));
           reportParams.Add(string.Format("{0}|{1}", "p2", czy));
           reportParams.Add(string.Format("{0}|{1}", "p3", rq));
           reportParams.Add(string.Format("{0}|{1}", "p4", Custom1Label.Text));
           reportParams.Add(string.Format("{0}|{1}", "p5", Custom2Label.Text));
           reportParams.Add(string.Format("{0}|{1}", "p6", Custom3Label.Text));
           reportParams.Add(string.Format("{0}|{1}", "p7", ""));
           reportParams.Add(string.Format("{0}|{1}", "p8", ""));
           reportParams.Add(string.Format("{0}|{1}", "p9", ""));
           reportParams.Add(string.Format("{0}|{1}", "p10", ""));
           // The preview form is shown without blocking, so this form stays usable while it is
           // open.
           ReportPreviewForm previewForm = new ReportPreviewForm(gridTable, "ckchtjb.frx", reportParams);
           previewForm.Show();
       }
    }
}
