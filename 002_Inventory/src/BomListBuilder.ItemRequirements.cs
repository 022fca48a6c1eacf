/*
 * Builds a material requirement list for one ordered item, netting stock on hand at every level of
 * its bill of materials. The input string is split into an item id and an order quantity. The item
 * row is read through Sub.GetDt, and so are the bill lines of each item that must be expanded. The
 * levels are explicit nested loops rather than recursion, reaching at most five component levels
 * below the ordered item, so the walk stops there whatever the bill data holds. All levels share
 * one list of pipe-separated entries with one entry per item id, so a component reached through
 * several parents keeps growing one total while its stock is deducted only once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AppCore;

public partial class BomListBuilder {
    /// <summary>
    /// Returns one string per distinct item, with fields in this order: id, gross required
    /// quantity, stock, bm, pm, gg, dw, havebom, lb. Note that dw comes before havebom and lb comes
    /// last, unlike the order of the select columns. Callers that split an entry must use this
    /// position order. If no tb_01 row matches the id, the list comes back empty.
    /// </summary>
    public static List<string> GetHpList(String hpInfo)
    {
        List<String> list=new List<string>();
        // hpInfo must hold fields separated by AppSettings.ch: field 0 an integer item id and
        // field 1 the order quantity. A non-numeric id makes Convert.ToInt32 throw
        // FormatException. When a row matches and the second field is missing, reading sList[1]
        // throws IndexOutOfRangeException.
        String[] sList=hpInfo.Split(AppSettings.ch);
        // The id is converted to an int before it is formatted into the query text. The select
        // renames columns to bm, pm, gg, lb, dw, dgsl, kcsl and havebom, and every later level
        // reads the same aliases.
        DataTable dt0 = Sub.GetDt(String.Format("select id,s01 as bm,s02 as pm,s03 as gg,s04 as lb,s05 as dw,d01 as dgsl,d04 as kcsl,i05 as havebom from tb_01 where id={0}", Convert.ToInt32(sList[0])));
        if (dt0.Rows.Count > 0)
        {
            // The order quantity from the input replaces the stored d01 value in the in-memory
            // DataTable row only. Only row 0 is overwritten, so any further row would keep its
            // stored quantity.
            dt0.Rows[0]["dgsl"] = sList[1];
        }
        // Normally a single pass, because the lookup is by id. The whole multi-level expansion
        // below runs inside this loop for each row returned.
        for (int i = 0; i < dt0.Rows.Count; i++)
        {
            int id= Convert.ToInt32(dt0.Rows[i]["id"]);
            int havebom= Convert.ToInt32(dt0.Rows[i]["havebom"]);
            // Convert.ToDecimal throws InvalidCastException if dgsl or kcsl holds DBNull, and the
            // same holds for the yl and kcsl columns read at each level below.
            decimal dgsl = Convert.ToDecimal(dt0.Rows[i]["dgsl"]);
            decimal kcsl = Convert.ToDecimal(dt0.Rows[i]["kcsl"]);
            decimal recorded = 0;
            decimal shortfall = 0;
            string bm = dt0.Rows[i]["bm"].ToString().Trim();
            string pm = dt0.Rows[i]["pm"].ToString().Trim();
            string gg = dt0.Rows[i]["gg"].ToString().Trim();
            string lb = dt0.Rows[i]["lb"].ToString().Trim();
            string dw = dt0.Rows[i]["dw"].ToString().Trim();
            // The list is empty at this point, so recorded stays 0 and zxs equals the order quantity.
            for (int j = 0; j < list.Count; j++)
            {
                String[] ts = list[j].Trim().Split(AppSettings.ch);
                if (Convert.ToInt32(ts[0].Trim()) == id)
                {
                    recorded += Convert.ToDecimal(ts[1].Trim());
                }
            }
            // shortfall is what stock on hand does not cover. For example, an order of 10 with stock of 4
            // gives shortfall = 6. The next level multiplies this shortfall, not the gross amount.
            decimal zxs = dgsl + recorded;
            // shortfall can be negative when stock exceeds the order, but in that case the component
            // block below is skipped.
            shortfall = zxs - kcsl;
            // jd1 marks whether an entry for this id already exists. Replacing the entry when
            // found and appending it otherwise keeps one entry per id, and the summing loops rely
            // on that.
            bool jd1 = false;
            for (int j = 0; j < list.Count; j++)
            {
                String[] ts = list[j].Trim().Split(AppSettings.ch);
                if (Convert.ToInt32(ts[0].Trim()) == id)
                {
                    // The stored quantity is the gross total zxs, not the shortfall, so each entry
                    // shows total requirement and stock side by side.
                    list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id.ToString(), zxs, kcsl, bm, pm, gg,dw, havebom, lb);
                    jd1 = true;
                    break;
                }
            }
            if (jd1 == false)
            {
                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id.ToString(), zxs, kcsl, bm, pm, gg,dw, havebom, lb));
            }
            // Expansion compares the gross requirement with stock. An order of 10 with stock 4 and
            // havebom 1 expands with shortfall 6. An order of 3 with stock 4 only records the item
            // and lists no components.
            if (zxs > kcsl && havebom == 1)
            {
                // Returns one row per bill line of the parent: tb_04.i01 is the parent id, i02 the
                // component id and d01 the per-unit quantity yl, joined to tb_01 for the
                // component's stock, havebom and text fields. Each expanded item costs one
                // database round trip. An item with havebom 1 but no bill lines returns an empty
                // table and adds nothing.
                DataTable dt = Sub.GetDt(String.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", id));
                // Components are handled in the row order the query returns, and each one is fully
                // expanded depth-first before the next sibling, which fixes the order of entries
                // in the result.
                for (int k = 0; k < dt.Rows.Count; k++)
                {
                    int id1 = Convert.ToInt32(dt.Rows[k]["id"]);
                    int havebom1 = Convert.ToInt32(dt.Rows[k]["havebom"]);
                    decimal xscys = 0;
                    decimal recorded1 = 0;
                    decimal shortfall1 = 0;
                    decimal yl = Convert.ToDecimal(dt.Rows[k]["yl"]);
                    decimal kcsl1 = Convert.ToDecimal(dt.Rows[k]["kcsl"]);
                    string bm1 = dt.Rows[k]["bm"].ToString().Trim();
                    string pm1 = dt.Rows[k]["pm"].ToString().Trim();
                    string gg1 = dt.Rows[k]["gg"].ToString().Trim();
                    string lb1 = dt.Rows[k]["lb"].ToString().Trim();
                    string dw1 = dt.Rows[k]["dw"].ToString().Trim();
                    // recorded1 collects the amount already recorded for this component by an earlier
                    // parent, so shared components add up. With one entry per id, this is simply
                    // that entry's required value.
                    for (int j = 0; j < list.Count; j++)
                    {
                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                        if (Convert.ToInt32(ts[0].Trim()) == id1)
                        {
                            recorded1 += Convert.ToDecimal(ts[1].Trim());
                        }
                    }
                    // The requirement is the parent shortfall times the per-unit quantity, plus
                    // what was already recorded. For example, a shortfall of 6 times 2 per unit
                    // plus 5 already recorded gives need1 = 17.
                    decimal need1 = shortfall * yl + recorded1;
                    // shortfall1 is the part of this component's shortfall not yet passed down, and it
                    // drives the level below it. It can be negative.
                    shortfall1 = need1 - Math.Max(recorded1, kcsl1);
                    // Math.Max makes stock count only once across all parents. On a first visit
                    // with recorded1 0, stock 3 and need1 12, shortfall1 is 9. On a later visit
                    // with recorded1 12, which is already above stock, and new demand 8, need1 is
                    // 20 and shortfall1 is 20 - 12 = 8, so all the new demand passes down.
                    bool jd2 = false;
                    for (int j = 0; j < list.Count; j++)
                    {
                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                        if (Convert.ToInt32(ts[0].Trim()) == id1)
                        {
                            // The stored quantity is replaced rather than added to, because need1
                            // already includes recorded1. Adding need1 on top of the old value
                            // would count the earlier amount twice.
                            xscys = need1;
                            list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id1.ToString(), xscys, kcsl1, bm1, pm1, gg1,dw1, havebom1, lb1);
                            jd2 = true;
                            break;
                        }
                    }
                    // This is the first time this component is reached, so recorded1 was 0 and the
                    // entry holds just shortfall * yl.
                    if (jd2 == false)
                    {
                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id1.ToString(), need1, kcsl1, bm1, pm1, gg1,dw1, havebom1, lb1));
                    }
                    // The test uses the gross need1, not shortfall1. A component whose accumulated
                    // total has passed its stock is therefore expanded again on a later visit, but
                    // only shortfall1 flows into its components.
                    if (need1 > kcsl1 && havebom1 == 1)
                    {
                        // Same bill query as the level above, keyed by the component id1, so each
                        // level reads only the direct components of its parent.
                        DataTable dt1 = Sub.GetDt(String.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", id1));
                        for (int k1 = 0; k1 < dt1.Rows.Count; k1++)
                        {
                            // The third level repeats the second level's steps, with shortfall1 as
                            // the parent shortfall and dt1's rows as the components.
                            int id2 = Convert.ToInt32(dt1.Rows[k1]["id"]);
                            int havebom2 = Convert.ToInt32(dt1.Rows[k1]["havebom"]);
                            decimal xscys2 = 0;
                            decimal recorded2 = 0;
                            decimal shortfall2 = 0;
                            decimal yl2 = Convert.ToDecimal(dt1.Rows[k1]["yl"]);
                            decimal kcsl2 = Convert.ToDecimal(dt1.Rows[k1]["kcsl"]);
                            string bm2 = dt1.Rows[k1]["bm"].ToString().Trim();
                            string pm2 = dt1.Rows[k1]["pm"].ToString().Trim();
                            string gg2 = dt1.Rows[k1]["gg"].ToString().Trim();
                            string lb2 = dt1.Rows[k1]["lb"].ToString().Trim();
                            string dw2 = dt1.Rows[k1]["dw"].ToString().Trim();
                            for (int j = 0; j < list.Count; j++)
                            {
                                String[] ts = list[j].Trim().Split(AppSettings.ch);
                                if (Convert.ToInt32(ts[0].Trim()) == id2)
                                {
                                    recorded2 += Convert.ToDecimal(ts[1].Trim());
                                }
                            }
                            // If shortfall1 is negative, need2 can fall below the amount already recorded,
                            // because a negative shortfall multiplied by the quantity lowers the
                            // total.
                            decimal need2 = shortfall1 * yl2 + recorded2;
                            // Traced from the top: order 10 and stock 4 give shortfall 6. A
                            // component with yl 2 and stock 3 gives need1 12 and shortfall1 9. A
                            // sub-component with yl 0.5, no stock and nothing recorded gives need2
                            // = 4.5 and shortfall2 = 4.5.
                            shortfall2 = need2 - Math.Max(recorded2, kcsl2);
                            bool jd3 = false;
                            for (int j = 0; j < list.Count; j++)
                            {
                                String[] ts = list[j].Trim().Split(AppSettings.ch);
                                if (Convert.ToInt32(ts[0].Trim()) == id2)
                                {
                                    // Same replacement as the levels above: need2 already holds
                                    // the earlier total plus this parent's share.
                                    xscys2 = need2;
                                    list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id2.ToString(), xscys2, kcsl2.ToString(), bm2, pm2, gg2,dw2, havebom2, lb2);
                                    jd3 = true;
                                    break;
                                }
                            }
                            if (jd3 == false)
                            {
                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id2.ToString(), need2, kcsl2.ToString(), bm2, pm2, gg2,dw2, havebom2, lb2));
                            }
                            // Same rule as the levels above: expand only when the requirement
                            // exceeds stock and the item has a bill.
                            if (need2 > kcsl2 && havebom2 == 1)
                            {
                                // Bill lines of id2, read only because its accumulated requirement
                                // is above stock and it has a bill.
                                DataTable dt2 = Sub.GetDt(String.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", id2));
                                for (int k2 = 0; k2 < dt2.Rows.Count; k2++)
                                {
                                    int id3 = Convert.ToInt32(dt2.Rows[k2]["id"]);
                                    int havebom3 = Convert.ToInt32(dt2.Rows[k2]["havebom"]);
                                    decimal xscys3 = 0;
                                    decimal recorded3 = 0;
                                    decimal shortfall3 = 0;
                                    decimal yl3 = Convert.ToDecimal(dt2.Rows[k2]["yl"]);
                                    decimal kcsl3 = Convert.ToDecimal(dt2.Rows[k2]["kcsl"]);
                                    string bm3 = dt2.Rows[k2]["bm"].ToString().Trim();
                                    string pm3 = dt2.Rows[k2]["pm"].ToString().Trim();
                                    string gg3 = dt2.Rows[k2]["gg"].ToString().Trim();
                                    string lb3 = dt2.Rows[k2]["lb"].ToString().Trim();
                                    string dw3 = dt2.Rows[k2]["dw"].ToString().Trim();
                                    for (int j = 0; j < list.Count; j++)
                                    {
                                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                                        if (Convert.ToInt32(ts[0].Trim()) == id3)
                                        {
                                            recorded3 += Convert.ToDecimal(ts[1].Trim());
                                        }
                                    }
                                    // The same pattern applies one level deeper: parent shortfall
                                    // shortfall2 times the per-unit quantity yl3, plus the amount already
                                    // recorded.
                                    decimal need3 = shortfall2 * yl3 + recorded3;
                                    // shortfall3 is the part of the shortfall not yet passed to the fourth
                                    // component level.
                                    shortfall3 = need3 - Math.Max(recorded3, kcsl3);
                                    // jd4 plays the same role as jd1 to jd3, keeping a single
                                    // entry for id3 even when it was first recorded at another
                                    // depth or under another parent.
                                    bool jd4 = false;
                                    for (int j = 0; j < list.Count; j++)
                                    {
                                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                                        if (Convert.ToInt32(ts[0].Trim()) == id3)
                                        {
                                            xscys3 = need3;
                                            list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id3.ToString(), xscys3, kcsl3.ToString(), bm3, pm3, gg3,dw3, havebom3, lb3);
                                            jd4 = true;
                                            break;
                                        }
                                    }
                                    if (jd4 == false)
                                    {
                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id3.ToString(), need3, kcsl3.ToString(), bm3, pm3, gg3,dw3, havebom3, lb3));
                                    }
                                    // As with the level above, expansion needs a bill and a
                                    // requirement above stock.
                                    if (need3 > kcsl3 && havebom3 == 1)
                                    {
                                        // Bill lines of id3. The entries appended for its
                                        // components land after everything already in the list,
                                        // because the list only grows at its end.
                                        DataTable dt3 = Sub.GetDt(String.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", id3));
                                        for (int k3 = 0; k3 < dt3.Rows.Count; k3++)
                                        {
                                            int id4 = Convert.ToInt32(dt3.Rows[k3]["id"]);
                                            int havebom4 = Convert.ToInt32(dt3.Rows[k3]["havebom"]);
                                            decimal xscys4 = 0;
                                            decimal recorded4 = 0;
                                            decimal shortfall4 = 0;
                                            decimal yl4 = Convert.ToDecimal(dt3.Rows[k3]["yl"]);
                                            decimal kcsl4 = Convert.ToDecimal(dt3.Rows[k3]["kcsl"]);
                                            string bm4 = dt3.Rows[k3]["bm"].ToString().Trim();
                                            string pm4 = dt3.Rows[k3]["pm"].ToString().Trim();
                                            string gg4 = dt3.Rows[k3]["gg"].ToString().Trim();
                                            string lb4 = dt3.Rows[k3]["lb"].ToString().Trim();
                                            string dw4 = dt3.Rows[k3]["dw"].ToString().Trim();
                                            for (int j = 0; j < list.Count; j++)
                                            {
                                                String[] ts = list[j].Trim().Split(AppSettings.ch);
                                                if (Convert.ToInt32(ts[0].Trim()) == id4)
                                                {
                                                    recorded4 += Convert.ToDecimal(ts[1].Trim());
                                                }
                                            }
                                            // shortfall4 is the part of the shortfall not yet passed to the
                                            // deepest level.
                                            decimal need4 = shortfall3 * yl4 + recorded4;
                                            // Same netting rule: once recorded4 has passed stock,
                                            // the whole of shortfall3 * yl4 flows down, and before
                                            // that stock absorbs part of it.
                                            shortfall4 = need4 - Math.Max(recorded4, kcsl4);
                                            bool jd5 = false;
                                            for (int j = 0; j < list.Count; j++)
                                            {
                                                String[] ts = list[j].Trim().Split(AppSettings.ch);
                                                if (Convert.ToInt32(ts[0].Trim()) == id4)
                                                {
                                                    xscys4 = need4;
                                                    list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id4.ToString(), xscys4, kcsl4.ToString(), bm4, pm4, gg4,dw4, havebom4, lb4);
                                                    jd5 = true;
                                                    break;
                                                }
                                            }
                                            if (jd5 == false)
                                            {
                                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id4.ToString(), need4, kcsl4.ToString(), bm4, pm4, gg4,dw4, havebom4, lb4));
                                            }
                                            // The fifth level is the last one. Items found there
                                            // are recorded but never expanded, even when their
                                            // havebom is 1. Their parent is expanded, as at the
                                            // other levels, only when its requirement exceeds stock.
                                            if (need4 > kcsl4 && havebom4 == 1)
                                            {
                                                // Bill lines of id4, the deepest query this method
                                                // makes. Components found here are recorded but
                                                // never looked up further.
                                                DataTable dt4 = Sub.GetDt(String.Format("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s04 as lb from tb_01,tb_04 where tb_04.i01={0} and tb_01.id=tb_04.i02", id4));
                                                for (int k4 = 0; k4 < dt4.Rows.Count; k4++)
                                                {
                                                    // The fifth component level only records quantities.
                                                    // It computes no shortfall, because no level below
                                                    // reads one.
                                                    int id5 = Convert.ToInt32(dt4.Rows[k4]["id"]);
                                                    int havebom5 = Convert.ToInt32(dt4.Rows[k4]["havebom"]);
                                                    decimal xscys5 = 0;
                                                    decimal recorded5 = 0;
                                                    decimal yl5 = Convert.ToDecimal(dt4.Rows[k4]["yl"]);
                                                    decimal kcsl5 = Convert.ToDecimal(dt4.Rows[k4]["kcsl"]);
                                                    string bm5 = dt4.Rows[k4]["bm"].ToString().Trim();
                                                    string pm5 = dt4.Rows[k4]["pm"].ToString().Trim();
                                                    string gg5 = dt4.Rows[k4]["gg"].ToString().Trim();
                                                    string lb5 = dt4.Rows[k4]["lb"].ToString().Trim();
                                                    string dw5 = dt4.Rows[k4]["dw"].ToString().Trim();
                                                    for (int j = 0; j < list.Count; j++)
                                                    {
                                                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                                                        if (Convert.ToInt32(ts[0].Trim()) == id5)
                                                        {
                                                            recorded5 += Convert.ToDecimal(ts[1].Trim());
                                                        }
                                                    }
                                                    // For example, shortfall4 of 3 with yl5 2 and 1
                                                    // already recorded gives need5 = 7. A negative
                                                    // shortfall4 lowers the recorded total instead.
                                                    decimal need5 = shortfall4 * yl5 + recorded5;
                                                    bool jd6 = false;
                                                    for (int j = 0; j < list.Count; j++)
                                                    {
                                                        String[] ts = list[j].Trim().Split(AppSettings.ch);
                                                        if (Convert.ToInt32(ts[0].Trim()) == id5)
                                                        {
                                                            // Replacing the entry keeps the same single-entry
                                                            // rule at the deepest level, so a component that
                                                            // also appears higher in the tree shows one combined
                                                            // total.
                                                            xscys5 = need5;
                                                            list[j] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id5.ToString(), xscys5, kcsl5.ToString(), bm5, pm5, gg5,dw5, havebom5, lb5);
                                                            jd6 = true;
                                                            break;
                                                        }
                                                    }
                                                    if (jd6 == false)
                                                    {
                                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", id5.ToString(), need5, kcsl5.ToString(), bm5, pm5, gg5,dw5, havebom5, lb5));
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
        // The list starts with the ordered item, followed by components in the order they were
        // first reached. Items whose totals stay within stock are still listed.
        return list;
    }
}
