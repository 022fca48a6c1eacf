/*
 * Fills a DataGridView with one row per tb_01 product. Each row carries eight figures for the
 * period from dtFrom to dtTo, and the grid ends with a totals row and a row count. The search
 * button and cursor show a busy state that is undone at the end. Product filters come either from
 * one search box or from per-field value and operator controls, chosen by the text of lkgj. On
 * Access, products are read first with zeroed figures and then filled from F.GetJccHzByDt against
 * one preloaded tb_05b table. Otherwise the same filters are embedded as a quoted SQL literal in a
 * pro_jcchz call, and on SQL Server the rows are built from tmpTb_jcchz joined to tb_01.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;

namespace MiNiCK.UI {
    /// <summary>
    /// 进出存汇总
    /// </summary>
    public partial class FrmJccHz2 : Form {
        /// <summary>
        /// Takes the grid to fill and reads every date, filter and option from the form's controls.
        /// Both database paths must leave the grid as data rows followed by the trailing new row.
        /// The totals row, the count label and the final selection all index from NewRowIndex and
        /// Rows.Count - 1.
        /// </summary>
        private void showDbNew(DataGridView _dgv) {
            // Runtime is reset before Start so the milliseconds logged at the end cover only this
            // run.
            Runtime.Reset();
            Runtime.Start();
            // The pointer position is saved before it is moved, so both exit paths (the failed
            // procedure call and the normal end) can put it back.
            int[] FrmPointer = { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };
            // The busy cursor image is loaded from the file named by F.sMousePic; a missing file
            // throws here, before the button, grid or pointer have been changed.
            Bitmap bImage = (Bitmap)Bitmap.FromFile(F.sMousePic); 
            this.Cursor = F.SetCursor(bImage, new Point(0, 0));
            // Moves the pointer to the screen coordinates held in F.iMouseNew, with index 0 as x
            // and index 1 as y.
            System.Windows.Forms.Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
            //---------------------------------
            btSearch.Tag = btSearch.Text;
            // The real caption was stored in Tag on the line above, and both exit paths restore it
            // from there.
            btSearch.Text = "执行中,请稍等!";
            // d1 drives the seconds shown in ztl_runtime, separately from the Runtime timer that
            // feeds the log.
            DateTime d1 = DateTime.Now;
            // Grand totals for the eight figure columns. Only rows that pass every filter are
            // added, so hidden rows never count toward the totals row.
            decimal zsl_sl = 0, zsl_je = 0, zrk_sl = 0, zrk_je = 0, zck_sl = 0, zck_je = 0, zjc_sl = 0, zjc_je = 0;
            // The non-Access path reads dtFrom.Value and dtTo.Value again directly, which gives
            // the same values within this call.
            DateTime dt1 = dtFrom.Value, dt2 = dtTo.Value;
            string sql = "";
            //
            _dgv.Visible = false;
            // Clears earlier results down to the single trailing row. Later code relies on that
            // row staying last, for example when it takes Rows.Count - 2 as the index of a freshly
            // added row.
            _dgv.RowCount = 1;

            #region 基础sql
            // With chk_noJc checked, only products that have tb_05b rows with i05=1, S01 not '-1'
            // and a date key inside the period are listed. The key is 'B' followed by yyyyMMdd,
            // nine characters in all, and it is compared with the first nine characters of st.
            // Because the digits are fixed width, string order matches date order, and both ends
            // of the period are inclusive.
            if (chk_noJc.Checked) {
                sql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')",string.Format("B{0}", dt1.ToString("yyyyMMdd")), string.Format("B{0}", dt2.ToString("yyyyMMdd")));
            } else {
                // Without chk_noJc, every product with i99=0 is listed except the row whose id is
                // -1.
                sql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where id<>-1 and i99=0");
            }
            #endregion
            #region 相关过滤条件sql

            // Everything up to the matching else is the Access path: filters, sort, read and
            // per-product figures all happen inside it.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access) {
                string figureLine = string.Empty;
                // When lkgj shows exactly this text, only the single search box cmbSearch is
                // applied; otherwise the per-field filters below are used. An empty search box
                // adds no condition.
                if (lkgj.Text == "【高级模式】↓") {
                    if (!string.IsNullOrEmpty(cmbSearch.Text)) {
                        // {0} is reused for all nine columns, so one escaped value is matched as a
                        // substring anywhere in s01, s02, s03, s04, s05, s09, s11, s12 or s13.
                        // SqlEsc only doubles quotes, so any other character typed by the user
                        // goes into the LIKE pattern unchanged.
                        sql += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' " +
                            "or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", SqlEsc(cmbSearch.Text));
                    }
                } else {
                    // Each per-field filter needs both a value and an operator text. The four
                    // operators are matched by exact text, and any other operator text adds
                    // nothing. Example: txtpm 'ab' with 不包含 appends AND (TB_01.S02 not like
                    // '%ab%').
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text)) {
                        switch (gxfpm.Text) {
                            case "等于": {
                                sql += string.Format(" AND (TB_01.S02 ='{0}')", SqlEsc(txtpm.Text));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" AND (TB_01.S02 <>'{0}')", SqlEsc(txtpm.Text));
                                break;
                            }

                            case "包含": {
                                sql += string.Format(" AND (TB_01.S02 like '%{0}%')", SqlEsc(txtpm.Text));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" AND (TB_01.S02 not like '%{0}%')", SqlEsc(txtpm.Text));
                                break;
                            }
                        }
                    }
                    // Same four-operator pattern for s01, using txtbm and gxfbm.
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text)) {
                        switch (gxfbm.Text) {
                            case "等于": {
                                sql += string.Format(" AND (TB_01.S01 ='{0}')", SqlEsc(txtbm.Text));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" AND (TB_01.S01 <>'{0}')", SqlEsc(txtbm.Text));
                                break;
                            }

                            case "包含": {
                                sql += string.Format(" AND (TB_01.S01 like '%{0}%')", SqlEsc(txtbm.Text));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" AND (TB_01.S01 not like '%{0}%')", SqlEsc(txtbm.Text));
                                break;
                            }
                        }
                    }
                    // Same pattern for s04, using the Text of cmblb and gxflb.
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text)) {
                        switch (gxflb.Text) {
                            case "等于": {
                                sql += string.Format(" AND (TB_01.S04 ='{0}')", SqlEsc(cmblb.Text));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" AND (TB_01.S04 <>'{0}')", SqlEsc(cmblb.Text));
                                break;
                            }

                            case "包含": {
                                sql += string.Format(" AND (TB_01.S04 like '%{0}%')", SqlEsc(cmblb.Text));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" AND (TB_01.S04 not like '%{0}%')", SqlEsc(cmblb.Text));
                                break;
                            }
                        }
                    }
                    // Same pattern for s03, using txtgg and gxfgg.
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text)) {
                        switch (gxfgg.Text) {
                            case "等于": {
                                sql += string.Format(" AND (TB_01.S03 ='{0}')", SqlEsc(txtgg.Text));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" AND (TB_01.S03 <>'{0}')", SqlEsc(txtgg.Text));
                                break;
                            }

                            case "包含": {
                                sql += string.Format(" AND (TB_01.S03 like '%{0}%')", SqlEsc(txtgg.Text));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" AND (TB_01.S03 not like '%{0}%')", SqlEsc(txtgg.Text));
                                break;
                            }
                        }
                    }
                    // Same pattern for s09, using txthpbz and gxfhpbz.
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text)) {
                        switch (gxfhpbz.Text) {
                            case "等于": {
                                sql += string.Format(" AND (TB_01.S09 ='{0}')", SqlEsc(txthpbz.Text));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" AND (TB_01.S09 <>'{0}')", SqlEsc(txthpbz.Text));
                                break;
                            }

                            case "包含": {
                                sql += string.Format(" AND (TB_01.S09 like '%{0}%')", SqlEsc(txthpbz.Text));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" AND (TB_01.S09 not like '%{0}%')", SqlEsc(txthpbz.Text));
                                break;
                            }
                        }
                    }

                    #region 自定义查询
                    // Unlike the fields above, the s12 value is trimmed, and the operator is read
                    // from gxfzdy2.SelectedItem. That item must not be null whenever text is
                    // entered, or ToString throws.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim())) {
                        switch (gxfzdy2.SelectedItem.ToString()) {
                            case "包含": {
                                sql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" and (tb_01.s12 not like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "等于": {
                                sql += string.Format(" and (tb_01.s12 = '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" and (tb_01.s12 <> '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            // An unrecognized operator falls back to contains, so a non-empty s12
                            // value always filters; the fields above add nothing in that case.
                            default: {
                                sql += string.Format(" and (tb_01.s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                            }
                        }
                    }
                    // Same trimming, selected-item requirement and contains fallback for s13,
                    // using txtzdy3cz and gxfzdy3.
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim())) {
                        switch (gxfzdy3.SelectedItem.ToString()) {
                            case "包含": {
                                sql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "不包含": {
                                sql += string.Format(" and (tb_01.s13 not like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "等于": {
                                sql += string.Format(" and (tb_01.s13 = '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "不等于": {
                                sql += string.Format(" and (tb_01.s13 <> '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            default: {
                                sql += string.Format(" and (tb_01.s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                            }
                        }
                    }
                    #endregion
                }

                #region 排序
                // F.iHpOrder picks the sort: 0 leads with s01, 1 with s02, 2 with s03, and any
                // other value with s04; the later keys break ties. The grid keeps this order
                // because rows are appended in reader order and are only removed afterwards.
                if (F.iHpOrder == 0) {
                    sql += " order by s01,s02,s03";
                } else if (F.iHpOrder == 1) {
                    sql += " order by s02,s01,s03";
                } else if (F.iHpOrder == 2) {
                    sql += " order by s03,s02,s01";
                } else {
                    sql += " order by s04,s02,s01";
                }
                #endregion
                // The Access reader path lists product rows first, then fills their figures in a
                // second pass.
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access) {
                    System.Data.OleDb.OleDbDataReader dr = dbSub.GetOleDbReader(sql);
                    // All tb_05b rows with i05=1 and i99=0 are loaded once, before the loop, and
                    // the same table is passed to F.GetJccHzByDt for every product.
                    DataTable tb1 = dbSub.GetDt(string.Format("select d01,d03,i02,i09,st from tb_05b where i05=1 and i99=0"));
                    while (dr.Read()) {
                        _dgv.Rows.Add();
                        // Rows.Add inserts ahead of the trailing new row, so the row just added
                        // sits at Count - 2. The first Add makes Count 2 and index 0; a second
                        // makes Count 3 and index 1.
                        int iri = _dgv.Rows.Count - 2;
                        _dgv["bm", iri].Value = dr["bm"].ToString();
                        // The product id is kept in the bm cell's Tag. The second pass reads it
                        // back with Convert.ToInt32, so it must be numeric.
                        _dgv["bm", iri].Tag = dr["id"].ToString();
                        _dgv["pm", iri].Value = dr["pm"].ToString();
                        _dgv["gg", iri].Value = dr["gg"].ToString();
                        _dgv["lb", iri].Value = dr["lb"].ToString();
                        _dgv["dw", iri].Value = dr["dw"].ToString();
                        _dgv["bz", iri].Value = dr["bz"].ToString();
                        _dgv["zdy1", iri].Value = dr["zdy1"].ToString();
                        _dgv["zdy2", iri].Value = dr["zdy2"].ToString();
                        _dgv["zdy3", iri].Value = dr["zdy3"].ToString();
                        _dgv["s20", iri].Value = dr["s20"].ToString();
                        // The eight figure columns start as "0" and are overwritten in the second
                        // pass for rows that are kept.
                        _dgv["sqsl", iri].Value = "0";
                        _dgv["sqje", iri].Value = "0";
                        _dgv["rsl", iri].Value = "0";
                        _dgv["rje", iri].Value = "0";
                        _dgv["csl", iri].Value = "0";
                        _dgv["cje", iri].Value = "0";
                        _dgv["jcsl", iri].Value = "0";
                        _dgv["jcje", iri].Value = "0";
                        // Unless F.picNameUseHpid is 1, the picture file name is s20 as stored,
                        // looked up under F.picPath. With 1, the name is bm plus any of .jpg,
                        // .png, .bmp or .gif. Orange with 有图片 marks an existing file and black
                        // with 无图片 a missing one. An empty name leaves the cell's default style
                        // and no tooltip.
                        if (F.picNameUseHpid != 1) {
                            string sHpBm = dr["s20"].ToString();
                            if (!string.IsNullOrEmpty(sHpBm)) {
                                if (!System.IO.File.Exists(F.picPath + sHpBm)) {
                                    _dgv["pm", iri].Style.ForeColor = Color.Black;
                                    _dgv["pm", iri].ToolTipText = "无图片";
                                } else {
                                    _dgv["pm", iri].Style.ForeColor = Color.Orange;
                                    _dgv["pm", iri].ToolTipText = "有图片";
                                }
                            }
                        } else {
                            string sHpBm = dr["bm"].ToString();
                            if (!string.IsNullOrEmpty(sHpBm)) {
                                if (!System.IO.File.Exists(F.picPath + sHpBm + ".jpg") &&
                                    !System.IO.File.Exists(F.picPath + sHpBm + ".png") &&
                                    !System.IO.File.Exists(F.picPath + sHpBm + ".bmp") &&
                                    !System.IO.File.Exists(F.picPath + sHpBm + ".gif")) {
                                    _dgv["pm", iri].Style.ForeColor = Color.Black;
                                    _dgv["pm", iri].ToolTipText = "无图片";
                                } else {
                                    _dgv["pm", iri].Style.ForeColor = Color.Orange;
                                    _dgv["pm", iri].ToolTipText = "有图片";
                                }
                            }
                        }
                    }
                    // The reader is closed before the second pass, which only touches the grid and
                    // tb1.
                    dr.Close();
                    // Walks from the last data row to the first, so RemoveAt never shifts a row
                    // still to be visited; starting at Count - 2 skips the trailing new row.
                    for (int ii = _dgv.Rows.Count - 2; ii >= 0; ii--) {
                        int fid = Convert.ToInt32(_dgv["bm", ii].Tag);
                        // F.GetJccHzByDt builds one delimited line for this product over dt1 to
                        // dt2 from the preloaded tb1. An empty result drops the row without
                        // touching the totals.
                        figureLine = F.GetJccHzByDt(dt1, dt2, fid.ToString(), tb1);
                        bool addRow = true;
                        bool allZero = false;//是否所有数为0
                        if (string.IsNullOrEmpty(figureLine)) {
                            addRow = false;
                            _dgv.Rows.RemoveAt(ii);
                            continue;
                        }
                        // Splits on dll.Pub.ch. Fields 1 to 8 feed sqsl, sqje, rsl, rje, csl, cje,
                        // jcsl and jcje in that order, so the line must split into at least nine
                        // fields; field 0 is not read here.
                        string[] figures = figureLine.Split(dll.Pub.ch);

                        // The four zero-hiding checkboxes act only when lkgj shows this text. Each
                        // hides the row if its quantity field is zero: fields 7, 1, 3 and 5
                        // respectively. Example: fields 1, 3, 5 and 7 of 10, 0, 4, 6 with
                        // chkRkis0NoShow checked drop the row.
                        if (lkgj.Text == "【简单模式】↑") {
                            if (chkQmis0NoShow.Checked && F.StrToDecimal(figures[7]) == 0) {
                                addRow = false;
                            }
                            if (chkSqis0NoShow.Checked && F.StrToDecimal(figures[1]) == 0) {
                                addRow = false;
                            }
                            if (chkRkis0NoShow.Checked && F.StrToDecimal(figures[3]) == 0) {
                                addRow = false;
                            }
                            if (chkCkis0NoShow.Checked && F.StrToDecimal(figures[5]) == 0) {
                                addRow = false;
                            }
                        }
                        //如果所有数量都是0，则不显示此HpId2
                        if (chkAll0.Checked && (F.StrToDecimal(figures[1]) == 0
                            && F.StrToDecimal(figures[3]) == 0
                            && F.StrToDecimal(figures[5]) == 0
                            && F.StrToDecimal(figures[7]) == 0)) {
                            // chkAll0 applies in either mode and flags only rows whose four
                            // quantity fields are all zero, so 10, 0, 4, 6 is kept. The amount
                            // fields play no part in this check.
                            allZero = true;
                        }


                        // Kept rows get quantities formatted with XswFmtStr_Sl and amounts with
                        // XswFmtStr_Je, and their raw values are added to the totals; every other
                        // row is removed here.
                        if (addRow && !allZero) {
                            _dgv["sqsl", ii].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(figures[1]));
                            _dgv["sqje", ii].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(figures[2]));
                            _dgv["rsl", ii].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(figures[3]));
                            _dgv["rje", ii].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(figures[4]));
                            _dgv["csl", ii].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(figures[5]));
                            _dgv["cje", ii].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(figures[6]));
                            _dgv["jcsl", ii].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(figures[7]));
                            _dgv["jcje", ii].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(figures[8]));
                            zsl_sl += F.StrToDecimal(figures[1]);
                            zsl_je += F.StrToDecimal(figures[2]);
                            zrk_sl += F.StrToDecimal(figures[3]);
                            zrk_je += F.StrToDecimal(figures[4]);
                            zck_sl += F.StrToDecimal(figures[5]);
                            zck_je += F.StrToDecimal(figures[6]);
                            zjc_sl += F.StrToDecimal(figures[7]);
                            zjc_je += F.StrToDecimal(figures[8]);
                        } else {
                            _dgv.Rows.RemoveAt(ii);
                        }
                    }
                }

            } else {

                #region 过滤条件，通用条件变量sql
                // Holds the statements handed to dbSub.ExeSqlNonQuery; one of the two Add calls
                // below puts exactly one procedure call in it.
                ArrayList al = new ArrayList();
                // Holds a complete SQL string literal, outer quotes included, that becomes the
                // last argument of pro_jcchz. Quotes inside it are doubled, so ''-1'' reaches the
                // procedure as '-1'.
                string where = "";
                // 'B' is not a DateTime format specifier, so ToString("ByyyyMMdd") copies it
                // literally and yields the same nine-character key as the Access path.
                if (chk_noJc.Checked) {
                    where = "'select distinct tb_01.id as hpid from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1 and tb_05b.i99=0 and tb_05b.s01<>''-1'' and left(tb_05b.st,9)>=''{0}'' and left(tb_05b.st,9)<=''{1}'''".Replace("{0}", dtFrom.Value.ToString("ByyyyMMdd")).Replace("{1}", dtTo.Value.ToString("ByyyyMMdd"));
                } else {
                    where = "'select distinct tb_01.id as hpid from tb_01 where tb_01.i99=0'";
                }
                // Each condition is appended by cutting off the closing quote with Substring(0,
                // Length - 1), adding the condition, and closing the literal again, so where stays
                // one literal after every step. Example: '...tb_01.i99=0' becomes '...tb_01.i99=0
                // AND (TB_01.S02 =''ab'')'.
                if (lkgj.Text == "【高级模式】↓") {
                    // SqlEsc2 is used instead of SqlEsc because the value sits two quoting levels
                    // deep: inside the where literal and inside a literal of the SQL it carries.
                    if (!string.IsNullOrEmpty(cmbSearch.Text)) {
                        where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s01 like ''%{0}%'' or tb_01.s02 like ''%{0}%'' or tb_01.s03 like ''%{0}%'' or tb_01.s04 like ''%{0}%'' or tb_01.s05 like ''%{0}%'' " +
                            "or tb_01.s09 like ''%{0}%'' or tb_01.s11 like ''%{0}%'' or tb_01.s12 like ''%{0}%'' or tb_01.s13 like ''%{0}%'')'", SqlEsc2(cmbSearch.Text));
                    }
                } else {
                    // The operators, columns and controls mirror the Access filters one for one;
                    // only the quoting differs.
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text)) {
                        switch (gxfpm.Text) {
                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S02 =''{0}'')'", SqlEsc2(txtpm.Text));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S02 <>''{0}'')'", SqlEsc2(txtpm.Text));
                                break;
                            }

                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S02 like ''%{0}%'')'", SqlEsc2(txtpm.Text));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S02 not like ''%{0}%'')'", SqlEsc2(txtpm.Text));
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text)) {
                        switch (gxfbm.Text) {
                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S01 =''{0}'')'", SqlEsc2(txtbm.Text));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S01 <>''{0}'')'", SqlEsc2(txtbm.Text));
                                break;
                            }

                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S01 like ''%{0}%'')'", SqlEsc2(txtbm.Text));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S01 not like ''%{0}%'')'", SqlEsc2(txtbm.Text));
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text)) {
                        switch (gxflb.Text) {
                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S04 =''{0}'')'", SqlEsc2(cmblb.Text));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S04 <>''{0}'')'", SqlEsc2(cmblb.Text));
                                break;
                            }

                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S04 like ''%{0}%'')'", SqlEsc2(cmblb.Text));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S04 not like ''%{0}%'')'", SqlEsc2(cmblb.Text));
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text)) {
                        switch (gxfgg.Text) {
                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S03 =''{0}'')'", SqlEsc2(txtgg.Text));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S03 <>''{0}'')'", SqlEsc2(txtgg.Text));
                                break;
                            }

                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S03 like ''%{0}%'')'", SqlEsc2(txtgg.Text));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S03 not like ''%{0}%'')'", SqlEsc2(txtgg.Text));
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text)) {
                        switch (gxfhpbz.Text) {
                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S09 =''{0}'')'", SqlEsc2(txthpbz.Text));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S09 <>''{0}'')'", SqlEsc2(txthpbz.Text));
                                break;
                            }

                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S09 like ''%{0}%'')'", SqlEsc2(txthpbz.Text));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" AND (TB_01.S09 not like ''%{0}%'')'", SqlEsc2(txthpbz.Text));
                                break;
                            }
                        }
                    }

                    #region 自定义查询
                    // As on the Access path, s12 and s13 values are trimmed, need a selected
                    // operator item, and fall back to contains.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim())) {
                        switch (gxfzdy2.SelectedItem.ToString()) {
                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlEsc2(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s12 not like ''%{0}%'')'", SqlEsc2(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s12 = ''{0}'')'", SqlEsc2(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s12 <> ''{0}'')'", SqlEsc2(txtzdy2cz.Text.Trim()));
                                break;
                            }

                            default: {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlEsc2(txtzdy2cz.Text.Trim()));
                                break;
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim())) {
                        switch (gxfzdy3.SelectedItem.ToString()) {
                            case "包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlEsc2(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "不包含": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s13 not like ''%{0}%'')'", SqlEsc2(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s13 = ''{0}'')'", SqlEsc2(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            case "不等于": {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s13 <> ''{0}'')'", SqlEsc2(txtzdy3cz.Text.Trim()));
                                break;
                            }

                            default: {
                                where = where.Substring(0, where.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlEsc2(txtzdy3cz.Text.Trim()));
                                break;
                            }
                        }
                    }
                    #endregion
                }
                #endregion

                #region 是否计算当前待审核
                // chk_noJc selects the first procedure argument, 1 or 0. It is followed by the two
                // period keys, the XswSl and XswJe settings, and the where literal. The period
                // keys are placed without quotes.
                if (chk_noJc.Checked) {
                    al.Add(string.Format("pro_jcchz 1,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, where, dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd")));
                } else {
                    al.Add(string.Format("pro_jcchz 0,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, where));
                }


                int intJc = dbSub.ExeSqlNonQuery(al);
                // Any result other than 1 counts as failure: the grid, button caption and cursor
                // are restored, and the method returns before totals, count, timing labels or the
                // Runtime log are touched.
                if (intJc != 1) {
                    _dgv.Visible = true;
                    btSearch.Text = btSearch.Tag.ToString();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.Cursor.Position = new Point(FrmPointer[0], FrmPointer[1]);
                    return;
                }
                #endregion

                #region 执行显示

                #region 初始化变量和sql
                string strId2 = string.Empty;
                // Product columns come from tb_01 and d01 to d08 from tmpTb_jcchz, matched on id.
                // Products without a tmpTb_jcchz row are not returned. This query is only reached
                // after pro_jcchz returned 1.
                sql = string.Format("select tb_01.id,tb_01.s01 as bm, tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_01.s20 as s20,tmpTb_jcchz.d01 as d01,tmpTb_jcchz.d02 as d02,tmpTb_jcchz.d03 as d03,tmpTb_jcchz.d04 as d04,tmpTb_jcchz.d05 as d05,tmpTb_jcchz.d06 as d06,tmpTb_jcchz.d07 as d07,tmpTb_jcchz.d08 as d08 from tb_01,tmpTb_jcchz where tmpTb_jcchz.id=tb_01.id");
                _dgv.Visible = false;
                // The grid is cleared again to the single trailing row before the read.
                _dgv.RowCount = 1;
                int intt = 0;
                #endregion
                #region 排序
                // Same sort choices as on the Access path.
                if (F.iHpOrder == 0) {
                    sql += " order by s01,s02,s03";
                } else if (F.iHpOrder == 1) {
                    sql += " order by s02,s01,s03";
                } else if (F.iHpOrder == 2) {
                    sql += " order by s03,s02,s01";
                } else {
                    sql += " order by s04,s02,s01";
                }
                #endregion
                // Only SQL Server reads results. For any other database type the procedure still
                // runs, but the grid stays empty and every total stays zero.
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer) {
                    SqlDataReader sr = dbSub.GetSqlReader(sql);
                    while (sr.Read()) {
                        bool addRow = true;
                        bool allZero = false;
                        strId2 = sr["id"].ToString();
                        DataGridViewRow dr1 = new DataGridViewRow();
                        // d01 to d08 fill grid cells 5 to 12 in order, the same positions as
                        // fields 1 to 8 on the Access path and the totals row. So d01 lands under
                        // sqsl, d03 under rsl, d05 under csl and d07 under jcsl, whatever the
                        // local variable names suggest.
                        decimal csl = F.StrToDecimal(sr["d01"]),
                            cje = F.StrToDecimal(sr["d02"]),
                            csll2 = F.StrToDecimal(sr["d03"]),
                            cjell2 = F.StrToDecimal(sr["d04"]),
                            sll2 = F.StrToDecimal(sr["d05"]),
                            jell2 = F.StrToDecimal(sr["d06"]),
                            zsl = F.StrToDecimal(sr["d07"]),
                            zje = F.StrToDecimal(sr["d08"]);
                        DataGridViewCell dc = null;

                        // Same zero-hiding rules as the Access path, checked against d07, d01, d03
                        // and d05.
                        if (lkgj.Text == "【简单模式】↑") {
                            //无结存数据过滤掉
                            if (chkQmis0NoShow.Checked && zsl == 0) {
                                addRow = false;
                            }
                            //期初销售数量为0的过滤掉
                            if (chkSqis0NoShow.Checked && csl == 0) {
                                addRow = false;
                            }
                            //入库数量为0的过滤掉
                            if (chkRkis0NoShow.Checked && csll2 == 0) {
                                addRow = false;
                            }
                            //出库数量为0的过滤掉
                            if (chkCkis0NoShow.Checked && sll2 == 0) {
                                addRow = false;
                            }
                        }
                        //如果所有数量都是0，则不显示此HpId2
                        if (chkAll0.Checked && (csl == 0
                            && csll2 == 0
                            && sll2 == 0
                            && zsl == 0)) {
                            // As on the Access path, chkAll0 drops a row only when d01, d03, d05
                            // and d07 are all zero.
                            allZero = true;
                        }
                        // Rows are built and added only when kept, so nothing is removed
                        // afterwards. Cells are matched to columns by position, so the add order
                        // must follow the grid's column order: bm, pm, gg, lb, dw, the eight
                        // figures, then bz, zdy1, zdy2, zdy3, s20.
                        if (addRow && !allZero) {
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["bm"].ToString();
                            // The id goes into the bm cell's Tag, as on the Access path.
                            dc.Tag = strId2;
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["pm"].ToString();
                            // This picture check looks under dll.Pub.AppPath plus pic\ instead of
                            // F.picPath, and in id mode tries only .jpg. An empty s20 names the
                            // folder itself, which File.Exists reports as absent, so the cell is
                            // marked 无图片.
                            if (F.picNameUseHpid != 1) {
                                if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, sr["s20"].ToString()))) {
                                    dc.Style.ForeColor = Color.Black;
                                    dc.ToolTipText = "无图片";
                                } else {
                                    dc.Style.ForeColor = Color.Orange;
                                    dc.ToolTipText = "有图片";
                                }
                            } else {
                                if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, sr["bm"].ToString()))) {
                                    dc.Style.ForeColor = Color.Black;
                                    dc.ToolTipText = "无图片";
                                } else {
                                    dc.Style.ForeColor = Color.Orange;
                                    dc.ToolTipText = "有图片";
                                }
                            }
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["gg"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["lb"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["dw"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            // Each figure is formatted for display, and its raw decimal is added
                            // to the matching total in the same step.
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Sl, csl);
                            dr1.Cells.Add(dc);
                            zsl_sl += csl;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Je, cje);
                            dr1.Cells.Add(dc);
                            zsl_je += cje;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Sl, csll2);
                            dr1.Cells.Add(dc);
                            zrk_sl += csll2;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Je, cjell2);
                            dr1.Cells.Add(dc);
                            zrk_je += cjell2;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Sl, sll2);
                            dr1.Cells.Add(dc);
                            zck_sl += sll2;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Je, jell2);
                            dr1.Cells.Add(dc);
                            zck_je += jell2;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Sl, zsl);
                            dr1.Cells.Add(dc);
                            zjc_sl += zsl;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = string.Format(dll.Pub.XswFmtStr_Je, zje);
                            dr1.Cells.Add(dc);
                            zjc_je += zje;
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["bz"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["zdy1"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["zdy2"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["zdy3"].ToString();
                            dr1.Cells.Add(dc);
                            dc = new DataGridViewTextBoxCell();
                            dc.Value = sr["s20"].ToString();
                            dr1.Cells.Add(dc);

                            // Rows.Add inserts the built row ahead of the trailing new row,
                            // keeping that row last.
                            _dgv.Rows.Add(dr1);
                            intt++;
                        }
                    }
                    sr.Close();
                }
                #endregion
            }
            #endregion
            #region 添加合计行
            // Totals are written into the trailing new row itself, and only when at least one data
            // row exists. Column 3 takes the label and columns 5 to 12 the eight totals, so the
            // figure columns must sit at those indexes; column 6 is drawn in red.
            if (_dgv.Rows.Count > 1) {
                _dgv[3, _dgv.NewRowIndex].Value = "合计";
                _dgv[5, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, zsl_sl);
                _dgv[6, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, zsl_je);
                _dgv[6, _dgv.NewRowIndex].Style.ForeColor = Color.Red;
                _dgv[7, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, zrk_sl);
                _dgv[8, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, zrk_je);
                _dgv[9, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, zck_sl);
                _dgv[10, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, zck_je);
                _dgv[11, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, zjc_sl);
                _dgv[12, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, zjc_je);
            }
            #endregion

            if (_dgv.Rows.Count > 1) {
                // The count excludes the trailing row: three products give Rows.Count 4 and a
                // label of 3.
                ztl_lbl1.Text = string.Format("{0}", _dgv.Rows.Count - 1);
                _dgv.CurrentCell = _dgv.Rows[_dgv.NewRowIndex].Cells["bm"];
            } else {
                ztl_lbl1.Text = "";
            }
            // Selection always ends on column 1 of the trailing row, replacing the bm selection
            // set just above when rows exist.
            _dgv.CurrentCell = _dgv[1, _dgv.NewRowIndex];
            _dgv.Visible = true;
            // Restores the caption saved in Tag and the pointer position saved at the start.
            btSearch.Text = btSearch.Tag.ToString();
            this.Cursor = System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Cursor.Position = new Point(FrmPointer[0], FrmPointer[1]);
            TimeSpan t1 = DateTime.Now - d1;
            // Shows seconds with three decimals, so 1.23456 seconds appears as 1.235.
            ztl_runtime.Text = string.Format("执行时间：{0}秒", t1.TotalSeconds.ToString("F3"));
            Runtime.Stop();
            // When bWriteLog is set, the Runtime timer's elapsed milliseconds are written to
            // runtime.txt under dll.Pub.AppPath.
            if (bWriteLog)
                F.WriteLine(string.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n test3：{0}", Runtime.Elapsed.TotalMilliseconds), 0);
        }

        /// <summary>
        /// 转义sql字符串中的单引号
        /// </summary>
        private static string SqlEsc(string v) {
            // Doubles each single quote for a value placed inside one SQL string literal, so a'b
            // becomes a''b. Null passes through as null, and every other character is left as it
            // is.
            return v == null ? null : v.Replace("'", "''");
        }

        /// <summary>
        /// 转义作为存储过程参数内嵌sql字符串中的单引号
        /// </summary>
        private static string SqlEsc2(string v) {
            // Quadruples each single quote for values placed inside the where literal, so a'b
            // becomes a''''b in the call text. The procedure receives it as a''b, with one quoting
            // level still in place for the SQL carried in that argument. Null passes through as
            // null.
            return v == null ? null : v.Replace("'", "''''");
        }
    }
}
