/*
 * Production-order item picker. It is given a unit name and looks up that unit's orders in tb_55,
 * together with their tb_65c detail lines and tb_01 item data. It fills the grid with one row per
 * order and item pair, and passes chosen rows back to its opener through the e_return_select_lst
 * event as pipe-delimited strings. Load sets the filter defaults, reads the custom column captions
 * from tb_07, fills the filter combos and runs the first search; btSearch_Click builds the SQL
 * from the filter panel, and ShowDb reads it, merges repeated order/item lines, applies the
 * quantity filters and adds totals. Double-clicking returns one row and bt_add returns every
 * ticked row, while the print, export and layout actions work on the grid as it stands.
 */
global using FrmSelectScd_Llqk = Production.UI.FrmSelectScd_Llqk;
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using belbenor;
using Shared;

#endregion

namespace Production.UI {
    public class FrmSelectScd_Llqk : Form {
        #region 注册事件

        /// <summary>
        /// Backing delegate for e_return_select_lst. bt_add_Click and Dgv_CellDoubleClick invoke
        /// this field directly, so the opener must attach a handler before the user picks rows;
        /// with no handler the field is null and the invocation throws.
        /// </summary>
        private return_select_lst_forSclld_Llqk _returnSelectLst;

        /// <summary>
        /// The explicit accessors combine and remove handlers on the private field, which lets the
        /// class invoke the field like a method; each handler receives an ArrayList of
        /// pipe-delimited row strings.
        /// </summary>
        public event return_select_lst_forSclld_Llqk e_return_select_lst {
            add { _returnSelectLst = (return_select_lst_forSclld_Llqk) Delegate.Combine(_returnSelectLst, value); }
            remove { _returnSelectLst = (return_select_lst_forSclld_Llqk) Delegate.Remove(_returnSelectLst, value); }
        }

        #endregion

        #region 变量声明

        /// <summary>
        /// Unit name supplied by the opener. It sets the window title, the tb_55.s04 condition of
        /// every search and the order numbers loaded into cmbysdh, and it always passes through
        /// SqlEscape before entering SQL.
        /// </summary>
        private string _khmc = "";
        /// <summary>
        /// When false, ShowDb calls AppHelper.dGetyllsl_forScd for every reader row; Load sets it
        /// from whether txtywgs is visible.
        /// </summary>
        private bool bFastMode = true;
        /// <summary>
        /// Stays true until a search returns no data rows and shows the "add a production order
        /// first" hint; after that the hint is never shown again for this form instance.
        /// </summary>
        private bool bIsFirstLoad = true;

        #endregion

        #region 初始化窗体和变量，包括各类委托时间初始化

        /// <summary>
        /// The double-buffer styles are applied before the controls are built. AppHelper.YouHuaDgv
        /// must come after InitializeComponent because Dgv is only created there. The unit name is
        /// just stored here and is first read by the Load handler.
        /// </summary>
        public FrmSelectScd_Llqk(string _xgdw) {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();
            _khmc = _xgdw;
            InitializeComponent();

            AppHelper.YouHuaDgv(Dgv);
        }

        #endregion

        #region 数据校验

