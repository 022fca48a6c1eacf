/*
 * Holds the state and helpers for a form that shows an inventory summary grid. The constructor
 * sets flicker-reducing paint styles, builds the controls, then passes the grid Dgv to two helper
 * calls. tdStart and tdStop manage a static background thread that shows a modal waiting dialog,
 * and tdStop must only follow tdStart. ShowWaitForm is a separate way to show a waiting message
 * through WaitFormService. GetDgvToTable copies the grid into a DataTable of text, and IsNumber
 * checks numeric text with several regular expressions.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.Data.SqlClient;
using belbenor;
using System.Threading;


namespace MiNiCK.UI
{
    public partial class FrmJccHz2 : Form
    {
        #region 全局变量声明

        private bool _bLoaded = false;
        bool bWriteLog = false;//是否写执行日志到日志文件中
        DataTable dtDb = new DataTable();

        /// <summary>
        /// Static, so every instance of the form shares it. tdStart replaces it with a new thread,
        /// and tdStop aborts it and clears it.
        /// </summary>
        private static Thread TD = null; //2013-11-06 线程弹出进度条
        /// <summary>
        /// Static flag shared by all instances of the form. tdStart sets it to true and tdStop sets
        /// it to false.
        /// </summary>
        private static bool isRuning = false; // 2013-11-07线程是否在运行

        private System.Diagnostics.Stopwatch Runtime = new System.Diagnostics.Stopwatch(); // 2013-11-06 计算程序运行时间
        #endregion

        #region 控件声明

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.Button btSearch;
        private RowMergeView Dgv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.CheckBox chk_noJc;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.TextBox cmbSearch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtbm;
        private System.Windows.Forms.ComboBox gxfbm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txthpbz;
        private System.Windows.Forms.TextBox txtpm;
        private System.Windows.Forms.TextBox txtgg;
        private System.Windows.Forms.ComboBox gxfhpbz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox gxfgg;
        private System.Windows.Forms.ComboBox gxflb;
        private System.Windows.Forms.ComboBox gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmblb;
        private System.Windows.Forms.Label LblS08cz;
        private System.Windows.Forms.Label LblS07cz;
        private System.Windows.Forms.LinkLabel lkgj;
        private System.Windows.Forms.ToolStripLabel txt;
        private System.Windows.Forms.ComboBox txtzdy3cz;
        private System.Windows.Forms.ComboBox txtzdy2cz;
        private System.Windows.Forms.ComboBox txtzdy1cz;
        private System.Windows.Forms.ComboBox gxfzdy1;
        private System.Windows.Forms.Label lblzdy1cz;
        private System.Windows.Forms.ComboBox gxfzdy3;
        private System.Windows.Forms.Label lblzdy3cz;
        private System.Windows.Forms.ComboBox gxfzdy2;
        private System.Windows.Forms.Label lblzdy2cz;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01b;
        private System.Windows.Forms.CheckBox chkSqis0NoShow;
        private System.Windows.Forms.CheckBox chkQmis0NoShow;
        private System.Windows.Forms.CheckBox chkCkis0NoShow;
        private System.Windows.Forms.CheckBox chkRkis0NoShow;
        private System.Windows.Forms.CheckBox chkAll0;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn lb;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn sqsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn sqje;
        private System.Windows.Forms.DataGridViewTextBoxColumn rsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn rje;
        private System.Windows.Forms.DataGridViewTextBoxColumn csl;
        private System.Windows.Forms.DataGridViewTextBoxColumn cje;
        private System.Windows.Forms.DataGridViewTextBoxColumn jcsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn jcje;
        private System.Windows.Forms.DataGridViewTextBoxColumn bz;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy2;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdy3;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;
        private System.Windows.Forms.ToolStripMenuItem menu_cs;
        private System.Windows.Forms.ToolStripButton tsb_YunDaochu;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cmbRqTjfw;

        #endregion

        public FrmJccHz2()
        {
            // These styles are set before InitializeComponent and applied by UpdateStyles. They
            // make the form repaint fully on resize and draw through a double buffer, which
            // reduces flicker.
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles(); 

            InitializeComponent();
            // Dgv must already exist when it is passed to these helpers, so these calls come after
            // InitializeComponent.
            BomListBuilder.KeepNewRowValues(Dgv);
            F.YouHuaDgv(Dgv);
        }
        private void label5_Click(object sender, EventArgs e) { }
        #region 调用WaitformService显示waitform：ShowWaitForm()
        private void ShowWaitForm()
        {
            // Any exception from the wait service is swallowed, so a failure to show the message
            // never stops the caller. The elapsed-seconds text is always written with the fixed
            // value 1.
            try
            {
                WaitFormService.Show();
                WaitFormService.SetText(string.Format("正在执行 ，请耐心等待....已耗时{0}秒", 1 ));
            }
            catch
            {
                // 捕获到异常 线程可能中断了  就不用关闭了
            }
       }

     

       #endregion
        private void ShowWaitFrm()
        {
            // Runs on the thread that tdStart created and assigned to TD before starting it.
            // ShowDialog blocks this thread inside its own message loop until the dialog closes or
            // tdStop aborts the thread.
            if (TD.IsAlive)
            {
                frmWaiting frm = new frmWaiting("正在努力加载中！请稍候...");
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 创建并启动线程 
        /// </summary>
        private void tdStart()
        {
            // The old reference is dropped and a fresh thread is made on every call. As a
            // background thread, it does not keep the process alive when the application exits.
            isRuning = true;
            TD = null;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.IsBackground = true;
            TD.Start();
        }
        /// <summary>
        /// 杀死线程
        /// </summary>
        private void tdStop()
        {
            // Call this only after tdStart, because TD is dereferenced here and would be null
            // otherwise. Aborting the thread also ends the modal dialog it is running.
            isRuning = false;
            TD.Abort();
            TD = null;
        }
        /// <summary>
        /// dgv数据集转dt数据集
        /// </summary>
        /// <param name="dgv">传入需要转换的dgv</param>
        /// <returns>返回转换后的dt</returns>
        public System.Data.DataTable GetDgvToTable(DataGridView dgv)
        {
            // Each DataColumn is named after the grid column's Name and keeps the default string
            // type.
            System.Data.DataTable dt = new System.Data.DataTable();
            // 列强制转换  倒入  把每一列的列名付给dt表 
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                System.Data.DataColumn dc = new System.Data.DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);

            }
            // 循环行 

            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Every cell value goes through Convert.ToString, so a null cell becomes an
                    // empty string and a number such as 12.5 becomes "12.5".
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }
        public static bool IsNumber(string strNumber)
        {
            // Thousands separators are removed first, so "1,234.5" is checked as "1234.5". A null
            // argument throws here.
            strNumber = strNumber.Replace(",", "");
            // Matches any character other than a digit, a dot or a minus sign, and any such match
            // means the text is rejected.
            System.Text.RegularExpressions.Regex Nums = new System.Text.RegularExpressions.Regex("[^0-9.-]");
            // D rejects text with two dots, such as "1.2.3". DInt rejects text with two minus
            // signs, such as "1-2-3" or "--5".
            System.Text.RegularExpressions.Regex D = new System.Text.RegularExpressions.Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            System.Text.RegularExpressions.Regex DInt = new System.Text.RegularExpressions.Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            string RegularExpressionDecimal = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string RegularExpressionInt = "^([-]|[0-9])[0-9]*$";
            // Accepts either a decimal form such as "12.34", ".5" or "-.5", or an integer form
            // such as "-5". For example, "-.5" passes because "-" fills the leading class, "."
            // matches [.]* and "5" matches [0-9]+. The decimal form needs a digit at the end, so
            // "5." fails both forms and returns false.
            System.Text.RegularExpressions.Regex RegNumer = new System.Text.RegularExpressions.Regex("(" + RegularExpressionDecimal + ")|(" + RegularExpressionInt + ")"); //小数 
            // The text is a number only when none of the three reject patterns match and RegNumer
            // matches. An empty string returns false, because RegNumer needs at least one
            // character.
            if (Nums.IsMatch(strNumber) || D.IsMatch(strNumber) || DInt.IsMatch(strNumber) || !RegNumer.IsMatch(strNumber))
                return false;
            else
                return true;
        }
    }
}
