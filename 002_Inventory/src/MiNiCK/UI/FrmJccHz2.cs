/*
 * Fills a grid with one row per product for the date range on the form, followed by a totals row,
 * from either an Access database or a SQL Server stored procedure. showDb builds a product query
 * from the form's filter controls and runs it. It gets eight numbers per product: from
 * F.GetJccHzByDt in the Access branch, and from columns d01 to d08 of tmpTb_jcchz otherwise. It
 * drops rows according to the zero-value checkboxes, adds the rest cell by cell and sums the eight
 * values as it goes. EscapeSql doubles single quotes in the user text spliced into the SQL: once
 * for plain queries, and twice for text nested inside the procedure's quoted argument.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using dll;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;
namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Runs one search and rebuilds the grid passed in. Cells are added by position, so the
        /// grid's columns must follow this order: bm, pm, gg, lb, dw, eight numeric cells, bz,
        /// zdy1, zdy2, zdy3, s20, which is eighteen in all. The grid must also have a column named
        /// bm. The method changes gp.Enabled, the grid's visibility, the button caption and the
        /// cursor for the run, and puts them back on both the normal exit and the early exit after
        /// a failed procedure call.
        /// </summary>
        private void showDb(DataGridView _dgv)
        {
            // Runtime is reset and started here and stopped at the very end, so its elapsed time
            // covers the whole search, including grid filling. It may then be written to a log
            // file.
            Runtime.Reset();
            Runtime.Start();

            //显示鼠标等待状态。
            int[] m_CursorSet = new int[2] { Cursor.Position.X, Cursor.Position.Y };
            // The bitmap comes from the path in F.sMousePic and is handed to F.SetCursor together
            // with Point(0, 0). If that file is missing, Bitmap.FromFile throws before anything on
            // the form has been changed.
            Bitmap m_CursorBitmap = (Bitmap)Bitmap.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(m_CursorBitmap, new Point(0, 0));
            // The pointer is then moved to the coordinates held in F.iMouseNew, with element 0
            // used as X and element 1 as Y.
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);
            //-------------------------------------------------
            string myFormText = this.Text;
            // The original caption is kept in the button's Tag so it can be put back on both
            // exits. During the run the button shows a please-wait text.
            btSearch.Tag = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;
            // Wall-clock start time, used only for the seconds shown in ztl_runtime at the end. It
            // is kept separate from the Runtime timing.
            DateTime dtStart = DateTime.Now;
            // Eight running totals, one for each numeric grid column. A row's values go into them
            // only when that row is actually added, so rows hidden by the zero filters never count
            // toward the totals row.
            decimal cSqSl = 0;
            decimal cSqJe = 0;
            decimal cRkSl = 0;
            decimal cRkJe = 0;
            decimal cCkSl = 0;
            decimal cCkJe = 0;
            decimal cQmSl = 0;
            decimal cQmJe = 0;
            // Both bounds are read once from the pickers and used by every query below. Only their
            // date part matters, because they are always formatted as yyyyMMdd.
            DateTime sDate = dtFrom.Value;
            DateTime eDate = dtTo.Value;
            //先取出相应的数据
            string sql = "";
            // The grid stays hidden while rows are added. RowCount = 1 wipes earlier results and
            // leaves only the grid's last row, which later receives the totals.
            _dgv.Visible = false;
            _dgv.RowCount = 1;
            // In the Access branch, the product list comes from one query and each product's eight
            // numbers are worked out row by row in code. Any other database type goes to the
            // stored-procedure branch further down.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                //先取出相应的数据
                if (chk_noJc.Checked)
                {
                    // With chk_noJc ticked, the list holds only tb_01 products whose id appears as
                    // i02 in a tb_05b row with i05=1, S01 not '-1' and st starting inside the
                    // range. Each bound is 'B' plus yyyyMMdd, nine characters, compared as text
                    // with left(st,9). Because the digits are fixed width, text order matches date
                    // order, and both ends are inclusive.
                    sql = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')", "B" + sDate.ToString("yyyyMMdd"), "B" + eDate.ToString("yyyyMMdd"));
                }
                else
                {
                    // Without chk_noJc, every tb_01 row with i99=0 is listed, except the row whose
                    // id is -1.
                    sql = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where id<>-1 and i99=0";
                }

                // myhpid holds the current product's id as text. myc is the separator used to
                // split each product's string of numbers.
                string myhpid = string.Empty;
                char[] myc = { '|' };
                // The label text selects the filter style. With this exact text, one keyword from
                // cmbSearch is matched against nine columns. With any other text, the per-field
                // conditions further down are used instead and the keyword is ignored.
                if (lkgj.Text == "【高级模式】↓")
                {
                    if (!String.IsNullOrEmpty(cmbSearch.Text))
                    {
                        // The keyword is matched as a substring of s01, s02, s03, s04, s05, s09,
                        // s11, s12 or s13, joined with or, so a hit in any one column keeps the
                        // product. EscapeSql keeps a quote in the keyword from closing the literal
                        // early. % and _ typed by the user are not escaped and still act as
                        // wildcards.
                        sql += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", EscapeSql(cmbSearch.Text));
                    }
                }
                #region 条件
                else
                {
                    // A field condition is added only when both its text box and its operator box
                    // are non-empty. The four operator texts mean equals, not equals, contains and
                    // does not contain. Any other operator text adds nothing. Conditions are
                    // joined with AND, so every filled field must match.
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                    {
                        switch (gxfpm.Text)
                        {
                            case "等于":
                                sql += string.Format(" AND (TB_01.S02 ='{0}')", EscapeSql(txtpm.Text));
                                break;
                            case "不等于":
                                sql += string.Format(" AND (TB_01.S02 <>'{0}')", EscapeSql(txtpm.Text));
                                break;
                            case "包含":
                                sql += string.Format(" AND (TB_01.S02 like '%{0}%')", EscapeSql(txtpm.Text));
                                break;
                            case "不包含":
                                sql += string.Format(" AND (TB_01.S02 not like '%{0}%')", EscapeSql(txtpm.Text));
                                break;
                            default:
                                break;
                        }
                    }
                    // The same pattern applies to s01, matched against txtbm with the operator
                    // from gxfbm.
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                    {
                        switch (gxfbm.Text)
                        {
                            case "等于":
                                sql += string.Format(" AND (TB_01.S01 ='{0}')", EscapeSql(txtbm.Text));
                                break;
                            case "不等于":
                                sql += string.Format(" AND (TB_01.S01 <>'{0}')", EscapeSql(txtbm.Text));
                                break;
                            case "包含":
                                sql += string.Format(" AND (TB_01.S01 like '%{0}%')", EscapeSql(txtbm.Text));
                                break;
                            case "不包含":
                                sql += string.Format(" AND (TB_01.S01 not like '%{0}%')", EscapeSql(txtbm.Text));
                                break;
                            default:
                                break;
                        }
                    }
                    // s04 is matched against the text of the combo box cmblb, so a typed value
                    // works just as a picked one does.
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                    {
                        switch (gxflb.Text)
                        {
                            case "等于":
                                sql += string.Format(" AND (TB_01.S04 ='{0}')", EscapeSql(cmblb.Text));
                                break;
                            case "不等于":
                                sql += string.Format(" AND (TB_01.S04 <>'{0}')", EscapeSql(cmblb.Text));
                                break;
                            case "包含":
                                sql += string.Format(" AND (TB_01.S04 like '%{0}%')", EscapeSql(cmblb.Text));
                                break;
                            case "不包含":
                                sql += string.Format(" AND (TB_01.S04 not like '%{0}%')", EscapeSql(cmblb.Text));
                                break;
                            default:
                                break;
                        }
                    }
                    // The same pattern applies to s03 with txtgg and gxfgg.
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                    {
                        switch (gxfgg.Text)
                        {
                            case "等于":
                                sql += string.Format(" AND (TB_01.S03 ='{0}')", EscapeSql(txtgg.Text));
                                break;
                            case "不等于":
                                sql += string.Format(" AND (TB_01.S03 <>'{0}')", EscapeSql(txtgg.Text));
                                break;
                            case "包含":
                                sql += string.Format(" AND (TB_01.S03 like '%{0}%')", EscapeSql(txtgg.Text));
                                break;
                            case "不包含":
                                sql += string.Format(" AND (TB_01.S03 not like '%{0}%')", EscapeSql(txtgg.Text));
                                break;
                            default:
                                break;
                        }
                    }
                    // The same pattern applies to s09 with txthpbz and gxfhpbz.
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                    {
                        switch (gxfhpbz.Text)
                        {
                            case "等于":
                                sql += string.Format(" AND (TB_01.S09 ='{0}')", EscapeSql(txthpbz.Text));
                                break;
                            case "不等于":
                                sql += string.Format(" AND (TB_01.S09 <>'{0}')", EscapeSql(txthpbz.Text));
                                break;
                            case "包含":
                                sql += string.Format(" AND (TB_01.S09 like '%{0}%')", EscapeSql(txthpbz.Text));
                                break;
                            case "不包含":
                                sql += string.Format(" AND (TB_01.S09 not like '%{0}%')", EscapeSql(txthpbz.Text));
                                break;
                            default:
                                break;
                        }
                    }
                    #region 自定义
                    // The two zdy filters follow different rules from the fields above. Their text
                    // is trimmed, so whitespace-only text adds no condition. The operator is read
                    // from SelectedItem, so an item must be selected whenever text is entered,
                    // because ToString is called on it. An unknown operator falls back to contains
                    // instead of adding nothing.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                    {
                        switch (gxfzdy2.SelectedItem.ToString())
                        {
                            case "包含":
                                sql += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
                                break;
                            case "不包含":
                                sql += string.Format(" and (tb_01.s12 not like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
                                break;
                            case "等于":
                                sql += string.Format(" and (tb_01.s12 = '{0}')", EscapeSql(txtzdy2cz.Text.Trim()));
                                break;
                            case "不等于":
                                sql += string.Format(" and (tb_01.s12 <> '{0}')", EscapeSql(txtzdy2cz.Text.Trim()));
                                break;
                            default:
                                sql += string.Format(" and (tb_01.s12 like '%{0}%')", EscapeSql(txtzdy2cz.Text.Trim()));
                                break;
                        }

                    }
                    // The same rules apply to s13 with txtzdy3cz and gxfzdy3.
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                    {
                        switch (gxfzdy3.SelectedItem.ToString())
                        {
                            case "包含":
                                sql += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
                                break;
                            case "不包含":
                                sql += string.Format(" and (tb_01.s13 not like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
                                break;
                            case "等于":
                                sql += string.Format(" and (tb_01.s13 = '{0}')", EscapeSql(txtzdy3cz.Text.Trim()));
                                break;
                            case "不等于":
                                sql += string.Format(" and (tb_01.s13 <> '{0}')", EscapeSql(txtzdy3cz.Text.Trim()));
                                break;
                            default:
                                sql += string.Format(" and (tb_01.s13 like '%{0}%')", EscapeSql(txtzdy3cz.Text.Trim()));
                                break;
                        }

                    }
                    #endregion
                }
                #endregion
                #region 排序方式
                // F.iHpOrder picks the sort. 0 sorts by s01, 1 by s02, 2 by s03, and any other
                // value, negative ones included, sorts by s04. Each choice has two tie-breaking
                // columns. Rows are added in the order the reader returns them, so this order
                // becomes the grid's row order.
                if (F.iHpOrder == 0)
                {
                    sql += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    sql += " order by s02,s01,s03";

                }
                else if (F.iHpOrder == 2)
                {
                    sql += " order by s03,s02,s01";
                }
                else
                {
                    sql += " order by s04,s02,s01";
                }
                #endregion
                int row = 0;
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                {
                    // The product query is read forward-only through rd, which is closed after the
                    // loop. The tb_05b rows with i05=1 and i99=0 are loaded into dt_05 once,
                    // before the loop. That same table is handed to F.GetJccHzByDt for every
                    // product, so this branch reads tb_05b only once for all products.
                    OleDbDataReader rd = dbSub.GetOleDbReader(sql);
                    DataTable dt_05 = dbSub.GetDt(string.Format("select d01,d03,i02,i09,st from tb_05b where i05=1 and i99=0"));
                    while (rd.Read())
                    {
                        #region 取数据
                        myhpid = rd["id"].ToString();
                        bool isok = true;
                        bool is0 = false;
                        DataGridViewRow dgvr = new DataGridViewRow();
                        DataGridViewTextBoxCell dgtc = null;

                        #region 0 1 -1
                        // F.GetJccHzByDt receives the two bounds, the product id and dt_05, and
                        // returns a string split on '|'. Positions 1 to 8 are read. Odd positions
                        // are formatted with XswFmtStr_Sl and even ones with XswFmtStr_Je, so a
                        // non-empty result must have at least nine parts. Position 0 is never read
                        // here.
                        string nowStr = F.GetJccHzByDt(sDate, eDate, myhpid, dt_05);
                        #endregion

                        // An empty result skips the product entirely: it gets no row and adds
                        // nothing to the totals.
                        if (string.IsNullOrEmpty(nowStr)) { isok = false; continue; }
                        // For example, the result 'x|5|50|2|20|3|30|4|40' gives strs[1]=5,
                        // strs[2]=50 and so on up to strs[8]=40. Those eight values fill grid
                        // columns 5 to 12.
                        string[] strs = nowStr.Split(myc);

                        // The zero checks apply only while the label shows this text. Each ticked
                        // box hides the row when its position is zero: chkQmis0NoShow checks
                        // position 7, chkSqis0NoShow position 1, chkRkis0NoShow position 3 and
                        // chkCkis0NoShow position 5. A single failing check is enough to hide the
                        // row.
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && F.StrToDecimal(strs[7].ToString()) == 0)
                            {
                                isok = false;
                            }
                            if (chkSqis0NoShow.Checked && F.StrToDecimal(strs[1].ToString()) == 0)
                            {
                                isok = false;
                            }
                            if (chkRkis0NoShow.Checked && F.StrToDecimal(strs[3].ToString()) == 0)
                            {
                                isok = false;
                            }
                            if (chkCkis0NoShow.Checked && F.StrToDecimal(strs[5].ToString()) == 0)
                            {
                                isok = false;
                            }
                        }
                        // chkAll0 works in either mode. It hides the row only when positions 1, 3,
                        // 5 and 7 are all zero, so the example above stays. Even positions are not
                        // looked at: odd positions all zero with nonzero even ones still hides the
                        // row.
                        if (chkAll0.Checked && F.StrToDecimal(strs[1].ToString()) == 0 && F.StrToDecimal(strs[3].ToString()) == 0 && F.StrToDecimal(strs[5].ToString()) == 0 && F.StrToDecimal(strs[7].ToString()) == 0)
                        {
                            is0 = true;
                        }
                        // Cells are added in a fixed order. The first cell carries the product id
                        // in its Tag, so the id travels with the row without needing a column of
                        // its own.
                        if (isok && !is0)
                        {
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["bm"].ToString();
                            dgtc.Tag = myhpid;
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["pm"].ToString();
                            // The name cell's color and tooltip show whether a picture file
                            // exists: orange with 有图片 when it does, black with 无图片 when it does
                            // not. When F.picNameUseHpid is not 1, the file name is the s20 value.
                            // When it is 1, the file name is the bm value plus .jpg.
                            if (F.picNameUseHpid != 1)
                            {
                                // The picture folder is pic under F.zbDir for Access and pic under
                                // Pub.AppPath otherwise. The path is built by plain concatenation,
                                // so the base folder value must already end with a path separator.
                                if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    // An empty s20 makes the path point at the folder itself.
                                    // File.Exists returns false for a directory, so such a product
                                    // shows as having no picture.
                                    if (!File.Exists(F.zbDir + "pic\\" + rd["s20"].ToString()))
                                    {
                                        dgtc.Style.ForeColor = Color.Black;
                                        dgtc.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        dgtc.Style.ForeColor = Color.Orange;
                                        dgtc.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!File.Exists(Pub.AppPath + "pic\\" + rd["s20"].ToString()))
                                    {
                                        dgtc.Style.ForeColor = Color.Black;
                                        dgtc.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        dgtc.Style.ForeColor = Color.Orange;
                                        dgtc.ToolTipText = "有图片";
                                    }
                                }
                            }
                            else
                            {
                                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                                {
                                    if (!File.Exists(F.zbDir + "pic\\" + rd["bm"].ToString() + ".jpg"))
                                    {
                                        dgtc.Style.ForeColor = Color.Black;
                                        dgtc.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        dgtc.Style.ForeColor = Color.Orange;
                                        dgtc.ToolTipText = "有图片";
                                    }
                                }
                                else
                                {
                                    if (!File.Exists(Pub.AppPath + "pic\\" + rd["bm"].ToString() + ".jpg"))
                                    {
                                        dgtc.Style.ForeColor = Color.Black;
                                        dgtc.ToolTipText = "无图片";
                                    }
                                    else
                                    {
                                        dgtc.Style.ForeColor = Color.Orange;
                                        dgtc.ToolTipText = "有图片";
                                    }
                                }
                            }
                            dgvr.Cells.Add(dgtc);

                            // gg, lb and dw follow the name cell and fill columns 2, 3 and 4.
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["gg"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["lb"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["dw"].ToString();
                            dgvr.Cells.Add(dgtc);

                            // Columns 5 to 12 take positions 1 to 8 in order. Each value is run
                            // through F.StrToDecimal for the cell and again for its running total.
                            dgtc = new DataGridViewTextBoxCell();
                            // The display format comes from Pub.XswFmtStr_Sl, so the shown
                            // decimals are set outside this method. The total adds the unformatted
                            // decimal, so rounding in the cells does not pile up in the totals
                            // row.
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(strs[1].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cSqSl += F.StrToDecimal(strs[1].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(strs[2].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cSqJe += F.StrToDecimal(strs[2].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(strs[3].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cRkSl += F.StrToDecimal(strs[3].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(strs[4].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cRkJe += F.StrToDecimal(strs[4].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(strs[5].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cCkSl += F.StrToDecimal(strs[5].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(strs[6].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cCkJe += F.StrToDecimal(strs[6].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(strs[7].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cQmSl += F.StrToDecimal(strs[7].ToString());
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(strs[8].ToString()));
                            dgvr.Cells.Add(dgtc);
                            cQmJe += F.StrToDecimal(strs[8].ToString());

                            // Columns 13 to 17 hold bz, zdy1, zdy2, zdy3 and the raw s20 value.
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["bz"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy1"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy2"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy3"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["s20"].ToString();
                            dgvr.Cells.Add(dgtc);

                            // Rows.Add places the row before the grid's new-row placeholder. The
                            // placeholder stays last and later holds the totals.
                            _dgv.Rows.Add(dgvr);
                            row += 1;
                        }
                        #endregion
                    }
                    rd.Close();
                }
            }
            else
            {
                #region sql版存储过程处理入库
                // For SQL Server, the filters are assembled into tmpWhere. tmpWhere is a single
                // quoted SQL string literal that contains a select of hpid values, and it is
                // passed as the last argument of pro_jcchz.
                ArrayList sqlArray = new ArrayList();
                string tmpWhere = "";
                if (chk_noJc.Checked)
                {
                    // Inner quotes are doubled because the whole select sits inside outer quotes:
                    // ''-1'' reads as '-1' once the outer literal is unwrapped. The {0} and {1}
                    // slots sit between doubled quotes for the same reason.
                    tmpWhere = "'select distinct tb_01.id as hpid from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1 and tb_05b.i99=0 and tb_05b.s01<>''-1'' and left(tb_05b.st,9)>=''{0}'' and left(tb_05b.st,9)<=''{1}'''";
                    // The B in this format is not a date specifier and is copied as is. The result
                    // is B followed by yyyyMMdd, the same nine-character form the Access branch
                    // builds by concatenation.
                    tmpWhere = string.Format(tmpWhere, sDate.ToString("ByyyyMMdd"), eDate.ToString("ByyyyMMdd"));
                }
                else
                {
                    // Without chk_noJc, the select covers every tb_01 row with i99=0.
                    tmpWhere = "'select distinct tb_01.id as hpid from tb_01 where tb_01.i99=0'";
                }
                if (lkgj.Text == "【高级模式】↓")
                {
                    if (!String.IsNullOrEmpty(cmbSearch.Text))
                    {
                        // Each condition is appended by cutting off tmpWhere's closing quote,
                        // adding the condition text, and writing a new closing quote. That keeps
                        // tmpWhere one literal: '...i99=0' becomes '...i99=0 and (...)'. The text
                        // is escaped twice because it is nested two levels deep: a'b becomes
                        // a''''b, the outer literal reads that as a''b inside the select, and the
                        // select reads it as a'b.
                        tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s01 like ''%{0}%'' or tb_01.s02 like ''%{0}%'' or tb_01.s03 like ''%{0}%'' or tb_01.s04 like ''%{0}%'' or tb_01.s05 like ''%{0}%'' or tb_01.s09 like ''%{0}%'' or tb_01.s11 like ''%{0}%'' or tb_01.s12 like ''%{0}%'' or tb_01.s13 like ''%{0}%'')'", EscapeSql(EscapeSql(cmbSearch.Text)));
                    }
                }
                #region 条件
                else
                {
                    #region ===
                    // These conditions mirror the Access branch: the same fields, operators, empty
                    // checks and AND joining. Only the quotes are doubled and the text escaped
                    // twice, as needed inside the literal.
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                    {
                        switch (gxfpm.Text)
                        {
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S02 =''{0}'')'", EscapeSql(EscapeSql(txtpm.Text)));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S02 <>''{0}'')'", EscapeSql(EscapeSql(txtpm.Text)));
                                break;
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S02 like ''%{0}%'')'", EscapeSql(EscapeSql(txtpm.Text)));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S02 not like ''%{0}%'')'", EscapeSql(EscapeSql(txtpm.Text)));
                                break;
                            default:
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                    {
                        switch (gxfbm.Text)
                        {
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S01 =''{0}'')'", EscapeSql(EscapeSql(txtbm.Text)));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S01 <>''{0}'')'", EscapeSql(EscapeSql(txtbm.Text)));
                                break;
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S01 like ''%{0}%'')'", EscapeSql(EscapeSql(txtbm.Text)));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S01 not like ''%{0}%'')'", EscapeSql(EscapeSql(txtbm.Text)));
                                break;
                            default:
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                    {
                        switch (gxflb.Text)
                        {
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S04 =''{0}'')'", EscapeSql(EscapeSql(cmblb.Text)));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S04 <>''{0}'')'", EscapeSql(EscapeSql(cmblb.Text)));
                                break;
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S04 like ''%{0}%'')'", EscapeSql(EscapeSql(cmblb.Text)));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S04 not like ''%{0}%'')'", EscapeSql(EscapeSql(cmblb.Text)));
                                break;
                            default:
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                    {
                        switch (gxfgg.Text)
                        {
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S03 =''{0}'')'", EscapeSql(EscapeSql(txtgg.Text)));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S03 <>''{0}'')'", EscapeSql(EscapeSql(txtgg.Text)));
                                break;
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S03 like ''%{0}%'')'", EscapeSql(EscapeSql(txtgg.Text)));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S03 not like ''%{0}%'')'", EscapeSql(EscapeSql(txtgg.Text)));
                                break;
                            default:
                                break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                    {
                        switch (gxfhpbz.Text)
                        {
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S09 =''{0}'')'", EscapeSql(EscapeSql(txthpbz.Text)));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S09 <>''{0}'')'", EscapeSql(EscapeSql(txthpbz.Text)));
                                break;
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S09 like ''%{0}%'')'", EscapeSql(EscapeSql(txthpbz.Text)));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" AND (TB_01.S09 not like ''%{0}%'')'", EscapeSql(EscapeSql(txthpbz.Text)));
                                break;
                            default:
                                break;
                        }
                    }
                    #endregion
                    #region 自定义
                    // As in the Access branch, the zdy2 and zdy3 texts are trimmed, need a
                    // selected operator when non-empty, and fall back to contains for an unknown
                    // operator.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                    {
                        switch (gxfzdy2.SelectedItem.ToString())
                        {
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy2cz.Text.Trim())));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s12 not like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy2cz.Text.Trim())));
                                break;
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s12 = ''{0}'')'", EscapeSql(EscapeSql(txtzdy2cz.Text.Trim())));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s12 <> ''{0}'')'", EscapeSql(EscapeSql(txtzdy2cz.Text.Trim())));
                                break;
                            default:
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy2cz.Text.Trim())));
                                break;
                        }

                    }
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                    {
                        switch (gxfzdy3.SelectedItem.ToString())
                        {
                            case "包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy3cz.Text.Trim())));
                                break;
                            case "不包含":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s13 not like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy3cz.Text.Trim())));
                                break;
                            case "等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s13 = ''{0}'')'", EscapeSql(EscapeSql(txtzdy3cz.Text.Trim())));
                                break;
                            case "不等于":
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s13 <> ''{0}'')'", EscapeSql(EscapeSql(txtzdy3cz.Text.Trim())));
                                break;
                            default:
                                tmpWhere = tmpWhere.Substring(0, tmpWhere.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", EscapeSql(EscapeSql(txtzdy3cz.Text.Trim())));
                                break;
                        }

                    }
                    #endregion
                }
                #endregion
                // pro_jcchz gets 1 when chk_noJc is ticked and 0 otherwise, then the two
                // B-prefixed bounds, Pub.XswSl, Pub.XswJe and tmpWhere as the last argument.
                if (chk_noJc.Checked)
                {
                    sqlArray.Add(string.Format("pro_jcchz 1,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, tmpWhere));
                }
                else
                {
                    sqlArray.Add(string.Format("pro_jcchz 0,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, tmpWhere));
                }
                // ExeSqlNonQuery gets the one-command list. Any result other than 1 puts the form
                // back as it was and returns. The grid is then shown holding only the last row
                // left by the earlier RowCount reset. The count label and run-time label keep
                // their old text, and Runtime is not stopped on this path.
                if (dbSub.ExeSqlNonQuery(sqlArray) != 1)
                {
                    gp.Enabled = true;
                    _dgv.Visible = true;
                    btSearch.Text = btSearch.Tag.ToString();
                    this.Text = myFormText;
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(m_CursorSet[0], m_CursorSet[1]);
                    return;
                }
                string myhpid = string.Empty;
                // Results are read from tmpTb_jcchz joined to tb_01 on id, with d01 to d08 taken
                // next to the product columns. The grid is hidden and reset again before rows are
                // added.
                sql = string.Format("select tb_01.id,tb_01.s01 as bm, tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_01.s20 as s20,tmpTb_jcchz.d01 as d01,tmpTb_jcchz.d02 as d02,tmpTb_jcchz.d03 as d03,tmpTb_jcchz.d04 as d04,tmpTb_jcchz.d05 as d05,tmpTb_jcchz.d06 as d06,tmpTb_jcchz.d07 as d07,tmpTb_jcchz.d08 as d08 from tb_01,tmpTb_jcchz where tmpTb_jcchz.id=tb_01.id");
                _dgv.Visible = false;
                _dgv.RowCount = 1;
                int row = 0;
                #region 排序方式
                // Same sort choice as the Access branch, driven by F.iHpOrder.
                if (F.iHpOrder == 0)
                {
                    sql += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    sql += " order by s02,s01,s03";

                }
                else if (F.iHpOrder == 2)
                {
                    sql += " order by s03,s02,s01";
                }
                else
                {
                    sql += " order by s04,s02,s01";
                }
                #endregion

                // Rows are read only for SqlServer. For a type that is neither Access nor
                // SqlServer, the procedure still runs, but the grid gets no rows and the count
                // label is cleared below.
                if (Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
                {
                    SqlDataReader rd = dbSub.GetSqlReader(sql);
                    while (rd.Read())
                    {
                        #region 取数据
                        bool isok = true;
                        bool is0 = false;
                        myhpid = rd["id"].ToString();

                        DataGridViewRow dgvr = new DataGridViewRow();
                        // d01 to d08 take the places of positions 1 to 8 in the Access branch. The
                        // zero checks, cell order and totals below therefore line up with that
                        // branch column for column.
                        decimal tmpSqSl = F.StrToDecimal(rd["d01"]);
                        decimal tmpSqJe = F.StrToDecimal(rd["d02"]);

                        decimal tmpRkSl = F.StrToDecimal(rd["d03"]);
                        decimal tmpRkJe = F.StrToDecimal(rd["d04"]);
                        decimal tmpCkSl = F.StrToDecimal(rd["d05"]);
                        decimal tmpCkJe = F.StrToDecimal(rd["d06"]);
                        decimal tmpQmSl = F.StrToDecimal(rd["d07"]);
                        decimal tmpQmJe = F.StrToDecimal(rd["d08"]);

                        DataGridViewTextBoxCell dgtc = null;
                        // The same zero rules as the Access branch, checked on d07, d01, d03 and
                        // d05.
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && tmpQmSl == 0)
                            {
                                isok = false;
                            }
                            if (chkSqis0NoShow.Checked && tmpSqSl == 0)
                            {
                                isok = false;
                            }
                            if (chkRkis0NoShow.Checked && tmpRkSl == 0)
                            {
                                isok = false;
                            }
                            if (chkCkis0NoShow.Checked && tmpCkSl == 0)
                            {
                                isok = false;
                            }
                        }
                        // chkAll0 hides the row only when d01, d03, d05 and d07 are all zero. d02,
                        // d04, d06 and d08 are not checked.
                        if (chkAll0.Checked && tmpSqSl == 0 && tmpRkSl == 0 && tmpCkSl == 0 && tmpQmSl == 0)
                        {
                            is0 = true;
                        }
                        if (isok && !is0)
                        {
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["bm"].ToString();
                            dgtc.Tag = myhpid;
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["pm"].ToString();
                            // The picture lookup here always uses the pic folder under
                            // Pub.AppPath, with the same naming rule: the s20 value, or bm plus
                            // .jpg.
                            if (F.picNameUseHpid != 1)
                            {
                                if (!File.Exists(dll.Pub.AppPath + "pic\\" + rd["s20"].ToString()))
                                {
                                    dgtc.Style.ForeColor = Color.Black;
                                    dgtc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgtc.Style.ForeColor = Color.Orange;
                                    dgtc.ToolTipText = "有图片";
                                }

                            }
                            else
                            {
                                if (!File.Exists(dll.Pub.AppPath + "pic\\" + rd["bm"].ToString() + ".jpg"))
                                {
                                    dgtc.Style.ForeColor = Color.Black;
                                    dgtc.ToolTipText = "无图片";
                                }
                                else
                                {
                                    dgtc.Style.ForeColor = Color.Orange;
                                    dgtc.ToolTipText = "有图片";
                                }
                            }
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["gg"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["lb"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["dw"].ToString();
                            dgvr.Cells.Add(dgtc);

                            dgtc = new DataGridViewTextBoxCell();
                            // Each value was converted once above and is reused here for both the
                            // cell text and its running total.
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, tmpSqSl);
                            dgvr.Cells.Add(dgtc);
                            cSqSl += tmpSqSl;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, tmpSqJe);
                            dgvr.Cells.Add(dgtc);
                            cSqJe += tmpSqJe;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, tmpRkSl);
                            dgvr.Cells.Add(dgtc);
                            cRkSl += tmpRkSl;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, tmpRkJe);
                            dgvr.Cells.Add(dgtc);
                            cRkJe += tmpRkJe;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, tmpCkSl);
                            dgvr.Cells.Add(dgtc);
                            cCkSl += tmpCkSl;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, tmpCkJe);
                            dgvr.Cells.Add(dgtc);
                            cCkJe += tmpCkJe;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Sl, tmpQmSl);
                            dgvr.Cells.Add(dgtc);
                            cQmSl += tmpQmSl;
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = string.Format(dll.Pub.XswFmtStr_Je, tmpQmJe);
                            dgvr.Cells.Add(dgtc);
                            cQmJe += tmpQmJe;

                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["bz"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy1"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy2"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["zdy3"].ToString();
                            dgvr.Cells.Add(dgtc);
                            dgtc = new DataGridViewTextBoxCell();
                            dgtc.Value = rd["s20"].ToString();
                            dgvr.Cells.Add(dgtc);

                            // The row goes in before the placeholder row, as in the Access branch.
                            _dgv.Rows.Add(dgvr);
                            row += 1;
                        }
                        #endregion
                    }
                    rd.Close();
                }

                #endregion
            }
            // More than one row means at least one product row exists besides the placeholder. The
            // totals are then written into the placeholder at NewRowIndex: 合计 in column 3, and the
            // eight totals in columns 5 to 12 with the same formats as the rows. For example, two
            // rows with 5 and 3 in column 5 give 8 there. Only column 6 is colored red.
            if (_dgv.Rows.Count > 1)
            {
                _dgv[3, _dgv.NewRowIndex].Value = "合计";
                _dgv[5, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, cSqSl);
                _dgv[6, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, cSqJe);
                _dgv[6, _dgv.NewRowIndex].Style.ForeColor = Color.Red;
                _dgv[7, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, cRkSl);
                _dgv[8, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, cRkJe);
                _dgv[9, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, cCkSl);
                _dgv[10, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, cCkJe);
                _dgv[11, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, cQmSl);
                _dgv[12, _dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, cQmJe);
            }
            // The label counts data rows as Rows.Count minus the placeholder. With three products,
            // Rows.Count is 4 and the label shows 3. With none, the label is cleared.
            if (_dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", (_dgv.Rows.Count - 1));
                _dgv.CurrentCell = _dgv.Rows[_dgv.NewRowIndex].Cells["bm"];
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            // The restore steps here are the same as the early-return path above, done in the same
            // order.
            gp.Enabled = true;
            // Column 1 of the placeholder row is made current whether or not any rows were found,
            // so this is the cell left current after the search.
            _dgv.CurrentCell = _dgv[1, _dgv.NewRowIndex];
            _dgv.Visible = true;
            btSearch.Text = btSearch.Tag.ToString();
            this.Text = myFormText;
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(m_CursorSet[0], m_CursorSet[1]);
            // Elapsed wall time shown in seconds with three decimals; for example, 1.23456 seconds
            // shows as 1.235.
            TimeSpan tSpan = DateTime.Now - dtStart;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", tSpan.TotalSeconds.ToString("F3"));

            //运行结束时间
            Runtime.Stop();
            // When bWriteLog is set, the Runtime elapsed milliseconds go to F.WriteLine with
            // runtime.txt under Pub.AppPath. The arguments 1 and 0 are passed as they stand.
            if (bWriteLog) F.WriteLine(dll.Pub.AppPath + "runtime.txt", 1, string.Format("--------------------------------\r\n test3：{0}", Runtime.Elapsed.TotalMilliseconds), 0);
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a SQL string literal: a'b becomes
        /// a''b. A null argument is returned as null. % and _ are left alone, so in the like
        /// conditions they keep their wildcard meaning.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }
    }
}