        /// <summary>
        /// Copies the grid into an untyped DataTable for the report forms. There is one string
        /// column per grid column, named by the column's Name (so report fields are "chk", "dh",
        /// "bm" and so on), and one row per grid row. Rows.Count includes the new-row placeholder
        /// when present, and Convert.ToString turns every null cell into an empty string, so the
        /// table holds only strings.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv) {
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++) {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++) {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++) {
                    // The copy is positional: cell countsub goes into table column countsub, which
                    // lines up because both loops walk the same Columns collection.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Static helper that replaces a combo's items with the strings returned by
        /// dbSub.GetStrLst; an empty result leaves the combo with no items. In this file
        /// timer1_Tick uses it for cmbxgdw, while the other combos go through AppHelper.setDbtocmb.
        /// </summary>
        public static void setDbtocmb(string sqlstr, ComboBox cmb) {
            ArrayList lst = new ArrayList();
            lst = dbSub.GetStrLst(sqlstr);
            cmb.Items.Clear();
            if (lst.Count > 0) {
                for (int i = 0; i < lst.Count; i++) {
                    cmb.Items.Add(lst[i].ToString());
                }
            }
        }

        /// <summary>
        ///     判断是否是数字
        /// </summary>
        /// <param name="strNumber">传入的字符串</param>
        /// <returns>是否为数字</returns>
        public bool IsNumber(string strNumber) {
            // Thousands separators are stripped first, so "1,234.5" is tested as "1234.5" and
            // passes.
            strNumber = strNumber.Replace(",", "");
            // Any character other than a digit, '.' or '-' disqualifies the string, e.g. "12a".
            var notNumberReg = new Regex("[^0-9.-]");
            // Two dots or two minus signs anywhere reject the input, so "1.2.3" and "1-2-3" both
            // fail even though each of their characters is allowed.
            var twoDot = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            var twoMinus = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            //数字正则表达式
            var isNumberReg1String = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            // The second pattern covers plain integers with an optional leading minus, including
            // single digits such as "7", which the first pattern cannot match.
            var isNumberReg2String = "^([-]|[0-9])[0-9]*$";
            // Each alternative carries its own ^ and $, so the combined regex still needs a
            // whole-string match. An empty string matches neither alternative, so IsNumber returns
            // false for it.
            var isNumberRegex = new Regex("(" + isNumberReg1String + ")|(" + isNumberReg2String + ")");
            //过滤非数字
            return !notNumberReg.IsMatch(strNumber) && !twoDot.IsMatch(strNumber) && !twoMinus.IsMatch(strNumber) &&
            isNumberRegex.IsMatch(strNumber);
        }

        /// <summary>
        ///     数量列与金额列合计，结果写入新行
        /// </summary>
        public static void SumGridColumns(RowMergeView dgv, int rsl, int rje) {
            // Totals are accumulated as decimals over every row before the new-row placeholder.
            // Null, empty or whitespace-only cells count as 0 and never reach StrToDecimal.
            decimal totalSl = 0;
            decimal totalJe = 0;
            // More than one row means there is at least one data row besides the placeholder, and
            // the totals are then written into the placeholder row itself.
            if (dgv.Rows.Count > 1) {
                for (int i = 0; i < dgv.NewRowIndex; i++) {
                    decimal sl = 0;
                    decimal je = 0;
                    if (dgv[rsl, i].Value != null && !string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim())) {
                        sl = AppHelper.StrToDecimal(dgv[rsl, i].Value);
                    }
                    if (dgv[rje, i].Value != null && !string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim())) {
                        je = AppHelper.StrToDecimal(dgv[rje, i].Value);
                    }
                    totalSl += sl;
                    totalJe += je;
                }
                // The caption goes two columns left of the quantity column: with rsl = 9 the word
                // "合计" lands in column 7, so callers must pass an rsl of at least 2.
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                // The quantity total uses plain decimal.ToString, while the amount total follows
                // AppSettings.XswFmtStr_Je, so the two can show different numbers of decimal
                // places.
                dgv[rsl, dgv.NewRowIndex].Value = totalSl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, totalJe);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
                return;
            }
            // With no data rows, any earlier totals left in the placeholder row are blanked so
            // that a stale sum does not remain after the grid empties.
            if (dgv.NewRowIndex != -1) {
                dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                dgv[rsl, dgv.NewRowIndex].Value = "";
                dgv[rje, dgv.NewRowIndex].Value = "";
            }
        }

        /// <summary>
        ///     SQL 字符串中的单引号转义
        /// </summary>
        private static string SqlEscape(string value) {
            // Doubles every single quote so a value can sit inside a '...' SQL literal, e.g. a'b
            // becomes a''b; null becomes an empty string. All text filter values in btSearch_Click
            // pass through it.
            return (value ?? string.Empty).Replace("'", "''");
        }

        #endregion

        #region 窗体Load事件

        /// <summary>
        /// Load handler, registered in InitializeComponent. The order of steps matters: filter
        /// defaults and column setup come first, then the combos are filled, and finally
        /// btSearch_Click runs the first query so the grid is already populated when the window
        /// opens.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e) {
            Text = String.Format("以下是需要由《{0}》进行领料生产的货品", _khmc);
            DateTime dt = DateTime.Now;
            dtTo.Value = DateTime.Now;
            // dtFrom becomes midnight of the day after "now minus one month", so with dtTo at now
            // the range spans one month ending today. Formatting to a string with 00:00:00 and
            // parsing it back is how the time part is zeroed.
            dtFrom.Value = Convert.ToDateTime(dt.AddMonths(-1).AddDays(1).ToString("yyyy-MM-dd 00:00:00"));
            // The second date range defaults to the bounds that AppHelper.FirstDay and
            // AppHelper.LastDay return for the current date; it affects the query only when chkdt2
            // is ticked.
            dtFrom2.Value = AppHelper.FirstDay(System.DateTime.Now);
            dtTo2.Value = AppHelper.LastDay(System.DateTime.Now);
            // These texts preset the operator combos. For DropDownList combos the text must equal
            // one of the items the designer lists: 包含/不包含/等于/不等于 for text filters, or 大于/小于/等于/不等于
            // for the quantity filters.
            Gxfxgdw.Text = "等于";
            Gxfgg.Text = "包含"; Gxfpm.Text = "包含"; Gxfhpbm.Text = "包含";
            gxfysdh.Text = "包含";
            gxfddkh.Text = "等于";
            gxfddhm.Text = "包含";
            gxfjbr.Text = "包含";
            gxfdjfz.Text = "包含";
            gxfjhs.Text = "大于";
            gxfywgs.Text = "大于";
            gxfwwgs.Text = "大于";
            gxfdanzdy1.Text = "包含";

            // Restores the saved column layout under the key "scd_llqk_select". tsbSetCol_Click,
            // lnk_colsorder_save_Click and lnk_colsorder_reset_Click use the same key, so all four
            // act on one stored layout.
            AppHelper.showColsOrder("scd_llqk_select", Dgv);
            // Because this runs after showColsOrder, operators flagged NoSeeCbj never see the
            // price and amount columns, whatever the saved layout says.
            if (AppSettings.CurrentOperator.NoSeeCbj) {
                Dgv.Columns["dj"].Visible = Dgv.Columns["je"].Visible = false;
            }

            #region 自定义列初始化

            // Row i99 = 1901 of tb_07 holds the custom column settings: s01 has the names and
            // visibility flags for dgvMx_s01..s05, and s02 the caption for the danzdy1 field.
            var setting = dbSub.GetOneStr(@"select s01 from tb_07 where i99=1901");

            // When the setting is empty, a default is built and stored, updating the existing row
            // if one exists and inserting it otherwise, so later loads read the saved value.
            if (string.IsNullOrEmpty(setting)) {
                setting = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                var arlist = new ArrayList();
                arlist.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", setting));
                dbSub.ExeSqlNonQuery(arlist);
            }

            // The split parts alternate caption and flag: indexes 0, 2, 4, 6 and 8 are captions
            // for dgvMx_s01..s05, and indexes 1, 3, 5, 7 and 9 are flags where "1" shows the
            // column and anything else hides it. Fewer than ten parts makes the indexing below
            // throw.
            var arr = setting.Trim().Split(AppSettings.ch);
            Dgv.Columns["dgvMx_s01"].HeaderText = arr[0].Trim();
            Dgv.Columns["dgvMx_s02"].HeaderText = arr[2].Trim();
            Dgv.Columns["dgvMx_s03"].HeaderText = arr[4].Trim();
            Dgv.Columns["dgvMx_s04"].HeaderText = arr[6].Trim();
            Dgv.Columns["dgvMx_s05"].HeaderText = arr[8].Trim();

            if (arr[1].Trim() == "1")
                Dgv.Columns["dgvMx_s01"].Visible = true;
            else
                Dgv.Columns["dgvMx_s01"].Visible = false;

            if (arr[3].Trim() == "1")
                Dgv.Columns["dgvMx_s02"].Visible = true;
            else
                Dgv.Columns["dgvMx_s02"].Visible = false;

            if (arr[5].Trim() == "1")
                Dgv.Columns["dgvMx_s03"].Visible = true;
            else
                Dgv.Columns["dgvMx_s03"].Visible = false;

            if (arr[7].Trim() == "1")
                Dgv.Columns["dgvMx_s04"].Visible = true;
            else
                Dgv.Columns["dgvMx_s04"].Visible = false;

            if (arr[9].Trim() == "1")
                Dgv.Columns["dgvMx_s05"].Visible = true;
            else
                Dgv.Columns["dgvMx_s05"].Visible = false;

            // Same read-or-create pattern for s02, whose value captions both lbldanzdy1 and the
            // danzdy1 grid column.
            setting = dbSub.GetOneStr(@"select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(setting)) {
                setting = "自己设置";
                var arlist = new ArrayList();
                arlist.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", setting));
                dbSub.ExeSqlNonQuery(arlist);
            }
            lbldanzdy1.Text = setting;
            Dgv.Columns["danzdy1"].HeaderText = lbldanzdy1.Text;

            DataGridView fs = Dgv;

            // The item custom field columns hpz1..hpz5 take their captions and visibility from
            // application-wide settings rather than from tb_07.
            fs.Columns["hpz1"].HeaderText = AppSettings.HpZdy1;
            fs.Columns["hpz2"].HeaderText = AppSettings.HpZdy2;
            fs.Columns["hpz3"].HeaderText = AppSettings.HpZdy3;
            fs.Columns["hpz4"].HeaderText = AppHelper.HpZdy4;
            fs.Columns["hpz5"].HeaderText = AppHelper.HpZdy5;
            fs.Columns["hpz1"].Visible = AppHelper.HpZdy1Show;
            fs.Columns["hpz2"].Visible = AppHelper.HpZdy2Show;
            fs.Columns["hpz3"].Visible = AppHelper.HpZdy3Show;
            fs.Columns["hpz4"].Visible = AppHelper.HpZdy4Show;
            fs.Columns["hpz5"].Visible = AppHelper.HpZdy5Show;

            #endregion

            #region 隐藏生产单自定义字段

            // If the tb_06 row for the operator's department (s04 = Bm) has d12 = 1, the order
            // customer column and its filter controls are hidden. This runs before the
            // combo-filling block, whose cmbddkh.Visible check decides whether the customer list
            // is loaded.
            if (dbSub.GetOneInt(string.Format(@"select d12 from tb_06 where s04='{0}'", SqlEscape(AppSettings.CurrentOperator.Bm))) == 1) {
                Dgv.Columns["ddkh"].Visible = false;
                label1.Visible = false;
                gxfddkh.Visible = false;
                cmbddkh.Visible = false;
            }

            #endregion

            // When AppHelper.iNoAutoLoad is 0 the filter combos are filled from the database;
            // otherwise they start empty and the user types values freely.
            if (AppHelper.iNoAutoLoad == 0) {
                if (cmbddkh.Visible) AppHelper.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", cmbddkh, 1);
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
                cmbxgdw.Text = "";
                AppHelper.setDbtocmb("select distinct s13 from tb_65 where s08<>'-' order by s13", cmbdanzdy1, 1);
                AppHelper.setDbtocmb("select distinct s06 from tb_65 order by s06", cmbjbr, 1);
            }

            // bFastMode follows txtywgs.Visible: when the drawn-quantity box is shown, ShowDb
            // takes the path that calls AppHelper.dGetyllsl_forScd for each row.
            if (txtywgs.Visible) {
                bFastMode = false;
            }
            else {
                bFastMode = true;
            }
            // The order-number combo lists only tb_55 rows for this unit with s08 not equal to '-'
            // and s11 equal to '-', the same s11 condition the search itself applies.
            AppHelper.setDbtocmb(string.Format("select s01 from tb_55 where s08<>'-' and s11='-' and s04='{0}' order by s01", SqlEscape(_khmc)), cmbysdh, 1);
            // Runs the search with null arguments; btSearch_Click never reads sender or e, so this
            // is the same as clicking the button.
            btSearch_Click(null, null);
        }

        #endregion

        #region 查询

        /// <summary>
        /// Builds the query from the filter panel, runs ShowDb and updates the status bar. While it
        /// runs, the cursor becomes the image at AppHelper.sMousePic and moves to
        /// AppHelper.iMouseNew, the filter group is disabled and the button shows a busy caption.
        /// All of this is undone after ShowDb returns, and the pointer goes back to its saved
        /// position.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e) {
            var pos = new int[] { Cursor.Position.X, Cursor.Position.Y };
            var bcursor = (Bitmap)Image.FromFile(AppHelper.sMousePic);
            Cursor = AppHelper.SetCursor(bcursor, new Point(0, 0));
            Cursor.Position = new Point(AppHelper.iMouseNew[0], AppHelper.iMouseNew[1]);
            var dTmStart = DateTime.Now;
            var defaultTxt = Text;
            // The original button caption is parked in Tag and restored once the query finishes.
            btSearch.Tag = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;
            string strFrom, strTo;

            // 'B' is not a date specifier, so it is copied literally: each bound is 'B' plus eight
            // digits, compared as text with the first nine characters of tb_55.ST. The fixed width
            // makes text order follow date order.
            strFrom = dtFrom.Value.ToString("ByyyyMMdd");
            strTo = dtTo.Value.ToString("ByyyyMMdd");

            // The base query joins tb_55 rows to their tb_65c lines (tb_65c.s10 = tb_55.s01) and
            // to tb_01 items (tb_65c.i01 = tb_01.id). It keeps only this unit's rows with i01 not
            // 0 and s11 equal to '-'. The aliases, such as ddsl, hpid and dz, are the names ShowDb
            // reads back.
            var sqlstr = string.Format(@"select tb_55.s01 as dh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as xgdw,tb_55.s12 as ry," +
            @"tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s11 as jdr,tb_55.s09 as djfz,tb_55.dt01 as rq,tb_55.dt02 as rq2," +
            @"tb_01.id as hpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw," +
            @"tb_65c.d01 as ddsl,tb_55.s13 as danzdy1,tb_65c.s04 as zdy1,tb_65c.s05 as zdy2,tb_65c.s06 as zdy3,tb_65c.s07 as zdy4,tb_65c.s08 as zdy5," +
            @"tb_01.s20 as s20,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as hpz4,tb_01.d12 as hpz5,tb_01.d05 as dj,tb_01.d04 as kcs,tb_01.d03 as dz " +
            @"from tb_01,tb_55,tb_65c where tb_55.i01<>0 and tb_55.s01=tb_65c.s10 and tb_65c.i01=tb_01.id and (tb_55.s04 ='{0}') and tb_55.s11='-'", SqlEscape(_khmc));

            // chkXdrq, ticked by default in the designer, limits results by the first date range.
            if (chkXdrq.Checked) {
                sqlstr += string.Format(@" and (left(tb_55.ST,9)>='{0}') and (left(tb_55.ST,9)<='{1}')",
                strFrom, strTo);
            }

            // The second range includes both whole days, from 00:00:00 to 23:59:59.
            // AppSettings.dateStr is placed on both sides of each literal as the date delimiter.
            if (chkdt2.Checked)
            {
                sqlstr += string.Format(@" AND (tb_55.dt02 between {0}{1}{0} and {0}{2}{0})", AppSettings.dateStr, dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo2.Value.ToString("yyyy-MM-dd 23:59:59"));
            }

            // Each text filter applies only when both its value and its operator are non-empty,
            // and an operator text outside the four cases adds nothing. 包含 and 不包含 wrap the value
            // in % for LIKE, so A becomes like '%A%'.
            if (!string.IsNullOrEmpty(cmbddkh.Text) && !string.IsNullOrEmpty(gxfddkh.Text)) {
                switch (gxfddkh.Text) {
                    case "等于":
                        sqlstr+=string.Format(@" AND (tb_55.s03 ='{0}')", SqlEscape(cmbddkh.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s03 <>'{0}')", SqlEscape(cmbddkh.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s03 like '%{0}%')", SqlEscape(cmbddkh.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s03 not like '%{0}%')", SqlEscape(cmbddkh.Text));
                        break;
                }
            }

            // cmbysdh filters tb_55.s01, the column aliased dh, while cmbddhm below filters s02,
            // which is aliased ysdh.
            if (!string.IsNullOrEmpty(cmbysdh.Text) && !string.IsNullOrEmpty(gxfysdh.Text)) {
                switch (gxfysdh.Text) {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_55.s01 ='{0}')", SqlEscape(cmbysdh.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s01 <>'{0}')", SqlEscape(cmbysdh.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s01 like '%{0}%')", SqlEscape(cmbysdh.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s01 not like '%{0}%')", SqlEscape(cmbysdh.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbddhm.Text) && !string.IsNullOrEmpty(gxfddhm.Text)) {
                switch (gxfddhm.Text) {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_55.s02 ='{0}')", SqlEscape(cmbddhm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s02 <>'{0}')", SqlEscape(cmbddhm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s02 like '%{0}%')", SqlEscape(cmbddhm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s02 not like '%{0}%')", SqlEscape(cmbddhm.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(cmbdanzdy1.Text) && !string.IsNullOrEmpty(gxfdanzdy1.Text)) {
                switch (gxfdanzdy1.Text) {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_55.s13 ='{0}')", SqlEscape(cmbdanzdy1.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s13 <>'{0}')", SqlEscape(cmbdanzdy1.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s13 like '%{0}%')", SqlEscape(cmbdanzdy1.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s13 not like '%{0}%')", SqlEscape(cmbdanzdy1.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text)) {
                switch (Gxfhpbm.Text) {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_01.S01 ='{0}')", SqlEscape(txthpbm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_01.S01 <>'{0}')", SqlEscape(txthpbm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_01.S01 like '%{0}%')", SqlEscape(txthpbm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_01.S01 not like '%{0}%')", SqlEscape(txthpbm.Text));
                        break;
                }
            }
            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text)) {
                switch (Gxfpm.Text) {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_01.S02 ='{0}')", SqlEscape(txtpm.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_01.S02 <>'{0}')", SqlEscape(txtpm.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_01.S02 like '%{0}%')", SqlEscape(txtpm.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_01.S02 not like '%{0}%')", SqlEscape(txtpm.Text));
                        break;
                }
            }
            // For the gg, jbr and djfz filters the value 全部 is treated as no condition, as well as
            // an empty value.
            if (!string.IsNullOrEmpty(cmbgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text) && cmbgg.Text != "全部")
            {
                switch (Gxfgg.Text)
                {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_01.s03 ='{0}')", SqlEscape(cmbgg.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_01.s03 <>'{0}')", SqlEscape(cmbgg.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_01.s03 like '%{0}%')", SqlEscape(cmbgg.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_01.s03 not like '%{0}%')", SqlEscape(cmbgg.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text) && cmbjbr.Text != "全部")
            {
                switch (gxfjbr.Text)
                {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_55.s06 ='{0}')", SqlEscape(cmbjbr.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s06 <>'{0}')", SqlEscape(cmbjbr.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s06 like '%{0}%')", SqlEscape(cmbjbr.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s06 not like '%{0}%')", SqlEscape(cmbjbr.Text));
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(gxfdjfz.Text) && cmbdjfz.Text != "全部")
            {
                switch (gxfdjfz.Text)
                {
                    case "等于":
                        sqlstr += string.Format(@" AND (tb_55.s09 ='{0}')", SqlEscape(cmbdjfz.Text));
                        break;
                    case "不等于":
                        sqlstr += string.Format(@" AND (tb_55.s09 <>'{0}')", SqlEscape(cmbdjfz.Text));
                        break;
                    case "包含":
                        sqlstr += string.Format(@" AND (tb_55.s09 like '%{0}%')", SqlEscape(cmbdjfz.Text));
                        break;
                    case "不包含":
                        sqlstr += string.Format(@" AND (tb_55.s09 not like '%{0}%')", SqlEscape(cmbdjfz.Text));
                        break;
                }
            }

            // Rows arrive ordered by tb_65c.st. When ShowDb merges repeated order/item pairs, the
            // first pair read decides where the merged row sits.
            sqlstr += "  order by tb_65c.st";

            // The quantity filters txtjhs, txtywgs and txtwwgs are not part of the SQL; ShowDb
            // applies them row by row because they compare computed quantities.
            ShowDb(Dgv, sqlstr);

            // Rows.Count includes the placeholder row, hence the minus one: 5 grid rows show a
            // count of 4.
            if (Dgv.Rows.Count > 1) {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else {
                ztl_lbl1.Text = "";
            }
            gp.Enabled = true;
            Text = defaultTxt;
            btSearch.Text = btSearch.Tag.ToString();
            Cursor = Cursors.Default;
            Cursor.Position = new Point(pos[0], pos[1]);
            // Elapsed time of the whole search, shown in the status bar as total seconds.
            var dtTmCount = DateTime.Now - dTmStart;
            ztl_runtime.Text = string.Format("{0}S", dtTmCount.TotalSeconds);

            // The flag is cleared only when the hint is shown, so if the first search has rows the
            // hint stays armed for a later search that returns none.
            if (bIsFirstLoad) {
                if (Dgv.Rows.Count <= 1) {
                    bIsFirstLoad = false;
                    MessageBox.Show("请先到【生产管理】界面，添加<生产单>！", @"小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        #endregion

        #region 弹出对话框，显示查询到的数据

        /// <summary>
        /// The copy menu is attached to the clicked cell only when that cell holds non-blank text.
        /// The status bar then shows position over total, e.g. "3/10" for the third of ten data
        /// rows, or just the total when the placeholder row is current.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != -1)
                if (dgv.CurrentCell != null)
                    if (dgv.CurrentCell.Value != null)
                        if (dgv.CurrentCell.Value.ToString().Trim().Length > 0)
                            dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;

            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1) {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex) {
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else {
                ztl_lbl1.Text = "";
            }
        }

        #endregion

        #region 菜单项事件

        #region ToolStrip事件

        private void tsbDY_Click(object sender, EventArgs e) {
        }

        private void tsbFH_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Export runs only if AppHelper.qxpassByDt(43, "i06") passes. The file name is the window
        /// title plus a minute-level timestamp, and the header line repeats the first date range.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(43, "i06")) {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", @"小提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            AppHelper.dgvtocsv(Dgv, Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        /// <summary>
        /// On right-click, the first menu item's caption is set to show the value that will be
        /// copied; the copy itself happens in menu01_Click through AppHelper.doCopy_rightKey.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e) {
            var dgv = (DataGridView) sender;
            if (e.Button == MouseButtons.Right)
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null &&
                    !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString())) {
                    menu01.Text = "复制【" + dgv.CurrentCell.Value + "】";
                }
        }

        #endregion

        #region 右键菜单

        private void menu01_Click(object sender, EventArgs e) {
            AppHelper.doCopy_rightKey(Dgv);
        }

        #endregion

        #endregion

        #region Enter事件转Tab

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e) {
            // Key code 13 is Enter; pressing it in a control wired to this handler runs the
            // search.
            if (e.KeyChar == 13) {
                btSearch_Click(null, null);
            }
        }

        #endregion

        #region 打印报表

        /// <summary>
        /// Requires AppHelper.qxpassByDt(43, "i07"). It snapshots the grid through GetDgvToTable,
        /// names the table "cktjb_hz" and passes the header values as "key|value" strings: tm1
        /// company name, tm2 window title, ml date range, mr maker and date, bl softuser.bq, with
        /// mm and br empty.
        /// </summary>
        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(43, "i07")) {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", @"小提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var frDs = new DataSet();
            var dt1 = GetDgvToTable(Dgv);
            dt1.TableName = "cktjb_hz";
            frDs.Tables.Add(dt1);

            var gsmc = string.Empty;
            string kssj = "";
            string jsr, jyr = string.Empty, bm = string.Empty;
            // An AppSettings.iPrintZbMc of 1 prints AppSettings.zbMc as the company name; any
            // other value uses the registered softuser name.
            if (AppSettings.iPrintZbMc == 1) {
                gsmc = AppSettings.zbMc;
            }
            else {
                gsmc = AppSettings.softuser.mc;
            }
            kssj = string.Format("下单日期：从{0}到{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            jsr = string.Format("制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));

            bm = AppSettings.softuser.bq;
            const string bl = @"";

            var items = new ArrayList();

            items.Add(string.Format("{0}|{1}", "tm1", gsmc));
            items.Add(string.Format("{0}|{1}", "tm2", this.Text));
            items.Add(string.Format("{0}|{1}", "ml", kssj));
            items.Add(string.Format("{0}|{1}", "mm", bl));
            items.Add(string.Format("{0}|{1}", "mr", jsr));
            items.Add(string.Format("{0}|{1}", "bl", bm));
            items.Add(string.Format("{0}|{1}", "br", jyr));

            if (AppSettings.PrintLogo == 1) {
                var bmdizhi = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                items.Add(string.Format("{0}|{1}", "bm", bmdizhi));
            }

            // The dataset, table name and header list go to FrmRptPrint, which is shown modeless.
            FrmRptPrint fr = new FrmRptPrint(frDs, dt1.TableName, items, dt1.TableName);
            fr.Show();
        }

        /// <summary>
        /// Same permission check as the full report. This variant names the table "cpwgjd" and
        /// renders through ReportViewerForm with the scd_llqk.frx template, passing gsmc, s1, x1
        /// and p1..p10, of which p4..p10 are empty.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(43, "i07")) {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", @"小提示",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            var gsmc = "";
            var frDs = new DataSet();
            var frList = new ArrayList();
            frList.Add("");
            var dtx = GetDgvToTable(Dgv);
            dtx.TableName = "cpwgjd";
            frDs.Tables.Add(dtx);
            var tj = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            var zb = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
            var zbr = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);

            if (AppSettings.iPrintZbMc == 1) {
                gsmc = AppSettings.zbMc;
            }
            else {
                gsmc = AppSettings.softuser.mc;
            }

            var cppm = Text;
            var items = new ArrayList();
            items.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            items.Add(string.Format("{0}|{1}", "s1", cppm));
            items.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            items.Add(string.Format("{0}|{1}", "p1", tj));
            items.Add(string.Format("{0}|{1}", "p2", zbr));
            items.Add(string.Format("{0}|{1}", "p3", zb));
            items.Add(string.Format("{0}|{1}", "p4", ""));
            items.Add(string.Format("{0}|{1}", "p5", ""));
            items.Add(string.Format("{0}|{1}", "p6", ""));
            items.Add(string.Format("{0}|{1}", "p7", ""));
            items.Add(string.Format("{0}|{1}", "p8", ""));
            items.Add(string.Format("{0}|{1}", "p9", ""));
            items.Add(string.Format("{0}|{1}", "p10", ""));
            var frm = new ReportViewerForm(dtx, "scd_llqk.frx", items, frList);
            frm.Show();
        }

        #endregion

        #region 验证输入框输入的字符

        /// <summary>
        /// On leaving the box, full-width characters are first converted to half-width, so "１２"
        /// becomes "12". Text that AppHelper.IsNumberByRegex rejects is then cleared, and accepted
        /// text is reformatted with the quantity format. The cast to ComboBox matches the declared
        /// type of txtjhs.
        /// </summary>
        private void txtjhs_Leave(object sender, EventArgs e) {
            var box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text)) {
                if (AppHelper.IsQuanJiao(box.Text)) {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }

                if (!AppHelper.IsNumberByRegex(box.Text)) {
                    box.Text = string.Empty;
                }
                else {
                    box.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        /// <summary>
        /// Same normalisation for the drawn-quantity filter box.
        /// </summary>
        private void txtywgs_Leave(object sender, EventArgs e) {
            var box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text)) {
                if (AppHelper.IsQuanJiao(box.Text)) {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }

                if (!AppHelper.IsNumberByRegex(box.Text)) {
                    box.Text = string.Empty;
                }
                else {
                    box.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        /// <summary>
        /// Same normalisation for the outstanding-quantity filter box.
        /// </summary>
        private void txtwwgs_Leave(object sender, EventArgs e) {
            var box = (ComboBox)sender;
            if (!string.IsNullOrEmpty(box.Text)) {
                if (AppHelper.IsQuanJiao(box.Text)) {
                    box.Text = AppHelper.ToBanJiao(box.Text);
                }

                if (!AppHelper.IsNumberByRegex(box.Text)) {
                    box.Text = string.Empty;
                }
                else {
                    box.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(box.Text));
                }
            }
        }

        #endregion

        #region 数值列按数值排序

        /// <summary>
        /// For the listed numeric columns, cells are compared as decimals, so "9" sorts before "10"
        /// (9 - 10 &lt; 0 gives -1) instead of after it as text would. If anything in the
        /// conversion throws, Handled stays false and the grid uses its default comparison.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e) {
            var dgv = Dgv;
            var colName = dgv.Columns[e.Column.Index].Name;
            if (colName == "dsl" || colName == "dj" || colName == "je" || colName == "ywc" ||
                colName == "wwc" || colName == "szz1" || colName == "szz2") {
                try {
                    decimal diff = AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2);
                    e.SortResult = diff > 0 ? 1 : (diff < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch {
                }
            }
        }

        #endregion

        #region 明细双击事件

        /// <summary>
        /// Returns the double-clicked row to the opener as one pipe-delimited string. Header clicks
        /// (RowIndex -1) and the placeholder row are ignored.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            var dgv = Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex) {
                var arrList = new ArrayList();
                var row = dgv.Rows[e.RowIndex];
                // The receiver parses these fields by position: 0 dh, 1 item id from the bm cell's
                // Tag, 2 bm, 3 pm, 4 gg, 5 lb, 6 dw, 7 wwc, 8 dj, 9 zl, 10 always empty, 11-15
                // hpz1..hpz5, 16 s20, 17 dsl, 18 ywc, 19 kcs. bt_add_Click uses the same layout,
                // so the two must change together.
                var format = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}";
                // EditedFormattedValue gives what the cell displays, including an edit not yet
                // committed. The bm Tag is set by ShowDb; a row without it would throw at
                // ToString.
                var newstr = string.Format(format, row.Cells["dh"].EditedFormattedValue.ToString(),
                row.Cells["bm"].Tag.ToString(),
                row.Cells["bm"].EditedFormattedValue.ToString(),
                row.Cells["pm"].EditedFormattedValue.ToString(),
                row.Cells["gg"].EditedFormattedValue.ToString(),
                row.Cells["lb"].EditedFormattedValue.ToString(),
                row.Cells["dw"].EditedFormattedValue.ToString(),
                row.Cells["wwc"].EditedFormattedValue.ToString(),
                row.Cells["dj"].EditedFormattedValue.ToString(),
                row.Cells["zl"].EditedFormattedValue.ToString(),
                "",
                row.Cells["hpz1"].EditedFormattedValue.ToString(),
                row.Cells["hpz2"].EditedFormattedValue.ToString(),
                row.Cells["hpz3"].EditedFormattedValue.ToString(),
                row.Cells["hpz4"].EditedFormattedValue.ToString(),
                row.Cells["hpz5"].EditedFormattedValue.ToString(),
                row.Cells["s20"].EditedFormattedValue.ToString(),
                row.Cells["dsl"].EditedFormattedValue.ToString(),
                row.Cells["ywc"].EditedFormattedValue.ToString(),
                row.Cells["kcs"].EditedFormattedValue.ToString());
                arrList.Add(newstr);

                _returnSelectLst(arrList);
            }
        }

        private void menu_Showpic_Click(object sender, EventArgs e) {
            Dgv_CellDoubleClick(Dgv, null);
        }

        #endregion

        /// <summary>
        /// Needs the same "i06" permission as the export, then hands the grid and the window title
        /// to AppHelper.CreateYunRpt.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e) {
            if (!AppHelper.qxpassByDt(43, "i06")) {
                MessageBox.Show(@"您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", @"小贴士",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            DataGridView dgv = Dgv;
            AppHelper.CreateYunRpt(dgv, Text);
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // The timer disables itself first, so each enable produces a single refresh. When
            // AppSettings.SoftType is not 3, the filter combos are reloaded from the database.
            timer1.Enabled = false;
            if (AppSettings.SoftType != 3) {
                AppHelper.setDbtocmb("select s01 from tb_65 where s08<>'-' order by s01", cmbysdh, 1);
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
                setDbtocmb("select s01 from tb_02 where i01=2 order by s01", cmbxgdw);
                cmbxgdw.Text = "";

                AppHelper.setDbtocmb("select s13 from tb_65 where s08<>'-' order by s13", cmbdanzdy1, 1);
                AppHelper.setDbtocmb("select distinct s06 from tb_65 order by s06", cmbjbr, 1);
                AppHelper.setDbtocmb("select s01 from tb_02 where i01=0 order by s01", cmbddkh, 1);
            }
        }

        /// <summary>
        /// Choosing a preset such as 本月 or 近3月 lets AppHelper.selectRqTjfw set dtFrom and dtTo; the
        /// search still has to be run afterwards.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        /// <summary>
        /// Collects every row whose chk box is ticked and raises the event once with all of them,
        /// in grid order, using the same 20-field layout as Dgv_CellDoubleClick. Ticks are read
        /// through EditedFormattedValue, so a tick still being edited counts. With nothing ticked
        /// the user gets a hint and the event is not raised.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            DataGridView table = Dgv;
            ArrayList lst = new ArrayList();
            bool bOk = true;
            foreach (DataGridViewRow dgvr in table.Rows)
            {
                // The cast needs a DataGridViewCheckBoxCell in the chk column, which ShowDb
                // supplies as the first cell of every row it adds.
                DataGridViewCheckBoxCell chkCell = (DataGridViewCheckBoxCell)dgvr.Cells["chk"];
                Boolean flag = Convert.ToBoolean(chkCell.EditedFormattedValue);

                if (flag == true)
                {
                    bool bChk = true;
                    if (bChk == true) {
                        string format = "{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}";
                        var newstr = string.Format(format, dgvr.Cells["dh"].EditedFormattedValue.ToString(),
                        dgvr.Cells["bm"].Tag.ToString(),
                        dgvr.Cells["bm"].EditedFormattedValue.ToString(),
                        dgvr.Cells["pm"].EditedFormattedValue.ToString(),
                        dgvr.Cells["gg"].EditedFormattedValue.ToString(),
                        dgvr.Cells["lb"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dw"].EditedFormattedValue.ToString(),
                        dgvr.Cells["wwc"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dj"].EditedFormattedValue.ToString(),
                        dgvr.Cells["zl"].EditedFormattedValue.ToString(),
                        "",
                        dgvr.Cells["hpz1"].EditedFormattedValue.ToString(),
                        dgvr.Cells["hpz2"].EditedFormattedValue.ToString(),
                        dgvr.Cells["hpz3"].EditedFormattedValue.ToString(),
                        dgvr.Cells["hpz4"].EditedFormattedValue.ToString(),
                        dgvr.Cells["hpz5"].EditedFormattedValue.ToString(),
                        dgvr.Cells["s20"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dsl"].EditedFormattedValue.ToString(),
                        dgvr.Cells["ywc"].EditedFormattedValue.ToString(),
                        dgvr.Cells["kcs"].EditedFormattedValue.ToString());

                         lst.Add(newstr);
                    }
                }
            }

            if (lst.Count > 0) {
                if (bOk)
                    _returnSelectLst(lst);
            }

            if (lst.Count <= 0) {
                MessageBox.Show("请先在想要添加的货品前面打上勾！", @"小提示", MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
            }
        }

        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Clicking the 全选 header passes the grid to AppHelper.ChekCellAll; clicks on other
            // headers do nothing here.
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk") {
                AppHelper.ChekCellAll(dgv); 
            }
        }
        /// <summary>
        /// Opens FrmTbSet modally with the shared layout key and the grid, for editing column
        /// widths and visibility.
        /// </summary>
        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            ArrayList lst = new ArrayList();
            lst.Add("scd_llqk_select");
            FrmTbSet ofrmTbSet = new FrmTbSet(lst, Dgv);
            ofrmTbSet.ShowDialog();
        }
                    //保存列排序样式

        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            // Saves the current column arrangement under "scd_llqk_select", which showColsOrder
            // reads back on the next Load.
            AppHelper.saveColsOrder("scd_llqk_select", Dgv);
        }

        //重置列排序样式

        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            // Resets the stored arrangement for the same key through AppHelper.resetColsOrder.
            AppHelper.resetColsOrder("scd_llqk_select");
        }

        #region 单据查询

        /// <summary>
        /// 单据查询（按出库单汇总已领料数）
        /// </summary>
        public static void ShowDbBak(RowMergeView dgv, string sqlstr, FrmSelectScd_Llqk frm) {
            // Static variant of the fill that reads its quantity filters from the passed form
            // instead of from this. The grid is hidden while rows are added and its old rows are
            // cleared first.
            dgv.Visible = false;
            dgv.Rows.Clear();

            IDataReader rd = null;
            // Only the Access and SqlServer types produce a reader. Any other type leaves rd null,
            // so no rows are added and only the totals and focus steps run.
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                rd = dbSub.GetOleDbReader(sqlstr);
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer) {
                rd = dbSub.GetSqlReader(sqlstr);
            }

            if (rd != null) {
                while (rd.Read()) {
                    decimal ddsl = AppHelper.StrToDecimal(rd["ddsl"]);
                    bool bShow = true;
                    int hpid = Convert.ToInt32(rd["hpid"]);
                    string dh = rd["dh"].ToString();
                    // For each reader row this sums tb_05b.d01 over lines with i09 = 0 for this
                    // item whose tb_05.s06 equals the order number, which is one extra query per
                    // row.
                    decimal clsl = dbSub.GetOneDecimal(string.Format(@"select sum(tb_05b.d01) as sl from tb_05,tb_05b where tb_05.s01=tb_05b.s01 and tb_05b.i09=0 and tb_05b.i02={0} and tb_05.s06 = '{1}'", hpid, SqlEscape(dh)));
                    // A non-zero sum has its sign flipped: a sum of -30 becomes 30, and with a
                    // ddsl of 100 the outstanding quantity is 100 - 30 = 70.
                    if (clsl != 0) {
                        clsl = -clsl;
                    }
                    // Quantities are rounded to AppSettings.XswSl places with midpoints away from
                    // zero, e.g. 2.345 at two places gives 2.35.
                    decimal wwcsl = Math.Round(ddsl - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                    // A row already shown for the same order number and item id absorbs this one.
                    // For example, dsl 40 plus a ddsl of 60 gives 100, ywc keeps its own rounded
                    // value, wwc becomes 100 - clsl, and no new row is added.
                    for (int i = 0; i < dgv.NewRowIndex; i++) {
                        int foundid = Convert.ToInt32(dgv["bm", i].Tag.ToString());
                        string founddh = dgv["dh", i].EditedFormattedValue.ToString();
                        if (dh == founddh && hpid == foundid) {
                            decimal ddslx = Math.Round(AppHelper.StrToDecimal(dgv["dsl", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero),
                                    clslx = Math.Round(AppHelper.StrToDecimal(dgv["ywc", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            ddslx = ddslx + ddsl;
                            decimal wwcslx = Math.Round(ddslx - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                            dgv["dsl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, ddslx);
                            dgv["ywc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, clslx);
                            dgv["wwc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, wwcslx);
                            bShow = false;
                            break;
                        }
                    }

                    // The quantity filters compare ddsl, clsl and wwcsl with the typed limits
                    // through PassCompare; each later filter is checked only while the row is
                    // still shown.
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text)) {
                        if (!PassCompare(frm.gxfjhs.Text, ddsl, AppHelper.StrToDecimal(frm.txtjhs.Text))) {
                            bShow = false;
                        }
                    }
                    if (bShow && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text)) {
                        if (!PassCompare(frm.gxfywgs.Text, clsl, AppHelper.StrToDecimal(frm.txtywgs.Text))) {
                            bShow = false;
                        }
                    }
                    if (bShow && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text)) {
                        if (!PassCompare(frm.gxfwwgs.Text, wwcsl, AppHelper.StrToDecimal(frm.txtwwgs.Text))) {
                            bShow = false;
                        }
                    }

                    // Cells map to grid columns purely by the order they are added. The bm cell
                    // carries the item id in its Tag, the pm cell gets the picture hint, and the
                    // unit price and amount cells are always formatted zeros.
                    if (bShow) {
                        var dr = new DataGridViewRow();
                        AddTextCell(dr, rd["dh"].ToString());
                        AddTextCell(dr, Convert.ToDateTime(rd["rq"].ToString()).ToString(AppHelper.fat_datestr_show));
                        AddTextCell(dr, rd["xgdw"].ToString());
                        AddTextCell(dr, rd["bm"].ToString()).Tag = rd["hpid"].ToString();
                        SetPicHint(AddTextCell(dr, rd["pm"].ToString()), rd["s20"].ToString(), rd["bm"].ToString());
                        AddTextCell(dr, rd["gg"].ToString());
                        AddTextCell(dr, rd["dw"].ToString());
                        AddTextCell(dr, string.Format(AppSettings.XswFmtStr_Sl, ddsl));
                        AddTextCell(dr, string.Format(AppSettings.XswFmtStr_Dj, 0));
                        AddTextCell(dr, string.Format(AppSettings.XswFmtStr_Je, 0));
                        AddTextCell(dr, string.Format(AppSettings.XswFmtStr_Sl, clsl));
                        AddTextCell(dr, string.Format(AppSettings.XswFmtStr_Sl, wwcsl));
                        AddTextCell(dr, rd["zdy1"].ToString());
                        AddTextCell(dr, rd["zdy2"].ToString());
                        AddTextCell(dr, rd["zdy3"].ToString());
                        AddTextCell(dr, rd["zdy4"].ToString());
                        AddTextCell(dr, rd["zdy5"].ToString());
                        AddTextCell(dr, rd["ysdh"].ToString());
                        AddTextCell(dr, rd["ddkh"].ToString());
                        AddTextCell(dr, rd["danzdy1"].ToString());
                        AddTextCell(dr, Convert.ToDateTime(rd["rq2"].ToString()).ToString("yyyy-MM-dd"));
                        AddTextCell(dr, rd["ry"].ToString());
                        AddTextCell(dr, rd["jbr"].ToString());
                        AddTextCell(dr, rd["zdr"].ToString());
                        AddTextCell(dr, rd["shr"].ToString());
                        AddTextCell(dr, rd["jdr"].ToString());
                        AddTextCell(dr, rd["djfz"].ToString());
                        AddTextCell(dr, rd["s20"].ToString());
                        dgv.Rows.Add(dr);
                    }
                }
                rd.Close();
            }

            AppHelper.dgvsum(true, dgv, 7, AppSettings.XswFmtStr_Sl, 10, AppSettings.XswFmtStr_Sl, 11, AppSettings.XswFmtStr_Sl);
            // Moves the current cell to column 1 of the placeholder row, which requires that row
            // to exist.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }

        /// <summary>
        /// Evaluates one quantity filter, e.g. 大于 with value 5 and limit 3 is true. An operator
        /// outside the four cases returns true, so the row is kept.
        /// </summary>
        private static bool PassCompare(string op, decimal value, decimal limit) {
            switch (op) {
                case "大于":
                    return value > limit;
                case "小于":
                    return value < limit;
                case "等于":
                    return value == limit;
                case "不等于":
                    return value != limit;
            }
            return true;
        }

        /// <summary>
        /// Appends a text cell holding the value and returns it, so the caller can set a Tag or
        /// picture hint on it.
        /// </summary>
        private static DataGridViewCell AddTextCell(DataGridViewRow row, object value) {
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            cell.Value = value;
            row.Cells.Add(cell);
            return cell;
        }

        private static void SetPicHint(DataGridViewCell cell, string picName, string bm) {
            // Marks a name cell by whether the item's picture file exists. The folder is
            // AppHelper.zbDir for Access and AppSettings.AppPath otherwise. With picNameUseHpid
            // equal to 1 the file is the item code plus ".jpg" under pic\ (code A01 gives
            // pic\A01.jpg); otherwise it is the stored name s20 as given. An existing file shows
            // orange with 有图片, a missing one black with 无图片.
            string dir = AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access ? AppHelper.zbDir : AppSettings.AppPath;
            string path = AppHelper.picNameUseHpid != 1
                ? string.Format(@"{0}pic\{1}", dir, picName)
                : string.Format(@"{0}pic\{1}.jpg", dir, bm);
            if (!File.Exists(path)) {
                cell.Style.ForeColor = Color.Black;
                cell.ToolTipText = "无图片";
            }
            else {
                cell.Style.ForeColor = Color.Orange;
                cell.ToolTipText = "有图片";
            }
        }

        /// <summary>
        /// 单据查询
        /// </summary>
        /// <param name="dgv"></param>
        private void ShowDb(RowMergeView dgv,string sqlstr) {
            // Fills Dgv from the query. The grid is hidden and cleared, each reader row becomes a
            // grid row unless it is merged or filtered out, and then totals are added and the grid
            // shown. The Access and SqlServer branches do the same work with their own reader
            // types; any other database type adds no rows.
            dgv.Visible = false;
            dgv.Rows.Clear();

            // The window title is saved here and put back at the end.
            string defaultTxt = this.Text;
            int iRows = 0;
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                System.Data.OleDb.OleDbDataReader rd;
                rd = dbSub.GetOleDbReader(sqlstr);
                while (rd.Read()) {
                    decimal ddsl = AppHelper.StrToDecimal(rd["ddsl"]);
                    bool bShow = true;
                    decimal clsl = new decimal(0), wwcsl = new decimal(0);
                    int hpid = Convert.ToInt32(rd["hpid"]);
                    string dh = rd["dh"].ToString();
                    // drawnQty starts as 0 and becomes clsl; an empty string is replaced by "0"
                    // before conversion.
                    object drawnQty = 0;
                    if (bFastMode == false) {
                        AppHelper.dGetyllsl_forScd(dh, hpid);
                    }
                    if (string.IsNullOrEmpty(drawnQty.ToString())) {
                        drawnQty = "0";
                    }
                    clsl = AppHelper.StrToDecimal(drawnQty);
                    // Outstanding quantity is needed minus drawn, rounded to AppSettings.XswSl
                    // places with midpoints away from zero.
                    wwcsl = Math.Round(ddsl - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    // Each reader row scans every row already added for the same order number and
                    // item id. On a match, e.g. dsl 40 plus a ddsl of 60 gives 100, and wwc
                    // becomes 100 minus the clsl of the current reader row; the new row is then
                    // not added.
                    for (int i = 0; i < dgv.NewRowIndex; i++) {
                        int foundid = Convert.ToInt32(dgv["bm", i].Tag.ToString());
                        string founddh = dgv["dh", i].EditedFormattedValue.ToString();
                        if (dh == founddh && hpid == foundid) {
                            decimal ddslx = Math.Round(AppHelper.StrToDecimal(dgv["dsl", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero),
                                        clslx = Math.Round(AppHelper.StrToDecimal(dgv["ywc", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                        
                            ddslx = ddslx+ddsl;
                            decimal wwcslx = Math.Round(ddslx - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                            dgv["dsl", i].Value = string.Format(AppSettings.XswFmtStr_Sl,ddslx);
                            dgv["ywc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, clslx);
                            dgv["wwc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, wwcslx);
                            bShow = false;
                            break;
                        }
                    }
                    // Needed-quantity filter: with 大于 and a limit of 10, a row needing exactly 10
                    // is dropped because 10 <= 10, and 小于 likewise drops equal values. This check
                    // runs even for merged rows, whose bShow is already false.
                    if (!string.IsNullOrEmpty(txtjhs.Text) && !string.IsNullOrEmpty(gxfjhs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtjhs.Text);
                        switch (gxfjhs.Text) {
                            case "大于":
                                if (ddsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (ddsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (ddsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (ddsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    // The drawn and outstanding filters run only while the row is still shown, and
                    // each parses its limit with AppHelper.StrToDecimal.
                    if (bShow && !string.IsNullOrEmpty(txtywgs.Text) && !string.IsNullOrEmpty(gxfywgs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtywgs.Text);
                        switch (gxfywgs.Text) {
                            case "大于":
                                if (clsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (clsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (clsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (clsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    if (bShow && !string.IsNullOrEmpty(txtwwgs.Text) && !string.IsNullOrEmpty(gxfwwgs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtwwgs.Text);
                        switch (gxfwwgs.Text) {
                            case "大于":
                                if (wwcsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (wwcsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (wwcsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (wwcsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    // Cells must be added in the designer's column order, from the unticked chk
                    // checkbox through to zl. Moving or inserting a column means moving the
                    // matching block here and in the SqlServer branch.
                    if (bShow) {
                        var dr = new DataGridViewRow();
                        DataGridViewCell cell = null;

                        cell = new DataGridViewCheckBoxCell();
                        cell.Value = false;
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["dh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(rd["rq"].ToString()).ToString(AppHelper.fat_datestr_show);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["xgdw"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["bm"].ToString();
                        // The item id rides in the bm cell's Tag; the merge loop,
                        // Dgv_CellDoubleClick and bt_add_Click all read it from there.
                        cell.Tag = rd["hpid"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["pm"].ToString();
                        // Same picture-file test as SetPicHint, written inline: the folder depends
                        // on the database type and the file name on picNameUseHpid.
                        if (AppHelper.picNameUseHpid != 1) {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                                if (!File.Exists(string.Format(@"{0}pic\{1}", AppHelper.zbDir, rd["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else {
                                if (!File.Exists(string.Format(@"{0}pic\{1}", AppSettings.AppPath, rd["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                                if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", AppHelper.zbDir, rd["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else {
                                if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", AppSettings.AppPath, rd["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        dr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["gg"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["lb"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["dw"].ToString();
                        dr.Cells.Add(cell);


                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // dj comes from tb_01.d05 formatted as a unit price; the amount cell is
                        // always a formatted zero.
                        cell.Value = string.Format(AppSettings.XswFmtStr_Dj, AppHelper.StrToDecimal(rd["dj"]));
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Je, 0);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, clsl);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, wwcsl);
                        // Positive outstanding quantities get the AppHelper.color_Xingmu
                        // background; zero or negative values keep the default colour.
                        if (wwcsl > 0) {
                            cell.Style.BackColor = AppHelper.color_Xingmu;
                        }
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // kcs is tb_01.d04 formatted as a quantity.
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(rd["kcs"]));
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // zdy1..zdy5 from tb_65c fill the dgvMx_s01..s05 columns, whose captions
                        // and visibility Load took from tb_07.
                        cell.Value = rd["zdy1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy2"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy3"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy4"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy5"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ysdh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ddkh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["danzdy1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // rq and rq2 go through Convert.ToDateTime, so an empty value in either
                        // throws and stops the fill.
                        cell.Value = Convert.ToDateTime(rd["rq2"].ToString()).ToString(AppHelper.fat_datestr_show);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ry"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["jbr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["shr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["jdr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["djfz"].ToString();
                        dr.Cells.Add(cell);



                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["s20"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz2"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz3"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz4"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz5"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        // zl holds tb_01.d03 formatted with AppHelper.XswFmtStr_Zl; the return
                        // strings send it as field 9.
                        cell.Value = string.Format(AppHelper.XswFmtStr_Zl, AppHelper.StrToDecimal(rd["dz"]));
                        dr.Cells.Add(cell);

                        dgv.Rows.Add(dr);
                        iRows += 1;
                    }
                }
                rd.Close();
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer) {
                // The SqlServer branch mirrors the Access one step for step, reading ddsl and hpid
                // through ToString before converting.
                System.Data.SqlClient.SqlDataReader rd;
                rd = dbSub.GetSqlReader(sqlstr);
                while (rd.Read()) {
                    decimal ddsl = AppHelper.StrToDecimal(rd["ddsl"].ToString());
                    bool bShow = true;
                    decimal clsl = new decimal(0), wwcsl = new decimal(0);
                    int hpid = Convert.ToInt32(rd["hpid"].ToString());
                    string dh = rd["dh"].ToString();
                    object drawnQty = 0;
                    if (bFastMode == false) {
                        AppHelper.dGetyllsl_forScd(dh, hpid);
                    }
                    if (string.IsNullOrEmpty(drawnQty.ToString())) {
                        drawnQty = "0";
                    }
                    clsl = AppHelper.StrToDecimal(drawnQty);
                    wwcsl = Math.Round(ddsl - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    for (int i = 0; i < dgv.NewRowIndex; i++) {
                        int foundid = Convert.ToInt32(dgv["bm", i].Tag.ToString());
                        string founddh = dgv["dh", i].EditedFormattedValue.ToString();

                        if (dh == founddh && hpid == foundid) {
                            decimal ddslx = Math.Round(AppHelper.StrToDecimal(dgv["dsl", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero),
                                        clslx = Math.Round(AppHelper.StrToDecimal(dgv["ywc", i].EditedFormattedValue.ToString()), AppSettings.XswSl, MidpointRounding.AwayFromZero);
                            ddslx = ddslx + ddsl;
                            decimal wwcslx = Math.Round(ddslx - clsl, AppSettings.XswSl, MidpointRounding.AwayFromZero);

                            dgv["dsl", i].Value = string.Format(AppSettings.XswFmtStr_Sl, ddslx);
                            dgv["ywc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, clslx);
                            dgv["wwc", i].Value = string.Format(AppSettings.XswFmtStr_Sl, wwcslx);
                            bShow = false;
                            break;
                        }
                    }
                    if (!string.IsNullOrEmpty(txtjhs.Text)  && !string.IsNullOrEmpty(gxfjhs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtjhs.Text);
                        switch (gxfjhs.Text) {
                            case "大于":
                                if (ddsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (ddsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (ddsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (ddsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    if (bShow && !string.IsNullOrEmpty(txtywgs.Text) && !string.IsNullOrEmpty(gxfywgs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtywgs.Text);
                        switch (gxfywgs.Text) {
                            case "大于":
                                if (clsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (clsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (clsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (clsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    if (bShow && !string.IsNullOrEmpty(txtwwgs.Text) && !string.IsNullOrEmpty(gxfwwgs.Text)) {
                        decimal _sl = AppHelper.StrToDecimal(txtwwgs.Text);
                        switch (gxfwwgs.Text) {
                            case "大于":
                                if (wwcsl <= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "小于":
                                if (wwcsl >= _sl) {
                                    bShow = false;
                                }
                                break;
                            case "等于":
                                if (wwcsl != _sl) {
                                    bShow = false;
                                }
                                break;
                            case "不等于":
                                if (wwcsl == _sl) {
                                    bShow = false;
                                }
                                break;
                        }
                    }
                    if (bShow) {
                        var dr = new DataGridViewRow();
                        DataGridViewCell cell = null;

                        cell = new DataGridViewCheckBoxCell();
                        cell.Value = false;
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["dh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(rd["rq"].ToString()).ToString(AppHelper.fat_datestr_show);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["xgdw"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["bm"].ToString();
                        cell.Tag = rd["hpid"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["pm"].ToString();
                        if (AppHelper.picNameUseHpid !=1) {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                                if (!File.Exists(string.Format(@"{0}pic\{1}", AppHelper.zbDir, rd["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else {
                                if (!File.Exists(string.Format(@"{0}pic\{1}", AppSettings.AppPath, rd["s20"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                        }
                        else {
                            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                                if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", AppHelper.zbDir, rd["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }
                            else {
                                if (!File.Exists(string.Format(@"{0}pic\{1}.jpg", AppSettings.AppPath, rd["bm"].ToString())))
                                {
                                    cell.Style.ForeColor = Color.Black;
                                    cell.ToolTipText = "无图片";
                                }
                                else {
                                    cell.Style.ForeColor = Color.Orange;
                                    cell.ToolTipText = "有图片";
                                }
                            }                            
                        }

                        dr.Cells.Add(cell);
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["gg"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["lb"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["dw"].ToString();
                        dr.Cells.Add(cell);

                                            
                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Dj, AppHelper.StrToDecimal(rd["dj"]));
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Je, 0);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, clsl);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, wwcsl);
                        if (wwcsl > 0) {
                            cell.Style.BackColor = AppHelper.color_Xingmu;
                        }
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(rd["kcs"]));
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy2"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy3"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy4"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdy5"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ysdh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ddkh"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["danzdy1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = Convert.ToDateTime(rd["rq2"].ToString()).ToString(AppHelper.fat_datestr_show);
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["ry"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["jbr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["zdr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["shr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["jdr"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["djfz"].ToString();
                        dr.Cells.Add(cell);

                       

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["s20"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz1"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz2"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz3"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz4"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = rd["hpz5"].ToString();
                        dr.Cells.Add(cell);

                        cell = new DataGridViewTextBoxCell();
                        cell.Value = string.Format(AppHelper.XswFmtStr_Zl, AppHelper.StrToDecimal(rd["dz"]));
                        dr.Cells.Add(cell);

                        dgv.Rows.Add(dr);
                        iRows += 1;

                    }
                }
                rd.Close();
            }
            // Each entry names a column, a 1 and a format, and the list for dsl, ywc, wwc and kcs
            // is handed to AppHelper.dgvSumOrAvg.
            var l = new ArrayList();
            l.Add(string.Format("dsl|1|{0}", AppSettings.XswFmtStr_Sl));
            l.Add(string.Format("ywc|1|{0}", AppSettings.XswFmtStr_Sl));
            l.Add(string.Format("wwc|1|{0}", AppSettings.XswFmtStr_Sl));
            l.Add(string.Format("kcs|1|{0}", AppSettings.XswFmtStr_Sl));
            AppHelper.dgvSumOrAvg(dgv, l);
            // Moves the current cell to column 1 of the placeholder row, which requires that row
            // to exist.
            dgv.CurrentCell = dgv[1,dgv.NewRowIndex];
            dgv.Visible = true;
            this.Text = defaultTxt;   //将默认提示替换掉Text文本
        }


        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Container that owns tcmenu_copy and timer1; Dispose releases it.
        /// </summary>
        private IContainer components;
        private StatusStrip ztl;
        private ToolStripStatusLabel ztl_lbl1;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        private GroupBox gp;
        private TextBox txtpm;
        private Label label2;
        private DateTimePicker dtTo;
        private DateTimePicker dtFrom;
        private Button btSearch;
        private ComboBox Gxfgg;
        private ComboBox Gxfpm;
        private Label label4;
        private ComboBox Gxfxgdw;
        private ComboBox cmbxgdw;
        private Label label3;
        private ComboBox cmbgg;
        private Label LblS07cz;
        /// <summary>
        /// RowMergeView grid. Its 37 columns, in the order AddRange lists them, are the positional
        /// layout that ShowDb's cell blocks must follow.
        /// </summary>
        private RowMergeView Dgv;
        private TextBox txthpbm;
        private ComboBox Gxfhpbm;
        private Label label13;
        private ComboBox gxfysdh;
        private ComboBox cmbysdh;
        private Label lblDjlx;
        private ComboBox gxfdanzdy1;
        private ComboBox cmbdanzdy1;
        private Label lbldanzdy1;
        private ComboBox gxfddhm;
        private ComboBox cmbddhm;
        private Label label6;
        private ComboBox gxfddkh;
        private ComboBox cmbddkh;
        private Label label1;
        private ComboBox gxfdjfz;
        private ComboBox cmbdjfz;
        private Label label7;
        private ComboBox gxfjbr;
        private ComboBox cmbjbr;
        private Label label8;
        private ComboBox gxfjhs;
        /// <summary>
        /// txtjhs, txtywgs and txtwwgs are Simple-style ComboBoxes, which is why their Leave
        /// handlers cast sender to ComboBox.
        /// </summary>
        private ComboBox txtjhs;
        private Label lbljhs;
        private ComboBox gxfwwgs;
        private ComboBox txtwwgs;
        private Label label10;
        private ComboBox gxfywgs;
        private ComboBox txtywgs;
        private Label label9;
        private Label label11;
        private DateTimePicker dtTo2;
        private DateTimePicker dtFrom2;
        private Label label12;
        private CheckBox chkdt2;
        private ToolStripMenuItem menu_Showpic;
        private ToolStripStatusLabel ztl_runtime;
        private Timer timer1;
        private ComboBox cmbRqTjfw;
        private Button bt_add;
        private CheckBox chkXdrq;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn dh;
        private DataGridViewTextBoxColumn rq;
        private DataGridViewTextBoxColumn xgdw;
        private DataGridViewTextBoxColumn bm;
        private DataGridViewTextBoxColumn pm;
        private DataGridViewTextBoxColumn gg;
        private DataGridViewTextBoxColumn lb;
        private DataGridViewTextBoxColumn dw;
        private DataGridViewTextBoxColumn dsl;
        private DataGridViewTextBoxColumn dj;
        private DataGridViewTextBoxColumn je;
        private DataGridViewTextBoxColumn ywc;
        private DataGridViewTextBoxColumn wwc;
        private DataGridViewTextBoxColumn kcs;
        private DataGridViewTextBoxColumn dgvMx_s01;
        private DataGridViewTextBoxColumn dgvMx_s02;
        private DataGridViewTextBoxColumn dgvMx_s03;
        private DataGridViewTextBoxColumn dgvMx_s04;
        private DataGridViewTextBoxColumn dgvMx_s05;
        private DataGridViewTextBoxColumn ysdh;
        private DataGridViewTextBoxColumn ddkh;
        private DataGridViewTextBoxColumn danzdy1;
        private DataGridViewTextBoxColumn rq2;
        private DataGridViewTextBoxColumn ry;
        private DataGridViewTextBoxColumn jbr;
        private DataGridViewTextBoxColumn zdr;
        private DataGridViewTextBoxColumn shr;
        private DataGridViewTextBoxColumn jdr;
        private DataGridViewTextBoxColumn djfz;
        private DataGridViewTextBoxColumn s20;
        private DataGridViewTextBoxColumn hpz1;
        private DataGridViewTextBoxColumn hpz2;
        private DataGridViewTextBoxColumn hpz3;
        private DataGridViewTextBoxColumn hpz4;
        private DataGridViewTextBoxColumn hpz5;
        private DataGridViewTextBoxColumn zl;
        private ToolStripStatusLabel lnk_colsorder_save;
        private ToolStripStatusLabel lnk_colsorder_reset;
        private ToolStripStatusLabel tsbSetCol;

        /// <summary>
        /// Releases the component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates every control, wires all the event handlers above, registers
        /// the Load handler and sets btSearch as AcceptButton so that Enter runs a search. txtywgs,
        /// txtwwgs and their operator combos and labels start hidden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSelectScd_Llqk));
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.ztl = new StatusStrip();
            this.lnk_colsorder_save = new ToolStripStatusLabel();
            this.lnk_colsorder_reset = new ToolStripStatusLabel();
            this.tsbSetCol = new ToolStripStatusLabel();
            this.ztl_lbl1 = new ToolStripStatusLabel();
            this.ztl_runtime = new ToolStripStatusLabel();
            this.tcmenu_copy = new ContextMenuStrip(this.components);
            this.menu01 = new ToolStripMenuItem();
            this.menu_Showpic = new ToolStripMenuItem();
            this.gp = new GroupBox();
            this.chkXdrq = new CheckBox();
            this.bt_add = new Button();
            this.cmbRqTjfw = new ComboBox();
            this.chkdt2 = new CheckBox();
            this.label11 = new Label();
            this.gxfwwgs = new ComboBox();
            this.txtwwgs = new ComboBox();
            this.label10 = new Label();
            this.dtTo2 = new DateTimePicker();
            this.dtFrom2 = new DateTimePicker();
            this.gxfywgs = new ComboBox();
            this.txtywgs = new ComboBox();
            this.label12 = new Label();
            this.label9 = new Label();
            this.gxfjhs = new ComboBox();
            this.txtjhs = new ComboBox();
            this.lbljhs = new Label();
            this.gxfdjfz = new ComboBox();
            this.cmbdjfz = new ComboBox();
            this.label7 = new Label();
            this.gxfjbr = new ComboBox();
            this.cmbjbr = new ComboBox();
            this.label8 = new Label();
            this.gxfddhm = new ComboBox();
            this.cmbddhm = new ComboBox();
            this.label6 = new Label();
            this.gxfddkh = new ComboBox();
            this.cmbddkh = new ComboBox();
            this.label1 = new Label();
            this.gxfdanzdy1 = new ComboBox();
            this.cmbdanzdy1 = new ComboBox();
            this.lbldanzdy1 = new Label();
            this.gxfysdh = new ComboBox();
            this.cmbysdh = new ComboBox();
            this.lblDjlx = new Label();
            this.txthpbm = new TextBox();
            this.Gxfhpbm = new ComboBox();
            this.label13 = new Label();
            this.txtpm = new TextBox();
            this.label2 = new Label();
            this.dtTo = new DateTimePicker();
            this.dtFrom = new DateTimePicker();
            this.btSearch = new Button();
            this.Gxfgg = new ComboBox();
            this.Gxfpm = new ComboBox();
            this.label4 = new Label();
            this.cmbgg = new ComboBox();
            this.LblS07cz = new Label();
            this.Gxfxgdw = new ComboBox();
            this.cmbxgdw = new ComboBox();
            this.label3 = new Label();
            this.timer1 = new Timer(this.components);
            this.Dgv = new RowMergeView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.dh = new DataGridViewTextBoxColumn();
            this.rq = new DataGridViewTextBoxColumn();
            this.xgdw = new DataGridViewTextBoxColumn();
            this.bm = new DataGridViewTextBoxColumn();
            this.pm = new DataGridViewTextBoxColumn();
            this.gg = new DataGridViewTextBoxColumn();
            this.lb = new DataGridViewTextBoxColumn();
            this.dw = new DataGridViewTextBoxColumn();
            this.dsl = new DataGridViewTextBoxColumn();
            this.dj = new DataGridViewTextBoxColumn();
            this.je = new DataGridViewTextBoxColumn();
            this.ywc = new DataGridViewTextBoxColumn();
            this.wwc = new DataGridViewTextBoxColumn();
            this.kcs = new DataGridViewTextBoxColumn();
            this.dgvMx_s01 = new DataGridViewTextBoxColumn();
            this.dgvMx_s02 = new DataGridViewTextBoxColumn();
            this.dgvMx_s03 = new DataGridViewTextBoxColumn();
            this.dgvMx_s04 = new DataGridViewTextBoxColumn();
            this.dgvMx_s05 = new DataGridViewTextBoxColumn();
            this.ysdh = new DataGridViewTextBoxColumn();
            this.ddkh = new DataGridViewTextBoxColumn();
            this.danzdy1 = new DataGridViewTextBoxColumn();
            this.rq2 = new DataGridViewTextBoxColumn();
            this.ry = new DataGridViewTextBoxColumn();
            this.jbr = new DataGridViewTextBoxColumn();
            this.zdr = new DataGridViewTextBoxColumn();
            this.shr = new DataGridViewTextBoxColumn();
            this.jdr = new DataGridViewTextBoxColumn();
            this.djfz = new DataGridViewTextBoxColumn();
            this.s20 = new DataGridViewTextBoxColumn();
            this.hpz1 = new DataGridViewTextBoxColumn();
            this.hpz2 = new DataGridViewTextBoxColumn();
            this.hpz3 = new DataGridViewTextBoxColumn();
            this.hpz4 = new DataGridViewTextBoxColumn();
            this.hpz5 = new DataGridViewTextBoxColumn();
            this.zl = new DataGridViewTextBoxColumn();
            this.ztl.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.gp.SuspendLayout();
            ((ISupportInitialize)(this.Dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // ztl
            // 
            this.ztl.ImageScalingSize = new Size(24, 24);
            this.ztl.Items.AddRange(new ToolStripItem[] {
            this.lnk_colsorder_save,
            this.lnk_colsorder_reset,
            this.tsbSetCol,
            this.ztl_lbl1,
            this.ztl_runtime});
            this.ztl.Location = new Point(0, 579);
            this.ztl.Name = "ztl";
            this.ztl.Padding = new Padding(1, 0, 16, 0);
            this.ztl.Size = new Size(1099, 26);
            this.ztl.TabIndex = 0;
            this.ztl.Text = "statusStrip1";
            // 
            // lnk_colsorder_save
            // 
            this.lnk_colsorder_save.ForeColor = Color.Red;
            this.lnk_colsorder_save.LinkColor = Color.SteelBlue;
            this.lnk_colsorder_save.Name = "lnk_colsorder_save";
            this.lnk_colsorder_save.Size = new Size(68, 21);
            this.lnk_colsorder_save.Text = "保存列样式";
            this.lnk_colsorder_save.Click += new EventHandler(this.lnk_colsorder_save_Click);
            // 
            // lnk_colsorder_reset
            // 
            this.lnk_colsorder_reset.ForeColor = Color.FromArgb(0, 192, 0);
            this.lnk_colsorder_reset.LinkColor = Color.Gray;
            this.lnk_colsorder_reset.Name = "lnk_colsorder_reset";
            this.lnk_colsorder_reset.Size = new Size(68, 21);
            this.lnk_colsorder_reset.Text = "重置列样式";
            this.lnk_colsorder_reset.Click += new EventHandler(this.lnk_colsorder_reset_Click);
            // 
            // tsbSetCol
            // 
            this.tsbSetCol.ForeColor = Color.Blue;
            this.tsbSetCol.LinkColor = Color.FromArgb(255, 128, 0);
            this.tsbSetCol.Name = "tsbSetCol";
            this.tsbSetCol.Size = new Size(85, 21);
            this.tsbSetCol.Text = "设置列宽/显隐";
            this.tsbSetCol.Click += new EventHandler(this.tsbSetCol_Click);
            // 
            // ztl_lbl1
            // 
            this.ztl_lbl1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.ztl_lbl1.Name = "ztl_lbl1";
            this.ztl_lbl1.Size = new Size(761, 21);
            this.ztl_lbl1.Spring = true;
            // 
            // ztl_runtime
            // 
            this.ztl_runtime.AutoSize = false;
            this.ztl_runtime.Name = "ztl_runtime";
            this.ztl_runtime.Size = new Size(100, 21);
            this.ztl_runtime.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.ImageScalingSize = new Size(24, 24);
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] {
            this.menu01,
            this.menu_Showpic});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new Size(125, 48);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new Size(124, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new EventHandler(this.menu01_Click);
            // 
            // menu_Showpic
            // 
            this.menu_Showpic.Name = "menu_Showpic";
            this.menu_Showpic.Size = new Size(124, 22);
            this.menu_Showpic.Text = "查看图片";
            this.menu_Showpic.Visible = false;
            this.menu_Showpic.Click += new EventHandler(this.menu_Showpic_Click);
            // 
            // gp
            // 
            this.gp.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.gp.Controls.Add(this.chkXdrq);
            this.gp.Controls.Add(this.bt_add);
            this.gp.Controls.Add(this.cmbRqTjfw);
            this.gp.Controls.Add(this.chkdt2);
            this.gp.Controls.Add(this.label11);
            this.gp.Controls.Add(this.gxfwwgs);
            this.gp.Controls.Add(this.txtwwgs);
            this.gp.Controls.Add(this.label10);
            this.gp.Controls.Add(this.dtTo2);
            this.gp.Controls.Add(this.dtFrom2);
            this.gp.Controls.Add(this.gxfywgs);
            this.gp.Controls.Add(this.txtywgs);
            this.gp.Controls.Add(this.label12);
            this.gp.Controls.Add(this.label9);
            this.gp.Controls.Add(this.gxfjhs);
            this.gp.Controls.Add(this.txtjhs);
            this.gp.Controls.Add(this.lbljhs);
            this.gp.Controls.Add(this.gxfdjfz);
            this.gp.Controls.Add(this.cmbdjfz);
            this.gp.Controls.Add(this.label7);
            this.gp.Controls.Add(this.gxfjbr);
            this.gp.Controls.Add(this.cmbjbr);
            this.gp.Controls.Add(this.label8);
            this.gp.Controls.Add(this.gxfddhm);
            this.gp.Controls.Add(this.cmbddhm);
            this.gp.Controls.Add(this.label6);
            this.gp.Controls.Add(this.gxfddkh);
            this.gp.Controls.Add(this.cmbddkh);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.gxfdanzdy1);
            this.gp.Controls.Add(this.cmbdanzdy1);
            this.gp.Controls.Add(this.lbldanzdy1);
            this.gp.Controls.Add(this.gxfysdh);
            this.gp.Controls.Add(this.cmbysdh);
            this.gp.Controls.Add(this.lblDjlx);
            this.gp.Controls.Add(this.txthpbm);
            this.gp.Controls.Add(this.Gxfhpbm);
            this.gp.Controls.Add(this.label13);
            this.gp.Controls.Add(this.txtpm);
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.dtTo);
            this.gp.Controls.Add(this.dtFrom);
            this.gp.Controls.Add(this.btSearch);
            this.gp.Controls.Add(this.Gxfgg);
            this.gp.Controls.Add(this.Gxfpm);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.cmbgg);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.ForeColor = Color.Black;
            this.gp.Location = new Point(7, 3);
            this.gp.Name = "gp";
            this.gp.Size = new Size(1086, 145);
            this.gp.TabIndex = 19;
            this.gp.TabStop = false;
            this.gp.Text = "小贴士：请输入您需要的查询条件，然后点击右侧的查找按钮即可";
            // 
            // chkXdrq
            // 
            this.chkXdrq.AutoSize = true;
            this.chkXdrq.Checked = true;
            this.chkXdrq.CheckState = CheckState.Checked;
            this.chkXdrq.Location = new Point(297, 26);
            this.chkXdrq.Name = "chkXdrq";
            this.chkXdrq.Size = new Size(15, 14);
            this.chkXdrq.TabIndex = 1035;
            this.chkXdrq.UseVisualStyleBackColor = true;
            // 
            // bt_add
            // 
            this.bt_add.BackColor = Color.PaleTurquoise;
            this.bt_add.Location = new Point(10, 111);
            this.bt_add.Name = "bt_add";
            this.bt_add.Size = new Size(282, 27);
            this.bt_add.TabIndex = 1034;
            this.bt_add.Text = "添加下表打勾选中的货品到单据中";
            this.bt_add.UseVisualStyleBackColor = false;
            this.bt_add.Click += new EventHandler(this.bt_add_Click);
            // 
            // cmbRqTjfw
            // 
            this.cmbRqTjfw.ForeColor = Color.Blue;
            this.cmbRqTjfw.FormattingEnabled = true;
            this.cmbRqTjfw.Items.AddRange(new object[] {
            "日期：",
            "本月",
            "上月",
            "近1月",
            "近2月",
            "近3月",
            "近6月",
            "本年",
            "上年",
            "近1年",
            "全部"});
            this.cmbRqTjfw.Location = new Point(9, 21);
            this.cmbRqTjfw.Name = "cmbRqTjfw";
            this.cmbRqTjfw.Size = new Size(60, 22);
            this.cmbRqTjfw.TabIndex = 127;
            this.cmbRqTjfw.Text = "日期：";
            this.cmbRqTjfw.SelectedIndexChanged += new EventHandler(this.cmbRqTjfw_SelectedIndexChanged);
            // 
            // chkdt2
            // 
            this.chkdt2.AutoSize = true;
            this.chkdt2.CheckAlign = ContentAlignment.MiddleRight;
            this.chkdt2.Location = new Point(873, 117);
            this.chkdt2.Name = "chkdt2";
            this.chkdt2.Size = new Size(15, 14);
            this.chkdt2.TabIndex = 126;
            this.chkdt2.TextAlign = ContentAlignment.MiddleCenter;
            this.chkdt2.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(749, 118);
            this.label11.Name = "label11";
            this.label11.Size = new Size(21, 14);
            this.label11.TabIndex = 125;
            this.label11.Text = "至";
            // 
            // gxfwwgs
            // 
            this.gxfwwgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfwwgs.FormattingEnabled = true;
            this.gxfwwgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfwwgs.Location = new Point(961, 83);
            this.gxfwwgs.Name = "gxfwwgs";
            this.gxfwwgs.Size = new Size(72, 22);
            this.gxfwwgs.TabIndex = 121;
            this.gxfwwgs.Visible = false;
            // 
            // txtwwgs
            // 
            this.txtwwgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtwwgs.FormattingEnabled = true;
            this.txtwwgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtwwgs.Location = new Point(1036, 83);
            this.txtwwgs.Name = "txtwwgs";
            this.txtwwgs.Size = new Size(42, 23);
            this.txtwwgs.TabIndex = 120;
            this.txtwwgs.Visible = false;
            this.txtwwgs.Leave += new EventHandler(this.txtwwgs_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(895, 87);
            this.label10.Name = "label10";
            this.label10.Size = new Size(63, 14);
            this.label10.TabIndex = 119;
            this.label10.Text = "未领料数";
            this.label10.Visible = false;
            // 
            // dtTo2
            // 
            this.dtTo2.CustomFormat = "yyyy-MM-dd";
            this.dtTo2.Format = DateTimePickerFormat.Custom;
            this.dtTo2.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo2.Location = new Point(772, 113);
            this.dtTo2.Name = "dtTo2";
            this.dtTo2.Size = new Size(97, 23);
            this.dtTo2.TabIndex = 124;
            // 
            // dtFrom2
            // 
            this.dtFrom2.CustomFormat = "yyyy-MM-dd";
            this.dtFrom2.Format = DateTimePickerFormat.Custom;
            this.dtFrom2.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom2.Location = new Point(649, 113);
            this.dtFrom2.Name = "dtFrom2";
            this.dtFrom2.Size = new Size(97, 23);
            this.dtFrom2.TabIndex = 123;
            // 
            // gxfywgs
            // 
            this.gxfywgs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfywgs.FormattingEnabled = true;
            this.gxfywgs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfywgs.Location = new Point(961, 51);
            this.gxfywgs.Name = "gxfywgs";
            this.gxfywgs.Size = new Size(72, 22);
            this.gxfywgs.TabIndex = 118;
            this.gxfywgs.Visible = false;
            // 
            // txtywgs
            // 
            this.txtywgs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtywgs.FormattingEnabled = true;
            this.txtywgs.ImeMode = ImeMode.KatakanaHalf;
            this.txtywgs.Location = new Point(1036, 51);
            this.txtywgs.Name = "txtywgs";
            this.txtywgs.Size = new Size(42, 23);
            this.txtywgs.TabIndex = 117;
            this.txtywgs.Visible = false;
            this.txtywgs.Leave += new EventHandler(this.txtywgs_Leave);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(584, 118);
            this.label12.Name = "label12";
            this.label12.Size = new Size(63, 14);
            this.label12.TabIndex = 122;
            this.label12.Text = "预计完成";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(895, 56);
            this.label9.Name = "label9";
            this.label9.Size = new Size(63, 14);
            this.label9.TabIndex = 116;
            this.label9.Text = "已领料数";
            this.label9.Visible = false;
            // 
            // gxfjhs
            // 
            this.gxfjhs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjhs.FormattingEnabled = true;
            this.gxfjhs.Items.AddRange(new object[] {
            "大于",
            "小于",
            "等于",
            "不等于"});
            this.gxfjhs.Location = new Point(961, 21);
            this.gxfjhs.Name = "gxfjhs";
            this.gxfjhs.Size = new Size(72, 22);
            this.gxfjhs.TabIndex = 115;
            // 
            // txtjhs
            // 
            this.txtjhs.DropDownStyle = ComboBoxStyle.Simple;
            this.txtjhs.FormattingEnabled = true;
            this.txtjhs.ImeMode = ImeMode.KatakanaHalf;
            this.txtjhs.Location = new Point(1036, 21);
            this.txtjhs.Name = "txtjhs";
            this.txtjhs.Size = new Size(42, 23);
            this.txtjhs.TabIndex = 114;
            this.txtjhs.Leave += new EventHandler(this.txtjhs_Leave);
            // 
            // lbljhs
            // 
            this.lbljhs.AutoSize = true;
            this.lbljhs.Location = new Point(895, 26);
            this.lbljhs.Name = "lbljhs";
            this.lbljhs.Size = new Size(63, 14);
            this.lbljhs.TabIndex = 113;
            this.lbljhs.Text = "需领料数";
            // 
            // gxfdjfz
            // 
            this.gxfdjfz.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdjfz.FormattingEnabled = true;
            this.gxfdjfz.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdjfz.Location = new Point(72, 82);
            this.gxfdjfz.Name = "gxfdjfz";
            this.gxfdjfz.Size = new Size(72, 22);
            this.gxfdjfz.TabIndex = 112;
            // 
            // cmbdjfz
            // 
            this.cmbdjfz.FormattingEnabled = true;
            this.cmbdjfz.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdjfz.Location = new Point(147, 82);
            this.cmbdjfz.Name = "cmbdjfz";
            this.cmbdjfz.Size = new Size(145, 22);
            this.cmbdjfz.TabIndex = 111;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(8, 86);
            this.label7.Name = "label7";
            this.label7.Size = new Size(63, 14);
            this.label7.TabIndex = 110;
            this.label7.Text = "单据附注";
            // 
            // gxfjbr
            // 
            this.gxfjbr.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfjbr.FormattingEnabled = true;
            this.gxfjbr.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfjbr.Location = new Point(381, 113);
            this.gxfjbr.Name = "gxfjbr";
            this.gxfjbr.Size = new Size(72, 22);
            this.gxfjbr.TabIndex = 109;
            // 
            // cmbjbr
            // 
            this.cmbjbr.FormattingEnabled = true;
            this.cmbjbr.ImeMode = ImeMode.KatakanaHalf;
            this.cmbjbr.Location = new Point(456, 113);
            this.cmbjbr.Name = "cmbjbr";
            this.cmbjbr.Size = new Size(121, 22);
            this.cmbjbr.TabIndex = 108;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(317, 118);
            this.label8.Name = "label8";
            this.label8.Size = new Size(63, 14);
            this.label8.TabIndex = 107;
            this.label8.Text = "经 办 人";
            // 
            // gxfddhm
            // 
            this.gxfddhm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddhm.FormattingEnabled = true;
            this.gxfddhm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddhm.Location = new Point(381, 83);
            this.gxfddhm.Name = "gxfddhm";
            this.gxfddhm.Size = new Size(72, 22);
            this.gxfddhm.TabIndex = 106;
            // 
            // cmbddhm
            // 
            this.cmbddhm.FormattingEnabled = true;
            this.cmbddhm.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddhm.Location = new Point(456, 83);
            this.cmbddhm.Name = "cmbddhm";
            this.cmbddhm.Size = new Size(143, 22);
            this.cmbddhm.TabIndex = 105;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(317, 87);
            this.label6.Name = "label6";
            this.label6.Size = new Size(63, 14);
            this.label6.TabIndex = 104;
            this.label6.Text = "订单号码";
            // 
            // gxfddkh
            // 
            this.gxfddkh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfddkh.FormattingEnabled = true;
            this.gxfddkh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfddkh.Location = new Point(72, 51);
            this.gxfddkh.Name = "gxfddkh";
            this.gxfddkh.Size = new Size(72, 22);
            this.gxfddkh.TabIndex = 103;
            // 
            // cmbddkh
            // 
            this.cmbddkh.FormattingEnabled = true;
            this.cmbddkh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbddkh.Location = new Point(147, 51);
            this.cmbddkh.Name = "cmbddkh";
            this.cmbddkh.Size = new Size(145, 22);
            this.cmbddkh.TabIndex = 102;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(63, 14);
            this.label1.TabIndex = 101;
            this.label1.Text = "订单客户";
            // 
            // gxfdanzdy1
            // 
            this.gxfdanzdy1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfdanzdy1.FormattingEnabled = true;
            this.gxfdanzdy1.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfdanzdy1.Location = new Point(381, 21);
            this.gxfdanzdy1.Name = "gxfdanzdy1";
            this.gxfdanzdy1.Size = new Size(72, 22);
            this.gxfdanzdy1.TabIndex = 100;
            // 
            // cmbdanzdy1
            // 
            this.cmbdanzdy1.FormattingEnabled = true;
            this.cmbdanzdy1.ImeMode = ImeMode.KatakanaHalf;
            this.cmbdanzdy1.Location = new Point(456, 21);
            this.cmbdanzdy1.Name = "cmbdanzdy1";
            this.cmbdanzdy1.Size = new Size(143, 22);
            this.cmbdanzdy1.TabIndex = 99;
            // 
            // lbldanzdy1
            // 
            this.lbldanzdy1.AutoSize = true;
            this.lbldanzdy1.Location = new Point(317, 26);
            this.lbldanzdy1.Name = "lbldanzdy1";
            this.lbldanzdy1.Size = new Size(63, 14);
            this.lbldanzdy1.TabIndex = 98;
            this.lbldanzdy1.Text = "自己设置";
            // 
            // gxfysdh
            // 
            this.gxfysdh.DropDownStyle = ComboBoxStyle.DropDownList;
            this.gxfysdh.FormattingEnabled = true;
            this.gxfysdh.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.gxfysdh.Location = new Point(381, 51);
            this.gxfysdh.Name = "gxfysdh";
            this.gxfysdh.Size = new Size(72, 22);
            this.gxfysdh.TabIndex = 97;
            // 
            // cmbysdh
            // 
            this.cmbysdh.BackColor = Color.FromArgb(192, 255, 255);
            this.cmbysdh.FormattingEnabled = true;
            this.cmbysdh.ImeMode = ImeMode.KatakanaHalf;
            this.cmbysdh.Location = new Point(456, 51);
            this.cmbysdh.Name = "cmbysdh";
            this.cmbysdh.Size = new Size(143, 22);
            this.cmbysdh.TabIndex = 96;
            // 
            // lblDjlx
            // 
            this.lblDjlx.AutoSize = true;
            this.lblDjlx.ForeColor = Color.Blue;
            this.lblDjlx.Location = new Point(317, 56);
            this.lblDjlx.Name = "lblDjlx";
            this.lblDjlx.Size = new Size(63, 14);
            this.lblDjlx.TabIndex = 95;
            this.lblDjlx.Text = "生产单号";
            // 
            // txthpbm
            // 
            this.txthpbm.ImeMode = ImeMode.KatakanaHalf;
            this.txthpbm.Location = new Point(745, 21);
            this.txthpbm.Name = "txthpbm";
            this.txthpbm.Size = new Size(143, 23);
            this.txthpbm.TabIndex = 94;
            // 
            // Gxfhpbm
            // 
            this.Gxfhpbm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfhpbm.FormattingEnabled = true;
            this.Gxfhpbm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfhpbm.Location = new Point(671, 21);
            this.Gxfhpbm.Name = "Gxfhpbm";
            this.Gxfhpbm.Size = new Size(72, 22);
            this.Gxfhpbm.TabIndex = 93;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(607, 26);
            this.label13.Name = "label13";
            this.label13.Size = new Size(63, 14);
            this.label13.TabIndex = 92;
            this.label13.Text = "货品编码";
            // 
            // txtpm
            // 
            this.txtpm.ImeMode = ImeMode.KatakanaHalf;
            this.txtpm.Location = new Point(745, 51);
            this.txtpm.Name = "txtpm";
            this.txtpm.Size = new Size(143, 23);
            this.txtpm.TabIndex = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(173, 26);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "至";
            // 
            // dtTo
            // 
            this.dtTo.CustomFormat = "yyyy-MM-dd";
            this.dtTo.Format = DateTimePickerFormat.Custom;
            this.dtTo.ImeMode = ImeMode.KatakanaHalf;
            this.dtTo.Location = new Point(195, 21);
            this.dtTo.Name = "dtTo";
            this.dtTo.Size = new Size(97, 23);
            this.dtTo.TabIndex = 57;
            // 
            // dtFrom
            // 
            this.dtFrom.CustomFormat = "yyyy-MM-dd";
            this.dtFrom.Format = DateTimePickerFormat.Custom;
            this.dtFrom.ImeMode = ImeMode.KatakanaHalf;
            this.dtFrom.Location = new Point(72, 21);
            this.dtFrom.Name = "dtFrom";
            this.dtFrom.Size = new Size(97, 23);
            this.dtFrom.TabIndex = 56;
            // 
            // btSearch
            // 
            this.btSearch.BackColor = Color.PaleTurquoise;
            this.btSearch.Location = new Point(891, 112);
            this.btSearch.Name = "btSearch";
            this.btSearch.Size = new Size(188, 24);
            this.btSearch.TabIndex = 0;
            this.btSearch.Text = "←按条件查找(&S)";
            this.btSearch.UseVisualStyleBackColor = false;
            this.btSearch.Click += new EventHandler(this.btSearch_Click);
            // 
            // Gxfgg
            // 
            this.Gxfgg.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfgg.FormattingEnabled = true;
            this.Gxfgg.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfgg.Location = new Point(671, 83);
            this.Gxfgg.Name = "Gxfgg";
            this.Gxfgg.Size = new Size(72, 22);
            this.Gxfgg.TabIndex = 46;
            // 
            // Gxfpm
            // 
            this.Gxfpm.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfpm.FormattingEnabled = true;
            this.Gxfpm.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfpm.Location = new Point(671, 51);
            this.Gxfpm.Name = "Gxfpm";
            this.Gxfpm.Size = new Size(72, 22);
            this.Gxfpm.TabIndex = 45;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(607, 56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(63, 14);
            this.label4.TabIndex = 43;
            this.label4.Text = "货品品名";
            // 
            // cmbgg
            // 
            this.cmbgg.DropDownStyle = ComboBoxStyle.Simple;
            this.cmbgg.FormattingEnabled = true;
            this.cmbgg.ImeMode = ImeMode.KatakanaHalf;
            this.cmbgg.Location = new Point(745, 83);
            this.cmbgg.Name = "cmbgg";
            this.cmbgg.Size = new Size(143, 24);
            this.cmbgg.TabIndex = 36;
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new Point(607, 87);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new Size(63, 14);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "规格型号";
            // 
            // Gxfxgdw
            // 
            this.Gxfxgdw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Gxfxgdw.FormattingEnabled = true;
            this.Gxfxgdw.Items.AddRange(new object[] {
            "包含",
            "不包含",
            "等于",
            "不等于"});
            this.Gxfxgdw.Location = new Point(79, 196);
            this.Gxfxgdw.Name = "Gxfxgdw";
            this.Gxfxgdw.Size = new Size(72, 22);
            this.Gxfxgdw.TabIndex = 42;
            this.Gxfxgdw.Visible = false;
            // 
            // cmbxgdw
            // 
            this.cmbxgdw.FormattingEnabled = true;
            this.cmbxgdw.ImeMode = ImeMode.KatakanaHalf;
            this.cmbxgdw.Location = new Point(154, 196);
            this.cmbxgdw.Name = "cmbxgdw";
            this.cmbxgdw.Size = new Size(178, 22);
            this.cmbxgdw.TabIndex = 41;
            this.cmbxgdw.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(15, 201);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 14);
            this.label3.TabIndex = 40;
            this.label3.Text = "生产部门";
            this.label3.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Dgv.BackgroundColor = Color.WhiteSmoke;
            this.Dgv.BorderStyle = BorderStyle.Fixed3D;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.chk,
            this.dh,
            this.rq,
            this.xgdw,
            this.bm,
            this.pm,
            this.gg,
            this.lb,
            this.dw,
            this.dsl,
            this.dj,
            this.je,
            this.ywc,
            this.wwc,
            this.kcs,
            this.dgvMx_s01,
            this.dgvMx_s02,
            this.dgvMx_s03,
            this.dgvMx_s04,
            this.dgvMx_s05,
            this.ysdh,
            this.ddkh,
            this.danzdy1,
            this.rq2,
            this.ry,
            this.jbr,
            this.zdr,
            this.shr,
            this.jdr,
            this.djfz,
            this.s20,
            this.hpz1,
            this.hpz2,
            this.hpz3,
            this.hpz4,
            this.hpz5,
            this.zl});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.InactiveCaptionText;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = dataGridViewCellStyle1;
            this.Dgv.ImeMode = ImeMode.KatakanaHalf;
            this.Dgv.Location = new Point(7, 155);
            this.Dgv.MergeColumnHeaderBackColor = SystemColors.Control;
            this.Dgv.MergeColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("Dgv.MergeColumnNames")));
            this.Dgv.Name = "Dgv";
            this.Dgv.RowHeadersWidth = 20;
            dataGridViewCellStyle2.BackColor = Color.White;
            dataGridViewCellStyle2.ForeColor = Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = Color.Lavender;
            dataGridViewCellStyle2.SelectionForeColor = Color.Black;
            this.Dgv.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new Size(1084, 420);
            this.Dgv.TabIndex = 20;
            this.Dgv.CellClick += new DataGridViewCellEventHandler(this.Dgv_CellClick);
            this.Dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.Dgv_CellDoubleClick);
            this.Dgv.CellMouseDown += new DataGridViewCellMouseEventHandler(this.Dgv_CellMouseDown);
            this.Dgv.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.Dgv_ColumnHeaderMouseClick);
            this.Dgv.SortCompare += new DataGridViewSortCompareEventHandler(this.Dgv_SortCompare);
            // 
            // chk
            // 
            this.chk.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.chk.Frozen = true;
            this.chk.HeaderText = "全选";
            this.chk.Name = "chk";
            this.chk.Resizable = DataGridViewTriState.True;
            this.chk.SortMode = DataGridViewColumnSortMode.Automatic;
            this.chk.Width = 60;
            // 
            // dh
            // 
            this.dh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dh.Frozen = true;
            this.dh.HeaderText = "生产单号";
            this.dh.Name = "dh";
            this.dh.Width = 88;
            // 
            // rq
            // 
            this.rq.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.rq.Frozen = true;
            this.rq.HeaderText = "下单日期";
            this.rq.Name = "rq";
            this.rq.Width = 88;
            // 
            // xgdw
            // 
            this.xgdw.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.xgdw.Frozen = true;
            this.xgdw.HeaderText = "生产部门";
            this.xgdw.MinimumWidth = 80;
            this.xgdw.Name = "xgdw";
            this.xgdw.Visible = false;
            this.xgdw.Width = 80;
            // 
            // bm
            // 
            this.bm.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.bm.HeaderText = "货品编码";
            this.bm.MinimumWidth = 80;
            this.bm.Name = "bm";
            this.bm.Width = 88;
            // 
            // pm
            // 
            this.pm.HeaderText = "货品名称";
            this.pm.MinimumWidth = 80;
            this.pm.Name = "pm";
            this.pm.Width = 80;
            // 
            // gg
            // 
            this.gg.HeaderText = "规格型号";
            this.gg.MinimumWidth = 80;
            this.gg.Name = "gg";
            this.gg.Width = 80;
            // 
            // lb
            // 
            this.lb.HeaderText = "类别";
            this.lb.Name = "lb";
            this.lb.Visible = false;
            // 
            // dw
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dw.DefaultCellStyle = dataGridViewCellStyle3;
            this.dw.FillWeight = 50F;
            this.dw.HeaderText = "单位";
            this.dw.Name = "dw";
            this.dw.Width = 54;
            // 
            // dsl
            // 
            this.dsl.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dsl.DefaultCellStyle = dataGridViewCellStyle4;
            this.dsl.HeaderText = "需领料数";
            this.dsl.MinimumWidth = 80;
            this.dsl.Name = "dsl";
            this.dsl.Width = 88;
            // 
            // dj
            // 
            this.dj.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dj.DefaultCellStyle = dataGridViewCellStyle5;
            this.dj.HeaderText = "单价";
            this.dj.MinimumWidth = 80;
            this.dj.Name = "dj";
            this.dj.Visible = false;
            this.dj.Width = 80;
            // 
            // je
            // 
            this.je.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.je.DefaultCellStyle = dataGridViewCellStyle6;
            this.je.HeaderText = "金额";
            this.je.MinimumWidth = 80;
            this.je.Name = "je";
            this.je.Visible = false;
            this.je.Width = 80;
            // 
            // ywc
            // 
            this.ywc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.ywc.DefaultCellStyle = dataGridViewCellStyle7;
            this.ywc.HeaderText = "已领料数";
            this.ywc.Name = "ywc";
            this.ywc.Visible = false;
            this.ywc.Width = 78;
            // 
            // wwc
            // 
            this.wwc.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.wwc.DefaultCellStyle = dataGridViewCellStyle8;
            this.wwc.HeaderText = "未领料数";
            this.wwc.Name = "wwc";
            this.wwc.Visible = false;
            this.wwc.Width = 78;
            // 
            // kcs
            // 
            this.kcs.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.kcs.DefaultCellStyle = dataGridViewCellStyle9;
            this.kcs.HeaderText = "库存数";
            this.kcs.Name = "kcs";
            this.kcs.Width = 74;
            // 
            // dgvMx_s01
            // 
            this.dgvMx_s01.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s01.HeaderText = "自定义一";
            this.dgvMx_s01.Name = "dgvMx_s01";
            this.dgvMx_s01.Visible = false;
            this.dgvMx_s01.Width = 78;
            // 
            // dgvMx_s02
            // 
            this.dgvMx_s02.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s02.HeaderText = "自定义二";
            this.dgvMx_s02.Name = "dgvMx_s02";
            this.dgvMx_s02.Visible = false;
            this.dgvMx_s02.Width = 78;
            // 
            // dgvMx_s03
            // 
            this.dgvMx_s03.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s03.HeaderText = "自定义三";
            this.dgvMx_s03.Name = "dgvMx_s03";
            this.dgvMx_s03.Visible = false;
            this.dgvMx_s03.Width = 78;
            // 
            // dgvMx_s04
            // 
            this.dgvMx_s04.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s04.HeaderText = "自定义四";
            this.dgvMx_s04.Name = "dgvMx_s04";
            this.dgvMx_s04.Visible = false;
            this.dgvMx_s04.Width = 78;
            // 
            // dgvMx_s05
            // 
            this.dgvMx_s05.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.dgvMx_s05.HeaderText = "自定义五";
            this.dgvMx_s05.Name = "dgvMx_s05";
            this.dgvMx_s05.Visible = false;
            this.dgvMx_s05.Width = 78;
            // 
            // ysdh
            // 
            this.ysdh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ysdh.HeaderText = "订单号码";
            this.ysdh.Name = "ysdh";
            this.ysdh.Width = 88;
            // 
            // ddkh
            // 
            this.ddkh.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ddkh.HeaderText = "订单客户";
            this.ddkh.Name = "ddkh";
            this.ddkh.Width = 88;
            // 
            // danzdy1
            // 
            this.danzdy1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.danzdy1.HeaderText = "自己设置";
            this.danzdy1.Name = "danzdy1";
            this.danzdy1.Width = 88;
            // 
            // rq2
            // 
            this.rq2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.rq2.HeaderText = "预计完工";
            this.rq2.Name = "rq2";
            this.rq2.Width = 88;
            // 
            // ry
            // 
            this.ry.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.ry.HeaderText = "工序审核";
            this.ry.Name = "ry";
            this.ry.Visible = false;
            this.ry.Width = 78;
            // 
            // jbr
            // 
            this.jbr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jbr.HeaderText = "经办人";
            this.jbr.Name = "jbr";
            this.jbr.Width = 74;
            // 
            // zdr
            // 
            this.zdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.zdr.HeaderText = "制单人";
            this.zdr.Name = "zdr";
            this.zdr.Width = 74;
            // 
            // shr
            // 
            this.shr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.shr.HeaderText = "审核人";
            this.shr.Name = "shr";
            this.shr.Width = 74;
            // 
            // jdr
            // 
            this.jdr.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.jdr.HeaderText = "结单人";
            this.jdr.Name = "jdr";
            this.jdr.Width = 74;
            // 
            // djfz
            // 
            this.djfz.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.djfz.HeaderText = "单据附注";
            this.djfz.Name = "djfz";
            this.djfz.Width = 88;
            // 
            // s20
            // 
            this.s20.HeaderText = "picName";
            this.s20.Name = "s20";
            this.s20.Visible = false;
            // 
            // hpz1
            // 
            this.hpz1.HeaderText = "hpz1";
            this.hpz1.Name = "hpz1";
            this.hpz1.Visible = false;
            // 
            // hpz2
            // 
            this.hpz2.HeaderText = "hpz2";
            this.hpz2.Name = "hpz2";
            this.hpz2.Visible = false;
            // 
            // hpz3
            // 
            this.hpz3.HeaderText = "hpz3";
            this.hpz3.Name = "hpz3";
            this.hpz3.Visible = false;
            // 
            // hpz4
            // 
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.hpz4.DefaultCellStyle = dataGridViewCellStyle10;
            this.hpz4.HeaderText = "hpz4";
            this.hpz4.Name = "hpz4";
            this.hpz4.Visible = false;
            // 
            // hpz5
            // 
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.hpz5.DefaultCellStyle = dataGridViewCellStyle11;
            this.hpz5.HeaderText = "hpz5";
            this.hpz5.Name = "hpz5";
            this.hpz5.Visible = false;
            // 
            // zl
            // 
            this.zl.HeaderText = "重量";
            this.zl.Name = "zl";
            this.zl.Visible = false;
            // 
            // FrmSelectScd_Llqk
            // 
            this.AcceptButton = this.btSearch;
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1099, 605);
            this.Controls.Add(this.Dgv);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.cmbxgdw);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Gxfxgdw);
            this.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmSelectScd_Llqk";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择货品";
            this.Load += new EventHandler(this.FrmRkTj_Load);
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            ((ISupportInitialize)(this.Dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
