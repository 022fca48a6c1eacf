/*
 * Fills a DataGridView with the detail lines of one document, found by matching its number against
 * column s10 of tb_55b or tb_65b and joined to tb_01 on tb_01.id = i01, keeping only lines whose
 * i99 is 0. The first two methods pick a data reader by AppCore.AppSettings.CnDbType (OleDb for
 * Access, SqlClient otherwise). They clear the grid, build each row cell by cell in a fixed
 * positional order, pass column 5 to dgvsum, then move the current cell to the grid's new-row
 * line. The third method reads into a DataTable and writes cells by column name. It adds, for each
 * line, a quantity summed from tb_05b plus the difference between sl and that sum, then passes
 * three column specs to dgvSumOrAvg. Only the first method reads the class members picNameUseHpid
 * and zbDir, which pick the picture file checked for each item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public partial class BomListBuilder
{
    /// <summary>
    /// 按单号载入单据的明细数据
    /// 2017年10月18日
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="scdh"></param>
    public static void ShowDanDetail_scd(DataGridView dgv, string scdh)
    {
        // The number is put straight into the SQL text, so each single quote is doubled to keep it
        // inside the literal, and null becomes an empty string. For example, A'7 becomes A''7,
        // which matches the stored value A'7. The aliases bm, pm, gg, dw, sl, s01–s05, bz, hpz1–3,
        // szz1–2 and s20 are the names every dr[...] lookup below depends on, so renaming one here
        // means renaming it there too.
        string strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as szz1,tb_01.d12 as szz2,tb_55b.s09 as bz,tb_55b.d01 as sl,tb_55b.s04 as s01,tb_55b.s05 as s02,tb_55b.s06 as s03,tb_55b.s07 as s04,tb_55b.s08 as s05,tb_01.s20 as s20 from tb_01,tb_55b where (tb_55b.s10='{0}') and (tb_55b.i99=0) and (tb_01.id=tb_55b.i01) ", (scdh ?? string.Empty).Replace("'", "''"));

        // Both branches build identical rows and differ only in the reader type, so any change to
        // the row layout must be made in both.
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
        {
            // The reader is closed only after the loop, so an exception while building rows leaves
            // it open.
            System.Data.OleDb.OleDbDataReader dr = AppCore.Sub.GetOleDbReader(strSql);

            // Existing rows are removed before reading, so the grid shows only this document's
            // lines, or none if the query returns nothing.
            dgv.Rows.Clear();
            while (dr.Read())
            {
                // Rows are assembled from free-standing cells rather than grid templates, so cells
                // are matched to columns purely by the order of the Cells.Add calls. Column 0 is
                // the X link, then bm, pm, gg, dw, sl, s01–s05, bz, s20, hpz1–3, szz1 and szz2.
                DataGridViewRow r = new DataGridViewRow();
                DataGridViewCell c = null;

                // Column 0 is a link cell showing X with the tooltip 删除本行, so a click on it can be
                // told apart from a click on the text cells.
                c = new DataGridViewLinkCell();
                c.Value = "X";
                c.ToolTipText = "删除本行";
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bm"].ToString();
                // The tb_01 id travels in the Tag of the bm cell, not in a visible column, so code
                // reading rows back must take it from cell 1's Tag.
                c.Tag = dr["id"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["pm"].ToString();
                #region 图片标志

                // The pm cell is coloured to show whether a picture file exists. When
                // picNameUseHpid is not 1, the file name is the row's s20 value taken as is. When
                // it is 1, the name is bm plus ".jpg". For example, bm A001 checks
                // {dir}货品图片\A001.jpg.
                if (picNameUseHpid != 1)
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // The directory and the 货品图片 folder are joined with no separator, so zbDir
                        // must end with a backslash. The Access case uses zbDir and the other case
                        // uses AppPath. If s20 is empty, the path names the folder itself, and
                        // File.Exists returns false for a directory, so the cell stays black.
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}", zbDir, dr["s20"].ToString())))
                        {
                            // Black with 无图片 means no file was found. Orange with 有图片 means one
                            // was found.
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                    else
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                }
                else
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        // Here the file is named from bm with ".jpg" appended, so items are
                        // matched to pictures by the bm value instead of the s20 column.
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", zbDir, dr["bm"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                    else
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                }

                #endregion

                // The pm cell is added only after its colour and tooltip are set. Adding it
                // earlier would not change the result, but the region above must stay between the
                // creation and the Add of this same cell.
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["gg"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["dw"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                // A null quantity is shown as a formatted 0 instead of an empty cell, so the
                // column handed to dgvsum always holds a number string in XswFmtStr_Sl format.
                if (!Convert.IsDBNull(dr["sl"])) { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"])); } else { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0)); }
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s01"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s02"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s03"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s04"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s05"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bz"].ToString();
                r.Cells.Add(c);

                // s20 is also shown as its own column, after bz, in addition to being used for the
                // picture check.
                c = new DataGridViewTextBoxCell();
                c.Value = dr["s20"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz1"].ToString();
                r.Cells.Add(c);
                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz2"].ToString();
                r.Cells.Add(c);
                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz3"].ToString();
                r.Cells.Add(c);

                // Two values default to "0". A DBNull field turns into an empty string through
                // ToString, so a null szz1 or szz2 is shown as "0" rather than left blank.
                string szz1 = "0"; string szz2 = "0";
                if (!string.IsNullOrEmpty(dr["szz1"].ToString())) { szz1 = dr["szz1"].ToString(); }
                if (!string.IsNullOrEmpty(dr["szz2"].ToString())) { szz2 = dr["szz2"].ToString(); }
                c = new DataGridViewTextBoxCell();
                c.Value = szz1;
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = szz2;
                r.Cells.Add(c);

                // The row is added only after all its cells exist. Adding it earlier and appending
                // cells afterwards would not give it the same cell list.
                dgv.Rows.Add(r);

                // DoEvents lets the window repaint and handle input between rows, so a long
                // document does not freeze the form while it loads.
                Application.DoEvents();
            }
            dr.Close();

            // Index 5 is the sl cell in the order the cells are added above: X, bm, pm, gg, dw,
            // sl.
            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        else
        {
            // This branch mirrors the Access branch line for line, using a SqlDataReader obtained
            // from AppCore.Sub.GetSqlReader.
            System.Data.SqlClient.SqlDataReader dr = AppCore.Sub.GetSqlReader(strSql);

            dgv.Rows.Clear();
            while (dr.Read())
            {
                DataGridViewRow r = new DataGridViewRow();
                DataGridViewCell c = null;

                c = new DataGridViewLinkCell();
                c.Value = "X";
                c.ToolTipText = "删除本行";
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bm"].ToString();
                c.Tag = dr["id"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["pm"].ToString();
                #region 图片标志

                if (picNameUseHpid != 1)
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}", zbDir, dr["s20"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                    else
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}", AppCore.AppSettings.AppPath, dr["s20"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                }
                else
                {
                    if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", zbDir, dr["bm"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                    else
                    {
                        if (!System.IO.File.Exists(string.Format("{0}货品图片\\{1}.jpg", AppCore.AppSettings.AppPath, dr["bm"].ToString())))
                        {
                            c.Style.ForeColor = Color.Black;
                            c.ToolTipText = "无图片";
                        }
                        else
                        { c.Style.ForeColor = Color.Orange; c.ToolTipText = "有图片"; }
                    }
                }

                #endregion

                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["gg"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["dw"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                // Same null-to-zero rule as in the Access branch, so both database types yield the
                // same formatted quantity column.
                if (!Convert.IsDBNull(dr["sl"])) { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"])); } else { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0)); }
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s01"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s02"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s03"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s04"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s05"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bz"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s20"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz1"].ToString();
                r.Cells.Add(c);
                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz2"].ToString();
                r.Cells.Add(c);
                c = new DataGridViewTextBoxCell();
                c.Value = dr["hpz3"].ToString();
                r.Cells.Add(c);

                // Same "0" default for empty szz1 and szz2 as in the Access branch.
                string szz1 = "0"; string szz2 = "0";
                if (!string.IsNullOrEmpty(dr["szz1"].ToString())) { szz1 = dr["szz1"].ToString(); }
                if (!string.IsNullOrEmpty(dr["szz2"].ToString())) { szz2 = dr["szz2"].ToString(); }
                c = new DataGridViewTextBoxCell();
                c.Value = szz1;
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = szz2;
                r.Cells.Add(c);

                dgv.Rows.Add(r);

                Application.DoEvents();
            }
            dr.Close();

            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        // The cursor is placed on column 1 (bm) of the blank new-row line, ready for the next
        // entry. NewRowIndex is -1 when the grid does not allow user-added rows, so this line
        // needs AllowUserToAddRows to be on.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];

        // A full collection is forced after the grid is filled.
        System.GC.Collect();
    }


    /// <summary>
    /// 2017年10月18日
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="danId"></param>
    public static void ShowDanDetail_sczzd(DataGridView dgv, string danId)
    {
        //下面的SQL语句列名“bz,z1...”的值来自表tb_65b
        string strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_65b.s09 as bz,tb_65b.d01 as sl,tb_65b.s04 as s01,tb_65b.s05 as s02,tb_65b.s06 as s03,tb_65b.s07 as s04,tb_65b.s08 as s05 from tb_01,tb_65b where (tb_65b.s10='{0}') and (tb_65b.i99=0) and (tb_01.id=tb_65b.i01) ", (danId ?? string.Empty).Replace("'", "''"));

        // This method reads tb_65b instead of tb_55b and selects no s20, hpz or szz fields, so its
        // rows stop at bz and carry no picture flag.
        if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
        {
            System.Data.OleDb.OleDbDataReader dr = AppCore.Sub.GetOleDbReader(strSql);

            dgv.Rows.Clear();
            while (dr.Read())
            {
                DataGridViewRow r = new DataGridViewRow();
                DataGridViewCell c = null;

                c = new DataGridViewLinkCell();
                c.Value = "X";
                c.ToolTipText = "删除本行";
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bm"].ToString();
                c.Tag = dr["id"].ToString();
                r.Cells.Add(c);

                // Unlike the first method, pm is added plain, with no colour or tooltip, because
                // this query has no s20 column to name a picture.
                c = new DataGridViewTextBoxCell();
                c.Value = dr["pm"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["gg"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["dw"].ToString();
                r.Cells.Add(c);

                // The quantity is again at index 5, so the same dgvsum call below fits this
                // shorter row layout as well.
                c = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["sl"])) { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"])); } else { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0)); }
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s01"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s02"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s03"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s04"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s05"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bz"].ToString();
                r.Cells.Add(c);

                // Each row ends with bz, so the grid's columns after the twelfth are left without
                // a cell from this method.
                dgv.Rows.Add(r);

                Application.DoEvents();
            }
            dr.Close();

            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        else
        {
            // The SqlClient branch builds the same twelve cells as the Access branch above.
            System.Data.SqlClient.SqlDataReader dr = AppCore.Sub.GetSqlReader(strSql);

            dgv.Rows.Clear();
            while (dr.Read())
            {
                DataGridViewRow r = new DataGridViewRow();
                DataGridViewCell c = null;

                c = new DataGridViewLinkCell();
                c.Value = "X";
                c.ToolTipText = "删除本行";
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bm"].ToString();
                c.Tag = dr["id"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["pm"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["gg"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["dw"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                if (!Convert.IsDBNull(dr["sl"])) { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(dr["sl"])); } else { c.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(0)); }
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s01"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s02"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s03"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s04"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["s05"].ToString();
                r.Cells.Add(c);

                c = new DataGridViewTextBoxCell();
                c.Value = dr["bz"].ToString();
                r.Cells.Add(c);

                dgv.Rows.Add(r);

                Application.DoEvents();
            }
            dr.Close();

            dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
        }
        // As in the first method, the grid must allow user-added rows for NewRowIndex to be valid
        // here.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];

        System.GC.Collect();
    }

    /// <summary>
    /// 2017年10月18日
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="danId"></param>
    public static void ShowDanDetail_sczzd_Fx_Rk(DataGridView dgv, string danId)
    {
        //下面的SQL语句列名“bz,z1...”的值来自表tb_65b
        string strSql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.d05 as jj,tb_01.d09 as zjrkj,tb_65b.s09 as bz,tb_65b.d01 as sl,tb_65b.s04 as s01,tb_65b.s05 as s02,tb_65b.s06 as s03,tb_65b.s07 as s04,tb_65b.s08 as s05 from tb_01,tb_65b where (tb_65b.s10='{0}') and (tb_65b.i99=0) and (tb_01.id=tb_65b.i01) ", (danId ?? string.Empty).Replace("'", "''"));

        // GetDt returns a DataTable, so this method has no branch on the database type and writes
        // cells by column name instead of by position.
        System.Data.DataTable dt = AppCore.Sub.GetDt(strSql);

        dgv.Rows.Clear();
        int x, id;
        // jj, zjrkj and sl are read from the current table row, and ysl is queried for each line.
        // sy holds sl minus ysl.
        decimal jj, zjrkj, sl, ysl = 0, sy = 0;
        for (x = 0; x < dt.Rows.Count; x++)
        {
            // Rows.Add() appends an empty row just above the new-row placeholder. That is why
            // every cell write below uses NewRowIndex - 1, which needs AllowUserToAddRows to be
            // on.
            dgv.Rows.Add();
            // The id goes through ToString and Convert.ToInt32, so a non-numeric id throws here
            // and stops the load partway through, with earlier rows already added.
            id = Convert.ToInt32(dt.Rows[x]["id"].ToString());
            // A null jj, zjrkj or sl becomes 0m, so later arithmetic and formatting never see
            // DBNull.
            jj = Convert.IsDBNull(dt.Rows[x]["jj"]) ? 0m : Convert.ToDecimal(dt.Rows[x]["jj"]);
            zjrkj = Convert.IsDBNull(dt.Rows[x]["zjrkj"]) ? 0m : Convert.ToDecimal(dt.Rows[x]["zjrkj"]);
            sl = Convert.IsDBNull(dt.Rows[x]["sl"]) ? 0m : Convert.ToDecimal(dt.Rows[x]["sl"]);
            // One extra query runs for each detail line. It sums tb_05b.d01 over lines whose i09
            // is 1 and whose i02 is this item's id, where the header's s06 equals this document's
            // number, which is quote-escaped the same way as above.
            ysl = GetOneDecimal(string.Format("select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=1 and tb_05b.i02={0} and tb_05.s06 = '{1}'", id, (danId ?? string.Empty).Replace("'", "''")));
            // For example, sl 10 and ysl 4 give 6 in wsl_Fx. The result is negative when ysl
            // exceeds sl.
            sy = sl - ysl;

            // Cells are addressed by column name, so the grid must define del_Fx, bm_Fx, pm_Fx,
            // gg_Fx, dw_Fx, jg1_Fx, jg2_Fx, sl_Fx, ysl_Fx, wsl_Fx, z1_Fx–z5_Fx and bz_Fx. As in
            // the other methods, the id is kept in the Tag of the bm cell.
            dgv.Rows[dgv.NewRowIndex - 1].Cells["del_Fx"].Value = "X";
            dgv.Rows[dgv.NewRowIndex - 1].Cells["bm_Fx"].Value = dt.Rows[x]["bm"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["bm_Fx"].Tag = id.ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["pm_Fx"].Value = dt.Rows[x]["pm"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["gg_Fx"].Value = dt.Rows[x]["gg"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["dw_Fx"].Value = dt.Rows[x]["dw"].ToString();

            // The two price columns use the XswFmtStr_Dj format, while the three quantity columns
            // below use XswFmtStr_Sl.
            dgv.Rows[dgv.NewRowIndex - 1].Cells["jg1_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, jj);
            dgv.Rows[dgv.NewRowIndex - 1].Cells["jg2_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, zjrkj);

            dgv.Rows[dgv.NewRowIndex - 1].Cells["sl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sl); 
            dgv.Rows[dgv.NewRowIndex - 1].Cells["ysl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, ysl);  
            dgv.Rows[dgv.NewRowIndex - 1].Cells["wsl_Fx"].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, sy); 

            dgv.Rows[dgv.NewRowIndex - 1].Cells["z1_Fx"].Value = dt.Rows[x]["s01"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["z2_Fx"].Value = dt.Rows[x]["s02"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["z3_Fx"].Value = dt.Rows[x]["s03"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["z4_Fx"].Value = dt.Rows[x]["s04"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["z5_Fx"].Value = dt.Rows[x]["s05"].ToString();
            dgv.Rows[dgv.NewRowIndex - 1].Cells["bz_Fx"].Value = dt.Rows[x]["bz"].ToString();
        }

        // Each entry has the form column|1|format and names one of the three quantity columns, so
        // dgvSumOrAvg receives the same format that was used to write them.
        System.Collections.ArrayList al = new System.Collections.ArrayList();
        al.Add(string.Format("sl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
        al.Add(string.Format("ysl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
        al.Add(string.Format("wsl_Fx|1|{0}", AppCore.AppSettings.XswFmtStr_Sl));
        // Unlike the other two methods, this one does not move the current cell after filling the
        // grid.
        dgvSumOrAvg(dgv, al);

        // As in the other two methods, a full collection is forced once the grid is filled.
        System.GC.Collect();
    }
}
