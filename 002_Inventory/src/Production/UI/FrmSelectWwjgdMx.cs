/*
 * Shows the order lines that belong to the party name passed to the constructor and lets the user
 * pick some of them. Each search builds one SQL query from the filter controls in the group box,
 * joining tb_205 order headers to tb_206 lines and to tb_01 products. ShowDb then runs the query,
 * applies three quantity filters in memory and fills the grid. Double-clicking a row, or ticking
 * rows and pressing the add button, turns each row into a twenty-field pipe-separated string and
 * raises e_return_select_lst. The load handler sets defaults, reads custom column headers stored
 * under key 1901 in tb_07, fills the dropdowns and runs the first search.
 */
global using FrmSelectWwjgdMx = Production.UI.FrmSelectWwjgdMx;
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using belbenor;
using Shared;
using System.Collections;
using System.Text.RegularExpressions;
using System.Threading;

namespace Production.UI
{
    public partial class FrmSelectWwjgdMx : Form
    {
        #region 相关事件
        /// <summary>
        /// Raised by Dgv_CellDoubleClick with a one-item list and by bt_add_Click with one item per
        /// ticked row. Each item is one grid row as twenty '|'-separated fields. A subscriber is
        /// expected to be attached before either of those runs.
        /// </summary>
        public event return_select_lst_forWwjgd e_return_select_lst;
        #endregion 

