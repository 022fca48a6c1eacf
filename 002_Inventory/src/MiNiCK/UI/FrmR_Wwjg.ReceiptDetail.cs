/*
 * Fills a receipt-detail grid from a join of the tb_01 goods table and the tb_05b detail table,
 * then asks F.dgvSumOrAvg to total selected columns. Rows are read through an OleDb reader when
 * the configured database is Access and through a SqlClient reader otherwise, and each row is
 * built cell by cell in a fixed column order. A small helper writes the totals of two columns into
 * the grid's new row, and another paints 1-based row numbers into the row headers. SxJccmx walks
 * each listed goods id and rebuilds its running stock balances row by row in st order, writing
 * them back to both tables while using the form caption as a progress indicator.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using dll;
using System.Collections;
using System.IO;
namespace MiNiCK.UI
{
    public partial class FrmR_Wwjg : Form
    {
        /// <summary>
        /// Shows the detail rows whose s01 equals DanID and whose i99 is not 1, ordered by st. The
        /// grid needs at least 16 columns in the order the cells are added below. It needs columns
        /// named z1, z2 and z3, and it needs a new row, because both are looked up after loading.
        /// </summary>
        public static void ShowDanDetail(DataGridView dgv, string DanID)
        {
            string strSQL;
            #region 填充单据明细 
            // Single quotes in DanID are doubled so that it stays one string literal, and null is
            // treated as an empty string. For example, A'1 becomes 'A''1' in the WHERE clause.
            strSQL = string.Format("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s04 as lb,hp.s05 as dw"+
                            ",dan.d01 as sl,dan.d02 as dj,dan.d03 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1"+
                            ",dan.s07 as z2,dan.s08 as z3,hp.s20 as s20,dan.s02 as zsm from tb_01 as hp inner join tb_05b as dan"+
                            " on hp.id=dan.i02 where dan.s01='{0}' and dan.i99<>1 order by dan.st",
                            (DanID ?? "").Replace("'", "''"));
            // The grid is hidden while its rows are cleared and rebuilt, and it is shown again
            // only after the totals and the current cell are set at the end.
            dgv.Visible = false;
            dgv.Rows.Clear();
            int i = 0;
            // The two reader branches build identical rows and differ only in the reader type they
            // use.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader sdr = dbSub.GetOleDbReader(strSQL);
                while (sdr.Read())
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    // The code cell's Tag holds the tb_01 id, so each row carries the goods key
                    // without an extra column.
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["bm"].ToString(); dgvc.Tag = sdr["id"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["pm"].ToString(); dgvc.Tag = sdr["id"].ToString();
                    // When picNameUseHpid is not 1, the image file name is taken from s20 exactly
                    // as stored. Otherwise it is the goods code bm plus .jpg. The pic folder sits
                    // under F.zbDir for Access and under dll.Pub.AppPath otherwise. The paths are
                    // joined with no added separator, so the base directory must end with a
                    // backslash.
                    if (F.picNameUseHpid != 1)//使用汉字方式存储...			
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // Orange text and the tooltip mark a product name whose image file
                            // exists, and black marks one without. Inside this reader branch the
                            // database type is already Access, so the zbDir path is the one
                            // checked.
                            if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, sdr["s20"].ToString())))//无图片...															
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...															
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, sdr["s20"].ToString())))//无图片...															
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...															
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            // For example, if zbDir is C:\d\ and bm is A01, the file tested is
                            // C:\d\pic\A01.jpg.
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, sdr["bm"].ToString())))//无图片...
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, sdr["bm"].ToString())))//无图片...
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                    }
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["gg"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["lb"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z1"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z2"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z3"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["dw"].ToString(); dgvr.Cells.Add(dgvc);
                    // The zl cell is the quantity times the goods' d03 value, formatted with
                    // F.XswFmtStr_Zl. For example, sl 3 and dz 2.5 give 7.5.
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(sdr["sl"]) * F.StrToDecimal(sdr["dz"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sdr["sl"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(sdr["dj"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sdr["je"])); dgvr.Cells.Add(dgvc);
                    // The remark cell is tagged with st, and st is also stored in the last cell.
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["bz"].ToString(); dgvc.Tag = sdr["st"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["s20"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["zsm"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["st"].ToString(); dgvr.Cells.Add(dgvc);
                    dgv.Rows.Add(dgvr);
                    i++;
                }
                // The reader is closed only after every row has been added to the grid.
                sdr.Close();
            }
            else
            {
                // This branch mirrors the OleDb branch above; any change to the cell order must be
                // made in both.
                SqlDataReader sdr = dbSub.GetSqlReader(strSQL);
                while (sdr.Read())
                {
                    DataGridViewRow dgvr = new DataGridViewRow();
                    DataGridViewCell dgvc = null;
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["bm"].ToString(); dgvc.Tag = sdr["id"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["pm"].ToString(); dgvc.Tag = sdr["id"].ToString();
                    // The database type here is not Access, so the inner test picks the
                    // dll.Pub.AppPath folder for the image check.
                    if (F.picNameUseHpid != 1)//使用汉字方式存储...			
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}", F.zbDir, sdr["s20"].ToString())))//无图片...															
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...															
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, sdr["s20"].ToString())))//无图片...															
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...															
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                    }
                    else
                    {
                        if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, sdr["bm"].ToString())))//无图片...
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, sdr["bm"].ToString())))//无图片...
                            {
                                dgvc.Style.ForeColor = Color.Black; dgvc.ToolTipText = "无图片";
                            }
                            else//有图片...
                            {
                                dgvc.Style.ForeColor = Color.Orange; dgvc.ToolTipText = "有图片";
                            }
                        }
                    }
                    dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["gg"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["lb"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z1"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z2"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["z3"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["dw"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(sdr["sl"]) * F.StrToDecimal(sdr["dz"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(sdr["sl"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Dj, F.StrToDecimal(sdr["dj"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(sdr["je"])); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["bz"].ToString(); dgvc.Tag = sdr["st"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["s20"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["zsm"].ToString(); dgvr.Cells.Add(dgvc);
                    dgvc = new DataGridViewTextBoxCell(); dgvc.Value = sdr["st"].ToString(); dgvr.Cells.Add(dgvc);
                    dgv.Rows.Add(dgvr);
                    i++;
                }
                sdr.Close();
            }
            // Each entry has the form column|1|format and is handed to F.dgvSumOrAvg. The sl, je
            // and zl columns are always listed. Columns z1 to z3 are added only when the column is
            // visible and its matching F.iRkz*Sum flag equals 1.
            ArrayList outary = new ArrayList();
            outary.Add(string.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
            outary.Add(string.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
            outary.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            if ((dgv.Columns["z1"].Visible) && (F.iRkz1Sum == 1))
                outary.Add(string.Format("z1|1|{0}", dll.Pub.XswFmtStr_Sl));
            if ((dgv.Columns["z2"].Visible) && (F.iRkz2Sum == 1))
                outary.Add(string.Format("z2|1|{0}", dll.Pub.XswFmtStr_Sl));
            if ((dgv.Columns["z3"].Visible) && (F.iRkz3Sum == 1))
                outary.Add(string.Format("z3|1|{0}", dll.Pub.XswFmtStr_Sl));

            F.dgvSumOrAvg(dgv, outary);
            #endregion
            // Moves the current cell to column 1 of the new row. NewRowIndex is -1 when the grid
            // has no new row, and the indexer rejects that value.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }
        //根据所传的列表来计算求和然后显示在新增行的相关列上
        public static void sum(DataGridView dgv, int sl, int je)
        {
            // Adds up columns sl and je over every row up to and including the new row, then
            // writes the sums into the new row. The label goes into column sl - 1, so sl must be
            // at least 1.
            decimal dsl = 0, dje = 0;
            // More than one row means there is at least one data row besides the new row.
            if (dgv.Rows.Count > 1)//如果不为0
            {
                // The new row's cells are reset to 0 first because the loop includes NewRowIndex,
                // so an earlier total would otherwise be counted again.
                dgv[sl, dgv.NewRowIndex].Value = "0";
                dgv[je, dgv.NewRowIndex].Value = "0";
                for (int i = 0; i <= dgv.NewRowIndex; i++)
                {
                    if ((dgv[sl, i].Value != null) && (dgv[sl, i].Value.ToString() != ""))
                        dsl = dsl + F.StrToDecimal(dgv[sl, i].Value.ToString());
                    if ((dgv[je, i].Value != null) && (dgv[je, i].Value.ToString() != ""))
                        dje = dje + F.StrToDecimal(dgv[je, i].Value.ToString());
                }
                // For example, sl values 2 and 3 with je values 10.5 and 4 show 合计, then 5, then
                // 14.5 formatted by XswFmtStr_Je. The quantity sum is written with plain ToString.
                dgv[sl - 1, dgv.NewRowIndex].Value = "合计";
                dgv[sl, dgv.NewRowIndex].Value = dsl.ToString();
                dgv[je, dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, dje);
            }
            else
            {
                // With no data rows, the label and both totals are blanked. This is skipped when
                // the grid has no new row.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[sl - 1, dgv.NewRowIndex].Value = "";
                    dgv[sl, dgv.NewRowIndex].Value = "";
                    dgv[je, dgv.NewRowIndex].Value = "";
                }
            }
        }
        /// <summary>
        /// Meant to be called from a RowPostPaint handler. It draws RowIndex + 1 right-aligned and
        /// vertically centred in the row header, so the first row shows 1.
        /// </summary>
        public static void ShowDgvID(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            Rectangle rectangle = e.RowBounds;
            rectangle.Location = new Point(rectangle.X, e.RowBounds.Location.Y);
            // The box is RowHeadersWidth minus 4 wide, so the number stays inside the header and
            // ends 4 pixels short of its right edge.
            rectangle.Size = new Size(dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dgv.RowHeadersDefaultCellStyle.Font, rectangle, dgv.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }
        //根据所有货品(up数据需求)对进出存明细进行数据更新
        private static int SxJccmx(ArrayList hpidlst, FrmR_Wwjg frm)
        {
            // An empty list returns 0 without touching the progress ranges. Otherwise the method
            // returns 1 once the loop finishes.
            if (hpidlst.Count <= 0) return 0;
            decimal cursl = 0, curdj = 0, curje = 0;
            decimal ckdj = 0, thisdj = 0, thisje = 0;
            decimal sumsl = 0, sumje = 0;
            int iHpid = -1;
            // The progress ranges are sized to the list count. MyJdt advances once for each goods
            // that has a tb_01 row.
            dll.Pub.ProductStock kc = new dll.Pub.ProductStock();
            dll.Pub.sxdbjdt.min = 0;
            dll.Pub.sxdbjdt.max = hpidlst.Count;
            ArrayList outary = new ArrayList();
            dll.Pub.MyJdt.min = 0; dll.Pub.MyJdt.max = hpidlst.Count;
            for (int t = 0; t < hpidlst.Count; t++)
            {
                // The caption shows t + 1 of the total and cycles one to six asterisks on t % 6.
                // For example, t = 7 shows 8/N followed by two asterisks.
                if (t % 6 == 0)
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待*", t + 1, hpidlst.Count);
                else if (t % 6 == 1)
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待**", t + 1, hpidlst.Count);
                else if (t % 6 == 2)
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待***", t + 1, hpidlst.Count);
                else if (t % 6 == 3)
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待****", t + 1, hpidlst.Count);
                else if (t % 6 == 4)
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待*****", t + 1, hpidlst.Count);
                else
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待******", t + 1, hpidlst.Count);

                // Each entry is converted with Convert.ToInt32, so the list must hold integers or
                // numeric strings.
                iHpid = Convert.ToInt32(hpidlst[t]);
                ArrayList sqly = new ArrayList();
                decimal fsl = 0, fje = 0, fdj = 0;
                outary.Clear();
                // Reads the goods' opening quantity d01 and amount d02. The returned line is split
                // on dll.Pub.ch. If the id has no tb_01 row, that goods is skipped and progress is
                // not advanced.
                outary = dbSub.GetStrLst(string.Format("select d01 as cssl,d02 as csje from tb_01 where id={0}", iHpid), 2);
                if (outary.Count > 0)
                {
                    string[] lines = outary[0].ToString().Split(dll.Pub.ch);
                    // Values are rounded away from zero to the configured quantity and amount
                    // decimals.
                    fsl = Math.Round(F.StrToDecimal(Convert.ToDouble(lines[0].ToString())), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    fje = Math.Round(F.StrToDecimal(Convert.ToDouble(lines[1].ToString())), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    // A zero opening quantity forces the price and the amount to 0, which avoids
                    // dividing by zero. For example, an opening quantity of 4 and amount of 10
                    // give a price of 2.5.
                    if (fsl == 0)
                    {
                        fdj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                        fje = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    }
                    else
                        fdj = Math.Round(fje / fsl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    cursl = fsl; curdj = fdj; curje = fje;
                    outary.Clear();
                    // The opening row, whose s01 is -1, gets the opening values in d01 to d03 and
                    // the same values as its running balance in d04 to d06.
                    outary.Add(string.Format("update tb_05b set d01={0},d02={1},d03={2},d04={3},d05={4},d06={5} where s01='-1' and i02={6}", cursl, curdj, curje, cursl, curdj, curje, iHpid));
                    dbSub.ExeSqlNonQuery(outary);
                    #region hjdjd 取得单据中此商品的记录，按st排序
                    // Only rows with i99 = 0 are taken, excluding the opening row. They are
                    // ordered by st so each balance builds on the one before it. ShowDanDetail
                    // instead filters on i99 not equal to 1.
                    sqly = dbSub.GetStrLst(string.Format("select st from tb_05b where i99=0 and s01<>'-1' and i02={0} order by st", iHpid), 1);
                    if (sqly.Count > 0)
                    {
                        for (int r = 0; r < sqly.Count; r++)//每条单商品记录
                        {
                            kc = F.getkcByst(iHpid, sqly[r].ToString(), 0, 0);
                            // When jclx is 1, the row's quantity and amount are added to the
                            // running totals, and the price is the new amount divided by the new
                            // quantity. For example, a balance of 4 and 10 plus a row of 6 and 20
                            // gives 10, 30 and 3.
                            if (kc.jclx == 1)
                            {
                                if ((cursl + kc.sl) != 0)
                                {
                                    sumsl = Math.Round(cursl + kc.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    sumje = Math.Round(curje + kc.je, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    thisdj = Math.Round(sumje / sumsl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    // When the summed quantity is zero, all three balances become
                                    // 0 even if the summed amount is not.
                                    sumsl = Math.Round(F.StrToDecimal("0"), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    thisdj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    sumje = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                }
                                outary.Clear();
                                // Writes the running balance onto the detail row whose st matches,
                                // with quotes in st doubled.
                                outary.Add(string.Format("update tb_05b set d04={0},d05={1},d06={2} where st='{3}'", sumsl, thisdj, sumje, sqly[r].ToString().Replace("'", "''")));
                                dbSub.ExeSqlNonQuery(outary);
                            }//入库，退货
                            else//出库，退货
                            {
                                dll.Pub.hpkcAllInfo kcall = new dll.Pub.hpkcAllInfo();
                                // kcall.d04, d05 and d06 are the quantity, price and amount of the
                                // balance before this row.
                                kcall = dbSub.getAllkcByst(iHpid, sqly[r].ToString(), -1);//得到此记录的前状态
                                // When the row empties the stock, it takes the previous price, and
                                // its amount is the negative of the previous amount, so the
                                // balance ends at exactly 0. For example, a balance of 5, 2 and 10
                                // with a row quantity of -5 gives an amount of -10 and zero
                                // balances.
                                if ((kcall.d04 + kc.sl) == 0)//最后此商品没有库存
                                {
                                    //售价不变
                                    ckdj = Math.Round(kcall.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    thisje = Math.Round(-kcall.d06, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    sumsl = Math.Round(F.StrToDecimal("0"), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    thisdj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    sumje = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                }
                                else if ((kcall.d04 + kc.sl) == 1)
                                {
                                    //售价不变
                                    ckdj = Math.Round(kcall.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    // This case computes the same values as the general case
                                    // below.
                                    thisje = Math.Round(kc.sl * (Math.Abs(ckdj)), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    sumsl = Math.Round(kcall.d04 + kc.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    sumje = Math.Round(kcall.d06 + thisje, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    thisdj = Math.Round(sumje / sumsl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    //售价不变
                                    ckdj = Math.Round(kcall.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    // The row amount is its quantity times the absolute previous
                                    // price, and the new price is the new amount over the new
                                    // quantity. For example, a balance of 5, 2 and 10 with a row
                                    // quantity of -2 gives an amount of -4, then 3, 6 and 2.
                                    thisje = Math.Round(kc.sl * (Math.Abs(ckdj)), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    sumsl = Math.Round(kcall.d04 + kc.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    sumje = Math.Round(kcall.d06 + thisje, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    thisdj = Math.Round(sumje / sumsl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                outary.Clear();
                                // Unlike a jclx 1 row, this also rewrites the row's own price d02
                                // and amount d03 from the computed cost.
                                outary.Add(string.Format("update tb_05b set d02={0},d03={1},d04={2},d05={3},d06={4} where st='{5}'", ckdj, thisje, sumsl, thisdj, sumje, sqly[r].ToString().Replace("'", "''")));
                                dbSub.ExeSqlNonQuery(outary);
                            }
                            // The balance just written becomes the starting point for the next row
                            // of this goods.
                            cursl = sumsl;
                            curdj = thisdj;
                            curje = sumje;
                        }
                    }
                    #endregion
                    #region 货品数量:cursl,curdj,curje,sqly[sqly.Count].ToString()
                    outary.Clear();
                    // The goods' final balance goes into tb_01 d04 to d06. If the goods has no
                    // detail rows, these are the opening values.
                    outary.Add(string.Format("update tb_01 set d04={0},d05={1},d06={2} where id={3}", cursl, curdj, curje, iHpid));
                    #endregion
                    #region 乘以（-1）用于进出查询
                    // Negates quantity and amount and copies price into d07 to d09 for every row
                    // with i03 = 1, not only this goods. It runs in the same batch as the tb_01
                    // update.
                    outary.Add("update tb_05b set d07=-d01,d08=d02,d09=-d03 where i03=1");
                    dbSub.ExeSqlNonQuery(outary);
                    #endregion
                    dll.Pub.MyJdt.cur += 1;
                }//货品库存信息存在
            }//hpkclist
            // Progress is set to its maximum at the end so the bar completes even when some goods
            // were skipped.
            dll.Pub.MyJdt.cur = dll.Pub.MyJdt.max;
            return 1;//更新成功
        }//SxJccmx
    }
}
