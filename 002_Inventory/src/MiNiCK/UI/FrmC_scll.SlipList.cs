/*
 * Fills the grids of the FrmC_scll slip screen from the database. ShowDanList reads one header row
 * per slip through an OLE DB or SQL Server reader, chosen by Pub.CnDbType, and builds each grid
 * row cell by cell. ShowDanDetailByAddRows loads the line items of one slip into a grid. It then
 * compares that grid's totals with the totals stored in the slip's tb_05 header row and writes
 * corrected totals back when they differ. Both methods hide the grid while filling, pass a list of
 * "column|1|format" entries to F.dgvSumOrAvg once the rows are in, and then put the current cell
 * on the grid's new-row line.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
 
using dll;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using Microsoft.Reporting.WinForms;
using FastReport;
using System.Runtime.Remoting.Contexts;
using MiNiCK.UI;

namespace MiNiCK.UI
{
    public partial class FrmC_scll : Form
    {
        #region 首选项-查询_列表

        /// <summary>
        /// Builds one grid row per record returned by sqlstr, so the query must return every column
        /// read below. The cells are added by position, so the grid's columns must follow the same
        /// order of 22: a check box followed by 21 text cells.
        /// </summary>
        public static void ShowDanList(DataGridView dgv, String sqlstr, FrmC_scll frm)
        {
            // The grid stays hidden until every row and the totals are in, so it is not redrawn
            // after each added row.
            dgv.Visible = false;
            dgv.Rows.Clear();
            String oldtitletxt = frm.Text;
            Int32 rnetxt = 0;

            // Only Access and SqlServer are handled. For any other Pub.CnDbType no rows are added,
            // but the totals and current-cell steps below still run.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {

                System.Data.OleDb.OleDbDataReader dr;
                dr = dbSub.GetOleDbReader(sqlstr);

                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cel = null;
                    // Cell 0 is a check box with no value, so each row starts unticked.
                    cel = new DataGridViewCheckBoxCell();
                    row.Cells.Add(cel);  //0

                    cel = new DataGridViewTextBoxCell();//1  //单号
                    cel.Value = dr["S01"].ToString();
                    // A slip counts as unapproved when s05 is empty or "-". DBNull also reads as
                    // empty here, because DBNull.ToString() returns an empty string. The slip
                    // number cell is then coloured and given the tooltip; cell 19 repeats the same
                    // test.
                    if (String.IsNullOrEmpty(dr["s05"].ToString()) || dr["s05"].ToString() == "-")
                    {
                        cel.Style.BackColor = F.color_daiShenhe;
                        cel.ToolTipText = "未审核";
                    }
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//2     //摘要
                    cel.Value = dr["S02"].ToString();
                    // The Tag keeps st next to the summary text, and the same value is also shown
                    // in cell 16.
                    cel.Tag = dr["st"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//3     //收/付通路
                    cel.Value = dr["S13"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//4     //人员
                    cel.Value = dr["S12"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//5  //时间
                    // Convert.ToDateTime throws on DBNull, so every record must carry a dt01
                    // value.
                    cel.Value = Convert.ToDateTime(dr["dt01"]).ToString(F.fat_datestr_show);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//6  //录入员
                    cel.Value = dr["S20"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//7    
                    cel.Value = dr["S03"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//8    
                    cel.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dr["D01"]));
                    // A negative D01 is flagged with color_YiJieDan. Cell 9 applies the same rule
                    // to D03.
                    if (F.StrToDecimal(dr["D01"]) < 0) { cel.Style.BackColor = F.color_YiJieDan; }
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//9
                    decimal xj = 0;
                    xj = F.StrToDecimal(dr["D03"]);
                    cel.Value = string.Format(Pub.XswFmtStr_Je, xj);
                    if (xj < 0) { cel.Style.BackColor = F.color_YiJieDan; }
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//10
                    cel.Value = dr["S19"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//11  
                    cel.Value = dr["S09"].ToString();
                    // An empty or NULL i03 is stored as the tag "0", so anything that reads this
                    // tag always finds text.
                    if (string.IsNullOrEmpty(dr["i03"].ToString()))
                    {
                        cel.Tag = "0";
                    }
                    else
                    {
                        cel.Tag = dr["i03"].ToString();
                    }

                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//12     //付款
                    cel.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dr["d04"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//13     //预收
                    cel.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dr["d07"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//14     //销售金额
                    cel.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dr["d02"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//15     //备注
                    cel.Value = dr["s10"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//16     //账户
                    cel.Value = dr["st"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//17     //车牌号
                    cel.Value = dr["s15"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//18     //销货单号
                    cel.Value = dr["s06"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//19     
                    cel.Value = dr["s05"].ToString();
                    if (String.IsNullOrEmpty(dr["s05"].ToString()) || dr["s05"].ToString() == "-")//未审核
                    {
                        cel.Style.BackColor = F.color_daiShenhe;
                        cel.ToolTipText = "未审核";
                    }

                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();
                    // An empty S04 leaves the cell blank instead of being passed to
                    // Convert.ToDateTime. Any other value must parse as a date.
                    if (String.IsNullOrEmpty(dr["S04"].ToString()))
                    {
                        cel.Value = dr["S04"].ToString();
                    }
                    else
                    { 
                        cel.Value = Convert.ToDateTime(dr["S04"]).ToString(F.fat_datestr_show);
                    }

                    row.Cells.Add(cel);


                    cel= new DataGridViewTextBoxCell();
                    // The last cell shows dt02 and falls back to dt01 when dt02 is empty. For
                    // example, dt02 NULL and dt01 set to a date shows the dt01 date.
                    if (string.IsNullOrEmpty(dr["dt02"].ToString()))
                    {
                        cel.Value = Convert.ToDateTime(dr["dt01"]).ToString(F.fat_datestr_show);
                    }
                    else
                    {
                        cel.Value = Convert.ToDateTime(dr["dt02"]).ToString(F.fat_datestr_show);
                    }

                    row.Cells.Add(cel);

                    // Rows.Add places the finished row above the grid's new-row line. rnetxt
                    // counts the added rows.
                    dgv.Rows.Add(row);
                    rnetxt++;
                }
                // The reader is closed only after the loop ends normally.
                dr.Close();
            }
            else if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // Same 22-cell layout as the OLE DB branch. A change to one branch has to be made
                // in the other, or the SQL Server rows will no longer line up with the grid's
                // columns.
                System.Data.SqlClient.SqlDataReader dr;
                dr = dbSub.GetSqlReader(sqlstr);

                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cel = null;
                    cel = new DataGridViewCheckBoxCell();
                    row.Cells.Add(cel);  //0

                    cel = new DataGridViewTextBoxCell();//1  //单号
                    cel.Value = dr["S01"].ToString();
                    // Same unapproved test as cell 19: s05 empty, NULL or "-".
                    if (string.IsNullOrEmpty(dr["s05"].ToString()) || dr["s05"].ToString() == "-")
                    {
                        cel.Style.BackColor = F.color_daiShenhe;
                        cel.ToolTipText = "未审核";
                    }
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//2     //摘要
                    cel.Value = dr["S02"].ToString();
                    cel.Tag = dr["st"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//3     //收/付通路
                    cel.Value = dr["S13"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//4     //人员
                    cel.Value = dr["S12"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//5  //时间
                    cel.Value = Convert.ToDateTime(dr["dt01"]).ToString(F.fat_datestr_show);
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//6  //录入员
                    cel.Value = dr["S20"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//7    
                    cel.Value = dr["S03"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//8    
                    cel.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dr["D01"]));
                    if (F.StrToDecimal(dr["D01"]) < 0) { cel.Style.BackColor = F.color_YiJieDan; }
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//9
                    decimal xj = 0;
                    xj = F.StrToDecimal(dr["D03"]);
                    cel.Value = string.Format(Pub.XswFmtStr_Je, xj);
                    if (xj < 0) { cel.Style.BackColor = F.color_YiJieDan; }
                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();//10
                    cel.Value = dr["S19"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//11  

                    cel.Value = dr["S09"].ToString();
                    // Same rule as the OLE DB branch: an empty i03 becomes the tag "0".
                    if (string.IsNullOrEmpty(dr["i03"].ToString()))
                    {
                        cel.Tag = "0";
                    }
                    else
                    {
                        cel.Tag = dr["i03"].ToString();
                    }

                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();//12     //付款
                    cel.Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dr["d04"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//13     //预收
                    cel.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dr["d07"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//14     //销售金额
                    cel.Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dr["d02"]));
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//15     //备注
                    cel.Value = dr["s10"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//16     //账户
                    cel.Value = dr["st"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//17     //车牌号
                    cel.Value = dr["s15"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//18     //销货单号
                    cel.Value = dr["s06"].ToString();
                    row.Cells.Add(cel);

                    cel = new DataGridViewTextBoxCell();//19     
                    cel.Value = dr["s05"].ToString();
                    if (string.IsNullOrEmpty(dr["s05"].ToString()) || dr["s05"].ToString() == "-")//未审核
                    {
                        cel.Style.BackColor = F.color_daiShenhe;
                        cel.ToolTipText = "未审核";
                    }

                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    // An empty S04 stays blank; otherwise it is formatted with F.fat_datestr_show.
                    if (string.IsNullOrEmpty(dr["S04"].ToString()))
                    {
                        cel.Value = dr["S04"].ToString();
                    }
                    else
                    {
                        cel.Value = Convert.ToDateTime(dr["S04"]).ToString(F.fat_datestr_show);
                    }

                    row.Cells.Add(cel);


                    cel = new DataGridViewTextBoxCell();
                    // dt02 is shown when present, otherwise dt01.
                    if (string.IsNullOrEmpty(dr["dt02"].ToString()))
                    {
                        cel.Value = Convert.ToDateTime(dr["dt01"]).ToString(F.fat_datestr_show);
                    }
                    else
                    {
                        cel.Value = Convert.ToDateTime(dr["dt02"]).ToString(F.fat_datestr_show);
                    }

                    row.Cells.Add(cel);

                    dgv.Rows.Add(row);
                    rnetxt++;
                }
                dr.Close();
            }


            // Each entry names a grid column, a 1, and the format string that F.dgvSumOrAvg
            // receives for that column. The columns are dansl, danje, ysje and xsje, so the grid
            // must have columns with these names.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.Add(string.Format("dansl|1|{0}", Pub.XswFmtStr_Sl));
            list.Add(string.Format("danje|1|{0}", Pub.XswFmtStr_Je));
            list.Add(string.Format("ysje|1|{0}", Pub.XswFmtStr_Je));
            list.Add(string.Format("xsje|1|{0}", Pub.XswFmtStr_Je));
            F.dgvSumOrAvg(dgv, list);

            // The new-row line's "chk" cell is made read-only, so its check box cannot be ticked.
            // This requires column 0 to be named "chk" and the new-row line to exist.
            dgv["chk", dgv.NewRowIndex].ReadOnly = true;
            // The selection moves to column 1 of the new-row line, below the last loaded slip.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            // The title saved at the start is put back once the grid is shown again.
            frm.Text = oldtitletxt;
        }
        #endregion

        #region 首选项-查询_单据明细
        /// <summary>
        /// Loads the line items of slip DanID from tb_05b joined to the goods table tb_01, and
        /// fills the grid's named columns. The grid needs a new-row line at the bottom, because
        /// each row index is computed from it and the totals are read back from it. _xgdwmc only
        /// decides the sign of d07 when the header totals are rewritten.
        /// </summary>
        public static void ShowDanDetailByAddRows(DataGridView dgv, String DanID,String _xgdwmc) { 
            dgv.Visible = false;
            dgv.Rows.Clear();

            // A null DanID is treated as empty, and each single quote is doubled. The result is
            // placed inside quoted SQL literals both here and in the header queries further down.
            string danIdSql = (DanID ?? string.Empty).Replace("'", "''");
            string detailSql = string.Format("select hp.id as id,hp.s01 as bm,hp.s02 as pm,hp.s03 as gg,hp.s05 as dw,hp.d04 as kcs,dan.d07 as sl,dan.d08 as dj,dan.d09 as je,dan.s09 as bz,dan.st as st,hp.d03 as dz,dan.s06 as z1,dan.s07 as z2,dan.s08 as z3,hp.s04 as lb,hp.s20 as s20,dan.s11 as s11,dan.s12 as s12,dan.s13 as s13,dan.s02 as s02,dan.s10 as s10,dan.d15 as zl,dan.i05 as ishenhe from tb_01 as hp inner join tb_05b as dan on hp.id=dan.i02 where dan.s01='{0}'", danIdSql);

            // F.iHpOrder_ckd selects the sort order: 0 sorts by account, 1 by code, 2 by name, 3
            // by specification. Any other value adds no ORDER BY, and the database then decides
            // the row order.
            if (F.iHpOrder_ckd == 0)
            {
                detailSql += "  order by dan.st";
            }
            else if (F.iHpOrder_ckd == 1)
            {
                detailSql += " order by hp.s01";
            }
            else if (F.iHpOrder_ckd == 2)
            {
                detailSql += " order by hp.s02";
            }
            else if (F.iHpOrder_ckd == 3)
            {
                detailSql += " order by hp.s03";
            }

            DataTable dt = dbSub.GetDt(detailSql);
            if (dt.Rows.Count > 0)
            {
                // isShenHe_o stays 1 only when every line has the same ishenhe value as the first
                // line. For example, values 1,1,0 give 0, while 0,0,0 and 1,1,1 both give 1. It
                // shows whether the flags agree, not which value they share.
                int isShenHe_o = 1;
                int isShenHe_n = -1;  //如果连续读取的单据审核和未审核混在一起 则isShenHe_n[第一次）!=isShenHe_o[第二次读取] 则返回审核状态 isShenHe_o=0
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dgv.Rows.Add();
                    // After Rows.Add the new-row line is the last row, so the row just added sits
                    // at Count - 2.
                    int ri = dgv.Rows.Count - 2;

                    if (i == 0)
                    {
                        isShenHe_n = Convert.ToInt32(dt.Rows[i]["ishenhe"]);
                    }
                    else
                    {
                        if (Convert.ToInt32(dt.Rows[i]["ishenhe"]) != isShenHe_n)
                        {
                            isShenHe_o = 0;
                        }
                    }




                    dgv["bm", ri].Value = dt.Rows[i]["bm"].ToString();
                    dgv["pm", ri].Value = dt.Rows[i]["pm"].ToString();
                    dgv["gg", ri].Value = dt.Rows[i]["gg"].ToString();
                    dgv["lb", ri].Value = dt.Rows[i]["lb"].ToString();
                    dgv["dw", ri].Value = dt.Rows[i]["dw"].ToString();
                    dgv["z1", ri].Value = dt.Rows[i]["z1"].ToString();
                    dgv["z2", ri].Value = dt.Rows[i]["z2"].ToString();
                    dgv["z3", ri].Value = dt.Rows[i]["z3"].ToString();
                    dgv["_s10", ri].Value = dt.Rows[i]["s10"].ToString();
                    dgv["s11", ri].Value = dt.Rows[i]["s11"].ToString();
                    dgv["s12", ri].Value = dt.Rows[i]["s12"].ToString();
                    dgv["s13", ri].Value = dt.Rows[i]["s13"].ToString();
                    dgv["bz", ri].Value = dt.Rows[i]["bz"].ToString();//备注   
                    dgv["s20", ri].Value = dt.Rows[i]["s20"].ToString();//录入员
                    dgv["zsm", ri].Value = dt.Rows[i]["s02"].ToString();//摘要

                    // The weight column shows the line's total weight d15. Its Tag and tooltip
                    // hold the single-piece weight taken from the goods record.
                    dgv["zl", ri].Value = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["zl"]));//重量
                    dgv["zl", ri].Tag = string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["dz"]));//单件重量
                    dgv["zl", ri].ToolTipText = string.Format("单件重量：{0}", string.Format(F.XswFmtStr_Zl, F.StrToDecimal(dt.Rows[i]["dz"])));

                    // The quantity cell's Tag and tooltip hold the current stock count kcs, so the
                    // stock level can be read without a separate column.
                    dgv["sl", ri].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["sl"]));//数量
                    dgv["sl", ri].Tag = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"]));//库存数
                    dgv["sl", ri].ToolTipText = string.Format("当前库存数：{0}", string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"])));

                    dgv["dj", ri].Value = string.Format(Pub.XswFmtStr_Dj, F.StrToDecimal(dt.Rows[i]["dj"]));//单价
                    dgv["je", ri].Value = string.Format(Pub.XswFmtStr_Je, F.StrToDecimal(dt.Rows[i]["je"]));//金额

                    // The goods id is kept in the code cell's Tag and the account st in the remark
                    // cell's Tag. Neither value is shown in the grid.
                    dgv["bm", ri].Tag = dt.Rows[i]["id"];
                    dgv["bz", ri].Tag = dt.Rows[i]["st"];//账户
                    dgv["kcs", ri].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[i]["kcs"]));
                    // The stock left after this line is stock minus quantity. For example, kcs 10
                    // and sl 3 give 7; a quantity above stock gives a negative result.
                    dgv["xcs", ri].Value = string.Format(Pub.XswFmtStr_Sl, (F.StrToDecimal(dt.Rows[i]["kcs"]) - F.StrToDecimal(dt.Rows[i]["sl"])));
                }

                // The agreement flag is stored on row 0 only. When the slip has no lines this cell
                // is not written.
                dgv["dw", 0].Tag = isShenHe_o;
            }

            // sl, je and zl are always totalled. Each of z1 to z3 is added only when its column is
            // visible and its F.iCkz…Sum switch equals 1.
            System.Collections.ArrayList list = new System.Collections.ArrayList();
            list.Add(string.Format("sl|1|{0}", Pub.XswFmtStr_Sl));
            list.Add(string.Format("je|1|{0}", Pub.XswFmtStr_Je));
            list.Add(string.Format("zl|1|{0}", F.XswFmtStr_Zl));
            if (dgv.Columns["z1"].Visible == true && F.iCkz1Sum == 1) { list.Add(string.Format("z1|1|{0}", Pub.XswFmtStr_Je)); }
            if (dgv.Columns["z2"].Visible == true && F.iCkz2Sum == 1) { list.Add(string.Format("z2|1|{0}", Pub.XswFmtStr_Je)); }
            if (dgv.Columns["z3"].Visible == true && F.iCkz3Sum == 1) { list.Add(string.Format("z3|1|{0}", Pub.XswFmtStr_Je)); }
            F.dgvSumOrAvg(dgv, list);

            // The current cell goes to the new-row line, and then the grid is shown again.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;


            //这是计算销售数量小计 三列小数不对应问题，就添加这“if”
            decimal slxj = Math.Round(F.StrToDecimal(dgv["sl", dgv.NewRowIndex].EditedFormattedValue), Pub.XswSl, MidpointRounding.AwayFromZero);
            // The grid's quantity and amount totals are read back from the new-row line and
            // rounded away from zero to Pub.XswSl and Pub.XswJe places. For example, 12.345 with 2
            // places becomes 12.35.
            decimal xsjexj_view = Math.Round(F.StrToDecimal(dgv["je", dgv.NewRowIndex].EditedFormattedValue), Pub.XswJe, MidpointRounding.AwayFromZero);

            // Reads the slip's header totals as one delimited string, with fields in the order
            // d01, d03, d04, d07. No header row means no check and no update.
            System.Collections.ArrayList li = dbSub.GetDecimalStrLst(string.Format("select d01,d03,d04,d07 from tb_05 where s01='{0}'", danIdSql), 4);
            if (li.Count > 0)
            {
                // Pub.ch is the delimiter that separates the four fields in the returned string.
                string[] lis = li[0].ToString().Split(Pub.ch);//d01,d03,d04,d07
                decimal _sl = Math.Round(F.StrToDecimal(lis[0]), Pub.XswSl, MidpointRounding.AwayFromZero);
                decimal _slje = Math.Round(F.StrToDecimal(lis[1]), Pub.XswJe, MidpointRounding.AwayFromZero);
                // d04 is rounded to F.Xsw_zkl places, not to the amount precision.
                decimal _dj = Math.Round(F.StrToDecimal(lis[2]), F.Xsw_zkl, MidpointRounding.AwayFromZero);
                decimal _zkje = Math.Round(F.StrToDecimal(lis[3]), Pub.XswJe, MidpointRounding.AwayFromZero);

                // The header is rewritten when its quantity or amount differs from the grid
                // totals, or when d07 differs from the grid amount times d04. For example, header
                // d01 12.30 against a grid total of 12.35 triggers the update.
                if (_slje != xsjexj_view || _sl != slxj || _zkje != xsjexj_view * _dj)
                {
                    System.Collections.ArrayList listxsj = new System.Collections.ArrayList();
                    // d07 is recomputed as the grid amount times d04, for example 100 × 0.9 = 90.
                    // When F.getXgdwLx(_xgdwmc) returns 1 the value is negated, giving -90.
                    decimal _e = xsjexj_view * _dj;
                    if (F.getXgdwLx(_xgdwmc) == 1) { _e = -xsjexj_view * _dj; }
                    // d01 and d03 take the rounded grid totals, and d07 takes the recomputed
                    // value. All three go into the same UPDATE, filtered by slip number.
                    listxsj.Add(string.Format("update tb_05 set d01={0},d03={1},d07='{2}' where s01='{3}'", slxj, xsjexj_view, _e, danIdSql));
                    // The follow-up runs only when ExeSqlNonQuery returns 1.
                    if (dbSub.ExeSqlNonQuery(listxsj) == 1)
                    {
                        System.Collections.ArrayList arr2 = new System.Collections.ArrayList();
                        // Builds a single "s03||T" entry from the slip's s03 value and hands it to
                        // F.SxKuanByDgv.
                        arr2.Add(string.Format("{0}|{1}|{2}", dbSub.GetOneStr(string.Format("select s03 from tb_05 where s01='{0}'", danIdSql)), "", "T"));
                        if (arr2.Count > 0) { F.SxKuanByDgv(arr2); }
                    }
                }
            }

        }
        #endregion



    }
}
