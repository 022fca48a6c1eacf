/*
 * Sets up and runs a read-only query form over tb_55 header rows joined to their tb_55b detail
 * lines and tb_01 items, plus the grid, export and print actions around the result. FrmRkTj_Load
 * prepares the screen in a fixed order: date ranges, default match operators, column visibility
 * and headers (including custom names stored in the tb_07 row with i99=1901, created when absent),
 * then the dropdown contents. btSearch_Click turns the filter controls into one SQL string, passes
 * the item-code, name and spec filters to ShowDb as separate operator/value lists, and reports the
 * row count and elapsed time. The remaining handlers work on the rows already in Dgv: copy menu,
 * sorting, picture lookup, CSV or cloud export, and two report layouts, each checked against the
 * operator's rights first. SqlStr is used for every user value placed inside a quoted SQL literal.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using dll;


namespace MiNiCK.UI
{
    public partial class FrmScd_Ylqk : Form
    {
        #region 初始化和加载事件

        #region private void FrmRkTj_Load(object sender, EventArgs e)
        /// <summary>
        /// Load handler: every column header, visibility flag and dropdown it sets here is read
        /// later by btSearch_Click and by the print and export actions.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            // When the global flag is set, the form opens at the top-left corner of the screen
            // rather than where the designer placed it.
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0;
                this.Top = 0;
            }

            #region 初始化下单日期控件

            dtTo.Value = DateTime.Now;
            // Moves back to the first day of the current month while keeping the time of day: on
            // the 17th, AddDays(1 - 17) subtracts 16 days.
            dtFrom.Value = dtTo.Value.AddDays(1 - dtTo.Value.Day);

            // The second range covers the whole current month and is only applied to the query
            // when chkdt2 is ticked.
            dtFrom2.Value = F.FirstDay(DateTime.Now);
            dtTo2.Value = F.LastDay(DateTime.Now);
            #endregion 初始化下单日期控件

            #region 执行界面控件值

            // Default match operators: "等于" (equals) for unit and customer, "包含" (contains) for
            // the text fields, "大于" (greater than) for the three quantity fields. btSearch_Click
            // branches on these exact strings.
            Gxfxgdw.Text = "等于";
            Gxfgg.Text = "包含";
            Gxfpm.Text = "包含";
            Gxfhpbm.Text = "包含";

            gxfysdh.Text = "包含";
            gxfddkh.Text = "等于";

            gxfddhm.Text = "包含";

            gxfjbr.Text = "包含";
            gxfdjfz.Text = "包含";

            gxfjhs.Text = "大于";
            gxfywgs.Text = "大于";
            gxfwwgs.Text = "大于";

            gxfdanzdy1.Text = "包含";


            #endregion 执行界面控件值

            #region 查找辅助设置，是否显示列

            // Applies the saved column order for key "scd_ylqk" before the cost-price check below,
            // so hiding dj and je is the last change made to those columns.
            F.showColsOrder("scd_ylqk", Dgv);

            //0是否能看到成本价格
            if (dll.Pub.PubCzy.NoSeeCbj)
            {
                Dgv.Columns["dj"].Visible = false;
                Dgv.Columns["je"].Visible = false;
                tsbPrint01b.Visible = false;
            }


            string sTemp = "";

            #region 自定义列标题名字
            // Custom column titles are stored as one string in s01 of the tb_07 row with i99=1901;
            // an empty or missing value is replaced by a default and written back before it is
            // used.
            sTemp = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(sTemp))
            {
                // Five name/flag pairs: even positions hold header text, odd positions hold "1"
                // for visible; every default column is shown.
                sTemp = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                ArrayList sNy = new ArrayList();
                // Only s01 is written; s02 of an existing row is kept.
                sNy.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", sTemp));
                dbSub.ExeSqlNonQuery(sNy);
            }

            // The value is split on dll.Pub.ch and indexed up to position 9, so a stored value
            // with fewer than ten fields makes the indexing below throw.
            string[] sZdyArr = sTemp.Trim().Split(dll.Pub.ch);
            Dgv.Columns["dgvMx_s01"].HeaderText = sZdyArr[0].Trim();
            Dgv.Columns["dgvMx_s02"].HeaderText = sZdyArr[2].Trim();
            Dgv.Columns["dgvMx_s03"].HeaderText = sZdyArr[4].Trim();
            Dgv.Columns["dgvMx_s04"].HeaderText = sZdyArr[6].Trim();
            Dgv.Columns["dgvMx_s05"].HeaderText = sZdyArr[8].Trim();

            // Any flag other than "1" after trimming, including an empty field, hides the matching
            // column.
            if (sZdyArr[1].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s01"].Visible = false;
            }
            if (sZdyArr[3].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s02"].Visible = false;
            }
            if (sZdyArr[5].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s03"].Visible = false;
            }
            if (sZdyArr[7].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s04"].Visible = false;
            }
            if (sZdyArr[9].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s05"].Visible = false;
            }
            #endregion
            #region 下拉文本框的值的自定义名字
            // Reads after the s01 step, so when the row was just inserted there, the Exist check
            // now picks the update branch and no second i99=1901 row is added.
            sTemp = dbSub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(sTemp))
            {
                sTemp = "自己设置";
                ArrayList sNy = new ArrayList();
                // Only s02 is written; the s01 default written just above is kept.
                sNy.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", sTemp));
                dbSub.ExeSqlNonQuery(sNy);
            }
            // The same caption labels both the filter dropdown and the danzdy1 grid column,
            // keeping the two in step.
            lbldanzdy1.Text = sTemp;

            Dgv.Columns["danzdy1"].HeaderText = lbldanzdy1.Text;
            #endregion

            #region 货品自定义列

            DataGridView temp_dgv = Dgv;

            // Headers for the five item custom columns come from global settings; the first three
            // are in dll.Pub and the last two in F.
            temp_dgv.Columns["hpz1"].HeaderText = dll.Pub.HpZdy1;
            temp_dgv.Columns["hpz2"].HeaderText = dll.Pub.HpZdy2;
            temp_dgv.Columns["hpz3"].HeaderText = dll.Pub.HpZdy3;
            temp_dgv.Columns["hpz4"].HeaderText = F.HpZdy4;
            temp_dgv.Columns["hpz5"].HeaderText = F.HpZdy5;

            // Visibility for hpz4 and hpz5 is taken from the iScd_ShowSzz1 and iScd_ShowSzz2
            // flags, not from flags named after hpz.
            temp_dgv.Columns["hpz1"].Visible = Convert.ToBoolean(F.iScd_ShowHpz1);
            temp_dgv.Columns["hpz2"].Visible = Convert.ToBoolean(F.iScd_ShowHpz2);
            temp_dgv.Columns["hpz3"].Visible = Convert.ToBoolean(F.iScd_ShowHpz3);
            temp_dgv.Columns["hpz4"].Visible = Convert.ToBoolean(F.iScd_ShowSzz1);
            temp_dgv.Columns["hpz5"].Visible = Convert.ToBoolean(F.iScd_ShowSzz2);

            #endregion

            #region 关闭订单客户的筛选

            // When d12 is 1 for the tb_06 row whose s04 matches the operator's Bm, the
            // order-customer column and its filter controls are hidden. This must run before the
            // dropdown loading below, which checks cmbddkh.Visible and then skips filling it.
            if (dbSub.GetOneInt(string.Format("select d12 from tb_06 where s04='{0}'", SqlStr(dll.Pub.PubCzy.Bm))) == 1)
            {
                Dgv.Columns["ddkh"].Visible = false;
                label1.Visible = false;
                gxfddkh.Visible = false;
                cmbddkh.Visible = false;
            }

            #endregion

            #region 加载下拉列表

            // With F.iNoAutoLoad set to anything other than 0, every dropdown is left empty and
            // values can only be typed.
            if (F.iNoAutoLoad == 0)
            {
                if (cmbddkh.Visible)
                {
                    F.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", this.cmbddkh, 1);
                }

                F.setDbtocmb("select s01 from tb_65 where s08<>'-' order by s01", this.cmbysdh, 1);
                F.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", this.cmbddhm, 1);
                // Uses this class's own setDbtocmb instead of F's; the text is cleared right after
                // so the search starts with no unit filter.
                setDbtocmb("select s01 from tb_02 where i01=2 order by s01", this.cmbxgdw);
                this.cmbxgdw.Text = "";

                F.setDbtocmb("select s13 from tb_65 where s08<>'-' order by s13", this.cmbdanzdy1, 1);
                
                F.setDbtocmb("select distinct s06 from tb_65 order by s06", this.cmbjbr, 1);
            }

            #endregion
            #endregion
        }
        #endregion private void FrmRkTj_Load(object sender, EventArgs e)
        #endregion
        #region private void btSearch_Click(object sender, EventArgs e)
        /// <summary>
        /// Builds the query in a fixed order (base join and date range, optional second date range,
        /// header-field filters, ORDER BY) and then hands it to ShowDb with the three item filters
        /// kept apart.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes returns before the cursor, button caption or panel are
            // touched, so nothing needs restoring.
            if (MessageBox.Show("此操作需要进行大量运算，非常费时！\r\n根据数据量的多少不同，可能需要几分钟到几十分钟不等的时间！\r\n是否继续执行？", "智能小机器人（肥仔）提示您！", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
            { return; }
            // Saves the pointer position so it can be put back once the query finishes; during the
            // run the form cursor uses the image at F.sMousePic and the pointer moves to
            // F.iMouseNew.
            int[] xy = { Cursor.Position.X, Cursor.Position.Y };
            Bitmap MyMouse = (Bitmap)Image.FromFile(F.sMousePic);
            this.Cursor = F.SetCursor(MyMouse, new Point(0, 0)); //光标位置
            Cursor.Position = new Point(F.iMouseNew[0], F.iMouseNew[1]); //光标位置
            DateTime startTime = DateTime.Now;

            string title = this.Text;
            // The original caption is kept in Tag and copied back after the query, so the caption
            // must not be changed anywhere else while the query runs.
            this.btSearch.Tag = this.btSearch.Text;
            this.btSearch.Text = "执行中,请稍等!";
            this.gp.Enabled = false;

            string sFrom = string.Empty;
            string sTo = string.Empty;
            // 'B' is not a custom format specifier and is copied as is, giving a 9-character
            // value: B plus eight digits for year, month and day. Because the width is fixed, the
            // string comparisons against left(tb_55.ST,9) follow date order, and both ends of the
            // range are inclusive.
            sFrom = dtFrom.Value.ToString("ByyyyMMdd");
            sTo = dtTo.Value.ToString("ByyyyMMdd");

            // Each result row is one tb_55b line, joined to its tb_55 header through s01 = s10 and
            // to its tb_01 item through id = i01. Only headers with s08 other than '-' and s11
            // equal to '-' are included.
            string sql = string.Format("select tb_55.s01 as dh,tb_55.s02 as ysdh,tb_55.s03 as ddkh,tb_55.s04 as xgdw,tb_55.s12 as ry,tb_55.s06 as jbr,tb_55.s07 as zdr,tb_55.s08 as shr,tb_55.s11 as jdr,tb_55.s09 as djfz,tb_55.dt01 as rq,tb_55.dt02 as rq2,tb_55b.d01 as wwsl,tb_55.s13 as danzdy1,tb_01.id as id,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s05 as dw,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as hpz4,tb_01.d12 as hpz5 from tb_01,tb_55,tb_55b where tb_55.s01=tb_55b.s10 and tb_55.s08<>'-' and tb_55.s11='-' and tb_01.id=tb_55b.i01 and (left(tb_55.ST,9)>='{0}') and (left(tb_55.ST,9)<='{1}')", sFrom, sTo);
            // Both bounds are wrapped in dll.Pub.dateStr on each side; times of 00:00:00 and
            // 23:59:59 make the whole last day fall inside the range.
            if (chkdt2.Checked)
            {
                sql += string.Format(" AND (tb_55.dt02 between {0}{1}{0} and {0}{2}{0})", dll.Pub.dateStr, dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo2.Value.ToString("yyyy-MM-dd 23:59:59"));
            }


            #region 修改单位
            // Each header filter below follows the same pattern: it is added only when both the
            // value and the operator are non-empty, and an operator text outside the four handled
            // cases adds nothing. Contains and not-contains wrap the escaped value in % on both
            // sides.
            if (!string.IsNullOrEmpty(this.cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
            {
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s04 ='{0}')", SqlStr(this.cmbxgdw.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s04 <>'{0}')", SqlStr(this.cmbxgdw.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s04 like '%{0}%')", SqlStr(this.cmbxgdw.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s04 not like '%{0}%')", SqlStr(this.cmbxgdw.Text));
                        break;
                }
            }
            #endregion

            #region 订单客户
            if (!string.IsNullOrEmpty(this.cmbddkh.Text) && !string.IsNullOrEmpty(gxfddkh.Text))
            {
                switch (gxfddkh.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s03 ='{0}')", SqlStr(this.cmbddkh.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s03 <>'{0}')", SqlStr(this.cmbddkh.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s03 like '%{0}%')", SqlStr(this.cmbddkh.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s03 not like '%{0}%')", SqlStr(this.cmbddkh.Text));
                        break;
                }
            }
            #endregion

            #region 要求到货单号
            if (!string.IsNullOrEmpty(this.cmbysdh.Text) && !string.IsNullOrEmpty(gxfysdh.Text))
            {
                switch (gxfysdh.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s01 ='{0}')", SqlStr(this.cmbysdh.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s01 <>'{0}')", SqlStr(this.cmbysdh.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s01 like '%{0}%')", SqlStr(this.cmbysdh.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s01 not like '%{0}%')", SqlStr(this.cmbysdh.Text));
                        break;
                }
            }
            #endregion
            #region 订单合同单号
            if (!string.IsNullOrEmpty(this.cmbddhm.Text) && !string.IsNullOrEmpty(gxfddhm.Text))
            {
                switch (gxfddhm.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s02 ='{0}')", SqlStr(this.cmbddhm.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s02 <>'{0}')", SqlStr(this.cmbddhm.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s02 like '%{0}%')", SqlStr(this.cmbddhm.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s02 not like '%{0}%')", SqlStr(this.cmbddhm.Text));
                        break;
                }
            }
            #endregion

            #region 单张自定义一
            if (!string.IsNullOrEmpty(this.cmbdanzdy1.Text) && !string.IsNullOrEmpty(gxfdanzdy1.Text))
            {
                switch (gxfdanzdy1.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s13 ='{0}')", SqlStr(this.cmbdanzdy1.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s13 <>'{0}')", SqlStr(this.cmbdanzdy1.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s13 like '%{0}%')", SqlStr(this.cmbdanzdy1.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s13 not like '%{0}%')", SqlStr(this.cmbdanzdy1.Text));
                        break;
                }
            }
            #endregion

            #region 货号
            // Item code, name and spec are not added to sql. Each becomes a two-item list of
            // operator text and raw value, or stays empty when unset or unmatched, and ShowDb
            // receives the three lists.
            ArrayList als_txthpbm = new ArrayList();
            if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
            {
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        als_txthpbm.Add("等于");
                        als_txthpbm.Add(txthpbm.Text);
                        break;
                    case "不等于":
                        als_txthpbm.Add("不等于");
                        als_txthpbm.Add(txthpbm.Text);
                        break;
                    case "包含":
                        als_txthpbm.Add("包含");
                        als_txthpbm.Add(txthpbm.Text);
                        break;
                    case "不包含":
                        als_txthpbm.Add("不包含");
                        als_txthpbm.Add(txthpbm.Text);
                        break;
                }
            }
            #endregion

            #region 品名
            ArrayList als_txtpm = new ArrayList();
            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        als_txtpm.Add("等于");
                        als_txtpm.Add(txtpm.Text);
                        break;
                    case "不等于":
                        als_txtpm.Add("不等于");
                        als_txtpm.Add(txtpm.Text);
                        break;
                    case "包含":
                        als_txtpm.Add("包含");
                        als_txtpm.Add(txtpm.Text);
                        break;
                    case "不包含":
                        als_txtpm.Add("不包含");
                        als_txtpm.Add(txtpm.Text);
                        break;
                }
            }
            #endregion

            #region 规格
            ArrayList als_txtgg = new ArrayList();
            // The value "全部" (all) turns this filter off, the same as leaving it blank; the
            // handler and price-group filters below follow the same rule.
            if (!string.IsNullOrEmpty(cmbgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text) && cmbgg.Text != "全部")
            {
                switch (Gxfgg.Text)
                {
                    case "等于":
                        als_txtgg.Add("等于");
                        als_txtgg.Add(cmbgg.Text);
                        break;
                    case "不等于":
                        als_txtgg.Add("不等于");
                        als_txtgg.Add(cmbgg.Text);
                        break;
                    case "包含":
                        als_txtgg.Add("包含");
                        als_txtgg.Add(cmbgg.Text);
                        break;
                    case "不包含":
                        als_txtgg.Add("不包含");
                        als_txtgg.Add(cmbgg.Text);
                        break;
                }
            }
            #endregion

            #region 经办人
            // This filter is written against tb_55.s06, the order's handler. The handler dropdown
            // is filled from tb_65.s06.
            if (!string.IsNullOrEmpty(this.cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text) && cmbjbr.Text != "全部")
            {
                switch (gxfjbr.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s06 ='{0}')", SqlStr(this.cmbjbr.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s06 <>'{0}')", SqlStr(this.cmbjbr.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s06 like '%{0}%')", SqlStr(this.cmbjbr.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s06 not like '%{0}%')", SqlStr(this.cmbjbr.Text));
                        break;
                }
            }
            #endregion

            #region 单价分组
            // Filters on the header's s09 column.
            if (!string.IsNullOrEmpty(this.cmbdjfz.Text) && !string.IsNullOrEmpty(gxfdjfz.Text) && cmbdjfz.Text != "全部")
            {
                switch (gxfdjfz.Text)
                {
                    case "等于":
                        sql += string.Format(" AND (tb_55.s09 ='{0}')", SqlStr(this.cmbdjfz.Text));
                        break;
                    case "不等于":
                        sql += string.Format(" AND (tb_55.s09 <>'{0}')", SqlStr(this.cmbdjfz.Text));
                        break;
                    case "包含":
                        sql += string.Format(" AND (tb_55.s09 like '%{0}%')", SqlStr(this.cmbdjfz.Text));
                        break;
                    case "不包含":
                        sql += string.Format(" AND (tb_55.s09 not like '%{0}%')", SqlStr(this.cmbdjfz.Text));
                        break;
                }
            }
            #endregion

            // Sorting by tb_55b.st is appended last, after every WHERE condition has been added.
            sql += "  order by tb_55b.st";

            // ShowDb fills Dgv from the finished SQL together with the three item-filter lists.
            ShowDb(Dgv, sql, als_txthpbm, als_txtpm, als_txtgg);

            #region 加载完成

            // The count leaves out the final row, which the grid handlers treat as the new-row
            // placeholder: 11 grid rows display as 10, and a single row displays nothing.
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            this.gp.Enabled = true;
            this.Text = title;
            this.btSearch.Text = this.btSearch.Tag.ToString();
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(xy[0], xy[1]);

            // Elapsed time is shown with its full fractional seconds and an "S" suffix, for
            // example 2.5S.
            TimeSpan ts2 = DateTime.Now - startTime;
            ztl_runtime.Text = string.Format("{0}S", ts2.TotalSeconds);

            #endregion
        }

        #endregion private void btSearch_Click(object sender, EventArgs e)

        #region private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)

        /// <summary>
        /// Two jobs: attaches the copy menu to a non-empty clicked cell so a right-click offers
        /// copying, and updates the row counter with the current position.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            #region 右键复制
            DataGridView dgv12 = (DataGridView)sender;
            if (e.RowIndex != -1 && dgv12.CurrentCell != null)
            {
                if (dgv12.CurrentCell.Value != null && dgv12.CurrentCell.Value.ToString().Trim().Length > 0)
                {
                    // Cells that are empty or only whitespace get no menu.
                    dgv12.CurrentCell.ContextMenuStrip = tcmenu_copy;
                }
            }
            #endregion

            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
                    // Position is 1-based against the count without the placeholder row: index 2
                    // in an 11-row grid shows "3/10".
                    ztl_lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count - 1);
                }
                else
                {
                    ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
                }
            }
            else
            {
                ztl_lbl1.Text = "";
            }
        }

        #endregion private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)

        #region private void tsbDY_Click(object sender, EventArgs e)

        private void tsbDY_Click(object sender, EventArgs e)
        {
        }

        #endregion private void tsbDY_Click(object sender, EventArgs e)

        #region private void tsbFH_Click(object sender, EventArgs e)

        private void tsbFH_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion private void tsbFH_Click(object sender, EventArgs e)

        #region private void tsbDC_Click(object sender, EventArgs e)

        private void tsbDC_Click(object sender, EventArgs e)
        {
            // Export needs right "i06" under item 43; without it the user is told and nothing is
            // written.
            if (!F.qxpassByDt(43, "i06")) { MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            // The file name is the form title followed by a minute timestamp, and the order-date
            // range goes in as a header line.
            F.dgvtocsv(Dgv, this.Text + DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0}-{1}", dtFrom.Value.ToString(F.fat_datestr_show), dtTo.Value.ToString(F.fat_datestr_show)), string.Empty);
        }

        #endregion private void tsbDC_Click(object sender, EventArgs e)

        #region private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)

        /// <summary>
        /// Before the menu opens, the right-click sets the copy item's caption to the current
        /// cell's value, wrapped in 【】.
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;

            if (e.Button == MouseButtons.Right)
            {
                if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }
        }

        #endregion private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)

        #region 点击复制

        private void menu01_Click(object sender, EventArgs e)
        {
            // Copying is done by F.doCopy_rightKey on the grid.
            F.doCopy_rightKey(Dgv);
        }
        #endregion

        #region 回车查询

        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in a filter box runs the same search as the button, including the confirmation
            // prompt; the null sender and args are never read there.
            if (e.KeyChar == '\r') { btSearch_Click(null, null); }
        }

        #endregion 回车查询

        #region private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)

        /// <summary>
        /// Prints the grid through FrmRptPrint as table "cktjb_hz", with header and footer texts
        /// passed as "key|value" strings.
        /// </summary>
        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both print actions need right "i07" under item 43.
            if (!F.qxpassByDt(43, "i07")) { MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "cktjb_hz";
            ds.Tables.Add(dt);

            string gsmc = ""; //公司名称
            string mm = "";//落款
            string mr = "";
            string bl = dll.Pub.softuser.bq;//版权
            string bm = "";//banner标识
            string tm0 = "";
            string dateRange = string.Empty;
            // Company name comes from zbMc when iPrintZbMc is 1 and from the registered user name
            // otherwise.
            if (dll.Pub.iPrintZbMc == 1)
            { gsmc = dll.Pub.zbMc; }
            else { gsmc = dll.Pub.softuser.mc; }


            dateRange = string.Format("下单日期：从{0}到{1}", dtFrom.Value.ToString(F.fat_datestr_show), dtTo.Value.ToString(F.fat_datestr_show));
            mr = string.Format("制表人：{0}　　　制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString(F.fat_datestr_show));
            bl = dll.Pub.softuser.bq;


            // The keys tm1, tm2, ml, mm, mr, bl and br are always sent, with empty strings for
            // unused slots; bm is added only when a logo is configured.
            ArrayList als = new ArrayList();
            als.Add(string.Format("{0}|{1}", "tm1", gsmc));
            als.Add(string.Format("{0}|{1}", "tm2", Text));
            als.Add(string.Format("{0}|{1}", "ml", dateRange));
            als.Add(string.Format("{0}|{1}", "mm", mm));
            als.Add(string.Format("{0}|{1}", "mr", mr));
            als.Add(string.Format("{0}|{1}", "bl", bl));
            als.Add(string.Format("{0}|{1}", "br", tm0));

            if (dll.Pub.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);
                als.Add(string.Format("{0}|{1}", "bm", bm));
            }


            FrmRptPrint a = new FrmRptPrint(ds, dt.TableName, als, dt.TableName);
            a.Show();
        }
        #endregion private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        #region private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)

        /// <summary>
        /// Prints the grid through the scd_ylqk.frx template as table "cpwgjd"; unlike the other
        /// report, this one labels the date range as a statistics date.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(43, "i07")) { MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            DataSet ds = new DataSet();
            DataTable dt = GetDgvToTable(Dgv);
            dt.TableName = "cpwgjd";
            ds.Tables.Add(dt);

            string gsmc = string.Empty; //公司名称
            string dh = string.Empty;

            string rq = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString(F.fat_datestr_show), dtTo.Value.ToString(F.fat_datestr_show));
            string rq1 = string.Format("制表日期：{1}", dll.Pub.PubCzy.Name, DateTime.Now.ToString(F.fat_datestr_show));
            string zbr = string.Format("制表人：{0}", dll.Pub.PubCzy.Name);

            if (dll.Pub.iPrintZbMc == 1)
            { gsmc = dll.Pub.zbMc; }
            else { gsmc = dll.Pub.softuser.mc; }
            dh = Text;

            // p4 to p10 are sent as empty values, so every parameter key is present.
            ArrayList als = new ArrayList();
            als.Add(string.Format("{0}|{1}", "gsmc", gsmc));
            als.Add(string.Format("{0}|{1}", "s1", dh));
            als.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
            als.Add(string.Format("{0}|{1}", "p1", rq));
            als.Add(string.Format("{0}|{1}", "p2", zbr));
            als.Add(string.Format("{0}|{1}", "p3", rq1));
            als.Add(string.Format("{0}|{1}", "p4", ""));
            als.Add(string.Format("{0}|{1}", "p5", ""));
            als.Add(string.Format("{0}|{1}", "p6", ""));
            als.Add(string.Format("{0}|{1}", "p7", ""));
            als.Add(string.Format("{0}|{1}", "p8", ""));
            als.Add(string.Format("{0}|{1}", "p9", ""));
            als.Add(string.Format("{0}|{1}", "p10", ""));


            ArrayList als0 = new ArrayList();
            als0.Add("");
            // als0 holds a single empty string, passed as Frmfrpt's fourth argument.
            Frmfrpt a = new Frmfrpt(dt, "scd_ylqk.frx", als, als0);
            a.Show();
        }

        #endregion private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)

        #region 加计划数，已完购数量，未完购数量的数量必须为数字
        /// <summary>
        /// Leave handler for the three quantity filter boxes. The sender is cast to ComboBox, so it
        /// must only be wired to combo boxes.
        /// </summary>
        private void txtjhs_Leave(object sender, EventArgs e)
        {
            #region 只能填写数量
            ComboBox temp_txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(temp_txt.Text))
            {
                // Full-width digits are turned into half-width first, so input such as "１２" passes
                // the numeric check as "12".
                if (F.IsQuanJiao(temp_txt.Text))
                {
                    temp_txt.Text = F.ToBanJiao(temp_txt.Text);
                }
                // Non-numeric text is cleared instead of being left for the search to use.
                if (!F.IsNumberByRegex(temp_txt.Text))
                {
                    temp_txt.Text = "";
                    return;
                }
                else
                {
                    // Valid numbers are rewritten using the global quantity format, so every
                    // quantity box shows the same number of decimals.
                    temp_txt.Text = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(temp_txt.Text));
                }
            }
            #endregion
        }

        /// <summary>
        /// Same steps as txtjhs_Leave, for the completed-quantity box.
        /// </summary>
        private void txtywgs_Leave(object sender, EventArgs e)
        {
            #region 只能填写数量
            ComboBox temp_txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(temp_txt.Text))
            {
                if (F.IsQuanJiao(temp_txt.Text))
                {
                    temp_txt.Text = F.ToBanJiao(temp_txt.Text);
                }
                if (!F.IsNumberByRegex(temp_txt.Text))
                {
                    temp_txt.Text = "";
                    return;
                }
                else
                {
                    temp_txt.Text = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(temp_txt.Text));
                }
            }
            #endregion
        }

        /// <summary>
        /// Same steps as txtjhs_Leave, for the outstanding-quantity box.
        /// </summary>
        private void txtwwgs_Leave(object sender, EventArgs e)
        {
            #region 只能填写数量
            ComboBox temp_txt = (ComboBox)sender;
            if (!string.IsNullOrEmpty(temp_txt.Text))
            {
                if (F.IsQuanJiao(temp_txt.Text))
                {
                    temp_txt.Text = F.ToBanJiao(temp_txt.Text);
                }
                if (!F.IsNumberByRegex(temp_txt.Text))
                {
                    temp_txt.Text = "";
                    return;
                }
                else
                {
                    temp_txt.Text = string.Format(dll.Pub.XswFmtStr_Sl, F.StrToDecimal(temp_txt.Text));
                }
            }
            #endregion
        }
        #endregion

        #region 对新行的dgv排序进行特别重写，处理数量和报价，合价

        /// <summary>
        /// For the listed quantity, price and amount columns, cells are compared as decimals rather
        /// than as text, so 9 sorts before 10. Other columns use the grid's default comparison.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (dgv.Columns[e.Column.Index].Name == "dsl" || dgv.Columns[e.Column.Index].Name == "dj" || dgv.Columns[e.Column.Index].Name == "je" || dgv.Columns[e.Column.Index].Name == "ywc" || dgv.Columns[e.Column.Index].Name == "wwc" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                try
                {
                    // The result is reduced to -1, 0 or 1 from the sign of the difference. If the
                    // conversion throws, Handled stays false and the grid falls back to its own
                    // comparison for that pair.
                    e.SortResult = F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) > 0 ? 1 : F.StrToDecimal(e.CellValue1) - F.StrToDecimal(e.CellValue2) < 0 ? -1 : 0;
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        #endregion

        #region 查看详情
        /// <summary>
        /// Opens the item picture for the row's "bm" value. Header clicks and the new-row
        /// placeholder are ignored.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                F.showPic(dgv["bm", e.RowIndex].Value.ToString());
            }
        }

        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentCell == null) { return; }
            // The menu command is forwarded to the double-click handler using the current cell's
            // coordinates; with no current cell it does nothing.
            Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell.RowIndex));
        }

        #endregion

        #region private void tsb_YunDaochu_Click(object sender, EventArgs e)
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            // Cloud export uses the same "i06" right as CSV export.
            if (!F.qxpassByDt(43, "i06")) { MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

            DataGridView dgv_right = Dgv;
            F.CreateYunRpt(dgv_right, this.Text);
        }


        #endregion

        #region SQL文本转义
        /// <summary>
        /// Doubles each single quote so a value like a'b becomes a''b and stays inside its SQL
        /// literal; null is returned unchanged.
        /// </summary>
        private static string SqlStr(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }
        #endregion
    }

}
