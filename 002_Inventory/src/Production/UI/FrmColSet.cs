/*
 * Lets the user edit per-column settings for one grid: caption, width, a visibility flag and
 * display order. The grid is identified by the first element of the list passed to the
 * constructor, and its settings are stored as rows in tb_27, keyed by s02. On load, showDb reads
 * the rows for that key, in i03 order, into dgv, keeping each row's key in the s01 cell's Tag and
 * its caption in the cell Value. When no rows exist, it fills a built-in default set for the keys
 * "selecthp" and "jccmxb". Saving replaces every row for the key with one insert per grid row,
 * numbered by current row position; resetting deletes them so the defaults return on the next
 * load.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Production.UI
{
    public partial class FrmColSet : Form
    {
        /// <summary>
        /// Only element 0 is ever read; its string is the s02 key used by every select, delete and
        /// insert in this form.
        /// </summary>
        private ArrayList _cs;
        private DataGridView _dgv = null;

        /// <summary>
        /// InitializeComponent must run before anything touches dgv or its columns; the two
        /// arguments are kept as references to the caller's own objects, so the list is shared
        /// rather than copied.
        /// </summary>
        public FrmColSet(ArrayList _mycs, DataGridView _mydgv)
        {
            InitializeComponent();
            _cs = _mycs;
            _dgv = _mydgv; 
        }
        #region //显示数据
        /// <summary>
        /// Fills dgv either from stored tb_27 rows for the current key or, when there are none,
        /// from a hard-coded default list; the s01 Tag/Value split it sets up is what bt_save_Click
        /// reads back.
        /// </summary>
        private void showDb()
        {
            // Rows come back ordered by i03, so grid row order equals the stored display order;
            // single quotes in the key are doubled, so a key ab'c is sent as 'ab''c'.
            DataTable dt = dbSub.GetDt(string.Format("select * from tb_27 where s02='{0}' order by i03", _cs[0].ToString().Replace("'", "''"))); 
            // The grid is hidden while rows are written and shown again at the end on every path;
            // RowCount = 0 drops any rows left from an earlier fill.
            dgv.Visible = false;
            dgv.RowCount = 0; 
            // Stored rows are used only when the key is non-empty and at least one row matched;
            // otherwise control falls to the defaults below.
            if (!string.IsNullOrEmpty(_cs[0].ToString()) && dt.Rows.Count > 0)
            {
                // Setting RowCount once creates all rows up front, so the loop writes each row by
                // index instead of adding rows.
                dgv.RowCount = dt.Rows.Count;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The Tag keeps the stored s01 key, which saving writes back lowercased, while
                    // the visible Value is the s03 caption.
                    dgv["s01", i].Tag = dt.Rows[i]["s01"].ToString(); 
                    dgv["s01", i].Value = dt.Rows[i]["s03"].ToString(); 
                    dgv["i01", i].Value = dt.Rows[i]["i01"].ToString();
                    dgv["i03", i].Value = dt.Rows[i]["i03"].ToString();  
                    DataGridViewCheckBoxCell xz = (DataGridViewCheckBoxCell)dgv["i02", i];
                    // Only a stored i02 of exactly 1 ticks the box; 0, 2 or any other number
                    // leaves it clear, so every checkbox ends up holding a bool, which the cast in
                    // bt_save_Click depends on.
                    if (Convert.ToInt32(dt.Rows[i]["i02"]) == 1)
                    {
                        xz.Value = true;
                    }
                    else
                    {
                        xz.Value = false;
                    } 
                }
            }
            else
            {
                // Defaults exist only for the keys selecthp and jccmxb; any other key with no
                // stored rows leaves the grid empty, and bt_save_Click then returns without
                // writing anything.
                if (_cs[0].ToString() == "selecthp")
                { 
                    // Each default row is appended and then addressed as Rows.Count - 1; because
                    // AllowUserToAddRows is false there is no trailing new-row, so that index is
                    // always the row just added. Every default starts ticked.
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "cmdAdd"; dgv["s01", dgv.Rows.Count - 1].Value = "操作"; dgv["i01", dgv.Rows.Count - 1].Value = "40"; dgv["i03", dgv.Rows.Count - 1].Value ="0"; DataGridViewCheckBoxCell xz0 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz0.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "bm"; dgv["s01", dgv.Rows.Count - 1].Value = "编码"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "1"; DataGridViewCheckBoxCell xz1 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz1.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "pm"; dgv["s01", dgv.Rows.Count - 1].Value = "品名"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "2"; DataGridViewCheckBoxCell xz2 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz2.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "gg"; dgv["s01", dgv.Rows.Count - 1].Value = "规格"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "3"; DataGridViewCheckBoxCell xz3 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz3.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "dw"; dgv["s01", dgv.Rows.Count - 1].Value = "单位"; dgv["i01", dgv.Rows.Count - 1].Value = "40"; dgv["i03", dgv.Rows.Count - 1].Value = "4"; DataGridViewCheckBoxCell xz4 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz4.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "kysl"; dgv["s01", dgv.Rows.Count - 1].Value = "可用数量"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "5";  DataGridViewCheckBoxCell xz5 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz5.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "kcsl"; dgv["s01", dgv.Rows.Count - 1].Value = "现存数量"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "6"; DataGridViewCheckBoxCell xz6 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz6.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "kcjj"; dgv["s01", dgv.Rows.Count - 1].Value = "成本均价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "7"; DataGridViewCheckBoxCell xz7 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz7.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zjrkj"; dgv["s01", dgv.Rows.Count - 1].Value = "最近进价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "8"; DataGridViewCheckBoxCell xz8 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz8.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zjckj"; dgv["s01", dgv.Rows.Count - 1].Value = "最近出价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "9"; DataGridViewCheckBoxCell xz9 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz9.Value = true;
                    // The order values jump from 9 to 12 here. The gap is not kept, because saving
                    // stores the row index: this row is the 11th, so it is saved with order 10.
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z1"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义一"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "12"; DataGridViewCheckBoxCell xz12 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz12.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z2"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义二"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "13"; DataGridViewCheckBoxCell xz13 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz13.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z3"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义三"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "14"; DataGridViewCheckBoxCell xz14 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz14.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "szz1"; dgv["s01", dgv.Rows.Count - 1].Value = "数字自一"; dgv["i01", dgv.Rows.Count - 1].Value = "60"; dgv["i03", dgv.Rows.Count - 1].Value = "15"; DataGridViewCheckBoxCell xz15 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz15.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "szz2"; dgv["s01", dgv.Rows.Count - 1].Value = "数字自二"; dgv["i01", dgv.Rows.Count - 1].Value = "60"; dgv["i03", dgv.Rows.Count - 1].Value = "16"; DataGridViewCheckBoxCell xz16 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz16.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zdkc"; dgv["s01", dgv.Rows.Count - 1].Value = "最低库存"; dgv["i01", dgv.Rows.Count - 1].Value = "60"; dgv["i03", dgv.Rows.Count - 1].Value = "17"; DataGridViewCheckBoxCell xz17 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz17.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zgkc"; dgv["s01", dgv.Rows.Count - 1].Value = "最高库存"; dgv["i01", dgv.Rows.Count - 1].Value = "60"; dgv["i03", dgv.Rows.Count - 1].Value = "18"; DataGridViewCheckBoxCell xz18 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz18.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "lb"; dgv["s01", dgv.Rows.Count - 1].Value = "所属类别"; dgv["i01", dgv.Rows.Count - 1].Value = "80"; dgv["i03", dgv.Rows.Count - 1].Value = "19"; DataGridViewCheckBoxCell xz19 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz19.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "bz"; dgv["s01", dgv.Rows.Count - 1].Value = "备注"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "20"; DataGridViewCheckBoxCell xz20 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz20.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "gx"; dgv["s01", dgv.Rows.Count - 1].Value = "工序"; dgv["i01", dgv.Rows.Count - 1].Value = "35"; dgv["i03", dgv.Rows.Count - 1].Value = "21"; DataGridViewCheckBoxCell xz21 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz21.Value = true;
                    // This is the last selecthp default, the 21st row, so an unchanged save stores
                    // it with order 20 rather than the 22 shown.
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "bom"; dgv["s01", dgv.Rows.Count - 1].Value = "BOM"; dgv["i01", dgv.Rows.Count - 1].Value = "35"; dgv["i03", dgv.Rows.Count - 1].Value = "22"; DataGridViewCheckBoxCell xz22 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz22.Value = true;
                }
                if (_cs[0].ToString() == "jccmxb")
                { 
                    // The jccmxb defaults carry order values 0 to 26 that match their row
                    // positions, so saving them unchanged keeps the same numbers.
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "dh"; dgv["s01", dgv.Rows.Count - 1].Value = "单号"; dgv["i01", dgv.Rows.Count - 1].Value = "70"; dgv["i03", dgv.Rows.Count - 1].Value = "0"; DataGridViewCheckBoxCell xz0 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz0.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "rq"; dgv["s01", dgv.Rows.Count - 1].Value = "日期"; dgv["i01", dgv.Rows.Count - 1].Value = "70"; dgv["i03", dgv.Rows.Count - 1].Value = "1"; DataGridViewCheckBoxCell xz1 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz1.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "xgdw"; dgv["s01", dgv.Rows.Count - 1].Value = "相关单位"; dgv["i01", dgv.Rows.Count - 1].Value = "120"; dgv["i03", dgv.Rows.Count - 1].Value = "2"; DataGridViewCheckBoxCell xz2 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz2.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "bm"; dgv["s01", dgv.Rows.Count - 1].Value = "编码"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "3"; DataGridViewCheckBoxCell xz3 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz3.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "pm"; dgv["s01", dgv.Rows.Count - 1].Value = "品名"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "4"; DataGridViewCheckBoxCell xz4 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz4.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "gg"; dgv["s01", dgv.Rows.Count - 1].Value = "规格"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "5"; DataGridViewCheckBoxCell xz5 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz5.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "lb"; dgv["s01", dgv.Rows.Count - 1].Value = "类别"; dgv["i01", dgv.Rows.Count - 1].Value = "70"; dgv["i03", dgv.Rows.Count - 1].Value = "6"; DataGridViewCheckBoxCell xz6 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz6.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "dw"; dgv["s01", dgv.Rows.Count - 1].Value = "单位"; dgv["i01", dgv.Rows.Count - 1].Value = "40"; dgv["i03", dgv.Rows.Count - 1].Value = "7"; DataGridViewCheckBoxCell xz7 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz7.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "rsl"; dgv["s01", dgv.Rows.Count - 1].Value = "入库数量"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "8"; DataGridViewCheckBoxCell xz8 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz8.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "rdj"; dgv["s01", dgv.Rows.Count - 1].Value = "入库单价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "9"; DataGridViewCheckBoxCell xz9 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz9.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "rje"; dgv["s01", dgv.Rows.Count - 1].Value = "入库金额"; dgv["i01", dgv.Rows.Count - 1].Value = "68"; dgv["i03", dgv.Rows.Count - 1].Value = "10"; DataGridViewCheckBoxCell xz10 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz10.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "csl"; dgv["s01", dgv.Rows.Count - 1].Value = "出库数量"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "11"; DataGridViewCheckBoxCell xz11 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz11.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "cdj"; dgv["s01", dgv.Rows.Count - 1].Value = "出库单价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "12"; DataGridViewCheckBoxCell xz12 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz12.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "cje"; dgv["s01", dgv.Rows.Count - 1].Value = "出库金额"; dgv["i01", dgv.Rows.Count - 1].Value = "68"; dgv["i03", dgv.Rows.Count - 1].Value = "13"; DataGridViewCheckBoxCell xz13 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz13.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "ysl"; dgv["s01", dgv.Rows.Count - 1].Value = "结存数量"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "14"; DataGridViewCheckBoxCell xz14 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz14.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "ydj"; dgv["s01", dgv.Rows.Count - 1].Value = "结存单价"; dgv["i01", dgv.Rows.Count - 1].Value = "62"; dgv["i03", dgv.Rows.Count - 1].Value = "15"; DataGridViewCheckBoxCell xz15 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz15.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "yje"; dgv["s01", dgv.Rows.Count - 1].Value = "结存金额"; dgv["i01", dgv.Rows.Count - 1].Value = "68"; dgv["i03", dgv.Rows.Count - 1].Value = "16"; DataGridViewCheckBoxCell xz16 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz16.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "ysdh"; dgv["s01", dgv.Rows.Count - 1].Value = "原始单号"; dgv["i01", dgv.Rows.Count - 1].Value = "70"; dgv["i03", dgv.Rows.Count - 1].Value = "17"; DataGridViewCheckBoxCell xz17 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz17.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "bz"; dgv["s01", dgv.Rows.Count - 1].Value = "备注"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "18"; DataGridViewCheckBoxCell xz18 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz18.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "djfz"; dgv["s01", dgv.Rows.Count - 1].Value = "单据附注"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "19"; DataGridViewCheckBoxCell xz19 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz19.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z1"; dgv["s01", dgv.Rows.Count - 1].Value = "自一"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "20"; DataGridViewCheckBoxCell xz20 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz20.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z2"; dgv["s01", dgv.Rows.Count - 1].Value = "自二"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "21"; DataGridViewCheckBoxCell xz21 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz21.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "z3"; dgv["s01", dgv.Rows.Count - 1].Value = "自三"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "22"; DataGridViewCheckBoxCell xz22 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz22.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zdy1"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义一"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "23"; DataGridViewCheckBoxCell xz23 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz23.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zdy2"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义二"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "24"; DataGridViewCheckBoxCell xz24 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz24.Value = true;
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "zdy3"; dgv["s01", dgv.Rows.Count - 1].Value = "自定义三"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "25"; DataGridViewCheckBoxCell xz25 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz25.Value = true;
                    // Last of the 27 jccmxb defaults; its Tag is the key stored for this row on
                    // save.
                    dgv.Rows.Add(); dgv["s01", dgv.Rows.Count - 1].Tag = "ddhm"; dgv["s01", dgv.Rows.Count - 1].Value = "生产/订单号"; dgv["i01", dgv.Rows.Count - 1].Value = "100"; dgv["i03", dgv.Rows.Count - 1].Value = "26"; DataGridViewCheckBoxCell xz26 = (DataGridViewCheckBoxCell)dgv["i02", dgv.Rows.Count - 1]; xz26.Value = true;
                }
            }
            // Reached on all three paths (stored rows, defaults, or empty grid), so the grid is
            // never left hidden.
            dgv.Visible = true;
        }
        #endregion
        /// <summary>
        /// An empty list returns before showDb, which indexes _cs[0]; the grid then stays empty,
        /// and the save button does nothing with an empty grid.
        /// </summary>
        private void FrmColSet_Load(object sender, EventArgs e)
        {
            if (_cs.Count <= 0)
                return; 
            showDb(); 
        }

        private void tsbBC_Click(object sender, EventArgs e)
        {
            
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
             
        }

        /// <summary>
        /// Builds one batch: a delete of all rows for the key, then one insert per grid row. It
        /// hands the batch to ExeSqlNonQuery in a single call, so the stored set is always
        /// rewritten as a whole.
        /// </summary>
        private void bt_save_Click(object sender, EventArgs e)
        {
            // With no rows, nothing is deleted either, so this button can never wipe stored
            // settings from an empty grid.
            if (this.dgv.Rows.Count <= 0)
                return;
            // Commits the cell still being edited, so a width the user just typed is in Value
            // before the loop reads it.
            this.dgv.EndEdit();
            ArrayList _sql = new ArrayList();
            // The delete must come first in the batch so the inserts replace, rather than add to,
            // the rows for this key.
            _sql.Add(string.Format("delete from tb_27 where s02='{0}'", _cs[0].ToString().Replace("'", "''")));
            { 
                int px;
                int sfxz;
                DataGridViewCheckBoxCell xz;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Convert.ToInt32 on a decimal rounds halves to even, so a typed 62.5 is
                    // stored as 62 and 63.5 as 64.
                    px = Convert.ToInt32(AppHelper.StrToDecimal(dgv["i01", i].Value));
                    // Widths below 0 or above 300 fall back to 100, for example 350 becomes 100; 0
                    // and 300 themselves are kept.
                    if (px < 0 || px > 300)
                        px = 100;
                    sfxz = 0;
                    xz = (DataGridViewCheckBoxCell)dgv["i02", i];
                    // The cast works because showDb gives every checkbox a bool; a ticked box
                    // stores 1 and a clear one 0, matching the == 1 test on load.
                    if ((Boolean)xz.Value)
                    {
                        sfxz = 1;
                    }
                    // The key is written lowercased and the caption comes from the cell Value. i03
                    // is the loop index i, so the saved order is the current row order: row 0 gets
                    // 0, row 1 gets 1, and so on, whatever order numbers were shown.
                    _sql.Add(string.Format("insert into tb_27 (s01,s02,s03,i01,i02,i03) values ('{0}','{1}','{2}',{3},{4},{5})"
                        , dgv["s01", i].Tag.ToString().ToLower().Replace("'", "''"), _cs[0].ToString().Replace("'", "''")
                        , dgv["s01", i].Value.ToString().Replace("'", "''"), px, sfxz, i));
                }
            }
            // The form closes and the confirmation appears only when ExeSqlNonQuery returns 1; on
            // any other result the form stays open with the edits still in the grid.
            if (dbSub.ExeSqlNonQuery(_sql) == 1)
            {
                // Close runs before MessageBox.Show, so the confirmation box comes up after this
                // dialog is gone.
                this.Close();
                MessageBox.Show("设置成功，请重新打开软件操作界面即可生效！", "操作完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes every tb_27 row for the key without asking first. On the next load showDb finds
        /// none and falls back to the built-in defaults for selecthp and jccmxb, or to an empty
        /// grid for other keys. Unlike saving, this does not check the grid, so it runs even when
        /// the grid is empty.
        /// </summary>
        private void bt_reset_Click(object sender, EventArgs e)
        {
            ArrayList _sql = new ArrayList();
            _sql.Add(string.Format("delete from tb_27 where s02='{0}'", _cs[0].ToString().Replace("'", "''")));
            { 
                // As with saving, the form closes and reports success only when the call returns
                // 1; otherwise it stays open.
                if (dbSub.ExeSqlNonQuery(_sql) == 1)
                {
                    this.Close();
                    MessageBox.Show("重置成功，请重新打开软件操作界面即可生效！", "操作完成", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            } 
        }
    }
}
