/*
 * Runs a bill-of-materials material trial calculation and shows the result in the dgvmx_fx grid. A
 * run starts either from one product code picked with FrmSelectHP (btfx_Click) or from a list
 * imported through FrmExcelDan (return_hplst). In both cases AppHelper expands the BOM to the
 * depth chosen in cmbBomJs and returns delimited item strings, which are kept in pubHplst. showFx
 * then turns those strings into grid rows, merging repeated items and computing a shortfall and an
 * analysis text for each row. The filled grid is the shared state for everything else: printing,
 * CSV export, building an internal purchase request from checked rows, and column layout settings
 * saved under the key "scbomfxb".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace Production.UI
{
    public partial class BomMaterialAnalysisForm : Form
    {
        public BomMaterialAnalysisForm()
        {
            // Enables double buffering and full repaint on resize before the controls are created,
            // so the large grid redraws without flicker.
            this.SetStyle(ControlStyles.ResizeRedraw |
             ControlStyles.AllPaintingInWmPaint |
           ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent(); //初始化窗体和控件

            // The grid exists only after InitializeComponent, so the AppHelper grid setup must
            // come after that call.
            AppHelper.YouHuaDgv(dgvmx_fx);
            // When the shared AppHelper flag is set, the window is pinned to the screen's top-left
            // corner. FrmScBomFx_Load repeats this check.
            if (AppHelper.frm_Is_Left0_Top0)
            {
                this.Left = 0; this.Top = 0;
            }
        }

        //清单
        List<string> pubHplst = new List<string>();


        /// <summary>
        /// Left empty. Changing the BOM depth has no effect until the next trial run reads
        /// cmbBomJs.Text.
        /// </summary>
        private void cmbBomJs_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies the grid into an untyped DataTable for the report viewer. Each grid column
        /// becomes a string column with the same Name, so report fields must use grid column names
        /// such as "bm_fx".
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable dt = new DataTable();
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            // Every row in dgv.Rows is copied, including the trailing new-row placeholder when the
            // grid allows adding rows. That row comes out as all empty strings.
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString on a null cell value yields an empty string, so empty cells
                    // never become DBNull in the table.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        private void FrmScBomFx_Load(object sender, EventArgs e)
        {
            if (AppHelper.frm_Is_Left0_Top0)
            {
                this.Left = 0; this.Top = 0;
            }

            // Index 4 is "按5层BOM试算", so the default depth is 5 levels. btfx_Click parses this text
            // to get that number.
            cmbBomJs.SelectedIndex = 4;
            cmbFxlx.SelectedIndex = 0;
            // Restores the column order and width saved under "scbomfxb". This is the same key
            // used by tsbSetCol_Click, lnk_colsorder_save_Click and lnk_colsorder_reset_Click.
            AppHelper.showColsOrder("scbomfxb", dgvmx_fx);
        }

        #region 分析过程
        /// <summary>
        /// Merges an AppHelper item list into the grid. Each string holds at least 12 fields split
        /// on Shared.AppSettings.ch, in this order: id, demand, stock, code, name, spec, unit, BOM
        /// flag, process flag, zcs, zgs, yjhs. lx filters which items are shown. The bool flags
        /// zero the matching quantities, choose whether to clear the grid, auto-check shortfall
        /// rows that need buying, and hide items that have a BOM.
        /// </summary>
        static void showFx(DataGridView dgv, List<string> hplst, string lx, bool bYjhs, bool bKcs, bool bZcs, bool bZgs, bool bQtddzys, bool bClearDgv, bool bAutoSelect, bool bOnlyShowNoBom)
        {
            // A null or empty list returns before the grid is cleared, so a run that returns no
            // items leaves the previous result on screen.
            if (hplst == null || hplst.Count <= 0) { return; }
            if (bClearDgv) { dgv.Rows.Clear(); }

            for (int i = 0; i < hplst.Count; i++)
            {
                // The field indexes below are fixed positions. An item string with fewer than 12
                // fields throws IndexOutOfRangeException, and a non-numeric BOM or process flag
                // makes Convert.ToInt32 throw.
                string[] itemFields = hplst[i].Trim().Split(Shared.AppSettings.ch);

                string hpid = itemFields[0];
                decimal sl = AppHelper.StrToDecimal(itemFields[1]);
                decimal kcsl = AppHelper.StrToDecimal(itemFields[2]);
                string hbm = itemFields[3];
                string hpm = itemFields[4];
                string hgg = itemFields[5];
                string hdw = itemFields[6];
                string hbz = "";

                int hhaveBom = Convert.ToInt32(itemFields[7]);
                int hhaveGx = Convert.ToInt32(itemFields[8]);
                // When bOnlyShowNoBom is set, only items whose BOM flag is exactly 1 are dropped.
                // Any other flag value still passes.
                if (!bOnlyShowNoBom || hhaveBom != 1)
                {
                    decimal yjhsl = AppHelper.StrToDecimal(itemFields[11]);
                    decimal zcs = AppHelper.StrToDecimal(itemFields[9]);
                    decimal zgs = AppHelper.StrToDecimal(itemFields[10]);

                    bool xsIt = false;
                    //判断本条明细是否满足条件
                    if (string.IsNullOrEmpty(lx) || lx == "全部")
                    {
                        xsIt = true;
                    }
                    else if (lx == "足够")
                    {
                        if (kcsl + zcs + zgs - sl >= 0)
                        {
                            xsIt = true;
                        }
                    }
                    else if (lx == "采购")
                    {
                        if (hhaveBom == 0 && kcsl + zcs + zgs - sl < 0)
                        {
                            xsIt = true;
                        }
                    }
                    else if (lx == "生产" || lx == "委外")
                    {
                        if (hhaveBom == 1)
                        {
                            xsIt = true;
                        }
                    }

                    // Rows are keyed by the item id stored in the Tag of bm_fx. The search stops
                    // one short of Rows.Count so that the new-row placeholder at the end is never
                    // matched.
                    if (xsIt)
                    {
                        bool exist = false;
                        int rowi = 0;
                        for (int k = 0; k < dgv.Rows.Count - 1; k++)
                        {
                            // Both the Tag and the id are compared as decimals. An id that
                            // StrToDecimal cannot parse still compares by whatever value it
                            // returns.
                            if (AppHelper.StrToDecimal(dgv.Rows[k].Cells["bm_fx"].Tag) == AppHelper.StrToDecimal(hpid))
                            {
                                exist = true;
                                rowi = k;
                                break;
                            }
                        }
                        // For a repeated item, demand is added to the existing row. Stock, zcs,
                        // zgs and yjhs are re-read from the row, not taken from the new item, so
                        // supply is counted once. Those cells already hold values zeroed by the
                        // flags, which is why the flags are not applied again here.
                        if (exist)
                        {
                            dgv.Rows[rowi].Cells["bm_fx"].Value = hbm;
                            dgv.Rows[rowi].Cells["bm_fx"].Tag = hpid;
                            dgv.Rows[rowi].Cells["pm_fx"].Value = hpm;
                            dgv.Rows[rowi].Cells["gg_fx"].Value = hgg;
                            dgv.Rows[rowi].Cells["dw_fx"].Value = hdw;
                            // Worked example: the row shows 4 and the new item needs 6, so sl
                            // becomes 10 and is written back in the quantity format.
                            sl += AppHelper.StrToDecimal(dgv.Rows[rowi].Cells["sl_fx"].Value);
                            dgv.Rows[rowi].Cells["sl_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl);
                            yjhsl = AppHelper.StrToDecimal(dgv.Rows[rowi].Cells["yjhs_fx"].Value);

                            kcsl = AppHelper.StrToDecimal(dgv.Rows[rowi].Cells["kcs_fx"].Value);
                            zcs = AppHelper.StrToDecimal(dgv.Rows[rowi].Cells["zcs_fx"].Value);
                            zgs = AppHelper.StrToDecimal(dgv.Rows[rowi].Cells["zgs_fx"].Value);
                            // The shortfall is written only when demand exceeds stock + zcs + zgs.
                            // The value written also subtracts yjhsl. Example: sl 10, stock 3, zcs
                            // 0, zgs 2, yjhsl 0 gives 10 − 5 = 5, shown in red. Otherwise the cell
                            // shows 0 in black.
                            if (sl - (kcsl + zcs + zgs) > 0)
                            {
                                dgv.Rows[rowi].Cells["xcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl - yjhsl - kcsl - zcs - zgs);
                                dgv.Rows[rowi].Cells["xcs_fx"].Style.ForeColor = Color.Red;
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["xcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, 0);
                                dgv.Rows[rowi].Cells["xcs_fx"].Style.ForeColor = Color.Black;
                            }
                            dgv.Rows[rowi].Cells["bz_fx"].Value = hbz;



                            // The analysis text is one of eight strings. It is chosen by the BOM
                            // flag (0 or not 0), by whether supply covers demand, and by the
                            // process flag (1 or not 1). Only an item with flag 0 and a shortfall
                            // gets the "→采购" text.
                            if (hhaveBom == 0)
                            {
                                if (kcsl + zcs + zgs - sl >= 0)
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，有工序表，无BOM表";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，无工序表，无BOM表";
                                    }

                                }
                                else
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，有工序表，无BOM表，→采购";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，无工序表，无BOM表，→采购";
                                    }
                                    // Auto-selection only ever sets the checkbox to checked. It is
                                    // never cleared here, even if a later merge makes supply cover
                                    // demand.
                                    if (bAutoSelect)
                                    {
                                        dgv.Rows[rowi].Cells["chk_fx"].Value = 1; //自动选中
                                    }
                                }

                            }
                            else
                            {
                                if (kcsl + zcs + zgs - sl >= 0)
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，有工序表，有BOM表";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，无工序表，有BOM表";
                                    }

                                }
                                else
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，有工序表，有BOM表，→生产或委外加工";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，无工序表，有BOM表，→生产或委外加工";
                                    }

                                }
                            }



                            // The Tag keeps the raw flag as a string, and the Value shows "有" for
                            // 1 or "×" for anything else. Code that needs the flag should read the
                            // Tag.
                            dgv.Rows[rowi].Cells["haveBom_fx"].Tag = hhaveBom.ToString();
                            if (hhaveBom == 1)
                            {
                                dgv.Rows[rowi].Cells["haveBom_fx"].Value = "有";
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["haveBom_fx"].Value = "×";
                            }
                            dgv.Rows[rowi].Cells["haveGx_fx"].Tag = hhaveGx.ToString();
                            if (hhaveGx == 1)
                            {
                                dgv.Rows[rowi].Cells["haveGx_fx"].Value = "有";
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["haveGx_fx"].Value = "×";
                            }
                            // Issues one database query per processed item to fetch column s20 of
                            // tb_01 for that id, so long lists mean many round trips.
                            dgv.Rows[rowi].Cells["s20_fx"].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", Convert.ToInt32(hpid)));
                        }
                        else
                        {
                            // Rows.Add inserts just above the new-row placeholder, so NewRowIndex
                            // - 1 is the index of the row just added.
                            dgv.Rows.Add();
                            rowi = dgv.NewRowIndex - 1;
                            dgv.Rows[rowi].Cells["bm_fx"].Value = hbm;
                            dgv.Rows[rowi].Cells["bm_fx"].Tag = hpid;
                            dgv.Rows[rowi].Cells["pm_fx"].Value = hpm;
                            dgv.Rows[rowi].Cells["gg_fx"].Value = hgg;
                            dgv.Rows[rowi].Cells["dw_fx"].Value = hdw;
                            dgv.Rows[rowi].Cells["sl_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl);
                            // Each quantity the user asked to ignore is zeroed before it is
                            // written to the grid and before the shortfall test. The merge branch
                            // relies on these stored zeros.
                            if (bYjhs)
                            {
                                yjhsl = 0;
                            }
                            dgv.Rows[rowi].Cells["yjhs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, yjhsl);
                            if (bKcs)
                            {
                                kcsl = 0;
                            }
                            dgv.Rows[rowi].Cells["kcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, kcsl);
                            if (bZcs)
                            {
                                zcs = 0;
                            }
                            dgv.Rows[rowi].Cells["zcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, zcs);
                            if (bZgs)
                            {
                                zgs = 0;
                            }
                            dgv.Rows[rowi].Cells["zgs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, zgs);
                            if (sl - (kcsl + zcs + zgs) > 0)
                            {
                                dgv.Rows[rowi].Cells["xcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, sl - yjhsl - kcsl - zcs - zgs);
                                dgv.Rows[rowi].Cells["xcs_fx"].Style.ForeColor = Color.Red;
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["xcs_fx"].Value = string.Format(Shared.AppSettings.XswFmtStr_Sl, 0);
                                dgv.Rows[rowi].Cells["xcs_fx"].Style.ForeColor = Color.Black;
                            }
                            dgv.Rows[rowi].Cells["bz_fx"].Value = hbz;

                            if (hhaveBom == 0)
                            {
                                if (kcsl + zcs + zgs - sl >= 0)
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，有工序表，无BOM表";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，无工序表，无BOM表";
                                    }
                                }
                                else
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，有工序表，无BOM表，→采购";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，无工序表，无BOM表，→采购";
                                    }
                                    if (bAutoSelect)
                                    {
                                        dgv.Rows[rowi].Cells["chk_fx"].Value = 1; //自动选中
                                    }
                                }




                            }
                            else
                            {
                                if (kcsl + zcs + zgs - sl >= 0)
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，有工序表，有BOM表";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存足够，无工序表，有BOM表";
                                    }
                                }
                                else
                                {
                                    if (hhaveGx == 1)
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，有工序表，有BOM表，→生产或委外加工";
                                    }
                                    else
                                    {
                                        dgv.Rows[rowi].Cells["bom_fx"].Value = "库存不足，无工序表，有BOM表，→生产或委外加工";
                                    }

                                }
                            }




                            dgv.Rows[rowi].Cells["haveBom_fx"].Tag = hhaveBom.ToString();
                            if (hhaveBom == 1)
                            {
                                dgv.Rows[rowi].Cells["haveBom_fx"].Value = "有";
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["haveBom_fx"].Value = "×";
                            }
                            dgv.Rows[rowi].Cells["haveGx_fx"].Tag = hhaveGx.ToString();
                            if (hhaveGx == 1)
                            {
                                dgv.Rows[rowi].Cells["haveGx_fx"].Value = "有";
                            }
                            else
                            {
                                dgv.Rows[rowi].Cells["haveGx_fx"].Value = "×";
                            }
                            dgv.Rows[rowi].Cells["s20_fx"].Value = dbSub.GetOneStr(string.Format("select s20 from tb_01 where id={0}", Convert.ToInt32(hpid)));

                        }

                    }
                }
            }

            // Count > 1 means at least one data row besides the placeholder. Each spec string is
            // "column|1|format" and is handed to AppHelper.dgvSumOrAvg for the six quantity
            // columns.
            if (dgv.Rows.Count > 1)
            {
                ArrayList cols = new ArrayList();
                cols.Add(string.Format("sl_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                cols.Add(string.Format("yjhs_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                cols.Add(string.Format("kcs_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                cols.Add(string.Format("zcs_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                cols.Add(string.Format("zgs_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));
                cols.Add(string.Format("xcs_fx|1|{0}", Shared.AppSettings.XswFmtStr_Sl));

                AppHelper.dgvSumOrAvg(dgv, cols);

                // Moves the current cell to the bm_Fx column of the grid's last row, which scrolls
                // the view to the bottom after a run.
                dgv.CurrentCell = dgv["bm_Fx", dgv.Rows.Count - 1];
            }
        }
        #endregion

        /// <summary>
        /// Callback raised by FrmSelectHP when a product is chosen. Only the id, code, name and
        /// spec are used. The set count resets to 1 and is selected so the user can type over it.
        /// </summary>
        void selecthp_MyEvnt_Bom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpZl,
     string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2, string by1, string by2)
        {
            // The id kept in the Tag is not read by btfx_Click, which looks the id up again from
            // the code text.
            txtcpbcp.Tag = hpID.ToString();
            txtcpbcp.Text = hpBM;
            txtpmgg.Text = string.Format("{0}/{1}", hpPM, hpGG);
            txtrkts.Text = string.Format(Shared.AppSettings.XswFmtStr_Sl, 1);
            txtrkts.SelectAll();
        }

        private void btfx_Click(object sender, EventArgs e)
        {
            // An empty code makes the button do nothing, with no message.
            if (!string.IsNullOrEmpty(txtcpbcp.Text))
            {
                //参数：进行分析的产品半成品编码，生产套数，是否考虑已交货数，是否考虑库存数
                //返回list对象，每一个元素格式：主键ID|需求数量|库存数量|编码|品名|规格|单位
                btfx.Enabled = false;



                string fxls = "全部";

                int js = 0;
                // The depth is the single character at index 1 of the combo text. Example:
                // "按3层BOM试算" gives "3", so js is 3. Depths above 9 would need a different parse.
                js = Convert.ToInt32(cmbBomJs.Text.Substring(1, 1));
                // Looks up the id by code in column s01 of tb_01, with single quotes doubled for
                // the SQL literal. The check below treats -1 as not found.
                int hpid = dbSub.GetOneInt(string.Format("select id from tb_01 where s01='{0}'", txtcpbcp.Text.Replace("'", "''")));
                if (hpid != -1)
                {
                    // The checkbox states are sent to AppHelper for the calculation and then
                    // passed unchanged to showFx for display, so both steps use the same settings.
                    pubHplst = AppHelper.GetHplistFromDdfx3_forScBomFx(hpid, AppHelper.StrToDecimal(txtrkts.Text), chkYjhs.Checked, chkKcs.Checked, chkZcs.Checked, chkZgs.Checked, chkDdzyl.Checked, js);
                    showFx(dgvmx_fx, pubHplst, fxls, chkYjhs.Checked, chkKcs.Checked, chkZcs.Checked, chkZgs.Checked, chkDdzyl.Checked, chkClearDgv.Checked, chkAutoSelected.Checked, chkOnlyShowNoBom.Checked);
                    btfx.Enabled = true;
                }
                else
                {
                    MessageBox.Show("货品编码不正确，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    btfx.Enabled = true;
                }

            }
        }

        private void btcpbcp_Click(object sender, EventArgs e)
        {
            // Opens the product picker modally. The selection arrives through MyEvnt in
            // selecthp_MyEvnt_Bom before ShowDialog returns.
            FrmSelectHP fHp = new FrmSelectHP(DateTime.Now, 0, 1, false, false,"");
            fHp.MyEvnt += new delegate_return_hp(selecthp_MyEvnt_Bom);
            fHp.ShowDialog();
        }

        private void chkAutoSelected_CheckedChanged(object sender, EventArgs e)
        {

        }
        //全选
        private void dgvmx_fx_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Only a click on the chk_fx header, headed "全选", toggles all checkboxes. Clicks on
            // other headers keep their default behaviour.
            if (dgv.Columns[e.ColumnIndex].Name == "chk_fx")
            {
                AppHelper.ChekCellAll(dgv);
            }
        }

        //关闭
        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //导出到EXCEL
        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export requires the "i06" right under QxCode.生产单管理. Without it the user gets a
            // message and nothing is written.
            if (AppHelper.qxpassByDt((int)QxCode.生产单管理, "i06"))//导出材料用量试算结果
            {
                string strText = this.Text;

                string hhs;
                DateTime dt = DateTime.Now;
                hhs = dt.ToString();
                // The file name is the window title followed by a 12-digit yyyyMMddHHmm timestamp.
                // The title and the current time string are also passed to dgvtocsv.
                AppHelper.dgvtocsv(dgvmx_fx, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"),
                   Convert.ToInt32(1), strText, hhs);
            }
            else
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                        "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }

        private void cmbFxlx_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        //生成采购申请单
        private void bt_autoCg_Click(object sender, EventArgs e)
        {
            // Building a purchase request needs the "i02" right under permission code 38.
            if (AppHelper.qxpassByDt(38, "i02"))//根据产品材料计划勾选的内容生成采购申请单
            {
                DataGridView dgv = dgvmx_fx;
                int ggstj = 0; //默认为零
                // Counts checked data rows and skips the placeholder row. EditedFormattedValue is
                // used so that a checkbox still in edit mode counts with its displayed state.
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    if (!row.IsNewRow)
                    {
                        DataGridViewCheckBoxCell chk1 = (DataGridViewCheckBoxCell)row.Cells["chk_fx"];
                        if ((bool)chk1.EditedFormattedValue == true)
                        {
                            ggstj++;
                        }
                    }
                }

                // A request is saved only if the grid has data rows and at least one is checked.
                // Otherwise the user is asked to check items first.
                if (dgv.Rows.Count > 1 && ggstj > 0)
                {
                    // Passes the whole grid to SaveCgsqDanToDB_forScBomFx along with a new "SQ"
                    // number from GetNewCgsqdDanID, the current operator as both named people, a
                    // fixed remark, today's date and a date ten days ahead. The returned bool
                    // decides which message is shown.
                    bool result = AppHelper.SaveCgsqDanToDB_forScBomFx(true, dgv, AppHelper.GetNewCgsqdDanID(DateTime.Now, "SQ", 30), string.Empty, string.Empty, "请选择申请部门", Shared.AppSettings.CurrentOperator.Name, "", string.Empty, Shared.AppSettings.CurrentOperator.Name, "-", "由BOM表材料用量试算自动生成", 0, DateTime.Now, DateTime.Now.AddDays(10));
                    if (result)
                    {
                        MessageBox.Show("已经成功生成了一张内部申购单，请到【采购管理，对内-部门申购】进行下一步操作！",
                             "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("单据生成失败，请检查！",
                      "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    MessageBox.Show("请先勾选需要进行采购的货品！",
                        "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                        "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        //从EXCEL导入清单
        private void tsbDr_Click(object sender, EventArgs e)
        {
            // Asks for the set count first and offers the current value as the default. The import
            // only continues when the entry parses to a non-zero decimal.
            string ipstr = Microsoft.VisualBasic.Interaction.InputBox("请先输入要进行试算的成品或半成品的套数：",
                                                              "小提示",
                                                              txtrkts.Text, -1, -1);
            if (AppHelper.StrToDecimal(ipstr) != 0)
            {
                txtrkts.Text = ipstr;
                // Forces a one-level BOM and shows items with a BOM as well, so the imported rows
                // are listed as they come. return_hplst reads both of these settings.
                cmbBomJs.SelectedIndex = 0; //只试算1层BOM
                chkOnlyShowNoBom.Checked = false;
                FrmExcelDan fd = new FrmExcelDan(8);//从EXCEL导入对应的指定单据号的明细内容至数据表中
                // FrmExcelDan raises e_return_hplst with the imported list, which runs
                // return_hplst while the modal dialog is still open.
                fd.e_return_hplst += new FrmExcelDan.d_return_hplst(return_hplst);
                fd.ShowDialog();
            }
        }

        //返回货品列表
        void return_hplst(ArrayList hplst)
        {
            // An empty import list does nothing. Otherwise this mirrors btfx_Click but expands the
            // given list instead of one product id, so js is normally 1 here.
            if (hplst.Count > 0)
            {
                btfx.Enabled = false;
                string fxls = "全部";
                int js = 0;
                js = Convert.ToInt32(cmbBomJs.Text.Substring(1, 1));

                pubHplst = AppHelper.GetHplistFromDdfx3_forScBomFx_ByHplst(hplst, AppHelper.StrToDecimal(txtrkts.Text), chkYjhs.Checked, chkKcs.Checked, chkZcs.Checked, chkZgs.Checked, chkDdzyl.Checked, js);
                showFx(dgvmx_fx, pubHplst, fxls, chkYjhs.Checked, chkKcs.Checked, chkZcs.Checked, chkZgs.Checked, chkDdzyl.Checked, chkClearDgv.Checked, chkAutoSelected.Checked, chkOnlyShowNoBom.Checked);
                btfx.Enabled = true;
            }
        }

        private void tsbPrin01_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Prints the grid as it is, using the same GetDgvToTable column names. The table is
            // named "scbomfx" for the report template.
            DataTable dt = GetDgvToTable(dgvmx_fx);
            dt.TableName = "scbomfx";
            ds.Tables.Add(dt);

            //报表参数
            string gsmc = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            // The format string uses only {1}, so the operator name argument is ignored and only
            // the date is printed.
            string p3 = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string p4 = "";

            // The company name comes from the zbMc setting when iPrintZbMc is 1, and otherwise
            // from softuser.mc.
            if (Shared.AppSettings.iPrintZbMc == 1)
            {
                gsmc = Shared.AppSettings.zbMc;
            }
            else
            {
                gsmc = Shared.AppSettings.softuser.mc;
            }


            p1 = this.Text;
            ArrayList cs = new ArrayList();
            // Report parameters are "name|value" strings. p4 to p7 carry the product code,
            // name/spec, set count and BOM depth text, and p8 to p10 are sent empty.
            cs.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            cs.Add(string.Format("{0}|{1}", "s1", p1));
            cs.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            cs.Add(string.Format("{0}|{1}", "p1", p2));
            cs.Add(string.Format("{0}|{1}", "p2", p4));
            cs.Add(string.Format("{0}|{1}", "p3", p3));

            cs.Add(string.Format("{0}|{1}", "p4", txtcpbcp.Text));
            cs.Add(string.Format("{0}|{1}", "p5", txtpmgg.Text));
            cs.Add(string.Format("{0}|{1}", "p6", txtrkts.Text));
            cs.Add(string.Format("{0}|{1}", "p7", cmbBomJs.Text));
            cs.Add(string.Format("{0}|{1}", "p8", ""));
            cs.Add(string.Format("{0}|{1}", "p9", ""));
            cs.Add(string.Format("{0}|{1}", "p10", ""));
          


            ArrayList js = new ArrayList();
            js.Add("");

            // Shows the grid data with the template "scbomfx01.frx" in a non-modal viewer.
            // tsbPrin02_Click differs only in using "scbomfx02.frx".
            ReportViewerForm frm1 = new ReportViewerForm(dt, "scbomfx01.frx", cs, js);
            frm1.Show();

        }

        /// <summary>
        /// Same parameter set as tsbPrin01_Click, used with the second report template.
        /// </summary>
        private void tsbPrin02_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(dgvmx_fx);
            dt.TableName = "scbomfx";
            ds.Tables.Add(dt);

            //报表参数
            string gsmc = string.Empty;
            string p1 = string.Empty;
            string p2 = string.Format("制表人：{0}", Shared.AppSettings.CurrentOperator.Name);
            // Only {1} is used, so only the date appears after the label.
            string p3 = string.Format("制表日期：{1}", Shared.AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            string p4 = "";

            if (Shared.AppSettings.iPrintZbMc == 1)
            {
                gsmc = Shared.AppSettings.zbMc;
            }
            else
            {
                gsmc = Shared.AppSettings.softuser.mc;
            }


            p1 = this.Text;
            ArrayList cs = new ArrayList();
            cs.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            cs.Add(string.Format("{0}|{1}", "s1", p1));
            cs.Add(string.Format("{0}|{1}", "x1", Shared.AppSettings.softuser.bq));
            cs.Add(string.Format("{0}|{1}", "p1", p2));
            cs.Add(string.Format("{0}|{1}", "p2", p4));
            cs.Add(string.Format("{0}|{1}", "p3", p3));

            cs.Add(string.Format("{0}|{1}", "p4", txtcpbcp.Text));
            cs.Add(string.Format("{0}|{1}", "p5", txtpmgg.Text));
            cs.Add(string.Format("{0}|{1}", "p6", txtrkts.Text));
            cs.Add(string.Format("{0}|{1}", "p7", cmbBomJs.Text));
            cs.Add(string.Format("{0}|{1}", "p8", ""));
            cs.Add(string.Format("{0}|{1}", "p9", ""));
            cs.Add(string.Format("{0}|{1}", "p10", ""));



            ArrayList js = new ArrayList();
            js.Add("");

            // The viewer opens non-modally, so the user can keep working in this form while it is
            // shown.
            ReportViewerForm frm1 = new ReportViewerForm(dt, "scbomfx02.frx", cs, js);
            frm1.Show();
        }

        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            // FrmTbSet edits the widths and visibility of dgvmx_fx under the same "scbomfxb" key
            // that the load, save and reset handlers use.
            ArrayList apps = new ArrayList();
            apps.Add("scbomfxb");
            FrmTbSet frm = new FrmTbSet(apps, dgvmx_fx);
            frm.ShowDialog();
        }

        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            // Stores the current column order under "scbomfxb", which FrmScBomFx_Load restores
            // with showColsOrder the next time the form opens.
            AppHelper.saveColsOrder("scbomfxb", dgvmx_fx);
        }

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Clears the stored layout for "scbomfxb". The grid on screen is not rearranged by
            // this call.
            AppHelper.resetColsOrder("scbomfxb");
        }
    }
}
