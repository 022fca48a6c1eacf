/*
 * Runs a product summary search over a date range, fills the Dgv grid with one row per product
 * plus a totals row, and lets the user export or copy the grid contents. btSearchBak_Click builds
 * a SQL string from the form's filter controls and reads product rows through dbSub, using an
 * Access or a SQL Server reader. For each product it calls F.GetJccHz with the two dates and the
 * product id, and splits the '|'-separated result into eight numeric columns that also feed
 * running totals. Zero-value check boxes can drop rows before they are added. The grid click and
 * mouse handlers keep the status label and the right-click menus in step with the current cell.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using belbenor;
using System.Data.SqlClient;
using System.Data.OleDb;

namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        #region 事件

        /// <summary>
        /// Rebuilds Dgv from scratch on each run. The SQL selects the products, and each product's
        /// figures come from a separate F.GetJccHz call for the chosen range. The totals row, row
        /// count and elapsed time are written only after the reader loop has finished.
        /// </summary>
        private void btSearchBak_Click(object sender, EventArgs e)
        {
            // The group box is disabled and the button text swapped while the query runs. Both are
            // restored at the end, even if an exception escapes.
            this.Cursor = Cursors.WaitCursor;
            string btsearchstr = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;
            try
            {
            // Start time, used at the end to report the elapsed seconds in ztl_runtime.
            DateTime dt = DateTime.Now;

            // Eight running totals, one per numeric grid column. Each tj_slN sums one of the odd
            // fields 1, 3, 5 and 7 of the split result, which are shown with XswFmtStr_Sl. Each
            // tj_jeN sums one of the even fields 2, 4, 6 and 8, shown with XswFmtStr_Je. Only rows
            // that are actually added to the grid count toward the totals.
            decimal tj_sl1 = 0;
            decimal tj_je1 = 0;
            decimal tj_sl2 = 0;
            decimal tj_je2 = 0;
            decimal tj_sl3 = 0;
            decimal tj_je3 = 0;
            decimal tj_sl4 = 0;
            decimal tj_je4 = 0;
            // The range is read once, so the chk_noJc filter and every product's figures use the
            // same two dates; the SQL filter uses only the yyyyMMdd part, so the time of day has
            // no effect there.
            DateTime dtx = this.dtFrom.Value;
            DateTime dty = this.dtTo.Value;
            string strsql = "";

            // With chk_noJc checked, only products whose id appears as i02 in tb_05b rows with
            // i05=1, S01 not '-1' and st inside the range are selected. The first nine characters
            // of st are compared as text with "B" followed by the eight yyyyMMdd digits. Both
            // bounds are inclusive, and the fixed-width digits sort in date order.
            if (chk_noJc.Checked)
            {
                strsql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')", string.Format("B{0}", dtx.ToString("yyyyMMdd")), string.Format("B{0}", dty.ToString("yyyyMMdd")));
            }
            else
            {
                // Without chk_noJc, every tb_01 row with i99=0 except id -1 is a candidate;
                // products with no figures are dropped later, when GetJccHz returns an empty
                // string.
                strsql = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where id<>-1 and i99=0";
            }
            // _i02 holds the current product id and _s01 the raw result string for it; both are
            // overwritten on every loop iteration.
            string _i02 = string.Empty;
            // Separator used to split each GetJccHz result into its numbered fields.
            char[] chArray = new char[] { '|' };
            string _s01 = string.Empty;
            // The caption of lkgj doubles as the mode flag. When it equals "【高级模式】↓", only the
            // keyword in cmbSearch is used, matched with LIKE against nine columns joined by OR,
            // so a product matches if any one of those columns contains it.
            if (lkgj.Text == "【高级模式】↓")
            {
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                {
                    // SqlText doubles each single quote so the typed text stays inside the quoted
                    // literal; % and _ are left as they are, so they still act as LIKE wildcards.
                    strsql += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", SqlText(cmbSearch.Text));
                }
            }
            else
            {
                #region 拼接sql语句  商品查询

                // Each field filter applies only when both its value box and its operator box are
                // non-empty. The four operator texts map to =, <>, LIKE '%x%' and NOT LIKE '%x%',
                // and any other text adds no condition. Filters are joined with AND, so every
                // filled field must match.
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text)) //品名
                {
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            strsql += string.Format(" AND (TB_01.S02 ='{0}')", SqlText(txtpm.Text));
                            break;
                        case "不等于":
                            strsql += string.Format(" AND (TB_01.S02 <>'{0}')", SqlText(txtpm.Text));
                            break;
                        case "包含":
                            strsql += string.Format(" AND (TB_01.S02 like '%{0}%')", SqlText(txtpm.Text));
                            break;
                        case "不包含":
                            strsql += string.Format(" AND (TB_01.S02 not like '%{0}%')", SqlText(txtpm.Text));
                            break;
                    }
                }

                // Same four-operator pattern, applied to the S01 column.
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text)) //编码
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            strsql += string.Format(" AND (TB_01.S01 ='{0}')", SqlText(txtbm.Text));
                            break;
                        case "不等于":
                            strsql += string.Format(" AND (TB_01.S01 <>'{0}')", SqlText(txtbm.Text));
                            break;
                        case "包含":
                            strsql += string.Format(" AND (TB_01.S01 like '%{0}%')", SqlText(txtbm.Text));
                            break;
                        case "不包含":
                            strsql += string.Format(" AND (TB_01.S01 not like '%{0}%')", SqlText(txtbm.Text));
                            break;
                    }
                }

                // Same pattern on S04, with the value taken from the cmblb combo box.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text)) //类别 
                {
                    switch (gxflb.Text)
                    {
                        case "等于":
                            strsql += string.Format(" AND (TB_01.S04 ='{0}')", SqlText(cmblb.Text));
                            break;
                        case "不等于":
                            strsql += string.Format(" AND (TB_01.S04 <>'{0}')", SqlText(cmblb.Text));
                            break;
                        case "包含":
                            strsql += string.Format(" AND (TB_01.S04 like '%{0}%')", SqlText(cmblb.Text));
                            break;
                        case "不包含":
                            strsql += string.Format(" AND (TB_01.S04 not like '%{0}%')", SqlText(cmblb.Text));
                            break;
                    }
                }

                // Same pattern on S03.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text)) //规格 
                {
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            strsql += string.Format(" AND (TB_01.S03 ='{0}')", SqlText(txtgg.Text));
                            break;
                        case "不等于":
                            strsql += string.Format(" AND (TB_01.S03 <>'{0}')", SqlText(txtgg.Text));
                            break;
                        case "包含":
                            strsql += string.Format(" AND (TB_01.S03 like '%{0}%')", SqlText(txtgg.Text));
                            break;
                        case "不包含":
                            strsql += string.Format(" AND (TB_01.S03 not like '%{0}%')", SqlText(txtgg.Text));
                            break;
                    }
                }

                //03 规格
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))//货盘位置
                {
                    // Same pattern on S09, using txthpbz and gxfhpbz.
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            strsql += string.Format(" AND (TB_01.S09 ='{0}')", SqlText(txthpbz.Text));
                            break;
                        case "不等于":
                            strsql += string.Format(" AND (TB_01.S09 <>'{0}')", SqlText(txthpbz.Text));
                            break;
                        case "包含":
                            strsql += string.Format(" AND (TB_01.S09 like '%{0}%')", SqlText(txthpbz.Text));
                            break;
                        case "不包含":
                            strsql += string.Format(" AND (TB_01.S09 not like '%{0}%')", SqlText(txthpbz.Text));
                            break;
                    }
                }

                // Unlike the filters above, the s12 value is trimmed first, so input of only
                // spaces adds nothing. The operator is read from SelectedItem rather than Text,
                // and any operator not listed falls back to a contains match.
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))//zdy2
                {
                    switch (this.gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            strsql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlText(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含":
                            strsql += string.Format(" and (tb_01.s12 not like '%{0}%')", SqlText(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "等于":
                            strsql += string.Format(" and (tb_01.s12 = '{0}')", SqlText(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于":
                            strsql += string.Format(" and (tb_01.s12 <> '{0}')", SqlText(this.txtzdy2cz.Text.Trim()));
                            break;
                        default:
                            strsql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlText(this.txtzdy2cz.Text.Trim()));
                            break;
                    }
                }

                // Same rules as the s12 filter, applied to s13.
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))//zdy3
                {
                    switch (this.gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            strsql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlText(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含":
                            strsql += string.Format(" and (tb_01.s13 not like '%{0}%')", SqlText(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "等于":
                            strsql += string.Format(" and (tb_01.s13 = '{0}')", SqlText(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于":
                            strsql += string.Format(" and (tb_01.s13 <> '{0}')", SqlText(this.txtzdy3cz.Text.Trim()));
                            break;
                        default:
                            strsql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlText(this.txtzdy3cz.Text.Trim()));
                            break;
                    }
                }

                #endregion
            }
            // RowCount = 1 discards earlier results and leaves a single row, which later code
            // treats as the NewRowIndex position and fills with the totals. The grid is shown
            // again at the end of the method and in the finally block.
            Dgv.Visible = false;
            Dgv.RowCount = 1;
            // Counts the product rows added in either reader branch.
            int jg = 0;

            //sqlite
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The finally below closes this reader even if building a row throws.
                OleDbDataReader dr = dbSub.GetOleDbReader(strsql);
                try
                {
                while (dr.Read())
                {
                    _i02 = dr["id"].ToString();
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    #region ...

                    // One call per product row, always with the same date range. Fields 1 to 8 of
                    // the result fill grid columns 5 to 12, and field 0 is never read.
                    _s01 = F.GetJccHz(dtx, dty, _i02);
                    bool isAdd = true;
                    bool iscc0 = false;


                    // An empty result skips the product. Each later test checks isAdd before
                    // indexing _s01s. Splitting an empty string gives a one-element array, so
                    // reading field 1 or beyond would throw without that check.
                    if (string.IsNullOrEmpty(_s01))
                    {
                        isAdd = false;
                    }

                    string[] _s01s = _s01.Split(chArray);

                    // These zero checks apply only when lkgj shows "【简单模式】↑". Each box tests one
                    // field: chkQmis0NoShow field 7, chkSqis0NoShow field 1, chkRkis0NoShow field
                    // 3 and chkCkis0NoShow field 5. A single hit drops the row, so with two boxes
                    // checked a row is kept only if both of its fields are non-zero.
                    if (isAdd && lkgj.Text == "【简单模式】↑")
                    {
                        if (chkQmis0NoShow.Checked && F.StrToDecimal(_s01s[7].ToString()) == 0)
                        {
                            isAdd = false;
                        }
                        if (chkSqis0NoShow.Checked && F.StrToDecimal(_s01s[1].ToString()) == 0)
                        {
                            isAdd = false;
                        }
                        if (chkRkis0NoShow.Checked && F.StrToDecimal(_s01s[3].ToString()) == 0)
                        {
                            isAdd = false;
                        }
                        if (chkCkis0NoShow.Checked && F.StrToDecimal(_s01s[5].ToString()) == 0)
                        {
                            isAdd = false;
                        }
                    }

                    // chkAll0 works in either mode and drops a row only when fields 1, 3, 5 and 7
                    // are all zero; values 0, 0, 0 and 2 in those fields keep the row.
                    if (isAdd && chkAll0.Checked && F.StrToDecimal(_s01s[1].ToString()) == 0 && F.StrToDecimal(_s01s[3].ToString()) == 0 && F.StrToDecimal(_s01s[5].ToString()) == 0 && F.StrToDecimal(_s01s[7].ToString()) == 0)
                    {
                        iscc0 = true;
                    }

                    // Cells are added in a fixed order that must match the columns of Dgv: bm, pm,
                    // gg, lb, dw, the eight figures, then bz, zdy1, zdy2, zdy3 and s20. The totals
                    // code addresses columns 3 and 5 to 12 by index, so inserting a cell earlier
                    // in this order shifts them.
                    if (isAdd && !iscc0)
                    {
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["bm"].ToString();
                        // The product id is stored in the first cell's Tag. Dgv_CellMouseDown
                        // treats a non-null Tag as the sign of a product row, which is how it
                        // tells these rows apart from the totals row.
                        dgvc.Tag = _i02;
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["pm"].ToString();
                        // The name cell is orange with the "有图片" tooltip when the picture file
                        // exists, and black otherwise. If picNameUseHpid is not 1, the file name
                        // is the s20 value as stored; if it is 1, the name is the bm code plus
                        // ".jpg". The folder is F.zbDir for Access and dll.Pub.AppPath otherwise,
                        // each followed by "pic\".
                        if (F.picNameUseHpid != 1)
                        {
                            // This test repeats the outer Access check, so inside this loop the
                            // F.zbDir path is the one reached.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, dr["s20"].ToString())))
                                {
                                    dgvc.Style.ForeColor = Color.Black;
                                    dgvc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgvc.Style.ForeColor = Color.Orange;
                                    dgvc.ToolTipText = "有图片";
                                }

                            }
                            else if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, dr["s20"].ToString())))
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, dr["bm"].ToString())))
                                {
                                    dgvc.Style.ForeColor = Color.Black;
                                    dgvc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgvc.Style.ForeColor = Color.Orange;
                                    dgvc.ToolTipText = "有图片";
                                }
                            }
                            else if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, dr["bm"].ToString())))
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["gg"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["lb"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["dw"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        // Each figure is parsed once for display and again for its running total,
                        // so the totals add the raw parsed values rather than the formatted
                        // display text.
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[1].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl1 += F.StrToDecimal(_s01s[1].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[2].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je1 += F.StrToDecimal(_s01s[2].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[3].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl2 += F.StrToDecimal(_s01s[3].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[4].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je2 += F.StrToDecimal(_s01s[4].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[5].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl3 += F.StrToDecimal(_s01s[5].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[6].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je3 += F.StrToDecimal(_s01s[6].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[7].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl4 += F.StrToDecimal(_s01s[7].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[8].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je4 += F.StrToDecimal(_s01s[8].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["bz"].ToString();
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

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr["s20"].ToString();
                        dgvr.Cells.Add(dgvc);
                        Dgv.Rows.Add(dgvr);
                        jg++;
                    }

                    #endregion
                }
                }
                finally
                {
                // Runs even when an exception leaves the loop, before the outer finally restores
                // the form.
                dr.Close();
                }
            }
            else
            {
                //sqlserver
                SqlDataReader dr1 = dbSub.GetSqlReader(strsql);
                try
                {
                // Mirrors the Access loop above step for step; the comments there on field order,
                // zero checks, Tag and picture colouring apply here as well.
                while (dr1.Read())
                {
                    _i02 = dr1["id"].ToString();
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;

                    #region ...

                    _s01 = F.GetJccHz(dtx, dty, _i02);
                    bool isAdd = true;
                    bool iscc0 = false;


                    if (string.IsNullOrEmpty(_s01))
                    {
                        isAdd = false;
                    }

                    string[] _s01s = _s01.Split(chArray);

                    if (isAdd && lkgj.Text == "【简单模式】↑")
                    {
                        if (chkQmis0NoShow.Checked && F.StrToDecimal(_s01s[7].ToString()) == 0)
                        {
                            isAdd = false;
                        }

                        if (chkSqis0NoShow.Checked && F.StrToDecimal(_s01s[1].ToString()) == 0)
                        {
                            isAdd = false;
                        }

                        if (chkRkis0NoShow.Checked && F.StrToDecimal(_s01s[3].ToString()) == 0)
                        {
                            isAdd = false;
                        }

                        if (chkCkis0NoShow.Checked && F.StrToDecimal(_s01s[5].ToString()) == 0)
                        {
                            isAdd = false;
                        }
                    }

                    if (isAdd && chkAll0.Checked && F.StrToDecimal(_s01s[1].ToString()) == 0 && F.StrToDecimal(_s01s[3].ToString()) == 0 && F.StrToDecimal(_s01s[5].ToString()) == 0 && F.StrToDecimal(_s01s[7].ToString()) == 0)
                    {
                        iscc0 = true;
                    }

                    if (isAdd && !iscc0)
                    {
                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["bm"].ToString();
                        dgvc.Tag = _i02;
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["pm"].ToString();
                        if (F.picNameUseHpid != 1)
                        {
                            // CnDbType was already found not to be Access before this branch, so
                            // the dll.Pub.AppPath form is the one reached here.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, dr1["s20"].ToString())))
                                {
                                    dgvc.Style.ForeColor = Color.Black;
                                    dgvc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgvc.Style.ForeColor = Color.Orange;
                                    dgvc.ToolTipText = "有图片";
                                }

                            }
                            else if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, dr1["s20"].ToString())))
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, dr1["bm"].ToString())))
                                {
                                    dgvc.Style.ForeColor = Color.Black;
                                    dgvc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgvc.Style.ForeColor = Color.Orange;
                                    dgvc.ToolTipText = "有图片";
                                }
                            }
                            else if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, dr1["bm"].ToString())))
                            {
                                dgvc.Style.ForeColor = Color.Black;
                                dgvc.ToolTipText = "无图片";
                            }
                            else
                            {
                                dgvc.Style.ForeColor = Color.Orange;
                                dgvc.ToolTipText = "有图片";
                            }
                        }

                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["gg"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["lb"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["dw"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[1].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl1 += F.StrToDecimal(_s01s[1].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[2].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je1 += F.StrToDecimal(_s01s[2].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[3].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl2 += F.StrToDecimal(_s01s[3].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[4].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je2 += F.StrToDecimal(_s01s[4].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[5].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl3 += F.StrToDecimal(_s01s[5].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[6].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je3 += F.StrToDecimal(_s01s[6].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(_s01s[7].ToString()));
                        dgvr.Cells.Add(dgvc); tj_sl4 += F.StrToDecimal(_s01s[7].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(_s01s[8].ToString()));
                        dgvr.Cells.Add(dgvc); tj_je4 += F.StrToDecimal(_s01s[8].ToString());

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["bz"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["zdy1"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["zdy2"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["zdy3"].ToString();
                        dgvr.Cells.Add(dgvc);

                        dgvc = new DataGridViewTextBoxCell();
                        dgvc.Value = dr1["s20"].ToString();
                        dgvr.Cells.Add(dgvc);
                        Dgv.Rows.Add(dgvr);
                        jg++;
                    }

                    #endregion
                }
                }
                finally
                {
                dr1.Close();
                }
            }

            // Rows.Count includes the trailing new-row position, so a count above 1 means at least
            // one product row was added. The totals go into that position: "合计" in column 3 and
            // the eight sums in columns 5 to 12, with column 6 in red.
            if (Dgv.Rows.Count > 1)
            {
                Dgv[3, Dgv.NewRowIndex].Value = "合计";
                Dgv[5, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, tj_sl1);
                Dgv[6, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, tj_je1);
                Dgv[6, Dgv.NewRowIndex].Style.ForeColor = Color.Red;
                Dgv[7, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, tj_sl2);
                Dgv[8, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, tj_je2);
                Dgv[9, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, tj_sl3);
                Dgv[10, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, tj_je3);
                Dgv[11, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, tj_sl4);
                Dgv[12, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, tj_je4);
            }
            if (Dgv.Rows.Count > 1)
            {
                // Shows the number of product rows, excluding the totals row; three products give
                // a Rows.Count of 4 and a label of "3".
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                // Needs a column named "bm"; the current cell set here is replaced two lines
                // below.
                Dgv.CurrentCell = Dgv.Rows[Dgv.NewRowIndex].Cells["bm"];
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            gp.Enabled = true;
            // Column 1 is the pm column. This line also runs when no rows were added, leaving the
            // cursor in the empty new row.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            btSearch.Text = btsearchstr;
            this.Cursor = Cursors.Default;
            // The elapsed time covers the query, every per-product GetJccHz call and the grid
            // filling, shown with three decimals; 1.5 seconds is displayed as "执行时间：1.500秒".
            TimeSpan ts = DateTime.Now - dt;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));
            }
            finally
            {
                // Repeats the restoration from the end of the try body. The exception is not
                // caught here, so it still reaches the caller once the form is usable again.
                gp.Enabled = true;
                Dgv.Visible = true;
                btSearch.Text = btsearchstr;
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal: null becomes an empty string and each '
        /// becomes '', so a'b turns into a''b.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }

        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsbDC_Click(object sender, EventArgs e)
        {

            // If the permission call returns false, a message explains the missing right and
            // nothing is exported.
            if (!F.qxpassByDt(11, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The file name is the form title followed by the current time to the minute
            // (yyyyMMddHHmm). The extra line passed with it names the selected date range in
            // yyyy-MM-dd form.
            F.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("统计日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        /// <summary>
        /// Writes the grid as tab-separated text to a file the user picks. The dialog offers .xls,
        /// but the content is plain text with one line per row. The last ix columns are left out,
        /// so ix = 0 writes every column.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Excel文件(*.xls)|*.xls";
            dlg.FilterIndex = 0;
            dlg.Title = "将数据保存为Excel文件";
            dlg.FileName = fileName;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Stream myStream;
                myStream = dlg.OpenFile();
                // GetEncoding(0) selects the system's default code page for the text.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string headerLine = "";
                try
                {
                    #region  BH
                    // The file starts with an empty line, followed by the header texts joined by
                    // tabs.
                    sw.WriteLine("");
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            headerLine += "\t";
                        }
                        headerLine += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(headerLine);

                    // The number of rows written is capped by dll.Pub.IntZs, unless IntZs and
                    // dll.Pub.IsTrial meet the comparison with the two Jm.jie values, in which
                    // case every row is written. Otherwise the limit is the smaller of IntZs and
                    // the row count, so IntZs 50 with 120 rows writes 50 rows.
                    int myso = dll.Pub.IntZs;
                    if (myso == Convert.ToInt32(Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(Jm.jie("f6GWqlISErk=")))
                    {
                        myso = dgv.Rows.Count;
                    }
                    else
                    {
                        if (dgv.Rows.Count < myso) myso = dgv.Rows.Count;
                    }
                    // Rows.Count includes the new-row position, so when the cap allows it, the
                    // last line written is that row, which holds the totals after a search.
                    for (int j = 0; j < myso; j++)
                    {
                        string tempStr = "";
                        for (int k = 0; k < dgv.Columns.Count - ix; k++)
                        {
                            if (k > 0)
                            {
                                tempStr += "\t";
                            }

                            // A null cell adds nothing, but its leading tab is still written, so
                            // the columns stay aligned; non-null values are trimmed.
                            if (dgv.Rows[j].Cells[k].Value == null)
                            {
                                tempStr = tempStr ?? "";
                            }
                            else
                            {
                                tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(tempStr);
                    }
                    #endregion
                    // The file is closed before the user is asked whether to open it, so the
                    // program that opens it sees the complete content.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Starting a file path asks the shell to open it with the program
                        // associated with its extension.
                        System.Diagnostics.Process.Start(dlg.FileName);
                    }
                }
                catch (Exception exc)
                {
                    // Any error from writing or opening is shown with its full text instead of
                    // being passed on.
                    MessageBox.Show(exc.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }



        /// <summary>
        /// Runs on each cell click and keeps the copy menu and the position label in step with the
        /// clicked cell.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = (DataGridView)sender;
            // For any row other than the header (-1), tcmenu_copy is attached to the current cell
            // only when its value has non-blank text, so empty cells get no menu.
            if (e.RowIndex != -1)
                //dgv有值才显示工具栏
                if (d.CurrentCell != null)
                    if (d.CurrentCell.Value != null)
                        if (d.CurrentCell.Value.ToString().Trim().Length > 0)
                            d.CurrentCell.ContextMenuStrip = this.tcmenu_copy;

            // For a product row the label shows position/total, so the third of 10 rows gives
            // "3/10". On the totals row it shows only the total, and with no product rows it is
            // cleared.
            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else
            {
                ztl_lbl1.Text = "";
            }
        }
        /// <summary>
        /// On a right-button press over a non-empty current cell, menu01 is captioned with that
        /// cell's value. menu_cs appears only when the row's bm cell carries a Tag, which the
        /// search sets on product rows, and its caption uses the row's pm value.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView d = (DataGridView)sender;
            if (e.Button == MouseButtons.Right && d.CurrentCell != null && d.CurrentCell.Value != null && !string.IsNullOrEmpty(d.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + d.CurrentCell.Value.ToString() + "】";
                if (d.CurrentRow.Cells["bm"].Tag != null)
                {
                    menu_cs.Text = string.Format("刷新【{0}】的库存信息", d.CurrentRow.Cells["pm"].Value.ToString());
                    menu_cs.Visible = true;
                }
                else
                {
                    menu_cs.Visible = false;
                }
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            // Passes the whole grid, not just the current cell, to F.doCopy_rightKey.
            F.doCopy_rightKey(Dgv);
        }
        #endregion
    }
}
