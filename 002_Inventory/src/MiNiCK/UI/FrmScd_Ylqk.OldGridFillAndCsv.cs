/*
 * Fills a RowMergeView grid with order lines read from the database, and exports a DataGridView to
 * a tab-separated text file the user picks. ShowDbBak runs the caller's SQL through an OleDb or
 * SqlClient reader, chosen by dll.Pub.CnDbType. For each record it queries tb_05/tb_05b for the
 * quantity already issued against the same document and item, derives the remaining quantity,
 * folds duplicate document/item pairs into one grid row, applies three comparison filters read
 * from the form's text boxes, and appends a formatted row. After the loop it totals the three
 * quantity columns and moves the current cell to the placeholder row. DgvToCsv works on whatever
 * the grid holds at the time, with a row cap taken from dll.Pub.IntZs.
 */
using System; 
using System.Drawing; 
using System.Linq; 
using System.Text; 
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.Util;
using belbenor;
using System.Diagnostics;

namespace MiNiCK.UI
{ 
	public partial class FrmScd_Ylqk : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static, so it reaches the filter boxes through frm rather than this. sqlstr must return
		/// every field read below (dh, rq, rq2, xgdw, bm, hpid, pm, gg, dw, ddsl, s20, zdy1 to
		/// zdy5, ysdh, ddkh, danzdy1, ry, jbr, zdr, shr, jdr, djfz), or the reader indexer throws.
		/// The grid is cleared first, so each call replaces the whole display.
		/// </summary>
		public static void ShowDbBak(RowMergeView dgv,string sqlstr,FrmScd_Ylqk frm)
        {
            // The grid stays hidden while it is cleared and refilled, and is shown again only at
            // the end of the method.
            dgv.Visible = false;
            dgv.Rows.Clear();
            int i = 0;
            // Only Access and SqlServer are handled. Any other CnDbType leaves the grid empty, but
            // the totals and current-cell steps after both branches still run.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using covers the whole while loop, so the reader is disposed once every
                // record has been read. GetOneDecimal runs a second query for each record while
                // this reader is still open.
                using (System.Data.OleDb.OleDbDataReader dr = dbSub.GetOleDbReader(sqlstr))
                while (dr.Read())
                {
                    // ddsl is the ordered quantity of this record. It is the value shown in the
                    // quantity column and the one tested by the first filter.
                    decimal ddsl = F.StrToDecimal(dr["ddsl"]);
                    // showRow starts true. Merging into an existing row, or failing any of the
                    // three filters, clears it, and only records still true are appended.
                    bool showRow = true;
                    decimal ydck = 0;
                    decimal ywgs = 0;
                    // hpid and the document number dh together key both the issued-quantity query
                    // and the merge search below.
                    int hpid = Convert.ToInt32(dr["hpid"]);
                    string dh = dr["dh"].ToString();
                    // Sums tb_05b.d01 over lines whose i09 is 0 and whose i02 is this hpid, where
                    // the header tb_05 (joined on s01) has s06 equal to this document number.
                    // Single quotes in dh are doubled so the value stays inside the SQL string
                    // literal.
                    ydck = dbSub.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b " +
                    " where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + dh.Replace("'", "''") + "'");
                    // The sum is negated so the shown figure is positive when the stored d01
                    // values are negative; for example, a sum of -3 becomes ydck = 3. Zero is left
                    // as is.
                    if (ydck != 0)
                    {
                        ydck = -ydck;
                    }
                    // Remaining quantity, rounded to dll.Pub.XswSl decimals with midpoints away
                    // from zero. ddsl 10 and ydck 3 give ywgs 7; if more was issued than ordered,
                    // the result is negative.
                    ywgs = System.Math.Round(ddsl - ydck, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    #region 同一行
                        // Merge step: scans the rows below NewRowIndex for one with the same
                        // document number and the same hpid, which is held in the bm cell's Tag
                        // rather than its text. NewRowIndex is -1 when the grid has no placeholder
                        // row, and then the scan runs zero times. The merge happens before the
                        // filters, so a record merges into an earlier row even if it would itself
                        // be filtered out. A record whose earlier twin was filtered out finds no
                        // row and is judged on its own.
                        for (int j = 0; j < dgv.NewRowIndex; j++)
                        {
                            int bmtemp = Convert.ToInt32(dgv["bm", j].Tag.ToString());
                            string dhtemp = dgv["dh", j].EditedFormattedValue.ToString();
                            if (dh == dhtemp && hpid == bmtemp)
                            {
                                // The current quantity and issued texts are parsed back from the
                                // displayed cells, so they depend on the same format strings used
                                // when the row was written.
                                decimal dsl = System.Math.Round(F.StrToDecimal(dgv["dsl", j].EditedFormattedValue.ToString()),dll.Pub.XswSl,MidpointRounding.AwayFromZero);
                                decimal ywc = System.Math.Round(F.StrToDecimal(dgv["ywc", j].EditedFormattedValue.ToString()),dll.Pub.XswSl,MidpointRounding.AwayFromZero);
                                dsl += ddsl;//如果存在合并行，累加上去
                                // The new remaining value combines the accumulated quantity with
                                // this record's ydck. A row showing 10, plus a record with ddsl 5
                                // and ydck 3, gives dsl 15 and wwc 12.
                                decimal wwc = System.Math.Round(dsl - ydck, dll.Pub.XswSl, MidpointRounding.AwayFromZero);

                                // The values are written back as text in XswFmtStr_Sl, the same
                                // format used for new rows; ywc is rewritten with the value just
                                // read from it.
                                dgv["dsl", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, dsl); ;
                                    dgv["ywc", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, ywc);
                                    dgv["wwc", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, wwc);

                                    // The merged record adds no row of its own, and the break
                                    // stops at the first matching row.
                                    showRow = false;
                                    break;
                                
                            }
                        }
                        #endregion
                    #region 过滤
                    // Filter on ordered quantity, applied only when both the value box and the
                    // operator box have text. The operators are greater than, less than, equal and
                    // not equal, and a record is kept only when ddsl meets the chosen relation.
                    // For example, 大于 with 5 keeps ddsl 6 and drops ddsl 5. Any other operator
                    // text filters nothing.
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                        {
                            decimal jhs=F.StrToDecimal(frm.txtjhs.Text);
                            switch (frm.gxfjhs.Text)
                            {
                                case "大于":
                                        if (ddsl <= jhs)
                                        {
                                            showRow = false;
                                        }
                                    break;
                                
                                case "小于":
                                    if (ddsl >= jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ddsl != jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ddsl == jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The second filter pair, txtywgs and gxfywgs, is tested against ydck, the
                        // issued quantity. It is skipped once showRow is already false.
                        if (showRow && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                        {
                            decimal ywgstemp = F.StrToDecimal(frm.txtywgs.Text); 
                            switch (frm.gxfywgs.Text)
                            {
                                case "大于":
                                    if (ydck <= ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                
                                case "小于":
                                    if (ydck >= ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ydck != ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ydck == ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The third filter pair, txtwwgs and gxfwwgs, is tested against ywgs, the
                        // remaining quantity, with the same four operators.
                        if (showRow && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                        {
                            decimal wwgstemp = F.StrToDecimal(frm.txtwwgs.Text);
                            switch (frm.gxfwwgs.Text)
                            {
                                case "大于":
                                    if (ywgs <= wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                
                                case "小于":
                                    if (ywgs >= wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ywgs != wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ywgs == wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                    // Cells are added by position, so their order has to line up with the grid's
                    // columns. The quantity columns land at indices 7 (ddsl), 10 (ydck) and 11
                    // (ywgs), which the totals call after the loop relies on.
                    if (showRow)
                    {
                        DataGridViewRow dr1 = new System.Windows.Forms.DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["dh"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // Convert.ToDateTime on the text of rq throws a FormatException when the
                        // field is empty or not a date, which ends the fill at this record.
                        cell.Value = Convert.ToDateTime( dr["rq"].ToString()).ToString(
                           F.fat_datestr_show);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["xgdw"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // The bm cell shows the code but carries hpid in its Tag. The merge loop
                        // reads that Tag and converts it to int, so it must stay set.
                        cell.Value = dr["bm"].ToString();
                        cell.Tag = dr["hpid"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["pm"].ToString();
                     
                        // The product-name cell turns orange with the tooltip 有图片 when a picture
                        // file exists, and black with 无图片 when it does not. When picNameUseHpid is
                        // not 1, the file name is the s20 field as stored; when it is 1, the name
                        // is the bm code plus .jpg.
                        if (F.picNameUseHpid != 1)
                        {
                            // The picture folder is pic under F.zbDir for Access, and pic under
                            // dll.Pub.AppPath otherwise.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}",
                                    F.zbDir, dr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}",
                                    dll.Pub.AppPath, dr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            // Same choice of base folder as above, but the file name is built from
                            // bm with a .jpg extension.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {

                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg",
                                    F.zbDir, dr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg",
                                    dll.Pub.AppPath, dr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        
                        // The name cell is added only after its colour and tooltip are set.
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["gg"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["dw"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl,ddsl);
                        dr1.Cells.Add(cell);

                        // The price and amount columns are always filled with zero in their own
                        // formats; no price is read here.
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Dj,
                            0);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Je,
                            0);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // Issued quantity, then remaining quantity, both in the quantity format
                        // and both taken from the values the filters tested.
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl,ydck);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl,ywgs);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // zdy1 to zdy5 and the fields after them are copied as plain text, in the
                        // order the grid's columns expect.
                        cell.Value = dr["zdy1"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy2"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy3"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy4"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy5"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ysdh"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ddkh"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["danzdy1"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // rq2 goes through the same date conversion as rq and throws in the same
                        // way on an empty or non-date field.
                        cell.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString(
                           F.fat_datestr_show);
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ry"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["jbr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["shr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["jdr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["djfz"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        // s20, the stored picture file name, is also kept in the last cell.
                        cell.Value = dr["s20"].ToString();
                        dr1.Cells.Add(cell);
                        // Rows with quantity still outstanding are drawn in blue. Rows whose ywgs
                        // is zero or negative keep the default colour.
                        if (ywgs>0)
                        {
                            dr1.DefaultCellStyle.ForeColor = Color.Blue;
                        } 
                        dgv.Rows.Add(dr1);
                        i++;
                    }
                }
            }
            else if(dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                using (System.Data.SqlClient.SqlDataReader dr = dbSub.GetSqlReader(sqlstr))
                while (dr.Read())
                {
                    // ddsl is parsed from the field's text here, whereas the Access branch passes
                    // the field object itself.
                    decimal ddsl = F.StrToDecimal(dr["ddsl"].ToString());
                    bool showRow = true;
                    decimal ydck = 0;
                    decimal ywgs = 0;
                    // hpid is converted through its text. A null field gives an empty string, on
                    // which Convert.ToInt32 throws.
                    int hpid = Convert.ToInt32(dr["hpid"].ToString());
                    string dh = dr["dh"].ToString();
                    // Same issued-quantity query as the Access branch, with the same quote
                    // doubling on dh.
                    ydck = dbSub.GetOneDecimal("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02=" + hpid + " and tb_05.s06 = '" + dh.Replace("'", "''") + "'");
                    if (ydck != 0)
                    {
                        ydck = -ydck;
                    }
                    ywgs = System.Math.Round( ddsl - ydck,dll.Pub.XswSl,MidpointRounding.AwayFromZero);
                    #region 同一行
                        // Merge step as above: a matching document number and hpid Tag folds the
                        // record into the existing row instead of adding one.
                        for (int j = 0; j < dgv.NewRowIndex; j++)
                        {
                            int bmtemp = Convert.ToInt32(dgv["bm", j].Tag.ToString());
                            string dhtemp = dgv["dh", j].EditedFormattedValue.ToString();
                            if (dh == dhtemp && hpid == bmtemp)
                            {
                                decimal dsl = System.Math.Round(F.StrToDecimal(dgv["dsl", j].EditedFormattedValue.ToString()),dll.Pub.XswSl,MidpointRounding.AwayFromZero);
                                decimal ywc = System.Math.Round(F.StrToDecimal(dgv["ywc", j].EditedFormattedValue.ToString()), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                dsl += ddsl;//如果存在合并行，累加上去
                                decimal wwc = System.Math.Round(dsl - ydck, dll.Pub.XswSl, MidpointRounding.AwayFromZero);

                                dgv["dsl", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, dsl); ;
                                    dgv["ywc", j].Value = string.Format(dll.Pub.XswFmtStr_Sl,ywc);
                                    dgv["wwc", j].Value = string.Format(dll.Pub.XswFmtStr_Sl, wwc);

                                    showRow = false;
                                    break;
                                
                            }
                        }
                        #endregion
                    #region 过滤
                    // Same ordered-quantity filter as the Access branch.
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                        {
                            decimal jhs=F.StrToDecimal(frm.txtjhs.Text);
                            switch (frm.gxfjhs.Text)
                            {
                                case "大于":
                                        if (ddsl <= jhs)
                                        {
                                            showRow = false;
                                        }
                                    break;
                                
                                case "小于":
                                    if (ddsl >= jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ddsl != jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ddsl == jhs)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Issued-quantity filter, again tested against ydck.
                        if (showRow && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                        {
                            decimal ywgstemp = F.StrToDecimal(frm.txtywgs.Text); 
                            switch (frm.gxfywgs.Text)
                            {
                                case "大于":
                                    if (ydck <= ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                               
                                case "小于":
                                    if (ydck >= ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ydck != ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ydck == ywgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        // Remaining-quantity filter, tested against ywgs.
                        if (showRow && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                        {
                            decimal wwgstemp = F.StrToDecimal(frm.txtwwgs.Text);
                            switch (frm.gxfwwgs.Text)
                            {
                                case "大于":
                                    if (ywgs <= wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                
                                case "小于":
                                    if (ywgs >= wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "等于":
                                    if (ywgs != wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                case "不等于":
                                    if (ywgs == wwgstemp)
                                    {
                                        showRow = false;
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                        #endregion
                    // Row building matches the Access branch column for column; the totals call
                    // depends on the quantity cells staying at 7, 10 and 11.
                    if (showRow)
                    {
                        DataGridViewRow dr1 = new System.Windows.Forms.DataGridViewRow();
                        DataGridViewCell cell = null;
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["dh"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dr["rq"].ToString()).ToString(
                           F.fat_datestr_show);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["xgdw"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["bm"].ToString();
                        cell.Tag = dr["hpid"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["pm"].ToString();
                        
                        // Inside this branch CnDbType is SqlServer, so the Access test below is
                        // false and the picture path is built on dll.Pub.AppPath.
                        if (F.picNameUseHpid != 1)
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}",
                                    F.zbDir, dr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}",
                                    dll.Pub.AppPath, dr["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {

                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg",
                                    F.zbDir, dr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                            else
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg",
                                    dll.Pub.AppPath, dr["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else
                                {
                                    cell.Style.ForeColor = System.Drawing.Color.Orange; cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["gg"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["dw"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl,ddsl);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Dj,
                            0);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Je,
                            0);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, ydck);
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = string.Format(dll.Pub.XswFmtStr_Sl,ywgs);
                        dr1.Cells.Add(cell);
                                                cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy1"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy2"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy3"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy4"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdy5"].ToString();
                        dr1.Cells.Add(cell);
                        
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ysdh"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ddkh"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["danzdy1"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(dr["rq2"].ToString()).ToString(
                           F.fat_datestr_show);
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["ry"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["jbr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["zdr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["shr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["jdr"].ToString();
                        dr1.Cells.Add(cell);
                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["djfz"].ToString();
                        dr1.Cells.Add(cell);

                        cell = new System.Windows.Forms.DataGridViewTextBoxCell();
                        cell.Value = dr["s20"].ToString();
                        dr1.Cells.Add(cell);
                        // Blue marks rows with remaining quantity above zero, as in the Access
                        // branch.
                        if (ywgs>0)
                        {
                            dr1.DefaultCellStyle.ForeColor = Color.Blue;
                        }
                        dgv.Rows.Add(dr1);
                        i++;
                    }
                }
            }
            // The indices passed are 7, 10 and 11: the ordered, issued and remaining quantity
            // columns built above, each paired with the quantity format.
            F.dgvsum(true, dgv, 7, dll.Pub.XswFmtStr_Sl, 10, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Sl);
            // Moves the current cell to column 1 of the placeholder row at NewRowIndex, after all
            // data rows.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
		}
        
        /// <summary>
        /// Writes the grid as tab-separated text to a file the user picks, leaving out the last ix
        /// columns; ix 0 writes every column, and ix 2 drops the final two. Despite the .xls
        /// filter, the content is plain text lines, one per row, with an empty first line before
        /// the header line.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, string fileName, int ix)
        {
                // The dialog proposes fileName. Cancelling it skips the export, and nothing is
                // written.
                SaveFileDialog ofd = new SaveFileDialog();
                ofd.Filter = "Excel文件(*.xls)|*.xls";
                ofd.FilterIndex = 0;
                ofd.Title = "将数据保存为Excel文件";
                ofd.FileName =fileName;
                if (ofd.ShowDialog() == DialogResult.OK)
                {

                    // OpenFile creates the chosen file or overwrites an existing one.
                    Stream stream1 = ofd.OpenFile();
                    // On .NET Framework, Encoding.GetEncoding(0) is the system's default ANSI code
                    // page, so Chinese headers and values are written in that code page.
                    StreamWriter myWriter1 = new StreamWriter(stream1, Encoding.GetEncoding(0));
                    string stBufferLine = "";
                    try
                    {
                        myWriter1.WriteLine("");
                        // Header texts are joined with tabs in column order, with a tab before
                        // every column except the first.
                        for (int i1 = 0; i1 < dgv.ColumnCount - ix; i1++)    //标题
                        {
                            if (i1 > 0)
                                stBufferLine += "\t";
                            stBufferLine += dgv.Columns[i1].HeaderText;
                             
                        }
                        myWriter1.WriteLine(stBufferLine);
                        // zs1 caps how many rows are written. When dll.Pub.IntZs equals the value
                        // from the first Jm.jie call and IsTrial differs from the second, every
                        // row is written. Otherwise the count is the smaller of IntZs and the row
                        // count; for example, IntZs 50 with 120 rows writes 50.
                        int zs1 = dll.Pub.IntZs;
                        if (zs1 == Convert.ToInt32(Jm.jie("omtfwamS7JE=")) && dll.Pub.IsTrial != Convert.ToInt32(Jm.jie("f6GWqlISErk=")))
                        {
                            zs1 = dgv.Rows.Count;
                        }
                        else
                        {
                            if (dgv.Rows.Count < zs1)
                            {
                                zs1 = dgv.Rows.Count;
                            }
                        }
                        // dgv.Rows.Count includes the placeholder row when the grid shows one. Its
                        // cells are null, so it is written as a line of tabs only.
                        for (int i1 = 0; i1 < zs1; i1++)
                        {
                            string stBufferLine1 = "";
                            for (int i2 = 0; i2 < (dgv.Columns.Count - ix); i2++)   //行
                            {
                                if (i2 > 0)
                                    stBufferLine1 += "\t";
                                // Null cells become empty fields. Other values are written as
                                // their ToString text with surrounding whitespace trimmed.
                                if (dgv.Rows[i1].Cells[i2].Value == null)
                                {
                                    stBufferLine1 = stBufferLine1 + "";
                                }
                                else
                                {
                                    stBufferLine1 += dgv.Rows[i1].Cells[i2].Value.ToString().Trim();
                                }
                                 
                            }
                            myWriter1.WriteLine(stBufferLine1);
                        }
                        // The writer and stream are closed before the prompt so the file is
                        // complete and released when it is opened. The finally block closes them
                        // again on both the success and the failure path.
                        myWriter1.Close();
                        stream1.Close();
                        if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Process.Start with a file path opens it in the program the system
                            // associates with its extension.
                            Process.Start(ofd.FileName);
                        }
                    }
                    catch (Exception ex2)
                    {
                        // Any exception while writing is shown with its full text, stack trace
                        // included, and is not rethrown.
                        MessageBox.Show(ex2.ToString());
                    }
                    finally
                    {
                        myWriter1.Close();
                        stream1.Close();
                    }
                }
        }

         
	} 
} 
