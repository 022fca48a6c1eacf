/*
 * Lets the user pick one stock combination of up to three value columns (z1, z2, z3) for a single
 * item and hands the choice back to the caller. The constructor stores the caller's parameter
 * list. Load reads the item id and fills the value lists from the database according to the
 * AppHelper switches, then starts a timer whose first tick runs the search once. The search walks
 * the lists in nested loops, works out stock for each combination from one table fetched up front,
 * and keeps rows that pass the zero and keyword filters. The add button or a double-click raises
 * doMyEvent and closes the form.
 */
global using FrmSelectHpDtSx = Production.UI.FrmSelectHpDtSx;
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using Shared;

namespace Production.UI
{
    public partial class FrmSelectHpDtSx : Form
    {
        /// <summary>
        /// Replaced by the caller's list in the constructor. Index 0 is the item id, 1, 2, 3 and 5
        /// feed the info text, and 7 is converted to the DateTime passed to every stock
        /// calculation, so the list needs at least eight elements.
        /// </summary>
        ArrayList _csLst = new ArrayList();
        /// <summary>
        /// Values for the z1 to z3 columns. Each is filled in Load only when its AppHelper switch
        /// is 1 and otherwise stays empty; an empty first list leaves the grid with no rows.
        /// </summary>
        ArrayList _zdy1lst = new ArrayList();
        ArrayList _zdy2lst = new ArrayList();
        ArrayList _zdy3lst = new ArrayList();

        /// <summary>
        /// Stays -1 until Load converts _csLst[0].
        /// </summary>
        int _hpid = -1;

        /// <summary>
        /// Raised with five items in this order: item id, z1, z2 and z3 cell values, then the
        /// formatted quantity text.
        /// </summary>
        public event delegate_return_hpdtsxLst doMyEvent;

       

        public FrmSelectHpDtSx(ArrayList cslst)
        {
            // Turns on double-buffered, resize-redrawn painting before the controls are built.
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
            InitializeComponent();

            AppHelper.YouHuaDgv(dgvHpDtSx);

            _csLst = cslst;

        }

