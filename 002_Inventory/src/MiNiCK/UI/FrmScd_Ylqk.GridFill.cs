/*
 * Rebuilds the given RowMergeView grid as one line per item and document number, computed from the
 * caller's query and the bill of materials, then filters and totals it. ShowDb runs the caller's
 * query, then loads BOM links from tb_04 joined with tb_01, plus two sets of tb_05b quantities
 * split by i09. Each source row is expanded into its BOM components, or kept as itself when it has
 * no BOM lines, and repeats of the same item under the same dh are merged into one row. Each built
 * row must pass three quantity filters read from this form's text boxes and the three text filters
 * passed in before it is copied to the grid. Five quantity columns are then handed to
 * F.dgvSumOrAvg, and the grid is shown again.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using dll;

namespace MiNiCK.UI
{
    public partial class FrmScd_Ylqk : Form
    {
        /// <summary>
        /// The result set of sqlstr must supply the columns id, wwsl, dh, rq, rq2, ddkh, xgdw,
        /// danzdy1, ysdh, djfz, jbr, zdr, shr, ry, bm, pm, gg, dw and hpz1 to hpz5, because every
        /// one is read by name below. Each ArrayList filter is read as [operator, value] and is
        /// ignored unless it has at least two items and a non-empty value. The grid is emptied
        /// first, so each call replaces what an earlier call showed.
        /// </summary>
        private void ShowDb(RowMergeView dgv, string sqlstr, ArrayList _sqlbm, ArrayList _sqlpm, ArrayList _sqlgg)
        {
            // The grid stays hidden from here until the end of the method, while it is cleared and
            // refilled row by row. It is made visible again even when the query returns nothing.
            dgv.Visible = false;
            dgv.Rows.Clear();
            // The title read here is written back as the last step, so the form keeps the same
            // title it had on entry.
            string whdSaveText = this.Text;
            DataTable dt = dbSub.GetDt(sqlstr);
            // With no source rows, everything below is skipped and the footer steps run on an
            // empty grid.
            if (dt.Rows.Count > 0)
            {
                DataTable dtPro = new DataTable();
                DataTable dtBom = new DataTable();
                DataTable dtYxh;
                DataTable dtBj;
                // BOM lines: cpid is the parent item, pjid the component, and yl the quantity of
                // the component per parent unit. Component details (bm, pm, gg, dw, hpz1 to hpz5)
                // come from tb_01 through the join on pjid.
                dtBom = dbSub.GetDt("select tb_04.d01 as yl,tb_04.i02 as pjid,tb_04.i01 as cpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as hpz4,tb_01.d12 as hpz5 from tb_04,tb_01 where tb_04.i02=tb_01.id");
                // dtYxh and dtBj share one shape (dh, id, sl) and both keep only rows with a
                // non-empty s10 and i05=1. They differ only in i09: 1 for dtYxh and 0 for dtBj.
                // dtYxh feeds the yxh column through F.dGetYxhsl, and dtBj feeds ywc through
                // F.dGetyflsl_forWwjgdOrScd_byTb.
                dtYxh = dbSub.GetDt(string.Format("select tb_05b.s10 as dh,tb_05b.i02 as id,tb_05b.d01 as sl from tb_05b where len(tb_05b.s10)>0 and tb_05b.i09=1 and tb_05b.i05=1", ""));
                dtBj = dbSub.GetDt(string.Format("select tb_05b.s10 as dh,tb_05b.i02 as id,tb_05b.d01 as sl from tb_05b where len(tb_05b.s10)>0 and tb_05b.i09=0 and tb_05b.i05=1", ""));
                // dtPro is the working table that is built, merged and then filtered. Text fields
                // are String columns, while quantities and hpz4/hpz5 are Decimal columns. The id
                // column is also a String, so every lookup below passes it through Convert.ToInt32
                // before comparing.
                dtPro.Columns.Add("dh", Type.GetType("System.String"));
                dtPro.Columns.Add("rq", Type.GetType("System.String"));
                dtPro.Columns.Add("rq2", Type.GetType("System.String"));
                dtPro.Columns.Add("ddkh", Type.GetType("System.String"));
                dtPro.Columns.Add("xgdw", Type.GetType("System.String"));
                dtPro.Columns.Add("id", Type.GetType("System.String"));
                dtPro.Columns.Add("bm", Type.GetType("System.String"));
                dtPro.Columns.Add("pm", Type.GetType("System.String"));
                dtPro.Columns.Add("gg", Type.GetType("System.String"));
                dtPro.Columns.Add("dw", Type.GetType("System.String"));
                dtPro.Columns.Add("dgvMx_s01", Type.GetType("System.String"));
                dtPro.Columns.Add("dgvMx_s02", Type.GetType("System.String"));
                dtPro.Columns.Add("dgvMx_s03", Type.GetType("System.String"));
                dtPro.Columns.Add("dgvMx_s04", Type.GetType("System.String"));
                dtPro.Columns.Add("dgvMx_s05", Type.GetType("System.String"));
                dtPro.Columns.Add("danzdy1", Type.GetType("System.String"));
                dtPro.Columns.Add("jbr", Type.GetType("System.String"));
                dtPro.Columns.Add("zdr", Type.GetType("System.String"));
                dtPro.Columns.Add("shr", Type.GetType("System.String"));
                dtPro.Columns.Add("ry", Type.GetType("System.String"));
                dtPro.Columns.Add("ysdh", Type.GetType("System.String"));
                dtPro.Columns.Add("djfz", Type.GetType("System.String"));
                dtPro.Columns.Add("s20", Type.GetType("System.String"));
                dtPro.Columns.Add("dsl", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("dj", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("je", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("ywc", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("wwc", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("yxh", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("yl", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("hpz1", Type.GetType("System.String"));
                dtPro.Columns.Add("hpz2", Type.GetType("System.String"));
                dtPro.Columns.Add("hpz3", Type.GetType("System.String"));
                dtPro.Columns.Add("hpz4", Type.GetType("System.Decimal"));
                dtPro.Columns.Add("hpz5", Type.GetType("System.Decimal"));
                // pid, sl and dh are reloaded from the current source row at the top of each pass.
                // The inner loops read them as that row's item id, its quantity and its document
                // number.
                int pid = -1;
                decimal sl = 0;
                string dh = "";

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    pid = Convert.ToInt32(dt.Rows[j]["id"]);
                    sl = F.StrToDecimal(dt.Rows[j]["wwsl"]);
                    dh = dt.Rows[j]["dh"].ToString();
                    // Finds the BOM lines whose parent is this row's item. When none exist, the
                    // else branch treats the item as its own single component with a per-unit
                    // quantity of 1.
                    DataRow[] dR = dtBom.Select(string.Format("cpid='{0}'", pid));
                    if (dR.Length > 0)
                    {
                        for (int i = 0; i < dR.Length; i++)
                        {
                            int pjid = Convert.ToInt32(dR[i]["pjid"]);
                            decimal pjyl = F.StrToDecimal(dR[i]["yl"]);
                            bool _have = false;
                            if (dtPro.Rows.Count > 0)
                            {
                                // Merge key is the pair (component id, dh). A component that
                                // appears under several parents, or in several source rows with
                                // the same dh, ends up in one dtPro row. The same component under
                                // a different dh gets its own row.
                                for (int k = 0; k < dtPro.Rows.Count; k++)
                                {
                                    if (Convert.ToInt32(dtPro.Rows[k]["id"]) == pjid && dtPro.Rows[k]["dh"].ToString() == dh)
                                    {
                                        // Example: component 7 used 2 per unit, source rows of 10
                                        // and 3 units under the same dh. The first row creates dsl
                                        // 20, and this line later raises it to 20 + 3 × 2 = 26.
                                        dtPro.Rows[k]["dsl"] = F.StrToDecimal(dtPro.Rows[k]["dsl"]) + sl * pjyl;
                                        // Only dsl and wwc change on a merge. With ywc 8, wwc goes
                                        // from 12 to 26 − 8 = 18. ywc, yxh and yl keep the values
                                        // set when the row was first created.
                                        dtPro.Rows[k]["wwc"] = F.StrToDecimal(dtPro.Rows[k]["dsl"]) - F.StrToDecimal(dtPro.Rows[k]["ywc"]);
                                        _have = true;
                                        break;
                                    }
                                }
                            }
                            if (_have == false)
                            {
                                // A blank row is appended first and then filled through its index,
                                // Count − 1.
                                dtPro.Rows.Add();
                                // ywc is looked up once per new (dh, component) row from the i09=0
                                // table.
                                decimal ywc = F.dGetyflsl_forWwjgdOrScd_byTb(dtBj, dh, pjid);
                                int curRowIndex = dtPro.Rows.Count - 1;
                                dtPro.Rows[curRowIndex]["dh"] = dt.Rows[j]["dh"];
                                dtPro.Rows[curRowIndex]["rq"] = Convert.ToDateTime(dt.Rows[j]["rq"]).ToString(F.fat_datestr_show);
                                dtPro.Rows[curRowIndex]["rq2"] = Convert.ToDateTime(dt.Rows[j]["rq2"]).ToString(F.fat_datestr_show);
                                dtPro.Rows[curRowIndex]["ddkh"] = dt.Rows[j]["ddkh"];
                                dtPro.Rows[curRowIndex]["xgdw"] = dt.Rows[j]["xgdw"];
                                dtPro.Rows[curRowIndex]["dgvMx_s01"] = "";
                                dtPro.Rows[curRowIndex]["dgvMx_s02"] = "";
                                dtPro.Rows[curRowIndex]["dgvMx_s03"] = "";
                                dtPro.Rows[curRowIndex]["dgvMx_s04"] = "";
                                dtPro.Rows[curRowIndex]["dgvMx_s05"] = "";

                                dtPro.Rows[curRowIndex]["danzdy1"] = dt.Rows[j]["danzdy1"];
                                dtPro.Rows[curRowIndex]["ysdh"] = dt.Rows[j]["ysdh"];
                                dtPro.Rows[curRowIndex]["djfz"] = dt.Rows[j]["djfz"];
                                dtPro.Rows[curRowIndex]["s20"] = "";
                                dtPro.Rows[curRowIndex]["jbr"] = dt.Rows[j]["jbr"];
                                dtPro.Rows[curRowIndex]["zdr"] = dt.Rows[j]["zdr"];
                                dtPro.Rows[curRowIndex]["shr"] = dt.Rows[j]["shr"];
                                dtPro.Rows[curRowIndex]["ry"] = dt.Rows[j]["ry"];
                                
                                dtPro.Rows[curRowIndex]["id"] = dR[i]["pjid"];
                                dtPro.Rows[curRowIndex]["bm"] = dR[i]["bm"];
                                dtPro.Rows[curRowIndex]["pm"] = dR[i]["pm"];
                                dtPro.Rows[curRowIndex]["gg"] = dR[i]["gg"];
                                dtPro.Rows[curRowIndex]["dw"] = dR[i]["dw"];
                                // Quantities are first formatted with Pub.XswFmtStr_Sl and then
                                // stored in Decimal columns. The column converts that text back to
                                // a decimal, so the stored value is the formatted one.
                                dtPro.Rows[curRowIndex]["dsl"] = string.Format(Pub.XswFmtStr_Sl, sl * pjyl);
                                dtPro.Rows[curRowIndex]["dj"] = string.Format(Pub.XswFmtStr_Sl, 0);
                                dtPro.Rows[curRowIndex]["je"] = string.Format(Pub.XswFmtStr_Sl, 0);
                                dtPro.Rows[curRowIndex]["ywc"] = string.Format(Pub.XswFmtStr_Sl, ywc);
                                // wwc = dsl − ywc. For example, 10 units × 2 per unit with 8
                                // already counted in ywc gives 20 − 8 = 12.
                                dtPro.Rows[curRowIndex]["wwc"] = string.Format(Pub.XswFmtStr_Sl, sl * pjyl - ywc);
                                // F.dGetYxhsl receives the document number, the component id, the
                                // parent id (pid), the BOM table and the i09=1 table.
                                dtPro.Rows[curRowIndex]["yxh"] = string.Format(Pub.XswFmtStr_Sl, F.dGetYxhsl(dh, pjid, pid, dtBom, dtYxh));
                                // yl = ywc − yxh. yxh is read back from the row just written, so
                                // it uses the value after the Decimal column's conversion.
                                dtPro.Rows[curRowIndex]["yl"] = string.Format(Pub.XswFmtStr_Sl, ywc - F.StrToDecimal(dtPro.Rows[curRowIndex]["yxh"]));
                                dtPro.Rows[curRowIndex]["hpz1"] = dR[i]["hpz1"];
                                dtPro.Rows[curRowIndex]["hpz2"] = dR[i]["hpz2"];
                                dtPro.Rows[curRowIndex]["hpz3"] = dR[i]["hpz3"];
                                // hpz4 and hpz5 are normalized with F.StrToDecimal and the
                                // quantity format before they are stored. hpz1 to hpz3 are copied
                                // as they are.
                                dtPro.Rows[curRowIndex]["hpz4"] = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dR[i]["hpz4"]));
                                dtPro.Rows[curRowIndex]["hpz5"] = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dR[i]["hpz5"]));
                            }
                        }
                    }
                    else
                    {
                        // No BOM lines: the source item itself becomes the row. It uses the same
                        // (id, dh) merge key and the same formulas as above, but with a factor of
                        // 1 instead of pjyl.
                        int pid2 = pid;
                        bool _have = false;
                        if (dtPro.Rows.Count > 0)
                        {
                            for (int k = 0; k < dtPro.Rows.Count; k++)
                            {
                                if (Convert.ToInt32(dtPro.Rows[k]["id"]) == pid2 && dtPro.Rows[k]["dh"].ToString() == dh)
                                {
                                    // The quantity added here is the source quantity itself, not
                                    // scaled by any BOM factor.
                                    dtPro.Rows[k]["dsl"] = F.StrToDecimal(dtPro.Rows[k]["dsl"]) + sl;
                                    dtPro.Rows[k]["wwc"] = F.StrToDecimal(dtPro.Rows[k]["dsl"]) - F.StrToDecimal(dtPro.Rows[k]["ywc"]);
                                    _have = true;
                                    break;
                                }
                            }

                        }
                        if (_have == false)
                        {
                            dtPro.Rows.Add();
                            // ywc is computed here with the item's own id.
                            decimal ywc = F.dGetyflsl_forWwjgdOrScd_byTb(dtBj, dh, pid2);
                            int curRowIndex = dtPro.Rows.Count - 1;
                            dtPro.Rows[curRowIndex]["dh"] = dt.Rows[j]["dh"];
                            dtPro.Rows[curRowIndex]["rq"] = Convert.ToDateTime(dt.Rows[j]["rq"]).ToString(F.fat_datestr_show);
                            dtPro.Rows[curRowIndex]["rq2"] = Convert.ToDateTime(dt.Rows[j]["rq2"]).ToString(F.fat_datestr_show);
                            dtPro.Rows[curRowIndex]["ddkh"] = dt.Rows[j]["ddkh"];
                            dtPro.Rows[curRowIndex]["xgdw"] = dt.Rows[j]["xgdw"];
                            dtPro.Rows[curRowIndex]["dgvMx_s01"] = "";
                            dtPro.Rows[curRowIndex]["dgvMx_s02"] = "";
                            dtPro.Rows[curRowIndex]["dgvMx_s03"] = "";
                            dtPro.Rows[curRowIndex]["dgvMx_s04"] = "";
                            dtPro.Rows[curRowIndex]["dgvMx_s05"] = "";

                            dtPro.Rows[curRowIndex]["danzdy1"] = dt.Rows[j]["danzdy1"];
                            dtPro.Rows[curRowIndex]["ysdh"] = dt.Rows[j]["ysdh"];
                            dtPro.Rows[curRowIndex]["djfz"] = dt.Rows[j]["djfz"];
                            dtPro.Rows[curRowIndex]["s20"] = "";
                            dtPro.Rows[curRowIndex]["jbr"] = dt.Rows[j]["jbr"];
                            dtPro.Rows[curRowIndex]["zdr"] = dt.Rows[j]["zdr"];
                            dtPro.Rows[curRowIndex]["shr"] = dt.Rows[j]["shr"];
                            dtPro.Rows[curRowIndex]["ry"] = dt.Rows[j]["ry"];

                            // Identity and descriptive fields come from the source row here, since
                            // there is no BOM line to take them from.
                            dtPro.Rows[curRowIndex]["id"] = dt.Rows[j]["id"];
                            dtPro.Rows[curRowIndex]["bm"] = dt.Rows[j]["bm"];
                            dtPro.Rows[curRowIndex]["pm"] = dt.Rows[j]["pm"];
                            dtPro.Rows[curRowIndex]["gg"] = dt.Rows[j]["gg"];
                            dtPro.Rows[curRowIndex]["dw"] = dt.Rows[j]["dw"];
                            dtPro.Rows[curRowIndex]["dsl"] = string.Format(Pub.XswFmtStr_Sl, sl);
                            dtPro.Rows[curRowIndex]["dj"] = string.Format(Pub.XswFmtStr_Sl, 0);
                            dtPro.Rows[curRowIndex]["je"] = string.Format(Pub.XswFmtStr_Sl, 0);
                            dtPro.Rows[curRowIndex]["ywc"] = string.Format(Pub.XswFmtStr_Sl, ywc);
                            dtPro.Rows[curRowIndex]["wwc"] = string.Format(Pub.XswFmtStr_Sl, sl - ywc);
                            // pid2 and pid are equal here, so the component id and the parent id
                            // passed to F.dGetYxhsl are the same item.
                            dtPro.Rows[curRowIndex]["yxh"] = string.Format(Pub.XswFmtStr_Sl, F.dGetYxhsl(dh, pid2, pid, dtBom, dtYxh));
                            dtPro.Rows[curRowIndex]["yl"] = string.Format(Pub.XswFmtStr_Sl, ywc - F.StrToDecimal(dtPro.Rows[curRowIndex]["yxh"]));
                            dtPro.Rows[curRowIndex]["hpz1"] = dt.Rows[j]["hpz1"];
                            dtPro.Rows[curRowIndex]["hpz2"] = dt.Rows[j]["hpz2"];
                            dtPro.Rows[curRowIndex]["hpz3"] = dt.Rows[j]["hpz3"];
                            dtPro.Rows[curRowIndex]["hpz4"] = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[j]["hpz4"]));
                            dtPro.Rows[curRowIndex]["hpz5"] = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dt.Rows[j]["hpz5"]));
                        }
                    }
                }

                // Filter and copy pass. Each dtPro row starts as accepted, and any active filter
                // it fails rejects it. Rejected rows are simply not copied to the grid.
                if (dtPro.Rows.Count > 0)
                {
                    for (int j = 0; j < dtPro.Rows.Count; j++)
                    {
                        bool _have = true;
                        // The four quantities are parsed once per row. They are used both by the
                        // filters and by the values written to the grid cells.
                        decimal _dsl = F.StrToDecimal(dtPro.Rows[j]["dsl"]);
                        decimal _ywc = F.StrToDecimal(dtPro.Rows[j]["ywc"]);
                        decimal _wwc = F.StrToDecimal(dtPro.Rows[j]["wwc"]);
                        decimal _yl = F.StrToDecimal(dtPro.Rows[j]["yl"]);
                        // The yl filter applies only when both the amount box and the operator box
                        // have text. The operators are greater than, less than, equal and not
                        // equal, all against the typed amount. For example, with greater than and
                        // 5, a row with yl 5 is rejected and one with yl 6 is kept.
                        if (!string.IsNullOrEmpty(txtjhs.Text) && !string.IsNullOrEmpty(gxfjhs.Text))
                        {
                            decimal Fromsl = F.StrToDecimal(txtjhs.Text);
                            // Operator text matching none of the cases leaves the row accepted by
                            // this filter.
                            switch (gxfjhs.Text)
                            {
                                case "大于":
                                    if (_yl <= Fromsl) _have = false;
                                    break;
                                case "小于":
                                    if (_yl >= Fromsl) _have = false;
                                    break;
                                case "等于":
                                    if (_yl != Fromsl) _have = false;
                                    break;
                                case "不等于":
                                    if (_yl == Fromsl) _have = false;
                                    break;
                            }
                        }
                        // The ywc filter uses the same four operators as the yl filter. It is
                        // skipped once an earlier filter has already rejected the row.
                        if (_have && !string.IsNullOrEmpty(txtywgs.Text) && !string.IsNullOrEmpty(gxfywgs.Text))
                        {
                            decimal Fromsl = F.StrToDecimal(txtywgs.Text);
                            switch (gxfywgs.Text)
                            {
                                case "大于":
                                    if (_ywc <= Fromsl) _have = false;
                                    break;
                                case "小于":
                                    if (_ywc >= Fromsl) _have = false;
                                    break;
                                case "等于":
                                    if (_ywc != Fromsl) _have = false;
                                    break;
                                case "不等于":
                                    if (_ywc == Fromsl) _have = false;
                                    break;
                            }
                        }
                        // The wwc filter follows the same pattern, with its own text box and
                        // operator box.
                        if (_have && !string.IsNullOrEmpty(txtwwgs.Text) && !string.IsNullOrEmpty(gxfwwgs.Text))
                        {
                            decimal Fromsl = F.StrToDecimal(txtwwgs.Text);
                            switch (gxfwwgs.Text)
                            {
                                case "大于":
                                    if (_wwc <= Fromsl) _have = false;
                                    break;
                                case "小于":
                                    if (_wwc >= Fromsl) _have = false;
                                    break;
                                case "等于":
                                    if (_wwc != Fromsl) _have = false;
                                    break;
                                case "不等于":
                                    if (_wwc == Fromsl) _have = false;
                                    break;
                            }
                        }

                        // Code filter on bm. The caller's ArrayList holds [operator, value], and
                        // the operators are equal, not equal, contains and does not contain. This
                        // check runs even after a rejection, but it can only reject, so the
                        // outcome is the same.
                        if (_sqlbm.Count >= 2 && !string.IsNullOrEmpty(_sqlbm[1].ToString()))
                        {
                            // Both the value and the cell text are lowercased, so every comparison
                            // ignores letter case.
                            string _gg = _sqlbm[1].ToString().ToLower();
                            if (_sqlbm[0].ToString() == "等于")
                            {
                                if (_gg != dtPro.Rows[j]["bm"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlbm[0].ToString() == "不等于")
                            {
                                if (_gg == dtPro.Rows[j]["bm"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlbm[0].ToString() == "包含")
                            {
                                // Contains is a substring test. For example, a value "ab" matches
                                // codes "AB12" and "xab".
                                if (!dtPro.Rows[j]["bm"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlbm[0].ToString() == "不包含")
                            {
                                if (dtPro.Rows[j]["bm"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                        }

                        // Same four-operator text filter, applied to pm.
                        if (_sqlpm.Count >= 2 && !string.IsNullOrEmpty(_sqlpm[1].ToString()))
                        {
                            string _gg = _sqlpm[1].ToString().ToLower();
                            if (_sqlpm[0].ToString() == "等于")
                            {
                                if (_gg != dtPro.Rows[j]["pm"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlpm[0].ToString() == "不等于")
                            {
                                if (_gg == dtPro.Rows[j]["pm"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlpm[0].ToString() == "包含")
                            {
                                if (!dtPro.Rows[j]["pm"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlpm[0].ToString() == "不包含")
                            {
                                if (dtPro.Rows[j]["pm"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                        }

                        // Same four-operator text filter, applied to gg.
                        if (_sqlgg.Count >= 2 && !string.IsNullOrEmpty(_sqlgg[1].ToString()))
                        {
                            string _gg = _sqlgg[1].ToString().ToLower();
                            if (_sqlgg[0].ToString() == "等于")
                            {
                                if (_gg != dtPro.Rows[j]["gg"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlgg[0].ToString() == "不等于")
                            {
                                if (_gg == dtPro.Rows[j]["gg"].ToString().ToLower())
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlgg[0].ToString() == "包含")
                            {
                                if (!dtPro.Rows[j]["gg"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                            else if (_sqlgg[0].ToString() == "不包含")
                            {
                                if (dtPro.Rows[j]["gg"].ToString().ToLower().Contains(_gg))
                                {
                                    _have = false;
                                }
                            }
                        }

                        // dtPro's row index j no longer matches grid rows once some rows are
                        // filtered out, so the target grid row is worked out after adding it.
                        if (_have)
                        {
                            dgv.Rows.Add();
                            int rowindex = j;
                            // After this check, rowindex is always Count − 2. That is the row just
                            // added, placed ahead of the grid's trailing new row that NewRowIndex
                            // points to at the end of the method.
                            if (rowindex != dgv.Rows.Count - 2)
                                rowindex = dgv.Rows.Count - 2;
                            dgv.Rows[rowindex].Cells["dh"].Value = dtPro.Rows[j]["dh"];
                            dgv.Rows[rowindex].Cells["rq"].Value = dtPro.Rows[j]["rq"];
                            dgv.Rows[rowindex].Cells["rq2"].Value = dtPro.Rows[j]["rq2"];
                            dgv.Rows[rowindex].Cells["ddkh"].Value = dtPro.Rows[j]["ddkh"];
                            dgv.Rows[rowindex].Cells["xgdw"].Value = dtPro.Rows[j]["xgdw"];
                            dgv.Rows[rowindex].Cells["dgvMx_s01"].Value = "";
                            dgv.Rows[rowindex].Cells["dgvMx_s02"].Value = "";
                            dgv.Rows[rowindex].Cells["dgvMx_s03"].Value = "";
                            dgv.Rows[rowindex].Cells["dgvMx_s04"].Value = "";
                            dgv.Rows[rowindex].Cells["dgvMx_s05"].Value = "";

                            dgv.Rows[rowindex].Cells["danzdy1"].Value = dtPro.Rows[j]["danzdy1"];
                            dgv.Rows[rowindex].Cells["ysdh"].Value = dtPro.Rows[j]["ysdh"];
                            dgv.Rows[rowindex].Cells["djfz"].Value = dtPro.Rows[j]["djfz"];
                            dgv.Rows[rowindex].Cells["s20"].Value = dtPro.Rows[j]["s20"];
                            dgv.Rows[rowindex].Cells["jbr"].Value = dtPro.Rows[j]["jbr"];
                            dgv.Rows[rowindex].Cells["zdr"].Value = dtPro.Rows[j]["zdr"];
                            dgv.Rows[rowindex].Cells["shr"].Value = dtPro.Rows[j]["shr"];
                            dgv.Rows[rowindex].Cells["ry"].Value = dtPro.Rows[j]["ry"];
                            
                            dgv.Rows[rowindex].Cells["bm"].Value = dtPro.Rows[j]["bm"];
                            // The bm cell's Tag carries the item or component id from dtPro,
                            // alongside the displayed code.
                            dgv.Rows[rowindex].Cells["bm"].Tag = dtPro.Rows[j]["id"];
                            dgv.Rows[rowindex].Cells["pm"].Value = dtPro.Rows[j]["pm"];
                            dgv.Rows[rowindex].Cells["gg"].Value = dtPro.Rows[j]["gg"];
                            dgv.Rows[rowindex].Cells["dw"].Value = dtPro.Rows[j]["dw"];
                            // dsl is shown in the quantity format, and every shown row gives it
                            // the F.color_Xingmu background.
                            dgv.Rows[rowindex].Cells["dsl"].Value = string.Format(Pub.XswFmtStr_Sl, _dsl);
                            dgv.Rows[rowindex].Cells["dsl"].Style.BackColor = F.color_Xingmu;
                            dgv.Rows[rowindex].Cells["dj"].Value = string.Format(Pub.XswFmtStr_Sl, 0);
                            dgv.Rows[rowindex].Cells["je"].Value = string.Format(Pub.XswFmtStr_Sl, 0);
                            dgv.Rows[rowindex].Cells["ywc"].Value = string.Format(Pub.XswFmtStr_Sl, _ywc);
                            dgv.Rows[rowindex].Cells["wwc"].Value = string.Format(Pub.XswFmtStr_Sl, _wwc);
                            dgv.Rows[rowindex].Cells["yxh"].Value = string.Format(Pub.XswFmtStr_Sl, F.StrToDecimal(dtPro.Rows[j]["yxh"]));
                            dgv.Rows[rowindex].Cells["yl"].Value = string.Format(Pub.XswFmtStr_Sl, _yl);
                            // The yl cell is colored by sign: positive uses F.color_YiJieDan,
                            // negative uses F.color_YiWanCheng, and zero keeps the default.
                            if (_yl > 0)
                            {
                                dgv.Rows[rowindex].Cells["yl"].Style.BackColor = F.color_YiJieDan;
                            }
                            else if (_yl < 0)
                            {
                                dgv.Rows[rowindex].Cells["yl"].Style.BackColor = F.color_YiWanCheng;
                            }
                            dgv.Rows[rowindex].Cells["hpz1"].Value = dtPro.Rows[j]["hpz1"];
                            dgv.Rows[rowindex].Cells["hpz2"].Value = dtPro.Rows[j]["hpz2"];
                            dgv.Rows[rowindex].Cells["hpz3"].Value = dtPro.Rows[j]["hpz3"];
                            dgv.Rows[rowindex].Cells["hpz4"].Value = dtPro.Rows[j]["hpz4"];
                            dgv.Rows[rowindex].Cells["hpz5"].Value = dtPro.Rows[j]["hpz5"];
                        }
                    }
                }

            }
            // Each entry gives a grid column name, the flag 1 and the quantity format. It lists
            // the five quantity columns dsl, ywc, wwc, yxh and yl for F.dgvSumOrAvg.
            ArrayList _al = new ArrayList();
            _al.Add(string.Format("dsl|1|{0}", Pub.XswFmtStr_Sl));
            _al.Add(string.Format("ywc|1|{0}", Pub.XswFmtStr_Sl));
            _al.Add(string.Format("wwc|1|{0}", Pub.XswFmtStr_Sl));
            _al.Add(string.Format("yxh|1|{0}", Pub.XswFmtStr_Sl));
            _al.Add(string.Format("yl|1|{0}", Pub.XswFmtStr_Sl));

            // Runs on every call, including when the query returned no rows and the grid has only
            // its new row.
            F.dgvSumOrAvg(dgv, _al);
            // Focus moves to column 1 of the grid's new row, which sits after all filled rows.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
            this.Text = whdSaveText;
        }
    }
}
