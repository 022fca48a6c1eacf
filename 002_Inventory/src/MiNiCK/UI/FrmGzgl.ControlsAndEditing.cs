/*
 * Lists, adds, modifies and deletes wage payment records in plist. On load the form fills its
 * lookup combos, turns editing off and runs a search into Dgv. Add and Modify switch to the detail
 * tab and turn editing on through setEdit. The visible save button tells new from modify: tsbBC
 * inserts and tsbXgBC updates through saveGz, which then turns editing off and searches again.
 * tsbQX.Visible is the shared "editing" flag that tc_Selecting reads. A record whose auditor field
 * is not "-" cannot be modified or deleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>工资管理：工资发放记录（plist，szfl=工资，szlx=支出；s5 基本工资，s6 浮动应发，s7 浮动应扣，s4 收款账户）</summary>
    partial class FrmGzgl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.TabControl tc;
        private System.Windows.Forms.TabPage Tp01;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.ComboBox cmbRqTjfw;
        private System.Windows.Forms.ComboBox cmbZhCz;
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.TextBox cmbSearch;
        private System.Windows.Forms.Label lblmhcz;
        private System.Windows.Forms.CheckedListBox chkLst;
        private System.Windows.Forms.ComboBox cmbS7Gxf;
        private System.Windows.Forms.ComboBox cmbS7Cz;
        private System.Windows.Forms.Label lblS7Cz;
        private System.Windows.Forms.CheckBox chkDtFsrq;
        private System.Windows.Forms.CheckBox chkDt9;
        private System.Windows.Forms.CheckBox chkDt8;
        private System.Windows.Forms.CheckBox chkDt7;
        private System.Windows.Forms.Label lblDt9Cz;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker dt9From;
        private System.Windows.Forms.DateTimePicker dt9To;
        private System.Windows.Forms.Label lblDt8Cz;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.DateTimePicker dt8From;
        private System.Windows.Forms.DateTimePicker dt8To;
        private System.Windows.Forms.Label lblDt7Cz;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dt7From;
        private System.Windows.Forms.DateTimePicker dt7To;
        private System.Windows.Forms.ComboBox cmbS6Gxf;
        private System.Windows.Forms.ComboBox cmbS6Cz;
        private System.Windows.Forms.Label lblS4Cz;
        private System.Windows.Forms.Label lblS6Cz;
        private System.Windows.Forms.Label lblS2Cz;
        private System.Windows.Forms.ComboBox cmbS2Cz;
        private System.Windows.Forms.ComboBox cmbS4Gxf;
        private System.Windows.Forms.ComboBox cmbS4Cz;
        private System.Windows.Forms.ComboBox cmbS2Gxf;
        private System.Windows.Forms.ComboBox cmbSzflCz;
        private System.Windows.Forms.ComboBox cmbSzflGxf;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbZhGxf;
        private System.Windows.Forms.Label lblZhCz;
        private System.Windows.Forms.ComboBox cmbShrCz;
        private System.Windows.Forms.TextBox txtBzCz;
        private System.Windows.Forms.ComboBox cmbS5Gxf;
        private System.Windows.Forms.Label LblS05cz;
        private System.Windows.Forms.ComboBox cmbS5Cz;
        private System.Windows.Forms.Label lblS3Cz;
        private System.Windows.Forms.Label lblS5cz;
        private System.Windows.Forms.Label lblS1Cz;
        private System.Windows.Forms.ComboBox cmbS1Cz;
        private System.Windows.Forms.Label lblXgdwCz;
        private System.Windows.Forms.TextBox txtPzhmCz;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label LblS01cz;
        private System.Windows.Forms.TextBox txtJeCz;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbZdrGxf;
        private System.Windows.Forms.ComboBox cmbZdrCz;
        private System.Windows.Forms.ComboBox cmbS3Gxf;
        private System.Windows.Forms.ComboBox cmbS3Cz;
        private System.Windows.Forms.ComboBox cmbPzhmGxf;
        private System.Windows.Forms.ComboBox cmbXgdwCz;
        private System.Windows.Forms.ComboBox cmbS1Gxf;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.ComboBox cmbBzGxf;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.ComboBox cmbXgdwGxf;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.ComboBox cmbShrGxf;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbJeGxf;
        private System.Windows.Forms.Label lblJeCz;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn pzhm;
        private System.Windows.Forms.DataGridViewTextBoxColumn fsrq;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn zh;
        private System.Windows.Forms.DataGridViewTextBoxColumn szfl;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn shr;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy3;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy4;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy5;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy6;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dt9;
        private System.Windows.Forms.DataGridViewTextBoxColumn yjz;
        private System.Windows.Forms.DataGridViewTextBoxColumn gdzc;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgsj;
        private System.Windows.Forms.DataGridViewTextBoxColumn szlx;
        private System.Windows.Forms.DataGridViewTextBoxColumn pic1;
        private System.Windows.Forms.DataGridViewTextBoxColumn pic2;
        private System.Windows.Forms.DataGridViewTextBoxColumn st;
        private System.Windows.Forms.TabPage Tp02;
        private System.Windows.Forms.GroupBox gp01;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblDelPic2;
        private System.Windows.Forms.Label lblDelPic1;
        private System.Windows.Forms.LinkLabel lnkPic2;
        private System.Windows.Forms.LinkLabel lnkPic1;
        private System.Windows.Forms.TextBox cmbS5;
        private System.Windows.Forms.TextBox cmbS7;
        private System.Windows.Forms.TextBox cmbS6;
        private System.Windows.Forms.ComboBox cmbSzbz;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cmbSsbm;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblYe;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cmbZh;
        private System.Windows.Forms.Label lblZh;
        private System.Windows.Forms.CheckBox chkIsGdzc;
        private System.Windows.Forms.CheckBox chkYjz;
        private System.Windows.Forms.Label lblDt8;
        private System.Windows.Forms.DateTimePicker dtDt8;
        private System.Windows.Forms.Label lblDt9;
        private System.Windows.Forms.DateTimePicker dtDt9;
        private System.Windows.Forms.Label lblDt7;
        private System.Windows.Forms.DateTimePicker dtDt7;
        private System.Windows.Forms.Label lblS7;
        private System.Windows.Forms.Label lblS6;
        private System.Windows.Forms.Label lblS5;
        private System.Windows.Forms.ComboBox cmbS4;
        private System.Windows.Forms.Label lblS4;
        private System.Windows.Forms.ComboBox cmbSzfl;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_Select;
        private System.Windows.Forms.Label lblSzlx;
        private System.Windows.Forms.Label lblst;
        private System.Windows.Forms.Label lblXgsj;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbXgdw;
        private System.Windows.Forms.ComboBox cmbS3;
        private System.Windows.Forms.Label lblS3;
        private System.Windows.Forms.ComboBox cmbS2;
        private System.Windows.Forms.Label lblS2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtFsrq;
        private System.Windows.Forms.ComboBox cmbS1;
        private System.Windows.Forms.Label lblS1;
        private System.Windows.Forms.TextBox txtShr;
        private System.Windows.Forms.TextBox txtZdr;
        private System.Windows.Forms.TextBox txtBz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPzhm;
        private System.Windows.Forms.TextBox txtJe;
        private System.Windows.Forms.Label lblmc;
        private System.Windows.Forms.Label lblJe;
        private System.Windows.Forms.Label lblXgdw;
        private System.Windows.Forms.PictureBox picBox2;
        private System.Windows.Forms.PictureBox picBox1;
        private System.Windows.Forms.Label LblID;
        private System.Windows.Forms.ToolStrip toolbar;
        private System.Windows.Forms.ToolStripButton tsbZJ;
        private System.Windows.Forms.ToolStripButton tsbXG;
        private System.Windows.Forms.ToolStripButton tsbSC;
        private System.Windows.Forms.ToolStripButton tsbXgBC;
        private System.Windows.Forms.ToolStripButton tsbBC;
        private System.Windows.Forms.ToolStripButton tsbQX;
        private System.Windows.Forms.ToolStripButton tsbSh;
        private System.Windows.Forms.ToolStripButton tsbFs;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem 打印列表ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 打印工资条ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbDr;
        private System.Windows.Forms.ToolStripButton tsb_YunDaochu;
        private System.Windows.Forms.ToolStripButton tsbCZ;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_save;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_reset;
        private System.Windows.Forms.ToolStripStatusLabel tsbSetCol;
        private System.Drawing.SizeF AutoScaleDimensions;
        private System.Drawing.Size ClientSize;
        private System.Drawing.Font Font;

        int sfkLx = 3;
        /// <summary>
        /// This fixed szlx value is passed to the number generator, written by inserts and matched
        /// by updates in saveGz; delete does not use it.
        /// </summary>
        string szlx_pub = "支出";

        public FrmGzgl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. The date range ends today and starts at
        /// F.FirstDay(today). Employee choices come from tb_22 rows with i99=0, and account choices
        /// come from zhfl, both sorted. Editing is turned off before the first search, so the list
        /// opens read-only.
        /// </summary>
        private void FrmSfkDengJiNew_Load(object sender, EventArgs e)
        {
            dtFrom.Value = F.FirstDay(DateTime.Today);
            dtTo.Value = DateTime.Today;
            F.setDbtocmb("select s01 from tb_22 where i99=0 order by s01", cmbXgdw);
            F.setDbtocmb("select zhbm from zhfl order by zhbm", cmbZh);
            setEdit(false);
            btSearch_Click(btSearch, null);
        }

        /// <summary>
        /// b=true enters edit mode: Cancel is shown, Add/Modify/Delete are disabled and the detail
        /// group is enabled. Both save buttons are always hidden here, so callers must show the one
        /// they need after this call. tsbQX.Visible then doubles as the editing flag for
        /// tc_Selecting.
        /// </summary>
        void setEdit(bool b)
        {
            tsbBC.Visible = tsbXgBC.Visible = false;
            tsbQX.Visible = b;
            tsbZJ.Enabled = tsbXG.Enabled = tsbSC.Enabled = !b;
            gp01.Enabled = b;
        }

        /// <summary>
        /// The permission check (48, "i02") comes before any change to the form. The order matters:
        /// setEdit(true) hides both save buttons, so tsbBC is made visible last. Its visibility
        /// marks a new record, which dtRq_ValueChanged checks before it generates a new number.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i02")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            tc.SelectedIndex = 1;
            setEdit(true);
            // The number depends on the date currently shown in dtFsrq. If the user changes the
            // date later, dtRq_ValueChanged replaces the number while the insert button is
            // visible.
            txtPzhm.Text = F.GetDanIdForSfkdjNew(dtFsrq.Value, "ZC", szlx_pub, 1);
            cmbXgdw.Text = cmbZh.Text = txtBz.Text = cmbS1.Text = cmbS2.Text = cmbS3.Text = cmbS4.Text = "";
            cmbSzfl.Text = "工资";
            // The amounts start at "0". saveGz rejects an amount of zero, so a net pay must be
            // entered before saving.
            cmbS5.Text = cmbS6.Text = cmbS7.Text = txtJe.Text = "0";
            txtZdr.Text = AppCore.AppSettings.CurrentOperator.Name;
            // "-" marks a record that has not been audited. saveGz inserts it as z2, and Modify
            // and Delete check it.
            txtShr.Text = "-";
            tsbBC.Visible = true;
        }

        /// <summary>
        /// The selected row is loaded into the detail controls before the audit check, because the
        /// check reads txtShr, which showDetail fills. The placeholder new row is ignored. For an
        /// audited record the fields are filled, but the tab and edit mode do not change.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i03")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == Dgv.NewRowIndex) return;
            showDetail(Dgv.CurrentRow.Cells["pzhm"].Value.ToString());
            // An empty auditor and "-" both count as not audited here. Delete accepts only "-".
            if (txtShr.Text.Length >= 1 && txtShr.Text != "-")
            {
                MessageBox.Show("单据已经被审核了，不可以修改！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            tc.SelectedIndex = 1;
            setEdit(true);
            tsbXgBC.Visible = true;
        }

        /// <summary>
        /// The check comes first. If it fails, the method returns with editing still on, so the
        /// user can correct the entry. Otherwise one parameterised statement is run, editing is
        /// turned off, the list is searched again and a message is shown.
        /// </summary>
        void saveGz(bool isNew)
        {
            decimal je = F.StrToDecimal(txtJe.Text);
            if (cmbXgdw.Text.Trim() == "" || je == 0)
            {
                MessageBox.Show("员工姓名和实发工资不能为空！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            List<object[]> l = new List<object[]>();
            // Both statements use one parameter list: p0 number, p1 szlx, p2 date, p3 amount, p4
            // account, p5 employee, p6 note, p7 maker, and p8 to p14 are s1 to s7. The insert
            // fixes szfl '工资', srje 0, x2 1 and z2 '-'. The update matches on szbm and szlx and
            // leaves szfl, x2 and z2 as they are, so the audit state is kept.
            F.AddParamSql(l, isNew
                ? "insert into plist (szbm,szlx,szfl,fsrq,srje,zcje,zhbm,xgry,bzxx,jlr,s1,s2,s3,s4,s5,s6,s7,x2,z2) values (@p0,@p1,'工资',@p2,0,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,1,'-')"
                : "update plist set fsrq=@p2,zcje=@p3,zhbm=@p4,xgry=@p5,bzxx=@p6,jlr=@p7,s1=@p8,s2=@p9,s3=@p10,s4=@p11,s5=@p12,s6=@p13,s7=@p14 where szbm=@p0 and szlx=@p1",
                txtPzhm.Text, szlx_pub, dtFsrq.Value, je, cmbZh.Text, cmbXgdw.Text, txtBz.Text, txtZdr.Text, cmbS1.Text, cmbS2.Text, cmbS3.Text, cmbS4.Text, cmbS5.Text, cmbS6.Text, cmbS7.Text);
            F.ExecParamBatch(l);
            setEdit(false);
            btSearch_Click(btSearch, null);
            MessageBox.Show("数据保存成功！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// New-record save: this inserts the record whose number was generated by Add.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e) { saveGz(true); }

        /// <summary>
        /// Modify save: this updates the record that showDetail loaded, found by the number in
        /// txtPzhm.
        /// </summary>
        private void tsbXgBC_Click(object sender, EventArgs e) { saveGz(false); }

        /// <summary>
        /// Requires permission (48, "i04") and a real selected row. It is refused when the row's
        /// auditor cell is anything but "-", and it needs confirmation. The delete matches on szbm
        /// and szfl '工资', not on szlx. The list is then searched again.
        /// </summary>
        private void tsbSC_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i04")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            if (Dgv.CurrentRow == null || Dgv.CurrentRow.Index == Dgv.NewRowIndex) return;
            if (Dgv.CurrentRow.Cells["shr"].Value.ToString() != "-") { MessageBox.Show("单据已经被审核了，不可以删除！", "小提示"); return; }
            if (MessageBox.Show("确定要删除吗？", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            List<object[]> l = new List<object[]>();
            F.AddParamSql(l, "delete from plist where szbm=@p0 and szfl='工资'", Dgv.CurrentRow.Cells["pzhm"].Value.ToString());
            F.ExecParamBatch(l);
            btSearch_Click(btSearch, null);
        }

        /// <summary>
        /// setEdit(false) must run before the tab change: while tsbQX is visible, tc_Selecting
        /// cancels any move to the list tab. Nothing was written to the database, so the unsaved
        /// detail values are simply left behind.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            setEdit(false);
            tc.SelectedIndex = 0;
        }

        private void tsbFH_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// While editing, the user cannot go back to the list tab by clicking it. Moving to the
        /// detail tab is always allowed.
        /// </summary>
        private void tc_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (tsbQX.Visible && e.TabPageIndex == 0) e.Cancel = true;
        }

        private void dgv_CellClick(object sender, DataGridViewCellEventArgs e) { }

        /// <summary>
        /// A header click (row -1) and the placeholder new row are ignored. The record opens on the
        /// detail tab with editing still off, so it is shown read-only.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex == Dgv.NewRowIndex) return;
            showDetail(Dgv.Rows[e.RowIndex].Cells["pzhm"].Value.ToString());
            tc.SelectedIndex = 1;
        }

        /// <summary>
        /// On a right-click, the copy item's caption shows the grid's current cell value. If that
        /// cell is empty, the caption keeps its earlier text.
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView g = (DataGridView)sender;
            if (e.Button == MouseButtons.Right && g.CurrentCell != null && g.CurrentCell.Value != null) menu01.Text = "复制【" + g.CurrentCell.Value + "】";
        }

        private void menu01_Click(object sender, EventArgs e) { F.doCopy_rightKey(Dgv); }

        private void gp01_Enter(object sender, EventArgs e) { }

        private void label8_Click(object sender, EventArgs e) { }

        private void txtbz_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Only while adding a record does a date change produce a new number. When modifying, the
        /// number stays as it was loaded.
        /// </summary>
        private void dtRq_ValueChanged(object sender, EventArgs e)
        {
            if (tsbBC.Visible) txtPzhm.Text = F.GetDanIdForSfkdjNew(dtFsrq.Value, "ZC", szlx_pub, 1);
        }

        private void txtJe_Click(object sender, EventArgs e) { txtJe.SelectAll(); }

        /// <summary>
        /// The text is checked after F.ToBanJiao: if it is not numeric it becomes "0". It is then
        /// converted again and formatted with dll.Pub.XswFmtStr_Je, so the box always shows the
        /// formatted amount.
        /// </summary>
        private void txtjbgz_Leave(object sender, EventArgs e)
        {
            if (!IsNumber(F.ToBanJiao(txtJe.Text))) txtJe.Text = "0";
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(F.ToBanJiao(txtJe.Text)));
        }

        private void tsbDY_Click(object sender, EventArgs e) { tsbDY.ShowDropDown(); }

        /// <summary>
        /// Exporting requires permission (48, "i06") and passes the grid with the title "工资发放列表".
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(48, "i06")) { MessageBox.Show("您没有执行此操作的权限！", "小提示"); return; }
            F.CreateYunRpt(Dgv, "工资发放列表");
        }

        private void tsbDr_Click(object sender, EventArgs e) { }

        /// <summary>
        /// Takes the first entry, trims it, splits it on dll.Pub.ch and keeps the trimmed first
        /// part. For example, "Name&lt;ch&gt;Dept" gives "Name". An empty list leaves the employee
        /// text unchanged.
        /// </summary>
        void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0) cmbXgdw.Text = _xgdwlst[0].Trim().Split(dll.Pub.ch)[0].Trim();
        }

        /// <summary>
        /// Loads one record, found by szbm with szfl '工资'. If no record is found, every control
        /// keeps its value. Column mapping: xgry gives the employee, zhbm the account, zcje the
        /// amount, jlr the maker and z2 the auditor. A null fsrq leaves the date picker at its
        /// current value.
        /// </summary>
        void showDetail(string pzhm)
        {
            DataTable dt = F.ParamTable("select * from plist where szbm=@p0 and szfl='工资'", pzhm);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            txtPzhm.Text = r["szbm"].ToString();
            if (r["fsrq"] != DBNull.Value) dtFsrq.Value = Convert.ToDateTime(r["fsrq"]);
            cmbXgdw.Text = r["xgry"].ToString();
            cmbZh.Text = r["zhbm"].ToString();
            cmbSzfl.Text = r["szfl"].ToString();
            txtJe.Text = string.Format(dll.Pub.XswFmtStr_Je, F.StrToDecimal(r["zcje"]));
            txtBz.Text = r["bzxx"].ToString();
            txtZdr.Text = r["jlr"].ToString();
            txtShr.Text = r["z2"].ToString();
            cmbS1.Text = r["s1"].ToString(); cmbS2.Text = r["s2"].ToString(); cmbS3.Text = r["s3"].ToString(); cmbS4.Text = r["s4"].ToString();
            cmbS5.Text = r["s5"].ToString(); cmbS6.Text = r["s6"].ToString(); cmbS7.Text = r["s7"].ToString();
        }

        /// <summary>
        /// Rebuilds the grid from the query result, with one row per record and the checkbox
        /// cleared. zcje is added up into hj, and s1 to s7 are copied into zdy1 to zdy7. Records
        /// with a null date show an empty date cell.
        /// </summary>
        void showDb(string sqlstr, DataGridView dgv, FrmGzgl frm)
        {
            dgv.Rows.Clear();
            decimal hj = 0;
            foreach (DataRow r in dbSub.GetDt(sqlstr).Rows)
            {
                DataGridViewRow g = dgv.Rows[dgv.Rows.Add()];
                decimal je = F.StrToDecimal(r["zcje"]);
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
                g.Cells["szlx"].Value = r["szlx"].ToString();
                for (int i = 1; i <= 7; i++) g.Cells["zdy" + i].Value = r["s" + i].ToString();
            }
            // The placeholder new row is left out of the count. For example, three records of 100,
            // 200.5 and 0 give a count of 3 and a total of 300.5, written in the amount format.
            ztl_lbl1.Text = string.Format("{0}  合计：{1}", dgv.Rows.Count - (dgv.AllowUserToAddRows ? 1 : 0), string.Format(dll.Pub.XswFmtStr_Je, hj));
        }

        /// <summary>表格转表；lx 为 1（工资条）时有勾选行就只取勾选行</summary>
        public DataTable GetDgvToTable(DataGridView dgv, int lx = 0)
        {
            // When lx is not 1, or no row is checked, every row is exported. For example, with 5
            // rows and 2 checked, lx=1 gives 2 rows and lx=0 gives 5.
            bool sel = lx == 1 && dgv.Rows.Cast<DataGridViewRow>().Any(x => Convert.ToBoolean(x.Cells["chk"].Value));
            DataTable t = new DataTable();
            foreach (DataGridViewColumn c in dgv.Columns) t.Columns.Add(c.Name);
            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (r.IsNewRow || (sel && !Convert.ToBoolean(r.Cells["chk"].Value))) continue;
                DataRow d = t.NewRow();
                // Columns are matched by name and all values are stored as strings;
                // Convert.ToString turns a null cell into an empty string.
                foreach (DataGridViewColumn c in dgv.Columns) d[c.Name] = Convert.ToString(r.Cells[c.Index].Value);
                t.Rows.Add(d);
            }
            return t;
        }

        bool IsNumber(string s) { return F.IsNumberByRegex(s); }
    }
}