        private void FrmSelectHpDtSx_Load(object sender, EventArgs e)
        {
            this.Text = "选择货品(点击【添加】按钮或鼠标双击货品所在行即可！)";
            // lblInfo is hidden in the designer, so this text is prepared but not shown.
            lblInfo.Text = string.Format("货品编码：{0} 品名规格：{1}/{2} 单位：{3}", _csLst[1].ToString(), _csLst[2].ToString(), _csLst[3].ToString(), _csLst[5].ToString());

            _hpid = Convert.ToInt32(_csLst[0]);
            if (AppHelper.iOpenHpPh1 == 1)
            {
                dgvHpDtSx.Columns["z1"].HeaderText = AppHelper.strHpPh1;
                dgvHpDtSx.Columns["z1"].Visible = true;
                // The first list comes from tb_204, ordered by s01; the second and third lists are
                // distinct values from tb_05b for this item.
                _zdy1lst = dbSub.GetStrLst(string.Format("select s01 from tb_204 where d01=1 and s04<>'√' order by s01"),1);
            }
            if (AppHelper.iOpenHpPh2 == 1)
            {
                dgvHpDtSx.Columns["z2"].HeaderText = AppHelper.strHpPh2;
                dgvHpDtSx.Columns["z2"].Visible = true;
                _zdy2lst = dbSub.GetStrLst(string.Format("select distinct s12 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", _hpid),1);
            }
            if (AppHelper.iOpenHpPh3 == 1)
            {
                dgvHpDtSx.Columns["z3"].HeaderText = AppHelper.strHpPh3;
                dgvHpDtSx.Columns["z3"].Visible = true;
                _zdy3lst = dbSub.GetStrLst(string.Format("select distinct s13 from tb_05b where i02={0} and i05=1 and (i09=1 or s01='-1')", _hpid),1);
            }

            // The timer's 1 ms interval lets Load finish and the form appear before the first
            // search runs.
            timer1.Enabled = true;
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            DateTime dtStart = DateTime.Now;

            // Builds a nine-character key, "B" plus yyyyMMdd, to compare with left(st,9) in the
            // query below.
            string strRq = "B" + dtStart.ToString("yyyyMMdd");

            // The grid is hidden while rows are added and shown again at the end.
            dgvHpDtSx.Visible = false;
            dgvHpDtSx.Rows.Clear();

            string s_zdy1 = "";
            string s_zdy2 = "";
            string s_zdy3 = "";
            decimal d_kcsl = 0;

            // One query gets this item's rows dated up to today, plus rows keyed 'B00000000'. The
            // same table is passed to every stock call in the loops.
            DataTable dtDtKc = dbSub.GetDt(string.Format("select d01,i04,st,s11,s12,s13 from tb_05b where i05=1 and i02={0} and (left(st,9)<='{1}' or left(st,9)='B00000000')", _hpid,strRq));

            // Loop depth follows switches 2 and 3. With switch 2 off there is one row per first
            // value. With 2 on and 3 off there is one row per pair, and with both on one per
            // triple, e.g. 3 × 2 × 2 = 12 candidates. Switch 3 is read only when switch 2 is on.
            for (int i = 0; i < _zdy1lst.Count; i++)
            {
                s_zdy1 = _zdy1lst[i].ToString();

                if (AppHelper.iOpenHpPh2 != 1)
                {
                    // Only element [0] of the returned array is used as the quantity; unused
                    // values are passed as empty strings.
                    d_kcsl = AppHelper.GetHpDtSxKcsl_Date_ByDt(_hpid, s_zdy1, "", "",Convert.ToDateTime(_csLst[7]), dtDtKc)[0];
                    // A zero quantity is dropped while the checkbox is checked. The designer makes
                    // it checked and hidden, so the user cannot change this.
                    if (chk_is0_noShow.Checked && d_kcsl == 0)
                    { }
                    else
                    {
                        // Case-insensitive substring test after trimming. An empty keyword matches
                        // everything; in the deeper loops, a match in any one value is enough.
                        bool matches = false;
                        if (string.IsNullOrEmpty(cmbKey.Text.Trim()))
                        { matches = true; }
                        else
                        {
                            if (s_zdy1.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                            { matches = true; }
                        }

                        if (matches)
                        {
                            // Cells must be added in grid column order: z1, z2, z3, sl, cmdAdd.
                            DataGridViewRow row = new DataGridViewRow();
                            DataGridViewCell c = null;

                            c = new DataGridViewTextBoxCell(); c.Value = s_zdy1; row.Cells.Add(c);
                            c = new DataGridViewTextBoxCell(); c.Value = ""; row.Cells.Add(c);
                            c = new DataGridViewTextBoxCell(); c.Value = ""; row.Cells.Add(c);
                            // The quantity is stored as text formatted with XswFmtStr_Sl, and that
                            // text is what the event later returns.
                            c = new DataGridViewTextBoxCell(); c.Value = string.Format(AppSettings.XswFmtStr_Sl, d_kcsl); row.Cells.Add(c);
                            c = new DataGridViewButtonCell(); c.Value = "添加"; row.Cells.Add(c);

                            dgvHpDtSx.Rows.Add(row);
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < _zdy2lst.Count; j++)
                    {
                        s_zdy2 = _zdy2lst[j].ToString();

                        if (AppHelper.iOpenHpPh3 != 1)
                        {
                            d_kcsl = AppHelper.GetHpDtSxKcsl_Date_ByDt(_hpid, s_zdy1, s_zdy2, "", Convert.ToDateTime(_csLst[7]), dtDtKc)[0];
                            if (chk_is0_noShow.Checked && d_kcsl == 0)
                            { }
                            else
                            {
                                bool matches = false;
                                if (string.IsNullOrEmpty(cmbKey.Text.Trim()))
                                { matches = true; }
                                else
                                {
                                    if (s_zdy1.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                                    { matches = true; }
                                    if (s_zdy2.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                                    { matches = true; }
                                }

                                if (matches)
                                {
                                    DataGridViewRow row = new DataGridViewRow();
                                    DataGridViewCell c = null;

                                    c = new DataGridViewTextBoxCell(); c.Value = s_zdy1; row.Cells.Add(c);
                                    c = new DataGridViewTextBoxCell(); c.Value = s_zdy2; row.Cells.Add(c);
                                    c = new DataGridViewTextBoxCell(); c.Value = ""; row.Cells.Add(c);
                                    c = new DataGridViewTextBoxCell(); c.Value = string.Format(AppSettings.XswFmtStr_Sl, d_kcsl); row.Cells.Add(c);
                                    c = new DataGridViewButtonCell(); c.Value = "添加"; row.Cells.Add(c);

                                    dgvHpDtSx.Rows.Add(row);
                                }
                            }
                        }
                        else
                        {
                            for (int k = 0; k < _zdy3lst.Count; k++)
                            {
                                s_zdy3 = _zdy3lst[k].ToString();

                                d_kcsl = AppHelper.GetHpDtSxKcsl_Date_ByDt(_hpid, s_zdy1, s_zdy2, s_zdy3, Convert.ToDateTime(_csLst[7]), dtDtKc)[0];
                                if (chk_is0_noShow.Checked && d_kcsl == 0)
                                { }
                                else
                                {
                                    bool matches = false;
                                    if (string.IsNullOrEmpty(cmbKey.Text.Trim()))
                                    { matches = true; }
                                    else
                                    {
                                        if (s_zdy1.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                                        { matches = true; }
                                        if (s_zdy2.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                                        { matches = true; }
                                        if (s_zdy3.ToUpper().IndexOf(cmbKey.Text.Trim().ToUpper()) != -1)
                                        { matches = true; }
                                    }

                                    if (matches)
                                    {
                                        DataGridViewRow row = new DataGridViewRow();
                                        DataGridViewCell c = null;

                                        c = new DataGridViewTextBoxCell(); c.Value = s_zdy1; row.Cells.Add(c);
                                        c = new DataGridViewTextBoxCell(); c.Value = s_zdy2; row.Cells.Add(c);
                                        c = new DataGridViewTextBoxCell(); c.Value = s_zdy3; row.Cells.Add(c);
                                        c = new DataGridViewTextBoxCell(); c.Value = string.Format(AppSettings.XswFmtStr_Sl, d_kcsl); row.Cells.Add(c);
                                        c = new DataGridViewButtonCell(); c.Value = "添加"; row.Cells.Add(c);

                                        dgvHpDtSx.Rows.Add(row);
                                    }
                                }
                            }
                        }

                    }
                }
            }

            dgvHpDtSx.Visible = true;

            TimeSpan tt = DateTime.Now - dtStart;
            // Shows elapsed seconds to three decimals, e.g. 0.125.
            ztl_runtime.Text = string.Format("执行时间：{0}秒", tt.TotalSeconds.ToString("F3"));
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvHpDtSx_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores double-clicks on the column header row.
            if (e.RowIndex == -1) return;

            ArrayList lst = new ArrayList();

            DataGridView d = dgvHpDtSx;

            lst.Add(_hpid);
            // EditedFormattedValue returns the displayed cell text. Columns not used in the search
            // hold "".
            lst.Add(d["z1", e.RowIndex].EditedFormattedValue);
            lst.Add(d["z2", e.RowIndex].EditedFormattedValue);
            lst.Add(d["z3", e.RowIndex].EditedFormattedValue);
            lst.Add(d["sl", e.RowIndex].EditedFormattedValue);

            // The event runs before Close, so handlers still see the open form.
            doMyEvent(lst);

            this.Close();

        }

        private void dgvHpDtSx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView d = dgvHpDtSx;

            // Only a click in the cmdAdd column returns a result; clicks in other cells just
            // select the row.
            if (e.RowIndex == -1 || d.CurrentCell == null || d.Columns[d.CurrentCell.ColumnIndex].Name != "cmdAdd") return;

            ArrayList lst = new ArrayList();

            lst.Add(_hpid);
            lst.Add(d["z1", e.RowIndex].EditedFormattedValue);
            lst.Add(d["z2", e.RowIndex].EditedFormattedValue);
            lst.Add(d["z3", e.RowIndex].EditedFormattedValue);
            lst.Add(d["sl", e.RowIndex].EditedFormattedValue);

            doMyEvent(lst);

            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Disabled first so the search runs only once.
            timer1.Enabled = false;

            // Passes null EventArgs, which btFind_Click never reads.
            btFind_Click(btFind, null);


        }
    }
}
