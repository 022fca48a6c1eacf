////////////////////////////////////////
///	修改或删除进出存明细
////////////////////////////////////////

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace MiNiCK.UI
{
    public partial class FrmC_scll :Form
    {
        /// <summary>
        /// Rebuilds running stock balances for each product id in hpidlst, issuing one SQL
        /// statement at a time. For a product whose tb_01 row is found, the opening row (s01='-1')
        /// is reset from tb_01.d01/d02. Each live row (i99=0) is then recalculated in st order,
        /// each result feeding the next, and the final balance is written to tb_01.d04..d06.
        /// Returns 0 for an empty list without touching the database or form; otherwise returns 1
        /// after showing the elapsed time and the number of recalculated rows.
        /// </summary>
        private static int SxJccmx(ArrayList hpidlst,FrmC_scll frm)
        {
            if (hpidlst.Count <= 0) return 0;

            DateTime d1 = DateTime.Now;
            int cnt = 0;
            decimal danSl = 0, danDj = 0, danJe = 0;
            decimal cssl = 0, csdj = 0, csje = 0;
            decimal sl = 0, je = 0, dj = 0;
            int id_01 = -1;
            dll.Pub.ProductStock hp = new dll.Pub.ProductStock();

            dll.Pub.sxdbjdt.min = 0;
            dll.Pub.sxdbjdt.max = hpidlst.Count;

            
            ArrayList sl_lst = new ArrayList();
            // The bar's range equals the product count. MyJdt.cur advances once per product found
            // in tb_01 and is forced to max after the loop, so skipped ids still end at a full
            // bar.
            dll.Pub.MyJdt.min = 0; dll.Pub.MyJdt.max = hpidlst.Count;

            DateTime d2;
            TimeSpan time;

            string[] strSpl;

            for (int i = 0; i < hpidlst.Count; i++)
            {
                // The title shows the 1-based position plus i%6+1 asterisks, cycling 1 to 6 so it
                // visibly changes on every item; for example i=7 shows "8/N" with two asterisks.
                if (i % 6 == 0)
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待*", 
                        i + 1, hpidlst.Count);
                }
                else if (i % 6 == 1)
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待**", 
                        i + 1, hpidlst.Count);
                }
                else if (i % 6 == 2)
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待***",
                        i + 1, hpidlst.Count);
                }
                else if (i % 6 == 3)
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待****",
                        i + 1, hpidlst.Count);
                }
                else if (i % 6 == 4)
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待*****",
                        i + 1, hpidlst.Count);
                }
                else
                {
                    frm.Text = string.Format("请注意：补录/修改/删除单据时，需要花较多时间重新计算一遍货品的进出存明细数据，当前进度：{0}/{1}，请耐心等待******",
                        i + 1, hpidlst.Count);
                }
                
                // Convert.ToInt32 throws on a non-numeric entry, and nothing here catches it, so
                // products handled before it stay written.
                id_01 = Convert.ToInt32(hpidlst[i]);

                ArrayList slst = new ArrayList();

                danSl = 0; danDj = 0; danJe = 0;

                sl_lst.Clear();
                // Each returned string is split on dll.Pub.ch into the two selected columns:
                // strSpl[0] is the opening quantity d01 and strSpl[1] the opening amount d02. If
                // the product has no tb_01 row, it is skipped entirely, including its progress
                // step.
                sl_lst = dbSub.GetStrLst(string.Format("select d01 as cssl,d02 as csje from tb_01 where id={0}", id_01), 2);
                if (sl_lst.Count > 0)
                {
                    strSpl = sl_lst[0].ToString().Split(dll.Pub.ch);
                    danSl = Math.Round(F.StrToDecimal(Convert.ToDouble(strSpl[0].ToString())), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                    danJe = Math.Round(F.StrToDecimal(Convert.ToDouble(strSpl[1].ToString())), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    // A zero opening quantity forces price and amount to zero even if d02 held an
                    // amount, which also avoids dividing by zero; for example d01=10, d02=25 gives
                    // price 2.5.
                    if (danSl == 0)
                    {
                        danDj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                        danJe = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        danDj = Math.Round(danJe / danSl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                    }
                    sl = danSl;
                    dj = danDj;
                    je = danJe;

                    sl_lst.Clear();
                    // The opening row gets the same values in its movement columns d01..d03 and
                    // its balance columns d04..d06, because the balance after the opening is the
                    // opening itself.
                    sl_lst.Add(string.Format("update tb_05b set d01={0},d02={1},d03={2},d04={3},d05={4},d06={5} where s01='-1' and i02={6}"
                        , sl, dj, je, sl, dj, je, id_01));
                    dbSub.ExeSqlNonQuery(sl_lst);

                    // Only live rows other than the opening row are returned, sorted by st as
                    // text; that order is the order in which the balance is carried forward.
                    slst = dbSub.GetStrLst(string.Format("select st from tb_05b where i99=0 and s01<>'-1' and i02={0} order by st",
                        id_01), 1);

                    if (slst.Count > 0)
                    {
                        for (int k = 0; k < slst.Count; k++)
                        {
                            // getkcByst supplies this row's movement. Rows with jclx==1 add their
                            // quantity and amount to the carried balance; for example balance
                            // 10/25 plus a movement of 5/15 gives 15/40, with price 40/15 rounded
                            // to XswDj places.
                            hp = F.getkcByst(id_01, slst[k].ToString(), 0, 0);
                            if (hp.jclx == 1)
                            {
                                // A movement that brings the quantity to exactly zero clears all
                                // three balances, which also avoids a zero divisor.
                                if (sl + hp.sl != 0)
                                {
                                    cssl = Math.Round(sl + hp.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(je + hp.je, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(csje / cssl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    cssl = Math.Round(F.StrToDecimal("0"), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                }

                                sl_lst.Clear();
                                sl_lst.Add(string.Format("update tb_05b set d04={0},d05={1},d06={2} where st='{3}'",
                                    cssl, csdj, csje, SqlQuote(slst[k].ToString())));
                                dbSub.ExeSqlNonQuery(sl_lst);
                            }
                            else
                            {
                                // Other rows take their prior balance from getAllkcByst
                                // (hp1.d04..d06) rather than from the running sl/je, and are
                                // costed at the prior unit price: amount = movement quantity ×
                                // |hp1.d05|. For example, prior 10 @ 2.5 = 25 with quantity -4
                                // gives amount -10 and balance 6, 15, 2.5.
                                dll.Pub.hpkcAllInfo hp1 = new dll.Pub.hpkcAllInfo();
                                hp1 = F.getAllkcByst(id_01, slst[k].ToString(), -1);
                                // When the movement empties stock, the row's amount is the negated
                                // prior amount, so the balance closes at exactly zero.
                                if (hp1.d04 + hp.sl == 0)
                                {
                                    danDj = Math.Round(hp1.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    danJe = Math.Round(-hp1.d06, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    cssl = Math.Round(F.StrToDecimal("0"), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(F.StrToDecimal("0"), dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(F.StrToDecimal("0"), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                }
                                else if (hp1.d04 + hp.sl == 1)
                                {
                                    danDj = Math.Round(hp1.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    danJe = Math.Round((hp.sl) * Math.Abs(danDj), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    cssl = Math.Round(hp1.d04 + hp.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(hp1.d06 + danJe, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(csje / cssl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    danDj = Math.Round(hp1.d05, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                    danJe = Math.Round((hp.sl) * Math.Abs(danDj), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    cssl = Math.Round(hp1.d04 + hp.sl, dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(hp1.d06 + danJe, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(csje / cssl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }

                                // The row is matched by st alone; the statement does not also
                                // filter on the product.
                                sl_lst.Clear();
                                sl_lst.Add(string.Format("update tb_05b set d02={0},d03={1},d04={2},d05={3},d06={4} where st='{5}'",
                                    danDj, danJe, cssl, csdj, csje, SqlQuote(slst[k].ToString())));
                                dbSub.ExeSqlNonQuery(sl_lst);

                            }

                            // Carried forward to the next row and, after the loop, into tb_01.
                            sl = cssl; dj = csdj; je = csje;

                            cnt++;
                        }
                    }

                    // A product with no live rows gets its opening values written to tb_01.
                    sl_lst.Clear();
                    sl_lst.Add(string.Format("update tb_01 set d04={0},d05={1},d06={2} where id={3}", sl, dj, je, id_01));

                    // This statement has no product filter. On every processed product it rewrites
                    // d07..d09 of all i03=1 rows in tb_05b as negated quantity, price and negated
                    // amount.
                    sl_lst.Add("update tb_05b set d07=-d01,d08=d02,d09=-d03 where i03=1");
                    dbSub.ExeSqlNonQuery(sl_lst);

                    dll.Pub.MyJdt.cur++;
                }
            }

            dll.Pub.MyJdt.cur = dll.Pub.MyJdt.max;

            d2 = DateTime.Now;
            time = d2 - d1;

            //显示时间
            MessageBox.Show(("用原来的旧方式刷新，所花的时间是："
                 + (time.TotalMilliseconds.ToString() + "毫秒,"
                 + (time.TotalSeconds.ToString() + ("秒,刷新数据：" + (cnt.ToString() + "行"))))));

            return 1;
        }

        /// <summary>
        /// Loads all of tb_01 once, then recalculates each product's tb_05b rows in memory and
        /// writes them back with F.UpdateByDataSet, one call per product. tb_01 is saved only after
        /// every product is done, so an exception partway leaves its balances unwritten while
        /// earlier products' tb_05b rows have already gone through UpdateByDataSet. Errors are
        /// shown and return 0; success shows the timing and returns 1.
        /// </summary>
        private static int SxJccmxByDataSet(ArrayList hpidlst, FrmC_scll frm)
        {
            try
            {
                DateTime d1 = DateTime.Now;
                int cnt = 0;
                // Keeping the whole table in memory lets each product's balance be patched by a
                // linear scan and saved in one call at the end.
                DataSet ds = dbSub.GetDs("select id,d04,d05,d06 from tb_01", "tb_01");

                for (int i = 0; i < hpidlst.Count; i++)
                {
                    // Starting at 1 skips row 0, which is the seed row and is never recalculated.
                    int k = 1;

                    int id01 = Convert.ToInt32(hpidlst[i].ToString());

                    // The opening row (s01='-1') is sorted first and taken as the opening balance,
                    // the rest follow in st order. It is never recalculated, and the loop starts at k=1.
                    DataSet ds1 = dbSub.GetDs(string.Format("select id,i02,i03,i09,d01,d02,d03,d04,d05,d06,d07,d08,d09 from tb_05b where i02={0} and (i99=0 or s01='-1') order by case when s01='-1' then 0 else 1 end,st", id01), "tb_05b");

                    decimal cssl = 0;
                    decimal csdj = 0;
                    decimal csje = 0;
                    decimal dj = 0;
                    decimal je = 0;
                    decimal yssl = 0;
                    decimal ysdj = 0;
                    decimal ysje = 0;

                    DataTable dt = ds1.Tables["tb_05b"];
                    // A product with at most one row is skipped, leaving its balances unchanged.
                    // If the product has no opening row, row 0 is the earliest live row, and its
                    // stored balance seeds the rest.
                    if (dt.Rows.Count > 1)
                    {
                        // The seed is row 0's stored balance columns d04..d06, taken as they are.
                        yssl = F.StrToDecimal(dt.Rows[0]["d04"].ToString());
                        ysdj = F.StrToDecimal(dt.Rows[0]["d05"].ToString());
                        ysje = F.StrToDecimal(dt.Rows[0]["d06"].ToString());
                        for (int j = k; j < dt.Rows.Count; j++)
                        {
                            // Rows with i09==1 add d01 and d03 to the running balance; for example
                            // 10/25 plus 5/15 gives 15/40.
                            if (Convert.ToInt32(dt.Rows[j]["i09"].ToString()) == 1)
                            {
                                if (yssl + Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()), dll.Pub.XswSl) != 0)
                                {
                                    cssl = yssl + Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csje = ysje + Math.Round(F.StrToDecimal(dt.Rows[j]["d03"].ToString()), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(csje / cssl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    cssl = 0;
                                    csje = 0;
                                    csdj = 0;
                                }
                                dt.Rows[j]["d04"] = cssl.ToString();
                                dt.Rows[j]["d05"] = csdj.ToString();
                                dt.Rows[j]["d06"] = csje.ToString();

                                yssl = cssl;
                                ysdj = csdj;
                                ysje = csje;
                            }
                            else
                            {
                                // Other rows are costed at the running price ysdj carried from the
                                // previous row of this loop.
                                if (yssl + Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()), dll.Pub.XswSl) == 0)
                                {
                                    // When stock is emptied, the row's amount is the negated
                                    // running amount, so the balance closes at zero.
                                    dj = ysdj;

                                    je = -ysje;

                                    cssl = 0;
                                    csdj = 0;
                                    csje = 0;
                                }
                                else if (yssl + Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()), dll.Pub.XswSl) == 1)
                                {
                                    dj = ysdj;
                                    je = Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()) * (Math.Abs(dj)), dll.Pub.XswJe, MidpointRounding.AwayFromZero);

                                    cssl = 1;
                                    csje = Math.Round(ysje + je, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = csje;
                                }
                                else
                                {
                                    // General case: je = d01 × |ysdj|. For example, 10 @ 2.5 (25)
                                    // with d01=-4 gives je=-10, cssl=6, csje=15, csdj=2.5.
                                    dj = ysdj;
                                    je = Math.Round(F.StrToDecimal(dt.Rows[j]["d01"].ToString()) * (Math.Abs(dj)), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    cssl = Math.Round(yssl + F.StrToDecimal(dt.Rows[j]["d01"].ToString()), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
                                    csje = Math.Round(ysje + je, dll.Pub.XswJe, MidpointRounding.AwayFromZero);
                                    csdj = Math.Round(csje / cssl, dll.Pub.XswDj, MidpointRounding.AwayFromZero);
                                }

                                // Values are stored as strings, and the DataTable converts them to
                                // each column's type.
                                dt.Rows[j]["d02"] = dj.ToString();
                                dt.Rows[j]["d03"] = je.ToString();
                                dt.Rows[j]["d04"] = cssl.ToString();
                                dt.Rows[j]["d05"] = csdj.ToString();
                                dt.Rows[j]["d06"] = csje.ToString();
                                // For i03=1 rows, the price is also mirrored into d08 and the
                                // negated amount into d09; d07 is not touched here.
                                if (Convert.ToInt32(dt.Rows[j]["i03"].ToString()) == 1)
                                {
                                    dt.Rows[j]["d08"] = dj.ToString();
                                    dt.Rows[j]["d09"] = (-je).ToString();
                                }

                                yssl = cssl;
                                ysdj = csdj;
                                ysje = csje;
                            }

                            // cnt counts recalculated rows across all products for the timing
                            // message.
                            cnt++;
                        }

                        // This product's rows are written back using the column list in
                        // F.tb_05b_colNames.
                        F.UpdateByDataSet(ds1, "tb_05b", F.tb_05b_colNames);

                        // cssl, csdj and csje now hold the last row's balance. If no tb_01 row has
                        // this id, nothing is patched.
                        for (int j = 0; j < ds.Tables["tb_01"].Rows.Count; j++)
                        {
                            if (Convert.ToInt32(ds.Tables["tb_01"].Rows[j]["id"].ToString()) == id01)
                            {
                                ds.Tables["tb_01"].Rows[j]["d04"] = cssl.ToString();
                                ds.Tables["tb_01"].Rows[j]["d05"] = csdj.ToString();
                                ds.Tables["tb_01"].Rows[j]["d06"] = csje.ToString();
                                break;
                            }
                        }

                    }

                }

                // All tb_01 balance changes are saved together in this single call.
                F.UpdateByDataSet(ds, "tb_01", F.tb_01_colNames);


                DateTime d2 = DateTime.Now;

                TimeSpan time = (d2 - d1);
                MessageBox.Show(("用dataset的方式刷新，所花的时间是：" + (time.TotalMilliseconds.ToString() + ("毫秒,"
                          + (time.TotalSeconds.ToString() + ("秒,刷新数据：" + (cnt.ToString() + "行")))))));

                return 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return 0;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. Null is returned as null, and no other character is escaped.
        /// </summary>
        private static string SqlQuote(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Inserts a new voucher header when OldDanID is empty and danID is not already stored;
        /// otherwise it updates the row found by OldDanID, or by danID when OldDanID is empty.
        /// The header's st comes from txtDanIDys.Tag, which must be set.
        /// </summary>
        public void SaveDanLb(string OldDanID, string danID, string danIDys, string danBZ, 
            string xgdw, string danLX, string jbr, DateTime danRQ, DataGridView dgv,int jclx, 
            decimal zSl, decimal zJe,int isCbjck,FrmC_scll frm,string ddhm)
        {
            ArrayList slst = new ArrayList();
            ArrayList sl_lst = new ArrayList();
            string st;

            decimal zkl = new decimal(1);
            decimal ysje = new decimal(0);
            decimal xsje = new decimal(0);

            int jsfs = 0;

            // The discount is rounded to the quantity's XswSl places, and the two amounts to XswJe
            // places.
            zkl = Math.Round(F.StrToDecimal(frm.cmbZkl.Text), dll.Pub.XswSl, MidpointRounding.AwayFromZero);
            ysje = Math.Round(F.StrToDecimal(frm.txtYsje.Text), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
            xsje = Math.Round(F.StrToDecimal(frm.txtXsje.Text), dll.Pub.XswJe, MidpointRounding.AwayFromZero);
            // jsfs is 1 for the two listed settlement methods and 0 otherwise. It is stored in
            // i02, and the method text is stored in s10.
            if ((frm.cmbJsfs.Text == "零付款结算") || (frm.cmbJsfs.Text == "按实付款结算")) jsfs = 1;

            // Tag is read from this instance's txtDanIDys, while the other inputs come from frm. A
            // null Tag throws before anything is saved.
            st = txtDanIDys.Tag.ToString();
            frm.lblSt.Text = st; 

            // If danID already exists, the code falls into the update branch, and the update then
            // matches s01=OldDanID, or s01=danID when OldDanID is empty.
            if (string.IsNullOrEmpty(OldDanID) && !F.Exist(string.Format("select count(id) from tb_05 where s01='{0}'", SqlQuote(danID))))
            {
                // Column mapping: d03 and d07 both receive ysje, d02 gets xsje and d04 the
                // discount. d05, d06, d08 and d09 are 0, and dt02 is the save time. Both dates are
                // wrapped in dll.Pub.dateStr on each side.
                slst.Add(string.Format("insert into tb_05 " +
                    "(s01,s02,s03,s09,s19,s20,d01,d03,dt01,st,i09,i03,d04,d05,d06,d07,d08,d09,s10,i02,dt02,d02,s08,s06,s05,s15)" +
                    " values ('{1}','{2}','{3}','{4}','{5}','{6}',{7},{8},{0}{9}{0},'{10}',{11},{12},{13},{14},{15},{16},{17},{18},'{19}',{20},{0}{21}{0},{22},'{23}','{24}','-','-')",

                    dll.Pub.dateStr,
                    SqlQuote(danID),
                    SqlQuote(danIDys),
                    SqlQuote(xgdw),
                    SqlQuote(danBZ),
                    SqlQuote(jbr),
                    SqlQuote(danLX),
                    zSl,
                    ysje,
                    danRQ.ToString(F.fat_datestr_save),
                    SqlQuote(st),
                    jclx,
                    isCbjck,
                    zkl,
                    0,
                    0,
                    ysje,
                    0,
                    0,
                    SqlQuote(frm.cmbJsfs.Text),
                    jsfs,
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    xsje,
                    SqlQuote(ddhm),
                    ""));
            }
            else
            {
                // Matches the old number and sets s01 to danID, so an existing header can be
                // renumbered; for example OldDanID "A1" with danID "A2" renames A1 to A2. This
                // branch sets d08 to xsje and leaves i09, s05 and s15 as stored.
                slst.Add(string.Format("update tb_05 set s01='{1}',s02='{2}',s03='{3}',s09='{4}',s19='{5}',s20='{6}',d01={7},d03={8}," +
                    "dt01={0}{9}{0},st='{10}',i03={11},d04={12},d05={13},d06={14},d07={15},d08={16},d09={17},s10='{18}',i02={19},dt02={0}{20}{0},d02={21},s08='{22}',s06='{23}' where s01='{24}'",

                    dll.Pub.dateStr,
                    SqlQuote(danID),
                    SqlQuote(danIDys),
                    SqlQuote(xgdw),
                    SqlQuote(danBZ),
                    SqlQuote(jbr),
                    SqlQuote(danLX),
                    zSl,
                    ysje,
                    danRQ.ToString(F.fat_datestr_save),
                    SqlQuote(st),
                    isCbjck,
                    zkl,
                    0,
                    0,
                    ysje,
                    xsje,
                    0,
                    SqlQuote(frm.cmbJsfs.Text),
                    jsfs,
                    DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                    xsje,
                    SqlQuote(ddhm),
                    "",
                    SqlQuote(string.IsNullOrEmpty(OldDanID) ? danID : OldDanID)
                    ));
            }

            // Only this one tb_05 header statement is executed by this method.
            dbSub.ExeSqlNonQuery(slst);
        }
    }
}
