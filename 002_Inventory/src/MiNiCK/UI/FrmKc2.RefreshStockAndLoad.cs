/*
 * Runs an inventory search and fills the Dgv grid with the results. Before querying, it deletes
 * the tb_17 rows with i99=0 and passes their i01 values to F.SxJccmxByDataSet. The query string is
 * built in a fixed order: base select, stock and range filters, text and number conditions, status
 * filter, then ORDER BY. The search text goes through EscapeSqlText first. With an Access
 * connection, each item expands into one row per attribute combination that has stock; otherwise
 * each item gives one row. Afterwards it sums selected columns, updates the row-count label and
 * reports the elapsed time.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using dll;
namespace MiNiCK.UI
{
    public partial class FrmKc2 : Form
    {
        /// <summary>
        /// Doubles every single quote so typed text stays inside the quoted SQL literal it is
        /// formatted into; for example O'Neil becomes O''Neil. Null comes back as null. The % and _
        /// characters are left as they are, so inside the LIKE conditions below they still act as
        /// wildcards.
        /// </summary>
        private static string EscapeSqlText(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Builds one SQL string from the form's filter controls, reads it with a reader that
        /// matches Pub.CnDbType, and adds the grid rows by hand. Cells are added by position, so
        /// their order has to match Dgv's column order and the column indices given to F.dgvsum at
        /// the end.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The cursor change, the start time in dt and the disabled gp panel all last for the
            // whole load. They are undone only after the grid is shown again at the end of the
            // method.
            this.Cursor = Cursors.WaitCursor;
            DateTime dt = DateTime.Now;
            gp.Enabled = false;           
            string stmp="";
            // The i01 values are read before the delete below removes those rows, because the same
            // list is then handed to F.SxJccmxByDataSet. When no rows match, neither the delete
            // nor the call runs.
            ArrayList lst = dbSub.GetStrLst("select i01 from tb_17 where i99=0", 1);
            if (lst.Count > 0)
            {
                ArrayList lstSql2 = new ArrayList();
                // ExeSqlNonQuery takes a list of statements, so even this single delete is wrapped
                // in an ArrayList.
                lstSql2.Add("delete from tb_17 where i99=0");
                dbSub.ExeSqlNonQuery(lstSql2);
                F.SxJccmxByDataSet(lst);
            }
            // If no row count is selected, one is picked here, because cmbRowCount.Text is
            // converted to an integer for the TOP clause below. Pub.SoftType 3 gets the first
            // entry and every other value gets the second.
            if (cmbRowCount.SelectedIndex == -1)
            {
                if (Pub.SoftType != 3)
                {
                    cmbRowCount.SelectedIndex = 1;
                }
                else
                {
                    cmbRowCount.SelectedIndex = 0;
                }
            }
            // The two base queries differ only in the trailing "d04<>0", which hides items with
            // zero stock. Both take the TOP n from cmbRowCount and skip id -1. The aliases (bm,
            // pm, kcsl, ...) are the names the readers use later. id must stay the first column,
            // because it is read with GetInt32(0).
            if (chk_is0.Checked)
            {
                stmp = String.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1 and d04<>0", Convert.ToInt32(cmbRowCount.Text));
            }
            else
            {
                stmp = String.Format("select top {0} id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,s09 as bz,d04 as kcsl,d05 as kcjj,d06 as kcje,d07 as zdkc,d08 as zgkc,d09 as zjrkj,d10 as zjckj,s11 as zdy1,s12 as zdy2,s13 as zdy3,d11 as szz1,d12 as szz2,s20 from tb_01 where id<>-1", Convert.ToInt32(cmbRowCount.Text));
            }
            // Tjfw compares stock d04 against d07 and d08. Mode 1 keeps items inside the open
            // band between them, mode 2 items below d07, mode 3 items above d08, and mode 4 items
            // below d07 or above d08. Any other value adds no range filter.
            if (Tjfw == 1)
            {
                stmp += " AND (d04 > d07 and d04 < d08)";
            }
            else if (Tjfw == 2)
            {
                stmp += " AND (d04 < d07)";
            }
            else if (Tjfw == 3)
            {
                stmp += " AND (d04 > d08)";//大于最大库存
            }
            else if (Tjfw == 4)
            {
                stmp += " AND (d04 < d07 or d04 > d08)";//超出库存范围
            }            
            // Compares the link label's text to choose between the single-box search and the
            // per-field conditions. Changing that label text changes which branch runs.
            if (lkgj.Text == "【高级模式】↓")
            {
                if (!string.IsNullOrEmpty(cmbSearch.Text))
                {
                    // Pub.likeStr ({0}) is placed on both sides of the escaped search text. The
                    // same pattern is tested against eleven columns joined by OR, so a match in
                    // any one of them keeps the item. The numeric columns d11 and d12 are also
                    // matched with LIKE.
                    stmp += string.Format(" and (s01 like '{0}{1}{0}' or s02 like '{0}{1}{0}' or s03 like '{0}{1}{0}' or s04 like '{0}{1}{0}' or s05 like '{0}{1}{0}' or s09 like '{0}{1}{0}' or s11 like '{0}{1}{0}' or s12 like '{0}{1}{0}' or s13 like '{0}{1}{0}' or d11 like '{0}{1}{0}' or d12 like '{0}{1}{0}')", Pub.likeStr, EscapeSqlText(cmbSearch.Text));
                }
            }
            else
            {               
                // Per-field mode: a condition is added only when both the value and its operator
                // box are non-empty. The four operator texts mean equals, not equals, contains and
                // does not contain, and any other text adds nothing. For example, txtpm "bolt"
                // with 包含 appends " AND (S02 like '%bolt%')". All conditions are joined with AND.
                if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(gxfpm.Text))
                {                    
                    switch (gxfpm.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S02 ='{0}')", EscapeSqlText(txtpm.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S02 <>'{0}')", EscapeSqlText(txtpm.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S02 like '%{0}%')", EscapeSqlText(txtpm.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S02 not like '%{0}%')", EscapeSqlText(txtpm.Text));
                            break;
                    }
                }
                // Same pattern as the name filter, applied to column S01 from txtbm.
                if (!string.IsNullOrEmpty(txtbm.Text) && !string.IsNullOrEmpty(gxfbm.Text))
                {                   
                    switch (gxfbm.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S01 ='{0}')", EscapeSqlText(txtbm.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S01 <>'{0}')", EscapeSqlText(txtbm.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S01 like '%{0}%')", EscapeSqlText(txtbm.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S01 not like '%{0}%')", EscapeSqlText(txtbm.Text));
                            break;
                    }
                }
                // Same pattern, applied to column S05 from the cmbdw combo box.
                if (!string.IsNullOrEmpty(cmbdw.Text) && !string.IsNullOrEmpty(gxfdw.Text))
                {                    
                    switch (gxfdw.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S05 ='{0}')", EscapeSqlText(cmbdw.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S05 <>'{0}')", EscapeSqlText(cmbdw.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S05 like '%{0}%')", EscapeSqlText(cmbdw.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S05 not like '%{0}%')", EscapeSqlText(cmbdw.Text));
                            break;
                    }
                }
                // Same pattern, applied to column S04 from the cmblb combo box.
                if (!string.IsNullOrEmpty(cmblb.Text) && !string.IsNullOrEmpty(gxflb.Text))
                {                    
                    switch (gxflb.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S04 ='{0}')", EscapeSqlText(cmblb.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S04 <>'{0}')", EscapeSqlText(cmblb.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S04 like '%{0}%')", EscapeSqlText(cmblb.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S04 not like '%{0}%')", EscapeSqlText(cmblb.Text));
                            break;
                    }
                }
                // Same pattern, applied to column S03 from txtgg.
                if (!string.IsNullOrEmpty(txtgg.Text) && !string.IsNullOrEmpty(gxfgg.Text))
                {                    
                    switch (gxfgg.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S03 ='{0}')", EscapeSqlText(txtgg.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S03 <>'{0}')", EscapeSqlText(txtgg.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S03 like '%{0}%')", EscapeSqlText(txtgg.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S03 not like '%{0}%')", EscapeSqlText(txtgg.Text));
                            break;
                    }
                }
                // Same pattern, applied to column S09 from txthpbz.
                if (!string.IsNullOrEmpty(txthpbz.Text) && !string.IsNullOrEmpty(gxfhpbz.Text))
                {
                    switch (gxfhpbz.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (S09 ='{0}')", EscapeSqlText(txthpbz.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (S09 <>'{0}')", EscapeSqlText(txthpbz.Text));
                            break;
                        case "包含":
                            stmp += string.Format(" AND (S09 like '%{0}%')", EscapeSqlText(txthpbz.Text));
                            break;
                        case "不包含":
                            stmp += string.Format(" AND (S09 not like '%{0}%')", EscapeSqlText(txthpbz.Text));
                            break;
                    }
                }
                // The three custom-field filters work differently from those above. Only the
                // trimmed value is checked, the operator comes from the combo's SelectedItem, and
                // any item other than the four listed falls back to a contains match on s11.
                if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
                {
                    switch (gxfzdy1.SelectedItem.ToString())
                    {
                        case "包含":
                            stmp += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "不包含":
                            stmp += string.Format(" and (s11 not like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "等于":
                            stmp += string.Format(" and (s11 = '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim()));
                            break;
                        case "不等于":
                            stmp += string.Format(" and (s11 <> '{0}')", EscapeSqlText(txtzdy1cz.Text.Trim()));
                            break;
                        default:
                            stmp += string.Format(" and (s11 like '%{0}%')", EscapeSqlText(txtzdy1cz.Text.Trim()));
                            break;
                    }
                }
                // Same rule as the first custom field, applied to s12.
                if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
                {
                    switch (gxfzdy2.SelectedItem.ToString())
                    {
                        case "包含":
                            stmp += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "不包含":
                            stmp += string.Format(" and (s12 not like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "等于":
                            stmp += string.Format(" and (s12 = '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                            break;
                        case "不等于":
                            stmp += string.Format(" and (s12 <> '{0}')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                            break;
                        default:
                            stmp += string.Format(" and (s12 like '%{0}%')", EscapeSqlText(txtzdy2cz.Text.Trim()));
                            break;
                    }
                }
                // Same rule as the first custom field, applied to s13.
                if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
                {
                    switch (gxfzdy3.SelectedItem.ToString())
                    {
                        case "包含":
                            stmp += string.Format(" and (s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "不包含":
                            stmp += string.Format(" and (s13 not like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "等于":
                            stmp += string.Format(" and (s13 = '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                            break;
                        case "不等于":
                            stmp += string.Format(" and (s13 <> '{0}')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                            break;
                        default:
                            stmp += string.Format(" and (s13 like '%{0}%')", EscapeSqlText(txtzdy3cz.Text.Trim()));
                            break;
                    }
                }
                // Numeric filters: IsNumber has to accept the text before anything is added, and
                // the value from F.StrToDecimal goes in without quotes. The operators here are
                // equals, not equals, greater than and less than. For example, "5" with 大于 appends
                // " AND (d04 > 5)".
                if (!string.IsNullOrEmpty(txtkcsl.Text) && !string.IsNullOrEmpty(gxfkcsl.Text) && IsNumber(txtkcsl.Text))
                {                    
                    switch (gxfkcsl.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (d04 ={0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (d04 <>{0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "大于":
                            stmp += string.Format(" AND (d04 > {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                        case "小于":
                            stmp += string.Format(" AND (d04 < {0})", F.StrToDecimal(txtkcsl.Text));
                            break;
                    }
                }
                // Same numeric pattern, applied to the unit cost column d05.
                if (!string.IsNullOrEmpty(txtcbdj.Text) && !string.IsNullOrEmpty(gxfcbdj.Text) && IsNumber(txtcbdj.Text))
                {                    
                    switch (gxfcbdj.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (d05 ={0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (d05 <>{0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "大于":
                            stmp += string.Format(" AND (d05 > {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                        case "小于":
                            stmp += string.Format(" AND (d05 < {0})", F.StrToDecimal(txtcbdj.Text));
                            break;
                    }
                }
                // Same numeric pattern, applied to the amount column d06.
                if (!string.IsNullOrEmpty(txtcbje.Text) && !string.IsNullOrEmpty(gxfcbje.Text) && IsNumber(txtcbje.Text))
                {                    
                    switch (gxfcbje.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (d06 ={0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (d06 <>{0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "大于":
                            stmp += string.Format(" AND (d06 > {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                        case "小于":
                            stmp += string.Format(" AND (d06 < {0})", F.StrToDecimal(txtcbje.Text));
                            break;
                    }
                }
                // Same numeric pattern, applied to column D09.
                if (!string.IsNullOrEmpty(txtzjrkj.Text) && !string.IsNullOrEmpty(gxfzjrkj.Text) && IsNumber(txtzjrkj.Text))
                {       
                    switch (gxfzjrkj.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (D09 ={0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (D09 <>{0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "大于":
                            stmp += string.Format(" AND (D09 > {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                        case "小于":
                            stmp += string.Format(" AND (D09 < {0})", F.StrToDecimal(txtzjrkj.Text));
                            break;
                    }
                }
                // Same numeric pattern, applied to column D10.
                if (!string.IsNullOrEmpty(txtzjckj.Text) && !string.IsNullOrEmpty(gxfzjckj.Text) && IsNumber(txtzjckj.Text))
                {                    
                    switch (gxfzjckj.Text)
                    {
                        case "等于":
                            stmp += string.Format(" AND (D10 ={0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "不等于":
                            stmp += string.Format(" AND (D10 <>{0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "大于":
                            stmp += string.Format(" AND (D10 > {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                        case "小于":
                            stmp += string.Format(" AND (D10 < {0})", F.StrToDecimal(txtzjckj.Text));
                            break;
                    }
                }
            }
            // Status filter on the i99 flag, optionally combined with the i05 or i06 flag. When
            // the box is empty or holds other text, no i99 condition is added, so rows with either
            // i99 value come back.
            if (!string.IsNullOrEmpty(cmbtjfw.Text.Trim()))
            {
                switch (cmbtjfw.Text.Trim())
                {
                    // 全部 restricts to i99=0, and 已停用的 is the only choice that selects i99=1. The
                    // BOM and process-table choices also require i99=0.
                    case "全部":
                        stmp += " and i99=0";
                        break;
                    case "有BOM表的":
                        stmp += " and (i05=1) and i99=0";
                        break;
                    case "无BOM表的":
                        stmp += " and (i05<>1) and i99=0";
                        break;
                    case "有工序表的":
                        stmp += " and (i06=1) and i99=0";
                        break;
                    case "无工序表的":
                        stmp += " and (i06<>1) and i99=0";
                        break;
                    case "已停用的":
                        stmp += " and i99=1";
                        break;
                }
            }
            // ORDER BY must be the last thing appended, so every filter clause has to come before
            // this point. F.iHpOrder values 0, 1 and 2 choose the leading column; any other value
            // sorts by s04 first.
            if (F.iHpOrder == 0)
            {
                stmp += " order by s01,s02,s03";
            }
            else if (F.iHpOrder == 1)
            {
                stmp += " order by s02,s01,s03";
            }
            else if (F.iHpOrder == 2)
            {
                stmp += " order by s03,s02,s01";
            }
            else
            {
                stmp += " order by s04,s02,s01";
            }
            // The grid is hidden and emptied before rows are added and made visible again after
            // the totals are in place. A repeated search therefore replaces the rows instead of
            // adding to them.
            Dgv.Visible = false;
            Dgv.Rows.Clear();
            int rowsNum = 0;
            // The Access branch expands each item into attribute combinations with per-combination
            // stock. The other branch shows one row per item using the stored totals.
            if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader dr = dbSub.GetOleDbReader(stmp);
                while (dr.Read())
                {
                    string hpbmstr = "";
                    string hppmstr = "";
                    string hpggstr = "";
                    string hplbstr = "";
                    string dwstr = "";
                    string zdy1 = "";
                    string zdy2 = "";
                    string zdy3 = "";
                    string bzstr = "";
                    string pic = "";
                    // These locals are reset for every item read, so values from the previous item
                    // never carry over.
                    decimal zdkc = 0, zgkc = 0, kcsl = 0, kcdj = 0, kcje = 0, zjrkj = 0, zjckj = 0;
                    string sz1str = "0";
                    string sz2str = "0";
                    int i = -1;
                    hpbmstr = dr["bm"].ToString();
                    i = dr.GetInt32(0);//ID                
                    hppmstr = dr["pm"].ToString();
                    hpggstr = dr["gg"].ToString();
                    hplbstr = dr["lb"].ToString();
                    dwstr = dr["dw"].ToString();
                    zdy1 = dr["zdy1"].ToString();
                    zdy2 = dr["zdy2"].ToString();
                    zdy3 = dr["zdy3"].ToString();
                    bzstr = dr["bz"].ToString();
                    pic = dr["s20"].ToString();
                    zdkc = new decimal(0);
                    zgkc = new decimal(0);
                    kcsl = new decimal(0);
                    kcdj = new decimal(0);
                    kcje = new decimal(0);
                    zjrkj = new decimal(0);
                    zjckj = new decimal(0);
                    // Quantities are rounded to Pub.XswSl places, prices to Pub.XswDj and amounts
                    // to Pub.XswJe, with midpoints rounded away from zero. For example, 1.005 at
                    // two places becomes 1.01.
                    zdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    zgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcdj = Math.Round(F.StrToDecimal(dr["kcjj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje = Math.Round(F.StrToDecimal(dr["kcje"]), Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    // An empty szz1 or szz2 is shown as "0" instead of an empty cell.
                    if (!string.IsNullOrEmpty(dr["szz1"].ToString()))
                    {
                        sz1str = dr["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["szz2"].ToString()))
                    {
                        sz2str = dr["szz2"].ToString();
                    }
                    // Three separate distinct lists of the s06, s07 and s08 values recorded for
                    // this item id, all using the same filter. They are independent lists, not the
                    // combinations that actually occur together.
                    ArrayList zdy1lst = dbSub.GetStrLst(string.Format("select distinct s06 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i), 1);
                    ArrayList zdy2lst = dbSub.GetStrLst(string.Format("select distinct s07 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i), 1);
                    ArrayList zdy3lst = dbSub.GetStrLst(string.Format("select distinct s08 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", i), 1);
                    // The whole tb_05b table is loaded again for each item and passed to the stock
                    // lookup below.
                    DataTable hpSxDt = dbSub.GetDt("select * from tb_05b");
                    // Every combination of the three lists is tried, so 2, 3 and 1 distinct values
                    // give 6 stock lookups. If any list is empty, the item adds no rows at all.
                    for (int j = 0; j < zdy1lst.Count; j++)
                    {
                        zdy1 = zdy1lst[j].ToString();
                        for (int k = 0; k < zdy2lst.Count; k++)
                        {
                            zdy2 = zdy2lst[k].ToString();
                            for (int p = 0; p < zdy3lst.Count; p++)
                            {
                                zdy3 = zdy3lst[p].ToString();
                                // Element 0 of the lookup result replaces the item's d04 quantity
                                // for this combination. The chk_is0 and range filters in the query
                                // were applied to the item's total stock, not to this value.
                                kcsl = F.GetHpDtSxKcsl_Now_ByDt(i, zdy1, zdy2, zdy3, hpSxDt)[0];//根据属性获取商品的即时库存
                                // Combinations with zero stock, including those that never occur
                                // together, are skipped.
                                if (kcsl != 0)
                                {
                                    // Column positions used below: 0 check box, 1 code, 2 name, 9
                                    // quantity, 11 amount, 13, 15, 16 and 17 computed amounts, 18
                                    // and 19 minimum and maximum stock. F.dgvsum relies on these
                                    // positions.
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell cell = null;
                                    cell = new DataGridViewCheckBoxCell();
                                    cell.Value = false;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = hpbmstr;
                                    // The item id is kept in the code cell's Tag rather than in a
                                    // visible column.
                                    cell.Tag = i;
                                    row.Cells.Add(cell);//hp.hpid记录在该单元格的Tag中

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = hppmstr;
                                    // The name cell is turned orange with the tooltip 有图片 when a
                                    // picture file exists, or black with 无图片 otherwise. When
                                    // F.picNameUseHpid is not 1, the file name comes from s20;
                                    // when it is 1, the code plus ".jpg" is used.
                                    if (F.picNameUseHpid != 1)
                                    {
                                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)//Access
                                        {
                                            // The folder path is joined directly with "pic\", so
                                            // F.zbDir and Pub.AppPath must end with a separator.
                                            // If s20 is empty, the path names the folder itself,
                                            // File.Exists returns false for it, and the cell shows
                                            // no picture.
                                            if (!File.Exists(F.zbDir + @"pic\" + pic))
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
                                            if (!File.Exists(Pub.AppPath + @"pic\" + pic))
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
                                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)//Access
                                        {
                                            // In this mode the picture is looked up as the item
                                            // code plus ".jpg" in the same pic folder.
                                            if (!File.Exists(F.zbDir + @"pic\" + hpbmstr + ".jpg"))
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
                                            if (!File.Exists(Pub.AppPath + @"pic\" + hpbmstr + ".jpg"))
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
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = hpggstr;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = hplbstr;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // The three attribute cells show this combination's values,
                                    // not the s11 to s13 values read from tb_01 above.
                                    cell.Value = zdy1;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = zdy2;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = zdy3;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = dwstr;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // Column 9 is the combination's stock quantity and is summed
                                    // at the end.
                                    cell.Value = string.Format(Pub.XswFmtStr_Sl, kcsl);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = string.Format(Pub.XswFmtStr_Dj, kcdj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // The amount is recomputed as combination quantity times unit
                                    // cost, so it describes only this combination. For example, 10
                                    // units at 4 gives 40, whatever d06 holds for the item.
                                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * kcdj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = string.Format(Pub.XswFmtStr_Dj, zjrkj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // Column 13: quantity times D09. With 10 units and D09 of 3,
                                    // this gives 30.
                                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjrkj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = string.Format(Pub.XswFmtStr_Dj, zjckj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // Column 15: quantity times D10. With 10 units and D10 of 5,
                                    // this gives 50.
                                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // Column 16: column 15 minus column 13. With the numbers
                                    // above, 50 - 30 = 20.
                                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // This profit subtracts the combination's cost amount, its
                                    // quantity times the unit cost, as in the amount column.
                                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * kcdj);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    // Minimum and maximum stock are formatted as quantities, not
                                    // amounts.
                                    cell.Value = string.Format(Pub.XswFmtStr_Sl, zdkc);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = string.Format(Pub.XswFmtStr_Sl, zgkc);
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = bzstr;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = sz1str;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = sz2str;
                                    row.Cells.Add(cell);

                                    cell = new DataGridViewTextBoxCell();
                                    cell.Value = pic;
                                    row.Cells.Add(cell);

                                    // A row is added only for combinations with non-zero stock, so
                                    // one item can contribute several rows or none.
                                    Dgv.Rows.Add(row);
                                    rowsNum++;
                                }
                            }
                        }
                    }
                }
                // The Access reader is closed only after every item and its combinations have been
                // processed.
                dr.Close();
            }
            else
            {
                // Non-Access branch: each item produces exactly one row, using the quantity and
                // amount stored in tb_01 and the s11 to s13 values as its attribute cells.
                SqlDataReader dr = dbSub.GetSqlReader(stmp);
                while (dr.Read())
                {                                      
                    decimal zdkc = 0, zgkc = 0, kcsl = 0, kcdj = 0, kcje = 0, zjrkj = 0, zjckj = 0;
                    zdkc = Math.Round(F.StrToDecimal(dr["zdkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    zgkc = Math.Round(F.StrToDecimal(dr["zgkc"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcsl = Math.Round(F.StrToDecimal(dr["kcsl"]), Pub.XswSl, MidpointRounding.AwayFromZero);
                    kcdj = Math.Round(F.StrToDecimal(dr["kcjj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    kcje = Math.Round(F.StrToDecimal(dr["kcje"]), Pub.XswJe, MidpointRounding.AwayFromZero);
                    zjrkj = Math.Round(F.StrToDecimal(dr["zjrkj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    zjckj = Math.Round(F.StrToDecimal(dr["zjckj"]), Pub.XswDj, MidpointRounding.AwayFromZero);
                    string sz1str = "0";
                    string sz2str = "0";
                    if (!string.IsNullOrEmpty(dr["szz1"].ToString()))
                    {
                        sz1str = dr["szz1"].ToString();
                    }
                    if (!string.IsNullOrEmpty(dr["szz2"].ToString()))
                    {
                        sz2str = dr["szz2"].ToString();
                    }
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewCheckBoxCell();
                    cell.Value = false;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["bm"].ToString();
                    // As in the other branch, the item id from column 0 goes into the code cell's
                    // Tag.
                    cell.Tag = dr.GetInt32(0);//ID
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["pm"].ToString();
                    // Same picture rule as the Access branch, reading s20 and bm directly from the
                    // reader.
                    if (F.picNameUseHpid != 1)
                    {
                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)//Access
                        {
                            if (!File.Exists(F.zbDir + @"pic\" + dr["s20"].ToString()))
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
                            if (!File.Exists(Pub.AppPath + @"pic\" + dr["s20"].ToString()))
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
                        if (Pub.CnDbType == MiNiPb.DataModel.DbType.Access)//Access
                        {
                            if (!File.Exists(F.zbDir + @"pic\" + dr["bm"].ToString() + ".jpg"))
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
                            if (!File.Exists(Pub.AppPath + @"pic\" + dr["bm"].ToString() + ".jpg"))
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
                    cell.Value = dr["lb"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["zdy1"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["zdy2"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["zdy3"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["dw"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, kcsl);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Dj, kcdj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Here the amount column uses the stored d06 value rather than quantity times
                    // unit cost.
                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcje);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Dj, zjrkj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjrkj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Dj, zjckj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj - kcsl * zjrkj);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    // Profit subtracts the stored amount. For example, 10 units, D10 of 5 and d06
                    // of 40 give 50 - 40 = 10.
                    cell.Value = string.Format(Pub.XswFmtStr_Je, kcsl * zjckj - kcje);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, zdkc);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = string.Format(Pub.XswFmtStr_Sl, zgkc);
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["bz"].ToString();
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sz1str;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = sz2str;
                    row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell();
                    cell.Value = dr["s20"].ToString();
                    row.Cells.Add(cell);
                    Dgv.Rows.Add(row);
                    rowsNum++;
                }
                // The reader is closed once all rows are added, before the totals are computed.
                dr.Close();
            }            
            // Invokes the tsbshow_Click handler directly with null sender and arguments once the
            // rows are in place.
            tsbshow_Click(null, null);
            // Sums the quantity column 9 and the amount columns 11, 13, 15, 16 and 17, each with
            // its own format string. Adding or reordering cells in either branch shifts these
            // indices.
            F.dgvsum(Dgv, 9, Pub.XswFmtStr_Sl, 11, Pub.XswFmtStr_Je, 13, Pub.XswFmtStr_Je, 15, Pub.XswFmtStr_Je, 16, Pub.XswFmtStr_Je, 17, Pub.XswFmtStr_Je);
            // One row is left out of the count, so a grid with one row or none clears the label
            // instead of showing 0.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            gp.Enabled = true;
            // The check-box column header is set to 全选 ("select all") on every load.
            Dgv.Columns["chk"].HeaderText = "全选";
            // Places the current cell in column 1 of the grid's new-row position, using
            // NewRowIndex.
            Dgv.CurrentCell = Dgv[1, Dgv.NewRowIndex];
            Dgv.Visible = true;
            this.Cursor = Cursors.Default;
            // The message shows TimeSpan.Seconds, which is only the seconds part of the elapsed
            // time. A 75-second load therefore reports 15.
            TimeSpan ts = DateTime.Now - dt;
            MessageBox.Show(string.Format("操作执行成功，耗时：【{0}】秒", ts.Seconds.ToString()));
        }            
    }    
}
