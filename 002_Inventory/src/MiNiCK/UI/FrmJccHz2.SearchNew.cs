/*
 * Fills the grid Dgv with each item's opening, incoming, outgoing and closing quantity and amount
 * for the dtFrom to dtTo range, then writes a totals row. On an Access connection, it selects
 * items from tb_01 using filters built from the form's search controls, and F.GetJccHzByDt
 * computes each item's figures from tb_05b rows loaded once beforehand. On any other connection,
 * the same filters are packed into a quoted item-id query passed to the stored procedure
 * pro_jcchz. For SQL Server, the procedure's tmpTb_jcchz rows are then joined to tb_01 and
 * streamed into grid rows, with optional hiding of zero rows. While it runs, gp is disabled, the
 * search button shows a busy label, and the cursor is swapped and moved; these are restored at the
 * end, or early when the procedure call does not report success.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using dll;
using System.IO;
using System.Net.NetworkInformation;
using System.Media;
using System.Management;
using System.Data.Odbc;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Web;
using FastReport;
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;


namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
       #region 功能函数
       private void btSearchNew_Click(object sender, EventArgs e)
       {
            // Runtime is reset and started here and stopped at the end of the method. Its elapsed
            // milliseconds are written to runtime.txt only when bWriteLog is set; the seconds
            // shown in ztl_runtime come from tTime instead.
            Runtime.Reset();
            Runtime.Start();
 
            // p keeps the pointer's screen position from before it is moved. Both exit paths, the
            // failed procedure call and the normal end, use it to put the pointer back where the
            // user left it.
            int[] p;
            int[] d = { System.Windows.Forms.Cursor.Position.X, System.Windows.Forms.Cursor.Position.Y };
            p = d;

            // The busy cursor is built from the image file at F.sMousePic, with its hot spot at
            // the top-left corner. The pointer is then moved to the fixed screen point held in
            // F.iMouseNew.
            Bitmap bmp = (Bitmap)Image.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(bmp, new Point(0, 0));
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]);

            // The caption is captured here and written back at the end.
            string sText = this.Text;
            // The button's own label is parked in its Tag while the button shows the busy text.
            // Both exit paths read the label back from Tag, so nothing else may change Tag during
            // the search.
            btSearch.Tag = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            // Disabling gp blocks the controls inside it while the query runs. Both exit paths
            // enable it again.
            gp.Enabled = false;

            // tTime marks the start of the wall-clock time reported in ztl_runtime at the end.
            DateTime tTime = System.DateTime.Now;
            

            // There are eight running totals: a quantity and an amount for each of opening,
            // incoming, outgoing and closing stock. They grow once per row placed in the grid and
            // are written into the grid's last row at the end.
            decimal sqsl_z = 0;
            decimal sqje_z = 0;
            decimal rsl_z = 0;
            decimal rje_z = 0;
            decimal csl_z = 0;
            decimal cje_z = 0;
            decimal jcsl_z = 0;
            decimal jcje_z = 0;

            // Both dates are used only through year, month and day, formatted as eight digits, so
            // the time-of-day part of the pickers has no effect on the result.
            DateTime date1 = dtFrom.Value;
            DateTime date2 = dtTo.Value;

            String strSelect ="";

            // For Access, the item list is built here and each item's figures are computed in
            // code. Every other database type takes the else branch, where a stored procedure
            // computes the figures.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // With chk_noJc checked, only items having at least one tb_05b row inside the date
                // range are listed; that row must have i05=1 and S01 other than '-1'. Otherwise
                // every tb_01 row with i99=0 is listed.
                if (chk_noJc.Checked)
                {
                     // The first nine characters of st are compared as text against 'B' plus
                     // yyyyMMdd. For equal-width values of that form, text order follows date
                     // order, and both bounds are inclusive, so a one-day range still matches that
                     // day. The zero columns only reserve names; the Access loop never reads them.
                     strSelect  = string.Format("select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20,0 as sqsl,0 as sqje,0 as rsl,0 as rje,0 as csl,0 as cje,0 as jcsl,0 as jcje from tb_01 where i99=0 and id in (select distinct i02 from tb_05b where i05=1 and S01<>'-1' and left(st,9)>='{0}' and left(st,9)<='{1}')",
                        "B" + date1.ToString("yyyyMMdd"),
                        "B" + date2.ToString("yyyyMMdd"));
                }
              else
                {
                     // Without chk_noJc the item list is every tb_01 row with i99=0, except the
                     // row whose id is -1.
                     strSelect = "select id,s01 as bm, s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,s11 as zdy1,s12 as zdy2,s13 as zdy3,s20,0 as sqsl,0 as sqje,0 as rsl,0 as rje,0 as csl,0 as cje,0 as jcsl,0 as jcje from tb_01 where id<>-1 and i99=0";
                }
                // When lkgj shows this label, only cmbSearch is used, matched as a substring
                // against nine text columns of tb_01; a match in any one column keeps the item.
                // With the other label, the per-field conditions below are used instead and
                // combined with AND.
                if (lkgj.Text == "【高级模式】↓")
                {
                    // An empty search box adds no condition, so every listed item is kept.
                    if (!string.IsNullOrEmpty((cmbSearch.Text)))
                    {
                        strSelect += string.Format(" and (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')",
                            SqlEsc(cmbSearch.Text));
                    }
                }
                else
                {
                            #region 高级查询条件
                    // Each field condition needs both a value and an operator. If either is empty,
                    // or the operator text is not one of the four handled cases, the field adds
                    // nothing. Example: txtpm "bolt" with operator 包含 appends AND (TB_01.S02 like
                    // '%bolt%').
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                    {
                        switch (gxfpm.Text)
                        {
                            case "等于":
                                strSelect += string.Format(" AND (TB_01.S02 ='{0}')", SqlEsc(txtpm.Text));
                                break;

                            case "不等于":
                                strSelect += string.Format(" AND (TB_01.S02 <>'{0}')", SqlEsc(txtpm.Text));
                                break;

                            case "包含":
                                strSelect += string.Format(" AND (TB_01.S02 like '%{0}%')", SqlEsc(txtpm.Text));
                                break;

                            case "不包含":
                                strSelect += string.Format(" AND (TB_01.S02 not like '%{0}%')", SqlEsc(txtpm.Text));
                                break;
                        }
                    }

                    // This is the same four-operator pattern, applied to S01, the column shown as
                    // bm.
                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                    {
                        switch (gxfbm.Text)
                        {
                            case "等于":
                                strSelect += string.Format(" AND (TB_01.S01 ='{0}')", SqlEsc(txtbm.Text));
                                break;

                            case "不等于":
                                strSelect += string.Format(" AND (TB_01.S01 <>'{0}')", SqlEsc(txtbm.Text));
                                break;

                            case "包含":
                                strSelect += string.Format(" AND (TB_01.S01 like '%{0}%')", SqlEsc(txtbm.Text));
                                break;

                            case "不包含":
                                strSelect += string.Format(" AND (TB_01.S01 not like '%{0}%')", SqlEsc(txtbm.Text));
                                break;
                        }
                    }

                    // The same pattern is applied to S04, the column shown as lb, taking the value
                    // from the cmblb combo box's text.
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                    {
                        switch (gxflb.Text)
                        {
                            case "等于":
                                strSelect += string.Format(" AND (TB_01.S04 ='{0}')", SqlEsc(cmblb.Text));
                                break;

                            case "不等于":
                                strSelect += string.Format(" AND (TB_01.S04 <>'{0}')", SqlEsc(cmblb.Text));
                                break;

                            case "包含":
                                strSelect += string.Format(" AND (TB_01.S04 like '%{0}%')", SqlEsc(cmblb.Text));
                                break;

                            case "不包含":
                                strSelect += string.Format(" AND (TB_01.S04 not like '%{0}%')", SqlEsc(cmblb.Text));
                                break;
                        }
                    }

                    // The same pattern is applied to S03, the column shown as gg.
                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                    {
                        switch (gxfgg.Text)
                        {
                            case "等于":
                                strSelect += string.Format(" AND (TB_01.S03 ='{0}')", SqlEsc(txtgg.Text));
                                break;

                            case "不等于":
                                strSelect += string.Format(" AND (TB_01.S03 <>'{0}')", SqlEsc(txtgg.Text));
                                break;

                            case "包含":
                                strSelect += string.Format(" AND (TB_01.S03 like '%{0}%')", SqlEsc(txtgg.Text));
                                break;

                            case "不包含":
                                strSelect += string.Format(" AND (TB_01.S03 not like '%{0}%')", SqlEsc(txtgg.Text));
                                break;
                        }
                    }

                    // The same pattern is applied to S09, the column shown as bz.
                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                    {
                        switch (gxfhpbz.Text)
                        {
                            case "等于":
                                strSelect += string.Format(" AND (TB_01.S09 ='{0}')", SqlEsc(txthpbz.Text));
                                break;

                            case "不等于":
                                strSelect += string.Format(" AND (TB_01.S09 <>'{0}')", SqlEsc(txthpbz.Text));
                                break;

                            case "包含":
                                strSelect += string.Format(" AND (TB_01.S09 like '%{0}%')", SqlEsc(txthpbz.Text));
                                break;

                            case "不包含":
                                strSelect += string.Format(" AND (TB_01.S09 not like '%{0}%')", SqlEsc(txthpbz.Text));
                                break;
                        }
                    }

                    // For the S12 field, only the value is tested for emptiness, and it is
                    // trimmed, unlike the five fields above. The operator comes from gxfzdy2's
                    // selected item, and any text other than the four listed cases falls back to a
                    // substring match.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                    {
                        // SelectedItem is turned into text with ToString, so this expects an item
                        // to be selected whenever txtzdy2cz holds text.
                        switch (gxfzdy2.SelectedItem.ToString())
                        {
                            case "包含":
                                strSelect += string.Format(" and (tb_01.s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;

                            case "不包含":
                                strSelect += string.Format(" and (tb_01.s12 not like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;

                            case "等于":
                                strSelect += string.Format(" and (tb_01.s12 = '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;

                            case "不等于":
                                strSelect += string.Format(" and (tb_01.s12 <> '{0}')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;

                            default:
                                strSelect += string.Format(" and (tb_01.s12 like '%{0}%')", SqlEsc(txtzdy2cz.Text.Trim()));
                                break;
                        }
                    }

                    // This block behaves like the S12 block but targets S13, taking its operator
                    // from gxfzdy3.
                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                    {
                        switch (gxfzdy3.SelectedItem.ToString())
                        {
                            case "包含":
                                strSelect += string.Format(" and (tb_01.s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;

                            case "不包含":
                                strSelect += string.Format(" and (tb_01.s13 not like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;

                            case "等于":
                                strSelect += string.Format(" and (tb_01.s13 = '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;

                            case "不等于":
                                strSelect += string.Format(" and (tb_01.s13 <> '{0}')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;

                            default:
                                strSelect += string.Format(" and (tb_01.s13 like '%{0}%')", SqlEsc(txtzdy3cz.Text.Trim()));
                                break;
                        }
                    }
			                #endregion 
                }

                // The grid is hidden while rows are added and cut back to one row. That remaining
                // row is the new-row slot, which later receives the totals through NewRowIndex.
                Dgv.Visible = false;
                Dgv.RowCount = 1;

                // F.iHpOrder picks the sort: 0 sorts by bm, 1 by pm, 2 by gg, and any other value
                // by lb, each followed by two tie-breaking columns.
                if (F.iHpOrder == 0)
                {
                    strSelect += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    strSelect += " order by s02,s01,s03";
                }
                else if (F.iHpOrder == 2)
                {
                    strSelect += " order by s03,s02,s01";
                }
                else
                {
                    strSelect += " order by s04,s02,s01";
                }

                #region 本方法拿出受签简易化配置分析模块
                // All tb_05b rows with i05=1 and i99=0 are read once, before the item loop. The
                // same table is then handed to F.GetJccHzByDt for every item, rather than querying
                // once per item.
                DataTable dt002 = dbSub.GetDt(string.Format("select d01,d03,i02,i09,st from tb_05b where i05=1 and i99=0"));
                
                // dtDb is not a local variable, so this result set stays on the form after the
                // method returns.
                dtDb = dbSub.GetDt(strSelect);

                var datasource = Dgv;

                for (int i = 0; i < dtDb.Rows.Count; i++)
                {
                    // Rows.Add returns the index of the new row. The writes below address cells by
                    // that index and by column name, so here the grid's column order does not
                    // matter.
                    int ri = datasource.Rows.Add();
                    // The item id is passed to F.GetJccHzByDt as text, together with the inclusive
                    // date range and the preloaded tb_05b rows.
                    int iid = Convert.ToInt32(dtDb.Rows[i]["id"]);
         		#region 
                    // The returned string is split on '|'; fields 1 to 8 hold opening, incoming,
                    // outgoing and closing values, each read as a quantity and amount pair.
                    string[] ss = F.GetJccHzByDt(date1, date2, iid.ToString(), dt002).Split(dll.Pub.ch);
                    {
                        // The bm cell's Tag keeps the item id as read from the table, while its
                        // Value shows the code.
                        datasource["bm", ri].Tag = dtDb.Rows[i]["id"];
                        datasource["bm", ri].Value = dtDb.Rows[i]["bm"];
                        datasource["pm", ri].Value = dtDb.Rows[i]["pm"];
                        datasource["gg", ri].Value = dtDb.Rows[i]["gg"];
                        datasource["lb", ri].Value = dtDb.Rows[i]["lb"];
                        datasource["dw", ri].Value = dtDb.Rows[i]["dw"];
                        // Quantities use the XswFmtStr_Sl format and amounts use XswFmtStr_Je,
                        // applied to values parsed by F.StrToDecimal. Both branches use the same
                        // two formats, so display precision is set in one place.
                        datasource["sqsl", ri].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(ss[1]));
                        datasource["rsl", ri].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(ss[3]));
                        datasource["csl", ri].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(ss[5]));
                        datasource["jcsl", ri].Value = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(ss[7]));
                        datasource["sqje", ri].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(ss[2]));
                        datasource["rje", ri].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(ss[4]));
                        datasource["cje", ri].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(ss[6]));
                        datasource["jcje", ri].Value = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(ss[8]));
                        datasource["bz", ri].Value = dtDb.Rows[i]["bz"];
                        datasource["zdy1", ri].Value = dtDb.Rows[i]["zdy1"];
                        datasource["zdy2", ri].Value = dtDb.Rows[i]["zdy2"];
                        datasource["zdy3", ri].Value = dtDb.Rows[i]["zdy3"];
                        datasource["s20", ri].Value = dtDb.Rows[i]["s20"];
                        // Every Access row is both shown and totaled; the zero-hiding checkboxes
                        // are read only in the SQL Server reader loop, so here the totals cover
                        // all listed items.
                        sqsl_z += F.StrToDecimal(ss[1]);
                        sqje_z += F.StrToDecimal(ss[2]);
                        rsl_z += F.StrToDecimal(ss[3]);
                        rje_z += F.StrToDecimal(ss[4]);
                        csl_z += F.StrToDecimal(ss[5]);
                        cje_z += F.StrToDecimal(ss[6]);
                        jcsl_z += F.StrToDecimal(ss[7]);
                        jcje_z += F.StrToDecimal(ss[8]);
                    }
        		#endregion 

                }
		#endregion
            }
            else
            {

                // strSqls is the list handed to ExeSqlNonQuery; in this method it holds only the
                // procedure call.
                ArrayList strSqls = new ArrayList();

                // strHpid is never run directly. It holds a whole SQL select written as one quoted
                // literal, with every inner quote doubled, and is passed as an argument to
                // pro_jcchz.
                string strHpid = "";

                if (chk_noJc.Checked)
                {
                    // The date bounds and '-1' appear as ''value'', so they become normal
                    // single-quoted literals once the outer quotes around the whole select are
                    // taken away.
                    strHpid = string.Format(@"'select distinct tb_01.id as hpid from tb_05b,tb_01 where tb_01.id=tb_05b.i02 and tb_05b.i05=1 and tb_05b.i99=0 and tb_05b.s01<>''-1'' and left(tb_05b.st,9)>=''{0}'' and left(tb_05b.st,9)<=''{1}'''",
                        "B" + dtFrom.Value.ToString("yyyyMMdd"), "B" + dtTo.Value.ToString("yyyyMMdd"));
                }
                else
                {
                    // Without chk_noJc, the id list covers every tb_01 row with i99=0. The
                    // surrounding single quotes belong to the string itself.
                    strHpid = @"'select distinct tb_01.id as hpid from tb_01 where tb_01.i99=0'";
                }

                // The mode switch is the same one used in the Access branch.
                if (lkgj.Text == "【高级模式】↓")
                {
                    if (!string.IsNullOrEmpty(cmbSearch.Text))
                    {
                        // Each condition drops the closing quote with Substring(0, Length - 1),
                        // then appends the clause and a new closing quote. Example: "...i99=0'"
                        // becomes "...i99=0" plus " and (tb_01.s01 like ''%x%'' ...)'", so it
                        // again ends in one quote. SqlEsc runs twice here, against once for
                        // Access, matching the value's two levels of quoting.
                        strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s01 like ''%{0}%'' or tb_01.s02 like ''%{0}%'' or tb_01.s03 like ''%{0}%'' or tb_01.s04 like ''%{0}%'' or tb_01.s05 like ''%{0}%'' or tb_01.s09 like ''%{0}%'' or tb_01.s11 like ''%{0}%'' or tb_01.s12 like ''%{0}%'' or tb_01.s13 like ''%{0}%'')'",
                            SqlEsc(SqlEsc(cmbSearch.Text)));
                    }
                }
                else
                {

                    #region 高级条件组合
                    // These are the same field conditions as in the Access branch, rewritten for
                    // the quoted form. Each value passes through SqlEsc twice, the quotes around
                    // it are doubled, and the trailing quote is removed and put back on every
                    // append, so conditions can be chained in any number.
                    if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                    {
                        switch (gxfpm.Text)
                        {
                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S02 =''{0}'')'", SqlEsc(SqlEsc(txtpm.Text)));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S02 <>''{0}'')'", SqlEsc(SqlEsc(txtpm.Text)));
                                break;

                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S02 like ''%{0}%'')'", SqlEsc(SqlEsc(txtpm.Text)));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S02 not like ''%{0}%'')'", SqlEsc(SqlEsc(txtpm.Text)));
                                break;
                        }
                    }

                    if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                    {
                        switch (gxfbm.Text)
                        {
                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S01 =''{0}'')'", SqlEsc(SqlEsc(txtbm.Text)));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S01 <>''{0}'')'", SqlEsc(SqlEsc(txtbm.Text)));
                                break;

                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S01 like ''%{0}%'')'", SqlEsc(SqlEsc(txtbm.Text)));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S01 not like ''%{0}%'')'", SqlEsc(SqlEsc(txtbm.Text)));
                                break;
                        }
                    }

                    // As in the Access branch, the S04 condition takes its value from cmblb's text
                    // and its operator from gxflb.
                    if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                    {
                        switch (gxflb.Text)
                        {
                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S04 =''{0}'')'", SqlEsc(SqlEsc(cmblb.Text)));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S04 <>''{0}'')'", SqlEsc(SqlEsc(cmblb.Text)));
                                break;

                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S04 like ''%{0}%'')'", SqlEsc(SqlEsc(cmblb.Text)));
                                break;

                            case "不包含":

                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S04 not like ''%{0}%'')'", SqlEsc(SqlEsc(cmblb.Text)));
                                break;
                        }
                    }

                    if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                    {
                        switch (gxfgg.Text)
                        {
                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S03 =''{0}'')'", SqlEsc(SqlEsc(txtgg.Text)));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S03 <>''{0}'')'", SqlEsc(SqlEsc(txtgg.Text)));
                                break;

                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S03 like ''%{0}%'')'", SqlEsc(SqlEsc(txtgg.Text)));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S03 not like ''%{0}%'')'", SqlEsc(SqlEsc(txtgg.Text)));
                                break;
                        }
                    }

                    if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                    {
                        switch (gxfhpbz.Text)
                        {
                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S09 =''{0}'')'", SqlEsc(SqlEsc(txthpbz.Text)));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S09 <>''{0}'')'", SqlEsc(SqlEsc(txthpbz.Text)));
                                break;

                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S09 like ''%{0}%'')'", SqlEsc(SqlEsc(txthpbz.Text)));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" AND (TB_01.S09 not like ''%{0}%'')'", SqlEsc(SqlEsc(txthpbz.Text)));
                                break;
                        }
                    }

                    // The S12 and S13 blocks keep the Access behaviour: a trimmed value, an
                    // operator from SelectedItem, and an unmatched operator treated as a substring
                    // match.
                    if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                    {

                        switch (gxfzdy2.SelectedItem.ToString())
                        {
                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy2cz.Text.Trim())));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s12 not like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy2cz.Text.Trim())));
                                break;

                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s12 = ''{0}'')'", SqlEsc(SqlEsc(txtzdy2cz.Text.Trim())));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s12 <> ''{0}'')'", SqlEsc(SqlEsc(txtzdy2cz.Text.Trim())));
                                break;

                            default:
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s12 like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy2cz.Text.Trim())));
                                break;
                        }
                    }

                    if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                    {
                        switch (gxfzdy3.SelectedItem.ToString())
                        {
                            case "包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy3cz.Text.Trim())));
                                break;

                            case "不包含":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s13 not like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy3cz.Text.Trim())));
                                break;

                            case "等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s13 = ''{0}'')'", SqlEsc(SqlEsc(txtzdy3cz.Text.Trim())));
                                break;

                            case "不等于":
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s13 <> ''{0}'')'", SqlEsc(SqlEsc(txtzdy3cz.Text.Trim())));
                                break;

                            default:
                                strHpid = strHpid.Substring(0, strHpid.Length - 1) + string.Format(" and (tb_01.s13 like ''%{0}%'')'", SqlEsc(SqlEsc(txtzdy3cz.Text.Trim())));
                                break;
                        }
                    }
                                #endregion
                }
                // The first argument is 1 with chk_noJc checked and 0 otherwise. The dates use the
                // format "ByyyyMMdd"; B is not a date format specifier, so it is copied literally,
                // giving the same B-prefixed text as the Access branch. Next come the quantity and
                // amount decimal settings, then the id-list literal.
                if (chk_noJc.Checked)
                {
                    strSqls.Add(string.Format(@"pro_jcchz 1,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, strHpid, dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd")));
                }
                else
                {
                    strSqls.Add(string.Format(@"pro_jcchz 0,{0},{1},{2},{3},{4}", dtFrom.Value.ToString("ByyyyMMdd"), dtTo.Value.ToString("ByyyyMMdd"), dll.Pub.XswSl, dll.Pub.XswJe, strHpid));
                }

                // The procedure is expected to fill tmpTb_jcchz, which the next select joins
                // against. If the call does not report 1, gp, the button text and the cursor are
                // restored before returning.
                if (dbSub.ExeSqlNonQuery(strSqls) != 1)
                {
                    gp.Enabled = true;
                    btSearch.Text = btSearch.Tag.ToString();
                    this.Cursor = Cursors.Default;
                    Cursor.Position = new Point(p[0], p[1]);
                    return;
                }

                string hpid = string.Empty;

                // tmpTb_jcchz is joined on id, so only items the procedure wrote into it appear.
                // Its columns d01 to d08 are read below as quantity and amount pairs: opening,
                // incoming, outgoing, then closing.
                strSelect = string.Format("select tb_01.id,tb_01.s01 as bm, tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,tb_01.s09 as bz,tb_01.s11 as zdy1,tb_01.s12 as zdy2,tb_01.s13 as zdy3,tb_01.s20 as s20,tmpTb_jcchz.d01 as d01,tmpTb_jcchz.d02 as d02,tmpTb_jcchz.d03 as d03,tmpTb_jcchz.d04 as d04,tmpTb_jcchz.d05 as d05,tmpTb_jcchz.d06 as d06,tmpTb_jcchz.d07 as d07,tmpTb_jcchz.d08 as d08 from tb_01,tmpTb_jcchz where tmpTb_jcchz.id=tb_01.id");

                // As in the Access branch, the grid is hidden and reduced to its new-row slot
                // before filling.
                Dgv.Visible = false;

                Dgv.RowCount = 1;
                // hang counts the rows actually added in the reader loop, after filtering.
                var hang = 0;
               

                // The ordering rule by F.iHpOrder is the same as in the Access branch.
                if (F.iHpOrder == 0)
                {
                    strSelect += " order by s01,s02,s03";
                }
                else if (F.iHpOrder == 1)
                {
                    strSelect += " order by s02,s01,s03";
                }
                else if (F.iHpOrder == 2)
                {
                    strSelect += " order by s03,s02,s01";
                }
                else
                {
                    strSelect += " order by s04,s02,s01";
                }

                // The procedure runs for every non-Access type, but its results are read into the
                // grid only when the connection type is SQL Server.
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
                {
                    #region 本方法拿出受签简易化配置分析模块
                    // The reader streams the joined rows one at a time and is closed after the
                    // last one has been read.
                    SqlDataReader reader = dbSub.GetSqlReader(strSelect);
                    while (reader.Read())
                    {
                        // addRow and allIs0 are reset for every row. A row is shown only if addRow
                        // stays true and allIs0 stays false.
                        bool addRow = true;
                        bool allIs0 = false;

                        hpid = reader["id"].ToString();
                        DataGridViewRow r = new DataGridViewRow();
                        // F.StrToDecimal receives the raw column values here, whereas the Access
                        // branch passes it pieces of a split string.
                        decimal openQty = F.StrToDecimal(reader["d01"]);
                        decimal openAmt = F.StrToDecimal(reader["d02"]);
                        decimal inQty = F.StrToDecimal(reader["d03"]);
                        decimal inAmt = F.StrToDecimal(reader["d04"]);
                        decimal outQty = F.StrToDecimal(reader["d05"]);
                        decimal outAmt = F.StrToDecimal(reader["d06"]);
                        decimal closeQty = F.StrToDecimal(reader["d07"]);
                        decimal closeAmt = F.StrToDecimal(reader["d08"]);

                        DataGridViewCell cell = null;

                        // The four single-zero checkboxes apply only when lkgj shows this label;
                        // any checked box whose quantity is zero hides the row. Example: closeQty
                        // 0 with chkQmis0NoShow checked hides the row even when inQty is 5.
                        if (lkgj.Text == "【简单模式】↑")
                        {
                            if (chkQmis0NoShow.Checked && closeQty == 0)
                            {
                                addRow = false;
                            }
                            if (chkSqis0NoShow.Checked && openQty == 0)
                            {
                                addRow = false;
                            }
                            if (chkRkis0NoShow.Checked && inQty == 0)
                            {
                                addRow = false;
                            }
                            if (chkCkis0NoShow.Checked && outQty == 0)
                            {
                                addRow = false;
                            }
                        }
                        // chkAll0 applies in both modes and hides a row only when all four
                        // quantities are zero; amounts are not tested. Example: open 0, in 5, out
                        // 5, close 0 is still shown.
                        if (chkAll0.Checked && openQty == 0 && inQty == 0 && outQty == 0 && closeQty == 0)
                        {
                            allIs0 = true;
                        }

                        if ((addRow) && (!allIs0))
                        {
                            // Cells are added by position, so their order must match the grid's
                            // columns: bm, pm, gg, lb, dw, then the eight figure columns, then bz,
                            // zdy1 to zdy3 and s20. The totals code relies on the same layout,
                            // with the figure columns at indexes 5 to 12.
                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bm"].ToString();
                            // Unlike the Access branch, the bm cell's Tag here holds the id as a
                            // string.
                            cell.Tag = hpid;
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["pm"].ToString();
                           

                            // The pm cell turns orange with tooltip 有图片 when a picture file exists
                            // in the pic folder under AppPath, and black with 无图片 otherwise. If
                            // F.picNameUseHpid is not 1, the file name is the raw s20 value; if it
                            // is 1, the name is the bm value plus .jpg. The Access branch makes no
                            // such check.
                            if (F.picNameUseHpid != 1)
                            {
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, reader["s20"].ToString())))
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
                                if (!System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, reader["bm"].ToString())))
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
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["gg"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["lb"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["dw"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, openQty);
                            r.Cells.Add(cell);
                            // Totals grow only for rows that pass the filters, so the totals row
                            // always matches the rows actually shown.
                            sqsl_z += openQty;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, openAmt);
                            r.Cells.Add(cell);
                            sqje_z += openAmt;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, inQty);
                            r.Cells.Add(cell);
                            rsl_z += inQty;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, inAmt);
                            r.Cells.Add(cell);
                            rje_z += inAmt;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, outQty);
                            r.Cells.Add(cell);
                            csl_z += outQty;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, outAmt);
                            r.Cells.Add(cell);
                            cje_z += outAmt;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Sl, closeQty);
                            r.Cells.Add(cell);
                            jcsl_z += closeQty;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = string.Format(dll.Pub.XswFmtStr_Je, closeAmt);
                            r.Cells.Add(cell);
                            jcje_z += closeAmt;

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["bz"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy1"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy2"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["zdy3"].ToString();
                            r.Cells.Add(cell);

                            cell = new DataGridViewTextBoxCell();
                            cell.Value = reader["s20"].ToString();
                            r.Cells.Add(cell);
                            // Each built row is inserted ahead of the new-row slot, which stays
                            // last and later holds the totals.
                            Dgv.Rows.Add(r);
                            hang += 1;
                        }
                        
                    }

                    reader.Close();
                    #endregion 
                }

            }


            // Rows.Count includes the new-row slot, so more than one means at least one data row.
            // The totals then go into that slot: 合计 in column 3, figures in columns 5 to 12, and
            // the opening amount total in red.
            if (Dgv.Rows.Count > 1)
            {
                Dgv[3, Dgv.NewRowIndex].Value = "合计";
                Dgv[5, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, sqsl_z);
                Dgv[6, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, sqje_z);
                Dgv[6, Dgv.NewRowIndex].Style.ForeColor = Color.Red;
                Dgv[7, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, rsl_z);
                Dgv[8, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, rje_z);
                Dgv[9, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, csl_z);
                Dgv[10, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, cje_z);
                Dgv[11, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, jcsl_z);
                Dgv[12, Dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, jcje_z);
            }

            if (Dgv.Rows.Count > 1)
            {
                // The count excludes the slot: three data rows give Rows.Count 4 and the label
                // shows 3. With no data rows the label is cleared.
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                Dgv.CurrentCell = Dgv.Rows[Dgv.NewRowIndex].Cells["bm"];
            }
            else
            {
                ztl_lbl1.Text = "";
            }

            // This restores what was changed at the start: gp is enabled again, the grid is shown,
            // the button label is read back from Tag, and the caption from sText.
            gp.Enabled = true;
            // This runs even when no data rows exist, so focus lands on column 1 of the otherwise
            // empty slot row.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            btSearch.Text = btSearch.Tag.ToString();
            this.Text = sText;

            this.Cursor = Cursors.Default;
            // The default cursor comes back, and the pointer returns to the position saved in p
            // before it was moved.
            Cursor.Position = new Point(p[0], p[1]);

            // ts measures wall-clock time from tTime and is shown to three decimals; for example,
            // 1.23456 seconds displays as 1.235.
            TimeSpan ts = System.DateTime.Now - tTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", ts.TotalSeconds.ToString("F3"));

            //方法运行时间计
            Runtime.Stop();
            // The log line is appended to runtime.txt in AppPath with Runtime's elapsed
            // milliseconds, only when bWriteLog is true; the screen display above does not depend
            // on it.
            if (bWriteLog) { F.WriteLine(String.Format("{0}runtime.txt", dll.Pub.AppPath), 1, string.Format("--------------------------------\r\n test2：{0}", Runtime.Elapsed.TotalMilliseconds), 0); }
            
        }

        #endregion
    }

 

    }
