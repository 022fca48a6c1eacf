/*
 * Loads application-wide settings from the rows of tb_07 into static fields of AppSettings and
 * BomListBuilder, and ends the process when a hardware key is removed in one licensing mode.
 * getSysSet reads the table once and picks each setting row by a key held in i01 or i99. It parses
 * that row's columns, and for a missing or malformed row it applies in-memory defaults and queues
 * an insert or update, so that the row exists on the next run. All queued statements go to
 * Sub.ExeSqlNonQuery in a single call at the end. RegisterDeviceNotification asks Windows to send
 * this form device-change messages for the USB device interface class. WndProc hands
 * WM_DEVICECHANGE to OnDeviceChange, which probes the key again after a removal.
 */
using System;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using AppCore;
using System.Collections;
using System.IO;
namespace Inventory.UI
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the static settings from tb_07, one block per setting row. Each block filters the
        /// same DataTable, reads only the first matching row, and either parses it or falls back to
        /// defaults while queuing SQL to create or repair the row. Most parses use Convert.ToInt32
        /// on column text, so a non-numeric value throws FormatException, and an empty (DBNull)
        /// value throws as well. Such an exception leaves the method before the queued statements
        /// run, with the settings assigned so far already in place.
        /// </summary>
        private void getSysSet()
        {
            // The leftover plogo.jpg in the application folder is deleted only when a file named
            // plogo.jpg_ sits beside it; if either file is absent, nothing is touched.
            if (File.Exists(string.Format("{0}plogo.jpg", AppSettings.AppPath)) && File.Exists(string.Format("{0}plogo.jpg_", AppSettings.AppPath)))
            {
                File.Delete(string.Format("{0}plogo.jpg", AppSettings.AppPath));
            }
            // Collects SQL text for every row that is missing or malformed, so that all repairs
            // are sent together at the end of the method instead of one call per setting.
            ArrayList sqlList = new ArrayList();
            // The whole table is loaded once and every later lookup filters this in-memory copy
            // with DataTable.Select, so rows queued in sqlList are not visible to the lookups
            // during this call.
            DataTable dt = Sub.GetDt("select * from tb_07");
            // Rows keyed 100, 101 and 102 hold decimal-place counts in i02; a second row with the
            // same key is ignored because only dr[0] is read.
            DataRow[] dr = dt.Select("i01=100");
            if (dr.Length > 0)
            {
                string str = string.Empty;
                str = dr[0]["i02"].ToString();
                // When i02 is empty or fails IsNumber, XswSl and its format string keep whatever
                // values they already had, and no repair statement is queued.
                if (!string.IsNullOrEmpty(str) && IsNumber(str))
                {
                    int i = Convert.ToInt32(str);
                    AppSettings.XswSl = i;
                    // The count becomes a composite format string with that many zeros after the
                    // point. For example, i = 3 gives "{0:#0.000}", so 12.5 prints as "12.500",
                    // and i = 0 gives "{0:#0}", so 12.5 prints as "13" with the digit rounded.
                    switch (i)
                    {
                        case 0:
                            AppSettings.XswFmtStr_Sl = "{0:#0}";
                            break;
                        case 1:
                            AppSettings.XswFmtStr_Sl = "{0:#0.0}";
                            break;
                        case 2:
                            AppSettings.XswFmtStr_Sl = "{0:#0.00}";
                            break;
                        case 3:
                            AppSettings.XswFmtStr_Sl = "{0:#0.000}";
                            break;
                        case 4:
                            AppSettings.XswFmtStr_Sl = "{0:#0.0000}";
                            break;
                        case 5:
                            AppSettings.XswFmtStr_Sl = "{0:#0.00000}";
                            break;
                        case 6:
                            AppSettings.XswFmtStr_Sl = "{0:#0.000000}";
                            break;
                        case 7:
                            AppSettings.XswFmtStr_Sl = "{0:#0.0000000}";
                            break;
                        case 8:
                            AppSettings.XswFmtStr_Sl = "{0:#0.00000000}";
                            break;
                        case 9:
                            AppSettings.XswFmtStr_Sl = "{0:#0.000000000}";
                            break;
                        // Counts outside 0 to 9, such as 10 or -1, store the number in XswSl
                        // unchanged but format with two decimals.
                        default:
                            AppSettings.XswFmtStr_Sl = "{0:#0.00}";
                            break;
                    }
                }
            }
            else
            {
                // A missing row is created with two decimals, and the in-memory values are set to
                // match, so this run and later runs agree.
                sqlList.Add("insert into tb_07 (i01,i02) values (100,2)");
                AppSettings.XswSl = 2;
                AppSettings.XswFmtStr_Sl = "{0:#0.00}";
            }
            dr = null;
            // The same dr variable is reused for each key; each Select returns a fresh array, so
            // nothing carries over between blocks.
            dr = dt.Select("i01=101");
            if (dr.Length > 0)
            {
                string str = string.Empty;
                str = dr[0]["i02"].ToString();
                if (!string.IsNullOrEmpty(str) && IsNumber(str))
                {
                    int i = Convert.ToInt32(str);
                    AppSettings.XswDj = i;
                    switch (i)
                    {
                        case 0:
                            AppSettings.XswFmtStr_Dj = "{0:#0}";
                            break;
                        case 1:
                            AppSettings.XswFmtStr_Dj = "{0:#0.0}";
                            break;
                        case 2:
                            AppSettings.XswFmtStr_Dj = "{0:#0.00}";
                            break;
                        case 3:
                            AppSettings.XswFmtStr_Dj = "{0:#0.000}";
                            break;
                        case 4:
                            AppSettings.XswFmtStr_Dj = "{0:#0.0000}";
                            break;
                        case 5:
                            AppSettings.XswFmtStr_Dj = "{0:#0.00000}";
                            break;
                        case 6:
                            AppSettings.XswFmtStr_Dj = "{0:#0.000000}";
                            break;
                        case 7:
                            AppSettings.XswFmtStr_Dj = "{0:#0.0000000}";
                            break;
                        case 8:
                            AppSettings.XswFmtStr_Dj = "{0:#0.00000000}";
                            break;
                        case 9:
                            AppSettings.XswFmtStr_Dj = "{0:#0.000000000}";
                            break;
                        default:
                            AppSettings.XswFmtStr_Dj = "{0:#0.00}";
                            break;
                    }
                }
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02) values (101,2)");
                AppSettings.XswDj = 2;
                AppSettings.XswFmtStr_Dj = "{0:#0.00}";
            }
            dr = null;
            dr = dt.Select("i01=102");
            if (dr.Length > 0)
            {
                string str = string.Empty;
                str = dr[0]["i02"].ToString();
                if (!string.IsNullOrEmpty(str) && IsNumber(str))
                {
                    int i = Convert.ToInt32(str);
                    AppSettings.XswJe = i;
                    // This assignment to the two-decimal format is replaced by every branch of the
                    // switch below, including default.
                    AppSettings.XswFmtStr_Je = "{0:#0.00}";
                    switch (i)
                    {
                        case 0:
                            AppSettings.XswFmtStr_Je = "{0:#0}";
                            break;
                        case 1:
                            AppSettings.XswFmtStr_Je = "{0:#0.0}";
                            break;
                        case 2:
                            AppSettings.XswFmtStr_Je = "{0:#0.00}";
                            break;
                        case 3:
                            AppSettings.XswFmtStr_Je = "{0:#0.000}";
                            break;
                        case 4:
                            AppSettings.XswFmtStr_Je = "{0:#0.0000}";
                            break;
                        case 5:
                            AppSettings.XswFmtStr_Je = "{0:#0.00000}";
                            break;
                        case 6:
                            AppSettings.XswFmtStr_Je = "{0:#0.000000}";
                            break;
                        case 7:
                            AppSettings.XswFmtStr_Je = "{0:#0.0000000}";
                            break;
                        case 8:
                            AppSettings.XswFmtStr_Je = "{0:#0.00000000}";
                            break;
                        case 9:
                            AppSettings.XswFmtStr_Je = "{0:#0.000000000}";
                            break;
                        default:
                            AppSettings.XswFmtStr_Je = "{0:#0.00}";
                            break;
                    }
                }
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02) values (102,2)");
                AppSettings.XswJe = 2;
                AppSettings.XswFmtStr_Je = "{0:#0.00}";
            }
            dr = null;
            // Row 301 controls logo printing (i02), the logo file name (s01) and the
            // NowgSlDaYujhSl flag (i03).
            dr = dt.Select("i01 = 301");
            if (dr.Length > 0)
            {
                string str = dr[0]["i02"].ToString();
                // Empty i02 text gives PrintLogo = 0 without parsing, while non-numeric text
                // throws FormatException from Convert.ToInt32.
                if (!string.IsNullOrEmpty(str) && Convert.ToInt32(str) == 1)
                {
                    AppSettings.PrintLogo = 1;
                    str = dr[0]["s01"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        AppSettings.PrintLogoFilename = str;
                    }
                    else
                    {
                        // When logo printing is on but s01 is blank, the file name falls back to
                        // plogo.jpg.
                        AppSettings.PrintLogoFilename = "plogo.jpg";
                    }
                }
                else
                {
                    AppSettings.PrintLogo = 0;
                }
                // Unlike i02, i03 is parsed without an emptiness check, so an empty i03 throws
                // FormatException here.
                if (Convert.ToInt32(dr[0]["i03"].ToString()) == 1)
                {
                    AppSettings.NowgSlDaYujhSl = true;
                }
                else
                {
                    AppSettings.NowgSlDaYujhSl = false;
                }
            }
            else
            {
                // A new 301 row turns logo printing on with plogo.jpg, and the in-memory values
                // set below mirror the inserted columns.
                sqlList.Add("insert into tb_07 (i01,i02,i03,s01) values(301,1,0,'plogo.jpg')");
                AppSettings.PrintLogo = 1;
                AppSettings.NowgSlDaYujhSl = false;
                AppSettings.PrintLogoFilename = "plogo.jpg";
            }
            dr = null;
            dr = dt.Select("i01=501");
            // Both captions get their defaults before the lookup, so a row with a blank s01 or s02
            // keeps the default for that caption only.
            AppSettings.DanCkZdy1 = "自已设置";
            AppSettings.DanRkZdy1 = "自己设置";
            if (dr.Length > 0)
            {
                string inboundCaption = dr[0]["s01"].ToString();
                string outboundCaption = dr[0]["s02"].ToString();
                if (!string.IsNullOrEmpty(inboundCaption))
                {
                    AppSettings.DanRkZdy1 = inboundCaption;
                }
                if (!string.IsNullOrEmpty(outboundCaption))
                {
                    AppSettings.DanCkZdy1 = outboundCaption;
                }
            }
            else
            {
                // When row 501 is absent, only the row is queued; the captions keep the defaults
                // assigned above the lookup.
                sqlList.Add("insert into tb_07 (i01,s01,s02) values(501,'自己设置','自已设置')");
            }
            dr = null;
            dr = dt.Select("i01=401");
            if (dr.Length > 0)
            {
                // The three texts are copied as stored, and an empty column becomes an empty
                // string.
                AppSettings.HpZdy1 = dr[0]["s01"].ToString();
                AppSettings.HpZdy2 = dr[0]["s02"].ToString();
                AppSettings.HpZdy3 = dr[0]["s03"].ToString();
                // These two values are converted from the raw column objects rather than from
                // text, so a DBNull value throws instead of yielding 0.
                BomListBuilder.picNameUseHpid = Convert.ToInt32(dr[0]["i02"]);
                BomListBuilder.Int_Xjhp_mrJy = Convert.ToInt32(dr[0]["i03"]);
            }
            else
            {
                // When row 401 is absent, the current in-memory HpZdy texts go into the insert. A
                // null text becomes empty, and single quotes are doubled so the text stays one SQL
                // literal; for example, a'b is written as 'a''b'.
                sqlList.Add(string.Format("insert into tb_07 (i01,s01,s02,s03,i02,i03,i99) values(401,'{0}','{1}','{2}',0,0,0)", (AppSettings.HpZdy1 ?? string.Empty).Replace("'", "''"), (AppSettings.HpZdy2 ?? string.Empty).Replace("'", "''"), (AppSettings.HpZdy3 ?? string.Empty).Replace("'", "''")));
            }
            dr = null;
            // Row 105 packs several switches: i02, i03 and i99 are single integers, s01 holds four
            // delimited fields and s02 holds twelve.
            dr = dt.Select("i01=105");
            if (dr.Length > 0)
            {
                string i1 = dr[0]["i02"].ToString();
                string i2 = dr[0]["i03"].ToString();
                string i99 = dr[0]["i99"].ToString();
                string s1 = dr[0]["s01"].ToString();
                string s2 = dr[0]["s02"].ToString();
                AppSettings.INoOut = Convert.ToInt32(i1);
                // Whenever IsTrial equals 1, OpenKcbj is forced to 0 whatever i03 holds; i03 is
                // only parsed when IsTrial has any other value.
                if (AppSettings.IsTrial != 1)
                {
                    AppSettings.OpenKcbj = Convert.ToInt32(i2);
                }
                else
                {
                    AppSettings.OpenKcbj = 0;
                }
                AppSettings.INoOutDj = Convert.ToInt32(i99);
                // These four presets already equal the fields of the repair text 1|0|0|0, so when
                // s01 is short or empty, the in-memory values match what gets written back.
                AppSettings.ShowLct = 1;
                AppSettings.ShowMsg_sctzd = 0;
                AppSettings.ShowMsg_khdd = 0;
                AppSettings.ShowMsg_cgdd = 0;
                if (!string.IsNullOrEmpty(s1))
                {
                    // Fields are split on AppSettings.ch; the repair text written below uses '|'
                    // between its four fields.
                    string[] sArr = s1.Split(AppSettings.ch);
                    // At least four fields are needed, and any fields past the fourth are ignored.
                    // For example, "1|0|1|0" gives ShowLct = 1, ShowMsg_sctzd = 0, ShowMsg_khdd =
                    // 1 and ShowMsg_cgdd = 0.
                    if (sArr.Length >= 4)
                    {
                        AppSettings.ShowLct = Convert.ToInt32(sArr[0]);
                        AppSettings.ShowMsg_sctzd = Convert.ToInt32(sArr[1]);
                        AppSettings.ShowMsg_khdd = Convert.ToInt32(sArr[2]);
                        AppSettings.ShowMsg_cgdd = Convert.ToInt32(sArr[3]);
                    }
                    else
                    {
                        // A short s01 is overwritten in the database with the default text, and
                        // the values preset above stay in force for this run.
                        sqlList.Add("update tb_07 set s01='1|0|0|0' where i01=105");
                    }
                }
                else
                {
                    sqlList.Add("update tb_07 set s01='1|0|0|0' where i01=105");
                }
                if (!string.IsNullOrEmpty(s2))
                {
                    string[] sArr = s2.Split(AppSettings.ch);
                    // At least twelve fields are needed, read in a fixed order from index 0 to 11,
                    // so inserting a new field anywhere but the end would shift every later
                    // switch.
                    if (sArr.Length >= 12)
                    {
                        BomListBuilder.Int_AutoSh_Rkd = Convert.ToInt32(sArr[0]);
                        BomListBuilder.Int_AutoSh_Ckd_Cbj = Convert.ToInt32(sArr[1]);
                        BomListBuilder.Int_AutoSh_Ckd_Xsj = Convert.ToInt32(sArr[2]);
                        BomListBuilder.Int_AutoSh_Skdj = Convert.ToInt32(sArr[3]);
                        BomListBuilder.Int_AutoSh_Fkdj = Convert.ToInt32(sArr[4]);
                        BomListBuilder.Int_AutoSh_Khdd = Convert.ToInt32(sArr[5]);
                        BomListBuilder.Int_AutoSh_Lbsgd = Convert.ToInt32(sArr[6]);
                        BomListBuilder.Int_AutoSh_Cgjh = Convert.ToInt32(sArr[7]);
                        BomListBuilder.Int_AutoSh_Cgdd = Convert.ToInt32(sArr[8]);
                        BomListBuilder.Int_AutoSh_Scd = Convert.ToInt32(sArr[9]);
                        BomListBuilder.Int_AutoSh_Grfp = Convert.ToInt32(sArr[10]);
                        BomListBuilder.Int_AutoSh_Gxwcdj = Convert.ToInt32(sArr[11]);
                    }
                    else
                    {
                        // A short s02 is rewritten with twelve 1s, and every switch is set to 1
                        // here so that memory matches the repaired row.
                        sqlList.Add("update tb_07 set s02='1|1|1|1|1|1|1|1|1|1|1|1' where i01=105");
                        BomListBuilder.Int_AutoSh_Rkd = 1;
                        BomListBuilder.Int_AutoSh_Ckd_Cbj = 1;
                        BomListBuilder.Int_AutoSh_Ckd_Xsj = 1;
                        BomListBuilder.Int_AutoSh_Skdj = 1;
                        BomListBuilder.Int_AutoSh_Fkdj = 1;
                        BomListBuilder.Int_AutoSh_Khdd = 1;
                        BomListBuilder.Int_AutoSh_Lbsgd = 1;
                        BomListBuilder.Int_AutoSh_Cgjh = 1;
                        BomListBuilder.Int_AutoSh_Cgdd = 1;
                        BomListBuilder.Int_AutoSh_Scd = 1;
                        BomListBuilder.Int_AutoSh_Grfp = 1;
                        BomListBuilder.Int_AutoSh_Gxwcdj = 1;
                    }
                }
                else
                {
                    // An empty s02 is handled the same way as a short one: the row is rewritten
                    // and all twelve switches become 1.
                    sqlList.Add("update tb_07 set s02='1|1|1|1|1|1|1|1|1|1|1|1' where i01=105");
                    BomListBuilder.Int_AutoSh_Rkd = 1;
                    BomListBuilder.Int_AutoSh_Ckd_Cbj = 1;
                    BomListBuilder.Int_AutoSh_Ckd_Xsj = 1;
                    BomListBuilder.Int_AutoSh_Skdj = 1;
                    BomListBuilder.Int_AutoSh_Fkdj = 1;
                    BomListBuilder.Int_AutoSh_Khdd = 1;
                    BomListBuilder.Int_AutoSh_Lbsgd = 1;
                    BomListBuilder.Int_AutoSh_Cgjh = 1;
                    BomListBuilder.Int_AutoSh_Cgdd = 1;
                    BomListBuilder.Int_AutoSh_Scd = 1;
                    BomListBuilder.Int_AutoSh_Grfp = 1;
                    BomListBuilder.Int_AutoSh_Gxwcdj = 1;
                }
            }
            else
            {
                // A missing 105 row is created whole, and every in-memory value is set to the same
                // value the insert writes.
                sqlList.Add("insert into tb_07 (i01,i02,i03,s01,s02,i99) values (105,1,0,'1|0|0|0','1|1|1|1|1|1|1|1|1|1|1|1',0)");
                AppSettings.INoOut = 1;
                AppSettings.OpenKcbj = 0;
                AppSettings.INoOutDj = 0;
                AppSettings.ShowLct = 1;
                AppSettings.ShowMsg_sctzd = 0;
                AppSettings.ShowMsg_khdd = 0;
                AppSettings.ShowMsg_cgdd = 0;
                BomListBuilder.Int_AutoSh_Rkd = 1;
                BomListBuilder.Int_AutoSh_Ckd_Cbj = 1;
                BomListBuilder.Int_AutoSh_Ckd_Xsj = 1;
                BomListBuilder.Int_AutoSh_Skdj = 1;
                BomListBuilder.Int_AutoSh_Fkdj = 1;
                BomListBuilder.Int_AutoSh_Khdd = 1;
                BomListBuilder.Int_AutoSh_Lbsgd = 1;
                BomListBuilder.Int_AutoSh_Cgjh = 1;
                BomListBuilder.Int_AutoSh_Cgdd = 1;
                BomListBuilder.Int_AutoSh_Scd = 1;
                BomListBuilder.Int_AutoSh_Grfp = 1;
                BomListBuilder.Int_AutoSh_Gxwcdj = 1;
            }
            dr = null;
            dr = dt.Select("i01=106");
            if (dr.Length > 0)
            {
                // Rows 106, 103 and 104 each carry one integer in i02, and a missing row is
                // created with 0.
                AppSettings.Tcts_Kcbz = Convert.ToInt32(dr[0]["i02"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02) values (106,0)");
                AppSettings.Tcts_Kcbz = 0;
            }
            dr = null;
            dr = dt.Select("i01=103");
            if (dr.Length > 0)
            {
                AppSettings.mrRkj = Convert.ToInt32(dr[0]["i02"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02) values (103,0)");
                AppSettings.mrRkj = 0;
            }
            dr = null;
            dr = dt.Select("i01=104");
            if (dr.Length > 0)
            {
                AppSettings.mrCkj = Convert.ToInt32(dr[0]["i02"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02) values (104,0)");
                AppSettings.mrCkj = 0;
            }
            dr = null;
            // Rows 901 and 1001 each store two integers in i02 and i03, and both default to 1 and
            // 0.
            dr = dt.Select("i01=901");
            if (dr.Length > 0)
            {
                AppSettings.zkRk = Convert.ToInt32(dr[0]["i02"].ToString());
                AppSettings.fkRk = Convert.ToInt32(dr[0]["i03"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02,i03) values (901,1,0)");
                AppSettings.zkRk = 1;
                AppSettings.fkRk = 0;
            }
            dr = null;
            dr = dt.Select("i01=1001");
            if (dr.Length > 0)
            {
                AppSettings.zkCk = Convert.ToInt32(dr[0]["i02"].ToString());
                AppSettings.skCk = Convert.ToInt32(dr[0]["i03"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02,i03) values (1001,1,0)");
                AppSettings.zkCk = 1;
                AppSettings.skCk = 0;
            }
            dr = null;
            // From here on the rows are keyed by i99, and i01 to i03 hold values rather than keys;
            // for example, the 1101 row is inserted with i01 = 0, which turns the first flag off.
            dr = dt.Select("i99=1101");
            if (dr.Length > 0)
            {
                // Only the value 1 turns a flag on; any other number, such as 2, reads as off.
                if (Convert.ToInt32(dr[0]["i01"].ToString()) == 1)
                {
                    AppSettings.danMxz1Show_rkd = true;
                }
                else
                {
                    AppSettings.danMxz1Show_rkd = false;
                }
                if (Convert.ToInt32(dr[0]["i02"].ToString()) == 1)
                {
                    AppSettings.danMxz2Show_rkd = true;
                }
                else
                {
                    AppSettings.danMxz2Show_rkd = false;
                }
                if (Convert.ToInt32(dr[0]["i03"].ToString()) == 1)
                {
                    AppSettings.danMxz3Show_rkd = true;
                }
                else
                {
                    AppSettings.danMxz3Show_rkd = false;
                }

                // The three caption texts are taken as stored, even when they are empty.
                AppSettings.danMxz1Str_rkd = dr[0]["s01"].ToString();
                AppSettings.danMxz2Str_rkd = dr[0]["s02"].ToString();
                AppSettings.danMxz3Str_rkd = dr[0]["s03"].ToString();
            }
            else
            {
                // The default row keeps all three columns hidden, and the captions are stored in
                // both the database and memory.
                sqlList.Add("insert into tb_07 (i01,i02,i03,s01,s02,s03,i99) values (0,0,0,'自定义一','自定义二','自定义三',1101)");
                AppSettings.danMxz1Show_rkd = false;
                AppSettings.danMxz2Show_rkd = false;
                AppSettings.danMxz3Show_rkd = false;
                AppSettings.danMxz1Str_rkd = "自定义一";
                AppSettings.danMxz2Str_rkd = "自定义二";
                AppSettings.danMxz3Str_rkd = "自定义三";
            }
            dr = null;
            dr = dt.Select("i99=1201");
            if (dr.Length > 0)
            {
                // Row 1201 supplies three texts for the inbound document: s01, s02 and s03 are
                // copied as stored.
                AppSettings.khInfo_rkd = dr[0]["s01"].ToString();
                AppSettings.Djmc_rkd = dr[0]["s02"].ToString();
                AppSettings.btInfo_rkd = dr[0]["s03"].ToString();
            }
            else
            {
                // The default texts are written to the row and copied into memory, so the first
                // run and later runs print the same text.
                sqlList.Add("insert into tb_07 (s01,s02,s03,i99) values ('地址：四川省成都市 电话：010-55500001 传真：010-55500002','入库单','白联：存根  红联：送货方  黄联：仓库',1201)");
                AppSettings.khInfo_rkd = "地址：四川省成都市 电话：010-55500001 传真：010-55500002";
                AppSettings.Djmc_rkd = "入库单";
                AppSettings.btInfo_rkd = "白联：存根  红联：送货方  黄联：仓库";
            }
            dr = null;
            dr = dt.Select("i99=1301");
            if (dr.Length > 0)
            {
                // Row 1301 has the same layout as 1101: i01 to i03 are on/off flags and s01 to s03
                // are captions.
                if (Convert.ToInt32(dr[0]["i01"].ToString()) == 1)
                {
                    AppSettings.danMxz1Show_ckd = true;
                }
                else
                {
                    AppSettings.danMxz1Show_ckd = false;
                }
                if (Convert.ToInt32(dr[0]["i02"].ToString()) == 1)
                {
                    AppSettings.danMxz2Show_ckd = true;
                }
                else
                {
                    AppSettings.danMxz2Show_ckd = false;
                }
                if (Convert.ToInt32(dr[0]["i03"].ToString()) == 1)
                {
                    AppSettings.danMxz3Show_ckd = true;
                }
                else
                {
                    AppSettings.danMxz3Show_ckd = false;
                }

                AppSettings.danMxz1Str_ckd = dr[0]["s01"].ToString();
                AppSettings.danMxz2Str_ckd = dr[0]["s02"].ToString();
                AppSettings.danMxz3Str_ckd = dr[0]["s03"].ToString();
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02,i03,s01,s02,s03,i99) values (0,0,0,'自定义一','自定义二','自定义三',1301)");
                AppSettings.danMxz1Show_ckd = false;
                AppSettings.danMxz2Show_ckd = false;
                AppSettings.danMxz3Show_ckd = false;
                AppSettings.danMxz1Str_ckd = "自定义一";
                AppSettings.danMxz2Str_ckd = "自定义二";
                AppSettings.danMxz3Str_ckd = "自定义三";
            }
            dr = null;
            dr = dt.Select("i99=1401");
            if (dr.Length > 0)
            {
                // Row 1401 supplies the matching three texts for the outbound document.
                AppSettings.khInfo_ckd = dr[0]["s01"].ToString();
                AppSettings.Djmc_ckd = dr[0]["s02"].ToString();
                AppSettings.btInfo_ckd = dr[0]["s03"].ToString();
            }
            else
            {
                sqlList.Add("insert into tb_07 (s01,s02,s03,i99) values ('地址：四川省成都市 电话：010-55500001 传真：010-55500002','出库单','白联：存根  红联：收货方  黄联：仓库',1401)");
                AppSettings.khInfo_ckd = "地址：四川省成都市 电话：010-55500001 传真：010-55500002";
                AppSettings.Djmc_ckd = "出库单";
                AppSettings.btInfo_ckd = "白联：存根  红联：收货方  黄联：仓库";
            }
            dr = null;
            dr = dt.Select("i99=1501");
            if (dr.Length > 0)
            {
                // Row 1501 uses i01 as an on/off flag for zlShow and i03 as an integer for
                // iPrintZbMc.
                if (Convert.ToInt32(dr[0]["i01"].ToString()) == 1)
                {
                    AppSettings.zlShow = true;
                }
                else
                {
                    AppSettings.zlShow = false;
                }
                AppSettings.iPrintZbMc = Convert.ToInt32(dr[0]["i03"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i03,i99) values (0,0,1501)");
                AppSettings.zlShow = false;
                AppSettings.iPrintZbMc = 0;
            }
            dr = null;
            dr = dt.Select("i99=1601");
            if (dr.Length > 0)
            {
                // Rows 1601 and 1701 each hold three signature-line texts in s01 to s03 and an
                // integer in i01.
                AppSettings.Qzw1_rkd = dr[0]["s01"].ToString();
                AppSettings.Qzw2_rkd = dr[0]["s02"].ToString();
                AppSettings.Qzw3_rkd = dr[0]["s03"].ToString();
                AppSettings.RkdMoreRow = Convert.ToInt32(dr[0]["i01"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (s01,s02,s03,i01,i99) values ('送货单位及经办人(签章)：','主管/复核：','收货单位及经办人(签章)：',0,1601)");
                AppSettings.Qzw1_rkd = "送货单位及经办人(签章)：";
                AppSettings.Qzw2_rkd = "主管/复核：";
                AppSettings.Qzw3_rkd = "收货单位及经办人(签章)：";
                AppSettings.RkdMoreRow = 0;
            }
            dr = null;
            dr = dt.Select("i99=1701");
            if (dr.Length > 0)
            {
                AppSettings.Qzw1_ckd = dr[0]["s01"].ToString();
                AppSettings.Qzw2_ckd = dr[0]["s02"].ToString();
                AppSettings.Qzw3_ckd = dr[0]["s03"].ToString();
                AppSettings.CkdMoreRow = Convert.ToInt32(dr[0]["i01"].ToString());
            }
            else
            {
                sqlList.Add("insert into tb_07 (s01,s02,s03,i01,i99) values ('送货单位及经办人(签章)：','主管/复核：','收货单位及经办人(签章)：',0,1701)");
                AppSettings.Qzw1_ckd = "送货单位及经办人(签章)：";
                AppSettings.Qzw2_ckd = "主管/复核：";
                AppSettings.Qzw3_ckd = "收货单位及经办人(签章)：";
                AppSettings.CkdMoreRow = 0;
            }
            dr = null;
            dr = dt.Select("i99=2101");
            if (dr.Length > 0)
            {
                // Row 2101 stores three flags in i01 to i03 and three integers as text in s01 to
                // s03.
                if (Convert.ToInt32(dr[0]["i01"].ToString()) == 1)
                {
                    AppSettings.Rkz1Tb = true;
                }
                else
                {
                    AppSettings.Rkz1Tb = false;
                }
                if (Convert.ToInt32(dr[0]["i02"].ToString()) == 1)
                {
                    AppSettings.Rkz2Tb = true;
                }
                else
                {
                    AppSettings.Rkz2Tb = false;
                }
                if (Convert.ToInt32(dr[0]["i03"].ToString()) == 1)
                {
                    AppSettings.Rkz3Tb = true;
                }
                else
                {
                    AppSettings.Rkz3Tb = false;
                }
                // An s column is converted only when its text is non-empty, so a blank column
                // leaves the matching Rz*TbInt value as it was.
                if (!string.IsNullOrEmpty(dr[0]["s01"].ToString()))
                {
                    BomListBuilder.Rz1TbInt = Convert.ToInt32(dr[0]["s01"]);
                }
                if (!string.IsNullOrEmpty(dr[0]["s02"].ToString()))
                {
                    BomListBuilder.Rz2TbInt = Convert.ToInt32(dr[0]["s02"]);
                }
                if (!string.IsNullOrEmpty(dr[0]["s03"].ToString()))
                {
                    BomListBuilder.Rz3TbInt = Convert.ToInt32(dr[0]["s03"]);
                }
            }
            else
            {
                // The default row stores 0, 1 and 2 as text, but only the three flags are set in
                // memory; Rz1TbInt to Rz3TbInt are not assigned on this path.
                sqlList.Add("insert into tb_07 (i01,i02,i03,i99,s01,s02,s03) values (0,0,0,2101,'0','1','2')");
                AppSettings.Rkz1Tb = false;
                AppSettings.Rkz2Tb = false;
                AppSettings.Rkz3Tb = false;
            }
            dr = null;
            dr = dt.Select("i99=2301");
            if (dr.Length > 0)
            {
                // Row 2301 repeats the 2101 layout for the Ckz flags and the Cz*TbInt values.
                if (Convert.ToInt32(dr[0]["i01"].ToString()) == 1)
                {
                    AppSettings.Ckz1Tb = true;
                }
                else
                {
                    AppSettings.Ckz1Tb = false;
                }
                if (Convert.ToInt32(dr[0]["i02"].ToString()) == 1)
                {
                    AppSettings.Ckz2Tb = true;
                }
                else
                {
                    AppSettings.Ckz2Tb = false;
                }
                if (Convert.ToInt32(dr[0]["i03"].ToString()) == 1)
                {
                    AppSettings.Ckz3Tb = true;
                }
                else
                {
                    AppSettings.Ckz3Tb = false;
                }
                if (!string.IsNullOrEmpty(dr[0]["s01"].ToString()))
                {
                    BomListBuilder.Cz1TbInt = Convert.ToInt32(dr[0]["s01"]);
                }
                if (!string.IsNullOrEmpty(dr[0]["s02"].ToString()))
                {
                    BomListBuilder.Cz2TbInt = Convert.ToInt32(dr[0]["s02"]);
                }
                if (!string.IsNullOrEmpty(dr[0]["s03"].ToString()))
                {
                    BomListBuilder.Cz3TbInt = Convert.ToInt32(dr[0]["s03"]);
                }
            }
            else
            {
                sqlList.Add("insert into tb_07 (i01,i02,i03,i99,s01,s02,s03) values (0,0,0,2301,'0','1','2')");
                AppSettings.Ckz1Tb = false;
                AppSettings.Ckz2Tb = false;
                AppSettings.Ckz3Tb = false;
            }
            dr = null;
            // Rows 2002 and 2001 have no fallback, so when one is absent nothing is queued and the
            // BomListBuilder values stay as they were.
            dr = dt.Select("i99=2002");
            if (dr.Length > 0)
            {
                BomListBuilder.Int_No_Rks_Dayu_Cgs = Convert.ToInt32(dr[0]["i01"]);
                BomListBuilder.Int_No_Rks_Dayu_Scs = Convert.ToInt32(dr[0]["i02"]);
            }
            dr = null;
            dr = dt.Select("i99=2001");
            if (dr.Length > 0)
            {
                BomListBuilder.Int_No_Cks_Dayu_Khdds = Convert.ToInt32(dr[0]["i01"]);
            }

            // Sends all queued statements in one call; the list may be empty when every row was
            // present and well formed.
            Sub.ExeSqlNonQuery(sqlList);
        }
        /// <summary>
        /// Registers this form's window to receive WM_DEVICECHANGE messages for the USB device
        /// interface class, which WndProc then forwards to OnDeviceChange.
        /// </summary>
        private void RegisterDeviceNotification()
        {
            Win32.DEV_BROADCAST_DEVICEINTERFACE DeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
            // dbcc_size must hold the marshaled size of the structure so that the API can check
            // which structure layout it was given.
            int Size = Marshal.SizeOf(DeviceInterface);
            DeviceInterface.dbcc_size = Size;
            DeviceInterface.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
            DeviceInterface.dbcc_reserved = 0;
            DeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            DeviceInterface.dbcc_name = 0;

            // RegisterDeviceNotification takes a pointer, so the managed struct is copied into a
            // buffer of the same size in unmanaged memory.
            IntPtr pDeviceInterface = Marshal.AllocHGlobal(Size);

            Marshal.StructureToPtr(DeviceInterface, pDeviceInterface, true);

            // Reading this.Handle creates the window handle if it does not exist yet, so the
            // messages are tied to that handle.
            IntPtr Handle = Win32.RegisterDeviceNotification(this.Handle, pDeviceInterface, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);
            if (Handle == IntPtr.Zero)
            {
                // A zero return means registration failed; the number returned by
                // Win32.GetLastError is shown as text, and the method continues without
                // notifications.
                MessageBox.Show(Win32.GetLastError().ToString());
            }
        }
        /// <summary>
        /// Intercepts window messages so that device changes can be checked before the default
        /// handling runs.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            int msgId = m.Msg;
            switch (msgId)
            {
                case Win32.WM_DEVICECHANGE:

                    // Only WM_DEVICECHANGE triggers the key check; every other message id passes
                    // straight through.
                    OnDeviceChange(ref m);
                    break;
                default:
                    break;
            }
            // Every message, including WM_DEVICECHANGE, still reaches base.WndProc, so the default
            // handling is kept.
            base.WndProc(ref m);
        }
        /// <summary>
        /// Reacts to a completed device removal by probing the hardware key through
        /// sndntdkj.SoftKeyPWD, and ends the process when the probe's result differs from the
        /// expected value.
        /// </summary>
        private void OnDeviceChange(ref Message msg)
        {
            sndntdkj.SoftKeyPWD softkey;
            string vsn = string.Empty;
            // WParam carries the event code of the device change, such as
            // DBT_DEVICEREMOVECOMPLETE.
            int DBT = (int)msg.WParam;
            // The check runs only for removal-complete events and only when IsTrial equals the
            // decoded constant; arrivals and other modes return without probing.
            if (DBT == Win32.DBT_DEVICEREMOVECOMPLETE && AppSettings.IsTrial == Convert.ToInt32(belbenor.StringCipher.Decode("a+oqr3BsU3s=")))
            {
                softkey = new sndntdkj.SoftKeyPWD();
                // FindPort is called with index 0 and fills vsn by reference, and its return value
                // is compared with the same decoded constant used in the outer condition.
                if (softkey.FindPort(0, ref vsn) != Convert.ToInt32(belbenor.StringCipher.Decode("a+oqr3BsU3s=")))
                {
                    // nodog is set before the message box, so it already holds its new value while
                    // the dialog is open.
                    AppSettings.nodog = Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk="));
                    MessageBox.Show("此为正式版软件，加密狗被拔出，软件将自动关闭！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The database is closed before Environment.Exit(0), so the process ends right
                    // after the user confirms the message.
                    Sub.CloseDb();
                    GC.Collect();
                    Environment.Exit(0);
                }
            }
        }
    }
}
