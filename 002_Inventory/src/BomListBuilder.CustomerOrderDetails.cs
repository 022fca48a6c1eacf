/*
 * Builds a material-needs view of customer orders in a WinForms grid, plus a plain detail view of
 * a single order. The two analysis loaders walk the order numbers in list order, query each
 * order's item lines, and keep one grid row per item id. The id is stored in the "bm" cell's Tag.
 * A repeat of an item adds to that row's planned quantity and recomputes its still-needed figure.
 * A new item gets its workshop, in-transit and monthly figures from dZcsl, dZgsl and dYjhsl,
 * computed over the whole order list. Each loader ends by handing column/format entries to
 * dgvSumOrAvg and moving the current cell to the grid's new-row placeholder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using AppCore;

public partial class BomListBuilder
{
    /// <summary>
    /// 销售单据详细载入数据供分析（DT数据集方式）
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="ddhmList"></param>
    public static void ShowDanDetail_KhddFxByDt(DataGridView dgv, List<string> ddhmList)
    {
        // Loading always starts from an empty grid, so rows from an earlier analysis never merge
        // with this one. Every entry in ddhmList must be non-null, because each is trimmed before
        // use.
        dgv.Rows.Clear();
        int k;
        string strsql;
        string ddhm;
        DataTable dt;
        int k1;
        int bomId;
        bool myIsFind;
        decimal mySl;
        int k2;
        decimal nowSl;
        decimal myPt_Sl;
        decimal jhsl;
        decimal kcsl;
        decimal dcsl;
        decimal dgsl;
        decimal ysl;

        // Orders are processed in list order. An item's first appearance decides its row position,
        // and it also decides when the per-item helper queries run.
        for (k = 0; k < ddhmList.Count; k++)
        {
            ddhm = ddhmList[k].Trim();

            // Single quotes are doubled so the order number stays inside the SQL string literal,
            // which keeps an order number containing an apostrophe matching as typed. The query
            // keeps only tb_45b lines whose i99 is 0, joined to tb_01 on the item id.
            strsql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_45b.s09 as bz,tb_45b.d01 as sl,tb_45b.d02 as dj,tb_45b.d03 as je,tb_01.d04 as kcsl,tb_01.i06 as haveGx,tb_01.i05 as haveBom from tb_01,tb_45b where (tb_45b.s10='{0}') and (tb_45b.i99=0) and (tb_01.id=tb_45b.i01) ", ddhm.Replace("'", "''"));
            dt = Sub.GetDt(strsql);
            // An order with no matching lines adds nothing and leaves the grid as it is.
            if (dt.Rows.Count > 0)
            {
                for (k1 = 0; k1 < dt.Rows.Count; k1++)
                {
                    // The grid is searched linearly for a row that carries this item id, so the
                    // cost grows with rows × order lines.
                    myIsFind = false;
                    bomId = Convert.ToInt32(dt.Rows[k1]["id"].ToString());
                    myPt_Sl = Convert.ToDecimal(dt.Rows[k1]["sl"]);

                    // dgv.Rows.Count also counts the new-row placeholder. That row has no Tag, so
                    // the null check at the next line skips it.
                    for (k2 = 0; k2 < dgv.Rows.Count; k2++)
                    {
                        // The Tag holds the id as a string. It is parsed back to an int here to
                        // compare it with the query's id.
                        if (dgv["bm", k2].Tag != null && Convert.ToInt32(dgv["bm", k2].Tag.ToString()) == bomId)
                        {
                            // The merge reads the cells' displayed text, so every XswFmtStr_Sl
                            // format must produce text that Convert.ToDecimal can parse back.
                            mySl = Convert.ToDecimal(dgv["sl", k2].EditedFormattedValue);
                            // The shortfall is taken from the row's old total before sl is
                            // overwritten below. Running these in the other order would add this
                            // line's quantity twice.
                            nowSl = mySl - Convert.ToDecimal(dgv["yjhs", k2].EditedFormattedValue) - Convert.ToDecimal(dgv["kcs", k2].EditedFormattedValue) - Convert.ToDecimal(dgv["zcs", k2].EditedFormattedValue) - Convert.ToDecimal(dgv["zgs", k2].EditedFormattedValue);

                            // When the same item appears again in a later order, its planned
                            // quantity is added to "sl", and the still-needed column "xcs" is
                            // worked out again from the new total less the monthly, stock,
                            // workshop and in-transit figures first computed, with 0 as its
                            // lower limit. For example, a row showing sl 100 and xcs 35 that meets
                            // another 40 becomes sl 140 and xcs 75, while a row with sl 50 whose
                            // −15 was shown as 0 and meets another 10 becomes sl 60 and xcs 0.
                            dgv["sl", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, mySl + myPt_Sl);
                            dgv["xcs", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, Math.Max(nowSl + myPt_Sl, 0));

                            myIsFind = true;
                            break;
                        }
                    }

                    // Only the first time an item id is seen does the code run the three helper
                    // lookups. They take the full ddhmList, so their results already cover every
                    // order being analysed.
                    if (!myIsFind)
                    {
                        // The added row lands directly above the new-row placeholder, which is why
                        // the lines below address it as NewRowIndex - 1.
                        dgv.Rows.Add();

                        decimal mySyl = 0;

                        //计划数
                        jhsl = Convert.ToDecimal(dt.Rows[k1]["sl"]);

                        //库存数量
                        kcsl = Convert.ToDecimal(dt.Rows[k1]["kcsl"]);

                        //发往车间数
                        dcsl = dZcsl(bomId, ddhmList);

                        //在途采购数
                        dgsl = dZgsl(bomId, ddhmList);

                        //月计划数
                        ysl = dYjhsl(bomId, ddhmList);

                        // Still needed is planned minus monthly minus stock, workshop and
                        // in-transit. For example, planned 80, monthly 10, stock 50, workshop 15
                        // and in-transit 0 gives 80 − 10 − 65 = 5. With stock 90 the result would
                        // be −35, which becomes 0 on the next line.
                        mySyl = jhsl - ysl - (kcsl + dcsl + dgsl);
                        if (mySyl < 0) mySyl = 0;


                        // "X" in the del column is the row's delete marker, and the tooltip labels
                        // it.
                        dgv["del", dgv.NewRowIndex - 1].Value = "X";
                        dgv["del", dgv.NewRowIndex - 1].ToolTipText = "删除本行";
                        dgv["bm", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["bm"].ToString();
                        // The id kept in the Tag is the key that the merge search above matches
                        // on.
                        dgv["bm", dgv.NewRowIndex - 1].Tag = dt.Rows[k1]["id"].ToString();
                        dgv["pm", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["pm"].ToString();
                        dgv["gg", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["gg"].ToString();
                        dgv["dw", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["dw"].ToString();

                        // "sl" and "yjhs" hold the first order line's planned quantity and the
                        // monthly figure. Later merges read both back from these cells.
                        dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, jhsl);
                        dgv["yjhs", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, ysl);

                        // Unit price and amount come straight from the first order line for this
                        // item. A merge does not change them.
                        dgv["dj", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(dt.Rows[k1]["dj"]));
                        dgv["je", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(dt.Rows[k1]["je"]));

                        dgv["zcs", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, dcsl);
                        dgv["zgs", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, dgsl);


                        dgv["kcs", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, kcsl);
                        // "xcs" receives the clamped still-needed value, so it is never negative.
                        dgv["xcs", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, mySyl);

                        dgv["bz", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["bz"].ToString();
                        // haveGx and haveBom come from tb_01's i06 and i05 and are stored as text.
                        dgv["haveGx", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["haveGx"].ToString();
                        dgv["haveBom", dgv.NewRowIndex - 1].Value = dt.Rows[k1]["haveBom"].ToString();

                    }
                }
            }
        }
        // Each entry is "column|1|format": a grid column name, a fixed 1, and the format string
        // for that column. dgvSumOrAvg takes these after all rows are in place.
        System.Collections.ArrayList myY = new System.Collections.ArrayList();
        myY.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("yjhs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));

        myY.Add(string.Format("kcs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("xcs|1|{0}", AppSettings.XswFmtStr_Sl));

        myY.Add(string.Format("zcs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("zgs|1|{0}", AppSettings.XswFmtStr_Sl));

        dgvSumOrAvg(dgv, myY);
        // The current cell moves to column 1 of the new-row placeholder, which must exist for this
        // index to be valid.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];


        // A full garbage collection is forced once the grid is filled.
        GC.Collect();
    }

    /// <summary>
    /// 销售单据详细载入数据供分析（RS数据集方式）
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="ddhmList"></param>
    public static void ShowDanDetail_KhddFxByRs(DataGridView dgv, List<string> ddhmList)
    {
        // Same analysis as ShowDanDetail_KhddFxByDt, but it streams rows through a data reader and
        // builds each new grid row cell by cell. The query also returns s20, which is used for the
        // picture name and the last column.
        dgv.Rows.Clear();
        int k;
        string strsql;
        string ddhm;
        OleDbDataReader dr;
        SqlDataReader sdr;
        int bomId;
        bool myIsFind;
        decimal mySl;
        int k2;
        decimal nowSl;
        decimal myPt_Sl;
        DataGridViewRow item;
        DataGridViewCell eachCell;

        for (k = 0; k < ddhmList.Count; k++)
        {
            ddhm = ddhmList[k].Trim();

            // Apostrophes are doubled as in the DataTable version. The extra s20 column feeds both
            // the picture file name and the final cell of each new row.
            strsql = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_45b.s09 as bz,tb_45b.d01 as sl,tb_45b.d02 as dj,tb_45b.d03 as je,tb_01.d04 as kcsl,tb_01.i06 as haveGx,tb_01.i05 as haveBom,tb_01.s20 as s20 from tb_01,tb_45b where (tb_45b.s10='{0}') and (tb_45b.i99=0) and (tb_01.id=tb_45b.i01) ", ddhm.Replace("'", "''"));
            // The configured database type picks the reader: OleDb for Access, SqlClient
            // otherwise. The two loops below do the same work on their own reader type.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                // The using block disposes the reader once every row of this order has been read,
                // before the next order is queried.
                using (dr = Sub.GetOleDbReader(strsql))
                while (dr.Read())
                {
                    myIsFind = false;
                    bomId = Convert.ToInt32(dr["id"]);
                    myPt_Sl = Convert.ToDecimal(dr["sl"]);

                    // This is the same linear search by item id as in the DataTable version. The
                    // placeholder row is skipped through its null Tag.
                    for (k2 = 0; k2 < dgv.Rows.Count; k2++)
                    {
                        if (dgv["bm", k2].Tag != null && Convert.ToInt32(dgv["bm", k2].Tag) == bomId)
                        {
                            // On a merge, this version recomputes "xcs" from the figures already
                            // in the row: new planned total − monthly − stock − in transit − sent
                            // to workshop, with the lower limit of 0 used for new rows. Example: a
                            // row with sl 100, yjhs 20, kcs 30, zgs 5, zcs 10 that receives another
                            // 40 gets xcs 140 − 65 = 75, while one with sl 50 gets 60 − 65, shown as 0.
                            decimal yjhsl = 0;
                            decimal myZcs = 0;
                            decimal myZgs = 0;
                            decimal mykcs = 0;

                            mySl = Convert.ToDecimal(dgv["sl", k2].EditedFormattedValue); //显示计划数
                            nowSl = mySl + myPt_Sl;
                            dgv["sl", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, nowSl);

                            mykcs = Convert.ToDecimal(dgv["kcs", k2].EditedFormattedValue); //库存数
                            yjhsl = Convert.ToDecimal(dgv["yjhs", k2].EditedFormattedValue);//月计划数
                            myZgs = Convert.ToDecimal(dgv["zgs", k2].EditedFormattedValue); //在途采购数
                            myZcs = Convert.ToDecimal(dgv["zcs", k2].EditedFormattedValue); //发往车间数
                            dgv["xcs", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, Math.Max(nowSl - yjhsl - mykcs - myZgs - myZcs, 0)); ;

                            myIsFind = true;
                            break;
                        }
                    }

                    // The helper lookups run only for an item's first appearance, with the whole
                    // order list, exactly as in the DataTable version.
                    if (!myIsFind)
                    {
                        decimal myPt_Sl1 = 0;
                        decimal myPt_Kcs = 0;
                        decimal myZcs = 0;
                        decimal myZgs = 0;
                        decimal myCxs = 0;
                        decimal yjhsl = 0;

                        myPt_Sl1 = Convert.ToDecimal(dr["sl"]);
                        myPt_Kcs = Convert.ToDecimal(dr["kcsl"]);

                        myZcs = dZcsl(bomId, ddhmList);
                        myZgs = dZgsl(bomId, ddhmList);

                        //月计划数
                        yjhsl = dYjhsl(bomId, ddhmList);

                        //车间需要数
                        myCxs = myPt_Sl1 - yjhsl - myPt_Kcs - myZcs - myZgs;
                        // Negative results are clamped to 0. For example, planned 30, monthly 0,
                        // stock 25, workshop 10 and in-transit 0 gives −5, which is shown as 0.
                        if (myCxs < 0) myCxs = 0;



                        // A detached row is built and its cells are added by position.
                        // DataGridViewRow maps cells to columns by index, so this order must match
                        // the grid's column order exactly.
                        item = new DataGridViewRow();
                        eachCell = null;
                        //删除
                        eachCell = new DataGridViewLinkCell();
                        // The first cell is a link cell showing "X", which marks the delete
                        // column.
                        eachCell.Value = "X";
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //标码
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["bm"].ToString();
                        // The item id goes in the Tag of the second cell, the one the merge search
                        // reads through the "bm" column.
                        eachCell.Tag = dr["id"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //品名
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["pm"].ToString();


                        // The picture file name is s20 unless picNameUseHpid is 1. In that case it
                        // is the code plus ".jpg".
                        string myPmCtl = "";
                        if (picNameUseHpid != 1) //货品图片名称取s20或标码
                            myPmCtl = Convert.ToString(dr["s20"]);
                        else
                            myPmCtl = Convert.ToString(dr["bm"]) + ".jpg";

                        // Access setups look for pictures under zbDir, and other setups under
                        // AppSettings.AppPath. The folder name is appended directly, so the base
                        // path must end with a separator.
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", zbDir, myPmCtl)))
                            {
                                eachCell.Style.ForeColor = Color.Black;
                                eachCell.ToolTipText = "无图片";
                            }
                            else
                            {
                                // An orange name with the tooltip "有图片" marks an item whose
                                // picture file exists. A black name means no file was found.
                                eachCell.Style.ForeColor = Color.Orange;
                                eachCell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppSettings.AppPath, myPmCtl)))
                            {
                                eachCell.Style.ForeColor = Color.Black;
                                eachCell.ToolTipText = "无图片";
                            }
                            else
                            {
                                eachCell.Style.ForeColor = Color.Orange;
                                eachCell.ToolTipText = "有图片";
                            }
                        }

                        // The name cell is added only after its colour and tooltip are set, so it
                        // keeps that styling in the row.
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //规格
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["gg"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //单位
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["dw"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合


                        //显示计划数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myPt_Sl1);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //月计划数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, yjhsl);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示采购数
                        eachCell = new DataGridViewTextBoxCell();
                        // The seventh and eighth cells are filled with 0 formatted as quantities.
                        // They hold no value from the query.
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, 0);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示单价
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, 0);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示库存数
                        eachCell = new DataGridViewTextBoxCell();
                        // Stock, workshop and in-transit cells keep the first-appearance figures.
                        // Merges read them back to recompute the still-needed cell.
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myPt_Kcs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示往车间数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myZcs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示在途数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myZgs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示车间需要数
                        eachCell = new DataGridViewTextBoxCell();
                        // The still-needed cell holds the clamped value computed above.
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myCxs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合


                        //显示备注
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["bz"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示工艺数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["haveGx"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示BOM数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = dr["haveBom"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合


                        //显示拼音简称
                        eachCell = new DataGridViewTextBoxCell();
                        // The last cell repeats s20, the same value that can serve as the picture
                        // file name.
                        eachCell.Value = dr["s20"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合



                        // The row is attached only after it has all its cells, so the grid sees it
                        // complete.
                        dgv.Rows.Add(item); //注意这里是添加到具体行
                    }
                }
            }
            else
            {
                // This is the SqlClient path. It mirrors the OleDb loop step for step, including
                // the merge formula and the positional cell layout.
                using (sdr = Sub.GetSqlReader(strsql))
                while (sdr.Read())
                {
                    // Each reader row is either merged into an existing grid row or turned into a
                    // new one, keyed by the tb_01 id.
                    myIsFind = false;
                    bomId = Convert.ToInt32(sdr["id"]);
                    myPt_Sl = Convert.ToDecimal(sdr["sl"]);

                    for (k2 = 0; k2 < dgv.Rows.Count; k2++)
                    {
                        // When a match is found, the row's total and still-needed figure are
                        // updated as in the OleDb loop. The search then stops at the first
                        // matching row.
                        if (dgv["bm", k2].Tag != null && Convert.ToInt32(dgv["bm", k2].Tag) == bomId)
                        {
                            decimal yjhsl = 0;
                            decimal myZcs = 0;
                            decimal myZgs = 0;
                            decimal mykcs = 0;

                            mySl = Convert.ToDecimal(dgv["sl", k2].EditedFormattedValue); //显示计划数
                            nowSl = mySl + myPt_Sl;
                            dgv["sl", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, nowSl);

                            mykcs = Convert.ToDecimal(dgv["kcs", k2].EditedFormattedValue); //库存数
                            yjhsl = Convert.ToDecimal(dgv["yjhs", k2].EditedFormattedValue);//月计划数
                            myZgs = Convert.ToDecimal(dgv["zgs", k2].EditedFormattedValue); //在途采购数
                            myZcs = Convert.ToDecimal(dgv["zcs", k2].EditedFormattedValue); //发往车间数
                            dgv["xcs", k2].Value = string.Format(AppSettings.XswFmtStr_Sl, Math.Max(nowSl - yjhsl - mykcs - myZgs - myZcs, 0)); ;

                            myIsFind = true;
                            break;
                        }
                    }

                    // New items get their workshop, in-transit and monthly figures from the
                    // helpers, computed across all orders in the list.
                    if (!myIsFind)
                    {
                        decimal myPt_Sl1 = 0;
                        decimal myPt_Kcs = 0;
                        decimal myZcs = 0;
                        decimal myZgs = 0;
                        decimal myCxs = 0;
                        decimal yjhsl = 0;

                        myPt_Sl1 = Convert.ToDecimal(sdr["sl"]);
                        myPt_Kcs = Convert.ToDecimal(sdr["kcsl"]);

                        myZcs = dZcsl(bomId, ddhmList);
                        myZgs = dZgsl(bomId, ddhmList);

                        //月计划数
                        yjhsl = dYjhsl(bomId, ddhmList);

                        //车间需要数
                        myCxs = myPt_Sl1 - yjhsl - myPt_Kcs - myZcs - myZgs;
                        if (myCxs < 0) myCxs = 0;


                        // Cells must follow the grid's column order, as in the OleDb branch,
                        // because they are bound to columns by position.
                        item = new DataGridViewRow();
                        eachCell = null;
                        //删除
                        eachCell = new DataGridViewLinkCell();
                        eachCell.Value = "X";
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //标码
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["bm"].ToString();
                        eachCell.Tag = sdr["id"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //品名
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["pm"].ToString();

                        // The picture name follows the same rule as the OleDb branch: s20, or the
                        // code plus ".jpg" when picNameUseHpid is 1.
                        string myPmCtl = "";
                        if (picNameUseHpid != 1) //货品图片名称取s20或标码
                            myPmCtl = Convert.ToString(sdr["s20"]);
                        else
                            myPmCtl = Convert.ToString(sdr["bm"]) + ".jpg";

                        // The picture folder depends on the configured database type: zbDir for
                        // Access, AppPath otherwise.
                        if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", zbDir, myPmCtl)))
                            {
                                eachCell.Style.ForeColor = Color.Black;
                                eachCell.ToolTipText = "无图片";
                            }
                            else
                            {
                                eachCell.Style.ForeColor = Color.Orange;
                                eachCell.ToolTipText = "有图片";
                            }
                        }
                        else
                        {
                            if (!File.Exists(string.Format(@"{0}货品图片\{1}", AppSettings.AppPath, myPmCtl)))
                            {
                                eachCell.Style.ForeColor = Color.Black;
                                eachCell.ToolTipText = "无图片";
                            }
                            else
                            {
                                eachCell.Style.ForeColor = Color.Orange;
                                eachCell.ToolTipText = "有图片";
                            }
                        }
                        // The styled name cell takes the third position, right after the code
                        // cell.
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //规格
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["gg"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //单位
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["dw"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示计划数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myPt_Sl1);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //月计划数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, yjhsl);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示采购数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, 0);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示单价
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, 0);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示库存数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myPt_Kcs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示往车间数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myZcs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示在途数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myZgs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示车间需要数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = string.Format(AppSettings.XswFmtStr_Sl, myCxs);
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合


                        //显示备注
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["bz"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示工艺数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["haveGx"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示BOM数
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["haveBom"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合

                        //显示拼音简称
                        eachCell = new DataGridViewTextBoxCell();
                        eachCell.Value = sdr["s20"].ToString();
                        item.Cells.Add(eachCell); //注意这里是添加到行的集合


                        // The completed row is appended above the new-row placeholder.
                        dgv.Rows.Add(item); //注意这里是添加到具体行
                    }
                }
            }
        }

        // The totals list is the same as in the DataTable version, with columns named and formats
        // taken from the current settings.
        System.Collections.ArrayList myY = new System.Collections.ArrayList();
        myY.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("yjhs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));

        myY.Add(string.Format("kcs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("xcs|1|{0}", AppSettings.XswFmtStr_Sl));

        myY.Add(string.Format("zcs|1|{0}", AppSettings.XswFmtStr_Sl));
        myY.Add(string.Format("zgs|1|{0}", AppSettings.XswFmtStr_Sl));

        dgvSumOrAvg(dgv, myY);
        // This step needs the new-row placeholder, as in the other loaders.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];


        // A full collection is forced once loading ends.
        GC.Collect();
    }

    /// <summary>
    /// 生产用销售使用（采油）
    /// 销售单详细载入数据
    /// </summary>
    /// <param name="dgv"></param>
    /// <param name="ddhm"></param>
    public static void ShowDanDetail_KhddByDt(DataGridView dgv, string ddhm)
    {
        // A null order number is treated as empty before quotes are doubled. This query selects
        // the hpz and szz columns but not stock or the helper figures.
        string mySqlStr = string.Format("select tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as szz1,tb_01.d12 as szz2,tb_45b.s09 as bz,tb_45b.d01 as sl,tb_45b.d02 as dj,tb_45b.d03 as je from tb_01,tb_45b where (tb_45b.s10='{0}') and (tb_45b.i99=0) and (tb_01.id=tb_45b.i01) ", (ddhm ?? "").Replace("'", "''"));
        DataTable mydt = Sub.GetDt(mySqlStr);
        // The grid is cleared only when the order has lines. An order with no lines leaves the
        // current rows in place.
        if (mydt.Rows.Count > 0)
        {
            dgv.Rows.Clear();

            for (int k = 0; k < mydt.Rows.Count; k++)
            {
                // Rows are appended one per order line with no merging, so an item listed twice in
                // the order shows twice.
                dgv.Rows.Add();
                dgv["del", dgv.NewRowIndex - 1].Value = "X";
                dgv["del", dgv.NewRowIndex - 1].ToolTipText = "删除本行";
                dgv["bm", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["bm"].ToString();
                // The Tag keeps the item id as a string, as in the analysis loaders.
                dgv["bm", dgv.NewRowIndex - 1].Tag = mydt.Rows[k]["id"].ToString();
                dgv["pm", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["pm"].ToString();
                dgv["gg", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["gg"].ToString();
                dgv["dw", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["dw"].ToString();
                // Quantity, price and amount each use their own format setting.
                dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(mydt.Rows[k]["sl"]));
                dgv["dj", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Dj, Convert.ToDecimal(mydt.Rows[k]["dj"]));
                dgv["je", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Je, Convert.ToDecimal(mydt.Rows[k]["je"]));
                dgv["bz", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["bz"].ToString();

                string mydecde;
                string myszz2;
                // szz1 and szz2 are written as "0" for each row.
                mydecde = "0";
                myszz2 = "0";

                dgv["hpz1", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["hpz1"].ToString();
                dgv["hpz2", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["hpz2"].ToString();
                dgv["hpz3", dgv.NewRowIndex - 1].Value = mydt.Rows[k]["hpz3"].ToString();
                dgv["szz1", dgv.NewRowIndex - 1].Value = mydecde;
                dgv["szz2", dgv.NewRowIndex - 1].Value = myszz2;
            }
            // Only quantity and amount are listed for dgvSumOrAvg here.
            System.Collections.ArrayList myY = new System.Collections.ArrayList();
            myY.Add(string.Format("sl|1|{0}", AppSettings.XswFmtStr_Sl));
            myY.Add(string.Format("je|1|{0}", AppSettings.XswFmtStr_Je));

            dgvSumOrAvg(dgv, myY);
        }
        // The current cell moves to the placeholder row whether or not any lines were loaded.
        dgv.CurrentCell = dgv[1, dgv.NewRowIndex];


        // A collection is forced after loading, as in the other methods.
        GC.Collect();
    }

}
