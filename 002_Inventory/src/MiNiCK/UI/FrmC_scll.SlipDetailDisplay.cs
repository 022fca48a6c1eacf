/*
 * Fills a slip-detail DataGridView with the line items of one slip. It joins item table tb_01 (hp)
 * to line table tb_05b (dan) on hp.id = dan.i02, filtered by dan.s01 equal to the slip id, and
 * reads the result through OleDb when the database type is Access and through SqlClient otherwise.
 * ShowDanDetail builds each row cell by cell in a fixed positional order and computes the weight
 * column itself. ShowDanDetailForRkdID adds blank rows and writes into named columns, skips lines
 * whose i99 is 1, and keeps stock and unit weight in cell tags. Both methods colour the name cell
 * by whether an image file exists, then add totals through F.dgvSumOrAvg while the grid is hidden.
 * ShowDgvID paints 1-based row numbers into the row header.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;


namespace MiNiCK.UI
{
    /// <summary>
    /// 显示生产入库单详情
    /// </summary>
    public partial class FrmC_scll : Form
    {
        /// <summary>
        /// 显示生产入库单详情
        /// </summary>
        /// <param name="dgv">当前主窗口的dgv，用于赋值这个窗口用的单据详情dgv</param>
        /// <param name="DanID">主单表id</param>
        public static void ShowDanDetail(DataGridView dgv, string DanID)
        {
            //DGV处理-明细
            dgv.Visible = false; dgv.Rows.Clear();
            // A null slip id becomes an empty string, and each single quote is doubled so the id
            // stays inside the SQL literal. Every field is aliased so the Access and SQL Server
            // branches can read the same names. This method takes quantity, price and amount from
            // dan.d07, d08 and d09. Rows come back ordered by dan.st, which is later kept in the
            // remark cell's Tag.
            string sql = string.Format(
                 "select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg," +
                 "hp.s05 as dw,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s04 as lb,hp.s20 as s20 " +
                 "from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01='{0}' order by dan.st", (DanID ?? "").Replace("'", "''"));
            int i = 0;
            // The two branches differ only in the reader type. The row-building code in each is
            // identical, so any change to one branch has to be copied into the other.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader r = dbSub.GetOleDbReader(sql);
                while (r.Read())
                {
                    // The row is built detached and its cells are placed by position, not by
                    // column name. The 14 cells go bm, pm, gg, lb, z1, z2, z3, dw, weight, sl, dj,
                    // je, bz, s20, so the grid's columns must be in that same order. The ninth
                    // column must also be named "zl" for the totals step to find it.
                    DataGridViewRow dRow = new DataGridViewRow();
                    DataGridViewCell dCell = null;

                    // The code cell and the name cell both carry the item id in Tag, so handlers
                    // can reach the item from either column.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["bm"].ToString(); dCell.Tag = r["id"].ToString(); dRow.Cells.Add(dCell);
                    // The name cell is not added yet. Its colour and tooltip are decided first,
                    // and it is appended after the image check.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["pm"].ToString(); dCell.Tag = r["id"].ToString();
                    //图片是否存在
                    if (F.picNameUseHpid != 1)
                    {

                        // This repeats the outer database-type test. For Access the picture folder
                        // sits under F.zbDir, and for any other database it sits under
                        // dll.Pub.AppPath.
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {

                            // An empty s20 gives a path that ends at the pic folder itself.
                            // File.Exists returns false for a directory, so such a line is shown
                            // as having no image.
                            if (!File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, r["s20"].ToString())))
                            {
                                // Black with tooltip "无图片" marks a missing image, and orange with
                                // "有图片" marks a present one. The same two outcomes recur in every
                                // branch below.
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    else
                    {

                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {

                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }

                    dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["gg"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["lb"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z1"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z2"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z3"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["dw"].ToString(); dRow.Cells.Add(dCell);
                    // Weight is not read from the line. It is computed as quantity sl times the
                    // item's d03 (dz), for example 3 × 2.5 = 7.5, and formatted with
                    // F.XswFmtStr_Zl.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["sl"]) * F.StrToDecimal(r["dz"])); dRow.Cells.Add(dCell);
                    // Quantity, price and amount are stored as formatted strings, so the grid
                    // holds text rather than numbers. Each uses the shared format string for its
                    // kind.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["sl"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(r["dj"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r["je"])); dRow.Cells.Add(dCell);
                    // The remark cell's Tag keeps dan.st, the value the query sorts by, so each
                    // grid row can be matched back to its line.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["bz"].ToString(); dCell.Tag = r["st"].ToString(); dRow.Cells.Add(dCell);
                    // The last positional cell holds s20, the same value used as the image file
                    // name when picNameUseHpid is not 1.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["s20"].ToString(); dRow.Cells.Add(dCell);

                    // i counts the rows added in this loop.
                    dgv.Rows.Add(dRow); i++;
                }
                r.Close();
            }
            else
            {
                // The SQL Server path is the same cell-for-cell build as the Access path above,
                // just read through a SqlDataReader.
                SqlDataReader r = dbSub.GetSqlReader(sql);
                while (r.Read())
                {
                    DataGridViewRow dRow = new DataGridViewRow();
                    DataGridViewCell dCell = null;

                    // As in the Access branch, the code and name cells both carry the item id in
                    // Tag.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["bm"].ToString(); dCell.Tag = r["id"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["pm"].ToString(); dCell.Tag = r["id"].ToString();
                    //图片是否存在
                    if (F.picNameUseHpid != 1)
                    {
                        // Inside the SQL Server branch the database type is not Access, so only
                        // the AppPath-based check below is reached here.
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }

                    }
                    dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["gg"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["lb"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z1"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z2"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["z3"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["dw"].ToString(); dRow.Cells.Add(dCell);
                    // Weight is again quantity times unit weight dz. It must stay in the same
                    // ninth position as in the Access branch.
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["sl"]) * F.StrToDecimal(r["dz"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["sl"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(r["dj"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r["je"])); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["bz"].ToString(); dCell.Tag = r["st"].ToString(); dRow.Cells.Add(dCell);
                    dCell = new DataGridViewTextBoxCell(); dCell.Value = r["s20"].ToString(); dRow.Cells.Add(dCell);

                    dgv.Rows.Add(dRow); i++;
                }
                r.Close();
            }
            //合计
            ArrayList sa = new ArrayList();
            // Each entry has the form "column|1|format". It names a column to total (sl, je and
            // zl) and the format to apply to the result. These column names must exist in the
            // grid.
            sa.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            sa.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            sa.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            F.dgvSumOrAvg(dgv, sa);
            // Makes column 1 of the new-row placeholder the current cell, which is pm in the
            // positional order. NewRowIndex is -1 when the grid does not allow user-added rows, so
            // this line needs that option turned on.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            // The grid has stayed hidden since the Clear at the top. It is shown only after every
            // row and the totals are in place.
            dgv.Visible = true;
        }

        /// <summary>
        /// 显示生产入库单详情，用于入库
        /// </summary>
        /// <param name="dgv">当前主窗口的dgv，用于赋值这个窗口用的单据详情dgv</param>
        /// <param name="DanID">主单表id</param>
        public static void ShowDanDetailForRkdID(DataGridView dgv, string DanID, string _danlx)
        {
            //DGV处理-明细
            dgv.Visible = false; dgv.Rows.Clear();
            // This query reads quantity, price and amount from dan.d01, d02 and d03, and the
            // stored weight from d15. It also reads the item's stock count hp.d04 as kcs. Lines
            // with i99 equal to 1 are left out, while a null i99 fails the <> test under SQL
            // comparison rules. Quote escaping and the ordering by st are the same as in
            // ShowDanDetail.
            string sql = string.Format(
                 "select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw,dan.d01 as sl,dan.d02 as dj,dan.d03 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s20 as s20,dan.d15 as zl,hp.d04 as kcs " +
                "from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01='{0}' and dan.i99<>1 order by dan.st", (DanID ?? "").Replace("'", "''"));
            int idx = -1;
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader r = dbSub.GetOleDbReader(sql);
                while (r.Read())
                {
                    // Rows.Add() inserts an empty row just above the new-row placeholder, so
                    // NewRowIndex - 1 is the row just added. If user-added rows are disabled,
                    // NewRowIndex is -1 and idx becomes -2.
                    dgv.Rows.Add();
                    idx = dgv.NewRowIndex - 1;
                    // Cells are addressed by column name here, so column order does not matter.
                    // Every name used below (bm, pm, gg, lb, dw, z1–z3, sl, zl, dj, je, bz, s20)
                    // must exist as a column.
                    dgv["bm", idx].Value = r["bm"].ToString(); dgv["bm", idx].Tag = r["id"].ToString();
                    dgv["pm", idx].Value = r["pm"].ToString(); dgv["pm", idx].Tag = r["id"].ToString();
                    //图片是否存在
                    DataGridViewCell dCell = dgv["pm", idx];
                    if (F.picNameUseHpid != 1)
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {

                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    // Unlike ShowDanDetail, this method fills gg, lb and dw before the z1–z3
                    // columns, but since cells are named the order of these assignments has no
                    // effect on layout.
                    dgv["gg", idx].Value = r["gg"].ToString();
                    dgv["lb", idx].Value = r["lb"].ToString();
                    dgv["dw", idx].Value = r["dw"].ToString();
                    dgv["z1", idx].Value = r["z1"].ToString();
                    dgv["z2", idx].Value = r["z2"].ToString();
                    dgv["z3", idx].Value = r["z3"].ToString();
                    //数量
                    dgv["sl", idx].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["sl"]));
                    // The quantity cell's Tag keeps the item's current stock count as a formatted
                    // string in the quantity format, and the tooltip shows the same figure. Code
                    // that compares an entered quantity with stock has to parse this text back.
                    dgv["sl", idx].Tag = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["kcs"]));
                    dgv["sl", idx].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["kcs"])));
                    //重量
                    dgv["zl", idx].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["zl"]));
                    dgv["zl", idx].Tag = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["dz"]));
                    dgv["zl", idx].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["dz"])));

                    dgv["dj", idx].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(r["dj"]));
                    dgv["je", idx].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r["je"]));
                    // As in ShowDanDetail, the remark cell's Tag holds dan.st for matching the row
                    // back to its line.
                    dgv["bz", idx].Value = r["bz"].ToString(); dgv["bz", idx].Tag = r["st"].ToString();
                    dgv["s20", idx].Value = r["s20"].ToString();
                    // This is called once per added row with the row index, three "-" arguments
                    // and the slip type passed in by the caller. It runs after the row's other
                    // cells are filled.
                    F.setDefaultCk_ForDgv(dgv, idx, "-", "-", "-", _danlx);

                }
                r.Close();
            }
            else
            {
                // The SQL Server path fills the same named cells in the same way as the Access
                // path above.
                SqlDataReader r = dbSub.GetSqlReader(sql);
                while (r.Read())
                {

                    dgv.Rows.Add();
                    idx = dgv.NewRowIndex - 1;
                    // Item id goes into the Tag of both the code and name cells, matching the
                    // Access branch.
                    dgv["bm", idx].Value = r["bm"].ToString(); dgv["bm", idx].Tag = r["id"].ToString();
                    dgv["pm", idx].Value = r["pm"].ToString(); dgv["pm", idx].Tag = r["id"].ToString();
                    //图片是否存在
                    DataGridViewCell dCell = dgv["pm", idx];
                    if (F.picNameUseHpid != 1)
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", F.zbDir, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}", dll.Pub.AppPath, r["s20"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", F.zbDir, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", dll.Pub.AppPath, r["bm"].ToString())))
                            {
                                dCell.Style.ForeColor = Color.Black; ; dCell.ToolTipText = "无图片";
                            }
                            else { dCell.Style.ForeColor = Color.Orange; dCell.ToolTipText = "有图片"; }
                        }
                    }
                    dgv["gg", idx].Value = r["gg"].ToString();
                    dgv["lb", idx].Value = r["lb"].ToString();
                    dgv["dw", idx].Value = r["dw"].ToString();
                    dgv["z1", idx].Value = r["z1"].ToString();
                    dgv["z2", idx].Value = r["z2"].ToString();
                    dgv["z3", idx].Value = r["z3"].ToString();
                    //数量
                    dgv["sl", idx].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["sl"]));
                    // Stock count goes into the quantity Tag and tooltip, as in the Access branch.
                    dgv["sl", idx].Tag = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["kcs"]));
                    dgv["sl", idx].ToolTipText = string.Format("当前库存数：{0}", string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(r["kcs"])));
                    //重量
                    dgv["zl", idx].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["zl"]));
                    dgv["zl", idx].Tag = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["dz"]));
                    dgv["zl", idx].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, F.StrToDecimal(r["dz"])));

                    dgv["dj", idx].Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(r["dj"]));
                    dgv["je", idx].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r["je"]));
                    dgv["bz", idx].Value = r["bz"].ToString(); dgv["bz", idx].Tag = r["st"].ToString();
                    dgv["s20", idx].Value = r["s20"].ToString();
                    // Same per-row call with the "-" arguments and slip type as in the Access
                    // branch.
                    F.setDefaultCk_ForDgv(dgv, idx, "-", "-", "-", _danlx);

                }
                r.Close();
            }
            //合计
            ArrayList sa = new ArrayList();
            // These are the same three totals as in ShowDanDetail. Here sl and zl hold the line's
            // stored quantity and weight rather than a computed weight.
            sa.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            sa.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            sa.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            F.dgvSumOrAvg(dgv, sa);
            // This again needs user-added rows enabled so that NewRowIndex is valid. Column 1 is
            // whichever column sits second in the grid's layout.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }

        /// <summary>
        /// 在行标题上绘制行号
        /// </summary>
        public static void ShowDgvID(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            // Meant to be called from a RowPostPaint handler. The text box spans the row's height
            // and the row-header width less 4 pixels, so right-aligned numbers stay clear of the
            // header's right edge. The zero-based RowIndex is shown plus one, so row 0 is labelled
            // "1".
            Rectangle rRowRectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font,
                rRowRectangle, dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
    }
}
