/*
 * Manages the list tab and the edit tab for plist income or expense entries. sfkLx chooses which
 * amount column, srje or zcje, is read and written, and which permission ids apply. szlx_pub is
 * its text form, used as the plist type value and as a filter. Load sets read-only mode and fills
 * the grid. tsbZJ or tsbXG fill the edit tab and call setEdit(true); saveSz then writes one row,
 * returns to read-only mode and reloads, while tsbQX cancels without saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    public partial class FrmSz
    {
        /// <summary>2 收入，3 支出</summary>
        int sfkLx;
        /// <summary>
        /// Set once in the constructor from sfkLx. It is written to plist.szlx and used to filter
        /// the classification list.
        /// </summary>
        string szlx_pub;
        ArrayList sqllst = new ArrayList();
        /// <summary>作收款/付款登记打开（FrmSfkDengJi）：往来单位必填</summary>
        protected bool sfkDj;

        /// <summary>
        /// Any value other than 2 is treated as expense, for both the type text and the amount
        /// column.
        /// </summary>
        public FrmSz(int _sfkLx)
        {
            sfkLx = _sfkLx;
            szlx_pub = sfkLx == 2 ? "收入" : "支出";
            InitializeComponent();
        }

        private void FrmSfkDengJiNew_Load(object sender, EventArgs e)
        {
            this.Text = sfkDj ? (sfkLx == 2 ? "【收款登记】" : "【付款登记】") : string.Format("【{0}】", szlx_pub);
            // 1 - Day moves back to the first of the month, e.g. on the 17th AddDays(-16), so the
            // default range is month to date.
            dtFrom.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            dtTo.Value = DateTime.Today;
            cmbSzfl.Items.Clear();
            // Classifications come only from distinct szfl values already saved in plist for this
            // type, so a new one typed into the combo appears here only after it has been saved.
            foreach (DataRow r in F.ParamTable("select distinct szfl from plist where szlx=@p0 order by szfl", szlx_pub).Rows) cmbSzfl.Items.Add(r[0].ToString());
            F.setDbtocmb("select zhbm from zhfl order by zhbm", cmbZh);
            setEdit(false);
            loadDgv();
        }

        void loadDgv() { btSearch_Click(btSearch, null); }

        /// <summary>
        /// Both save buttons are hidden on every call, so callers must show the one they need
        /// afterwards, as tsbZJ and tsbXG do. Add, Modify and Delete stay disabled while the edit
        /// group is enabled.
        /// </summary>
        void setEdit(bool b)
        {
            tsbBC.Visible = tsbXgBC.Visible = false;
            tsbQX.Visible = b;
            tsbZJ.Enabled = tsbXG.Enabled = tsbSC.Enabled = !b;
            gp01.Enabled = b;
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            // Permission id 45 applies to income and 46 to expense; column i02 is checked for
            // adding, and tsbXG checks i03 for modifying.
            if (!F.qxpassByDt(sfkLx == 2 ? 45 : 46, "i02")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            tc.SelectedIndex = 1;
            // The entry number is built from dtFsrq's current value with the SR or ZC prefix.
            txtPzhm.Text = F.GetDanIdForSfkdjNew(dtFsrq.Value, sfkLx == 2 ? "SR" : "ZC", szlx_pub, 1);
            cmbXgdw.Text = cmbSzfl.Text = cmbZh.Text = txtBz.Text = cmbS1.Text = cmbS2.Text = cmbS3.Text = "";
            txtJe.Text = "0";
            txtZdr.Text = AppCore.AppSettings.CurrentOperator.Name;
            // "-" marks an entry as not approved, the same marker tsbXG checks.
            txtShr.Text = "-";
            setEdit(true);
            tsbBC.Visible = true;
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(sfkLx == 2 ? 45 : 46, "i03")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == Dgv.NewRowIndex) return;
            // The detail is loaded before the approval check, so the fields of an approved entry
            // are filled in even though editing is refused and the edit tab is not opened.
            showDetail(Dgv.CurrentRow.Cells["pzhm"].Value.ToString());
            if (txtShr.Text.Length >= 1 && txtShr.Text != "-")
            {
                MessageBox.Show("单据已经被审核了，不可以修改！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            tc.SelectedIndex = 1;
            setEdit(true);
            tsbXgBC.Visible = true;
        }

        bool saveSz(bool isNew)
        {
            decimal je = F.StrToDecimal(txtJe.Text);
            // The counterparty is required only when sfkDj is set; a zero amount is rejected, but
            // a negative amount passes this check.
            if ((sfkDj && cmbXgdw.Text.Trim() == "") || cmbSzfl.Text.Trim() == "" || je == 0)
            {
                MessageBox.Show("往来单位、收支分类和金额不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            List<object[]> l = new List<object[]>();
            // The order of v matches @p0 to @p12. The amount goes to srje for income or zcje for
            // expense, and the other column gets 0.
            object[] v = { txtPzhm.Text, szlx_pub, cmbSzfl.Text, dtFsrq.Value, sfkLx == 2 ? je : 0, sfkLx == 2 ? 0 : je, cmbZh.Text, cmbXgdw.Text, txtBz.Text, txtZdr.Text, cmbS1.Text, cmbS2.Text, cmbS3.Text };
            // New rows also get x2=1 and z2='-'. An update finds the row by szbm and never changes
            // it.
            BomListBuilder.AddParamSql(l, isNew
                ? "insert into plist (szbm,szlx,szfl,fsrq,srje,zcje,zhbm,xgry,bzxx,jlr,s1,s2,s3,x2,z2) values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,1,'-')"
                : "update plist set szlx=@p1,szfl=@p2,fsrq=@p3,srje=@p4,zcje=@p5,zhbm=@p6,xgry=@p7,bzxx=@p8,jlr=@p9,s1=@p10,s2=@p11,s3=@p12 where szbm=@p0", v);
            // Any result other than 1 returns false with no message and leaves the form in edit
            // mode.
            if (BomListBuilder.ExecParamBatch(l) != 1) return false;
            setEdit(false);
            loadDgv();
            MessageBox.Show("数据保存成功！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return true;
        }

        private void tsbBC_Click(object sender, EventArgs e) { saveSz(true); }

        private void tsbXgBC_Click(object sender, EventArgs e) { saveSz(false); }

        private void tsbQX_Click(object sender, EventArgs e)
        {
            // Field values are left as they are; only the mode and the tab change.
            setEdit(false);
            tc.SelectedIndex = 0;
        }

        private void tsbFH_Click(object sender, EventArgs e) { Close(); }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) { }

        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header and the new-row placeholder are ignored. The entry is shown without
            // calling setEdit, so it cannot be edited from here.
            if (e.RowIndex < 0 || e.RowIndex == Dgv.NewRowIndex) return;
            showDetail(Dgv.Rows[e.RowIndex].Cells["pzhm"].Value.ToString());
            tc.SelectedIndex = 1;
        }

        void s_r_xgdw(List<string> _xgdwlst)
        {
            // Only the first returned entry is used, and only its first Pub.ch-separated field.
            if (_xgdwlst.Count > 0) cmbXgdw.Text = _xgdwlst[0].Trim().Split(dll.Pub.ch)[0].Trim();
        }

        void showDetail(string pzhm)
        {
            DataTable dt = F.ParamTable("select * from plist where szbm=@p0", pzhm);
            // An unknown number leaves every field unchanged.
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtPzhm.Text = r["szbm"].ToString();
            // A null date keeps whatever date dtFsrq already showed.
            if (r["fsrq"] != DBNull.Value) dtFsrq.Value = Convert.ToDateTime(r["fsrq"]);
            cmbXgdw.Text = r["xgry"].ToString();
            cmbZh.Text = r["zhbm"].ToString();
            cmbSzfl.Text = r["szfl"].ToString();
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r[sfkLx == 2 ? "srje" : "zcje"]));
            txtBz.Text = r["bzxx"].ToString();
            txtZdr.Text = r["jlr"].ToString();
            txtShr.Text = r["z2"].ToString();
            cmbS1.Text = r["s1"].ToString(); cmbS2.Text = r["s2"].ToString(); cmbS3.Text = r["s3"].ToString();
        }

        /// <summary>
        /// Clears and refills dgv from dbSub.GetDt and adds the chosen amount column into a total.
        /// The "收入" test on szlx_pub picks the same column as sfkLx == 2.
        /// </summary>
        void showDb(string sqlstr, DataGridView dgv, FrmSz frm)
        {
            dgv.Rows.Clear();
            decimal hj = 0;
            foreach (DataRow r in dbSub.GetDt(sqlstr).Rows)
            {
                DataGridViewRow g = dgv.Rows[dgv.Rows.Add()];
                decimal je = F.StrToDecimal(r[szlx_pub == "收入" ? "srje" : "zcje"]);
                hj += je;
                g.Cells["chk"].Value = false;
                g.Cells["pzhm"].Value = r["szbm"].ToString();
                g.Cells["fsrq"].Value = r["fsrq"] == DBNull.Value ? "" : Convert.ToDateTime(r["fsrq"]).ToString("yyyy-MM-dd");
                g.Cells["xgdw"].Value = r["xgry"].ToString();
                g.Cells["zh"].Value = r["zhbm"].ToString();
                g.Cells["szfl"].Value = r["szfl"].ToString();
                g.Cells["je"].Value = string.Format(dll.Pub.XswFmtStr_Je, je);
                g.Cells["zdr"].Value = r["jlr"].ToString();
                g.Cells["shr"].Value = r["z2"].ToString();
                g.Cells["bz"].Value = r["bzxx"].ToString();
                g.Cells["yjz"].Value = r["z1"].ToString();
                g.Cells["szlx"].Value = r["szlx"].ToString();
                g.Cells["zdy1"].Value = r["s1"].ToString(); g.Cells["zdy2"].Value = r["s2"].ToString(); g.Cells["zdy3"].Value = r["s3"].ToString();
            }
            // The placeholder new row is subtracted from the count when adding rows is allowed.
            ztl_lbl1.Text = string.Format("{0}", dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0));
            lblS1.Text = string.Format("合计：{0}", string.Format(dll.Pub.XswFmtStr_Je, hj));
        }

        /// <summary>
        /// Copies every grid column, by name, into a string-typed DataTable and skips the new-row
        /// placeholder; null cells become "" through Convert.ToString.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            DataTable table = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns) table.Columns.Add(c.Name);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow) continue;
                DataRow tableRow = table.NewRow();
                foreach (DataGridViewColumn c in dgv.Columns) tableRow[c.Name] = Convert.ToString(r.Cells[c.Index].Value);
                table.Rows.Add(tableRow);
            }
            return table;
        }

        bool IsNumber(string s) { return F.IsNumberByRegex(s); }
    }
}
