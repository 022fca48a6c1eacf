/*
 * Builds a flat list of items and their components from the order lines in a grid, exploding bills
 * of materials up to five levels below each grid item. Each grid row names an item through the Tag
 * of its "bm" cell. The row's quantities and flags come from its cells, while code, name, spec and
 * unit come from tb_01. When an item has a positive quantity to explode and its havebom flag is 1,
 * its tb_04 child rows are fetched. Each child's need is the parent's quantity times the usage,
 * added to any quantity the list already holds for that child. The string list is the only shared
 * state: every level scans and rewrites it, so an item reached from several rows or parents ends
 * up as one summed entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

public partial class BomListBuilder
{
    /// <summary>
    /// Returns one entry per distinct item id, in the order each id first appears, formatted as
    /// id|quantity|stock|bm|pm|gg|dw|havebom|havegx|zcs|zgs|yjhs. ddhmlist is only handed to dZcsl,
    /// dZgsl and dYjhsl for component rows, because grid rows supply those three values from their
    /// own cells. A grid with no rows gives an empty list.
    /// </summary>
    public static List<string> GetHplistFromDdfx(DataGridView dgv, System.Collections.Generic.List<string> ddhmlist)
    {
        // Each add below happens only after a scan has found no entry with the same id, so an id
        // appears at most once. Each summing scan therefore yields either that single entry's
        // quantity or zero.
        System.Collections.Generic.List<string> list = new System.Collections.Generic.List<string>();
        for (int i = 0; i < dgv.Rows.Count; i++)
        {
            // Scanning stops at the first row whose "bm" Tag is null, so later rows are skipped
            // even if they carry Tags.
            if ((dgv.Rows[i].Cells["bm"].Tag == null))
            {
                break;
            }
            // The Tag must convert to an int item id. The lookup assumes tb_01 has a row for it,
            // since dt.Rows[0] throws IndexOutOfRangeException on an empty result. Only bm, pm, gg
            // and dw are taken from that row; stock and flags come from the grid cells instead.
            int lngTag01 = System.Convert.ToInt32(dgv.Rows[i].Cells["bm"].Tag);
            System.Data.DataTable dt = AppCore.Sub.GetDt(string.Format("select tb_01.id as id,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s20 as s20 from tb_01 where tb_01.id={0}", lngTag01));
            // Cell text is parsed with Convert, so an empty or non-numeric cell throws
            // FormatException and aborts the whole build. havebom must be 1 for the item's
            // components to be fetched below.
            int intGxbom = System.Convert.ToInt32(dgv.Rows[i].Cells["havebom"].EditedFormattedValue.ToString());
            int intGxLx = System.Convert.ToInt32(dgv.Rows[i].Cells["havegx"].EditedFormattedValue.ToString());
            decimal dclSl = System.Convert.ToDecimal(dgv.Rows[i].Cells["sl"].EditedFormattedValue.ToString());
            decimal dclKc = System.Convert.ToDecimal(dgv.Rows[i].Cells["kcs"].EditedFormattedValue.ToString());
            decimal dclYjhs = System.Convert.ToDecimal(dgv.Rows[i].Cells["yjhs"].EditedFormattedValue.ToString());
            decimal dclZcs = System.Convert.ToDecimal(dgv.Rows[i].Cells["zcs"].EditedFormattedValue.ToString());
            decimal dclZgs = System.Convert.ToDecimal(dgv.Rows[i].Cells["zgs"].EditedFormattedValue.ToString());
            decimal dclXcs = System.Convert.ToDecimal(dgv.Rows[i].Cells["xcs"].EditedFormattedValue.ToString());
            // dclKbs is the quantity this row explodes into components. It is set below to the
            // row's sl if the item was already listed, otherwise to its xcs.
            decimal dclKbs = 0;
            string strBm = dt.Rows[0]["bm"].ToString();
            string strPm = dt.Rows[0]["pm"].ToString();
            string strGg = dt.Rows[0]["gg"].ToString();
            string strDw = dt.Rows[0]["dw"].ToString();
            // dclfjdkc holds the quantity already listed for this id, for example from an earlier
            // row or as a component of an earlier item.
            decimal dclfjdkc = 0;
            for (int j = 0; j < list.Count; j++)
            {
                // Parsing relies on AppCore.AppSettings.ch splitting the '|'-joined entries, so
                // that field 0 is the id and field 1 the quantity.
                string[] ss = (string[])(list[j].Trim().Split(AppCore.AppSettings.ch));
                if ((System.Convert.ToInt32(ss[0].Trim()) == lngTag01))
                {
                    dclfjdkc = dclfjdkc + System.Convert.ToDecimal(ss[1].Trim());
                }

            }

            bool lblxz = false;
            for (int j = 0; j < list.Count; j++)
            {
                string[] ss = (string[])(list[j].Trim().Split(AppCore.AppSettings.ch));
                if ((System.Convert.ToInt32(ss[0].Trim()) == lngTag01))
                {
                    // An existing entry gets this row's sl added to its quantity, and its other
                    // fields are overwritten with this row's values. With 6 already listed and sl
                    // 10, the entry becomes 16, while only 10 is exploded.
                    list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", lngTag01.ToString(), (dclSl + dclfjdkc), dclKc, strBm, strPm, strGg, strDw, intGxbom, intGxLx, dclZcs, dclZgs, dclYjhs);
                    dclKbs = dclSl;
                    lblxz = true;
                    break;
                }

            }

            if ((!lblxz))
            {
                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", lngTag01.ToString(), dclSl, dclKc, strBm, strPm, strGg, strDw, intGxbom, intGxLx, dclZcs, dclZgs, dclYjhs));
                // A new item is listed with sl but explodes by xcs. With sl 10 and xcs 4, the
                // entry shows 10 and 4 is passed down to the components.
                dclKbs = dclXcs;
            }

            // Items with an explode quantity of zero or less, or with havebom other than 1, are
            // listed, but their components are not fetched.
            if ((dclKbs > 0 && intGxbom == 1))
            {
                // tb_04 links parent i01 to child i02, with d01 read as usage per parent unit. The
                // join brings the child's stock, flags and descriptive fields from tb_01. Each
                // deeper level repeats this query with the current child as parent.
                System.Data.DataTable dt1 = AppCore.Sub.GetDt(string.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", lngTag01));
                for (int j = 0; j < dt1.Rows.Count; j++)
                {
                    int hqid = System.Convert.ToInt32(dt1.Rows[j]["id"]);
                    int gxbom = System.Convert.ToInt32(dt1.Rows[j]["havebom"]);
                    int gxlx = System.Convert.ToInt32(dt1.Rows[j]["havegx"]);
                    decimal dclfjdkc1 = 0;
                    // Component rows take these three values from dZcsl, dZgsl and dYjhsl for this
                    // child id rather than from grid cells.
                    decimal dclZc = dZcsl(hqid, ddhmlist);
                    decimal dclZg = dZgsl(hqid, ddhmlist);
                    decimal dclYjh = dYjhsl(hqid, ddhmlist);
                    decimal dclKb = 0;
                    decimal dclNxxq = 0;
                    decimal yl = System.Convert.ToDecimal(dt1.Rows[j]["yl"]);
                    decimal kc = System.Convert.ToDecimal(dt1.Rows[j]["kcsl"]);
                    string bm = dt1.Rows[j]["bm"].ToString().Trim();
                    string pm = dt1.Rows[j]["pm"].ToString().Trim();
                    string gg = dt1.Rows[j]["gg"].ToString().Trim();
                    string dw = dt1.Rows[j]["dw"].ToString().Trim();
                    // dclfjdkc1 picks up the quantity already accumulated for this child from
                    // earlier rows or other parents.
                    for (int k = 0; k < list.Count; k++)
                    {
                        string[] ss = (string[])(list[k].Trim().Split(AppCore.AppSettings.ch));
                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid))
                        {
                            dclfjdkc1 = dclfjdkc1 + System.Convert.ToDecimal(ss[1].Trim());
                        }

                    }

                    // dclXq is the cumulative need written into the entry, and dclNxxq is only
                    // this parent's contribution, which the next level multiplies. With dclKbs 4,
                    // yl 2 and 3 already listed, dclXq is 11 and dclNxxq is 8.
                    decimal dclXq = dclKbs * yl + dclfjdkc1;
                    dclNxxq = dclKbs * yl;
                    bool lblxz1 = false;
                    for (int k = 0; k < list.Count; k++)
                    {
                        string[] ss = (string[])(list[k].Trim().Split(AppCore.AppSettings.ch));
                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid))
                        {
                            list[k] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid.ToString(), dclXq, kc, bm, pm, gg, dw, gxbom, gxlx, dclZc, dclZg, dclYjh);
                            // The net shortage is taken from the cumulative need. With dclXq 11,
                            // dclYjh 2, kc 5, dclZc 1 and dclZg 0, it is 11-2-5-1-0 = 3. The
                            // entry's stock and the three looked-up values are also replaced with
                            // this child's current values.
                            dclKb = dclXq - dclYjh - kc - dclZc - dclZg;
                            lblxz1 = true;
                            break;
                        }

                    }

                    if ((!lblxz1))
                    {
                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid.ToString(), dclXq, kc, bm, pm, gg, dw, gxbom, gxlx, dclZc, dclZg, dclYjh));
                        dclKb = dclXq - dclYjh - kc - dclZc - dclZg;
                    }

                    // The child is exploded only on a positive shortage with havebom 1. The
                    // quantity handed down is dclNxxq, the gross contribution, while dclKb only
                    // decides whether to descend.
                    if ((dclKb > 0 && gxbom == 1))
                    {
                        // This is the same child query, now with the level-one child as parent.
                        // Because the depth is fixed, a BOM that leads back to an ancestor still
                        // ends, adding to that ancestor's entry instead of looping.
                        System.Data.DataTable dt2 = AppCore.Sub.GetDt(string.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", hqid));
                        for (int k = 0; k < dt2.Rows.Count; k++)
                        {
                            int hqid1 = System.Convert.ToInt32(dt2.Rows[k]["id"]);
                            int gxbom1 = System.Convert.ToInt32(dt2.Rows[k]["havebom"]);
                            int gxlx1 = System.Convert.ToInt32(dt2.Rows[k]["havegx"]);
                            decimal dclfjdkc11 = 0;
                            decimal dclZc1 = dZcsl(hqid1, ddhmlist);
                            decimal dclZg1 = dZgsl(hqid1, ddhmlist);
                            decimal dclYjh1 = dYjhsl(hqid1, ddhmlist);
                            decimal dclKb1 = 0;
                            decimal dclNxxq1 = 0;
                            decimal yl1 = System.Convert.ToDecimal(dt2.Rows[k]["yl"]);
                            decimal kc1 = System.Convert.ToDecimal(dt2.Rows[k]["kcsl"]);
                            string bm1 = dt2.Rows[k]["bm"].ToString().Trim();
                            string pm1 = dt2.Rows[k]["pm"].ToString().Trim();
                            string gg1 = dt2.Rows[k]["gg"].ToString().Trim();
                            string dw1 = dt2.Rows[k]["dw"].ToString().Trim();
                            for (int l = 0; l < list.Count; l++)
                            {
                                string[] ss = (string[])(list[l].Trim().Split(AppCore.AppSettings.ch));
                                if ((System.Convert.ToInt32(ss[0].Trim()) == hqid1))
                                {
                                    dclfjdkc11 = dclfjdkc11 + System.Convert.ToDecimal(ss[1].Trim());
                                }

                            }

                            // Level two repeats the level-one steps, scaling the parent's dclNxxq
                            // by yl1. With dclNxxq 8 and yl1 0.5, 4 is added to whatever this
                            // grandchild already has.
                            decimal dclXq1 = dclNxxq * yl1 + dclfjdkc11;
                            dclNxxq1 = dclNxxq * yl1;
                            bool lblxz2 = false;
                            for (int l = 0; l < list.Count; l++)
                            {
                                string[] ss = (string[])(list[l].Trim().Split(AppCore.AppSettings.ch));
                                if ((System.Convert.ToInt32(ss[0].Trim()) == hqid1))
                                {
                                    list[l] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid1.ToString(), dclXq1, kc1.ToString(), bm1, pm1, gg1, dw1, gxbom1, gxlx1, dclZc1, dclZg1, dclYjh1);
                                    dclKb1 = dclXq1 - dclYjh1 - kc1 - dclZc1 - dclZg1;
                                    lblxz2 = true;
                                    break;
                                }

                            }

                            if ((!lblxz2))
                            {
                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid1.ToString(), dclXq1, kc1.ToString(), bm1, pm1, gg1, dw1, gxbom1, gxlx1, dclZc1, dclZg1, dclYjh1));
                                dclKb1 = dclXq1 - dclYjh1 - kc1 - dclZc1 - dclZg1;
                            }

                            // The same rule applies one level down: descend only on a positive
                            // shortage with havebom 1.
                            if ((dclKb1 > 0 && gxbom1 == 1))
                            {
                                // The level-two child becomes the parent for the level-three
                                // query.
                                System.Data.DataTable dt3 = AppCore.Sub.GetDt(string.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", hqid1));
                                for (int l = 0; l < dt3.Rows.Count; l++)
                                {
                                    int hqid2 = System.Convert.ToInt32(dt3.Rows[l]["id"]);
                                    int gxbom2 = System.Convert.ToInt32(dt3.Rows[l]["havebom"]);
                                    int gxlx2 = System.Convert.ToInt32(dt3.Rows[l]["havegx"]);
                                    decimal dclfjdkc2 = 0;
                                    decimal dclZc2 = dZcsl(hqid2, ddhmlist);
                                    decimal dclZg2 = dZgsl(hqid2, ddhmlist);
                                    decimal dclYjh2 = dYjhsl(hqid2, ddhmlist);
                                    decimal dclKb2 = 0;
                                    decimal dclNxxq2 = 0;
                                    decimal yl2 = System.Convert.ToDecimal(dt3.Rows[l]["yl"]);
                                    decimal kc2 = System.Convert.ToDecimal(dt3.Rows[l]["kcsl"]);
                                    string bm2 = dt3.Rows[l]["bm"].ToString().Trim();
                                    string pm2 = dt3.Rows[l]["pm"].ToString().Trim();
                                    string gg2 = dt3.Rows[l]["gg"].ToString().Trim();
                                    string dw2 = dt3.Rows[l]["dw"].ToString().Trim();
                                    for (int m = 0; m < list.Count; m++)
                                    {
                                        string[] ss = (string[])(list[m].Trim().Split(AppCore.AppSettings.ch));
                                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid2))
                                        {
                                            dclfjdkc2 = dclfjdkc2 + System.Convert.ToDecimal(ss[1].Trim());
                                        }

                                    }

                                    // Multipliers chain through the levels. A grid quantity of 4
                                    // through usages 2, 0.5 and 3 reaches 4×2×0.5×3 = 12 here,
                                    // plus any quantity already listed for this id.
                                    decimal dclXq2 = dclNxxq1 * yl2 + dclfjdkc2;
                                    dclNxxq2 = dclNxxq1 * yl2;
                                    bool lblxz3 = false;
                                    for (int m = 0; m < list.Count; m++)
                                    {
                                        string[] ss = (string[])(list[m].Trim().Split(AppCore.AppSettings.ch));
                                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid2))
                                        {
                                            list[m] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid2.ToString(), dclXq2, kc2.ToString(), bm2, pm2, gg2, dw2, gxbom2, gxlx2, dclZc2, dclZg2, dclYjh2);
                                            // The shortage again subtracts dclYjh2, stock and the
                                            // other two looked-up values from the cumulative need
                                            // dclXq2.
                                            dclKb2 = dclXq2 - dclYjh2 - kc2 - dclZc2 - dclZg2;
                                            lblxz3 = true;
                                            break;
                                        }

                                    }

                                    if ((!lblxz3))
                                    {
                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid2.ToString(), dclXq2, kc2.ToString(), bm2, pm2, gg2, dw2, gxbom2, gxlx2, dclZc2, dclZg2, dclYjh2));
                                        dclKb2 = dclXq2 - dclYjh2 - kc2 - dclZc2 - dclZg2;
                                    }

                                    // Level four is reached only when this level-three child has a
                                    // positive shortage and havebom 1.
                                    if ((dclKb2 > 0 && gxbom2 == 1))
                                    {
                                        System.Data.DataTable dt4 = AppCore.Sub.GetDt(string.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", hqid2));
                                        for (int n = 0; n < dt4.Rows.Count; n++)
                                        {
                                            int hqid3 = System.Convert.ToInt32(dt4.Rows[n]["id"]);
                                            int gxbom3 = System.Convert.ToInt32(dt4.Rows[n]["havebom"]);
                                            int gxlx3 = System.Convert.ToInt32(dt4.Rows[n]["havegx"]);
                                            decimal dclfjdkc3 = 0;
                                            decimal dclZc3 = dZcsl(hqid3, ddhmlist);
                                            decimal dclZg3 = dZgsl(hqid3, ddhmlist);
                                            decimal dclYjh3 = dYjhsl(hqid3, ddhmlist);
                                            decimal dclKb3 = 0;
                                            decimal dclNxxq3 = 0;
                                            decimal yl3 = System.Convert.ToDecimal(dt4.Rows[n]["yl"]);
                                            decimal kc3 = System.Convert.ToDecimal(dt4.Rows[n]["kcsl"]);
                                            string bm3 = dt4.Rows[n]["bm"].ToString().Trim();
                                            string pm3 = dt4.Rows[n]["pm"].ToString().Trim();
                                            string gg3 = dt4.Rows[n]["gg"].ToString().Trim();
                                            string dw3 = dt4.Rows[n]["dw"].ToString().Trim();
                                            for (int o = 0; o < list.Count; o++)
                                            {
                                                string[] ss = (string[])(list[o].Trim().Split(AppCore.AppSettings.ch));
                                                if ((System.Convert.ToInt32(ss[0].Trim()) == hqid3))
                                                {
                                                    dclfjdkc3 = dclfjdkc3 + System.Convert.ToDecimal(ss[1].Trim());
                                                }

                                            }

                                            // dclNxxq3 carries the product of all usages down to
                                            // level five.
                                            decimal dclXq3 = dclNxxq2 * yl3 + dclfjdkc3;
                                            dclNxxq3 = dclNxxq2 * yl3;
                                            bool lblxz4 = false;
                                            for (int o = 0; o < list.Count; o++)
                                            {
                                                string[] ss = (string[])(list[o].Trim().Split(AppCore.AppSettings.ch));
                                                if ((System.Convert.ToInt32(ss[0].Trim()) == hqid3))
                                                {
                                                    list[o] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid3.ToString(), dclXq3, kc3.ToString(), bm3, pm3, gg3, dw3, gxbom3, gxlx3, dclZc3, dclZg3, dclYjh3);
                                                    // This shortage decides the last descent; nothing
                                                    // deeper than level five is ever fetched.
                                                    dclKb3 = dclXq3 - dclYjh3 - kc3 - dclZc3 - dclZg3;
                                                    lblxz4 = true;
                                                    break;
                                                }

                                            }

                                            if ((!lblxz4))
                                            {
                                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid3.ToString(), dclXq3, kc3.ToString(), bm3, pm3, gg3, dw3, gxbom3, gxlx3, dclZc3, dclZg3, dclYjh3));
                                                dclKb3 = dclXq3 - dclYjh3 - kc3 - dclZc3 - dclZg3;
                                            }

                                            // Level five is the last level. Its entries are
                                            // computed and merged, but no shortage is computed and
                                            // no further query is made, so components more than
                                            // five levels below a grid item never appear.
                                            if ((dclKb3 > 0 && gxbom3 == 1))
                                            {
                                                System.Data.DataTable dt5 = AppCore.Sub.GetDt(string.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", hqid3));
                                                for (int p = 0; p < dt5.Rows.Count; p++)
                                                {
                                                    int hqid4 = System.Convert.ToInt32(dt5.Rows[p]["id"]);
                                                    int gxbom4 = System.Convert.ToInt32(dt5.Rows[p]["havebom"]);
                                                    int gxlx4 = System.Convert.ToInt32(dt5.Rows[p]["havegx"]);
                                                    decimal dclfjdkc4 = 0;
                                                    decimal dclZc4 = dZcsl(hqid4, ddhmlist);
                                                    decimal dclZg4 = dZgsl(hqid4, ddhmlist);
                                                    decimal dclYjh4 = dYjhsl(hqid4, ddhmlist);
                                                    decimal yl4 = System.Convert.ToDecimal(dt5.Rows[p]["yl"]);
                                                    decimal kc4 = System.Convert.ToDecimal(dt5.Rows[p]["kcsl"]);
                                                    string bm4 = dt5.Rows[p]["bm"].ToString().Trim();
                                                    string pm4 = dt5.Rows[p]["pm"].ToString().Trim();
                                                    string gg4 = dt5.Rows[p]["gg"].ToString().Trim();
                                                    string dw4 = dt5.Rows[p]["dw"].ToString().Trim();
                                                    for (int q = 0; q < list.Count; q++)
                                                    {
                                                        string[] ss = (string[])(list[q].Trim().Split(AppCore.AppSettings.ch));
                                                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid4))
                                                        {
                                                            dclfjdkc4 = dclfjdkc4 + System.Convert.ToDecimal(ss[1].Trim());
                                                        }

                                                    }

                                                    // The level-five need adds this contribution to the
                                                    // quantity already listed, as at the levels above.
                                                    decimal dclXq4 = dclNxxq3 * yl4 + dclfjdkc4;
                                                    bool lblxz5 = false;
                                                    // An existing level-five entry is rewritten in
                                                    // place, and its fields are replaced by this row's
                                                    // values.
                                                    for (int q = 0; q < list.Count; q++)
                                                    {
                                                        string[] ss = (string[])(list[q].Trim().Split(AppCore.AppSettings.ch));
                                                        if ((System.Convert.ToInt32(ss[0].Trim()) == hqid4))
                                                        {
                                                            list[q] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid4.ToString(), dclXq4, kc4.ToString(), bm4, pm4, gg4, dw4, gxbom4, gxlx4, dclZc4, dclZg4, dclYjh4);
                                                            lblxz5 = true;
                                                            break;
                                                        }

                                                    }

                                                    if ((!lblxz5))
                                                    {
                                                        // A first-seen level-five component is appended, but
                                                        // its own components are not fetched.
                                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}", hqid4.ToString(), dclXq4, kc4.ToString(), bm4, pm4, gg4, dw4, gxbom4, gxlx4, dclZc4, dclZg4, dclYjh4));
                                                    }

                                                }

                                            }

                                        }

                                    }

                                }

                            }

                        }

                    }

                }

            }

        }

        // Entries keep the order in which each id was first added: a grid item precedes its
        // components unless an earlier row or parent already listed that component.
        return list;
    }
}
