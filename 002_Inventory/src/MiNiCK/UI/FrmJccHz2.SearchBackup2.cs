/*
 * Fills the Dgv grid with the tb_01 rows that match the form's filters and gives each row eight
 * figures plus a totals row. The query is built first from either the single search box or the
 * per-field operator boxes. It then runs through an OleDb reader when Pub.CnDbType is Access and
 * through a SqlDataReader otherwise. Both readers lay out the same eighteen cells per row and
 * store the row id in the Tag of the bm cell. A second pass reads that Tag back, fills the figure
 * columns from the string returned by F.GetJccHzByDt, and writes the running totals into the row
 * at Dgv.NewRowIndex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dll;
using System.IO;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;

namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, so O'Neil
        /// becomes O''Neil, and a null input comes back as null. Percent and underscore pass
        /// through unchanged, so in the LIKE filters below they still act as wildcards.
        /// </summary>
        private static string EscSql(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        #region 查询按钮点击
        /// <summary>
        /// Builds the query, fills the grid, then adds the figures and totals in that order,
        /// because the figures pass reads the id from the Tag that the fill pass stores on each bm
        /// cell.
        /// </summary>
        private void btSearchBak2_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // Saves the button caption so it can be put back once the grid is filled.
            string strbtnText = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;
            // Start time for the elapsed-seconds text written to ztl_runtime at the end.
            var vvSbegin = DateTime.Now;

            // Running totals for the eight figure columns, added up row by row in the figures loop
            // and written into the totals row.
            decimal _sl = 0, _je = 0, _rkSl = 0, _rkJe = 0, _ckSl = 0, _ckJe = 0, _jccSl = 0, _jccJe = 0;
            DateTime dtfrom = this.dtFrom.Value, dtto = this.dtTo.Value;
            string SQLStr = "";
            // With chk_noJc ticked, only products whose id appears as i02 in a tb_05b row with
            // i05=1, S01<>'-1' and left(st,9) within the range are listed. Both bounds are "B"
            // followed by the date as yyyyMMdd. They are compared as text, which orders like dates
            // because the digits have a fixed width, and both ends are inclusive.
            if (chk_noJc.Checked)
            {
                SQLStr = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')", string.Format("B{0}", dtfrom.ToString("yyyyMMdd")), string.Format("B{0}", dtto.ToString("yyyyMMdd")));
            }
            else
            {
                // Without the tick, every tb_01 row with id<>-1 and i99=0 is a candidate. Both
                // queries alias the columns to bm, pm, gg and so on, which the reader loops read
                // by name.
                SQLStr = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20 from tb_01 where id<>-1 and i99=0";
            }
            // Holds the id of the row being read, which is stored in the Tag of that row's bm
            // cell.
            string hpbm = string.Empty;

            //分解结果
            char[] cSplitTemp = { '|' };
            // Receives the '|'-delimited string for each row in the figures loop.
            string csql = string.Empty;
            // Compares exactly against the link label's text. In this mode one box is matched
            // against nine columns joined with OR. Otherwise the per-field filters below are each
            // appended with AND.
            if (lkgj.Text == "【高级模式】↓")
            {
                // An empty search box adds no condition, so every candidate row is listed.
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                    SQLStr += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", EscSql(cmbSearch.Text));
            }
            else
            {
                //分同查询
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {
                    // Applies a filter only when both the value and the operator text are
                    // non-empty. Operator text outside the four cases adds nothing, and the
                    // product-name value goes to column S02.
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            SQLStr += string.Format(" AND (TB_01.S02 ='{0}')", EscSql(txtpm.Text));
                            break;
                        case "不等于":
                            SQLStr += string.Format(" AND (TB_01.S02 <>'{0}')", EscSql(txtpm.Text));
                            break;
                        case "包含":
                            SQLStr += string.Format(" AND (TB_01.S02 like '%{0}%')", EscSql(txtpm.Text));
                            break;
                        case "不包含":
                            SQLStr += string.Format(" AND (TB_01.S02 not like '%{0}%')", EscSql(txtpm.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Same four-operator filter for the value in txtbm against column S01.
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            SQLStr += string.Format(" AND (TB_01.S01 ='{0}')", EscSql(txtbm.Text));
                            break;
                        case "不等于":
                            SQLStr += string.Format(" AND (TB_01.S01 <>'{0}')", EscSql(txtbm.Text));
                            break;
                        case "包含":
                            SQLStr += string.Format(" AND (TB_01.S01 like '%{0}%')", EscSql(txtbm.Text));
                            break;
                        case "不包含":
                            SQLStr += string.Format(" AND (TB_01.S01 not like '%{0}%')", EscSql(txtbm.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Same filter for the cmblb value against column S04.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                {
                    switch (gxflb.Text)
                    {
                        case "等于":
                            SQLStr += string.Format(" AND (TB_01.S04 ='{0}')", EscSql(cmblb.Text));
                            break;
                        case "不等于":
                            SQLStr += string.Format(" AND (TB_01.S04 <>'{0}')", EscSql(cmblb.Text));
                            break;
                        case "包含":
                            SQLStr += string.Format(" AND (TB_01.S04 like '%{0}%')", EscSql(cmblb.Text));
                            break;
                        case "不包含":
                            SQLStr += string.Format(" AND (TB_01.S04 not like '%{0}%')", EscSql(cmblb.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Same filter for txtgg against column S03.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            SQLStr += string.Format(" AND (TB_01.S03 ='{0}')", EscSql(txtgg.Text));
                            break;
                        case "不等于":
                            SQLStr += string.Format(" AND (TB_01.S03 <>'{0}')", EscSql(txtgg.Text));
                            break;
                        case "包含":
                            SQLStr += string.Format(" AND (TB_01.S03 like '%{0}%')", EscSql(txtgg.Text));
                            break;
                        case "不包含":
                            SQLStr += string.Format(" AND (TB_01.S03 not like '%{0}%')", EscSql(txtgg.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Same filter for txthpbz against column S09.
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            SQLStr += string.Format(" AND (TB_01.S09 ='{0}')", EscSql(txthpbz.Text));
                            break;
                        case "不等于":
                            SQLStr += string.Format(" AND (TB_01.S09 <>'{0}')", EscSql(txthpbz.Text));
                            break;
                        case "包含":
                            SQLStr += string.Format(" AND (TB_01.S09 like '%{0}%')", EscSql(txthpbz.Text));
                            break;
                        case "不包含":
                            SQLStr += string.Format(" AND (TB_01.S09 not like '%{0}%')", EscSql(txthpbz.Text));
                            break;
                        default:
                            break;
                    }
                }
                // Unlike the filters above, the value is trimmed and needs no operator text first.
                // The operator comes from gxfzdy2.SelectedItem, which must hold an item here
                // because ToString is called on it, and any other operator falls back to a
                // contains match on s12.
                if (!string.IsNullOrEmpty((this.txtzdy2cz.Text.Trim())))
                {
                    switch (this.gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含": SQLStr += string.Format(" and (tb_01.s12 like '%{0}%')", EscSql(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含": SQLStr += string.Format(" and (tb_01.s12 not like '%{0}%')", EscSql(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "等于": SQLStr += string.Format(" and (tb_01.s12 = '{0}')", EscSql(this.txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于": SQLStr += string.Format(" and (tb_01.s12 <> '{0}')", EscSql(this.txtzdy2cz.Text.Trim()));
                            break;
                        default: SQLStr += string.Format(" and (tb_01.s12 like '%{0}%')", EscSql(this.txtzdy2cz.Text.Trim()));
                            break;
                    }
                }
                // Same trimmed filter on s13 with the operator taken from gxfzdy3, again falling
                // back to contains.
                if (!string.IsNullOrEmpty((this.txtzdy3cz.Text.Trim())))
                {
                    switch (this.gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含": SQLStr += string.Format(" and (tb_01.s13 like '%{0}%')", EscSql(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含": SQLStr += string.Format(" and (tb_01.s13 not like '%{0}%')", EscSql(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "等于": SQLStr += string.Format(" and (tb_01.s13 = '{0}')", EscSql(this.txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于": SQLStr += string.Format(" and (tb_01.s13 <> '{0}')", EscSql(this.txtzdy3cz.Text.Trim()));
                            break;
                        default: SQLStr += string.Format(" and (tb_01.s13 like '%{0}%')", EscSql(this.txtzdy3cz.Text.Trim()));
                            break;
                    }
                }
            }
            // The grid stays hidden until the end of the method. RowCount = 1 drops the previous
            // results, and the remaining row is the one later code reaches through Dgv.NewRowIndex
            // for the totals.
            Dgv.Visible = false;
            Dgv.RowCount = 1;
            IDataReader sqldr;

            int icount = 0;
            // Either branch adds eighteen cells in the same order: bm, pm, gg, lb, dw, eight
            // figure cells, then bz, zdy1, zdy2, zdy3 and s20. Cells are added by position, so
            // this order must match the grid's columns, and the totals row relies on it with lb at
            // index 3 and the figures at indexes 5 to 12.
            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                sqldr = dbSub.GetOleDbReader(SQLStr);
                while (sqldr.Read())
                {
                    // The id is kept on the bm cell's Tag, not in a visible column, and the
                    // figures loop reads it back from there.
                    hpbm = sqldr["id"].ToString();
                    var row = new DataGridViewRow();
                    DataGridViewTextBoxCell cell = null;
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["bm"].ToString();
                    cell.Tag = hpbm;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["pm"].ToString();
                    // Colours the pm cell by whether a picture file exists. When F.picNameUseHpid
                    // is not 1, the file name is the s20 value as stored, so "a.png" gives
                    // "{dir}pic\a.png". Otherwise it is bm plus ".jpg". An existing file turns the
                    // text orange with tooltip "有图片", and a missing one leaves it black with
                    // "无图片".
                    if (F.picNameUseHpid != 1)
                    {
                        // The folder is F.zbDir for Access and Pub.AppPath otherwise.
                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, sqldr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}", Pub.AppPath, sqldr["s20"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        // Here the file name is the bm value with ".jpg" appended, under the same
                        // folder rule as above.
                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, sqldr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", Pub.AppPath, sqldr["bm"].ToString())))
                            {
                                cell.Style.ForeColor = Color.Black;
                                cell.ToolTipText = "无图片";
                            }
                            else
                            {
                                cell.Style.ForeColor = Color.Orange;
                                cell.ToolTipText = "有图片";
                            }
                        }
                    }
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["gg"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["lb"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["dw"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // The eight figure cells start as zero formatted with Pub.XswFmtStr_Sl or
                    // Pub.XswFmtStr_Je, alternating count and amount. The figures loop overwrites
                    // each of them.
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(0));
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["bz"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["zdy1"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["zdy2"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["zdy3"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sqldr["s20"].ToString();
                    row.Cells.Add(cell);

                    // icount counts rows as they are read, while the status label below uses
                    // Rows.Count - 1 instead.
                    Dgv.Rows.Add(row);
                    icount++;
                }
                // The reader is closed only after all rows are read, before the figures pass runs
                // its own query.
                sqldr.Close();
            }
            else
            {
                // Fills the same cell layout from a SqlDataReader for any database type other than
                // Access.
                SqlDataReader ssdr = dbSub.GetSqlReader(SQLStr);
                while (ssdr.Read())
                {
                    hpbm = ssdr["id"].ToString();
                    var row = new DataGridViewRow();
                    DataGridViewTextBoxCell cell = null;
                    // Both flags are set right here, so the guarded block runs for every row read.
                    bool addRow = true;
                    bool allZero = false;
                    if (addRow && !allZero)
                    {
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["bm"].ToString();
                        cell.Tag = hpbm;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["pm"].ToString();
                        // Same picture-file check and colouring as the OleDb branch, with s20 or
                        // bm plus ".jpg" chosen by F.picNameUseHpid.
                        if (F.picNameUseHpid != 1)
                        {
                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, ssdr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}", Pub.AppPath, ssdr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, ssdr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!File.Exists(string.Format("{0}pic\\{1}.jpg", Pub.AppPath, ssdr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["gg"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["lb"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["dw"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        // In this branch the eight figure cells start as the integer 0, not a
                        // formatted string. The figures loop replaces them with formatted text.
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = 0;
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["bz"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["zdy1"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["zdy2"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["zdy3"].ToString();
                        row.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = ssdr["s20"].ToString();
                        row.Cells.Add(cell);

                        // Each row is appended after the existing ones, so the row at NewRowIndex
                        // stays last.
                        Dgv.Rows.Add(row);
                        icount++;
                    }
                }
                // Closes the SQL reader before the figures pass opens its own query.
                ssdr.Close();
            }

            #region 计算合计
            // Loads every tb_05b row with i05=1 and i99=0 once, with no date or product filter.
            // The same table is passed to each per-row call, so the loop below sends no query per
            // product.
            DataTable dttmp = dbSub.GetDt("select i02,d01,d03,i09,i04 from tb_05b where i05=1 and i99=0");
            // Loops over the data rows only, because the row at NewRowIndex is kept for the
            // totals. Each product id comes from the bm cell's Tag set while reading.
            for (int i = 0; i < Dgv.NewRowIndex; i++)
            {
                {
                    // The result is split on '|' and parts 1 to 8 are read, so it needs at least
                    // nine parts. For example, "x|5|50|2|20|1|10|6|60" gives sqsl 5, sqje 50, rsl
                    // 2, rje 20, csl 1, cje 10, jcsl 6 and jcje 60, and part 0 is not used.
                    csql = F.GetJccHzByDt(dtFrom.Value, dtTo.Value, Dgv.Rows[i].Cells["bm"].Tag.ToString(), dttmp);
                    string[] sArray = csql.Split(cSplitTemp);
                    Dgv["sqsl", i].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(sArray[1].ToString()));
                    // The totals add the parsed decimal, not the formatted text, so rounding by
                    // the display format does not build up in the sums.
                    _sl += F.StrToDecimal(sArray[1].ToString());
                    Dgv["sqje", i].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(sArray[2].ToString()));
                    _je += F.StrToDecimal(sArray[2].ToString());
                    Dgv["rsl", i].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(sArray[3].ToString()));
                    _rkSl += F.StrToDecimal(sArray[3].ToString());
                    Dgv["rje", i].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(sArray[4].ToString()));
                    _rkJe += F.StrToDecimal(sArray[4].ToString());
                    Dgv["csl", i].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(sArray[5].ToString()));
                    _ckSl += F.StrToDecimal(sArray[5].ToString());
                    Dgv["cje", i].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(sArray[6].ToString()));
                    _ckJe += F.StrToDecimal(sArray[6].ToString());
                    Dgv["jcsl", i].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(sArray[7].ToString()));
                    _jccSl += F.StrToDecimal(sArray[7].ToString());
                    Dgv["jcje", i].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(sArray[8].ToString()));
                    _jccJe += F.StrToDecimal(sArray[8].ToString());
                }
            }
            // More than one row means at least one data row exists besides the row at NewRowIndex.
            // Without one, the totals row is left empty.
            if (Dgv.Rows.Count > 1)
            {
                // Writes the totals into the row at NewRowIndex by column index. "合计" goes under
                // column 3 (lb), and indexes 5 to 12 take the eight totals in the same order as
                // the named figure columns.
                Dgv[3, Dgv.NewRowIndex ].Value = "合计";
                Dgv[5, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Sl, _sl);
                Dgv[6, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Je, _je);
                // Only the column 6 total, the sqje amount, is coloured red.
                Dgv[6, Dgv.NewRowIndex ].Style.ForeColor = Color.Red;
                Dgv[7, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Sl, _rkSl);
                Dgv[8, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Je, _rkJe);
                Dgv[9, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Sl, _ckSl );
                Dgv[10, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Je, _ckJe);
                Dgv[11, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Sl, _jccSl);
                Dgv[12, Dgv.NewRowIndex ].Value = string.Format(Pub.XswFmtStr_Je, _jccJe);
            }
            #endregion
            if (Dgv.Rows.Count > 1)
            {
                // The count excludes the totals row, so three products show "3".
                this.ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                Dgv.CurrentCell = Dgv.Rows[Dgv.NewRowIndex].Cells["bm"];
            }
            else
                this.ztl_lbl1.Text = "";
            // Re-enables gp after the grid has been filled.
            gp.Enabled = true;
            // Runs whether or not rows were found. With no data the row at NewRowIndex is index 0,
            // left by RowCount = 1.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            // Puts back the button caption saved before the query ran.
            btSearch.Text = strbtnText;
            this.Cursor = Cursors.Default;

            // Elapsed time from the start of the handler, shown in seconds to three places, so
            // 1.23456 seconds appears as "1.235".
            TimeSpan ts1 = DateTime.Now - vvSbegin;
            this.ztl_runtime.Text = string.Format("执行时间：{0}秒", ts1.TotalSeconds.ToString("F3"));
        }
        #endregion
    }
}
