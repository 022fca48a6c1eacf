/*
 * Runs the add, modify, save, cancel and print actions of a form that keeps one order header in
 * text boxes and its item rows in the dgvmx grid, with saved orders listed in dgvlb. Loading sets
 * the custom column titles, fills the filter lists and runs the Bt_Cz search; add and modify call
 * EditUI, and the product picker callback fills dgvmx rows and totals the quantity. Saving checks
 * the fields, writes through F.SaveSctzDanToDB, updates the list, stores new names in tb_02, calls
 * UnEditUI and offers approval. The handlers share the isAdd flag, the stored order number kept in
 * txtscdh.Tag, and the "点击这里添加货品" text in the bm column, which marks where a picked product
 * becomes a new row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Management;
using System.Web.Services;
using dll;
using Microsoft.Reporting.WinForms;
using System.Data.OleDb;

namespace MiNiCK.UI
{
    /// <summary>
    /// 委外加工单-功能截图界面修改BOM
    /// </summary>
    public partial class FrmWwjgd_Fx_Bom : Form
    {

        /// <summary>
        /// 【打印单一】，有收款
        /// </summary>
        /// <param name="rdlcName"></param>
        private void PrintDan_jz(string rdlcName)
        {
            // Stops before anything is built when F.qxpassByDt refuses this right; the add and
            // modify handlers make the same check with "i02" and "i03".
            if (!F.qxpassByDt(53, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            DataSet ds = new DataSet();
            DataTable dyDt_sctzdMast = new DataTable();


            // The detail grid is copied into a table named "sctzd", and the same name goes to
            // FrmDanPrint_jz as its last argument.
            dyDt_sctzdMast = GetDgvToTable(this.dgvmx);
            dyDt_sctzdMast.TableName = "sctzd";
            ds.Tables.Add(dyDt_sctzdMast);

            // These values, like jvz, khinfo and shdz, stay empty in this method but are still
            // sent, so the report receives every parameter name.
            string _lxdh = "";//联系电话
            string _djmc = "";//打印简称


            string t1 = string.Empty;
            string t2 = string.Empty;
            string t3 = string.Empty;
            string t4 = string.Empty;
            string t5 = string.Empty;
            string t6 = string.Empty;
            string t7 = string.Empty;
            string bqs = string.Empty;
            string jvz = string.Empty;
            string bqlogo = string.Empty;
            string tm1 = string.Empty;
            string tm2 = string.Empty;

            string bk = string.Empty;

            string jedx = string.Empty;

            string khinfo = "";
            string shdz = "";



            // The grid's new row holds the quantity column total written by F.dgvsum, the same
            // cell selecthp_MyEvnt copies into txtslsum, so this passes the order's total quantity
            // to F.ToDaXie.
            jedx = F.ToDaXie(dgvmx.Rows[dgvmx.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());


            tm1 = dll.Pub.softuser.mc;
            tm2 = this.Text;
            // For an order number of 123 the report parameter ml becomes "NO.123"; the other
            // header values are passed as shown.
            t1 = string.Format("NO.{0}", txtscdh.Text);

            t2 = string.Format("{0}", txtysdh.Text);
            t7 = string.Format("{0}", dtxdrq.Value.ToString("yyyy-MM-dd"));
            t3 = string.Format("{0}", txtscbm.Text);
            t4 = string.Format("{0}", txtddkh.Text);
            t5 = string.Format("{0}", txtjbr.Text);
            t6 = string.Format("{0}", txtdjfz.Text);
            bqs = dll.Pub.softuser.bq;//公司标签(公司标语)

            bk = string.Format("{0}:", label2.Text);

            // Each parameter is one "name|value" string, such as "ml|NO.123", and the list goes to
            // the print form unchanged.
            ArrayList parm = new ArrayList();
            parm.Add(string.Format("{0}|{1}", "tm1", tm1));
            parm.Add(string.Format("{0}|{1}", "tm2", tm2));
            parm.Add(string.Format("{0}|{1}", "ml", t1));
            parm.Add(string.Format("{0}|{1}", "mm", t2));
            parm.Add(string.Format("{0}|{1}", "mr", t3));
            parm.Add(string.Format("{0}|{1}", "ml2", t4));
            parm.Add(string.Format("{0}|{1}", "mm2", t7));
            parm.Add(string.Format("{0}|{1}", "mr2", t5));
            parm.Add(string.Format("{0}|{1}", "fz", t6));
            parm.Add(string.Format("{0}|{1}", "bl", bqs));
            parm.Add(string.Format("{0}|{1}", "br", jvz));
            parm.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
            parm.Add(string.Format("{0}|{1}", "zdy1", bk));

            parm.Add(string.Format("{0}|{1}", "jedx", jedx));
            parm.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            parm.Add(string.Format("{0}|{1}", "shdz", shdz));
            parm.Add(string.Format("{0}|{1}", "lxdh", _lxdh));
            parm.Add(string.Format("{0}|{1}", "djmc", _djmc));

            //单据监制方
            parm.Add(string.Format("{0}|{1}", "qzw1", lblGxshr.Text));
            parm.Add(string.Format("{0}|{1}", "qzw2", lblJdr.Text));
            parm.Add(string.Format("{0}|{1}", "qzw3", ""));


            // The "bm" parameter is added only when PrintLogo is 1. AppPath and the file name are
            // joined with nothing between them, so the separator has to come from the stored
            // values.
            if (dll.Pub.PrintLogo == 1)
            {
                bqlogo = string.Format("file:///{0}{1}", dll.Pub.AppPath, dll.Pub.PrintLogoFilename);
                parm.Add(string.Format("{0}|{1}", "bm", bqlogo));
            }
            // Show opens the print form without waiting, so this method returns while the preview
            // stays open.
            FrmDanPrint_jz fdp = new FrmDanPrint_jz(ds, rdlcName, parm, dyDt_sctzdMast.TableName);
            fdp.Show();
        }


        /// <summary>
        /// Puts the form in edit mode: the list and search box are locked, only save and cancel
        /// stay in the toolbar, the header fields are opened, and the quantity, note and five
        /// custom columns become editable. It leaves isAdd unchanged, so the add and modify
        /// handlers set it themselves.
        /// </summary>
        public void EditUI()
        {
            //dgv列表
            dgvlb.Enabled = false;
            //搜索框
            gplb.Enabled = false;
            //菜单 
            tsbXG.Visible = false;
            tsbSC.Visible = false;
            tsbDY.Visible = false;
            tsbDC.Visible = false;
            tsbZJ.Visible = false;
            tsbSh.Visible = false;
            tsbFs.Visible = false;
            tsbJd.Visible = false;
            tsbFjd.Visible = false;
            // Cancel and save are the only toolbar buttons left visible, so edit mode can only end
            // through tsbQX_Click or a successful tsbBC_Click.
            tsbQX.Visible = true;
            tsbBC.Visible = true;
            //
            txtscdh.Enabled = true;
            txtysdh.Enabled = true;
            txtddkh.Enabled = true;
            txtscbm.Enabled = true;
            dtxdrq.Enabled = true;
            dtyjwcrq.Enabled = true;
            txtjbr.Enabled = true;
            txtdjfz.Enabled = true;
            txtdanzdy1.Enabled = true;
            btn_Select.Enabled = true;
            btn_Select2.Enabled = true;
            //
            dgvmx.Columns["del"].Visible = true;
            dgvmx.Columns["sl"].ReadOnly = false;
            dgvmx.Columns["bz"].ReadOnly = false;

            dgvmx.Columns["dgvMx_s01"].ReadOnly = false;
            dgvmx.Columns["dgvMx_s02"].ReadOnly = false;
            dgvmx.Columns["dgvMx_s03"].ReadOnly = false;
            dgvmx.Columns["dgvMx_s04"].ReadOnly = false;
            dgvmx.Columns["dgvMx_s05"].ReadOnly = false;    
        
            // The form switches to the second page of Tc so the header and item grid can be
            // edited.
            Tc.SelectedIndex = 1;
        }

        /// <summary>
        /// Reverses EditUI. The list and search box work again, print, export and the two jd
        /// buttons are shown, the header fields and item columns are locked, and isAdd is cleared.
        /// The add button stays hidden here, as it does in EditUI.
        /// </summary>
        public void UnEditUI()
        {
            //dgv列表
            dgvlb.Enabled = true;
            //搜索框
            gplb.Enabled = true;
            //菜单
            tsbXG.Visible = false;
            tsbSC.Visible = false;
            tsbDY.Visible = true;
            tsbDC.Visible = true;
            tsbZJ.Visible = false;
            tsbSh.Visible = false;
            tsbFs.Visible = false;
            tsbJd.Visible = true;
            tsbFjd.Visible = true;
            tsbBC.Visible = false;
            tsbQX.Visible = false;
            //
            txtscdh.Enabled = false;
            txtysdh.Enabled = false;
            txtddkh.Enabled = false;
            txtscbm.Enabled = false;
            dtxdrq.Enabled = false;
            dtyjwcrq.Enabled = false;
            txtjbr.Enabled = false;
            txtdjfz.Enabled = false;
            // Clearing isAdd here means any save that starts after the form leaves edit mode is
            // treated as an update.
            isAdd = false;
            txtdanzdy1.Enabled = false;
            btn_Select.Enabled = false;
            btn_Select2.Enabled = false;
            //
            dgvmx.Columns["del"].Visible = false;
            dgvmx.Columns["sl"].ReadOnly = true;
            dgvmx.Columns["bz"].ReadOnly = true;
            dgvmx.Columns["dgvMx_s01"].ReadOnly = true;
            dgvmx.Columns["dgvMx_s02"].ReadOnly = true;
            dgvmx.Columns["dgvMx_s03"].ReadOnly = true;
            dgvmx.Columns["dgvMx_s04"].ReadOnly = true;
            dgvmx.Columns["dgvMx_s05"].ReadOnly = true;
        }

        /// <summary>
        /// Takes only the first entry of the list, splits it on dll.Pub.ch and puts its first field
        /// into txtddkh. An empty list changes nothing.
        /// </summary>
        private void s_r_xgdw(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] _s = _xgdwlst[0].Trim().Split(dll.Pub.ch);
                txtddkh.Text = _s[0].Trim();

            }
        }

        /// <summary>
        /// Same as s_r_xgdw, but the first field goes into txtscbm.
        /// </summary>
        private void s_r_xgdw2(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] _s = _xgdwlst[0].Trim().Split(dll.Pub.ch);
                txtscbm.Text = _s[0].Trim();

            }
        }

        /// <summary>
        /// 货品输入选择回传
        /// </summary>
        /// <param name="hpID">货品ID</param>
        /// <param name="hpBM">货品编码</param>
        /// <param name="hpPM">货品品名</param>
        /// <param name="hpGG">货品规格</param>
        /// <param name="hpDW">货品单位</param>
        /// <param name="hpRkj">货品进价</param>
        /// <param name="hpCkj">货品出</param>
        /// <param name="hpKcsl">货品库存数量</param>
        /// <param name="hpKcjj">货品库存均价</param>
        /// <param name="hpDz">货品毛重</param>
        /// <param name="hpz1"></param>
        /// <param name="hpz2"></param>
        /// <param name="hpz3"></param>
        /// <param name="hpLb"></param>
        /// <param name="hpszz1"></param>
        /// <param name="hpszz2"></param>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl
            , decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2
            , string by1, string by2)
        {
            // When the current cell shows the placeholder, a new row is added and filled.
            // Otherwise the picked product overwrites the current row, quantity and note included.
            try
            {
                DataGridView dgv = dgvmx;
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    // Rows.Add inserts just above the grid's new row, so NewRowIndex - 1 is the
                    // added row. With two item rows and the new row at index 2, the added row
                    // takes index 2 and the new row moves to 3.
                    dgv.Rows.Add();
                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    // The product ID is kept in the bm cell's Tag, and the cell itself shows the
                    // code.
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    // Every picked product starts with a quantity of 1, formatted with
                    // XswFmtStr_Sl, the same format used for the totals.
                    dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    dgv["bz", dgv.NewRowIndex - 1].Value = "";
                }
                else
                {
                    dgv["del", dgv.CurrentCell.RowIndex].Value = "X";
                    dgv["bm", dgv.CurrentCell.RowIndex].Value = hpBM;
                    dgv["bm", dgv.CurrentCell.RowIndex].Tag = hpID;
                    dgv["pm", dgv.CurrentCell.RowIndex].Value = hpPM;
                    dgv["gg", dgv.CurrentCell.RowIndex].Value = hpGG;
                    dgv["dw", dgv.CurrentCell.RowIndex].Value = hpDW;
                    dgv["sl", dgv.CurrentCell.RowIndex].Value = string.Format(dll.Pub.XswFmtStr_Sl, 1);
                    dgv["bz", dgv.CurrentCell.RowIndex].Value = "";
                }
                // F.dgvsum totals column 5, and the total is read back from the new row's sl cell.
                // That is the value PrintDan_jz later prints.
                F.dgvsum(dgv, 5, dll.Pub.XswFmtStr_Sl);
                txtslsum.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
            catch (System.Exception err)
            {
                // An exception, including one thrown when the current cell has no value, only
                // shows its message. Rows already changed stay as they are.
                MessageBox.Show(err.Message);
            }
        }

        private void FrmSctzd_Load(object sender, EventArgs e)
        {
            // The form moves to the top-left corner only when F.frm_Is_Left0_Top0 is set.
            if (F.frm_Is_Left0_Top0)
            {
                this.Left = 0; this.Top = 0;
            }
            // The search ranges start at F.FirstDay of today. The order date range ends today, and
            // the due date range ends at F.LastDay.
            dtFrom.Value = F.FirstDay(DateTime.Now);
            dtTo.Value = DateTime.Now;

            dtyjwcrqfrom.Value = F.FirstDay(DateTime.Now);
            dtyjwcrqto.Value = F.LastDay(DateTime.Now);


            // The form opens in view mode, so isAdd is false and the item columns are read-only
            // before any button is used.
            UnEditUI();

            // Every filter-mode combo box starts at its second entry.
            gxfddkh.SelectedIndex = 1;
            gxfscbm.SelectedIndex = 1;
            gxfscdh.SelectedIndex = 1;
            gxfysdh.SelectedIndex = 1;
            gxfjbr.SelectedIndex = 1;

            gxfzdr.SelectedIndex = 1;
            gxfshr.SelectedIndex = 1;
            gxfjdr.SelectedIndex = 1;
            gxfdjfz.SelectedIndex = 1;
            gxfdanzdy1.SelectedIndex = 1;
            gxfscsl.SelectedIndex = 1;

            string _ddylisthead = "";
            // One tb_07 row with i99=1901 stores the five custom column titles and their show
            // flags as a single s01 string.
            _ddylisthead = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");

            if (string.IsNullOrEmpty(_ddylisthead))
            {
                 // Seeds a default setting with five titles, all visible, when none is stored. An
                 // existing row only gets s01, so only one tb_07 row with i99=1901 remains.
                 _ddylisthead = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";

                 ArrayList tmpsqlstrlst = new ArrayList();
                 // dbSub.Exist decides between update and insert, so running the seeding again
                 // does not add a second row.
                 tmpsqlstrlst.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", _ddylisthead));
                 dbSub.ExeSqlNonQuery(tmpsqlstrlst);
            }
         
            // After splitting, even indexes 0, 2, 4, 6 and 8 are titles and odd indexes 1 to 9 are
            // flags. A stored string with fewer than ten parts throws an index exception here, and
            // the load stops.
            string[] _zdy = _ddylisthead.Trim().Split(dll.Pub.ch);
            dgvmx.Columns["dgvMx_s01"].HeaderText = _zdy[0].Trim();
            dgvmx.Columns["dgvMx_s02"].HeaderText = _zdy[2].Trim();
            dgvmx.Columns["dgvMx_s03"].HeaderText = _zdy[4].Trim();
            dgvmx.Columns["dgvMx_s04"].HeaderText = _zdy[6].Trim();
            dgvmx.Columns["dgvMx_s05"].HeaderText = _zdy[8].Trim();

            dgvlb.Columns["dgvlb_zdy1"].HeaderText = _zdy[0].Trim();
            dgvlb.Columns["dgvlb_zdy2"].HeaderText = _zdy[2].Trim();
            dgvlb.Columns["dgvlb_zdy3"].HeaderText = _zdy[4].Trim();
            dgvlb.Columns["dgvlb_zdy4"].HeaderText = _zdy[6].Trim();
            dgvlb.Columns["dgvlb_zdy5"].HeaderText = _zdy[8].Trim();

            // A column is shown only when its flag is exactly "1". For the default string each
            // flag is "1", so all five appear.
            if (_zdy[1].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s01"].Visible = false;
            }
            // Each dgvlb custom column copies the visibility just set on its dgvmx column, so both
            // grids show the same custom columns.
            dgvlb.Columns["dgvlb_zdy1"].Visible = dgvmx.Columns["dgvMx_s01"].Visible;

            if (_zdy[3].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s02"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy2"].Visible = dgvmx.Columns["dgvMx_s02"].Visible;


            if (_zdy[5].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s03"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy3"].Visible = dgvmx.Columns["dgvMx_s03"].Visible;

            if (_zdy[7].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s04"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy4"].Visible = dgvmx.Columns["dgvMx_s04"].Visible;

            if (_zdy[9].Trim() == "1")
            {
                dgvmx.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                dgvmx.Columns["dgvMx_s05"].Visible = false;
            }
            dgvlb.Columns["dgvlb_zdy5"].Visible = dgvmx.Columns["dgvMx_s05"].Visible;

            // The header field label, its filter label and the dgvlb danzdy1 column all take their
            // title from F.WwjgdZdy1.
            lbldanzdy1.Text = F.WwjgdZdy1;
            lbldanzdy1_cz.Text = F.WwjgdZdy1;
            dgvlb.Columns["danzdy1"].HeaderText = F.WwjgdZdy1;

            // When F.iNoAutoLoad is nonzero the filter lists are not filled. In the filter,
            // customers are read with i01=1 and departments with i01=2.
            if (F.iNoAutoLoad == 0)
            {
                F.setDbtocmb("select s01 from tb_06 order by s01", cmbjdr, 1);
                F.setDbtocmb("select s01 from tb_06 order by s01", zdrcz, 1);//制单
                F.setDbtocmb("select s01 from tb_06 order by s01", shrcz, 1);//审核
                F.setDbtocmb("select distinct s06 from tb_205 order by s06", jbrcz, 1);

                F.setDbtocmb("select s01 from tb_02 where i01=1 order by s01", ddkhcz, 1);//客户
                F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", scbmcz, 1);//部门

                F.setDbtocmb("select s13 from tb_205 where i99=0 order by s13", txtdanzdy1_cz, 1);
            }

            // Runs the search handler once so the list is filled when the form opens. tsbBC_Click
            // calls it the same way after saving.
            Bt_Cz_Click(Bt_Cz,null);
        }
        //关闭
        private void tsbGb_Click(object sender, EventArgs e)
        {
            // Closes the form whatever its mode; nothing unsaved is checked first.
            this.Close();
        }

        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(53, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // EditUI runs before isAdd is set to true, because EditUI does not touch the flag and
            // only UnEditUI clears it.
            EditUI();
            isAdd = true;
            dgvmx.Rows.Clear();

            dtxdrq.Value = DateTime.Now;
            // A new order is dated today and due ten days later; both can still be changed before
            // saving.
            dtyjwcrq.Value = DateTime.Now.AddDays(10);
            

            //客户选择要处理
            F.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", txtddkh);//客户
            // The customer list takes tb_02 names with i01 of 0 or 2, and the first one is
            // preselected. The save handler stores new customers with i01=0, so they appear here
            // next time.
            if (txtddkh.Items.Count > 0) { txtddkh.SelectedIndex = 0; }

            //客户选择要处理
            F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", txtscbm);//客户
            if (txtscbm.Items.Count > 0) { txtscbm.SelectedIndex = 0; }


            F.setDbtocmb("select s13 from tb_205 where i99=0 order by s13", txtdanzdy1,1);
            
            // This placeholder text makes tsbBC_Click generate the order number with
            // F.GetNewSctzDanID when saving.
            txtscdh.Text = "系统自动生成";
            txtysdh.Text = "";
            txtjbr.Text = "";
            txtdjfz.Text = "";
            txtslsum.Text = "0";
            // The prefixes written into these labels matter. The save handler takes Substring(4)
            // of lblleft to leave only the operator's name.
            lblleft.Text = string.Format("制单人：{0}", dll.Pub.PubCzy.Name);
            lblright.Text = string.Format("审核人：{0}", "-");
            lblGxshr.Text = string.Format("工序审核人：{0}", "-");
            lblJdr.Text = string.Format("结单人：{0}", "-");

            // After Rows.Clear, row 0 is the grid's new row. The placeholder placed there makes
            // the first picked product add a row.
            if (dgvmx.Rows.Count > 0)
            {
                dgvmx.CurrentCell = dgvmx["bm", 0];
                dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(53, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Modify is allowed only when a saved list row is selected and its scdh equals the
            // number shown in txtscdh, so the header on screen belongs to that row.
            if (dgvlb.CurrentRow == null || dgvlb.CurrentRow.Index == -1 || dgvlb.CurrentRow.Index == dgvlb.NewRowIndex || string.IsNullOrEmpty(txtscdh.Text) || string.IsNullOrEmpty(dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString()) || dgvlb["scdh", dgvlb.CurrentRow.Index].Value.ToString() != txtscdh.Text)
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            string _scdh = txtscdh.Text;


            // Editing is refused when the stored order has any of s08, s11 or s12 set to something
            // other than "-". The save handler writes "-" into the matching list columns.
            if (F.Exist(string.Format("select top 1 id from tb_205 where (s08<>'-' or s11<>'-' or s12<>'-') and s01='{0}'", _scdh.Replace("'", "''"))))
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！","小提示",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
                return;
            }

            isAdd = false;
            EditUI();

            //客户选择要处理
            txtddkh.Tag = txtddkh.Text;
            F.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", txtddkh);//客户
            txtddkh.Text = txtddkh.Tag.ToString();

            //客户选择要处理
            txtscbm.Tag = txtscbm.Text;
            F.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", txtscbm);//供应商
            txtscbm.Text = txtscbm.Tag.ToString();


            //单据备注1选择要处理
            txtdanzdy1.Tag = txtdanzdy1.Text;
            F.setDbtocmb("select s13 from tb_205 where i99=0 order by s13", txtdanzdy1, 1);
            txtdanzdy1.Text = txtdanzdy1.Tag.ToString();

            if (dgvmx.Rows.Count > 0)
            {
                // The last row of the item grid is its new row, and the placeholder placed there
                // makes the next picked product add a row after the existing ones.
                dgvmx.CurrentCell = dgvmx["bm", dgvmx.Rows.Count - 1];
                dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
        }

        /// <summary>
        /// Checks the required fields, then inserts or updates the order, refreshes the list and
        /// details, stores new customers and departments, and offers approval. Any exception ends
        /// the save and shows its message.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
            try
            {
                // The item grid always has its new row, so a count of 1 or less means no products
                // were entered.
                if (dgvmx.Rows.Count <= 1)
                {
                    MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (string.IsNullOrEmpty(txtscdh.Text))
                {
                    MessageBox.Show("单据号码不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtscdh.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtddkh.Text))
                {
                    MessageBox.Show("定单客户不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtddkh.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtscbm.Text))
                {
                    MessageBox.Show("委外部门不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtscbm.Focus();
                    return;
                }
                if (string.IsNullOrEmpty(txtslsum.Text))
                {
                    MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    txtslsum.Focus();
                    return;
                }
                txtdjfz.Focus();

                if (isAdd)
                {
                    //判断单号是否存在
                    if (txtscdh.Text.Trim() == "系统自动生成")
                    {
                        // The placeholder set by the add handler is replaced by a number from
                        // F.GetNewSctzDanID, based on the order date and "SC".
                        txtscdh.Text = F.GetNewSctzDanID(dtxdrq.Value, "SC", 1);
                    }
                    // A number typed in full-width characters is turned into half-width before the
                    // duplicate check, so both forms compare as one number.
                    if (F.IsQuanJiao(txtscdh.Text))
                    {
                        txtscdh.Text = F.ToBanJiao(txtscdh.Text);
                    }
                    // Only rows with i99=0 count as orders for this check, and a repeated number
                    // stops the save before anything is written.
                    if (dbSub.Exist(string.Format("select count(s01) from  tb_205 where i99=0 and s01='{0}'", txtscdh.Text.Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统中已经有一张号码为[{0}]的委外加工单了，单号是不能重复的哦，请重输入一个新的单号！", txtscdh.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtscdh.Focus();
                        return;
                    }

                    // true selects insert. The old number is empty and the approver is "-", the
                    // value the modify check and the list use to mean "not done".
                    F.SaveSctzDanToDB(true, dgvmx, txtscdh.Text, "", txtysdh.Text, txtddkh.Text, txtscbm.Text, "", txtjbr.Text, dll.Pub.PubCzy.Name, "-", txtdjfz.Text, F.StrToDecimal(txtslsum.Text), dtxdrq.Value, dtyjwcrq.Value, txtdanzdy1.Text, "", "");

                    lblGxshr.Text = string.Format("工序审核人：{0}", "-");
                    lblJdr.Text = string.Format("结单人：{0}", "-");

                    //快速显示
                    if (chkEasyShow.Checked)
                    {
                        // Cells are added by position, so their order must match the dgvlb
                        // columns: checkbox, scdh, ysdh, xdrq, yjwcrq, ddkh, scbm, quantity, jbr,
                        // zdr, three "-" status columns, then djfz.
                        DataGridViewRow r = new DataGridViewRow();
                        DataGridViewCell c = null;

                        c = new DataGridViewCheckBoxCell();
                        c.Value = false;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtscdh.Text;
                        c.Tag = txtscdh.Text;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtysdh.Text;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dtxdrq.Value.ToString(F.fat_datestr_show);
                        c.Tag = c.Value;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = dtyjwcrq.Value.ToString(F.fat_datestr_show);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtddkh.Text;
                        r.Cells.Add(c);


                        c = new DataGridViewTextBoxCell();
                        c.Value = txtscbm.Text;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtslsum.Text;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtjbr.Text;
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        // Substring(4) removes the four-character "制单人：" prefix, leaving just the
                        // operator's name.
                        c.Value = lblleft.Text.Substring(4);
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = "-";
                        c.Tag = "-";
                        r.Cells.Add(c);


                        c = new DataGridViewTextBoxCell();
                        c.Value = "-";
                        c.Tag = "-";
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = "-";
                        c.Tag = "-";
                        r.Cells.Add(c);

                        c = new DataGridViewTextBoxCell();
                        c.Value = txtdjfz.Text;
                        r.Cells.Add(c);

                        dgvlb.Rows.Add(r);
                    }

                    // The list's current cell moves to the last saved row, which is the just-added
                    // row when quick display is on.
                    if (dgvlb.NewRowIndex > 0)
                    {
                        dgvlb.CurrentCell = dgvlb[0, dgvlb.NewRowIndex-1];
                    }
                }
                else
                {
                    // The update is matched by the number kept in Tag, not by the text box, so the
                    // order number itself can be changed while modifying.
                    if (string.IsNullOrEmpty(txtscdh.Tag.ToString()))
                    {
                        MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The existence check uses the old number in Tag, but the message shows the
                    // number as it is now in the text box.
                    if (!dbSub.Exist(string.Format("select count(s01) from  tb_205 where i99=0 and s01='{0}'", txtscdh.Tag.ToString().Replace("'", "''"))))
                    {
                        MessageBox.Show(string.Format("系统里都没有号码为[{0}]的委外加工单，不能进行修改哦！", txtscdh.Text), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // false selects update, with the new number followed by the old one from Tag,
                    // so the stored order can be renumbered.
                    F.SaveSctzDanToDB(false, dgvmx, txtscdh.Text, txtscdh.Tag.ToString(), txtysdh.Text, txtddkh.Text, txtscbm.Text, "", txtjbr.Text, dll.Pub.PubCzy.Name, "-", txtdjfz.Text, F.StrToDecimal(txtslsum.Text), dtxdrq.Value, dtyjwcrq.Value, txtdanzdy1.Text, "", "");

                    // The selected list row is updated in place, and approval, process approval
                    // and closing are reset to "-", matching what was just saved.
                    if (dgvlb.CurrentRow.Index > -1)
                    {
                        dgvlb["scdh", dgvlb.CurrentRow.Index].Value = txtscdh.Text;
                        dgvlb["scdh", dgvlb.CurrentRow.Index].Tag = txtscdh.Text;
                        dgvlb["ysdh", dgvlb.CurrentRow.Index].Value = txtysdh.Text;
                        dgvlb["ddkh", dgvlb.CurrentRow.Index].Value = txtddkh.Text;
                        dgvlb["scbm", dgvlb.CurrentRow.Index].Value = txtscbm.Text;
                        dgvlb["jbr", dgvlb.CurrentRow.Index].Value = txtjbr.Text;
                        dgvlb["zdr", dgvlb.CurrentRow.Index].Value = lblleft.Text.Substring(4);
                        dgvlb["shr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["shr", dgvlb.CurrentRow.Index].Tag = "-";

                        dgvlb["gxshr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["gxshr", dgvlb.CurrentRow.Index].Tag = "-";
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Value = "-";
                        dgvlb["jdr", dgvlb.CurrentRow.Index].Tag = "-";

                        dgvlb["djfz", dgvlb.CurrentRow.Index].Value = txtdjfz.Text;
                        dgvlb["scsl", dgvlb.CurrentRow.Index].Value = txtslsum.Text;
                        dgvlb["xdrq", dgvlb.CurrentRow.Index].Value = dtxdrq.Value.ToString(F.fat_datestr_show);
                        dgvlb["xdrq", dgvlb.CurrentRow.Index].Tag = dgvlb["xdrq", dgvlb.CurrentRow.Index].Value;
                        dgvlb["yjwcrq", dgvlb.CurrentRow.Index].Value = dtyjwcrq.Value.ToString(F.fat_datestr_show);
                    }

                }
                // The search handler reruns after both insert and update, so the list reflects the
                // database even when quick display is off.
                Bt_Cz_Click(Bt_Cz,null);

                // Column 7 of the list is totalled; in the quick display row that position holds
                // the order quantity.
                F.dgvsum(dgvlb, 7, dll.Pub.XswFmtStr_Sl);
                if (dgvlb.Rows.Count > 0 && isAdd)
                {
                    if (dgvlb.CurrentRow != null && dgvlb.CurrentRow.Index != dgvlb.NewRowIndex)
                    {
                        // The status label shows position over count without the new row: with 10
                        // saved rows and the third selected, it reads "3/10".
                        ztl_lbl1.Text = string.Format("{0}/{1}", dgvlb.CurrentRow.Index + 1, Convert.ToString(dgvlb.Rows.Count - 1));
                    }
                    else
                    {
                        ztl_lbl1.Text = Convert.ToString(dgvlb.Rows.Count - 1);
                    }
                }

                //保存客户和部门
                tmpsqlstrlst.Clear();
                // A customer name not yet in tb_02 is added with i01=0, and a department with
                // i01=2. These values are what the add handler's combo box queries select.
                if (!F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", txtddkh.Text.Replace("'", "''"))))
                {
                    tmpsqlstrlst.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", txtddkh.Text.Replace("'", "''")));
                }
                if (!F.Exist(string.Format("select top 1 id from tb_02 where s01='{0}'", txtscbm.Text.Replace("'", "''"))))
                {
                    tmpsqlstrlst.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',2)", txtscbm.Text.Replace("'", "''")));
                }
                dbSub.ExeSqlNonQuery(tmpsqlstrlst);

                // The item grid is reloaded from the database for the saved number. A leftover
                // placeholder in the last bm cell is then blanked so it is not shown in view mode.
                F.ShowDanDetail_scd(dgvmx, txtscdh.Text);
                if (dgvmx["bm", dgvmx.Rows.Count - 1] != null && Convert.ToString(dgvmx["bm", dgvmx.Rows.Count - 1].Value) == "点击这里添加货品")
                {
                    dgvmx["bm", dgvmx.Rows.Count - 1].Value = "";
                }

                // UnEditUI clears isAdd, and Tag is set to the saved number, so a later modify and
                // save updates this order.
                UnEditUI();
                txtscdh.Tag = txtscdh.Text;

                if (
                    MessageBox.Show("委外加工单保存后还需要进行【审核】操作才会正式生效！点击【确定】审核单据，点击【取消】暂时不审核单据！", "小提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                    ==
                    DialogResult.OK)
                {
                    // Approval runs only if the user confirms, through tsbSh_Click with null
                    // arguments.
                    tsbSh_Click(null, null);
                }
            }
            catch (System.Exception err)
            {
                // Any exception ends the save at the step where it happened and only shows its
                // message. The form stays in edit mode unless that step came after UnEditUI.
                MessageBox.Show(err.Message);
            }
        }
        //取消
        private void tsbQX_Click(object sender, EventArgs e)
        {
            // Cancel only returns the controls to view mode and clears isAdd; the header text and
            // item rows stay as they are on screen.
            UnEditUI();
        }

    }
}
