/*
 * Fills a RowMergeView grid with detail rows read from the query text the caller passes in. For
 * each row it sums an occupied quantity from a lookup table loaded once up front, then works out
 * the remaining quantity as ordered minus occupied. A row whose document number and item id are
 * already in the grid is merged into the existing row instead of being added. Other rows must pass
 * up to three optional comparison filters taken from form controls. New rows have picture presence
 * shown on the name cell. An Access branch and a SqlServer branch repeat the same logic over
 * different readers, and both end in the shared totals and grid-restore steps.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using belbenor;
using System.Management;
using System.Data.OleDb;
using System.Web;

namespace MiNiCK.UI
{
    public partial class FrmScd_Ylqk : Form
    {
        #region 明细表
        /// <summary>
        /// Builds every visible row from sqlstr, which must return the columns read below (ddsl,
        /// hpid, dh, rq, xgdw, bm, pm, gg, dw, zdy1 to zdy5, ysdh, ddkh, danzdy1, rq2, ry, jbr,
        /// zdr, shr, jdr, djfz, s20). Cells are added by position, so the grid's column order must
        /// match: 0 dh, 1 rq, 2 xgdw, 3 bm, 4 pm, 5 gg, 6 dw, 7 quantity, 8 price, 9 amount, 10
        /// occupied, 11 remaining, then the rest.
        /// </summary>
        void ShowDb2(RowMergeView dgv, string sqlstr)
        {
            // Hiding the grid while rows are added keeps it from redrawing on each add; it is
            // shown again once filling and totals are done.
            dgv.Visible = false;
            // Clearing first matters because the duplicate check below scans the grid's existing
            // rows; leftover rows from an earlier fill would absorb new rows instead of letting
            // them be added.
            dgv.Rows.Clear();
            // The window title is saved here and written back at the end of the method.
            string org_txt = this.Text;


            int i = 0;
            //库存占用数计算
            DataTable dt_ck = dbSub.GetDt(string.Format("select tb_05b.d01 as sl,tb_05b.i02 as hpid,tb_05.s06 as scdh from tb_05,tb_05b where tb_05.s01<>'-1' and tb_05b.i09=0 and tb_05.s01=tb_05b.s01  and tb_05b.i05=1"));
            // Only the Access and SqlServer database types fill the grid; any other type skips
            // straight to the totals and current-cell steps with an empty grid.
            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using block disposes the reader after the last row or when an exception
                // leaves the loop.
                using (OleDbDataReader odr = dbSub.GetOleDbReader(sqlstr))
                while (odr.Read())
                {
                    // ddsl is the row's ordered quantity and drives the first filter and the
                    // remaining-quantity calculation.
                    decimal ddsl = F.StrToDecimal(odr["ddsl"]);
                    // sfxs decides whether a new grid row is built for this reader row; merging or
                    // any failed filter turns it off.
                    bool sfxs = true;

                    // kczy_sl is the occupied quantity shown in column 10 and kq_sl the remaining
                    // quantity shown in column 11.
                    decimal kczy_sl = 0;
                    decimal kq_sl = 0;

                    int hpid = System.Convert.ToInt32(odr["hpid"]);
                    string scdh = odr["dh"].ToString();
                    // Sums sl over lookup rows with the same item id and document number; single
                    // quotes in the document number are doubled so the DataTable filter expression
                    // stays valid.
                    object dt_ck_tj = dt_ck.Compute("sum(sl)", string.Format("hpid={0} and scdh='{1}'", hpid, scdh.Replace("'", "''")));


                    // When no lookup row matches, Compute returns DBNull, whose text is empty, so
                    // the occupied sum is treated as zero.
                    if (string.IsNullOrEmpty(dt_ck_tj.ToString()))
                    { dt_ck_tj = "0"; }
                    kczy_sl = F.StrToDecimal(dt_ck_tj);
                    // The lookup quantities are stored with the opposite sign, so a nonzero sum is
                    // negated: a sum of -4 becomes an occupied quantity of 4.
                    if (kczy_sl != 0) { kczy_sl = -kczy_sl; }
                    // Remaining is ordered minus occupied, rounded to XswSl decimals with halves
                    // away from zero; for example ddsl 10 and occupied 4 give 6.
                    kq_sl = System.Math.Round(ddsl - kczy_sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);


                    //查找是否重复添加
                    for (int e = 0; e < dgv.NewRowIndex; e++)
                    {
                        // The item id is read back from the Tag that new rows put on their bm
                        // cell, so every row scanned here must have been added with that Tag.
                        int hpid2 = System.Convert.ToInt32(dgv["bm", e].Tag.ToString());
                        string scdh2 = dgv["dh", e].EditedFormattedValue.ToString();
                        // A match means the same document and item appeared earlier in the reader,
                        // so this row's quantity is folded into the existing grid row.
                        if (scdh == scdh2 && hpid == hpid2)
                        {
                            // Existing quantity and done values are parsed from their displayed
                            // text and rounded to the same decimals before reuse.
                            decimal temp_sl = F.StrToDecimal(dgv["dsl", e].EditedFormattedValue.ToString());
                            temp_sl = System.Math.Round(temp_sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                            decimal temp_ywc = F.StrToDecimal(dgv["ywc", e].EditedFormattedValue.ToString());
                            temp_ywc = System.Math.Round(temp_ywc, dll.Pub.XswSl, MidpointRounding.AwayFromZero);


                            //把双计算的数加起来
                            temp_sl = temp_sl + ddsl;
                            // The remaining value is recomputed from the new total; kczy_sl is for
                            // the same key as the existing row, so the occupied figure stays
                            // consistent. Example: existing 10, this row 5, occupied 4 gives 15
                            // and 11.
                            decimal temp_wwc = System.Math.Round((temp_sl - kczy_sl), dll.Pub.XswSl, MidpointRounding.AwayFromZero);

                            dgv["dsl", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_sl);
                            // The done value is written back unchanged apart from rounding and
                            // formatting.
                            dgv["ywc", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_ywc); ;
                            dgv["wwc", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_wwc);

                            // A merged row is never added again. Because merging happens before
                            // the filters, a merged quantity is not re-tested against them.
                            sfxs = false;
                            break;
                        }
                    }

                    // Filter on ordered quantity, applied only when both the value box and the
                    // operator box are filled. This check does not test sfxs first, but it can
                    // only clear it, never set it.
                    if ((((string.IsNullOrEmpty(txtjhs.Text) != true)) && (string.IsNullOrEmpty(gxfjhs.Text) != true)))
                    {
                        // Non-numeric filter text goes through F.StrToDecimal like all other
                        // quantities in this method.
                        decimal con_value = F.StrToDecimal(txtjhs.Text);
                        // The operator text selects the test: 大于 greater than, 小于 less than, 等于
                        // equal, 不等于 not equal. Any other text leaves the row shown. For example,
                        // with 大于 and 5, a row with ddsl 3 is hidden.
                        switch (gxfjhs.Text)
                        {
                            case "大于": { if (!(ddsl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(ddsl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(ddsl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(ddsl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // The second filter compares the occupied quantity against its own box and
                    // operator, and runs only if the row is still to be shown.
                    if (((sfxs == true) && ((string.IsNullOrEmpty(txtywgs.Text) != true)) && (string.IsNullOrEmpty(gxfywgs.Text) != true)))
                    {
                        decimal con_value = F.StrToDecimal(txtywgs.Text);
                        switch (gxfywgs.Text)
                        {
                            case "大于": { if (!(kczy_sl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(kczy_sl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(kczy_sl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(kczy_sl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // The third filter compares the remaining quantity, with the same operator
                    // words and the same skip when either box is empty.
                    if (((sfxs == true) && ((string.IsNullOrEmpty(txtwwgs.Text) != true)) && (string.IsNullOrEmpty(gxfwwgs.Text) != true)))
                    {
                        decimal con_value = F.StrToDecimal(txtwwgs.Text);
                        switch (gxfwwgs.Text)
                        {
                            case "大于": { if (!(kq_sl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(kq_sl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(kq_sl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(kq_sl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // Builds the new row cell by cell in grid column order.
                    if (sfxs == true)
                    {
                        DataGridViewRow t40;
                        DataGridViewCell nc;
                        t40 = new DataGridViewRow();
                        nc = null;
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["dh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // The date column is parsed from text and reformatted with
                        // F.fat_datestr_show; an empty or unparseable value makes
                        // Convert.ToDateTime throw and stops the fill.
                        nc.Value = System.Convert.ToDateTime(odr["rq"].ToString()).ToString(F.fat_datestr_show);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["xgdw"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["bm"].ToString();
                        // The Tag keeps the item id on the bm cell, which is what the duplicate
                        // check reads back.
                        nc.Tag = odr["hpid"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // This name cell is added only after the picture check below has set its
                        // colour and tooltip.
                        nc.Value = odr["pm"].ToString();

                        #region 判定图片存在情况

                        // If F.picNameUseHpid is not 1, the picture file name is taken from s20 as
                        // stored. If it is 1, the name is bm plus ".jpg".
                        if (F.picNameUseHpid != 1)
                        {
                            // For Access the pic folder sits under F.zbDir; for other database
                            // types it sits under dll.Pub.AppPath.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}", F.zbDir, odr["s20"].ToString())) != true)
                                {
                                    // A missing file leaves the name black with the tooltip 无图片
                                    // (no picture); an existing file turns it orange with 有图片 (has
                                    // picture).
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                            else
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, odr["s20"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }

                        }
                        else
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                // Same existence check, here using the item code as the file name.
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, odr["bm"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                            else
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, odr["bm"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                        }


                        #endregion

                        // The name cell now carries its picture styling and becomes column 4.
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["gg"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["dw"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Column 7 holds the ordered quantity, which the totals step at the end
                        // sums.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, ddsl);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Price and amount columns are always filled with zero, formatted by the
                        // price and amount format strings.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Je, 0);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Column 10 shows the occupied quantity after the sign flip above.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kczy_sl);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        // Column 11 shows the remaining quantity.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kq_sl);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy1"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy2"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy3"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy4"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy5"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ysdh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ddkh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["danzdy1"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // rq2 is parsed and reformatted like rq, with the same exception on empty
                        // or invalid text.
                        nc.Value = System.Convert.ToDateTime(odr["rq2"].ToString()).ToString(F.fat_datestr_show);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ry"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["jbr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["shr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["jdr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["djfz"].ToString();
                        t40.Cells.Add(nc);
                        //图片
                        nc = new DataGridViewTextBoxCell();
                        // The last column keeps the raw s20 picture name.
                        nc.Value = odr["s20"].ToString();
                        t40.Cells.Add(nc);

                        // A row with remaining quantity above zero is drawn in blue; zero or
                        // negative keeps the default colour.
                        if (kq_sl > 0)
                        {
                            t40.DefaultCellStyle.ForeColor = Color.Blue;
                        }

                        // Once added, the row can absorb later reader rows with the same document
                        // and item through the duplicate check.
                        dgv.Rows.Add(t40);
                        // Counts rows added in this fill.
                        i++;
                    }
                }
            }
            else
                if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                // SqlServer branch; it repeats the Access logic over a SqlDataReader, so any
                // change to one branch has to be made in the other too.
                using (SqlDataReader odr = dbSub.GetSqlReader(sqlstr))
                while (odr.Read())
                {
                    // Here the column value is turned into text before parsing, where the Access
                    // branch passes the raw value.
                    decimal ddsl = F.StrToDecimal(odr["ddsl"].ToString());
                    bool sfxs = true;

                    decimal kczy_sl = 0;
                    decimal kq_sl = 0;

                    int hpid = System.Convert.ToInt32(odr["hpid"].ToString());
                    string scdh = odr["dh"].ToString();
                    // Same occupied-quantity sum as the Access branch, with quotes doubled for the
                    // filter expression.
                    object dt_ck_tj = dt_ck.Compute("sum(sl)", string.Format("hpid={0} and scdh='{1}'", hpid, scdh.Replace("'", "''")));


                    // No matching lookup rows gives DBNull, treated as zero.
                    if (string.IsNullOrEmpty(dt_ck_tj.ToString()))
                    { dt_ck_tj = "0"; }
                    kczy_sl = F.StrToDecimal(dt_ck_tj);
                    // Sign flip so the stored negative sum shows as a positive occupied quantity.
                    if (kczy_sl != 0) { kczy_sl = -kczy_sl; }
                    // Remaining equals ordered minus occupied, rounded to XswSl decimals, away
                    // from zero.
                    kq_sl = System.Math.Round(ddsl - kczy_sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);


                    //查找是否重复添加
                    for (int e = 0; e < dgv.NewRowIndex; e++)
                    {
                        // Reads back the item id Tag set on bm cells of rows added earlier in this
                        // fill.
                        int hpid2 = System.Convert.ToInt32(dgv["bm", e].Tag.ToString());
                        string scdh2 = dgv["dh", e].EditedFormattedValue.ToString();
                        // Same document and item as an existing row: merge instead of adding.
                        if (scdh == scdh2 && hpid == hpid2)
                        {
                            // Parses and rounds the displayed quantity and done values of the
                            // existing row.
                            decimal temp_sl = F.StrToDecimal(dgv["dsl", e].EditedFormattedValue.ToString());
                            temp_sl = System.Math.Round(temp_sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                            decimal temp_ywc = F.StrToDecimal(dgv["ywc", e].EditedFormattedValue.ToString());
                            temp_ywc = System.Math.Round(temp_ywc, dll.Pub.XswSl, MidpointRounding.AwayFromZero);


                            //把双计算的数加起来
                            temp_sl = temp_sl + ddsl;
                            // Recomputes remaining from the merged total minus this key's occupied
                            // quantity.
                            decimal temp_wwc = System.Math.Round((temp_sl - kczy_sl), dll.Pub.XswSl, MidpointRounding.AwayFromZero);

                            // Writes merged values back in the quantity format; done is only
                            // reformatted.
                            dgv["dsl", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_sl);
                            dgv["ywc", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_ywc); ;
                            dgv["wwc", e].Value = string.Format(dll.Pub.XswFmtStr_Sl, temp_wwc);

                            // Merged rows skip the filters and are not added again.
                            sfxs = false;
                            break;
                        }
                    }

                    // Ordered-quantity filter; needs both value and operator boxes filled.
                    if ((((string.IsNullOrEmpty(txtjhs.Text) != true)) && (string.IsNullOrEmpty(gxfjhs.Text) != true)))
                    {
                        decimal con_value = F.StrToDecimal(txtjhs.Text);
                        switch (gxfjhs.Text)
                        {
                            case "大于": { if (!(ddsl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(ddsl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(ddsl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(ddsl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // Occupied-quantity filter, checked only while the row is still shown.
                    if (((sfxs == true) && ((string.IsNullOrEmpty(txtywgs.Text) != true)) && (string.IsNullOrEmpty(gxfywgs.Text) != true)))
                    {
                        decimal con_value = F.StrToDecimal(txtywgs.Text);
                        switch (gxfywgs.Text)
                        {
                            case "大于": { if (!(kczy_sl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(kczy_sl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(kczy_sl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(kczy_sl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // Remaining-quantity filter, checked only while the row is still shown.
                    if (((sfxs == true) && ((string.IsNullOrEmpty(txtwwgs.Text) != true)) && (string.IsNullOrEmpty(gxfwwgs.Text) != true)))
                    {
                        decimal con_value = F.StrToDecimal(txtwwgs.Text);
                        switch (gxfwwgs.Text)
                        {
                            case "大于": { if (!(kq_sl > con_value)) sfxs = false; }
                                break;
                            case "小于": { if (!(kq_sl < con_value)) sfxs = false; }
                                break;
                            case "等于": { if (!(kq_sl == con_value)) sfxs = false; }
                                break;
                            case "不等于": { if (!(kq_sl != con_value)) sfxs = false; }
                                break;
                        }
                    }

                    // Builds the new row in the same column order as the Access branch.
                    if (sfxs == true)
                    {
                        DataGridViewRow t40;
                        DataGridViewCell nc;
                        t40 = new DataGridViewRow();
                        nc = null;
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["dh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Date parsing throws on empty or invalid text.
                        nc.Value = System.Convert.ToDateTime(odr["rq"].ToString()).ToString(F.fat_datestr_show);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["xgdw"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["bm"].ToString();
                        // The item id Tag that the duplicate check relies on.
                        nc.Tag = odr["hpid"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["pm"].ToString();

                        #region 判定图片存在情况

                        // Picture lookup by s20 name or by bm plus ".jpg", depending on
                        // F.picNameUseHpid.
                        if (F.picNameUseHpid != 1)
                        {
                            // Inside this SqlServer branch this test is never true, so the folder
                            // is always dll.Pub.AppPath.
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}", F.zbDir, odr["s20"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                            else
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}", dll.Pub.AppPath, odr["s20"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }

                        }
                        else
                        {
                            if (dll.Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", F.zbDir, odr["bm"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                            else
                            {
                                if (System.IO.File.Exists(string.Format("{0}pic\\{1}.jpg", dll.Pub.AppPath, odr["bm"].ToString())) != true)
                                {
                                    nc.Style.ForeColor = System.Drawing.Color.Black;
                                    nc.ToolTipText = "无图片";
                                }
                                else { nc.Style.ForeColor = System.Drawing.Color.Orange; nc.ToolTipText = "有图片"; }
                            }
                        }


                        #endregion

                        // Adds the styled name cell as column 4.
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["gg"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["dw"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Ordered quantity in column 7, included in the totals.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, ddsl);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Price and amount are always formatted zeros.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Dj, 0);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Je, 0);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Occupied quantity in column 10.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kczy_sl);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        // Remaining quantity in column 11.
                        nc.Value = string.Format(dll.Pub.XswFmtStr_Sl, kq_sl);
                        t40.Cells.Add(nc);

                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy1"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy2"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy3"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy4"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdy5"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ysdh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ddkh"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["danzdy1"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        // Second date parsed and reformatted; throws on empty text.
                        nc.Value = System.Convert.ToDateTime(odr["rq2"].ToString()).ToString(F.fat_datestr_show);
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["ry"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["jbr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["zdr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["shr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["jdr"].ToString();
                        t40.Cells.Add(nc);
                        nc = new DataGridViewTextBoxCell();
                        nc.Value = odr["djfz"].ToString();
                        t40.Cells.Add(nc);
                        //图片
                        nc = new DataGridViewTextBoxCell();
                        // Raw picture name in the last column.
                        nc.Value = odr["s20"].ToString();
                        t40.Cells.Add(nc);

                        // Positive remaining quantity colours the whole row blue.
                        if (kq_sl > 0)
                        {
                            t40.DefaultCellStyle.ForeColor = Color.Blue;
                        }

                        // Adds the row so later reader rows with the same key merge into it.
                        dgv.Rows.Add(t40);
                        // Row counter, as in the Access branch.
                        i++;
                    }
                }
            }

            // Passes the quantity, occupied and remaining columns (indexes 7, 10 and 11), each
            // with the quantity format string, to F.dgvsum. It runs only after all rows, merged
            // ones included, are final.
            F.dgvsum(true, dgv, 7, dll.Pub.XswFmtStr_Sl, 10, dll.Pub.XswFmtStr_Sl, 11, dll.Pub.XswFmtStr_Sl);

            // Moves the current cell to column 1 of the grid's new-row placeholder. This needs a
            // placeholder row, since NewRowIndex is -1 when the grid has none.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            // Shows the grid again now that it is filled and totalled.
            dgv.Visible = true;
            // Writes back the title saved at the start of the method.
            this.Text = org_txt;
        }
        #endregion
    }
}