        /// <summary>
        /// Party name from the constructor. It appears in the window title, is an equality filter
        /// on tb_205.s03 in every search, and limits the order numbers offered in cmbysdh.
        /// </summary>
        string _khmc = "";
        bool bFastMode = true; 
        /// <summary>
        /// Cleared only when a search comes back with no data rows, so the hint appears once, on
        /// the first empty result, and not again for this form instance.
        /// </summary>
        bool bIsFirstLoad = true; //第一次加载，如果为空，则提示 你可以到【委外加工】界面中先添加一些单据！
        /// <summary>
        /// The painting styles are set before InitializeComponent. AppHelper.YouHuaDgv has to come
        /// after it because Dgv is only created there.
        /// </summary>
        public FrmSelectWwjgdMx(string _xgdw)
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true); UpdateStyles();
            _khmc = _xgdw;
            InitializeComponent();
            AppHelper.YouHuaDgv(this.Dgv);
        }
        /// <summary>
        /// Static, so one flag is shared by every instance of the form; tdStart sets it and tdStop
        /// clears it.
        /// </summary>
        private static bool isRuning = false;
        
        /// <summary>
        /// Background thread started by tdStart to show the waiting dialog; static and shared like
        /// isRuning.
        /// </summary>
        static Thread TD;

        /// <summary>
        /// Shows the shared wait service with a fixed text that always reports one second. Any
        /// exception from the service is swallowed so the caller carries on without it.
        /// </summary>
        private void ShowWaitForm()
        {
            try
            {
                WaitFormService.Show();
                //循环
                WaitFormService.SetText(string.Format("正在执行 ，请耐心等待....已耗时{0}秒", 1));
            }
            catch
            {
            }
        }
        /// <summary>
        /// Runs on TD itself, so the modal frmWaiting is owned by that background thread and stays
        /// up until the thread ends.
        /// </summary>
        private void ShowWaitFrm()
        {
            if (TD.IsAlive)
            {                
                frmWaiting frm = new frmWaiting("正在努力加载中！请稍候...");
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// The old reference is dropped and a new background thread is made on every call.
        /// IsBackground keeps the thread from holding the process open.
        /// </summary>
        private void tdStart()
        {
            isRuning = true;
            TD = null;
            TD = new System.Threading.Thread(ShowWaitFrm);
            TD.IsBackground = true;
            TD.Start();
        }
        /// <summary>
        /// Ends the thread started by tdStart and drops the reference. It needs TD to be non-null,
        /// so it must follow a tdStart call.
        /// </summary>
        private void tdStop()
        {
            isRuning = false;
            TD.Abort();
            TD = null;
        }


        ///<summary>
        ///GetDgvToTable(DataGridView dgv):将DataGridView中的数据转换为DataTable数据集
        ///</summary>
        ///<parame name="dgv">需要转换的DataGridView对象</parame>
        ///<return>包含DataGridView数据的DataTable对象</return>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            // Copies the grid into an all-string DataTable with one column per grid column, named
            // by the grid column Name. Convert.ToString turns null cell values into empty strings.
            // Every row in dgv.Rows is copied, including the row at NewRowIndex, so whatever that
            // row holds becomes the last table row.
            DataTable dt = new DataTable();//创建DataTable
            //列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)//创建表格标题
            {
                DataColumn dc_value = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc_value);
            }
            //循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr_value = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    dr_value[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr_value);
            }
            return dt;
        }
        /// <summary>
        /// Replaces the combo's items with the strings returned by dbSub.GetStrLst for the query.
        /// An empty result leaves the combo with no items.
        /// </summary>
        public static void setDbtocmb(String sqlstr, ComboBox cmb)
        {//加载下拉框数据
            ArrayList items = new ArrayList();
            items = dbSub.GetStrLst(sqlstr);//获取下拉框内容

            cmb.Items.Clear();
            if (items.Count > 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    cmb.Items.Add(items[i].ToString());
                }
            }

        }
        /// <summary>
        /// Commas are removed first, so "1,234.5" is checked as "1234.5" and passes. "1.2.3" fails
        /// on the two dots, "5-" fails both anchored patterns, ".5" and "-5" pass, and an empty
        /// string fails because both anchored patterns need at least one digit.
        /// </summary>
        public bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex("[^0-9.-]");     //匹配不是数字的字符
            Regex decimalMultiDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");//  小数点多于一个的字符
            Regex minusMultiDotRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*"); //减号多于1个的字符
            string decimalRegex = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$"; //小数
            string minusRegex = "^([-]|[0-9])[0-9]*$"; //整数
            Regex splitDecimalRegex = new Regex("(" + decimalRegex + ")|(" + minusRegex + ")");//数字切割表达式
            return (!notNumberRegex.IsMatch(strNumber)      //不是数字返回false
                    && !decimalMultiDotRegex.IsMatch(strNumber)  //两个以上小数点返回false
                    && !minusMultiDotRegex.IsMatch(strNumber) //两个以上减号返回false
                    && splitDecimalRegex.IsMatch(strNumber));  //有非数字和负号和点返回false
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; "O'Neil"
        /// becomes "O''Neil". A null value gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Adds column rsl and column rje over every data row below NewRowIndex, counting blank or
        /// null cells as 0. It writes both totals into the new row, with the label "合计" two columns
        /// left of rsl, so rsl must be at least 2. With quantities 3 and 4.5 the quantity total
        /// reads "7.5", and the amount total is formatted with XswFmtStr_Je.
        /// </summary>
        public static void sum(RowMergeView dgv, int rsl, int rje)
        {
            decimal zje = 0, zje2 = 0;
            
            decimal tj1, tj2;
            tj1 = 0; tj2 = 0;

            // More than one row means at least one data row besides the new-row placeholder.
            if (dgv.Rows.Count > 1)
            {
               
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                   
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        tj1 = 0;
                    }
                    else
                    {
                        tj1 = AppHelper.StrToDecimal(dgv[rsl, i].Value);
                    }

                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        tj2 = 0;
                    }
                    else
                    {
                        tj2 = AppHelper.StrToDecimal(dgv[rje, i].Value);
                    }

                    zje += tj1;
                    zje2 += tj2;
                }

                dgv[rsl - 2, (dgv.NewRowIndex)].Value = "合计";
                dgv[rsl - 2, (dgv.NewRowIndex)].Style.ForeColor = Color.Red;

                
                    dgv[rsl, dgv.NewRowIndex].Value = zje.ToString();                
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;

                dgv[rje, dgv.NewRowIndex].Value = string.Format(AppSettings.XswFmtStr_Je, zje2);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
            }
            else
            {
                // With no data rows, the three total cells are blanked, but only when the grid has
                // a new row to hold them.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, (dgv.NewRowIndex)].Value = "";
                    dgv[rsl, dgv.NewRowIndex].Value = "";
                    dgv[rje, dgv.NewRowIndex].Value = "";
                }
            }
        }

        /// <summary>
        /// Writes the first ColumnCount - ix columns as tab-separated text into a file the user
        /// picks with an .xls extension. The output is a blank first line, then the header texts,
        /// then the data rows.
        /// </summary>
        private void DgvToCsv(DataGridView dgv, String fileName, int ix)
        {
            SaveFileDialog mySaveFileDialog = new SaveFileDialog();//定义一个保存文件的对话框
            mySaveFileDialog.Filter = "Excel文件(*.xls)|*.xls";//文件的类型
            mySaveFileDialog.FilterIndex = 0;//过滤器，保存类型索引
            mySaveFileDialog.Title = "将数据保存为Excel文件";//标题
            mySaveFileDialog.FileName = fileName;//默认文件名

            if (mySaveFileDialog.ShowDialog() == DialogResult.OK) //打开保存的Dialog对话框
            {

                Stream myStream;//实例一个流对象
                myStream = mySaveFileDialog.OpenFile();//获取流对象

                // Encoding.GetEncoding(0) selects the system default code page, so the text is
                // written in the local ANSI encoding.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0));
                string line = "";
                try
                {
                    sw.WriteLine("");
                    //第一行
                    for (int i = 0; i < dgv.ColumnCount - ix; i++)
                    {
                        if (i > 0)
                        {
                            line += "\t";
                        }
                        line += dgv.Columns[i].HeaderText;
                    }
                    sw.WriteLine(line);
                    // IntZs caps the number of rows written. When both settings match the values
                    // decoded by StringCipher.jie, every grid row is written. Otherwise at most
                    // IntZs rows are written, or fewer if the grid has fewer.
                    int IZs = AppSettings.IntZs;
                    //判断前端还是后端
                    if (IZs == Convert.ToInt32(StringCipher.jie("omtfwamS7JE=")) && AppSettings.IsTrial != Convert.ToInt32(StringCipher.jie("f6GWqlISErk=")))
                    {//如果是后台
                        IZs = dgv.Rows.Count;
                    }
                    else if (dgv.Rows.Count < IZs)
                    {
                        IZs = dgv.Rows.Count;
                    }
                    //处理
                    for (int j = 0; j < IZs; j++)
                    {
                        string line1 = "";
                        for (int i = 0; i < dgv.Columns.Count - ix; i++)
                        {
                            if (i > 0)
                            {
                                line1 += "\t";
                            }
                            if (dgv.Rows[j].Cells[i].Value == null)
                            {
                                line1 = line1 + "";
                            }
                            else
                            {
                                line1 += dgv.Rows[j].Cells[i].Value.ToString().Trim();
                            }
                        }
                        sw.WriteLine(line1);

                    }
                    // The writer and stream are closed before asking to open the file, so the file
                    // is complete when it is opened. The finally block closes them again for the
                    // path where writing throws; a second Close has no effect.
                    sw.Close();
                    myStream.Close();
                    if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(mySaveFileDialog.FileName);
                    }
                }
                catch (Exception ef)
                {
                    MessageBox.Show(ef.ToString());
                }
                finally
                {
                    sw.Close();
                    myStream.Close();
                }
            }
        }


        #region 界面操作

        /// <summary>
        /// Runs once when the form loads and ends by running the first search, so every default set
        /// here shapes that first result.
        /// </summary>
        private void FrmRkTj_Load(object sender, EventArgs e)
        {
            this.Text = string.Format("以下是需要由加工商《{0}》进行委外加工入库的货品", _khmc);

            DateTime dt = DateTime.Now;
            dtTo.Value = System.DateTime.Now;
            // The order-date range covers roughly the last month. On the 15th of a month it starts
            // at midnight on the 16th of the previous month and ends now.
            dtFrom.Value = System.Convert.ToDateTime(dt.AddMonths(-1).AddDays(1).ToString("yyyy-MM-dd 00:00:00"));
            
            // The second date range, used only when chkdt2 is ticked, defaults to the whole
            // current month through AppHelper.FirstDay and LastDay.
            dtFrom2.Value = AppHelper.FirstDay(DateTime.Now);
            dtTo2.Value = AppHelper.LastDay(DateTime.Now);

            // Operator defaults: department and processor match exactly, text fields use "包含"
            // (contains), and the three numeric filters use "大于" (greater than).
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

            // Restores the saved column layout under the key "wwjgdmx_select". The save, reset and
            // column-setup handlers below use the same key.
            AppHelper.showColsOrder("wwjgdmx_select", Dgv);
            // Operators flagged NoSeeCbj never see the price and amount columns; this runs after
            // the layout restore, so it wins over a saved layout.
            if (AppSettings.CurrentOperator.NoSeeCbj)
            {
                Dgv.Columns["dj"].Visible = Dgv.Columns["je"].Visible = false;
            }

            //自定义表头
            string columnSetup = "";
            // The stored text is five header/flag pairs. Fields 0, 2, 4, 6 and 8 are header texts,
            // and fields 1, 3, 5, 7 and 9 are flags, where "1" shows the column. The value must
            // split on AppSettings.ch into at least ten fields for the index reads below.
            columnSetup = dbSub.GetOneStr("select s01 from tb_07 where i99=1901");
            // When nothing is stored yet, a default with five visible columns is written. An
            // existing row for key 1901 only gets s01, so a single row is kept.
            if (string.IsNullOrEmpty(columnSetup))
            {
                columnSetup = "自定义一|1|自定义二|1|自定义三|1|自定义四|1|自定义五|1";
                ArrayList sl = new ArrayList();
                sl.Add(string.Format(dbSub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s01='{0}' where i99=1901" : "insert into tb_07 (s01,i99) values ('{0}',1901)", columnSetup));
                dbSub.ExeSqlNonQuery(sl);
            }
            string[] columnFields = columnSetup.Trim().Split(AppSettings.ch);
            Dgv.Columns["dgvMx_s01"].HeaderText = columnFields[0].Trim();
            Dgv.Columns["dgvMx_s02"].HeaderText = columnFields[2].Trim();
            Dgv.Columns["dgvMx_s03"].HeaderText = columnFields[4].Trim();
            Dgv.Columns["dgvMx_s04"].HeaderText = columnFields[6].Trim();
            Dgv.Columns["dgvMx_s05"].HeaderText = columnFields[8].Trim();

            if (columnFields[1].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s01"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s01"].Visible = false;
            }
            if (columnFields[3].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s02"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s02"].Visible = false;
            }

            if (columnFields[5].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s03"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s03"].Visible = false;
            }
            if (columnFields[7].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s04"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s04"].Visible = false;
            }
            if (columnFields[9].Trim() == "1")
            {
                Dgv.Columns["dgvMx_s05"].Visible = true;
            }
            else
            {
                Dgv.Columns["dgvMx_s05"].Visible = false;
            }

            #region 货品自定义1、2、3、4、5
            // Custom header captions come from application settings. The hpz1 to hpz3 filter rows
            // share their column's show flag, and btSearch_Click applies an hpz filter only while
            // its text box is visible, so hidden fields never filter.
            lbldanzdy1.Text = AppHelper.WwjgdZdy1;
            Dgv.Columns["danzdy1"].HeaderText = AppHelper.WwjgdZdy1;

            Dgv.Columns["hpz1"].HeaderText = AppSettings.HpZdy1;
            Dgv.Columns["hpz2"].HeaderText = AppSettings.HpZdy2;
            Dgv.Columns["hpz3"].HeaderText = AppSettings.HpZdy3;
            Dgv.Columns["hpz4"].HeaderText = AppHelper.HpZdy4;
            Dgv.Columns["hpz5"].HeaderText = AppHelper.HpZdy5;

            Dgv.Columns["hpz1"].Visible = AppHelper.HpZdy1Show;
            Dgv.Columns["hpz2"].Visible = AppHelper.HpZdy2Show;
            Dgv.Columns["hpz3"].Visible = AppHelper.HpZdy3Show;
            Dgv.Columns["hpz4"].Visible = AppHelper.HpZdy4Show;
            Dgv.Columns["hpz5"].Visible = AppHelper.HpZdy5Show;

            lblhpz1.Text = AppSettings.HpZdy1;
            lblhpz1.Visible = AppHelper.HpZdy1Show;
            gxfhpz1.Visible = AppHelper.HpZdy1Show;
            txthpz1.Visible = AppHelper.HpZdy1Show;
            // Index 0 is "包含", so each product-field filter starts as a contains match.
            gxfhpz1.SelectedIndex = 0;


            lblhpz2.Text = AppSettings.HpZdy2;
            lblhpz2.Visible = AppHelper.HpZdy2Show;
            gxfhpz2.Visible = AppHelper.HpZdy2Show;
            txthpz2.Visible = AppHelper.HpZdy2Show;
            gxfhpz2.SelectedIndex = 0;

            lblhpz3.Text = AppSettings.HpZdy3;
            lblhpz3.Visible = AppHelper.HpZdy3Show;
            gxfhpz3.Visible = AppHelper.HpZdy3Show;
            txthpz3.Visible = AppHelper.HpZdy3Show;
            gxfhpz3.SelectedIndex = 0;
            #endregion

            // Dropdown lists are filled only when auto-loading is on (iNoAutoLoad is 0). Otherwise
            // these combos stay empty but can still be typed into.
            if (AppHelper.iNoAutoLoad == 0)
            {
                AppHelper.setDbtocmb("select s01 from tb_45 where s08<>'-' order by s01", cmbddhm, 1);
                AppHelper.setDbtocmb_ForXgdw(cmbxgdw, 0, 2);
                // Cleared after filling so the department filter starts empty and the first search
                // is not narrowed by it.
                cmbxgdw.Text = "";
                AppHelper.setDbtocmb("select s13 from tb_205 where s08<>'-' order by s13", cmbdanzdy1, 1);
                AppHelper.setDbtocmb("select distinct s06 from tb_205 order by s06", cmbjbr, 1);

                AppHelper.setDbtocmb_ForXgdw(cmbddkh,0,1);
            }

            // Always filled, with this party's order numbers where s08 is not '-' and s11 is '-'.
            // These match the search's base condition and the default still-open filter.
            AppHelper.setDbtocmb(string.Format("select s01 from tb_205 where s08<>'-' and s11='-' and s03='{0}' order by s01", SqlText(_khmc)), cmbysdh, 1);

            btSearch_Click(null, null);
        }

        /// <summary>
        /// Builds the SQL from the filter controls, lets ShowDb fill the grid, then restores the UI
        /// and reports the row count and elapsed time.
        /// </summary>
        private void btSearch_Click(object sender, EventArgs e)
        {
            DateTime aTime = System.DateTime.Now;

            //获取当前鼠标位置，并在执行时将鼠标移到特定位置            
            int[] pointold = new int[2] { Cursor.Position.X, Cursor.Position.Y };
            // The cursor is swapped for the image at AppHelper.sMousePic and the pointer is moved
            // to AppHelper.iMouseNew while the query runs. pointold keeps the original position,
            // which is restored at the end.
            Bitmap bmp = (Bitmap)Bitmap.FromFile(AppHelper.sMousePic);
            this.Cursor = AppHelper.SetCursor(bmp, new Point(0, 0));
            Cursor.Position = new Point(AppHelper.iMouseNew[0], AppHelper.iMouseNew[1]);
            string s_return_str = this.Text;
            // The button's own Tag holds its caption while it shows the busy text. The group box
            // is disabled so filters cannot change mid-query.
            btSearch.Tag = btSearch.Text;
            btSearch.Text = "执行中,请稍等!";
            gp.Enabled = false;

            string tjfrom = string.Empty;
            string tjto = string.Empty;
            // "B" is not a date format specifier, so it is copied literally. The result is a
            // nine-character string such as "B" plus eight digits, which lines up with
            // LEFT(TB_205.ST,9) in the date condition below. Fixed width keeps the string
            // comparison in date order.
            tjfrom = dtFrom.Value.ToString("ByyyyMMdd");
            tjto = dtTo.Value.ToString("ByyyyMMdd");
            // The aliases match the column names ShowDb reads from the result (dh, bm, hpid, ddsl
            // and so on). A column renamed here must also be renamed there.
            string sql_str = "select tb_205.s01 as dh,tb_205.s02 as ysdh,tb_205.s03 as ddkh,tb_205.s04 as xgdw,"
                + "tb_205.s12 as ry,"
                + "tb_205.s06 as jbr,tb_205.s07 as zdr,tb_205.s08 as shr,tb_205.s11 as jdr,tb_205.s09 as djfz,tb_205.s20 as rq,tb_205.s19 as rq2,"
                + "tb_01.id as hpid,tb_01.s01 as bm,tb_01.s02 as pm,tb_01.s03 as gg,tb_01.s04 as lb,tb_01.s05 as dw,"
                + "tb_206.d01 as ddsl,tb_206.d02 as jgdj,tb_205.s13 as danzdy1,"
                + "tb_206.s04 as zdy1,tb_206.s05 as zdy2,tb_206.s06 as zdy3,tb_206.s07 as zdy4,tb_206.s08 as zdy5,tb_206.s09 as bz,"
                + "tb_01.s20 as s20,tb_01.s11 as hpz1,tb_01.s12 as hpz2,tb_01.s13 as hpz3,tb_01.d11 as hpz4,tb_01.d12 as hpz5,"
                + "tb_01.d04 as kcs,tb_01.d03 as dz"
                + " from tb_01,tb_205,tb_206 where tb_205.s08<>'-' "
                + " and tb_205.s01=tb_206.s10 and tb_206.d10=tb_01.id";
            // Every query is limited to the party from the constructor.
            sql_str += string.Format(" and tb_205.s03='{0}'", SqlText(_khmc));
            // The check box is hidden and ticked by default, so only rows whose s11 is still '-'
            // are listed.
            if (chkNoTj_yjd.Checked == true)
            {
                sql_str = sql_str + " and tb_205.s11='-'";
            }

            if (chkXdrq_cz.Checked == true)
            {
                // Both ends are inclusive, so orders dated on dtTo's day are included.
                sql_str += string.Format(" AND (LEFT(TB_205.ST,9)>='{0}') AND (LEFT(TB_205.ST,9)<='{1}')", tjfrom, tjto);
            }
            if (chkdt2.Checked == true)
            {
                // The delivery date range is widened to whole days, from 00:00:00 on the first day
                // to 23:59:59 on the last.
                sql_str += string.Format(" AND (tb_205.s19 between '{0}' and '{1}')", dtFrom2.Value.ToString("yyyy-MM-dd 00:00:00"), dtTo2.Value.ToString("yyyy-MM-dd 23:59:59"));
            }

            // Each text filter is skipped when either the value or the operator is empty. The four
            // operators map to =, <>, like '%v%' and not like '%v%'. For example "包含" with "A01"
            // appends " AND (tb_205.s04 like '%A01%')".
            if (!string.IsNullOrEmpty(cmbxgdw.Text) && !string.IsNullOrEmpty(Gxfxgdw.Text))
            {
                switch (Gxfxgdw.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s04 ='{0}')", SqlText(cmbxgdw.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s04 <>'{0}')", SqlText(cmbxgdw.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s04 like '%{0}%')", SqlText(cmbxgdw.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s04 not like '%{0}%')", SqlText(cmbxgdw.Text));
                        break;
                    default:
                        break;
                }
            }

            // The order-number combo filters tb_205.s01, the value shown in the dh column.
            if (!string.IsNullOrEmpty(cmbysdh.Text) && !string.IsNullOrEmpty(gxfysdh.Text))
            {
                switch (gxfysdh.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s01 ='{0}')", SqlText(cmbysdh.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s01 <>'{0}')", SqlText(cmbysdh.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s01 like '%{0}%')", SqlText(cmbysdh.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s01 not like '%{0}%')", SqlText(cmbysdh.Text));
                        break;
                    default:
                        break;
                }
            }

            // cmbddhm filters tb_205.s02, the value shown in the ysdh column.
            if (!string.IsNullOrEmpty(cmbddhm.Text) && !string.IsNullOrEmpty(gxfddhm.Text))
            {
                switch (gxfddhm.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s02 ='{0}')", SqlText(cmbddhm.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s02 <>'{0}')", SqlText(cmbddhm.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s02 like '%{0}%')", SqlText(cmbddhm.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s02 not like '%{0}%')", SqlText(cmbddhm.Text));
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbdanzdy1.Text) && !string.IsNullOrEmpty(gxfdanzdy1.Text))
            {
                switch (gxfdanzdy1.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s13 ='{0}')", SqlText(cmbdanzdy1.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s13 <>'{0}')", SqlText(cmbdanzdy1.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s13 like '%{0}%')", SqlText(cmbdanzdy1.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s13 not like '%{0}%')", SqlText(cmbdanzdy1.Text));
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(txthpbm.Text) && !string.IsNullOrEmpty(Gxfhpbm.Text))
            {
                switch (Gxfhpbm.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.S01 ='{0}')", SqlText(txthpbm.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.S01 <>'{0}')", SqlText(txthpbm.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.S01 like '%{0}%')", SqlText(txthpbm.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.S01 not like '%{0}%')", SqlText(txthpbm.Text));
                        break;
                    default:
                        break;
                }
            }
            if (!string.IsNullOrEmpty(txtpm.Text) && !string.IsNullOrEmpty(Gxfpm.Text))
            {
                switch (Gxfpm.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.S02 ='{0}')", SqlText(txtpm.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.S02 <>'{0}')", SqlText(txtpm.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.S02 like '%{0}%')", SqlText(txtpm.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.S02 not like '%{0}%')", SqlText(txtpm.Text));
                        break;
                    default:
                        break;
                }
            }

            // The text "全部" counts as no filter for the spec, handler and remark fields.
            if (!string.IsNullOrEmpty(cmbgg.Text) && !string.IsNullOrEmpty(Gxfgg.Text) && cmbgg.Text != "全部")
            {
                switch (Gxfgg.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.s03 ='{0}')", SqlText(cmbgg.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.s03 <>'{0}')", SqlText(cmbgg.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.s03 like '%{0}%')", SqlText(cmbgg.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.s03 not like '%{0}%')", SqlText(cmbgg.Text));
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbjbr.Text) && !string.IsNullOrEmpty(gxfjbr.Text) && cmbjbr.Text != "全部")
            {
                switch (gxfjbr.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s06 ='{0}')", SqlText(cmbjbr.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s06 <>'{0}')", SqlText(cmbjbr.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s06 like '%{0}%')", SqlText(cmbjbr.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s06 not like '%{0}%')", SqlText(cmbjbr.Text));
                        break;
                    default:
                        break;
                }
            }

            if (!string.IsNullOrEmpty(cmbdjfz.Text) && !string.IsNullOrEmpty(gxfdjfz.Text) && cmbdjfz.Text != "全部")
            {
                switch (gxfdjfz.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_205.s09 ='{0}')", SqlText(cmbdjfz.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_205.s09 <>'{0}')", SqlText(cmbdjfz.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_205.s09 like '%{0}%')", SqlText(cmbdjfz.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_205.s09 not like '%{0}%')", SqlText(cmbdjfz.Text));
                        break;
                    default:
                        break;
                }
            }

            // The product-field filters run only while their text box is visible, which depends on
            // the show flags set at load.
            if (txthpz1.Visible == true && !string.IsNullOrEmpty(txthpz1.Text) && !string.IsNullOrEmpty(gxfhpz1.Text))
            {
                switch (gxfhpz1.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.S11 ='{0}')", SqlText(txthpz1.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.S11 <>'{0}')", SqlText(txthpz1.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.S11 like '%{0}%')", SqlText(txthpz1.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.S11 not like '%{0}%')", SqlText(txthpz1.Text));
                        break;
                    default:
                        break;
                }
            }
            if (txthpz2.Visible == true && !string.IsNullOrEmpty(txthpz2.Text) && !string.IsNullOrEmpty(gxfhpz2.Text))
            {
                switch (gxfhpz2.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.S12 ='{0}')", SqlText(txthpz2.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.S12 <>'{0}')", SqlText(txthpz2.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.S12 like '%{0}%')", SqlText(txthpz2.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.S12 not like '%{0}%')", SqlText(txthpz2.Text));
                        break;
                    default:
                        break;
                }
            }
            if (txthpz3.Visible == true && !string.IsNullOrEmpty(txthpz3.Text) && !string.IsNullOrEmpty(gxfhpz3.Text))
            {
                switch (gxfhpz3.Text)
                {
                    case "等于":
                        sql_str += string.Format(" AND (tb_01.S13 ='{0}')", SqlText(txthpz3.Text));
                        break;
                    case "不等于":
                        sql_str += string.Format(" AND (tb_01.S13 <>'{0}')", SqlText(txthpz3.Text));
                        break;
                    case "包含":
                        sql_str += string.Format(" AND (tb_01.S13 like '%{0}%')", SqlText(txthpz3.Text));
                        break;
                    case "不包含":
                        sql_str += string.Format(" AND (tb_01.S13 not like '%{0}%')", SqlText(txthpz3.Text));
                        break;
                    default:
                        break;
                }
            }


            // Rows come in tb_206.st order. ShowDb then drops rows that fail the quantity filters,
            // which cannot be expressed in this query.
            sql_str += "  order by tb_206.st";
            ShowDb(Dgv, sql_str, this);

            // Rows.Count includes the new-row placeholder, so six grid rows show "5".
            if (Dgv.Rows.Count > 1)
            {
                ztl_lbl1.Text = string.Format("{0}", Dgv.Rows.Count - 1);
            }
            else
            {
                ztl_lbl1.Text = "";
            }
            gp.Enabled = true;
            btSearch.Text = btSearch.Tag.ToString();
            this.Text = s_return_str;
            this.Cursor = Cursors.Default;
            Cursor.Position = new Point(pointold[0], pointold[1]);

            // Elapsed time is shown with three decimals; 0.4567 seconds reads "0.457".
            TimeSpan aTime1 = System.DateTime.Now - aTime;
            ztl_runtime.Text = string.Format("执行时间：{0}秒", aTime1.TotalSeconds.ToString("F3"));
            // Shown at most once, and only when the result has no data rows.
            if (bIsFirstLoad == true && Dgv.Rows.Count <= 1)
            {
                bIsFirstLoad = false;
                MessageBox.Show("请先到【委外加工】界面，添加<委外加工单>！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Attaches the copy menu to a clicked cell only when it holds non-blank text. The status
        /// bar shows position over data-row count, so the third of five rows reads "3/5". The new
        /// row shows just the count.
        /// </summary>
        private void Dgv_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }

            if (Dgv.CurrentCell != null && Dgv.Rows.Count > 1)
            {
                if (Dgv.CurrentRow.Index != Dgv.NewRowIndex)
                {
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

        private void tsbDY_Click(object sender, EventArgs e)
        {
            
        }



        /// <summary>
        /// Closes the form.
        /// </summary>
        private void tsbFH_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Needs permission "i06" on module 57. The export file name is the window title plus a
        /// yyyyMMddHHmm stamp, and the order-date range goes in as a subtitle.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            #region 操作权限
            if (!AppHelper.qxpassByDt(57, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            AppHelper.dgvtocsv(Dgv, this.Text + System.DateTime.Now.ToString("yyyyMMddHHmm"), 0, string.Format("下单日期：{0}-{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd")), string.Empty);
        }

        /// <summary>
        /// On a right click, the copy menu caption is changed to show the current cell's value, for
        /// example "复制【A01】".
        /// </summary>
        private void Dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && dgv.CurrentCell != null)
            {
                if (dgv.CurrentCell.Value != null && !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
                {
                    //名称 
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                }
            }
        }
        private void menu01_Click(object sender, EventArgs e)
        {
            AppHelper.doCopy_rightKey(Dgv);
        }

        #endregion 界面操作
        /// <summary>
        /// Character 13 is Enter, which runs the search.
        /// </summary>
        private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btSearch_Click(null, null);
            }
        }



        /// <summary>
        /// Needs permission "i07" on module 57. The grid is copied through GetDgvToTable into a
        /// table named "cktjb_hz", and each report parameter is passed as "name|value".
        /// </summary>
        private void 打印报表ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 操作权限
            if (!AppHelper.qxpassByDt(57, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            DataSet ds = new DataSet();//定义数据集
            DataTable dt = GetDgvToTable(Dgv);//填充数据
            dt.TableName = "cktjb_hz";
            ds.Tables.Add(dt);
            string tm1 = string.Empty;
            string tm2 = string.Empty;
            string ml = string.Empty;
            string mm = string.Empty;
            string mr = string.Empty;
            string bl = string.Empty;
            string bm = string.Empty;
            string br = string.Empty;
            // When iPrintZbMc is 1 the report title uses the configured zbMc name; otherwise it
            // uses the software user's name.
            if (AppSettings.iPrintZbMc == 1)
            {
                tm1 = AppSettings.zbMc;
            }
            else
            {
                tm1 = AppSettings.softuser.mc;
            }
            tm2 = this.Text;
            ml = string.Format("下单日期：从{0}到{1}", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            mr = string.Format("制表人：{0}\u3000\u3000\u3000制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            bl = AppSettings.softuser.bq;
            ArrayList printParams = new ArrayList();
            printParams.Add(string.Format("{0}|{1}", "tm1", tm1));
            printParams.Add(string.Format("{0}|{1}", "tm2", this.Text));
            printParams.Add(string.Format("{0}|{1}", "ml", ml));
            printParams.Add(string.Format("{0}|{1}", "mm", mm));
            printParams.Add(string.Format("{0}|{1}", "mr", mr));
            printParams.Add(string.Format("{0}|{1}", "bl", bl));
            printParams.Add(string.Format("{0}|{1}", "br", br));
            if (AppSettings.PrintLogo == 1)
            {
                bm = "file:///" + AppSettings.AppPath + AppSettings.PrintLogoFilename;
                printParams.Add("bm|" + bm);
            }
            FrmRptPrint printForm = new FrmRptPrint(ds, dt.TableName, printParams, dt.TableName);
            printForm.Show();
        }

        /// <summary>
        /// Same permission check as the full report. This one sends the grid as table "cpwgjd" to
        /// the template wwj_cpwcjd_sl.frx, with parameters p4 to p10 left empty.
        /// </summary>
        private void 打印报表仅数量ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            #region 操作权限
            if (!AppHelper.qxpassByDt(57, "i07"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            DataSet ds = new DataSet();//定义数据集
            DataTable dt = GetDgvToTable(Dgv);//填充数据
            dt.TableName = "cpwgjd";
            ds.Tables.Add(dt);
            string tm1 = string.Empty;
            string bm = string.Empty;
            string ml = string.Format("统计日期：从 {0} 到 {1} ", dtFrom.Value.ToString("yyyy-MM-dd"), dtTo.Value.ToString("yyyy-MM-dd"));
            string mr = string.Format("制表日期：{1}", AppSettings.CurrentOperator.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
            string mm = string.Format("制表人：{0}", AppSettings.CurrentOperator.Name);
            if (AppSettings.iPrintZbMc == 1)
            {
                tm1 = AppSettings.zbMc;
            }
            else
            {
                tm1 = AppSettings.softuser.mc;
            }
            bm = this.Text;
            ArrayList param = new ArrayList();
            param.Add(string.Format("{0}|{1}", "gsmc", tm1));
            param.Add(string.Format("{0}|{1}", "s1", bm));
            param.Add(string.Format("{0}|{1}", "x1", AppSettings.softuser.bq));
            param.Add(string.Format("{0}|{1}", "p1", ml));
            param.Add(string.Format("{0}|{1}", "p2", mm));
            param.Add(string.Format("{0}|{1}", "p3", mr));
            param.Add(string.Format("{0}|{1}", "p4", string.Empty));
            param.Add(string.Format("{0}|{1}", "p5", string.Empty));
            param.Add(string.Format("{0}|{1}", "p6", string.Empty));
            param.Add(string.Format("{0}|{1}", "p7", string.Empty));
            param.Add(string.Format("{0}|{1}", "p8", string.Empty));
            param.Add(string.Format("{0}|{1}", "p9", string.Empty));
            param.Add(string.Format("{0}|{1}", "p10", string.Empty));
            ArrayList ls_lxfs = new ArrayList();
            ls_lxfs.Add(string.Empty);
            ReportViewerForm f2 = new ReportViewerForm(dt, "wwjg_cpwcjd_sl.frx", param, ls_lxfs);
            f2.Show();
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        
        /// <summary>
        /// Uses sender rather than the field, so the same logic works for any combo it is attached
        /// to. Full-width input is converted to half-width first, non-numeric text is cleared, and
        /// a number is rewritten with XswFmtStr_Sl. Full-width "１２" becomes "12" and is then
        /// formatted.
        /// </summary>
        private void txtjhs_Leave(object sender, EventArgs e)
        {
            ComboBox txtjhs = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txtjhs.Text))
            {
                if (AppHelper.IsQuanJiao(txtjhs.Text) == true)
                {
                    txtjhs.Text = AppHelper.ToBanJiao(txtjhs.Text);
                }
                if (AppHelper.IsNumberByRegex(txtjhs.Text) == false)
                {
                    txtjhs.Text = "";
                }
                else
                {
                    txtjhs.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txtjhs.Text));
                }
            }
        }

        /// <summary>
        /// Same normalisation as txtjhs_Leave, for the received-quantity filter.
        /// </summary>
        private void txtywgs_Leave(object sender, EventArgs e)
        {
            ComboBox txtywgs = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txtywgs.Text))
            {
                if (AppHelper.IsQuanJiao(txtywgs.Text) == true)
                {
                    txtywgs.Text = AppHelper.ToBanJiao(txtywgs.Text);
                }
                if (AppHelper.IsNumberByRegex(txtywgs.Text) == false)
                {
                    txtywgs.Text = "";
                }
                else
                {
                    txtywgs.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txtywgs.Text));
                }
            }
        }

        /// <summary>
        /// Same normalisation as txtjhs_Leave, for the remaining-quantity filter.
        /// </summary>
        private void txtwwgs_Leave(object sender, EventArgs e)
        {
            ComboBox txtwwgs = (ComboBox)sender;
            if (!string.IsNullOrEmpty(txtwwgs.Text))
            {
                if (AppHelper.IsQuanJiao(txtwwgs.Text) == true)
                {
                    txtwwgs.Text = AppHelper.ToBanJiao(txtwwgs.Text);
                }
                if (AppHelper.IsNumberByRegex(txtwwgs.Text) == false)
                {
                    txtwwgs.Text = "";
                }
                else
                {
                    txtwwgs.Text = string.Format(AppSettings.XswFmtStr_Sl, AppHelper.StrToDecimal(txtwwgs.Text));
                }
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex -1) and the new row send nothing. Field order: 0 order
        /// number, 1 product id from the bm cell's Tag, 2 to 6 code, name, spec, category and unit,
        /// 7 remaining quantity (wwc), 8 price, 9 weight, 10 always empty, 11 to 15 the five custom
        /// fields, 16 s20, 17 ordered quantity, 18 received quantity, 19 stock. bt_add_Click builds
        /// the same layout, so the two must change together.
        /// </summary>
        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (e.RowIndex != -1 && dgv.CurrentRow.Index != -1 && dgv.CurrentRow.Index != dgv.NewRowIndex)
            {
                ArrayList lst = new ArrayList();
                DataGridViewRow dgvr = dgv.Rows[e.RowIndex];
                string str_return = string.Empty;
                str_return = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}",
                        dgvr.Cells["dh"].EditedFormattedValue.ToString(),
                        dgvr.Cells["bm"].Tag.ToString(), dgvr.Cells["bm"].EditedFormattedValue.ToString(),
                        dgvr.Cells["pm"].EditedFormattedValue.ToString(),
                        dgvr.Cells["gg"].EditedFormattedValue.ToString(), dgvr.Cells["lb"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dw"].EditedFormattedValue.ToString(),
                        dgvr.Cells["wwc"].EditedFormattedValue.ToString(), dgvr.Cells["dj"].EditedFormattedValue.ToString(), dgvr.Cells["zl"].EditedFormattedValue.ToString(), "",
                        dgvr.Cells["dgvMx_s01"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dgvMx_s02"].EditedFormattedValue.ToString(), dgvr.Cells["dgvMx_s03"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dgvMx_s04"].EditedFormattedValue.ToString(), dgvr.Cells["dgvMx_s05"].EditedFormattedValue.ToString(), dgvr.Cells["s20"].EditedFormattedValue.ToString(),
                        dgvr.Cells["dsl"].EditedFormattedValue.ToString(),
                        dgvr.Cells["ywc"].EditedFormattedValue.ToString(),
                        dgvr.Cells["kcs"].EditedFormattedValue.ToString());
                lst.Add(str_return);
                this.e_return_select_lst.Invoke(lst);
            }
        }

        /// <summary>
        /// Numeric columns are compared as decimals, so "10.00" sorts after "9.50" instead of
        /// before it as text would. Null cell values go through StrToDecimal. If that throws,
        /// Handled stays false and the grid's default comparison is used.
        /// </summary>
        private void Dgv_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            DataGridView dgv = Dgv;
            if (dgv.Columns[e.Column.Index].Name == "dsl" || dgv.Columns[e.Column.Index].Name == "dj" || dgv.Columns[e.Column.Index].Name == "je" ||
                dgv.Columns[e.Column.Index].Name == "ywc" || dgv.Columns[e.Column.Index].Name == "wwc" || dgv.Columns[e.Column.Index].Name == "szz1" || dgv.Columns[e.Column.Index].Name == "szz2")
            {
                //注意：e.CellValue1/e.CellValue2 可能为NULL
                try
                {
                    e.SortResult = AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) > 0 ? 1 : (AppHelper.StrToDecimal(e.CellValue1) - AppHelper.StrToDecimal(e.CellValue2) < 0 ? -1 : 0);
                    e.Handled = true;
                }
                catch
                {
                }
            }
        }

        

        /// <summary>
        /// Reuses the double-click path with the current cell's position. With no current cell the
        /// row index is -1, so nothing is sent.
        /// </summary>
        private void menu_Showpic_Click(object sender, EventArgs e)
        {
            Dgv_CellDoubleClick(Dgv, new DataGridViewCellEventArgs(Dgv.CurrentCell == null ? -1 : Dgv.CurrentCell.ColumnIndex, Dgv.CurrentCell == null ? -1 : Dgv.CurrentCell.RowIndex));
        }

        /// <summary>
        /// Enter in any filter box runs the search; the KeyUp handlers below all do the same for
        /// their own box.
        /// </summary>
        private void cmbdanzdy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void txthpbm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void txtjhs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void cmbysdh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void txtpm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void txtywgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void cmbxgdw_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void cmbddhm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void cmbgg_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void txtwwgs_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        /// <summary>
        /// cmbddkh is hidden by the designer, so this fires only if the box is made visible.
        /// </summary>
        private void cmbddkh_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }       

        private void cmbjbr_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        private void cmbdjfz_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btSearch_Click(btSearch, e);
            }
        }

        
        /// <summary>
        /// Needs the same export permission ("i06" on module 57) and hands the grid and window
        /// title to AppHelper.CreateYunRpt.
        /// </summary>
        private void tsb_YunDaochu_Click(object sender, EventArgs e)
        {
            #region 操作权限
            if (!AppHelper.qxpassByDt(57, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            DataGridView dgv = Dgv;
            AppHelper.CreateYunRpt(dgv, this.Text);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing an order sets tb_205.s11 to the operator's name. Since searches keep only rows
        /// whose s11 is '-' while chkNoTj_yjd is ticked, a closed order drops out of the reloaded
        /// grid.
        /// </summary>
        private void tsbJd_Click(object sender, EventArgs e)
        {
            #region 操作权限
            if (!AppHelper.qxpassByDt((int)QxCode.生产单管理, "i10"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            #endregion

            if (Dgv.CurrentRow.Index != -1 && Dgv.CurrentRow.Index != Dgv.NewRowIndex)
            {
                if (MessageBox.Show("结单：是用来标记这张单据已经全部完成了！或者由于某些原因导致虽然没有完成，但是不再继续做了的！\r\n\r\n当单据结单之后，软件里其它只要有显示这个单号的地方都将不再显示这个单号了！\r\n\r\n点击【是】继续执行结单操作，点击【否】退出操作！", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string ddh = Dgv.Rows[Dgv.CurrentRow.Index].Cells["dh"].EditedFormattedValue.ToString();
                    if (!string.IsNullOrEmpty(ddh))
                    {
                        // A jdr value that is neither empty nor '-' means the order is already
                        // closed, so no update is made.
                        if (!string.IsNullOrEmpty(Dgv.Rows[Dgv.CurrentRow.Index].Cells["jdr"].EditedFormattedValue.ToString()) && Dgv.Rows[Dgv.CurrentRow.Index].Cells["jdr"].EditedFormattedValue.ToString() != "-")
                        {
                            MessageBox.Show(string.Format("单号为：{0} 的单据已经结单，不需要重复操作！", ddh), "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        ArrayList PsqlLst = new ArrayList();
                        PsqlLst.Add(string.Format("update tb_205 set s11='{0}' where s01='{1}'", SqlText(AppSettings.CurrentOperator.Name), SqlText(ddh)));
                        dbSub.ExeSqlNonQuery(PsqlLst);
                        btSearch_Click(btSearch, null);
                        MessageBox.Show("【结单】操作执行完毕，并且已经重新加载数据！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else
            {
                MessageBox.Show("请先点击选中需要结单的行，然后再点击上方的【结单】按钮！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Sets dtFrom and dtTo from the chosen preset, such as this month or last year, through
        /// AppHelper.selectRqTjfw.
        /// </summary>
        private void cmbRqTjfw_SelectedIndexChanged(object sender, EventArgs e)
        {
            AppHelper.selectRqTjfw(cmbRqTjfw, dtFrom, dtTo);
        }

        /// <summary>
        /// Walks every grid row and reads the check box through EditedFormattedValue, so a tick
        /// still being edited counts. All ticked rows go to subscribers in one event call. With
        /// none ticked, the user is only shown a hint.
        /// </summary>
        private void bt_add_Click(object sender, EventArgs e)
        {
            DataGridView dgv = Dgv;
            ArrayList selectedLines = new ArrayList();
            bool bOk = true;
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)dr.Cells["chk"];
                if (Convert.ToBoolean(cell.EditedFormattedValue) == true)
                {
                    bool bbb = true;

                    if (bbb == true)
                    {
                        string str_return = string.Empty;
                        // Same twenty-field layout as Dgv_CellDoubleClick; field 7 carries the
                        // remaining quantity, not the ordered one.
                        str_return = string.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}|{11}|{12}|{13}|{14}|{15}|{16}|{17}|{18}|{19}",
                            dr.Cells["dh"].EditedFormattedValue.ToString(),
                            dr.Cells["bm"].Tag.ToString(), dr.Cells["bm"].EditedFormattedValue.ToString(),
                            dr.Cells["pm"].EditedFormattedValue.ToString(),
                            dr.Cells["gg"].EditedFormattedValue.ToString(), dr.Cells["lb"].EditedFormattedValue.ToString(),
                            dr.Cells["dw"].EditedFormattedValue.ToString(),
                            dr.Cells["wwc"].EditedFormattedValue.ToString(), dr.Cells["dj"].EditedFormattedValue.ToString(), dr.Cells["zl"].EditedFormattedValue.ToString(), "",
                            dr.Cells["dgvMx_s01"].EditedFormattedValue.ToString(),
                            dr.Cells["dgvMx_s02"].EditedFormattedValue.ToString(), dr.Cells["dgvMx_s03"].EditedFormattedValue.ToString(),
                            dr.Cells["dgvMx_s04"].EditedFormattedValue.ToString(), dr.Cells["dgvMx_s05"].EditedFormattedValue.ToString(), dr.Cells["s20"].EditedFormattedValue.ToString(),
                            dr.Cells["dsl"].EditedFormattedValue.ToString(),
                            dr.Cells["ywc"].EditedFormattedValue.ToString(),
                            dr.Cells["kcs"].EditedFormattedValue.ToString());
                        selectedLines.Add(str_return);
                    }
                }
            }
            if (selectedLines.Count > 0)
            {
                if (bOk)
                {
                    e_return_select_lst(selectedLines);
                }
            }
            if (selectedLines.Count <= 0)
            {
                MessageBox.Show("请先在想要添加的货品前面打上勾！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        ///  查询sql 记录集
        /// </summary>
        /// <param name="dgv">DataGrivView</param>
        /// <param name="sqlstr">sql 查询语句</param>
        /// <param name="frm">提供筛选条件的窗体</param>
        public static void ShowDb(RowMergeView dgv, string sqlstr, FrmSelectWwjgdMx frm)
        {
            // Hidden while filling so the grid does not repaint row by row. Existing rows are
            // cleared before the new query runs.
            dgv.Visible = false;
            dgv.Rows.Clear();
            DataTable dt = dbSub.GetDt(sqlstr);
            decimal ddsl = 0, szz = 0, wwc = 0, kcs = 0;
            bool bOk = true;
            int ahpid = -1;
            if (dt.Rows.Count > 0)
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // hpid is stored in the bm cell's Tag further down and becomes field 1 of
                    // every selection string. A null hpid would make Convert.ToInt32 throw.
                    ahpid = Convert.ToInt32(dt.Rows[i]["hpid"].ToString());
                    ddsl = AppHelper.StrToDecimal(dt.Rows[i]["ddsl"].ToString());
                    kcs = AppHelper.StrToDecimal(dt.Rows[i]["kcs"].ToString());
                    bOk = true;
                    szz = 0; wwc = 0;
                    string ddh = dt.Rows[i]["dh"].ToString();

                    //已入库量（入库单中）
                    if (frm.txtywgs.Visible == false)
                    {
                        szz = 0;
                    }
                    else
                    {
                        szz = AppHelper.dGetyrksl_forWwjgd(ddh, ahpid);
                    }

                    //未入库量
                    wwc = Math.Round(ddsl - szz, AppSettings.XswSl, MidpointRounding.AwayFromZero);
                    //数量
                    if (!string.IsNullOrEmpty(frm.txtjhs.Text) && !string.IsNullOrEmpty(frm.gxfjhs.Text))
                    {
                        decimal p3tj = AppHelper.StrToDecimal(frm.txtjhs.Text);
                        switch (frm.gxfjhs.Text)
                        {
                            case "大于":
                                if (!(ddsl > p3tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "小于":
                                if (!(ddsl < p3tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "等于":
                                if (!(ddsl == p3tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "不等于":
                                if (!(ddsl != p3tj))
                                {
                                    bOk = false;
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    //已入库量
                    if (bOk && !string.IsNullOrEmpty(frm.txtywgs.Text) && !string.IsNullOrEmpty(frm.gxfywgs.Text))
                    {
                        decimal p5tj = AppHelper.StrToDecimal(frm.txtywgs.Text);
                        switch (frm.gxfywgs.Text)
                        {
                            case "大于":
                                if (!(szz > p5tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "小于":
                                if (!(szz < p5tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "等于":
                                if (!(szz == p5tj))
                                {
                                    bOk = false;
                                }
                                break;
                            case "不等于":
                                if (!(szz != p5tj))
                                {
                                    bOk = false;
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    //未入库量
                    if (bOk && !string.IsNullOrEmpty(frm.txtwwgs.Text) && !string.IsNullOrEmpty(frm.gxfwwgs.Text))
                    {
                        decimal wwgs = AppHelper.StrToDecimal(frm.txtwwgs.Text);
                        switch (frm.gxfwwgs.Text)
                        {
                            case "大于":
                                if (!(wwc > wwgs))
                                {
                                    bOk = false;
                                }
                                break;
                            case "小于":
                                if (!(wwc < wwgs))
                                {
                                    bOk = false;
                                }
                                break;
                            case "等于":
                                if (!(wwc == wwgs))
                                {
                                    bOk = false;
                                }
                                break;
                            case "不等于":
                                if (!(wwc != wwgs))
                                {
                                    bOk = false;
                                }
                                break;
                            default:
                                break;
                        }
                    }

                    // A failing row is removed from dt and i steps back, so the next row takes
                    // index i. Grid rows are added only for kept rows, so grid row i always
                    // matches dt row i. If rows A, B and C come back and B fails, A fills grid row
                    // 0 and C fills grid row 1.
                    if (bOk == false)
                    {
                        dt.Rows.RemoveAt(i);
                        i--;
                        continue;
                    }
                    if (bOk == true)
                    {
                        // Rows.Add puts the row just above the new-row placeholder. Because the
                        // grid already holds exactly i data rows, the added row has index i.
                        dgv.Rows.Add();
                        dgv.Rows[i].Cells["dh"].Value = dt.Rows[i]["dh"].ToString();
                        dgv.Rows[i].Cells["rq"].Value = dt.Rows[i]["rq"].ToString();
                        dgv.Rows[i].Cells["xgdw"].Value = dt.Rows[i]["xgdw"].ToString();

                        dgv.Rows[i].Cells["bm"].Value = dt.Rows[i]["bm"].ToString(); dgv.Rows[i].Cells["bm"].Tag = ahpid;
                        dgv.Rows[i].Cells["pm"].Value = dt.Rows[i]["pm"].ToString();
                        dgv.Rows[i].Cells["gg"].Value = dt.Rows[i]["gg"].ToString();
                        dgv.Rows[i].Cells["lb"].Value = dt.Rows[i]["lb"].ToString();

                        dgv.Rows[i].Cells["hpz1"].Value = dt.Rows[i]["hpz1"].ToString();
                        dgv.Rows[i].Cells["hpz2"].Value = dt.Rows[i]["hpz2"].ToString();
                        dgv.Rows[i].Cells["hpz3"].Value = dt.Rows[i]["hpz3"].ToString();
                        dgv.Rows[i].Cells["hpz4"].Value = dt.Rows[i]["hpz4"].ToString();
                        dgv.Rows[i].Cells["hpz5"].Value = dt.Rows[i]["hpz5"].ToString();

                        dgv.Rows[i].Cells["dw"].Value = dt.Rows[i]["dw"].ToString();
                        dgv.Rows[i].Cells["dsl"].Value = string.Format(AppSettings.XswFmtStr_Sl, ddsl);
                        dgv.Rows[i].Cells["dj"].Value = string.Format(AppSettings.XswFmtStr_Dj, AppHelper.StrToDecimal(dt.Rows[i]["jgdj"]));
                        dgv.Rows[i].Cells["je"].Value = "0";

                        dgv.Rows[i].Cells["ywc"].Value = string.Format(AppSettings.XswFmtStr_Sl, szz);
                        dgv.Rows[i].Cells["wwc"].Value = string.Format(AppSettings.XswFmtStr_Sl, wwc);
                        dgv.Rows[i].Cells["bhg"].Value = "0";
                        dgv.Rows[i].Cells["kcs"].Value = string.Format(AppSettings.XswFmtStr_Sl, kcs);

                        // The formatted weight is also kept in the cell's Tag.
                        dgv.Rows[i].Cells["zl"].Value = string.Format(AppHelper.XswFmtStr_Zl, AppHelper.StrToDecimal(dt.Rows[i]["dz"]));
                        dgv.Rows[i].Cells["zl"].Tag = dgv.Rows[i].Cells["zl"].Value;

                        dgv.Rows[i].Cells["dgvMx_s01"].Value = dt.Rows[i]["zdy1"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s02"].Value = dt.Rows[i]["zdy2"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s03"].Value = dt.Rows[i]["zdy3"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s04"].Value = dt.Rows[i]["zdy4"].ToString();
                        dgv.Rows[i].Cells["dgvMx_s05"].Value = dt.Rows[i]["zdy5"].ToString();

                        dgv.Rows[i].Cells["ysdh"].Value = dt.Rows[i]["ysdh"].ToString();

                        dgv.Rows[i].Cells["ddkh"].Value = dt.Rows[i]["ddkh"].ToString();
                        dgv.Rows[i].Cells["danzdy1"].Value = dt.Rows[i]["danzdy1"].ToString();
                        dgv.Rows[i].Cells["rq2"].Value = dt.Rows[i]["rq2"].ToString();
                        dgv.Rows[i].Cells["ry"].Value = dt.Rows[i]["ry"].ToString();


                        dgv.Rows[i].Cells["jbr"].Value = dt.Rows[i]["jbr"].ToString();
                        dgv.Rows[i].Cells["zdr"].Value = dt.Rows[i]["zdr"].ToString();
                        dgv.Rows[i].Cells["shr"].Value = dt.Rows[i]["shr"].ToString();
                        dgv.Rows[i].Cells["jdr"].Value = dt.Rows[i]["jdr"].ToString();

                        dgv.Rows[i].Cells["djfz"].Value = dt.Rows[i]["djfz"].ToString();

                        dgv.Rows[i].Cells["s20"].Value = dt.Rows[i]["s20"].ToString();

                        dgv.Rows[i].Cells["bz"].Value = dt.Rows[i]["bz"].ToString();
                    }

                }
            }
            // Each entry names a column, a flag and the number format for its total.
            // AppHelper.dgvSumOrAvg uses these to fill the totals.
            ArrayList lst = new ArrayList();
            lst.Add(string.Format("dsl|1|{0}", AppSettings.XswFmtStr_Sl));
            lst.Add(string.Format("ywc|1|{0}", AppSettings.XswFmtStr_Sl));
            lst.Add(string.Format("wwc|1|{0}", AppSettings.XswFmtStr_Sl));
            lst.Add(string.Format("kcs|1|{0}", AppSettings.XswFmtStr_Sl));

            AppHelper.dgvSumOrAvg(dgv, lst);
            // Setting the current cell on the new row leaves no data row selected after a search.
            // This needs the grid to have a new row.
            dgv.CurrentCell = dgv[1, dgv.NewRowIndex];
            dgv.Visible = true;
        }

        /// <summary>
        /// Opens the column width and visibility setup for the same layout key used at load.
        /// </summary>
        private void tsbSetCol_Click(object sender, EventArgs e)
        {
            ArrayList sl = new ArrayList();
            sl.Add("wwjgdmx_select");
            FrmTbSet frm = new FrmTbSet(sl, Dgv);
            frm.ShowDialog();
        }

        /// <summary>
        /// Stores the current column order and widths under "wwjgdmx_select"; FrmRkTj_Load restores
        /// them through showColsOrder.
        /// </summary>
        private void lnk_colsorder_save_Click(object sender, EventArgs e)
        {
            AppHelper.saveColsOrder("wwjgdmx_select", Dgv);
        }

        /// <summary>
        /// Drops the stored layout for "wwjgdmx_select"; the grid itself is not changed here.
        /// </summary>
        private void lnk_colsorder_reset_Click(object sender, EventArgs e)
        {
            AppHelper.resetColsOrder("wwjgdmx_select");
        }

        /// <summary>
        /// Clicking the "全选" header of the check-box column hands the grid to
        /// AppHelper.ChekCellAll; headers of other columns only sort.
        /// </summary>
        private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (dgv.Columns[e.ColumnIndex].Name == "chk")
            {
                AppHelper.ChekCellAll(dgv);
            }
        }


    }
}
