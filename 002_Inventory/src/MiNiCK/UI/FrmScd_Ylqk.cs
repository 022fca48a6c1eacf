/*
 * Provides a form built around a RowMergeView grid, plus helpers that work on grids, combo boxes
 * and text. GetDgvToTable copies any DataGridView into a DataTable made only of text columns.
 * setDbtocmb refills a combo box from the string list that dbSub.GetStrLst returns for a query.
 * IsNumber tests whether text looks numeric. sum writes quantity and amount totals into the grid's
 * new-row slot, so a later GetDgvToTable call on that grid copies the totals as its last row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 生产单领用情况
    /// </summary>
    public partial class FrmScd_Ylqk : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.StatusStrip ztl;
        private System.Windows.Forms.ToolStrip TSxm;
        private System.Windows.Forms.ToolStripButton tsbDC;
        private System.Windows.Forms.ToolStripButton tsbFH;
        private System.Windows.Forms.ToolStripStatusLabel ztl_lbl1;
        private System.Windows.Forms.ContextMenuStrip tcmenu_copy;
        private System.Windows.Forms.ToolStripMenuItem menu01;
        private System.Windows.Forms.GroupBox gp;
        private System.Windows.Forms.TextBox txtpm;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtTo;
        private System.Windows.Forms.DateTimePicker dtFrom;
        private System.Windows.Forms.Button btSearch;
        private System.Windows.Forms.ComboBox Gxfgg;
        private System.Windows.Forms.ComboBox Gxfpm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox Gxfxgdw;
        private System.Windows.Forms.ComboBox cmbxgdw;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbgg;
        private System.Windows.Forms.Label LblS07cz;
        /// <summary>
        /// The grid the constructor passes to F.YouHuaDgv; sum takes this same RowMergeView type.
        /// </summary>
        private RowMergeView Dgv;
        private System.Windows.Forms.TextBox txthpbm;
        private System.Windows.Forms.ComboBox Gxfhpbm;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ComboBox gxfysdh;
        private System.Windows.Forms.ComboBox cmbysdh;
        private System.Windows.Forms.Label lblDjlx;
        private System.Windows.Forms.ToolStripDropDownButton tsbDY;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01;
        private System.Windows.Forms.ToolStripMenuItem tsbPrint01b;
        private System.Windows.Forms.ComboBox gxfdanzdy1;
        private System.Windows.Forms.ComboBox cmbdanzdy1;
        private System.Windows.Forms.Label lbldanzdy1;
        private System.Windows.Forms.ComboBox gxfddhm;
        private System.Windows.Forms.ComboBox cmbddhm;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox gxfddkh;
        private System.Windows.Forms.ComboBox cmbddkh;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox gxfdjfz;
        private System.Windows.Forms.ComboBox cmbdjfz;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox gxfjbr;
        private System.Windows.Forms.ComboBox cmbjbr;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox gxfjhs;
        private System.Windows.Forms.ComboBox txtjhs;
        private System.Windows.Forms.Label lbljhs;
        private System.Windows.Forms.ComboBox gxfwwgs;
        private System.Windows.Forms.ComboBox txtwwgs;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox gxfywgs;
        private System.Windows.Forms.ComboBox txtywgs;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dtTo2;
        private System.Windows.Forms.DateTimePicker dtFrom2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.CheckBox chkdt2;
        private System.Windows.Forms.ToolStripMenuItem menu_Showpic;
        private System.Windows.Forms.ToolStripButton tsb_YunDaochu;
        private System.Windows.Forms.ToolStripStatusLabel ztl_runtime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cmbRqTjfw;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_save;
        private System.Windows.Forms.ToolStripStatusLabel lnk_colsorder_reset;
        private System.Windows.Forms.ToolStripStatusLabel tsbSetCol;
        /// <summary>
        /// GetDgvToTable names each DataTable column after a grid column's Name, not its header
        /// text, so renaming these columns renames the copied table's columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dh;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq;
        private System.Windows.Forms.DataGridViewTextBoxColumn xgdw;
        private System.Windows.Forms.DataGridViewTextBoxColumn bm;
        private System.Windows.Forms.DataGridViewTextBoxColumn pm;
        private System.Windows.Forms.DataGridViewTextBoxColumn gg;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz2;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz3;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz4;
        private System.Windows.Forms.DataGridViewTextBoxColumn hpz5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s01;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s02;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s03;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s04;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMx_s05;
        private System.Windows.Forms.DataGridViewTextBoxColumn dw;
        private System.Windows.Forms.DataGridViewTextBoxColumn dsl;
        private System.Windows.Forms.DataGridViewTextBoxColumn dj;
        private System.Windows.Forms.DataGridViewTextBoxColumn je;
        private System.Windows.Forms.DataGridViewTextBoxColumn ywc;
        private System.Windows.Forms.DataGridViewTextBoxColumn wwc;
        private System.Windows.Forms.DataGridViewTextBoxColumn yxh;
        private System.Windows.Forms.DataGridViewTextBoxColumn yl;
        private System.Windows.Forms.DataGridViewTextBoxColumn ysdh;
        private System.Windows.Forms.DataGridViewTextBoxColumn ddkh;
        private System.Windows.Forms.DataGridViewTextBoxColumn danzdy1;
        private System.Windows.Forms.DataGridViewTextBoxColumn rq2;
        private System.Windows.Forms.DataGridViewTextBoxColumn ry;
        private System.Windows.Forms.DataGridViewTextBoxColumn jbr;
        private System.Windows.Forms.DataGridViewTextBoxColumn zdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn shr;
        private System.Windows.Forms.DataGridViewTextBoxColumn jdr;
        private System.Windows.Forms.DataGridViewTextBoxColumn djfz;
        private System.Windows.Forms.DataGridViewTextBoxColumn s20;

        public FrmScd_Ylqk()
        {
            //减少闪烁
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // UpdateStyles applies the flags set on the previous line, before any controls are
            // created.
            this.UpdateStyles();

            InitializeComponent();
            // Dgv has no field initializer, so this call must come after InitializeComponent has
            // created the grid.
            F.YouHuaDgv(Dgv);
        }

        /// <summary>
        /// Datagridview转Datatable
        /// </summary>
        /// <param name="dgv"></param>
        /// <returns></returns>
        public DataTable GetDgvToTable(DataGridView dgv)
        {
            // Each DataColumn below gets the default string type, so the table holds text whatever
            // the cells held.
            DataTable dt = new DataTable();

            // 列强制转换
            for (int count = 0; count < dgv.Columns.Count; count++)
            {
                // Adding two grid columns with the same Name makes Add throw
                // DuplicateNameException.
                DataColumn dc = new DataColumn(dgv.Columns[count].Name.ToString());
                dt.Columns.Add(dc);
            }

            // 循环行
            for (int count = 0; count < dgv.Rows.Count; count++)
            {
                // All grid rows are copied, including the new-row slot when present, so totals
                // written there by sum become the last DataRow.
                DataRow dr = dt.NewRow();
                for (int countsub = 0; countsub < dgv.Columns.Count; countsub++)
                {
                    // Convert.ToString turns a null cell value into an empty string, so empty
                    // cells arrive as "" and not as DBNull.
                    dr[countsub] = Convert.ToString(dgv.Rows[count].Cells[countsub].Value);
                }
                dt.Rows.Add(dr);
            }
            return dt;
        }

        #region 读取combox
        /// <summary>
        /// 读取combox控件
        /// </summary>
        /// <param name="sqlstr"></param>
        /// <param name="cmb"></param>
        public static void setDbtocmb(string sqlstr, ComboBox cmb)//定义一个静态公用方法
        {
            // The empty list created here is replaced by the query result on the next line.
            System.Collections.ArrayList list = new System.Collections.ArrayList();

            list = dbSub.GetStrLst(sqlstr);
            // Items are cleared before the count check, so a query with no results leaves the
            // combo box empty rather than keeping old entries.
            cmb.Items.Clear();
            if (list.Count > 0)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    cmb.Items.Add(list[i].ToString());
                }
            }
        }
        #endregion

        #region 解决空格"" 引发的方法
        /// <summary> 
        /// 功能:检查一个字符串是否是数值型 
        /// 如果是,返回true 
        /// 如果不是,则返回false 
        /// </summary>
        /// <param name="strNumber">要验证的字符串 </param> 
        /// <returns></returns> 
        public bool IsNumber(String strNumber)
        {
            // Commas are removed first so thousands separators pass, e.g. "1,234.5" is tested as
            // "1234.5". A null argument throws NullReferenceException here.
            strNumber = strNumber.Replace(",", "");
            // Matches any character other than a digit, dot or minus; one such character makes the
            // result false.
            Regex notNumberRegex = new Regex(@"[^0-9.-]");
            // Catches two or more dots, as in "1.2.3"; the next pattern catches two or more minus
            // signs, as in "1-2-3".
            Regex twoDotRegex = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinusRegex = new Regex(@"[0-9]*[-][0-9]*[-][0-9]*");
            // The string must end in a digit, so "5." fails while ".5" and "-12.5" pass.
            String realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            String intNumberString = @"^([-]|[0-9])[0-9]*$";
            // Each alternative carries its own ^ and $ anchors, so the whole string must fit
            // either the real pattern or the integer pattern.
            Regex numberRegex = new Regex("(" + realNumberString + ")|(" + intNumberString + ")");

            // All four tests must hold. An empty string fails the last one and returns false.
            // "12-3" passes the first three, but neither pattern allows a minus after the first
            // character, so it returns false.
            return (!notNumberRegex.IsMatch(strNumber) &&
                     !twoDotRegex.IsMatch(strNumber) &&
                     !twoMinusRegex.IsMatch(strNumber) &&
                     numberRegex.IsMatch(strNumber));
        }
        #endregion

        /// <summary>
        /// 合计指定的数量列和金额列
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="rsl"></param>
        /// <param name="rje"></param>
        public static void sum(RowMergeView dgv, int rsl, int rje)
        {
            // rsl and rje are column indices of the quantity and amount columns; totals accumulate
            // as decimal.
            decimal totalSl = 0;
            decimal totalJe = 0;
            decimal rowSl = 0;
            decimal rowJe = 0;

            // Totals need the new-row slot (NewRowIndex not -1) and at least one row above it;
            // that slot receives the totals in place of user input.
            if (dgv.Rows.Count > 1 && dgv.NewRowIndex != -1)
            {
                // The loop stops before NewRowIndex so totals already in the slot are not added
                // again when sum runs a second time.
                for (int i = 0; i < dgv.NewRowIndex; i++)
                {
                    // Null or blank cells count as zero, other values go through F.StrToDecimal.
                    // Example: quantities 2, blank, 3.5 and amounts 10, null, 7 give totals 5.5
                    // and 17.
                    if (dgv[rsl, i].Value == null || string.IsNullOrEmpty(dgv[rsl, i].Value.ToString().Trim()))
                    {
                        rowSl = 0;
                    }
                    else
                    {
                        rowSl = F.StrToDecimal(dgv[rsl, i].Value);
                    }

                    if (dgv[rje, i].Value == null || string.IsNullOrEmpty(dgv[rje, i].Value.ToString().Trim()))
                    {
                        rowJe = 0;
                    }
                    else
                    {
                        rowJe = F.StrToDecimal(dgv[rje, i].Value);
                    }

                    totalSl += rowSl;
                    totalJe += rowJe;
                }

                // The label goes two columns left of the quantity column, so rsl must be at least
                // 2 or the indexer throws ArgumentOutOfRangeException.
                dgv[rsl - 2, dgv.NewRowIndex].Value = "合计";
                dgv[rsl - 2, dgv.NewRowIndex].Style.ForeColor = Color.Red;

                // The quantity total uses plain decimal ToString, while the amount uses the format
                // string dll.Pub.XswFmtStr_Je.
                dgv[rsl, dgv.NewRowIndex].Value = totalSl.ToString();
                dgv[rsl, dgv.NewRowIndex].Style.ForeColor = Color.Red;

                dgv[rje, dgv.NewRowIndex].Value = string.Format(dll.Pub.XswFmtStr_Je, totalJe);
                dgv[rje, dgv.NewRowIndex].Style.ForeColor = Color.Red;
            }
            else
            {
                // Reached when the grid holds only the new row or has no new row. In the first
                // case old totals are blanked; in the second nothing is written.
                if (dgv.NewRowIndex != -1)
                {
                    dgv[rsl - 2, dgv.NewRowIndex].Value = "";
                    dgv[rsl, dgv.NewRowIndex].Value = "";
                    dgv[rje, dgv.NewRowIndex].Value = "";
                }
            }
        }
    }
}
