/*
 * Fills Windows Forms grids with stock slips read from the database, and adds two grid helpers for
 * totals and row numbers. ShowDanList builds one row per slip header from a query the caller
 * supplies. ShowDanDetailByAddRows and ShowDanDetail load the item lines of one slip, looked up by
 * its number through a join of tb_01 and tb_85b. Each loader hides the grid while filling it,
 * reads through an OleDb or SqlClient reader (or, in ShowDanDetailByAddRows, a DataTable), hands
 * F.dgvSumOrAvg a list of column and format entries, and then moves the current cell to the grid's
 * new row. sum and ShowDgvID work on a grid that is already filled: sum writes quantity and amount
 * totals into the new row, and ShowDgvID paints row numbers in the row header.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.IO;

namespace MiNiCK.UI
{
    public partial class FrmZjd_Sc : Form
    {
        #region ShowDanList

        /// <summary>
        /// 表格显示某种条件下的出入库单
        /// </summary>
        /// <param name="dgv">数据表</param>
        /// <param name="sqlstr">条件</param>
        /// <param name="frm">窗体</param>
        public static void ShowDanList(DataGridView dgv, string sqlstr, FrmZjd_Sc frm)
        {
            // The grid stays hidden while rows are added and is shown again at the end, so it does
            // not redraw after every row. Rows.Clear drops the rows from any earlier call, which
            // leaves only the new row if the grid allows adding rows.
            dgv.Visible = false;
            dgv.Rows.Clear();
            int i = 0;
            // The form title is captured here and written back at the end, so the form shows the
            // title it had on entry even if something changed the text while the list was being
            // filled.
            string fTxt = frm.Text;

            // Only the Access and SqlServer types add rows. For any other dll.Pub.CnDbType value
            // the grid stays empty, but the totals list, the read-only flag and the current-cell
            // move below still run.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // sqlstr is run exactly as given, so the caller's query must return every column
                // read below: S01, S02, dt01, S20, S03, D01, D03, S19, S09, i03, d04, d07, d02,
                // s10, s11, st, s08, s07, s05, S04 and dt02. If a column is missing, the reader's
                // indexer throws when that field is read.
                OleDbDataReader Myreader = dbSub.GetOleDbReader(sqlstr);
                while (Myreader.Read())
                {
                    // Cells are added by position, not by column name, so their order must match
                    // the grid's column order: check box, slip number, partner, date, contact,
                    // maker, quantity, amount, amount in words, warehouse, discount rate, payable,
                    // paid, sales type, settlement, check number, remark, auditor, audit time, and
                    // then the S04 and dt02 date cells, 21 in all.
                    DataGridViewRow myrow = new DataGridViewRow();
                    DataGridViewCell mycell = null;

                    // The leading check box cell gets no value, so every loaded slip starts
                    // unticked.
                    mycell = new DataGridViewCheckBoxCell();
                    myrow.Cells.Add(mycell);

                    //单号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S01"].ToString();
                    // A slip counts as not audited when s05 is empty or exactly "-". The
                    // audit-time cell further down applies the same test, so the slip number and
                    // the audit time are both tinted with F.color_daiShenhe and carry the 未审核
                    // tooltip together.
                    if (string.IsNullOrEmpty(Myreader["s05"].ToString()) || Myreader["s05"].ToString() == "-")
                    {
                        mycell.Style.BackColor = F.color_daiShenhe;
                        mycell.ToolTipText = "未审核";
                    }
                    myrow.Cells.Add(mycell);

                    //往来单位
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S02"].ToString();
                    myrow.Cells.Add(mycell);
                    //日期
                    mycell = new DataGridViewTextBoxCell();
                    // dt01 must hold a date, because Convert.ToDateTime throws
                    // InvalidCastException when it is given DBNull. The value is displayed with
                    // the F.fat_datestr_show format.
                    mycell.Value = Convert.ToDateTime(Myreader["dt01"]).ToString(F.fat_datestr_show);
                    myrow.Cells.Add(mycell);
                    //往来联系人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S20"].ToString();
                    myrow.Cells.Add(mycell);

                    //制单人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S03"].ToString();
                    myrow.Cells.Add(mycell);

                    //总数量
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(Myreader["D01"]));
                    myrow.Cells.Add(mycell);
                    //总金额
                    mycell = new DataGridViewTextBoxCell();
                    decimal _d03 = new decimal(0.00);
                    // The amount is kept as a decimal so its sign can be tested. For example, D03
                    // = -12.5 is shown in the amount format with a red foreground, while 0 or 12.5
                    // keep the default colour.
                    _d03 = F.StrToDecimal(Myreader["D03"]);
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, _d03);
                    if (_d03 < 0) { mycell.Style.ForeColor = System.Drawing.Color.Red; }
                    myrow.Cells.Add(mycell);
                    //大写
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S19"].ToString();
                    myrow.Cells.Add(mycell);

                    //仓库
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S09"].ToString();
                    // The warehouse cell's Tag carries i03 as text, and "0" replaces an empty or
                    // null i03. Code that reads this Tag therefore always finds a string, never
                    // null.
                    if (string.IsNullOrEmpty(Myreader["i03"].ToString()))
                    {
                        mycell.Tag = "0";
                    }
                    else
                    {
                        mycell.Tag = Myreader["i03"].ToString();
                    }
                    myrow.Cells.Add(mycell);
                    //折扣率
                    mycell = new DataGridViewTextBoxCell();
                    // The discount rate uses the F.XswFmtStr_zkl pattern, while the payable and
                    // paid amounts below use dll.Pub.XswFmtStr_Je, the same format as the total
                    // amount.
                    mycell.Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(Myreader["d04"]));
                    myrow.Cells.Add(mycell);
                    //应付金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["d07"]));
                    myrow.Cells.Add(mycell);
                    //实付金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["d02"]));
                    myrow.Cells.Add(mycell);
                    //销售类型
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s10"].ToString();
                    myrow.Cells.Add(mycell);
                    //结算方式
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s11"].ToString();
                    myrow.Cells.Add(mycell);

                    //书检单号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    //单据备注
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s08"].ToString();
                    myrow.Cells.Add(mycell);

                    //审核人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s07"].ToString();
                    myrow.Cells.Add(mycell);
                    //审核时间
                    mycell = new DataGridViewTextBoxCell();
                    // The audit time is shown as raw text and is not parsed as a date, so the "-"
                    // marker of an unaudited slip appears exactly as stored.
                    mycell.Value = Myreader["s05"].ToString();
                    if (string.IsNullOrEmpty(Myreader["s05"].ToString()) || Myreader["s05"].ToString() == "-")
                    {
                        mycell.Style.BackColor = F.color_daiShenhe;
                        mycell.ToolTipText = "未审核";
                    }
                    myrow.Cells.Add(mycell);

                    mycell = new DataGridViewTextBoxCell();
                    // An empty S04 stays empty. Any other S04 is parsed and reformatted with
                    // F.fat_datestr_show, so a non-empty S04 must be text that Convert.ToDateTime
                    // can read.
                    if (string.IsNullOrEmpty(Myreader["S04"].ToString()))
                    {
                        mycell.Value = Myreader["S04"].ToString();
                    }
                    else
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["S04"]).ToString(F.fat_datestr_show);
                    }
                    myrow.Cells.Add(mycell);
                    mycell = new DataGridViewTextBoxCell();
                    // When dt02 is empty the last cell falls back to dt01. A slip with only dt01
                    // therefore shows the same date in the date column and here, and once dt02 is
                    // set it takes over this cell.
                    if (string.IsNullOrEmpty(Myreader["dt02"].ToString()))
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["dt01"]).ToString(F.fat_datestr_show);
                    }
                    else
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["dt02"]).ToString(F.fat_datestr_show);
                    }
                    myrow.Cells.Add(mycell);

                    dgv.Rows.Add(myrow);
                    i++;
                }
                // The reader is closed only after the loop has consumed every row it returned.
                Myreader.Close();
            }
            else if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // This branch builds exactly the same 21 cells, with the same tests and formats as
                // the Access branch, and differs only in using the SqlDataReader from
                // dbSub.GetSqlReader. Any change to the columns must be made in both loops.
                SqlDataReader Myreader = dbSub.GetSqlReader(sqlstr);
                while (Myreader.Read())
                {
                    DataGridViewRow myrow = new DataGridViewRow();
                    DataGridViewCell mycell = null;

                    mycell = new DataGridViewCheckBoxCell();
                    myrow.Cells.Add(mycell);

                    //单号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S01"].ToString();
                    if (string.IsNullOrEmpty(Myreader["s05"].ToString()) || Myreader["s05"].ToString() == "-")
                    {
                        mycell.Style.BackColor = F.color_daiShenhe;
                        mycell.ToolTipText = "未审核";
                    }
                    myrow.Cells.Add(mycell);

                    //往来单位
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S02"].ToString();
                    myrow.Cells.Add(mycell);
                    //日期
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Convert.ToDateTime(Myreader["dt01"]).ToString(F.fat_datestr_show);
                    myrow.Cells.Add(mycell);
                    //往来联系人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S20"].ToString();
                    myrow.Cells.Add(mycell);

                    //制单人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S03"].ToString();
                    myrow.Cells.Add(mycell);

                    //总数量
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(Myreader["D01"]));
                    myrow.Cells.Add(mycell);
                    //总金额
                    mycell = new DataGridViewTextBoxCell();
                    decimal _d03 = new decimal(0.00);
                    _d03 = F.StrToDecimal(Myreader["D03"]);
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, _d03);
                    if (_d03 < 0) { mycell.Style.ForeColor = System.Drawing.Color.Red; }
                    myrow.Cells.Add(mycell);
                    //大写
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S19"].ToString();
                    myrow.Cells.Add(mycell);

                    //仓库
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["S09"].ToString();
                    if (string.IsNullOrEmpty(Myreader["i03"].ToString()))
                    {
                        mycell.Tag = "0";
                    }
                    else
                    {
                        mycell.Tag = Myreader["i03"].ToString();
                    }
                    myrow.Cells.Add(mycell);
                    //折扣率
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(F.XswFmtStr_zkl, F.StrToDecimal(Myreader["d04"]));
                    myrow.Cells.Add(mycell);
                    //应付金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["d07"]));
                    myrow.Cells.Add(mycell);
                    //实付金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["d02"]));
                    myrow.Cells.Add(mycell);
                    //销售类型
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s10"].ToString();
                    myrow.Cells.Add(mycell);
                    //结算方式
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s11"].ToString();
                    myrow.Cells.Add(mycell);

                    //书检单号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    //单据备注
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s08"].ToString();
                    myrow.Cells.Add(mycell);

                    //审核人
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s07"].ToString();
                    myrow.Cells.Add(mycell);
                    //审核时间
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s05"].ToString();
                    if (string.IsNullOrEmpty(Myreader["s05"].ToString()) || Myreader["s05"].ToString() == "-")
                    {
                        mycell.Style.BackColor = F.color_daiShenhe;
                        mycell.ToolTipText = "未审核";
                    }
                    myrow.Cells.Add(mycell);

                    mycell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(Myreader["S04"].ToString()))
                    {
                        mycell.Value = Myreader["S04"].ToString();
                    }
                    else
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["S04"]).ToString(F.fat_datestr_show);
                    }
                    myrow.Cells.Add(mycell);
                    mycell = new DataGridViewTextBoxCell();
                    if (string.IsNullOrEmpty(Myreader["dt02"].ToString()))
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["dt01"]).ToString(F.fat_datestr_show);
                    }
                    else
                    {
                        mycell.Value = Convert.ToDateTime(Myreader["dt02"]).ToString(F.fat_datestr_show);
                    }
                    myrow.Cells.Add(mycell);

                    dgv.Rows.Add(myrow);
                    i++;
                }
                Myreader.Close();
            }

            // Each entry is a string "column|1|format". dansl takes the quantity format, and
            // danje, yfje and xfje take the amount format. The list is handed to F.dgvSumOrAvg
            // only after all rows are in the grid.
            System.Collections.ArrayList xswFmt_TotalList = new System.Collections.ArrayList();
            xswFmt_TotalList.Add(string.Format("dansl|1|{0}", dll.Pub.XswFmtStr_Sl));
            xswFmt_TotalList.Add(string.Format("danje|1|{0}", dll.Pub.XswFmtStr_Je));
            xswFmt_TotalList.Add(string.Format("yfje|1|{0}", dll.Pub.XswFmtStr_Je));
            xswFmt_TotalList.Add(string.Format("xfje|1|{0}", dll.Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgv, xswFmt_TotalList);

            // The new row's chk cell is made read-only, so that row cannot be ticked like a slip
            // row. This line and the next index by NewRowIndex, which is -1 when the grid does not
            // allow adding rows, so both need the grid to keep its new row.
            dgv["chk", dgv.NewRowIndex].ReadOnly = true;
            // Column 1 is the slip number, so the selection lands on the empty new row rather than
            // on a loaded slip.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            frm.Text = fTxt;
        }
        #endregion

        #region ShowDanDetail
        /// <summary>
        /// Loads the item lines of slip DanID by adding blank rows and writing each cell by column
        /// name, so the grid's column order does not matter here. It reads through a DataTable and,
        /// unlike ShowDanDetail, keeps every line of the slip whatever its dan.i99 value.
        /// </summary>
        public static void ShowDanDetailByAddRows(DataGridView dgv, string DanID, string _xgdwmc)
        {
            dgv.Visible = false;
            dgv.Rows.Clear();
            //获取出入库单明细语句
            string SQLStr = string.Format("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d01 as sl,dan.d02 as dj,dan.d03 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20,dan.s02 as s02,dan.s11 as s11,dan.s12 as s12,dan.s13 as s13,dan.s10 as _s10,hp.d04 as kcs from tb_01 as hp inner join tb_85b as dan on hp.id=dan.i02 where dan.s01='{0}'", (DanID ?? "").Replace("'", "''"));
            // The query built just above matches dan.s01 against DanID. Single quotes in DanID are
            // doubled, and a null DanID becomes an empty string. The ordering comes from
            // F.iHpOrder_rkd: 0 sorts by dan.st, 1 by hp.s01 (bm), 2 by hp.s02 (pm) and 3 by
            // hp.s03 (gg). Any other value adds no ORDER BY, which leaves the row order to the
            // database.
            if (F.iHpOrder_rkd == 0)
            {
                SQLStr += "  order by dan.st";
            }
            else if (F.iHpOrder_rkd == 1)
            {
                SQLStr += " order by hp.s01";
            }
            else if (F.iHpOrder_rkd == 2)
            {
                SQLStr += " order by hp.s02";
            }
            else if (F.iHpOrder_rkd == 3)
            {
                SQLStr += " order by hp.s03";
            }
            // All matching lines are read into memory first. An empty result skips the loop, but
            // the totals and the current-cell move still run.
            DataTable dt = dbSub.GetDt(SQLStr);
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Rows.Add() inserts the blank row just above the grid's new row, so Count - 2
                    // is its index. After Clear the grid holds only the new row (Count 1); the
                    // first Add makes Count 2 and gives index 0. This relies on the grid keeping
                    // its new row at the bottom.
                    dgv.Rows.Add();
                    int index = dgv.Rows.Count - 2;
                    dgv["bm", index].Value = dt.Rows[i]["bm"].ToString();
                    dgv["pm", index].Value = dt.Rows[i]["pm"].ToString();
                    dgv["gg", index].Value = dt.Rows[i]["gg"].ToString();
                    dgv["lb", index].Value = dt.Rows[i]["lb"].ToString();
                    dgv["dw", index].Value = dt.Rows[i]["dw"].ToString();
                    dgv["z1", index].Value = dt.Rows[i]["z1"].ToString();
                    dgv["z2", index].Value = dt.Rows[i]["z2"].ToString();
                    dgv["z3", index].Value = dt.Rows[i]["z3"].ToString();
                    dgv["_s10", index].Value = dt.Rows[i]["_s10"].ToString();
                    dgv["s11", index].Value = dt.Rows[i]["s11"].ToString();
                    dgv["s12", index].Value = dt.Rows[i]["s12"].ToString();
                    dgv["s13", index].Value = dt.Rows[i]["s13"].ToString();
                    dgv["bz", index].Value = dt.Rows[i]["bz"].ToString();
                    dgv["s20", index].Value = dt.Rows[i]["s20"].ToString();
                    // The zsm column shows dan.s02, and zsmst shows dan.st, the same value that
                    // goes into the bz cell's Tag below.
                    dgv["zsm", index].Value = dt.Rows[i]["s02"].ToString();
                    // Weight is quantity times the item's hp.d03 value, read as dz. For example,
                    // sl 3 and dz 2.5 give 7.5, displayed with F.XswFmtStr_Zl.
                    dgv["zl", index].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["sl"]) * F.StrToDecimal(dt.Rows[i]["dz"]));
                    dgv["sl", index].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["sl"]));
                    // The tooltip on the quantity cell shows hp.d04, read as kcs, in the quantity
                    // format and labelled as the current stock count.
                    dgv["sl", index].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"])));
                    dgv["dj", index].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["dj"]));
                    dgv["je", index].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["je"]));
                    dgv["zsmst", index].Value = dt.Rows[i]["st"].ToString();
                    // These Tags hold the raw DataRow values, objects rather than strings, so code
                    // reading them back must convert them. The bm Tag is the item id and the bz
                    // Tag is the line's st.
                    dgv["bm", index].Tag = dt.Rows[i]["id"];
                    dgv["bz", index].Tag = dt.Rows[i]["st"];
                }
            }

            #region 合计显示
            // The totals always cover dj, sl, je and zl. z1, z2 and z3 are added only when their
            // column is visible and the matching F.iRkz1Sum, F.iRkz2Sum or F.iRkz3Sum equals 1;
            // those three use the amount format.
            System.Collections.ArrayList xswFmt_TotalList = new System.Collections.ArrayList();
            xswFmt_TotalList.Add(string.Format("dj|1|{0}", dll.Pub.XswFmtStr_Sl));
            xswFmt_TotalList.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            xswFmt_TotalList.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Sl));
            xswFmt_TotalList.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            //显示z1的合计值
            if (dgv.Columns["z1"].Visible && F.iRkz1Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            //显示z2的合计值
            if (dgv.Columns["z2"].Visible && F.iRkz2Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            //显示z3的合计值
            if (dgv.Columns["z3"].Visible && F.iRkz3Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            F.dgvSumOrAvg(dgv, xswFmt_TotalList);
            #endregion

            // The selection moves to column index 1 of the new row, which again needs the grid to
            // keep its new row.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }

        /// <summary>
        /// Loads the item lines of slip DanID, sorted by dan.st, building each row cell by cell in
        /// column order and colouring the name by whether a picture file exists. The filter
        /// dan.i99&lt;&gt;1 also drops lines whose i99 is NULL, because a comparison with NULL is
        /// never true in SQL.
        /// </summary>
        public static void ShowDanDetail(DataGridView dgv, string DanID)
        {
            //获取出入库单明细语句
            string SQLStr = string.Format("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d01 as sl,dan.d02 as dj,dan.d03 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20,dan.s02 as zsm from tb_01 as hp inner join tb_85b as dan on hp.id=dan.i02 where dan.s01='{0}' and dan.i99<>1 order by dan.st", (DanID ?? "").Replace("'", "''"));

            // As in the list loader, the grid is hidden and emptied before it is refilled.
            dgv.Visible = false;
            dgv.Rows.Clear();
            int i = 0;
            // Access reads through OleDb. Every other database type, not only SqlServer, falls
            // into the SqlClient branch below.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader Myreader = dbSub.GetOleDbReader(SQLStr);
                while (Myreader.Read())
                {
                    // The 16 cells go in by position: bm, pm, gg, lb, z1, z2, z3, dw, weight, sl,
                    // dj, je, bz, s20, zsm and st. They must match the grid's column order, or
                    // values land in the wrong columns.
                    DataGridViewRow myrow = new DataGridViewRow();
                    DataGridViewCell mycell = null;

                    #region 编码
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["bm"].ToString();
                    // The code cell and the name cell both Tag the item id as a string, so either
                    // cell can identify the item.
                    mycell.Tag = Myreader["id"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 品名
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["pm"].ToString();
                    mycell.Tag = Myreader["id"].ToString();
                    // When F.picNameUseHpid is not 1, the picture file is the attachment name s20
                    // under a pic folder. When it is 1, the file is the item code plus .jpg; for
                    // example, code A001 looks for pic\A001.jpg. If the file exists, the name
                    // turns orange with the tooltip 有图片; otherwise it is black with 无图片.
                    if (F.picNameUseHpid != 1)
                    {
                        // The folder is F.zbDir for Access and dll.Pub.AppPath otherwise, and the
                        // path is built by plain concatenation, so the folder string must end with
                        // a backslash. If s20 is empty, the path names the pic folder itself, and
                        // File.Exists returns false for a directory, so the line is shown as
                        // having no picture.
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, Myreader["s20"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, Myreader["s20"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, Myreader["bm"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, Myreader["bm"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                    }
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 规格
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["gg"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 类别
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["lb"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性1
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z1"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性2
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z2"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性3
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z3"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 单位
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["dw"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 重量
                    mycell = new DataGridViewTextBoxCell();
                    // Weight is quantity times dz, computed the same way as in
                    // ShowDanDetailByAddRows: sl 4 and dz 0.5 show 2 in the weight format.
                    mycell.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(Myreader["sl"]) * F.StrToDecimal(Myreader["dz"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 数量
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(Myreader["sl"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 单价
                    mycell = new DataGridViewTextBoxCell();
                    // Here the unit price uses dll.Pub.XswFmtStr_Dj and the amount uses
                    // dll.Pub.XswFmtStr_Je.
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(Myreader["dj"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["je"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 备注
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["bz"].ToString();
                    // The remark cell's Tag holds st as text, and st is also the value of the last
                    // cell in the row.
                    mycell.Tag = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 附件名
                    mycell = new DataGridViewTextBoxCell();
                    // The attachment name is shown as stored, whether or not the picture check
                    // above found a file.
                    mycell.Value = Myreader["s20"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 往来项目专属码
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["zsm"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 序号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    dgv.Rows.Add(myrow);
                    i++;
                }
                Myreader.Close();
            }
            else
            {
                // This branch repeats the 16-cell layout, so column changes must be made in both
                // loops. CnDbType is never Access here, so the picture checks below always build
                // their path from dll.Pub.AppPath.
                SqlDataReader Myreader = dbSub.GetSqlReader(SQLStr);
                while (Myreader.Read())
                {
                    DataGridViewRow myrow = new DataGridViewRow();
                    DataGridViewCell mycell = null;

                    #region 编码
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["bm"].ToString();
                    mycell.Tag = Myreader["id"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 品名
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["pm"].ToString();
                    mycell.Tag = Myreader["id"].ToString();
                    if (F.picNameUseHpid != 1)
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, Myreader["s20"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, Myreader["s20"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!System.IO.File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, Myreader["bm"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, Myreader["bm"].ToString())))
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Black;
                                mycell.ToolTipText = "无图片";
                            }
                            else
                            {
                                mycell.Style.ForeColor = System.Drawing.Color.Orange;
                                mycell.ToolTipText = "有图片";
                            }
                        }
                    }
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 规格
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["gg"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 类别
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["lb"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性1
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z1"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性2
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z2"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 属性3
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["z3"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 单位
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["dw"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 重量
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(Myreader["sl"]) * F.StrToDecimal(Myreader["dz"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 数量
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(Myreader["sl"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 单价
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(Myreader["dj"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 金额
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(Myreader["je"]));
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 备注
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["bz"].ToString();
                    mycell.Tag = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 附件名
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["s20"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 往来项目专属码
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["zsm"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    #region 序号
                    mycell = new DataGridViewTextBoxCell();
                    mycell.Value = Myreader["st"].ToString();
                    myrow.Cells.Add(mycell);
                    #endregion

                    dgv.Rows.Add(myrow);
                    i++;
                }
                Myreader.Close();
            }

            #region 合计显示
            // The totals cover sl, je and zl, but not dj. z1 to z3 follow the same rule of visible
            // column plus setting equal to 1.
            System.Collections.ArrayList xswFmt_TotalList = new System.Collections.ArrayList();
            xswFmt_TotalList.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            xswFmt_TotalList.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            xswFmt_TotalList.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            //显示z1的合计值
            if (dgv.Columns["z1"].Visible && F.iRkz1Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            //显示z2的合计值
            if (dgv.Columns["z2"].Visible && F.iRkz2Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            //显示z3的合计值
            if (dgv.Columns["z3"].Visible && F.iRkz3Sum == 1)
            {
                xswFmt_TotalList.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Je));
            }
            F.dgvSumOrAvg(dgv, xswFmt_TotalList);
            #endregion

            // The selection moves to column index 1 of the new row, which needs the grid to keep
            // its new row.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }
        #endregion

        #region sum
        /// <summary>
        /// 自动统计表格合计
        /// </summary>
        /// <param name="dgv">表格</param>
        /// <param name="sl">求和字段</param>
        /// <param name="je">求和字段</param>
        public static void sum(DataGridView dgv, int sl, int je)
        {
            // sl and je are column indexes. sl must be at least 1, because the label 合计 is written
            // into column sl - 1.
            decimal _sl = new decimal(0);
            decimal _je = new decimal(0);
            //自动统计合计
            if (dgv.Rows.Count > 1)
            {
                // More than one row means there is at least one data row above the new row, and
                // NewRowIndex must then be a real index. The new row's two cells are reset to "0"
                // first because the loop runs up to and including NewRowIndex, so a total left
                // there by an earlier call would otherwise be added into the new sum.
                dgv[sl, dgv.NewRowIndex].Value = "0";
                dgv[je, dgv.NewRowIndex].Value = "0";

                for (int i = 0; i <= (dgv.NewRowIndex); i++)
                {
                    //数量
                    if (dgv[sl, i].Value != null && dgv[sl, i].Value.ToString() != "")
                    {
                        // Null or empty cells are skipped, and every other value goes through
                        // F.StrToDecimal. For example, quantities "2" and "3" with amounts "10.5"
                        // and "4" give totals of 5 and 14.5.
                        _sl = _sl + F.StrToDecimal(dgv[sl, i].Value.ToString());
                    }
                    //金额
                    if (dgv[je, i].Value != null && dgv[je, i].Value.ToString() != "")
                    {
                        _je = _je + F.StrToDecimal(dgv[je, i].Value.ToString());
                    }
                }
                dgv[sl - 1, dgv.NewRowIndex].Value = "合计";
                // The quantity total is written with decimal.ToString, so it keeps the scale of
                // the summed values; only the amount total goes through dll.Pub.XswFmtStr_Je.
                dgv[sl, dgv.NewRowIndex].Value = _sl.ToString();
                dgv[je, dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, _je);
            }
            else
            {
                // With no data rows, the label and both total cells are blanked, but only when the
                // grid has a new row to write into.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[sl - 1, dgv.NewRowIndex].Value = "";
                    dgv[sl, dgv.NewRowIndex].Value = "";
                    dgv[je, dgv.NewRowIndex].Value = "";
                }
            }
        }
        #endregion

        /// <summary>
        /// Paints a 1-based row number into the row header, taking the event args of a RowPostPaint
        /// handler; row index 0 shows "1", row 9 shows "10".
        /// </summary>
        public static void ShowDgvID(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.Rectangle rectangle = e.RowBounds;
            System.Drawing.Point location = rectangle.Location;

            // The rectangle starts at the row's left edge and is 4 pixels narrower than the row
            // header, so right-aligned numbers keep a small gap from the first cell.
            Rectangle headerBounds = new Rectangle(location.X, e.RowBounds.Location.Y,
                                                   dgv.RowHeadersWidth - 4,
                                                   e.RowBounds.Height);

            // The number uses the header's default font and fore colour, aligned right and centred
            // vertically. It is drawn after the row has painted, so it sits on top of the header
            // background.
            TextRenderer.DrawText(
                e.Graphics,
                (e.RowIndex + 1).ToString(),
                dgv.RowHeadersDefaultCellStyle.Font,
                headerBounds,
                dgv.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
}
