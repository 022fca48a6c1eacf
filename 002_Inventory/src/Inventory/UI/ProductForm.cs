/*
 * Handles a product editing form that fills two grids and manages the form's add, edit and view
 * modes. Parts and processes reach the grids three ways: picked from a lookup callback, imported
 * from delimited string lists, or copied from another product's parts list in the database. Every
 * grid change is followed by a re-total through BomListBuilder.dgvsum. The load handler reads the
 * code-numbering settings into hpbmlx, lsh, hpqz and hphz, which the add handler later uses, and
 * it sets visibility from application settings, operator rights and tb_07 configuration rows. A
 * row click stores the product code in CmbBm.Tag, and the modify handler refuses to start unless
 * that Tag still matches the text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Inventory.UI {
    public partial class ProductForm : Form {
        //物料弹出查询
        private void selecthp_MyEvnt(int hpID, string hpBM,string hpPM,string hpGG,string hpDW,decimal hpRkj,decimal hpCkj,decimal hpKcsl,decimal hpKcjj,decimal hpDz,string hpz1,string hpz2,string hpz3,string hpLb) {
            // Lookup callback for dgvBom. If the current cell holds the "添加配件" placeholder, a new
            // row is appended and filled. Otherwise the row under the current cell is overwritten
            // in place. Quantity pjyl always starts at 1, which is why je is formatted from the
            // same hpKcjj as dj. Of the many parameters, only hpID, hpBM, hpPM, hpGG, hpDW, hpKcjj
            // and hpKcsl are written into the row.
            DataGridView dgv = dgvBom;
            // Precondition: the grid has a current cell and that cell's Value is not null, because
            // ToString is called on it directly.
            if (dgv.CurrentCell.Value.ToString() == "添加配件") {
                // This indexing relies on the grid keeping its trailing new row: Rows.Add inserts
                // before that row, so NewRowIndex - 1 is the row just added.
                dgv.Rows.Add();
                dgv["pjbm", dgv.NewRowIndex - 1].Value = hpBM;
                // The numeric item id is kept on the cell Tag, apart from the displayed code.
                dgv["pjbm", dgv.NewRowIndex - 1].Tag = hpID;
                // Two values are joined with a slash. For example, "Bolt" and "M6" display as
                // "Bolt/M6".
                dgv["pjpmgg", dgv.NewRowIndex - 1].Value = string.Format("{0}/{1}", hpPM, hpGG);
                dgv["pjdw", dgv.NewRowIndex - 1].Value = hpDW;
                dgv["pjyl", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                dgv["dj", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                dgv["je", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                dgv["kcs", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpKcsl);

                dgv["pjbz", dgv.NewRowIndex - 1].Value = "";//备注
                // "X" is the text of the per-row delete cell. It is only set on new rows, because
                // an overwritten row already has it.
                dgv["delBom", dgv.NewRowIndex - 1].Value = "X";
            }
                else {
                dgv["pjbm", dgv.CurrentCell.RowIndex].Value = hpBM;
                dgv["pjbm", dgv.CurrentCell.RowIndex].Tag = hpID;
                dgv["pjpmgg", dgv.CurrentCell.RowIndex].Value = string.Format("{0}/{1}", hpPM, hpGG);
                dgv["pjdw", dgv.CurrentCell.RowIndex].Value = hpDW;
                dgv["pjyl", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                dgv["dj", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, hpKcjj);
                dgv["je", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Je, hpKcjj);
                dgv["kcs", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, hpKcsl);
                dgv["pjbz", dgv.CurrentCell.RowIndex].Value = "";//备注
            }
            // Re-totals the grid. Each column index (4, 6, 7) is paired with the format string
            // that follows it.
            BomListBuilder.dgvsum(false, dgv, 4, AppCore.AppSettings.XswFmtStr_Sl, 6, AppCore.AppSettings.XswFmtStr_Je, 7, AppCore.AppSettings.XswFmtStr_Sl);
        }

        //工序资料查询
        private void selectgx_MyEvnt(string gxmc, decimal dj,string gxbz) {
            // Same placeholder pattern as the parts grid, using the "添加工序" marker and the dgvgx
            // columns. Precondition: the current cell and its value are not null.
            DataGridView dgv = dgvgx;
            if (dgv.CurrentCell.Value.ToString() == "添加工序") {
                dgv.Rows.Add();
                dgv["gxmc", dgv.NewRowIndex - 1].Value = gxmc;
                dgv["gj", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj);
                dgv["gxbz", dgv.NewRowIndex - 1].Value = "";
                dgv["delGx", dgv.NewRowIndex - 1].Value = "X";
            }
                else {
                dgv["gxmc", dgv.CurrentCell.RowIndex].Value = gxmc;
                dgv["gj", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj);
                dgv["gxbz", dgv.CurrentCell.RowIndex].Value = "";
            }
            // Re-totals column 2 of the process grid with the XswFmtStr_Dj format.
            BomListBuilder.dgvsum(dgv, 2, AppCore.AppSettings.XswFmtStr_Dj);
        }

        //导入工序
        private void daoruhpGx(ArrayList gxlst) {
            // Appends one dgvgx row per entry of gxlst. Each entry is split on AppSettings.ch and
            // needs at least three fields: name, price and note. For example, an entry that splits
            // into ["Cut", "2.5", "edge"] gives gxmc "Cut", a formatted gj of 2.5 and gxbz "edge".
            // Rows are appended and never replace existing ones.
            DataGridView dgv = dgvgx;
            for (int i = 0; i < gxlst.Count; i++) {
                string[] str = gxlst[i].ToString().Split(AppCore.AppSettings.ch);
                string mc = string.Empty;
                decimal dj = 0;
                string bz = string.Empty;
                mc = str[0].ToString();
                // A non-numeric second field makes Convert.ToDecimal throw. That stops the loop,
                // but the rows added before it stay in the grid.
                dj = Convert.ToDecimal(str[1].ToString());
                bz = str[2].ToString();
                dgv.Rows.Add();
                dgv["gxmc", dgv.NewRowIndex - 1].Value = mc;
                dgv["gj", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Dj, dj);
                dgv["gxbz", dgv.NewRowIndex - 1].Value = bz;
                dgv["delGx", dgv.NewRowIndex - 1].Value = "X";
            }
            // Totals column 1 once, after all rows are added.
            BomListBuilder.dgvsum(dgv, 1, AppCore.AppSettings.XswFmtStr_Dj);
        }

        //导入配件
        private void daoruhpBom(ArrayList hplst) {
            // Appends one dgvBom row per entry of hplst. Each entry needs at least nine fields,
            // and only fields 0, 1, 2, 4, 5 and 8 are read. The row gets the id on the Tag, plus
            // code, pmgg text, unit, quantity and note. dj, je and kcs are left unset on these
            // rows.
            DataGridView dgv = dgvBom;
            for (int i = 0; i < hplst.Count; i++) {
                string[] str = hplst[i].ToString().Split(AppCore.AppSettings.ch);
                int id = -1;
                string bm = string.Empty;
                string pmgg = string.Empty;
                string dw = string.Empty;
                string bz = string.Empty;
                decimal yl = 1;
                // A non-numeric field 0 or 5 throws and ends the import partway through.
                id = Convert.ToInt32(str[0].ToString());
                bm = str[1].ToString();
                pmgg = str[2].ToString();
                dw = str[4].ToString();
                bz = str[8].ToString();
                // The quantity text is parsed as a double first, then converted to decimal.
                yl = Convert.ToDecimal(Convert.ToDouble(str[5].ToString()));
                dgv.Rows.Add();
                dgv["pjbm", dgv.NewRowIndex - 1].Value = bm;
                dgv["pjbm", dgv.NewRowIndex - 1].Tag = id;
                dgv["pjpmgg", dgv.NewRowIndex - 1].Value = pmgg;
                dgv["pjdw", dgv.NewRowIndex - 1].Value = dw;
                dgv["pjyl", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, yl);
                dgv["pjbz", dgv.NewRowIndex - 1].Value = bz;
                dgv["delBom", dgv.NewRowIndex - 1].Value = "X";
            }
            BomListBuilder.dgvsum(dgv, 4, AppCore.AppSettings.XswFmtStr_Sl);
        }

        //复制bom
        private void copyhpBom(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb) {
            // Replaces the parts grid with the parts list stored for product hpID. hpID is the
            // only parameter that affects the result. The query joins tb_01 items to tb_04 rows
            // whose i01 is hpID. Its six aliased columns come back as strings joined by
            // AppSettings.ch, in the order id, bm, pmgg, dw, yl, bz.
            ArrayList bomlst = new ArrayList();
            bomlst.Clear();
            bomlst = BomListBuilder.GetStrLst(string.Format("SELECT tb_01.id AS id, tb_01.s01 AS bm, tb_01.s02 +'/'+tb_01.s03 AS pmgg, tb_01.s05 AS dw, tb_04.d01 AS yl, tb_04.s04 AS bz FROM tb_01, tb_04 WHERE (tb_01.id=tb_04.i02 and tb_04.i01={0})", hpID), 6);

            // The existing rows are cleared first, so a copy replaces the grid instead of merging
            // into it.
            this.dgvBom.Rows.Clear();
            for (int i = 0; i < bomlst.Count; i++) {
                string[] str = bomlst[i].ToString().Split(AppCore.AppSettings.ch);
                // Cells are added by position, so the grid's first six columns must be in this
                // order: delete link "X", code with the id on its Tag, pmgg text, unit, quantity
                // and note.
                DataGridViewRow dr = new DataGridViewRow();
                DataGridViewCell dc = null;
                dc = new DataGridViewLinkCell();
                dc.Value = "X";
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = str[1].ToString();
                // Here the id is stored on the Tag as the query's string text.
                dc.Tag = str[0].ToString();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = str[2].ToString();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = str[3].ToString();
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                // The quantity is re-formatted with the XswFmtStr_Sl format, so a non-numeric yl
                // throws.
                dc.Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(str[4].ToString()));
                dr.Cells.Add(dc);
                dc = new DataGridViewTextBoxCell();
                dc.Value = str[5].ToString();
                dr.Cells.Add(dc);

                this.dgvBom.Rows.Add(dr);
                // Lets the UI repaint between rows during a long copy. Other queued events can
                // also run in the middle of the loop.
                System.Windows.Forms.Application.DoEvents();
            }
            // Rows.Count includes the trailing new row when the grid shows one, so "greater than
            // 1" means at least one row was copied. An empty copy skips the totals.
            if (dgvBom.Rows.Count > 1) {
                BomListBuilder.dgvsum(dgvBom, 4, AppCore.AppSettings.XswFmtStr_Sl);
            }
        }

        /// <summary>
        /// KeyPress filter for numeric text. Digits, backspace (char 8) and '.' pass, and every
        /// other key is marked Handled so it is not entered. A minus sign is blocked, so negative
        /// numbers cannot be typed.
        /// </summary>
        public static void WriteNum(TextBox tb, KeyPressEventArgs e) {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar==8 || e.KeyChar == '.')) {
                e.Handled = true;
            }
            // Blocks a second decimal point. For example, with "3.5" already in the box, pressing
            // '.' is rejected.
            if (e.KeyChar == '.' && tb.Text.IndexOf('.')>-1) {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Same rules as the TextBox overload, but the existing text is read from the ComboBox.
        /// </summary>
        public static void WriteNum(ComboBox cb, KeyPressEventArgs e) {
            if (!((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '.')) {
                e.Handled = true;
            }
            if (e.KeyChar == '.' && cb.Text.IndexOf('.') > -1) {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When hosted in an MDI parent, the form is moved to the parent's top-left corner.
        /// </summary>
        private void FrmXM_Load(object sender, System.EventArgs e) {
            if (this.MdiParent != null) {
                this.Left = 0;
                this.Top = 0;
            }
            //编码类型
            ArrayList lst = BomListBuilder.GetStrLst("select i02,i03,s01,s02 from tb_07 where i01=107", 4);
            // Only the first row of the tb_07 i01=107 result is used. If there is no row, hpbmlx,
            // lsh, hpqz and hphz keep whatever values they already had.
            if (lst.Count > 0) {
                string[] str = lst[0].ToString().Split(AppCore.AppSettings.ch);
                hpbmlx = Convert.ToInt32(str[0].ToString());
                lsh = Convert.ToInt32(str[1].ToString());
                hpqz = str[2].ToString();
                hphz = str[3].ToString();
            }

            if (AppCore.AppSettings.zlShow) {
                lblzl.Visible = true;
                txtzl.Visible = true;
            }
            else {
                lblzl.Visible = false;
                txtzl.Visible = false;
            }

            // When the title contains any of these three substrings, the eight fields are hidden.
            // The same title test is repeated in the add and modify handlers.
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1) {
                bool shown = false;
                this.lblShl.Visible = shown;
                this.lblShlB.Visible = shown;
                this.txtShl.Visible = shown;
                this.lblFd.Visible = shown;
                this.lblFdB.Visible = shown;
                this.txtFd.Visible = shown;
                this.lblSccbj.Visible = shown;
                this.txtSccbj.Visible = shown;
            }
            this.Text = "【货品资料库】";
            // Each query-filter combo is filled and then its text is cleared, so no filter value
            // starts out selected.
            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 order by s01", cmblbcz);
            cmblbcz.Text = "";


            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3 order by s01", cmbdwcz);
            cmbdwcz.Text = "";

            // Each of these combos needs at least one design-time item, otherwise setting
            // SelectedIndex to 0 throws.
            gxfbm.SelectedIndex = 0;
            gxfpm.SelectedIndex = 0;
            gxfgg.SelectedIndex = 0;
            gxflb.SelectedIndex = 0;
            gxfdw.SelectedIndex = 0;
            gxfbz.SelectedIndex = 0;
            gxfcssl.SelectedIndex = 0;
            gxfcsje.SelectedIndex = 0;
            gxfzdkc.SelectedIndex = 0;
            gxfzgkc.SelectedIndex = 0;
            gxfkcjj.SelectedIndex = 0;
            gxfzdy1.SelectedIndex = 0;
            gxfzdy2.SelectedIndex = 0;
            gxfzdy3.SelectedIndex = 0;
            // The custom field captions are applied to both the edit labels and the query labels.
            lblzdy1.Text = AppCore.AppSettings.HpZdy1;
            lblzdy2.Text = AppCore.AppSettings.HpZdy2;
            lblzdy3.Text = AppCore.AppSettings.HpZdy3;
            lblzdy1cz.Text = lblzdy1.Text;
            lblzdy2cz.Text = lblzdy2.Text;
            lblzdy3cz.Text = lblzdy3.Text;


            // Adds the decimal columns d01, d02 and d03 to tb_04 if they are missing. This has to
            // happen before any parts-list query, because copyhpBom reads tb_04.d01.
            if (!BomListBuilder.Exist_Field("tb_04", "d01")) {
                BomListBuilder.Add_Field("tb_04", "d01", "decimal default 0 not null");
            }
            if (!BomListBuilder.Exist_Field("tb_04", "d02")) {
                BomListBuilder.Add_Field("tb_04", "d02", "decimal default 0 not null");
            }
            if (!BomListBuilder.Exist_Field("tb_04", "d03")) {
                BomListBuilder.Add_Field("tb_04", "d03", "decimal default 0 not null");
            }

            string ImagePath = string.Empty;
            if (AppCore.AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access) {
                // For Access, the image folder sits next to the database file. For example, zbPath
                // "C:\data\inv.mdb" gives "C:\data\货品图片". A zbPath without a backslash makes
                // LastIndexOf return -1, and Substring then throws.
                int x = AppCore.AppSettings.zbPath.LastIndexOf("\\");
                ImagePath = string.Format("{0}\\货品图片", AppCore.AppSettings.zbPath.Substring(0, x));
            }
            else {
                // AppPath is joined without a separator, so this relies on AppPath ending in one.
                ImagePath = string.Format("{0}货品图片", AppCore.AppSettings.AppPath);
            }
            if (!Directory.Exists(ImagePath)) {
                Directory.CreateDirectory(ImagePath);
            }

            // For operators flagged NoSeeCbj, hides the csje, kcjj, zjrkj and zjckj columns, the
            // dgvBom dj and je columns, and their matching edit and query controls.
            if (AppCore.AppSettings.CurrentOperator.NoSeeCbj) {
                DgvXm.Columns["csje"].Visible = false;
                DgvXm.Columns["kcjj"].Visible = false;
                DgvXm.Columns["zjrkj"].Visible = false;
                DgvXm.Columns["zjckj"].Visible = false;

                dgvBom.Columns["dj"].Visible = false;
                dgvBom.Columns["je"].Visible = false;

                LblS07.Visible = false;
                txtCsje.Visible = false;
                LblS07cz.Visible = false;
                gxfcsje.Visible = false;
                txtcsjecz.Visible = false;

                lblzjrkj.Visible = false;
                txtZjrkj.Visible = false;

                LblS08.Visible = false;
                txtKcjj.Visible = false;
                LblS08cz.Visible = false;
                gxfkcjj.Visible = false;
                txtkcjjcz.Visible = false;
                tsb_zjrkj.Visible = false;
            }
            if (BomListBuilder.NoSeeXsj(AppCore.AppSettings.CurrentOperator.Code)) {//不用看销售价就不用看重级别价格
                // The zjckj column can be hidden by either this check or the NoSeeCbj check above.
                DgvXm.Columns["zjckj"].Visible = false;
                lblzjckj.Visible = false;
                txtZjckj.Visible = false;
                tsb_zjckj.Visible = false;
            }

            //自定义属性
            string SZZ_Col = "";
            // The s01 value of the tb_07 i99=1501 row holds two captions separated by
            // AppSettings.ch. If it is empty, the "自己设置" defaults are shown and written back, so
            // the next load finds a value.
            SZZ_Col = AppCore.Sub.GetOneStr("select s01 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(SZZ_Col)) {
                string[] SZZ_colstr = SZZ_Col.Split(AppCore.AppSettings.ch);
                // Fewer than two parts leave the grid headers and labels unchanged.
                if (SZZ_colstr.Length > 1) {
                    DgvXm.Columns["szz1"].HeaderText = SZZ_colstr[0].Trim();
                    DgvXm.Columns["szz2"].HeaderText = SZZ_colstr[1].Trim();
                    lbl_szz1.Text = SZZ_colstr[0].Trim();
                    lbl_szz2.Text = SZZ_colstr[1].Trim();
                }
            }
            else {
                DgvXm.Columns["szz1"].HeaderText = "自己设置";
                DgvXm.Columns["szz2"].HeaderText = "自己设置";
                lbl_szz1.Text = "自己设置";
                lbl_szz2.Text = "自己设置";

                ArrayList sqlLst = new ArrayList();
                sqlLst.Add(string.Format("update tb_07 set s01='{0}' where i99=1501", "自己设置|自己设置"));
                AppCore.Sub.ExeSqlNonQuery(sqlLst);
            }

            SZZ_Col = "";
            // s02 holds five flags, for zdy1, zdy2, zdy3, szz1 and szz2. A 0 hides that column and
            // its controls, and any other integer shows them. For example, "1|0|1|1|0" hides zdy2
            // and szz2. int.Parse throws on a non-integer flag.
            SZZ_Col = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(SZZ_Col)) {
                string[] SZZ_colstr = SZZ_Col.Split(AppCore.AppSettings.ch);
                if (SZZ_colstr.Length > 1) {
                    bool z1 = true;
                    bool z2 = true;
                    bool z3 = true;
                    bool s1 = true;
                    bool s2 = true;
                    if (int.Parse(SZZ_colstr[0]) == 0) {
                        z1 = false;
                    }
                    if (int.Parse(SZZ_colstr[1]) == 0) {
                        z2 = false;
                    }
                    if (int.Parse(SZZ_colstr[2]) == 0) {
                        z3 = false;
                    }

                    if (int.Parse(SZZ_colstr[3]) == 0) {
                        s1 = false;
                    }
                    if (int.Parse(SZZ_colstr[4]) == 0) {
                        s2 = false;
                    }

                    DgvXm.Columns["zdy1"].Visible = z1;
                    lblzdy1.Visible = z1;
                    lblzdy1cz.Visible = z1;
                    gxfzdy1.Visible = z1;
                    txtZdy1.Visible = z1;
                    txtzdy1cz.Visible = z1;

                    DgvXm.Columns["zdy2"].Visible = z2;
                    lblzdy2.Visible = z2;
                    lblzdy2cz.Visible = z2;
                    gxfzdy2.Visible = z2;
                    txtZdy2.Visible = z2;
                    txtzdy2cz.Visible = z2;

                    DgvXm.Columns["zdy3"].Visible = z3;
                    lblzdy3.Visible = z3;
                    lblzdy3cz.Visible = z3;
                    gxfzdy3.Visible = z3;
                    txtZdy3.Visible = z3;
                    txtzdy3cz.Visible = z3;

                    DgvXm.Columns["szz1"].Visible = s1;
                    lbl_szz1.Visible = s1;
                    txtszz1.Visible = s1;

                    DgvXm.Columns["szz2"].Visible = s2;
                    lbl_szz2.Visible = s2;
                    txtszz2.Visible = s2;
                }
            }
            else {
                // With no flags stored, all five grid columns are shown and "1|1|1|1|1" is saved.
                // Only the grid columns are changed in this branch.
                DgvXm.Columns["zdy1"].Visible = true;
                DgvXm.Columns["zdy2"].Visible = true;
                DgvXm.Columns["zdy3"].Visible = true;
                DgvXm.Columns["szz1"].Visible = true;
                DgvXm.Columns["szz2"].Visible = true;

                ArrayList sqlLst = new ArrayList();
                sqlLst.Add(string.Format("update tb_07 set s02='{0}' where i99=1501", "1|1|1|1|1"));
                AppCore.Sub.ExeSqlNonQuery(sqlLst);
            }


            // Runs after all visibility is set. The form starts locked, and the query handler is
            // called with null sender and args, so that handler must not use them.
            LockUI();
            Bt_Cz_Click(null, null);
        }

        private void tsbZJ_Click(object sender, System.EventArgs e) {
            // Permission gate: qxpass is checked with 4 and "i02". Modify uses "i03" and delete
            // uses "i04".
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i02")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Add mode is flagged before EditUI unlocks the inputs.
            this.isAdd = true;
            EditUI();
            this.chkAutoAdd.Visible = true;
            this.tsbBC.Visible = true;

            // Code modes 0 and 1 both clear the code. Mode 2 generates it from prefix hpqz and
            // lsh, adding suffix hphz only when it is non-empty. Any other value leaves the code
            // text untouched.
            if (hpbmlx==0) {
                CmbBm.Text = "";//0：人工输入
            }
            else if (hpbmlx == 1) {
                CmbBm.Text = "";
            }
            else if (hpbmlx == 2) {
                if (string.IsNullOrEmpty(hphz)) {
                    CmbBm.Text = BomListBuilder.GetNewHpBmLsh(hpqz, lsh);//2：系统生成前缀+流水
                }
                else {
                    CmbBm.Text = BomListBuilder.GetNewHpBmLsh(hpqz,lsh,hphz);//2：系统生成前缀+流水+后缀
                }
                
            }
            CmbPm.Text = "";
            CmbGg.Text = "";
            CmbLb.Text = "";

            txtZdy1.Text = "";
            txtZdy2.Text = "";
            txtZdy3.Text = "";

            // Numeric inputs are reset to "0" instead of empty.
            this.txtCssl.Text = "0";
            this.txtCsje.Text = "0";
            this.txtKcjj.Text = "0";
            this.txtKcjj.Visible = false;
            this.LblS08.Visible = false;

            this.txtZjrkj.Text = "0";
            this.txtZjckj.Text = "0";

            this.txtZdkc.Text = "0";
            this.txtZgkc.Text = "0";

            txtzl.Text = "0";
            txtszz1.Text = "0";
            txtszz2.Text = "0";

            this.TxtBz.Text = "";
            // Int_Xjhp_mrJy is converted to bool, so 0 gives unchecked and any non-zero value
            // gives checked.
            chkI99.Checked = Convert.ToBoolean(BomListBuilder.Int_Xjhp_mrJy);

            // Only units with i99=0 are listed, and "自己填写" is appended last. SelectedIndex 0
            // therefore lands on "自己填写" only when the query returned no units.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3  and i99=0 order by s01", CmbDw);
            CmbDw.Items.Add("自己填写");
            CmbDw.SelectedIndex = 0;

            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 where i99=0 order by s01", CmbLb);
            // The category combo selects its first item only when the list is not empty, so an
            // empty list does not throw.
            if (CmbLb.Items.Count > 0) {
                CmbLb.SelectedIndex = 0;
            }

            // Both branches hide the grids and their buttons and clear the parts rows. The
            // title-matched branch also hides the process checkbox, while the other branch shows
            // it and clears the process rows too.
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1) {
                //新增隐藏货品属性
                this.dgvgx.Visible = false;
                this.chkHaveGx.Visible = false;
                this.bt_daoru_gx.Visible = false;
                this.btDaoChuGx.Visible = false;

                this.dgvBom.Visible = false;
                this.chkBom.Visible = true;
                this.bt_daoru_bom.Visible = false;
                this.bt_copy_bom.Visible = false;
                this.btDaochuBom.Visible = false;
                this.chkBom.Checked = false;

                this.dgvBom.Rows.Clear();
            }
            else {
                this.dgvBom.Visible = false;
                this.chkBom.Visible = true;
                this.bt_daoru_bom.Visible = false;
                this.bt_copy_bom.Visible = false;
                this.btDaochuBom.Visible = false;

                this.dgvgx.Visible = false;
                this.chkHaveGx.Visible = true;
                this.bt_daoru_gx.Visible = false;
                this.btDaoChuGx.Visible = false;

                this.chkHaveGx.Checked = false;
                this.chkBom.Checked = false;

                this.dgvgx.Rows.Clear();
                this.dgvBom.Rows.Clear();
            }

            // Clears the picture and its Tag so no earlier product's image carries over.
            this.hpPic.Tag = "";
            this.hpPic.Image = null;
            CmbPm.Focus();
        }
        //货品保存
        private void tsbBC_Click(object sender, System.EventArgs e) {
            BcDB();
        }

        private void tsbQX_Click(object sender, System.EventArgs e) {
            LockUI();
        }

        private void tsbXG_Click(object sender, System.EventArgs e) {
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i03")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Modify needs a row picked first. DgvXm_CellClick sets CmbBm.Tag to the clicked code,
            // and editing the code text afterwards makes the two differ, which blocks modify.
            if (string.IsNullOrEmpty(CmbBm.Text) || CmbBm.Tag == null || string.IsNullOrEmpty(CmbBm.Tag.ToString()) || CmbBm.Text != CmbBm.Tag.ToString()) {
                MessageBox.Show("请先点击要修改的行，然后点上方的[修改]按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            EditUI();
            this.tsbXgBC.Visible = true;

            // The current values are kept in the Tags and written back after setDbtocmb refills
            // the combos.
            txtCssl.Tag = txtCssl.Text;
            txtCsje.Tag = txtCsje.Text;
            CmbDw.Tag = CmbDw.Text;
            CmbLb.Tag = CmbLb.Text;

            // Unlike the add handler, the unit list here is not filtered by i99=0.
            BomListBuilder.setDbtocmb("select s01 from tb_07 where i01=3", CmbDw);
            CmbDw.Items.Add("自己填写");
            CmbDw.Text = CmbDw.Tag.ToString();

            BomListBuilder.setDbtocmb("select distinct s01 from tb_03 where i99=0 order by s01", CmbLb);
            CmbLb.Text = CmbLb.Tag.ToString();

            this.txtKcjj.Visible = false;
            this.LblS08.Visible = false;

            // Grid and button visibility follows the chkBom and chkHaveGx checkboxes. In the
            // title-matched branch, the process grid stays hidden whatever its checkbox says.
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1) {//如果是进销存如下格式
                if (chkBom.Checked) {
                    this.dgvBom.Visible = true;
                    this.bt_daoru_bom.Visible = true;
                    this.bt_copy_bom.Visible = true;
                    this.btDaochuBom.Visible = true;
                }
                else {
                    this.dgvBom.Visible = false;
                    this.bt_daoru_bom.Visible = false;
                    this.btDaochuBom.Visible = false;
                    this.bt_copy_bom.Visible = false;
                }
                this.dgvgx.Visible = false;
                this.chkHaveGx.Visible = false;
                this.bt_daoru_gx.Visible = false;
                this.btDaoChuGx.Visible = false;
            }
            else {
                if (chkBom.Checked) {
                    this.dgvBom.Visible = true;
                    this.bt_daoru_bom.Visible = true;
                    this.bt_copy_bom.Visible = true;
                    this.btDaochuBom.Visible = true;
                }
                else {
                    this.dgvBom.Visible = false;
                    this.bt_daoru_bom.Visible = false;
                    this.btDaochuBom.Visible = false;
                    this.bt_copy_bom.Visible = false;
                }

                if (chkHaveGx.Checked) {
                    this.dgvgx.Visible = true;
                    this.bt_daoru_gx.Visible = true;
                    this.btDaoChuGx.Visible = true;
                }
                else {
                    this.dgvgx.Visible = false;
                    this.bt_daoru_gx.Visible = false;
                    this.btDaoChuGx.Visible = false;
                }
            }
        }

        private void tsbFH_Click(object sender, System.EventArgs e) {
            this.Close();
        }

        //修改货品保存
        private void tsbXgBC_Click(object sender, System.EventArgs e) {
            BcDBxg();
        }

        private void DgvXm_CellClick(object sender, DataGridViewCellEventArgs e) {
            DataGridView dgv = (DataGridView)sender;
            // RowIndex -1 is a header click. Only a cell with non-blank text gets the copy context
            // menu.
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0) {
                dgv.CurrentCell.ContextMenuStrip = this.tcmenu_copy;
            }

            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.Rows.Count > 0) {
                // Selecting a row loads its id and code, and sets CmbBm.Tag for the modify check
                // in tsbXG_Click.
                LblID.Text = Convert.ToString(dgv.Rows[e.RowIndex].Cells["id"].Value);
                CmbBm.Text = Convert.ToString(dgv.Rows[e.RowIndex].Cells["bm"].Value);
                CmbBm.Tag = CmbBm.Text;

                // The "chk" column must be a checkbox column for this cast to succeed.
                // EditedFormattedValue includes any uncommitted edit, so each click flips the
                // shown state.
                DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)dgv.Rows[e.RowIndex].Cells["chk"];
                if ((bool)c.EditedFormattedValue) {
                    c.Value = false;
                }
                else {
                    c.Value = true;
                }

                // Shows the position against the total, for example "3/10" for the third row. On
                // the new row, only the count is shown.
                if (dgv.CurrentRow.Index != dgv.NewRowIndex) {
                    lbl1.Text = string.Format("{0}/{1}", dgv.CurrentRow.Index + 1, dgv.Rows.Count);
                }
                else {
                    lbl1.Text = string.Format("{0}", dgv.Rows.Count);
                }
            }
                else {
                lbl1.Text = "";
            }
        }

        private void tsbSC_Click(object sender, System.EventArgs e) {
            // Delete needs both the "i04" permission and an OK on the confirmation prompt before
            // ScDB runs.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i04")) {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (MessageBox.Show("数据删除后将不可恢复，您确认要执行此操作吗？", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK) {
                ScDB();
            }
        }

    }
}
