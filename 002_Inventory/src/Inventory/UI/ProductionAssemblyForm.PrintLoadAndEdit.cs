/*
 * Builds the production-assembly form's print output, switches the form between browsing and
 * editing, and starts new or edited orders. Each print method checks the "i07" permission with
 * BomListBuilder.qxpass, copies DetailGrid into a DataTable through GetDgvToTable, and passes it
 * to a preview form with a list of "name|value" parameter strings. EditUI and UnEditUI are mirror
 * images: one unlocks the header fields and detail columns and hides the list-side buttons, the
 * other reverses every change. The load handler calls UnEditUI, fills the filter combos and runs
 * one search. The add and modify handlers call EditUI and put the placeholder text in the detail
 * grid's "bm" cell, which selecthp_MyEvnt checks to decide whether to append a row or overwrite
 * the current one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    //生产组装
    public partial class ProductionAssemblyForm : Form
    {
        public ProductionAssemblyForm()
        {
            InitializeComponent();
            // Both grids go through BomListBuilder.KeepNewRowValues right after
            // InitializeComponent, because the grids only exist once the designer code has run.
            BomListBuilder.KeepNewRowValues(DetailGrid);
            BomListBuilder.KeepNewRowValues(ListGrid);
        }

        ArrayList pendingSqlList = new ArrayList();

        /// <summary>
        /// DataGridView中的所有内容载入到Datatable中去
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public System.Data.DataTable GetDgvToTable(DataGridView dgv)
        {
            // Every column is a plain string column named after the grid column's Name, so reports
            // must refer to grid column names such as "sl" or "bm" and not header texts.
            DataTable dt = new DataTable();
            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }
            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell into an empty string, so an empty cell
                    // never becomes DBNull. Numbers are stored as their text, for example a
                    // quantity cell holding 2.5 becomes "2.5".
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        //打印
        private void PrintDan(string rdlcName)
        {
            #region==========权限判断==========
            // Printing needs the "i07" right for QxCode.生产单管理. Without it the user gets a message
            // and nothing is built or shown.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                   "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(DetailGrid);
            // The table name "sctzd" is passed to FrmDanPrint with the data set, so the report
            // layout must use a dataset with this name.
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);

            string gsmc = "";
            string ml = "";
            string mm = "";
            string mr = "";
            string ml2 = "";
            string mm2 = "";
            string mr2 = "";
            string fz = "";
            string bl = "";
            string br = "";
            string bmurl = "";
            string zdy1 = "";
            string jedx = "";

            string khinfo = "";
            string shdz = "";
            string lxdh = "";
            string djmc = "";

            // The amount written in words comes from the "sl" cell of the grid's new-row line, not
            // from a data row, so that cell must already hold the total when printing starts. This
            // grid reads its total from there after BomListBuilder.dgvsum.
            jedx = BomListBuilder.ToDaXie(DetailGrid.Rows[DetailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());

            // When iPrintZbMc is 1 the heading is the head-office name zbMc. Any other value uses
            // softuser.mc.
            if (AppCore.AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppCore.AppSettings.zbMc;
            }
            else
            {
                gsmc = AppCore.AppSettings.softuser.mc;
            }

            string tm1 = this.Text;
            // Only ml adds a prefix ("NO." before the order number). The other header values are
            // copied as they are, and the document date is always formatted as yyyy-MM-dd.
            ml = string.Format("NO.{0}", OrderNoBox.Text);
            mm = string.Format("{0}", RefNoBox.Text);
            mm2 = string.Format("{0}", DocDatePicker.Value.ToString("yyyy-MM-dd"));
            mr = string.Format("{0}", WorkshopBox.Text);
            ml2 = string.Format("{0}", SalesOrderBox.Text);
            mr2 = string.Format("{0}", HandlerBox.Text);
            fz = string.Format("{0}", BranchBox.Text);

            bl = AppCore.AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);

            // Each entry is "name|value", split on the first '|' into a parameter name and its
            // value. A '|' inside a value could change that split if the receiver splits on every
            // bar.
            ArrayList list = new ArrayList();
            list.Add(string.Format("{0}|{1}", "tm1", gsmc));//抬头1--打印走样
            list.Add(string.Format("{0}|{1}", "tm2", tm1));//抬头2
            list.Add(string.Format("{0}|{1}", "ml", ml));//crystalreport没这么多参数好控制布局？后面备的
            list.Add(string.Format("{0}|{1}", "mm", mm));//后面备的
            list.Add(string.Format("{0}|{1}", "mr", mr));//后面备的
            list.Add(string.Format("{0}|{1}", "ml2", ml2));//后面备的
            list.Add(string.Format("{0}|{1}", "mm2", mm2));//后面备的
            list.Add(string.Format("{0}|{1}", "mr2", mr2));//后面备的
            list.Add(string.Format("{0}|{1}", "fz", fz));//后面备的
            list.Add(string.Format("{0}|{1}", "bl", bl));
            list.Add(string.Format("{0}|{1}", "br", br));
            list.Add(string.Format("{0}|{1}", "url", @"http://www.inventory-soft.example"));
            list.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            list.Add(string.Format("{0}|{1}", "jedx", jedx));
            list.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            list.Add(string.Format("{0}|{1}", "shdz", shdz));
            list.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            list.Add(string.Format("{0}|{1}", "djmc", djmc));
            list.Add(string.Format("{0}|{1}", "qzw1", AuditorLabel.Text));
            list.Add(string.Format("{0}|{1}", "qzw2", CloserLabel.Text));
            list.Add(string.Format("{0}|{1}", "qzw3", ""));
            if (AppCore.AppSettings.PrintLogo == 1)
            {
                bmurl = string.Format("file:///{0}{1}", AppCore.AppSettings.AppPath, AppCore.AppSettings.PrintLogoFilename);
                list.Add(string.Format("{0}|{1}", "bm", bmurl));
            }
            // Layouts whose name contains "_z" (for example "sctzd_z") also get z1 to z5, the
            // trimmed header texts of the five custom columns dgvMx_s01 to dgvMx_s05. Other
            // layouts receive no z parameters.
            if (rdlcName.IndexOf("_z") >= 0)
            {
                list.Add(string.Format("{0}|{1}", "z1", DetailGrid.Columns["dgvMx_s01"].HeaderText.Trim()));
                list.Add(string.Format("{0}|{1}", "z2", DetailGrid.Columns["dgvMx_s02"].HeaderText.Trim()));
                list.Add(string.Format("{0}|{1}", "z3", DetailGrid.Columns["dgvMx_s03"].HeaderText.Trim()));
                list.Add(string.Format("{0}|{1}", "z4", DetailGrid.Columns["dgvMx_s04"].HeaderText.Trim()));
                list.Add(string.Format("{0}|{1}", "z5", DetailGrid.Columns["dgvMx_s05"].HeaderText.Trim()));
            }
            FrmDanPrint frm = new FrmDanPrint(ds, rdlcName, list, dt.TableName);
            frm.Show();
        }

        /// <summary>
        /// Newer print path: it uses the same permission check and grid copy, but a different table
        /// name and a fixed "p1"…"p20" parameter set for ReportPreviewForm.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            #region==========权限判断==========
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                                "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(DetailGrid);   //明细
            // The table is named "sctzdmx" here, unlike "sctzd" in the other two print methods.
            // Only dt itself is handed to ReportPreviewForm.
            dt.TableName = "sctzdmx";
            ds.Tables.Add(dt);

            string gsmc = "";
            if (AppCore.AppSettings.iPrintZbMc == 1)    //使用总部名称
                gsmc = AppCore.AppSettings.zbMc;
            else
                gsmc = AppCore.AppSettings.softuser.mc;

            ArrayList list = new ArrayList();
            list.Add(string.Format("{0}|{1}", "gsmc", gsmc));  //公司名称

            list.Add(string.Format("{0}|{1}", "s1", AppCore.AppSettings.khInfo_rkd));//客户信息

            // When IsTrial is 1, the x1 line under the barcode is always softuser.bq. Otherwise it
            // is the configurable btInfo_rkd text.
            if (AppCore.AppSettings.IsTrial == 1)
                list.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.softuser.bq));//商品条码下面的文字
            else
                list.Add(string.Format("{0}|{1}", "x1", AppCore.AppSettings.btInfo_rkd));//不同客户自己定义下面的字样

            // The parameter numbers are not filled in order (p6 follows p16, p8 follows p18). Each
            // label parameter sits next to the value it captions, so p16 captions p6, p18 captions
            // p8 and p15 captions p5.
            list.Add(string.Format("{0}|{1}", "p1", "生产组装单"));  //单据名称
            list.Add(string.Format("{0}|{1}", "p2", OrderNoBox.Text)); //单据编号
            list.Add(string.Format("{0}|{1}", "p3", SalesOrderBox.Text)); //客户
            list.Add(string.Format("{0}|{1}", "p4", "")); //供应商
            list.Add(string.Format("{0}|{1}", "p7", DocDatePicker.Value.ToString("yyyy-MM-dd")));//日期
            list.Add(string.Format("{0}|{1}", "p9", WorkshopBox.Text));  //仓库
            list.Add(string.Format("{0}|{1}", "p10", BranchBox.Text));  //部门
            list.Add(string.Format("{0}|{1}", "p11", "对方经办人："));//对方经办人
            list.Add(string.Format("{0}|{1}", "p12", "主管："));//主管
            list.Add(string.Format("{0}|{1}", "p13", "我方经办人："));//经办人
            list.Add(string.Format("{0}|{1}", "p14", ""));//码单号
            // Captions get a full-width colon appended, for example a label2 text of "对方单号"
            // becomes "对方单号：".
            list.Add(string.Format("{0}|{1}", "p16", string.Format("{0}：", label2.Text)));  //对方单号
            list.Add(string.Format("{0}|{1}", "p6", RefNoBox.Text));  //对方单号

            list.Add(string.Format("{0}|{1}", "p18", string.Format("{0}：", "预计完成")));  //预计完成
            // ExpectedFinishDate is formatted like the document date, yyyy-MM-dd, so a value on 5
            // March prints as the year followed by "-03-05".
            list.Add(string.Format("{0}|{1}", "p8", ExpectedFinishDate.Value.ToString("yyyy-MM-dd")));//日期

            list.Add(string.Format("{0}|{1}", "p15", string.Format("{0}：", CustomFieldLabel.Text)));//自定义字段名称
            list.Add(string.Format("{0}|{1}", "p5", CustomFieldBox.Text));//自定义字段

            list.Add(string.Format("{0}|{1}", "p17", ""));//备注              
            list.Add(string.Format("{0}|{1}", "p19", ""));//打印时间              
            list.Add(string.Format("{0}|{1}", "p20", ""));

            ReportPreviewForm frm = new ReportPreviewForm(dt, rptFileName, list);
            frm.Show();
        }

        //打印
        private void PrintDan_jz(string rdlcName)
        {
            #region==========权限判断==========
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                                "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion


            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(DetailGrid);
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);

            string sql = "";
            string gsmc = "";
            string ml = "";
            string mm = "";
            string mr = "";
            string ml2 = "";
            string mm2 = "";
            string mr2 = "";
            string fz = "";
            string bl = "";
            string br = "";
            string bmurl = "";
            string zdy1 = "";
            string jedx = "";

            string khinfo = "";
            string shdz = "";
            string lxdh = "";
            string djmc = "";

            // As in PrintDan, this reads the new-row "sl" cell, so the totals row must be filled
            // before printing.
            jedx = BomListBuilder.ToDaXie(DetailGrid.Rows[DetailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());

            gsmc = AppCore.AppSettings.softuser.mc;

            string tm1 = this.Text;
            ml = string.Format("NO.{0}", OrderNoBox.Text);
            mm = string.Format("{0}", RefNoBox.Text);
            mm2 = string.Format("{0}", DocDatePicker.Value.ToString("yyyy-MM-dd"));
            mr = string.Format("{0}", WorkshopBox.Text);
            ml2 = string.Format("{0}", SalesOrderBox.Text);
            mr2 = string.Format("{0}", HandlerBox.Text);
            fz = string.Format("{0}", BranchBox.Text);

            bl = AppCore.AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);

            ArrayList list = new ArrayList();
            // tm1 is filled from softuser.mc directly, not from the gsmc variable.
            list.Add(string.Format("{0}|{1}", "tm1", AppCore.AppSettings.softuser.mc));//抬头1--打印走样
            list.Add(string.Format("{0}|{1}", "tm2", tm1));//抬头2
            list.Add(string.Format("{0}|{1}", "ml", ml));//crystalreport没这么多参数好控制布局？后面备的
            list.Add(string.Format("{0}|{1}", "mm", mm));//后面备的
            list.Add(string.Format("{0}|{1}", "mr", mr));//后面备的
            list.Add(string.Format("{0}|{1}", "ml2", ml2));//后面备的
            list.Add(string.Format("{0}|{1}", "mm2", mm2));//后面备的
            list.Add(string.Format("{0}|{1}", "mr2", mr2));//后面备的
            list.Add(string.Format("{0}|{1}", "fz", fz));//后面备的
            list.Add(string.Format("{0}|{1}", "bl", bl));
            list.Add(string.Format("{0}|{1}", "br", br));
            list.Add(string.Format("{0}|{1}", "url", @"http://www.inventory-soft.example"));
            list.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            list.Add(string.Format("{0}|{1}", "jedx", jedx));
            list.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            list.Add(string.Format("{0}|{1}", "shdz", shdz));
            list.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            list.Add(string.Format("{0}|{1}", "djmc", djmc));
            list.Add(string.Format("{0}|{1}", "qzw1", AuditorLabel.Text));
            list.Add(string.Format("{0}|{1}", "qzw2", CloserLabel.Text));
            list.Add(string.Format("{0}|{1}", "qzw3", ""));
            if (AppCore.AppSettings.PrintLogo == 1)
            {
                bmurl = string.Format("file:///{0}{1}", AppCore.AppSettings.AppPath, AppCore.AppSettings.PrintLogoFilename);
                list.Add(string.Format("{0}|{1}", "bm", bmurl));
            }
            FrmDanPrint_jz frm = new FrmDanPrint_jz(ds, rdlcName, list, dt.TableName);
            frm.Show();
        }

        //**************************以下为界面干预类函数**************************
        public void EditUI()
        {
            ListGrid.Enabled = false;
            ListGroupBox.Enabled = false;

            EditButton.Visible = false;
            DeleteButton.Visible = false;
            PrintDropDown.Visible = false;
            ExportButton.Visible = false;
            AddButton.Visible = false;

            AuditButton.Visible = false;
            SendButton.Visible = false;
            CloseOrderButton.Visible = false;
            ReopenOrderButton.Visible = false;

            CancelButton.Visible = true;
            SaveButton.Visible = true;

            OrderNoBox.Enabled = true;
            RefNoBox.Enabled = true;
            SalesOrderBox.Enabled = true;
            WorkshopBox.Enabled = true;
            DocDatePicker.Enabled = true;
            ExpectedFinishDate.Enabled = true;
            HandlerBox.Enabled = true;
            BranchBox.Enabled = true;

            CustomFieldBox.Enabled = true;
            btn_Select.Enabled = true;
            btn_Select2.Enabled = true;

            // The delete column is shown, and quantity, remark and the five custom columns become
            // editable. Any other detail column keeps whatever ReadOnly state it already had.
            DetailGrid.Columns["del"].Visible = true;
            DetailGrid.Columns["sl"].ReadOnly = false;
            DetailGrid.Columns["bz"].ReadOnly = false;

            DetailGrid.Columns["dgvMx_s01"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s02"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s03"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s04"].ReadOnly = false;
            DetailGrid.Columns["dgvMx_s05"].ReadOnly = false;

            // Switches MainTabs to index 1 so the detail page is in front while editing.
            MainTabs.SelectedIndex = 1;
        }

        /// <summary>
        /// Undoes every setting made by EditUI. It also clears isAdd, so any path that starts an
        /// add must set isAdd to true after this is called.
        /// </summary>
        public void UnEditUI()
        {
            ListGrid.Enabled = true;
            ListGroupBox.Enabled = true;

            EditButton.Visible = true;
            DeleteButton.Visible = true;
            PrintDropDown.Visible = true;
            ExportButton.Visible = true;
            AddButton.Visible = true;

            AuditButton.Visible = true;
            SendButton.Visible = true;
            CloseOrderButton.Visible = true;
            ReopenOrderButton.Visible = true;

            SaveButton.Visible = false;
            CancelButton.Visible = false;

            OrderNoBox.Enabled = false;
            RefNoBox.Enabled = false;
            SalesOrderBox.Enabled = false;
            WorkshopBox.Enabled = false;
            DocDatePicker.Enabled = false;
            ExpectedFinishDate.Enabled = false;
            HandlerBox.Enabled = false;
            BranchBox.Enabled = false;
            isAdd = false;
            CustomFieldBox.Enabled = false;
            btn_Select.Enabled = false;
            btn_Select2.Enabled = false;

            DetailGrid.Columns["del"].Visible = false;
            DetailGrid.Columns["sl"].ReadOnly = true;
            DetailGrid.Columns["bz"].ReadOnly = true;

            DetailGrid.Columns["dgvMx_s01"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s02"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s03"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s04"].ReadOnly = true;
            DetailGrid.Columns["dgvMx_s05"].ReadOnly = true;

        }
        /// <summary>
        /// Takes only the first entry of the list. It trims it, splits it on AppSettings.ch and
        /// puts the trimmed first piece in SalesOrderBox. An entry "X", separator, "Y" gives "X".
        /// An empty list leaves the box unchanged.
        /// </summary>
        private void SetSalesOrderFromList(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] aa = _xgdwlst[0].Trim().Split(AppCore.AppSettings.ch);
                SalesOrderBox.Text = aa[0].Trim();
            }
        }
        /// <summary>
        /// Same rule as SetSalesOrderFromList, applied to WorkshopBox.
        /// </summary>
        private void SetWorkshopFromList(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] aa = _xgdwlst[0].Trim().Split(AppCore.AppSettings.ch);
                WorkshopBox.Text = aa[0].Trim();
            }
        }

        /// <summary>
        /// Handles a product picked from the selector. Only the ID, code, name, spec and unit are
        /// written to the grid. The other arguments are received but not stored here.
        /// </summary>
        private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            try
            {
                DataGridView dgv = DetailGrid;

                // If the current cell holds the placeholder text, the product becomes a new row.
                // Otherwise it replaces the product in the current row.
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    // Rows.Add inserts before the grid's new-row line, so the added row sits at
                    // NewRowIndex - 1. For example, with rows 0 and 1 plus the new row at 2, the
                    // new row moves to 3 and the product lands in row 2.
                    dgv.Rows.Add();

                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    // The product ID is kept in the "bm" cell's Tag, not in a visible cell, so
                    // code that reads the ID back must look at that Tag.
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    // Quantity starts at 1, formatted with XswFmtStr_Sl. Overwriting a row resets
                    // its quantity and remark, so an edited quantity is lost.
                    dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);
                    dgv["bz", dgv.NewRowIndex - 1].Value = "";
                }
                else
                {
                    dgv["del", dgv.CurrentCell.RowIndex].Value = "X";//如果用bm.index可以避免掉行的判断
                    dgv["bm", dgv.CurrentCell.RowIndex].Value = hpBM;
                    dgv["bm", dgv.CurrentCell.RowIndex].Tag = hpID;
                    dgv["pm", dgv.CurrentCell.RowIndex].Value = hpPM;
                    dgv["gg", dgv.CurrentCell.RowIndex].Value = hpGG;
                    dgv["dw", dgv.CurrentCell.RowIndex].Value = hpDW;
                    dgv["sl", dgv.CurrentCell.RowIndex].Value = string.Format(AppCore.AppSettings.XswFmtStr_Sl, 1);//放这儿，修改时比较省力
                    dgv["bz", dgv.CurrentCell.RowIndex].Value = "";
                }
                // dgvsum is given column index 5 and the quantity format. The next line then reads
                // the total from the new-row "sl" cell, which is where it is expected after this
                // call.
                BomListBuilder.dgvsum(dgv, 5, AppCore.AppSettings.XswFmtStr_Sl);
                TotalQtyBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                // Any exception, including one caused by a null CurrentCell or cell Value, is
                // shown as a message instead of being thrown further.
                MessageBox.Show(ex.Message);
            }

        }

        private void FrmSczzd_Load(object sender, EventArgs e)
        {
            this.Left = 0;
            this.Top = 0;
            // The form starts in browse mode. UnEditUI also sets isAdd to false.
            UnEditUI();

            // The created-date filter runs from BomListBuilder.FirstDay of today to today. The
            // expected-finish filter runs from FirstDay to LastDay of today.
            CreatedFromDate.Value = BomListBuilder.FirstDay(DateTime.Today);
            CreatedToDate.Value = DateTime.Today;

            ExpectedFinishFromDate.Value = BomListBuilder.FirstDay(DateTime.Today);
            ExpectedFinishToDate.Value = BomListBuilder.LastDay(DateTime.Today);


            // Each filter's operator combo is preset to its second entry (index 1), so these
            // combos must hold at least two items from the designer or this throws.
            OrderNoOperator.SelectedIndex = 1;
            DeptOperator.SelectedIndex = 1;
            DocNoOperator.SelectedIndex = 1;
            RefNoFilter.SelectedIndex = 1;
            HandlerFilter.SelectedIndex = 1;
            CreatorFilter.SelectedIndex = 1;
            AuditorFilter.SelectedIndex = 1;
            CloserFilter.SelectedIndex = 1;
            BranchFilter.SelectedIndex = 1;

            Custom1Operator.SelectedIndex = 1;

            // The closer, creator and auditor combos are all filled from the same tb_06 query. The
            // handler combo is filled with distinct tb_65 s06 values.
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", CloserCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", CreatorCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", AuditorCombo, 1);
            BomListBuilder.setDbtocmb("select distinct s06 from tb_65 order by s06", HandlerCombo, 1);

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", OrderNoFilter, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", DeptFilter, 1);

            BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", Custom1Filter, 1);

            string zdy1 = "";
            // When the custom field has no caption, a default caption is written to tb_07 under
            // key 1901; an existing row only gets s02, so only one row with that key remains.
            zdy1 = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            // A null or empty caption triggers the default. Exist decides between update and
            // insert, so an existing row with an empty s02 is updated and not duplicated.
            if (string.IsNullOrEmpty(zdy1))
            {
                zdy1 = "自己设置";
                ArrayList sqlStr = new ArrayList();
                // The caption is put into the SQL text by string.Format. The fixed default used
                // here contains no quote characters.
                sqlStr.Add(string.Format(AppCore.Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", zdy1));
                AppCore.Sub.ExeSqlNonQuery(sqlStr);
            }
            // The same caption is copied to the edit-page label, the search label and the
            // "danzdy1" list column header, so all three show the same text.
            CustomFieldLabel.Text = zdy1;
            CustomFieldCaptionLabel.Text = CustomFieldLabel.Text;
            ListGrid.Columns["danzdy1"].HeaderText = CustomFieldLabel.Text;

            // Runs the search handler once on load so the list is filled. It passes null
            // EventArgs, so that handler must not read e.
            Bt_Cz_Click(SearchButton, null);
        }
        //***************工具栏
        //退出工具按钮
        private void tsbGb_Click(object sender, EventArgs e)
        {
            // Forces a garbage collection before closing the form.
            GC.Collect();
            this.Close();
        }
        //*************************读列表区域函数*********************************
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            #region==========权限判断==========
            // Adding needs the "i02" right. Without it the form stays in browse mode.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                                "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            EditUI();
            // isAdd is set after EditUI, and stays true until UnEditUI resets it.
            isAdd = true;
            DetailGrid.Rows.Clear();

            DocDatePicker.Value = DateTime.Now;
            // The new order's document time is now, and its expected finish is today plus 10 days
            // at midnight.
            ExpectedFinishDate.Value = DateTime.Today.AddDays(10);

            // These setDbtocmb calls pass no third argument, unlike the filter combos. The first
            // item is selected only when the query returned rows, so an empty result leaves the
            // box blank.
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", SalesOrderBox);
            if (SalesOrderBox.Items.Count > 0) SalesOrderBox.SelectedIndex = 0;

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", WorkshopBox);
            if (WorkshopBox.Items.Count > 0) WorkshopBox.SelectedIndex = 0;

            BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", CustomFieldBox, 1);

            // This placeholder replaces the order number until save. It also makes tsbXG_Click's
            // match against the list's "scdh" fail while adding.
            OrderNoBox.Text = "系统自动生成";
            RefNoBox.Text = "";
            HandlerBox.Text = "";
            BranchBox.Text = "";
            TotalQtyBox.Text = "0";

            lblleft.Text = string.Format("制单人：{0}", AppCore.AppSettings.CurrentOperator.Name);
            lblright.Text = string.Format("审核人：-");
            AuditorLabel.Text = string.Format("工序审核人：-");
            CloserLabel.Text = string.Format("结单人：-");

            // After Clear, a grid that allows new rows still has its new-row line, so row 0 gets
            // the placeholder that selecthp_MyEvnt checks. If the grid allows no new rows, this
            // step is skipped.
            if (DetailGrid.Rows.Count > 0)
            {
                DetailGrid.CurrentCell = DetailGrid["bm", 0];
                DetailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }

        private void tsbXG_Click(object sender, EventArgs e)
        {
            #region==========权限判断==========
            // Modifying needs the "i03" right.
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！",
                                "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            // Editing is refused unless a real list row is selected (not -1 and not the new-row
            // line) and its "scdh" value equals OrderNoBox.Text. This prevents editing details
            // that belong to a different order than the one selected.
            if (ListGrid.CurrentRow == null || ListGrid.CurrentRow.Index == -1 || ListGrid.CurrentRow.Index == ListGrid.NewRowIndex
                || string.IsNullOrEmpty(OrderNoBox.Text) || string.IsNullOrEmpty(ListGrid["scdh", ListGrid.CurrentRow.Index].Value.ToString())
                || ListGrid["scdh", ListGrid.CurrentRow.Index].Value.ToString() != OrderNoBox.Text)
            { MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！",
                               "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

            string bnbh = OrderNoBox.Text;
            // The order is locked once any of s08, s11 or s12 in tb_65 is not '-' for this order
            // number. Single quotes in the number are doubled so it stays one SQL string literal.
            if (BomListBuilder.Exist(string.Format("select top 1 id from tb_65 where (s08<>'-' or s11<>'-' or s12<>'-') and s01='{0}'", bnbh.Replace("'", "''"))))
            { MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return; }

            // isAdd is cleared so a later save treats this as a change to an existing order.
            isAdd = false;
            EditUI();

            // Refilling a combo can replace its text, so the current value is parked in Tag and
            // written back afterwards. For example, if the box shows "A", it still shows "A" after
            // reloading.
            SalesOrderBox.Tag = SalesOrderBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", SalesOrderBox);
            SalesOrderBox.Text = SalesOrderBox.Tag.ToString();

            WorkshopBox.Tag = WorkshopBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", WorkshopBox);
            WorkshopBox.Text = WorkshopBox.Tag.ToString();

            CustomFieldBox.Tag = CustomFieldBox.Text;
            BomListBuilder.setDbtocmb("select s13 from tb_65 where i99=0 order by s13", CustomFieldBox, 1);
            CustomFieldBox.Text = CustomFieldBox.Tag.ToString();

            if (DetailGrid.Rows.Count > 0)
            {
                // The placeholder goes into the last row's "bm" cell. When the grid shows a
                // new-row line, that cell is the new row's, so picking a product there appends a
                // row and does not overwrite an existing product.
                DetailGrid.CurrentCell = DetailGrid["bm", DetailGrid.Rows.Count - 1];
                DetailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }
    }
}
