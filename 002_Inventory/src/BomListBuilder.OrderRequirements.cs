/*
 * Builds a material requirement list for one order. It reads the order's item lines and adds each
 * ordered quantity to a running total per item id. Where that total exceeds stock and the item's
 * havebom flag is 1, the uncovered amount is multiplied by each component's usage and passed down,
 * up to five component levels below the ordered item. The only state is one list of delimited
 * strings, which is both the result and the ledger read back at every step. Each id keeps a single
 * entry, so demand reaching an item from several lines or parents adds up in one place. Every
 * level repeats the same block: sum the earlier total, compute the new total and the uncovered
 * part, replace or append the entry, then open the next level if stock is short.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using AppCore;
using System.Data;
using System.Data.OleDb;

public partial class BomListBuilder
{
    /// <summary>
    /// 出入库单详细 - 生成库存变化展开列表（函数）
    /// </summary>
    public static List<string> ShowDanDetail_KhddFx2(string ddhm)
    {
        #region code
        // Each entry is written as id|total|stock|bm|pm|gg|dw|havebom|havegx. At most one entry
        // exists per id, because every write first searches for the id and replaces that entry in
        // place, appending only when the search finds nothing.
        List<string> list = new List<string>();

        // Reads the lines of the order whose s10 equals ddhm, joined to tb_01 for the item's stock
        // d04, its flags i05 and i06 and its descriptive fields. A null ddhm is turned into empty
        // text, and single quotes are doubled so the value stays inside the SQL string literal.
        DataTable tb_ps = AppCore.Sub.GetDt("select tb_45b.i01 as id,tb_45b.d01 as dgsl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_45b,tb_01 where tb_45b.i01=tb_01.id and tb_45b.s10='" + (ddhm ?? "").Replace("'", "''") + "'");
        for (int p = 0; p < tb_ps.Rows.Count; p++)
        {
            // Convert throws on a DBNull in id, havebom, havegx or kcsl, and that aborts the whole
            // list.
            int _id = Convert.ToInt32(tb_ps.Rows[p]["id"]);
            int _flag_bom = Convert.ToInt32(tb_ps.Rows[p]["havebom"]);
            int _flag_gx = Convert.ToInt32(tb_ps.Rows[p]["havegx"]);
            // dgsl is converted through trimmed text, so a value that is empty once trimmed fails
            // with a format error rather than counting as zero.
            decimal _dgsl = Convert.ToDecimal(tb_ps.Rows[p]["dgsl"].ToString().Trim());
            decimal _kcsl = Convert.ToDecimal(tb_ps.Rows[p]["kcsl"]);
            decimal _yj = 0;
            decimal _cha = 0;
            string _bm = tb_ps.Rows[p]["bm"].ToString().Trim();
            string _pm = tb_ps.Rows[p]["pm"].ToString().Trim();
            string _gg = tb_ps.Rows[p]["gg"].ToString().Trim();
            string _dw = tb_ps.Rows[p]["dw"].ToString().Trim();

            // Finds the total already recorded for this id by earlier order lines or by earlier
            // items' components. Because ids are unique in the list, this is the one matching
            // entry's second field, or 0 when the id has not appeared yet.
            for (int uc = 0; uc < list.Count; uc++)
            {
                // The second field was written by string.Format with the current culture, and
                // Convert.ToDecimal parses it back with the same culture.
                string[] vs = list[uc].Trim().Split(AppSettings.ch);
                if (Convert.ToInt32(vs[0].Trim()) == _id)
                {
                    _yj = _yj + Convert.ToDecimal(vs[1].Trim());
                }
            }

            // _xq is the item's new accumulated requirement and _cha is its excess over stock.
            // Example: ordered 10 with stock 4 and nothing listed gives _xq 10 and _cha 6. If an
            // earlier line had already recorded 5, it gives _xq 15 and _cha 11.
            decimal _xq = _dgsl + _yj;
            _cha = _xq - _kcsl;

            bool inList = false;
            for (int r = 0; r < list.Count; r++)
            {
                string[] tsa = list[r].Trim().Split(AppSettings.ch);
                if (Convert.ToInt32(tsa[0].Trim()) == _id)
                {
                    // Replacing the entry in place keeps its original position in the list, and
                    // the running total of the id moves to _xq.
                    list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id.ToString(), _xq, _kcsl, _bm, _pm, _gg, _dw, _flag_bom, _flag_gx);
                    inList = true;
                    // Stopping at the first match relies on the one-entry-per-id rule kept by
                    // every write.
                    break;
                }
            }
            if (!inList)
            {
                // New ids are appended in the order they are first reached, so ordered items and
                // their components interleave depth first.
                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id.ToString(), _xq, _kcsl, _bm, _pm, _gg, _dw, _flag_bom, _flag_gx));
            }

            #region bom操作

            // The comparison uses the accumulated total rather than this line alone. Example: 5
            // recorded, stock 8 and 10 ordered gives 15 > 8. The components then cover 15 - max(5,
            // 8) = 7 units, which is what the formula below reduces to, since _cha minus max(_yj -
            // _kcsl, 0) equals _xq minus max(_yj, _kcsl).
            if (_xq > _kcsl && _flag_bom == 1)
            {
                // Reads the components of _id. Each tb_04 row whose i01 is the parent gives the
                // component id from i02 and its usage from d01, joined to tb_01 for the
                // component's own stock, flags and description. The id is an int and is
                // concatenated directly.
                DataTable tx_p = AppCore.Sub.GetDt("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01=" + _id + " and tb_01.id=tb_04.i02");
                for (int sc = 0; sc < tx_p.Rows.Count; sc++)
                {
                    int _idz = Convert.ToInt32(tx_p.Rows[sc]["id"]);
                    int _flagz_bom = Convert.ToInt32(tx_p.Rows[sc]["havebom"]);
                    int _flagz_gx = Convert.ToInt32(tx_p.Rows[sc]["havegx"]);
                    decimal _yjz = 0;
                    decimal _chaz = 0;
                    decimal _fyl = 0;
                    decimal _ylz = Convert.ToDecimal(tx_p.Rows[sc]["yl"]);
                    decimal _kcslz = Convert.ToDecimal(tx_p.Rows[sc]["kcsl"]);
                    string _bmz = tx_p.Rows[sc]["bm"].ToString().Trim();
                    string _pmz = tx_p.Rows[sc]["pm"].ToString().Trim();
                    string _ggz = tx_p.Rows[sc]["gg"].ToString().Trim();
                    string _dwz = tx_p.Rows[sc]["dw"].ToString().Trim();
                    // Same lookup as at the top level: the component's earlier total from any
                    // entry already holding its id, or 0.
                    for (int uc = 0; uc < list.Count; uc++)
                    {
                        string[] vs = list[uc].Trim().Split(AppSettings.ch);
                        if (Convert.ToInt32(vs[0].Trim()) == _idz)
                        {
                            _yjz = _yjz + Convert.ToDecimal(vs[1].Trim());
                        }
                    }
                    // Only the part of the parent's shortfall not already expanded by earlier demand
                    // drives component demand, scaled by usage and added to what the component
                    // already has. For example, a shortfall of 6 with usage 2 and 3 already listed
                    // gives 15. Against 5 in stock, the shortfall is 10.
                    _fyl = (_cha - Math.Max(_yj - _kcsl, 0)) * _ylz + _yjz;
                    // The part of this shortfall not already passed down by earlier demand becomes
                    // the multiplier for the next level down.
                    _chaz = _fyl - Math.Max(_yjz, _kcslz);

                    bool inListz = false;
                    for (int r = 0; r < list.Count; r++)
                    {
                        string[] tsa = list[r].Trim().Split(AppSettings.ch);
                        if (Convert.ToInt32(tsa[0].Trim()) == _idz)
                        {
                            // The entry's total becomes _fyl, which already contains the earlier
                            // total _yjz, so the replacement does not count that earlier demand
                            // twice.
                            _yjz = _fyl;
                            list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz.ToString(), _yjz, _kcslz.ToString(), _bmz, _pmz, _ggz, _dwz, _flagz_bom, _flagz_gx);
                            inListz = true;
                            break;
                        }
                    }
                    if (!inListz)
                    {
                        // A first sighting stores _fyl, which here equals only the new demand
                        // because _yjz stayed 0.
                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz.ToString(), _fyl, _kcslz.ToString(), _bmz, _pmz, _ggz, _dwz, _flagz_bom, _flagz_gx));
                    }
                    #region bom孒子递归
                    // A component is opened only when its new total exceeds its own stock and
                    // havebom is 1. The next level scales from _chaz, not _fyl, so stock and
                    // demand passed down earlier are deducted before multiplying.
                    if (_fyl > _kcslz && _flagz_bom == 1)
                    {
                        // Same component query one level down, keyed by this component's id.
                        DataTable tx_pz = AppCore.Sub.GetDt("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01=" + _idz + " and tb_01.id=tb_04.i02");
                        for (int sc1 = 0; sc1 < tx_pz.Rows.Count; sc1++)
                        {
                            int _idz1 = Convert.ToInt32(tx_pz.Rows[sc1]["id"]);
                            int _flagz1_bom = Convert.ToInt32(tx_pz.Rows[sc1]["havebom"]);
                            int _flagz1_gx = Convert.ToInt32(tx_pz.Rows[sc1]["havegx"]);
                            decimal _yjz1 = 0;
                            decimal _chaz1 = 0;
                            decimal _fyl1 = 0;
                            decimal _ylz1 = Convert.ToDecimal(tx_pz.Rows[sc1]["yl"]);
                            decimal _kcslz1 = Convert.ToDecimal(tx_pz.Rows[sc1]["kcsl"]);
                            string _bmz1 = tx_pz.Rows[sc1]["bm"].ToString().Trim();
                            string _pmz1 = tx_pz.Rows[sc1]["pm"].ToString().Trim();
                            string _ggz1 = tx_pz.Rows[sc1]["gg"].ToString().Trim();
                            string _dwz1 = tx_pz.Rows[sc1]["dw"].ToString().Trim();
                            for (int uc = 0; uc < list.Count; uc++)
                            {
                                string[] vs = list[uc].Trim().Split(AppSettings.ch);
                                if (Convert.ToInt32(vs[0].Trim()) == _idz1)
                                {
                                    _yjz1 = _yjz1 + Convert.ToDecimal(vs[1].Trim());
                                }
                            }
                            // Here the multiplier is _chaz itself, which already deducts
                            // max(earlier total, stock). Example: _chaz 4, usage 3 and nothing
                            // recorded gives 12.
                            _fyl1 = _chaz * _ylz1 + _yjz1;
                            // Continuing the example: 12 with stock 5 and nothing recorded earlier
                            // gives 12 - max(0, 5) = 7 for the next level.
                            _chaz1 = _fyl1 - Math.Max(_yjz1, _kcslz1);

                            bool inListz1 = false;
                            for (int r = 0; r < list.Count; r++)
                            {
                                string[] tsa = list[r].Trim().Split(AppSettings.ch);
                                if (Convert.ToInt32(tsa[0].Trim()) == _idz1)
                                {
                                    // Replacing the entry's total with _fyl1 keeps the running
                                    // total for this id in its single entry.
                                    _yjz1 = _fyl1;
                                    list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz1.ToString(), _yjz1, _kcslz1, _bmz1, _pmz1, _ggz1, _dwz1, _flagz1_bom, _flagz1_gx);
                                    inListz1 = true;
                                    break;
                                }
                            }
                            if (!inListz1)
                            {
                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz1.ToString(), _fyl1, _kcslz1, _bmz1, _pmz1, _ggz1, _dwz1, _flagz1_bom, _flagz1_gx));
                            }

                            #region bom孙子递归
                            // At this level and below, expansion requires a shortfall and a bill of
                            // materials.
                            if (_fyl1 > _kcslz1 && _flagz1_bom == 1)
                            {
                                // Third component level, keyed by _idz1 and built like the two
                                // above.
                                DataTable tx_pz1 = AppCore.Sub.GetDt("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01=" + _idz1 + " and tb_01.id=tb_04.i02");
                                for (int sc1z1 = 0; sc1z1 < tx_pz1.Rows.Count; sc1z1++)
                                {
                                    int _idz1z1 = Convert.ToInt32(tx_pz1.Rows[sc1z1]["id"]);
                                    int _flagz1z1_bom = Convert.ToInt32(tx_pz1.Rows[sc1z1]["havebom"]);
                                    int _flagz1z1_gx = Convert.ToInt32(tx_pz1.Rows[sc1z1]["havegx"]);
                                    decimal _yjz1z1 = 0;
                                    decimal _chaz1z1 = 0;
                                    decimal _fyl1z1 = 0;
                                    decimal _ylz1z1 = Convert.ToDecimal(tx_pz1.Rows[sc1z1]["yl"]);
                                    decimal _kcslz1z1 = Convert.ToDecimal(tx_pz1.Rows[sc1z1]["kcsl"]);
                                    string _bmz1z1 = tx_pz1.Rows[sc1z1]["bm"].ToString().Trim();
                                    string _pmz1z1 = tx_pz1.Rows[sc1z1]["pm"].ToString().Trim();
                                    string _ggz1z1 = tx_pz1.Rows[sc1z1]["gg"].ToString().Trim();
                                    string _dwz1z1 = tx_pz1.Rows[sc1z1]["dw"].ToString().Trim();
                                    for (int uc = 0; uc < list.Count; uc++)
                                    {
                                        string[] vs = list[uc].Trim().Split(AppSettings.ch);
                                        if (Convert.ToInt32(vs[0].Trim()) == _idz1z1)
                                        {
                                            _yjz1z1 = _yjz1z1 + Convert.ToDecimal(vs[1].Trim());
                                        }
                                    }
                                    // The parent shortfall scales by usage and adds to the total
                                    // already recorded for this id. For example, 2 × 3 + 10
                                    // gives 16.
                                    _fyl1z1 = _chaz1 * _ylz1z1 + _yjz1z1;
                                    // Continuing the example of 16 with 10 already recorded:
                                    // against stock 12 it leaves 16 - max(10, 12) = 4 for the next
                                    // level. A stock of 3 would leave 16 - 10 = 6 instead.
                                    _chaz1z1 = _fyl1z1 - Math.Max(_yjz1z1, _kcslz1z1);

                                    bool inListz1z1 = false;
                                    for (int r = 0; r < list.Count; r++)
                                    {
                                        string[] tsa = list[r].Trim().Split(AppSettings.ch);
                                        if (Convert.ToInt32(tsa[0].Trim()) == _idz1z1)
                                        {
                                            // The total written back is _fyl1z1, the earlier total
                                            // plus the new demand.
                                            _yjz1z1 = _fyl1z1;
                                            list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz1z1.ToString(), _yjz1z1, _kcslz1z1.ToString(), _bmz1z1, _pmz1z1, _ggz1z1, _dwz1z1, _flagz1z1_bom, _flagz1z1_gx);
                                            inListz1z1 = true;
                                            break;
                                        }
                                    }
                                    if (!inListz1z1)
                                    {
                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _idz1z1.ToString(), _fyl1z1, _kcslz1z1.ToString(), _bmz1z1, _pmz1z1, _ggz1z1, _dwz1z1, _flagz1z1_bom, _flagz1z1_gx));
                                    }

                                    #region bom曾孙子递归
                                    // Fourth level opens under the same rule: a total above stock
                                    // and havebom 1.
                                    if (_fyl1z1 > _kcslz1z1 && _flagz1z1_bom == 1)
                                    {
                                        // Components of _idz1z1, from the same tb_04 and tb_01
                                        // query.
                                        DataTable tx_pz1z1 = AppCore.Sub.GetDt("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01=" + _idz1z1 + " and tb_01.id=tb_04.i02");
                                        for (int sc11 = 0; sc11 < tx_pz1z1.Rows.Count; sc11++)
                                        {
                                            int _id11 = Convert.ToInt32(tx_pz1z1.Rows[sc11]["id"]);
                                            int _flag11_bom = Convert.ToInt32(tx_pz1z1.Rows[sc11]["havebom"]);
                                            int _flag11_gx = Convert.ToInt32(tx_pz1z1.Rows[sc11]["havegx"]);
                                            decimal _yj11 = 0;
                                            decimal _cha11 = 0;
                                            decimal _fyl11 = 0;
                                            decimal _yl11 = Convert.ToDecimal(tx_pz1z1.Rows[sc11]["yl"]);
                                            decimal _kcsl11 = Convert.ToDecimal(tx_pz1z1.Rows[sc11]["kcsl"]);
                                            string _bm11 = tx_pz1z1.Rows[sc11]["bm"].ToString().Trim();
                                            string _pm11 = tx_pz1z1.Rows[sc11]["pm"].ToString().Trim();
                                            string _gg11 = tx_pz1z1.Rows[sc11]["gg"].ToString().Trim();
                                            string _dw11 = tx_pz1z1.Rows[sc11]["dw"].ToString().Trim();
                                            for (int uc = 0; uc < list.Count; uc++)
                                            {
                                                string[] vs = list[uc].Trim().Split(AppSettings.ch);
                                                if (Convert.ToInt32(vs[0].Trim()) == _id11)
                                                {
                                                    _yj11 = _yj11 + Convert.ToDecimal(vs[1].Trim());
                                                }
                                            }
                                            // Scales the fourth-level uncovered amount _chaz1z1 by
                                            // usage, on top of any total this id already has.
                                            _fyl11 = _chaz1z1 * _yl11 + _yj11;
                                            // _cha11 feeds the fifth and last level below.
                                            _cha11 = _fyl11 - Math.Max(_yj11, _kcsl11);

                                            bool inList11 = false;
                                            for (int r = 0; r < list.Count; r++)
                                            {
                                                string[] tsa = list[r].Trim().Split(AppSettings.ch);
                                                if (Convert.ToInt32(tsa[0].Trim()) == _id11)
                                                {
                                                    // Replaces the earlier total with the new one, which
                                                    // already includes it.
                                                    _yj11 = _fyl11;
                                                    list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id11.ToString(), _yj11, _kcsl11.ToString(), _bm11, _pm11, _gg11, _dw11, _flag11_bom, _flag11_gx);
                                                    inList11 = true;
                                                    break;
                                                }
                                            }
                                            if (!inList11)
                                            {
                                                list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id11.ToString(), _fyl11, _kcsl11.ToString(), _bm11, _pm11, _gg11, _dw11, _flag11_bom, _flag11_gx));
                                            }

                                            #region bom曾曾孙子递归
                                            // Fifth and deepest level that is opened.
                                            if (_fyl11 > _kcsl11 && _flag11_bom == 1)
                                            {
                                                // Components of _id11, from the same query as the
                                                // levels above.
                                                DataTable tx_pz11 = AppCore.Sub.GetDt("select tb_04.i02 as id,tb_04.d01 as yl,tb_01.d04 as kcsl,tb_01.i05 as havebom,tb_01.i06 as havegx,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw from tb_01,tb_04 where tb_04.i01=" + _id11 + " and tb_01.id=tb_04.i02");
                                                for (int sc111 = 0; sc111 < tx_pz11.Rows.Count; sc111++)
                                                {
                                                    int _id111 = Convert.ToInt32(tx_pz11.Rows[sc111]["id"]);
                                                    int _flag111_bom = Convert.ToInt32(tx_pz11.Rows[sc111]["havebom"]);
                                                    int _flag111_gx = Convert.ToInt32(tx_pz11.Rows[sc111]["havegx"]);
                                                    decimal _yj111 = 0;
                                                    decimal _cha111 = 0;
                                                    decimal _fyl111 = 0;
                                                    decimal _yl111 = Convert.ToDecimal(tx_pz11.Rows[sc111]["yl"]);
                                                    decimal _kcsl111 = Convert.ToDecimal(tx_pz11.Rows[sc111]["kcsl"]);
                                                    string _bm111 = tx_pz11.Rows[sc111]["bm"].ToString().Trim();
                                                    string _pm111 = tx_pz11.Rows[sc111]["pm"].ToString().Trim();
                                                    string _gg111 = tx_pz11.Rows[sc111]["gg"].ToString().Trim();
                                                    string _dw111 = tx_pz11.Rows[sc111]["dw"].ToString().Trim();
                                                    for (int uc = 0; uc < list.Count; uc++)
                                                    {
                                                        string[] vs = list[uc].Trim().Split(AppSettings.ch);
                                                        if (Convert.ToInt32(vs[0].Trim()) == _id111)
                                                        {
                                                            _yj111 = _yj111 + Convert.ToDecimal(vs[1].Trim());
                                                        }
                                                    }
                                                    // Nothing is expanded below this level. Its
                                                    // components are recorded with their totals, but
                                                    // their own bills are never read, whatever havebom
                                                    // holds.
                                                    _fyl111 = _cha11 * _yl111 + _yj111;
                                                    _cha111 = _fyl111 - _kcsl111;

                                                    bool inList111 = false;
                                                    for (int r = 0; r < list.Count; r++)
                                                    {
                                                        string[] tsa = list[r].Trim().Split(AppSettings.ch);
                                                        if (Convert.ToInt32(tsa[0].Trim()) == _id111)
                                                        {
                                                            _yj111 = _fyl111;
                                                            // An id already in the list, possibly reached
                                                            // through another branch, gets its total raised to
                                                            // _fyl111 in place.
                                                            list[r] = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id111.ToString(), _yj111, _kcsl111.ToString(), _bm111, _pm111, _gg111, _dw111, _flag111_bom, _flag111_gx);
                                                            inList111 = true;
                                                            break;
                                                        }
                                                    }
                                                    if (!inList111)
                                                    {
                                                        // A new id is appended with only this demand as its
                                                        // total.
                                                        list.Add(string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}", _id111.ToString(), _fyl111, _kcsl111.ToString(), _bm111, _pm111, _gg111, _dw111, _flag111_bom, _flag111_gx));
                                                    }

                                                }
                                            }
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                            }
                            #endregion
                        }
                    }
                    #endregion
                }
            }

            #endregion
        }

        // Returns the ledger as built. An order with no matching lines gives an empty list, and
        // the stock fields are copied from tb_01 unchanged.
        return list;
        #endregion
    }
}
