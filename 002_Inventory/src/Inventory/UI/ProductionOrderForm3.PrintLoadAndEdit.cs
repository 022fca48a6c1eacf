/*
 * Backs the production-order form's printing, its switch between editing and browsing, its
 * start-up and the adding of items to the detail grid. The three print methods each copy
 * detailGrid into a DataTable through GetDgvToTable, build a list of "key|value" strings from
 * header controls and AppSettings, and open a preview form with both. Each print method first
 * checks the operator's i07 right. EditUI and UnEditUI flip the form between editing and browsing;
 * the add and modify handlers call EditUI and set isAdd, which UnEditUI clears. The load handler
 * starts in browse mode, fills the filter combos and the custom-field caption, then calls the
 * reset handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using AppCore;
using System.Collections;
using System.Data.SqlClient;

using System.Drawing.Printing;

namespace Inventory.UI
{
    public partial class ProductionOrderForm3 : Form
    {
        ArrayList pendingSqlList = new ArrayList();

        public ProductionOrderForm3()
        {
            // Must run before anything else here, since every method reads the controls it
            // creates.
            InitializeComponent();
        }

        /// <summary>
        /// Copies the grid cell by cell into a new, unbound DataTable, matching columns by index,
        /// so the printers get a snapshot of what is on screen rather than any underlying data
        /// source.
        /// </summary>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            //定义DataTable
            DataTable dt = new DataTable();

            //循环创建列
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                // Columns take the grid column Name, not its header text, so report fields bind to
                // names such as bm, sl and bz; the DataColumn(string) constructor makes every
                // column a string column.
                DataColumn dc = new DataColumn(dgv.Columns[i].Name.ToString());
                dt.Columns.Add(dc);
            }

            //循环赋值
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // Rows.Count also counts the grid's new row when adding rows is allowed, so the
                // table can end with that row.
                DataRow dr = dt.NewRow();
                for (int j = 0; j < dgv.Columns.Count; j++)
                {
                    // Convert.ToString gives an empty string for a null cell value, so blank cells
                    // copy as "" instead of throwing; numbers are copied in their current string
                    // form.
                    dr[j] = Convert.ToString(dgv.Rows[i].Cells[j].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        /// <summary>
        /// Prints the order through FrmDanPrint, with the detail table and the key|value header
        /// list; rdlcName picks the report layout and also decides whether the custom column
        /// headers are sent.
        /// </summary>
        private void PrintDan(string rdlcName)
        {
            // The "i07" right under production-order management gates every print path; without it
            // the method shows a message and returns before building anything.
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            // The report's dataset is found by this table name, so renaming it breaks the binding
            // unless the report layout changes too.
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string lsqdd = string.Empty;
            string khinfo = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string fz = string.Empty;
            string bm = string.Empty;
            string zdy1 = string.Empty;
            string jedx = string.Empty;
            string shdz = "";
            string lxdh = "";
            string djmc = "";
            // Takes the sl cell of the grid's new row, the same cell selecthp_MyEvnt copies into
            // quantityBox after dgvsum, and passes its displayed text to BomListBuilder.ToDaXie
            // for the jedx field.
            jedx = BomListBuilder.ToDaXie(detailGrid.Rows[this.detailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
            // With iPrintZbMc equal to 1 the zbMc name from settings heads the page; any other
            // value uses softuser.mc.
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }
            string tm2 = Text;
            lsqdd = string.Format("NO.{0}", orderNoBox.Text);
            mm = string.Format("{0}", refNoBox.Text);
            mm2 = string.Format("{0}", orderDatePicker.Value.ToString("yyyy-MM-dd"));
            ml = string.Format("{0}", deptCombo.Text);
            ml2 = string.Format("{0}", customerBox.Text);
            mr = string.Format("{0}", handlerBox.Text);
            fz = string.Format("{0}", branchBox.Text);
            bl = AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);
            ArrayList printList = new ArrayList();
            // Each entry is "key|value" joined with a pipe; the report sees only the keys, so they
            // must stay as they are even where the local variable names differ.
            printList.Add(string.Format("{0}|{1}", "tm1", gsmc));
            printList.Add(string.Format("{0}|{1}", "tm2", tm2));
            printList.Add(string.Format("{0}|{1}", "ml", lsqdd));
            printList.Add(string.Format("{0}|{1}", "mm", mm));
            // Key and variable names cross here: key ml carries the NO.-prefixed order number
            // (lsqdd), key mr the department text (held in ml), and key mr2 the handler text (held
            // in mr).
            printList.Add(string.Format("{0}|{1}", "mr", ml));
            printList.Add(string.Format("{0}|{1}", "ml2", ml2));
            printList.Add(string.Format("{0}|{1}", "mm2", mm2));
            printList.Add(string.Format("{0}|{1}", "mr2", mr));
            printList.Add(string.Format("{0}|{1}", "fz", fz));
            printList.Add(string.Format("{0}|{1}", "bl", bl));
            // br, khinfo, shdz, lxdh and djmc are never filled and go out empty; they are still
            // added so every key the list has always carried is present.
            printList.Add(string.Format("{0}|{1}", "br", br));
            printList.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
            printList.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            printList.Add(string.Format("{0}|{1}", "jedx", jedx));
            printList.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            printList.Add(string.Format("{0}|{1}", "shdz", shdz));
            printList.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            printList.Add(string.Format("{0}|{1}", "djmc", djmc));
            // The signature keys take the whole label text, prefix included, as set in tsbZJ_Click
            // (for example the process-auditor label reads its prefix followed by "-").
            printList.Add(string.Format("{0}|{1}", "qzw1", processAuditorLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw2", closerLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw3", ""));
            #region 打印logo信息
            if (AppSettings.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                printList.Add(string.Format("{0}|{1}", "bm", bm));
            }

            // Layouts whose name contains "_z" also get z1 to z5, the trimmed headers of the five
            // dgvMx_s0x columns, so custom column captions print as the user set them.
            if (rdlcName.IndexOf("_z") >= 0)
            {
                printList.Add(string.Format("{0}|{1}", "z1", detailGrid.Columns["dgvMx_s01"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z2", detailGrid.Columns["dgvMx_s02"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z3", detailGrid.Columns["dgvMx_s03"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z4", detailGrid.Columns["dgvMx_s04"].HeaderText.Trim()));
                printList.Add(string.Format("{0}|{1}", "z5", detailGrid.Columns["dgvMx_s05"].HeaderText.Trim()));
            }
            #endregion
            // The preview opens modeless with Show, so this method returns at once and the form
            // stays usable behind it.
            FrmDanPrint fdp = new FrmDanPrint(ds, rdlcName, printList, dt.TableName);
            fdp.Show();
        }

        /// <summary>
        /// Prints through ReportPreviewForm with a different key set (gsmc, s1, x1, p1 to p20) and
        /// the detail table named sctzdmx; rptFileName picks the report file.
        /// </summary>
        private void PrintDanNew(string rptFileName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            // This layout looks for sctzdmx, unlike the sctzd name that PrintDan and PrintDan_jz
            // use.
            dt.TableName = "sctzdmx";
            ds.Tables.Add(dt);

            string gsmc = "";
            if (AppSettings.iPrintZbMc == 1)
            {
                gsmc = AppSettings.zbMc;
            }
            else
            {
                gsmc = AppSettings.softuser.mc;
            }

            // Fixed captions (p1, p11 to p13, p18) are literal text, while p16 and p15 take label
            // text with a full-width colon appended; empty keys such as p4, p14 and p17 to p20 are
            // still sent.
            ArrayList printList = new ArrayList() {
               string.Format("{0}|{1}","gsmc",gsmc),
               string.Format("{0}|{1}","s1",AppSettings.khInfo_rkd),
                           string.Format("{0}|{1}","x1",(AppSettings.IsTrial==1?AppSettings.softuser.bq:AppSettings.btInfo_rkd)),
               string.Format("{0}|{1}","p1",("生产组装单")),
               string.Format("{0}|{1}","p2",orderNoBox.Text),
               string.Format("{0}|{1}","p3",customerBox.Text),
               string.Format("{0}|{1}","p4",""),
               string.Format("{0}|{1}","p7",orderDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p9",deptCombo.Text),
               string.Format("{0}|{1}","p10",branchBox.Text),
               string.Format("{0}|{1}","p11","对方经办人："),
               string.Format("{0}|{1}","p12","主管："),
               string.Format("{0}|{1}","p13","我方经办人："),
               string.Format("{0}|{1}","p14",""),
               string.Format("{0}|{1}","p16",string.Format("{0}：",label2.Text)),
               string.Format("{0}|{1}","p6",refNoBox.Text),
               string.Format("{0}|{1}","p18",string.Format("{0}：","预计完成")),
               string.Format("{0}|{1}","p8",expectedDatePicker.Value.ToString("yyyy-MM-dd")),
               string.Format("{0}|{1}","p15",string.Format("{0}：",customLabel1.Text)),
               string.Format("{0}|{1}","p5",customCombo1.Text),
               string.Format("{0}|{1}","p17",""),
               string.Format("{0}|{1}","p19",""),
               string.Format("{0}|{1}","p20","")
            };

            // Only dt is passed here; the DataSet ds built above is not handed to this preview.
            ReportPreviewForm fdp = new ReportPreviewForm(dt, rptFileName, printList);
            fdp.Show();
        }

        /// <summary>
        /// Same field list and logo rule as PrintDan, but printed through FrmDanPrint_jz, with no
        /// z1 to z5 headers and no iPrintZbMc choice.
        /// </summary>
        private void PrintDan_jz(string rdlcName)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            DataSet ds = new DataSet();
            DataTable dt = new DataTable();
            dt = GetDgvToTable(this.detailGrid);
            dt.TableName = "sctzd";
            ds.Tables.Add(dt);
            string gsmc = string.Empty;
            string lsqdd = string.Empty;
            string khinfo = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string ml2 = string.Empty;
            string mm2 = string.Empty;
            string mr2 = string.Empty;
            string bl = string.Empty;
            string br = string.Empty;
            string fz = string.Empty;
            string bm = string.Empty;
            string zdy1 = string.Empty;
            string jedx = string.Empty;
            string shdz = "";
            string lxdh = "";
            string djmc = "";
            jedx = BomListBuilder.ToDaXie(detailGrid.Rows[this.detailGrid.NewRowIndex].Cells["sl"].EditedFormattedValue.ToString());
            // The company name is always softuser.mc here, whatever iPrintZbMc holds.
            gsmc = AppSettings.softuser.mc;
            string tm2 = Text;
            lsqdd = string.Format("NO.{0}", orderNoBox.Text);
            mm = string.Format("{0}", refNoBox.Text);
            mm2 = string.Format("{0}", orderDatePicker.Value.ToString("yyyy-MM-dd"));
            ml = string.Format("{0}", deptCombo.Text);
            ml2 = string.Format("{0}", customerBox.Text);
            mr = string.Format("{0}", handlerBox.Text);
            fz = string.Format("{0}", branchBox.Text);
            bl = AppSettings.softuser.bq;
            zdy1 = string.Format("{0}:", label2.Text);
            ArrayList printList = new ArrayList();
            printList.Add(string.Format("{0}|{1}", "tm1", AppSettings.softuser.mc));
            printList.Add(string.Format("{0}|{1}", "tm2", tm2));
            printList.Add(string.Format("{0}|{1}", "ml", lsqdd));
            printList.Add(string.Format("{0}|{1}", "mm", mm));
            printList.Add(string.Format("{0}|{1}", "mr", ml));
            printList.Add(string.Format("{0}|{1}", "ml2", ml2));
            printList.Add(string.Format("{0}|{1}", "mm2", mm2));
            printList.Add(string.Format("{0}|{1}", "mr2", mr));
            printList.Add(string.Format("{0}|{1}", "fz", fz));
            printList.Add(string.Format("{0}|{1}", "bl", bl));
            printList.Add(string.Format("{0}|{1}", "br", br));
            printList.Add(string.Format("{0}|{1}", "url", "http://www.vendor.example"));
            printList.Add(string.Format("{0}|{1}", "zdy1", zdy1));
            printList.Add(string.Format("{0}|{1}", "jedx", jedx));
            printList.Add(string.Format("{0}|{1}", "khinfo", khinfo));
            printList.Add(string.Format("{0}|{1}", "shdz", shdz));
            printList.Add(string.Format("{0}|{1}", "lxdh", lxdh));
            printList.Add(string.Format("{0}|{1}", "djmc", djmc));
            printList.Add(string.Format("{0}|{1}", "qzw1", processAuditorLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw2", closerLabel.Text));
            printList.Add(string.Format("{0}|{1}", "qzw3", ""));

            if (AppSettings.PrintLogo == 1)
            {
                bm = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
                printList.Add(string.Format("{0}|{1}", "bm", bm));
            }
            FrmDanPrint_jz fdp = new FrmDanPrint_jz(ds, rdlcName, printList, dt.TableName);
            fdp.Show();
        }

        /// <summary>
        /// Puts the form into editing: the list side is locked, the browse toolbar is hidden, and
        /// header fields plus the editable detail columns open up; isAdd is set by the caller, not
        /// here.
        /// </summary>
        public void EditUI()
        {
            // Disabling listGrid and listGroup keeps the list selection fixed while the detail
            // panel holds the order being edited.
            listGrid.Enabled = false;
            listGroup.Enabled = false;

            editButton.Visible = false;
            deleteButton.Visible = false;
            printDropDown.Visible = false;
            exportButton.Visible = false;
            addButton.Visible = false;
            auditButton.Visible = false;
            sendButton.Visible = false;
            closeOrderButton.Visible = false;
            reopenOrderButton.Visible = false;

            cancelButton.Visible = true;
            saveButton.Visible = true;

            orderNoBox.Enabled = true;
            refNoBox.Enabled = true;
            customerBox.Enabled = true;
            deptCombo.Enabled = true;
            orderDatePicker.Enabled = true;
            expectedDatePicker.Enabled = true;
            handlerBox.Enabled = true;
            branchBox.Enabled = true;
            this.customCombo1.Enabled = true;
            this.btn_Select.Enabled = true;
            this.btn_Select2.Enabled = true;
            // The del column becomes visible and sl, bz and the five custom columns become
            // editable; the bm, pm, gg and dw columns stay as they are, so items change only
            // through the item picker.
            detailGrid.Columns["del"].Visible = true;
            detailGrid.Columns["sl"].ReadOnly = false;
            detailGrid.Columns["bz"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s01"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s02"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s03"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s04"].ReadOnly = false;
            detailGrid.Columns["dgvMx_s05"].ReadOnly = false;
            // Switches to the second tab, where the detail grid being edited is shown.
            tabControl.SelectedIndex = 1;
        }

        /// <summary>
        /// Returns the form to browsing: list enabled, header and detail read-only, save and cancel
        /// hidden, and isAdd cleared.
        /// </summary>
        public void UnEditUI()
        {
            listGrid.Enabled = true;
            listGroup.Enabled = true;

            // editButton, deleteButton, addButton, auditButton and sendButton are hidden here as
            // well, and printDropDown is left as it is, so whatever shows them again has to run
            // after this call.
            editButton.Visible = false;
            deleteButton.Visible = false;
            exportButton.Visible = true;
            addButton.Visible = false;
            auditButton.Visible = false;
            sendButton.Visible = false;
            closeOrderButton.Visible = true;
            reopenOrderButton.Visible = true;

            saveButton.Visible = false;
            cancelButton.Visible = false;
            orderNoBox.Enabled = false;
            refNoBox.Enabled = false;
            customerBox.Enabled = false;
            deptCombo.Enabled = false;
            orderDatePicker.Enabled = false;
            expectedDatePicker.Enabled = false;
            handlerBox.Enabled = false;
            branchBox.Enabled = false;
            // Clearing isAdd here means a cancelled or saved add never leaves the form thinking
            // the next edit is an add.
            isAdd = false;
            this.customCombo1.Enabled = false;
            this.btn_Select.Enabled = false;
            this.btn_Select2.Enabled = false;
            detailGrid.Columns["del"].Visible = false;
            detailGrid.Columns["sl"].ReadOnly = true;
            detailGrid.Columns["bz"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s01"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s02"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s03"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s04"].ReadOnly = true;
            detailGrid.Columns["dgvMx_s05"].ReadOnly = true;
        }

        /// <summary>
        /// Takes only the first entry of the list, splits it on AppSettings.ch and puts the trimmed
        /// first part into customerBox; an empty list leaves the box unchanged.
        /// </summary>
        private void SetOrderFromList(List<string> _xgdwlst)
        {
            if (_xgdwlst.Count > 0)
            {
                string[] txtddkh_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                customerBox.Text = txtddkh_str[0].Trim();
            }
        }

        //生产部门
        private void SetDeptFromList(List<string> _xgdwlst)
        {
            // Same as SetOrderFromList, but the first part goes into deptCombo.
            if (_xgdwlst.Count > 0)
            {
                string[] txtscbm_str = _xgdwlst[0].Trim().Split(AppSettings.ch);
                deptCombo.Text = txtscbm_str[0].Trim();
            }
        }

        /// <summary>
        /// Handles a picked item: only hpID, hpBM, hpPM, hpGG and hpDW are used, with the quantity
        /// set to 1 and the remark cleared; the price, stock and hpz fields are ignored.
        /// </summary>
        void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW, decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz, string hpz1, string hpz2, string hpz3, string hpLb)
        {
            try
            {
                DataGridView dgv = this.detailGrid;

                // If the current cell still shows the add-item placeholder, a new row is added;
                // otherwise the item overwrites whatever row the cursor is on.
                if (dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
                {
                    //如果当前行的单元值是“点击这里添加货品”就增加新行
                    dgv.Rows.Add();

                    // After Rows.Add the grid's new row moves down by one, so NewRowIndex - 1 is
                    // the row just added.
                    dgv["del", dgv.NewRowIndex - 1].Value = "X";
                    dgv["bm", dgv.NewRowIndex - 1].Value = hpBM;
                    // The item id travels in the bm cell's Tag, not its Value, so code that reads
                    // rows back must read Tag for the id.
                    dgv["bm", dgv.NewRowIndex - 1].Tag = hpID;
                    dgv["pm", dgv.NewRowIndex - 1].Value = hpPM;
                    dgv["gg", dgv.NewRowIndex - 1].Value = hpGG;
                    dgv["dw", dgv.NewRowIndex - 1].Value = hpDW;
                    // Quantity starts at 1 formatted with XswFmtStr_Sl, so it matches the number
                    // format the sum step uses.
                    dgv["sl", dgv.NewRowIndex - 1].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);

                    dgv["bz", dgv.NewRowIndex - 1].Value = "";
                }
                else
                {
                    // The current row is reused: its code, name, spec, unit and id are replaced,
                    // and its quantity and remark reset to 1 and empty.
                    dgv["del", dgv.CurrentCell.RowIndex].Value = "X";
                    dgv["bm", dgv.CurrentCell.RowIndex].Value = hpBM;
                    dgv["bm", dgv.CurrentCell.RowIndex].Tag = hpID;
                    dgv["pm", dgv.CurrentCell.RowIndex].Value = hpPM;
                    dgv["gg", dgv.CurrentCell.RowIndex].Value = hpGG;
                    dgv["dw", dgv.CurrentCell.RowIndex].Value = hpDW;
                    dgv["sl", dgv.CurrentCell.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);

                    dgv["bz", dgv.CurrentCell.RowIndex].Value = "";
                }

                // After the grid is summed, quantityBox takes the text of the new row's sl cell;
                // Value.ToString throws if that cell is null, which lands in the catch below.
                BomListBuilder.dgvsum(dgv, 5, AppSettings.XswFmtStr_Sl);
                quantityBox.Text = dgv["sl", dgv.NewRowIndex].Value.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets up the form in browse mode: position, default date ranges, filter combos, the
        /// custom-field caption, then a reset to populate the list.
        /// </summary>
        private void FrmSczzd_Fx_Load(object sender, EventArgs e)
        {
            // Places the form at the top-left of its parent or screen.
            this.Left = 0;
            this.Top = 0;

            UnEditUI();

            // Order dates default from the first day of this month to today; expected dates cover
            // the whole month from FirstDay to LastDay.
            orderDateFromPicker.Value = BomListBuilder.FirstDay(DateTime.Today);
            orderDateToPicker.Value = DateTime.Today;
            expectedFromPicker.Value = BomListBuilder.FirstDay(DateTime.Today);
            expectedToPicker.Value = BomListBuilder.LastDay(DateTime.Today);


            // Every filter mode combo starts at index 1, so each needs at least two items in the
            // designer or this throws.
            processOrderFilter.SelectedIndex = 1;
            processDeptFilter.SelectedIndex = 1;
            processOrderNoFilter.SelectedIndex = 1;
            processRefNoFilter.SelectedIndex = 1;
            processHandlerFilter.SelectedIndex = 1;
            processMakerFilter.SelectedIndex = 1;
            processAuditorFilter.SelectedIndex = 1;
            processCloserFilter.SelectedIndex = 1;
            processBranchFilter.SelectedIndex = 1;
            this.customFilter1.SelectedIndex = 1;
            // Closer, maker and auditor combos share one tb_06 query; the other combos come from
            // tb_55 and tb_02 with the same i01 and i99 conditions the edit handlers use.
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", closerCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", makerCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_06 order by s01", auditorCombo, 1);
            BomListBuilder.setDbtocmb("select distinct s06 from tb_55 order by s06", handlerSearchCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", orderSearchCombo, 1);
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", deptSearchCombo, 1);
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", this.customSearchCombo1, 1);
            string s02 = "";
            // The caption for the custom field is stored in tb_07 under i99=1901. When it is
            // missing, a default is written back so later loads find it; an existing row for 1901
            // only gets s02, so its other settings are kept and only one row remains.
            s02 = Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(s02))
            {
                s02 = "自己设置";
                ArrayList sqlList_t1 = new ArrayList();
                sqlList_t1.Add(string.Format(Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", s02));
                Sub.ExeSqlNonQuery(sqlList_t1);
            }
            // Both caption labels and the danzdy1 list header show the same text, so the list
            // column and the detail field carry one name.
            this.customLabel1.Text = s02;
            this.customLabel1Text.Text = this.customLabel1.Text;
            listGrid.Columns["danzdy1"].HeaderText = customLabel1.Text;
            // Calls the reset handler directly with a null EventArgs, so that handler must not
            // read e.
            Bt_Cz_Click(this.resetButton, null);

        }    
        
        /// <summary>
        /// Runs a full garbage collection and then closes the form.
        /// </summary>
        private void tsbGb_Click(object sender, EventArgs e)
        {
            GC.Collect();
            this.Close();
        }

        /// <summary>
        /// Starts a new order, gated by the "i02" right: switch to editing, mark isAdd, clear the
        /// detail grid and fill the header with defaults.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i02"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            EditUI();
            // isAdd is set after EditUI because EditUI does not touch it and UnEditUI is what
            // resets it.
            isAdd = true;

            // Rows.Clear removes all item rows; the grid's new row, if adding is allowed, remains
            // and receives the placeholder below.
            detailGrid.Rows.Clear();
            orderDatePicker.Value = DateTime.Now;
            // The expected date defaults to ten days after today, for example an order started on
            // the 5th expects the 15th.
            expectedDatePicker.Value = System.DateTime.Today.AddDays(10);

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", customerBox);
            if (customerBox.Items.Count > 0)
            {
                // The first customer and department are pre-selected only when the lists are not
                // empty, since SelectedIndex 0 on an empty combo throws.
                customerBox.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", deptCombo);
            if (deptCombo.Items.Count > 0)
            {
                deptCombo.SelectedIndex = 0;
            }

            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", customCombo1, 1);

            // The order number box shows placeholder text instead of a real number.
            orderNoBox.Text = "系统自动生成";
            refNoBox.Text = "";
            handlerBox.Text = "";
            branchBox.Text = "";
            quantityBox.Text = "0";
            lblleft.Text = string.Format("制单人：{0}", AppSettings.CurrentOperator.Name);
            lblright.Text = string.Format("审核人：-");
            processAuditorLabel.Text = string.Format("工序审核人：-");
            closerLabel.Text = string.Format("结单人：-");
            // Row 0 gets the add-item placeholder, which selecthp_MyEvnt looks for to decide
            // whether to add a row.
            if (detailGrid.Rows.Count > 0)
            {
                detailGrid.CurrentCell = detailGrid["bm", 0];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }

        /// <summary>
        /// Opens the shown order for editing, gated by the "i03" right, after checking that the
        /// list row and the header refer to the same order and that it is neither audited nor
        /// closed.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            // Blocks editing unless a real list row is current (not null, not -1, not the new row)
            // and its scdh value equals the order number shown in the header.
            if (listGrid.CurrentRow == null
                || listGrid.CurrentRow.Index == -1
                || listGrid.CurrentRow.Index == listGrid.NewRowIndex
                || string.IsNullOrEmpty(orderNoBox.Text)
                || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString())
                 || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNoBox.Text
                )
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            #region 已经审核的或者已经结单的不允许修改

            string scdh_xg = orderNoBox.Text;
            // Single quotes in the order number are doubled so it stays one SQL string literal;
            // any s08, s11 or s12 other than "-" for this s01 blocks the edit.
            if (BomListBuilder.Exist(string.Format(
                "select top 1 id from tb_55 where (s08<>'-' or s11<>'-' or s12<>'-') and s01='{0}'",
                 scdh_xg.Replace("'", "''")
                )))
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }
            #endregion
            // isAdd is cleared before EditUI so the later save treats this as a change to an
            // existing order.
            isAdd = false;
            EditUI();

            // Each combo's current text is parked in its Tag, the combo is reloaded, then the text
            // is put back, so the order keeps its own values after the list is refreshed.
            this.customerBox.Tag = this.customerBox.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01 in (0,2) order by s01", customerBox);
            this.customerBox.Text = this.customerBox.Tag.ToString();

            this.deptCombo.Tag = this.deptCombo.Text;
            BomListBuilder.setDbtocmb("select s01 from tb_02 where i01=2 order by s01", deptCombo);
            this.deptCombo.Text = this.deptCombo.Tag.ToString();

            this.customCombo1.Tag = this.customCombo1.Text;
            BomListBuilder.setDbtocmb("select s13 from tb_55 where i99=0 order by s13", customCombo1, 1);
            this.customCombo1.Text = this.customCombo1.Tag.ToString();
            // The placeholder goes into the last row, which is the grid's new row when adding is
            // allowed, so picking an item there appends rather than overwriting an existing line.
            if (detailGrid.Rows.Count > 0)
            {
                detailGrid.CurrentCell = detailGrid["bm", detailGrid.Rows.Count - 1];
                detailGrid.CurrentCell.Value = "点击这里添加货品";
            }
        }

    }
}
