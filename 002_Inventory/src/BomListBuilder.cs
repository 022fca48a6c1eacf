/*
 * Fills WinForms DataGridViews with document rows read from the database, using OleDb for Access
 * or SqlClient for SQL Server according to AppCore.AppSettings.CnDbType. ShowDanList_Cgdd_Jh and
 * ShowDanList_Cgdd run a query string from the caller and build one unbound 15-cell row per
 * record, then pass the dgsl and dje columns to dgvSumOrAvg. ShowDanDetail_Cgsqd builds its own
 * query from a document number and fills 8-cell rows, colouring the name cell by whether a picture
 * file exists. It then totals column 5 with dgvsum. Every method adds cells by position, so the
 * grid's columns must already match the order built here, and the numeric text uses the
 * XswFmtStr_Sl and XswFmtStr_Je settings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.IO;
using System.Drawing;
using Microsoft.VisualBasic;
using System.Collections;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.Win32;

public partial class BomListBuilder
{
    #region 入库单据查询
    /// <summary>
    /// Runs sqlstr as given and lists one row per record in dgv, replacing whatever rows it held.
    /// The query must return every column named below, because each cell reads its column by name.
    /// The row layout is identical to ShowDanList_Cgdd, so a column change must be made in all four
    /// reader loops.
    /// </summary>
    public static void ShowDanList_Cgdd_Jh(DataGridView dgv, string sqlstr)
    {
        // Clearing first means a second call replaces the list rather than appending to it, and
        // any checkbox ticks from before are lost.
        dgv.Rows.Clear();
        // The grid stays hidden until the totals are in place, so rows are not redrawn one by one
        // as they are added.
        dgv.Visible = false;
        // Only Access and SqlServer fill rows. For any other CnDbType value the grid stays empty,
        // but the totals, current cell and visibility steps after the branches still run.
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)//access
        {
            // This using has no braces, so it covers the whole while loop that follows and
            // disposes the reader after the last row, or when an exception leaves the loop.
            using (OleDbDataReader dr = AppCore.Sub.GetOleDbReader(sqlstr))

            while (dr.Read())
            {
                // Each row gets 15 cells in a fixed order: the checkbox, ddhm, ysdh, xdrq, yjjhrq,
                // ddkh, ywry, dgsl, dje, jbr, zdr, shr, z1, jdr and djfz. That puts dgsl at column
                // 7 and dje at column 8.
                DataGridViewRow row = new DataGridViewRow();

                DataGridViewCell cell = null;
                // Every loaded row starts unticked; the value is set as a bool so the checkbox
                // cell shows a clear box.
                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddhm"].ToString();//订单号码
                // Tag keeps its own copy of the document number as loaded, apart from Value, which
                // the grid may change when the cell is edited.
                cell.Tag = cell.Value;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ysdh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // Dates go through their string form and a null date shows as an empty cell; the
                // column shows only yyyy-MM-dd, dropping the time.
                cell.Value = Convert.IsDBNull(dr["xdrq"]) ? string.Empty : Convert.ToDateTime(dr["xdrq"].ToString()).ToString("yyyy-MM-dd");//开单日期
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // The yjjhrq column follows the same rule as xdrq: an empty cell for a null value,
                // otherwise only the yyyy-MM-dd part of the date.
                cell.Value = Convert.IsDBNull(dr["yjjhrq"]) ? string.Empty : Convert.ToDateTime(dr["yjjhrq"].ToString()).ToString("yyyy-MM-dd");
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddkh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ywry"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // A null quantity is shown as a formatted zero rather than an empty cell, so every
                // row carries number text.
                if (!Convert.IsDBNull(dr["dgsl"]))
                {
                    // The setting is used as a composite format with one placeholder. For example,
                    // if XswFmtStr_Sl were "{0:0.00}", a dgsl value of 12.5 would show as "12.50"
                    // and a null would show as "0.00".
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["dgsl"]));
                }
                else
                {
                    cell.Value =string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dje"]))
                {
                    // Amounts use the separate XswFmtStr_Je format, so quantity and amount columns
                    // can show a different number of decimals.
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["dje"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(0));

                } 
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jbr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["zdr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["shr"].ToString();//审核人
                // As with the document number, Tag holds the shr text as read, so code that reads
                // the tag sees the loaded value, not an edited one.
                cell.Tag = dr["shr"].ToString();//审核标记
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["z1"].ToString();
                // The z1 text is kept both as the visible value and in Tag.
                cell.Tag = dr["z1"].ToString();//打印状态
                row.Cells.Add(cell);
              
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jdr"].ToString();
                // The jdr cell follows the same pattern, with its loaded text copied into Tag.
                cell.Tag = dr["jdr"].ToString();//结单人标记
                row.Cells.Add(cell);

                //单据分值
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["djfz"].ToString();
                // The last cell shows djfz, but its Tag comes from a different column, st. Each
                // row therefore carries the st value without a visible column for it.
                cell.Tag = dr["st"].ToString();//datafrom
                row.Cells.Add(cell);

                dgv.Rows.Add(row);
                // Letting the message loop run after each row keeps the window responding during a
                // long read, at the cost of a slower fill.
                Application.DoEvents();
            }
        }

        else if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)//sql server
        {
            // This SQL Server branch builds the same 15 cells in the same order as the Access
            // branch; only the reader type differs.
            using (SqlDataReader dr = AppCore.Sub.GetSqlReader(sqlstr))

            while (dr.Read())
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddhm"].ToString();//订单号码
                cell.Tag = cell.Value;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ysdh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();

                // The date handling matches the Access branch: the value goes through its string
                // form and is parsed back with the current culture.
                cell.Value = Convert.IsDBNull(dr["xdrq"]) ? string.Empty : Convert.ToDateTime(dr["xdrq"].ToString()).ToString("yyyy-MM-dd");//开单日期
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Convert.IsDBNull(dr["yjjhrq"]) ? string.Empty : Convert.ToDateTime(dr["yjjhrq"].ToString()).ToString("yyyy-MM-dd");
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddkh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ywry"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dgsl"]))
                {
                    // The same null-to-zero rule as the Access branch applies here, so totals see
                    // identical text from either database.
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["dgsl"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dje"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["dje"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jbr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["zdr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["shr"].ToString();//审核人
                cell.Tag = dr["shr"].ToString();//审核标记
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["z1"].ToString();
                cell.Tag = dr["z1"].ToString();//打印状态
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jdr"].ToString();
                cell.Tag = dr["jdr"].ToString();//结单人标记
                row.Cells.Add(cell);

                //单据分值
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["djfz"].ToString();
                // As in the Access branch, st travels hidden in the Tag of the djfz cell.
                cell.Tag = dr["st"].ToString();//datafrom
                row.Cells.Add(cell);

                dgv.Rows.Add(row);
                Application.DoEvents();
            }

        }
        // Each summary entry is one pipe-separated string: a column name, the flag 1 and a format.
        // For example, with a format of "{0:0.00}", the first entry reads "dgsl|1|{0:0.00}". The
        // names match the dgsl and dje columns filled above.
        System.Collections.ArrayList arrs = new System.Collections.ArrayList();
        arrs.Add(string.Format("dgsl|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
        arrs.Add(string.Format("dje|1|{0}", AppCore.AppSettings.XswFmtStr_Je));
        // The totals run only after every row has been added, so they cover the full result set.
        dgvSumOrAvg(dgv, arrs);
        // This moves the current cell to column 1 of the new-row placeholder. It relies on the
        // grid allowing user-added rows, so that NewRowIndex refers to an existing row.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
        // The grid is shown only once the rows, totals and current cell are all in place.
        dgv.Visible = true;
        // A collection is forced after many cell objects have been created.
        GC.Collect();
    }
    /// <summary>
    /// Has the same body as ShowDanList_Cgdd_Jh: the same 15-cell layout, the same dgsl and dje
    /// summary and the same final steps. Only the query the caller passes in can make the two lists
    /// differ.
    /// </summary>
    public static void ShowDanList_Cgdd(DataGridView dgv, string sqlstr)
    {
        dgv.Rows.Clear();
        dgv.Visible = false;
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)//access
        {
            // As above, the brace-less using disposes the reader once the loop ends.
            using (OleDbDataReader dr = AppCore.Sub.GetOleDbReader(sqlstr))

            while (dr.Read())
            {
                DataGridViewRow row = new DataGridViewRow();

                DataGridViewCell cell = null;
                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddhm"].ToString();//订单号码
                cell.Tag = cell.Value;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ysdh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // A null xdrq becomes an empty cell; otherwise only the yyyy-MM-dd part of the
                // date is kept.
                cell.Value = Convert.IsDBNull(dr["xdrq"]) ? string.Empty : Convert.ToDateTime(dr["xdrq"].ToString()).ToString("yyyy-MM-dd");//开单日期
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Convert.IsDBNull(dr["yjjhrq"]) ? string.Empty : Convert.ToDateTime(dr["yjjhrq"].ToString()).ToString("yyyy-MM-dd");
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddkh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ywry"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dgsl"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["dgsl"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dje"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["dje"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jbr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["zdr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["shr"].ToString();//审核人
                cell.Tag = dr["shr"].ToString();//审核标记
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["z1"].ToString();
                cell.Tag = dr["z1"].ToString();//打印状态
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jdr"].ToString();
                cell.Tag = dr["jdr"].ToString();//结单人标记
                row.Cells.Add(cell);


                //单据分值
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["djfz"].ToString();
                // The djfz cell again carries st in its Tag.
                cell.Tag = dr["st"].ToString();//datafrom
                row.Cells.Add(cell);

                dgv.Rows.Add(row);
                Application.DoEvents();
            }
        }

        else if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)//sql server
        {
            // The SQL Server reader fills the same cells as the Access branch above.
            using (SqlDataReader dr = AppCore.Sub.GetSqlReader(sqlstr))

            while (dr.Read())
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddhm"].ToString();//订单号码
                cell.Tag = cell.Value;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ysdh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();

                cell.Value = Convert.IsDBNull(dr["xdrq"]) ? string.Empty : Convert.ToDateTime(dr["xdrq"].ToString()).ToString("yyyy-MM-dd");//开单日期
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = Convert.IsDBNull(dr["yjjhrq"]) ? string.Empty : Convert.ToDateTime(dr["yjjhrq"].ToString()).ToString("yyyy-MM-dd");
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ddkh"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["ywry"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dgsl"]))
                {
                    // A dgsl value is formatted with XswFmtStr_Sl, and a null becomes the same
                    // format applied to zero.
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["dgsl"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["dje"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(dr["dje"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(0));

                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jbr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["zdr"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["shr"].ToString();//审核人
                cell.Tag = dr["shr"].ToString();//审核标记
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["z1"].ToString();
                cell.Tag = dr["z1"].ToString();//打印状态
                row.Cells.Add(cell);

                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["jdr"].ToString();
                cell.Tag = dr["jdr"].ToString();//结单人标记
                row.Cells.Add(cell);

                //单据分值
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["djfz"].ToString();
                cell.Tag = dr["st"].ToString();//datafrom
                row.Cells.Add(cell);

                dgv.Rows.Add(row);
                Application.DoEvents();
            }

        }
        // These summary entries are built exactly as in ShowDanList_Cgdd_Jh, naming dgsl and dje
        // with their formats.
        System.Collections.ArrayList arrs = new System.Collections.ArrayList();
        arrs.Add(string.Format("dgsl|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
        arrs.Add(string.Format("dje|1|{0}", AppCore.AppSettings.XswFmtStr_Je));
        dgvSumOrAvg(dgv, arrs);
        // Like the other list method, this needs a new-row placeholder to exist for NewRowIndex to
        // address.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
        dgv.Visible = true;
        GC.Collect();
    }
    /// <summary>
    /// Lists the lines of one document, selected by ddhm, in 8 cells per row: a delete link, bm,
    /// pm, gg, dw, sl, bz and s20. It then totals the sl column.
    /// </summary>
    public static void ShowDanDetail_Cgsqd(DataGridView dgv, string ddhm)
    {
        string strSql = string.Empty;
        // The query joins tb_01 to tb_65b on tb_01.id = tb_65b.i01 and keeps only rows whose s10
        // equals ddhm and whose i99 is 0. The aliases give the column names the loop reads.
        strSql = string.Format(@"select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,"
       + "tb_65b.s09 as bz,tb_65b.d01 as sl,tb_01.s20 as s20 from tb_01,tb_65b where "
       + "(tb_65b.s10='{0}') and (tb_65b.i99=0) and (tb_01.id=tb_65b.i01) ", (ddhm ?? string.Empty).Replace("'", "''"));
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)//access
        {
            // This reader is not in a using block; it is closed after the loop instead.
            OleDbDataReader dr = AppCore.Sub.GetOleDbReader(strSql);
            // The grid is cleared only after the reader opens, so if the query throws, the old
            // rows stay on screen.
            dgv.Rows.Clear();
            while (dr.Read())
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                // The first cell is a link showing X, with a tooltip that offers to delete the
                // row.
                cell = new DataGridViewLinkCell();
                cell.Value = "X";
                cell.ToolTipText = "删除本行";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["bm"].ToString();
                // The bm text is shown, while Tag holds the tb_01 id of the item.
                cell.Tag = dr["id"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["pm"].ToString();
                // picNameUseHpid chooses how the picture file is named. For any value other than 1
                // it is the s20 text as stored; for 1 it is bm followed by .jpg.
                if (picNameUseHpid != 1)
                {
                    // Inside this branch the type is already Access, so the zbDir form is the one
                    // taken.
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // The directory is joined to the folder name without adding a separator,
                        // so it must end in a backslash. For example, with zbDir "D:\data\" and
                        // s20 "a.png", the file checked is D:\data\货品图片\a.png.
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}", zbDir, dr["s20"].ToString())))
                        {
                            // A missing file leaves the name black with a tooltip saying there is
                            // no picture.
                            cell.Style.ForeColor = Color.Black;
                            cell.ToolTipText = "无图片";
                        }
                        else
                        {
                            // An existing file turns the name orange with a tooltip saying a
                            // picture exists.
                            cell.Style.ForeColor = Color.Orange;
                            cell.ToolTipText = "有图片";
                        }
                    }
                    else
                    {
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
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
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // With per-code naming, a bm of "A01" looks for A01.jpg in the same
                        // folder.
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", zbDir, dr["bm"].ToString())))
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
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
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
                cell.Value = dr["gg"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["dw"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // A null sl is shown as a formatted zero, as in the list methods.
                if (!Convert.IsDBNull(dr["sl"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));
                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["bz"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // The stored picture name is kept as the last, eighth cell.
                cell.Value = dr["s20"].ToString();
                row.Cells.Add(cell);
                dgv.Rows.Add(row);
                Application.DoEvents();

            }
            // The reader is closed before the totals run.
            dr.Close();
            // Column 5 is sl, counting from the link cell at 0, so the total covers quantities
            // only.
            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        else
        {
            // Any CnDbType other than Access, not only SqlServer, takes this SqlClient path.
            SqlDataReader dr = AppCore.Sub.GetSqlReader(strSql);
            dgv.Rows.Clear();
            while (dr.Read())
            {
                DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                cell = new DataGridViewLinkCell();
                cell.Value = "X";
                cell.ToolTipText = "删除本行";
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["bm"].ToString();
                cell.Tag = dr["id"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["pm"].ToString();
                if (picNameUseHpid != 1)
                {
                    // In this branch the type is not Access, so this check leads to the AppPath
                    // form below.
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}", zbDir, dr["s20"].ToString())))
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
                        // Pictures are looked for under AppPath in the same folder, and AppPath
                        // also needs a trailing separator.
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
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
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", zbDir, dr["bm"].ToString())))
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
                        // With per-code naming here, the file checked is bm followed by .jpg under
                        // AppPath.
                        if (!File.Exists(string.Format(@"{0}货品图片\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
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
                cell.Value = dr["gg"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["dw"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["sl"]))
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"]));
                }
                else
                {
                    cell.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0));
                }
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["bz"].ToString();
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = dr["s20"].ToString();
                row.Cells.Add(cell);
                dgv.Rows.Add(row);
                Application.DoEvents();

            }
            // The reader is closed once all rows are read and before the sl column is totalled.
            dr.Close();
            // Again column 5 is the sl quantity that gets the total.
            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);

        }

        // Placing the current cell on the new-row placeholder needs the grid to allow user-added
        // rows.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
        // Forces a collection after building many cell objects; the readers here are closed once
        // their rows are read.
        GC.Collect();
    }
    #endregion

}
