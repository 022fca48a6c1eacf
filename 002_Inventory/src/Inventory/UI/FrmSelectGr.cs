/*
 * Lists rows of table TB_22 in a grid and hands the chosen row's name back to the opener through
 * the MyEvnt event. The constructor takes an optional group value, and Load fills the group combo
 * and runs the first search. Each search builds one SQL string and passes it to showDb, which
 * fills the grid row by row from an Access or SQL Server reader. Searches start from the Find
 * button, Enter in the keyword box or a group change. Picking a row by double-click or by its 添加
 * button raises MyEvnt with a one-element list and closes the form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
using AppCore;
namespace Inventory.UI
{
    public class FrmSelectGr : Form
    {
        /// <summary>
        /// Group filter preset from the constructor; Load copies it into cmb_szbz so the first
        /// search is already limited to that group.
        /// </summary>
        private string szbz = "";
        //定义整个窗体的委托
        public delegate void delegate_return_gr(ArrayList ss);
        /// <summary>
        /// Subscribers receive an ArrayList whose only element is the picked name as a string.
        /// </summary>
        public event delegate_return_gr MyEvnt;

        /// <summary>
        /// Only cs[0] is used; an empty list leaves the group filter blank, so the first search
        /// covers all groups.
        /// </summary>
        public FrmSelectGr(ArrayList cs)
        {
            InitializeComponent();
            if (cs.Count > 0)
            {
                szbz = cs[0].ToString();
            }
            else
            {
                szbz = "";
            }
        }
        /// <summary>
        /// Rebuilds dgv from the reader for sqlstr, using the column aliases grmc, szbz and bz
        /// produced by the queries in btFind_Click. Cells are added in the order of the grid's
        /// columns (name, group, remark, button), so that order must match InitializeComponent. If
        /// the database type is neither Access nor SqlServer, the grid is left empty.
        /// </summary>
        public void showDb(string sqlstr,DataGridView dgv, FrmSelectGr frm)
        {
            dgv.Rows.Clear();
            // The grid stays hidden while rows are added, and title is kept so the caption can be
            // restored after the progress text.
            dgv.Visible = false;
            string title = frm.Text;
            int rowCount = 0;
            //如果是单机版使用以下代码：
            if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.Access)
            {
                OleDbDataReader dr = Sub.GetOleDbReader(sqlstr);
                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell dc;
                    //姓名
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["grmc"].ToString();
                    // The name is also stored in the cell's Tag.
                    dc.Tag = dc.Value; row.Cells.Add(dc);
                    //所在班组
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["szbz"].ToString();
                    row.Cells.Add(dc);
                    //备注
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["bz"].ToString();
                    row.Cells.Add(dc);
                    //写按钮
                    dc = new DataGridViewButtonCell();
                    dc.Value = "添加";
                    row.Cells.Add(dc);
                    dgv.Rows.Add(row);
                    rowCount++;
                    // Shows a running count in the caption, e.g. after the 12th row it reads
                    // "<title>-正在生成数据，请稍等【12】"; DoEvents lets the caption repaint while the loop
                    // runs.
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", title, rowCount.ToString());
                    Application.DoEvents();
                }
                dr.Close();
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                System.Data.SqlClient.SqlDataReader dr = Sub.GetSqlReader(sqlstr);
                while (dr.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell dc;
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["grmc"].ToString();
                    dc.Tag = dc.Value; row.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["szbz"].ToString();
                    row.Cells.Add(dc);
                    dc = new DataGridViewTextBoxCell();
                    dc.Value = dr["bz"].ToString();
                    row.Cells.Add(dc);
                    dc = new DataGridViewButtonCell();
                    dc.Value = "添加";
                    row.Cells.Add(dc);
                    dgv.Rows.Add(row);
                    rowCount++;
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", title, rowCount.ToString());
                    Application.DoEvents();
                }
                dr.Close();
            }
            // The count is written only when rows were found, so a search with no match leaves
            // lbl1 showing its earlier text.
            if (dgv.Rows.Count > 0)
            {
                lbl1.Text = string.Format("{0}", dgv.Rows.Count.ToString());
            }
            dgv.Visible = true;
            frm.Text = title;
            GC.Collect();
        }

        /// <summary>
        /// Disabling cmb_szbz while it is filled and preset makes cmb_szbz_SelectedIndexChanged
        /// skip its own query, so Load runs exactly one search through btFind_Click.
        /// </summary>
        private void FrmSelectHP_Load(object sender, EventArgs e)
        {
            cmb_szbz.Enabled = false;
            BomListBuilder.setDbtocmb("select distinct s10 from tb_22 order by s10", cmb_szbz, 1);
            cmb_szbz.Text = szbz;
            cmb_szbz.Enabled = true;
            btFind_Click(null, null);
            // An empty grid after the first search means no row matched, and the message then
            // appears once.
            if (Dgv.Rows.Count <= 0)
            {
                MessageBox.Show("请到【生产管理-工人管理】里，先把工人信息录入好，再来执行此操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works from CurrentRow rather than from e, which lets DgvHP_CellClick call it with null
        /// arguments.
        /// </summary>
        private void DgvHP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = Dgv;
            // Only the name goes back. The remark is read but not sent.
            string name = dgv["ygxm", dgv.CurrentRow.Index].Value.ToString();
            string remark = dgv["bz", dgv.CurrentRow.Index].Value.ToString();
            ArrayList rec = new ArrayList();
            rec.Add(name);
            // Subscribers run before the form closes.
            MyEvnt(rec);
            this.Close();
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Gives a non-empty cell the copy menu. A click on a data row in the last column, the 添加
        /// button column, picks the row the same way a double-click does.
        /// </summary>
        private void DgvHP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.RowIndex != -1 && dgv.CurrentCell != null && dgv.CurrentCell.Value != null && dgv.CurrentCell.Value.ToString().Trim().Length > 0)
            {
                dgv.CurrentCell.ContextMenuStrip = tcmenu_copy;
            }
            if (e.RowIndex != -1 && e.ColumnIndex == Dgv.ColumnCount - 1)
            {
                DgvHP_CellDoubleClick(Dgv, null);
            }
        }
        /// <summary>
        /// With no keyword the query ends in "where 1&lt;&gt;2", which matches every row and lets
        /// the group filter be appended with " and". A keyword is trimmed, its single quotes
        /// doubled, and then matched with LIKE against ten columns. For example, typing O'Li yields
        /// like '%O''Li%'.
        /// </summary>
        private void btFind_Click(object sender, EventArgs e)
        {
            string sqlstr;
            if (string.IsNullOrEmpty(cmbKey.Text))
            {
                sqlstr = string.Format("select S01 AS grmc,S02 AS SFZH,S03 AS XB,D01 AS JBGZ,S04 AS DH,S05 AS DZ,S09 AS BZ,i99 as TY,s10 as SZBZ,s11 as Z1,s12 as Z2,s13 as Z3 from TB_22 where 1<>2");
            }
            else
            {
                sqlstr = string.Format("select S01 AS grmc,S02 AS SFZH,S03 AS XB,D01 AS JBGZ,S04 AS DH,S05 AS DZ,S09 AS BZ,i99 as TY,s10 as SZBZ,s11 as Z1,s12 as Z2,s13 as Z3 from TB_22 where (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s10 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", cmbKey.Text.Trim().Replace("'", "''"));
            }
            if (!string.IsNullOrEmpty(cmb_szbz.Text))
            {
                sqlstr = sqlstr + string.Format(" and s10='{0}'", cmb_szbz.Text.Replace("'", "''"));
            }
            sqlstr = sqlstr + " order by s01";
            showDb(sqlstr, Dgv, this);
        }
        /// <summary>
        /// Shows the position as current/total, e.g. the third of 10 rows gives "3/10".
        /// </summary>
        private void DgvHP_Click(object sender, EventArgs e)
        {
            if (Dgv.CurrentRow != null && Dgv.Rows.Count > 0)
            {
                lbl1.Text = string.Format("{0}/{1}", Dgv.CurrentRow.Index + 1, Dgv.Rows.Count.ToString());
            }
        }

        /// <summary>
        /// On a right button press over a cell with a value, the copy menu item's caption is set to
        /// include that value.
        /// </summary>
        private void DgvHP_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            if (e.Button==MouseButtons.Right&&dgv.CurrentCell!=null&& !string.IsNullOrEmpty(dgv.CurrentCell.Value.ToString()))
            {
                menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
            }
        }

        /// <summary>
        /// Enter ('\r') runs the same search as the Find button.
        /// </summary>
        private void cmbKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btFind_Click(btFind, null);
            }
        }

        private void cmbKey_Click(object sender, EventArgs e)
        {
            cmbKey.SelectAll();
        }

        private void menu01_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The operator's code is checked with qxpass against 22 and "i01". When the check fails, a
        /// message is shown and this form stays open. When it passes, this form closes before FrmGx
        /// is shown as a dialog.
        /// </summary>
        private void bt_AddGx_Click(object sender, EventArgs e)
        {
            if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, 22, "i01"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            this.Close();
            FrmGx frm = new FrmGx();
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.ShowDialog();
        }

        /// <summary>
        /// Builds the same query as btFind_Click. The Enabled check skips the query while Load is
        /// filling or presetting the combo.
        /// </summary>
        private void cmb_szbz_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_szbz.Enabled)
            {
                string sqlstr = "";
                if (string.IsNullOrEmpty(cmbKey.Text))
                {
                    sqlstr = string.Format("select S01 AS grmc,S02 AS SFZH,S03 AS XB,D01 AS JBGZ,S04 AS DH,S05 AS DZ,S09 AS BZ,i99 as TY,s10 as SZBZ,s11 as Z1,s12 as Z2,s13 as Z3 from TB_22 where 1<>2");
                }
                else
                {
                    sqlstr = string.Format("select S01 AS grmc,S02 AS SFZH,S03 AS XB,D01 AS JBGZ,S04 AS DH,S05 AS DZ,S09 AS BZ,i99 as TY,s10 as SZBZ,s11 as Z1,s12 as Z2,s13 as Z3 from TB_22 where (s01 like '%{0}%' or s02 like '%{0}%' or s03 like '%{0}%' or s04 like '%{0}%' or s05 like '%{0}%' or s09 like '%{0}%' or s10 like '%{0}%' or s11 like '%{0}%' or s12 like '%{0}%' or s13 like '%{0}%')", cmbKey.Text.Trim().Replace("'", "''"));
                }
                if (!string.IsNullOrEmpty(cmb_szbz.Text))
                {
                    sqlstr = sqlstr + string.Format(" and s10='{0}'", cmb_szbz.Text.Replace("'", "''"));
                }
                sqlstr = sqlstr + " order by s01";
                showDb(sqlstr, Dgv, this);
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the grid columns ygxm, grszbz, bz and cmdAdd, in the order showDb fills them. It
        /// wires the grid's click, cell-click and double-click events, the keyword box's Click and
        /// KeyPress, cmb_szbz's SelectedIndexChanged and the form's Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsStyle = new DataGridViewCellStyle();
            this.Dgv = new DataGridView();
            this.ygxm = new DataGridViewTextBoxColumn();
            this.grszbz = new DataGridViewTextBoxColumn();
            this.bz = new DataGridViewTextBoxColumn();
            this.cmdAdd = new DataGridViewButtonColumn();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.LblS05cz = new Label();
            this.LblS03cz = new Label();
            this.LblS02cz = new Label();
            this.LblS04cz = new Label();
            this.LblS07cz = new Label();
            this.LblS06cz = new Label();
            this.LblS01cz = new Label();
            this.LblS08cz = new Label();
            this.LblS09cz = new Label();
            this.CmbS01cz = new ComboBox();
            this.CmbS02cz = new ComboBox();
            this.CmbS05cz = new ComboBox();
            this.CmbD03cz = new ComboBox();
            this.CmbD01cz = new ComboBox();
            this.CmbS09cz = new ComboBox();
            this.CmbS03cz = new ComboBox();
            this.CmbS04cz = new ComboBox();
            this.CmbD02cz = new ComboBox();
            this.Bt_Cz = new Button();
            this.GxfD01 = new ComboBox();
            this.label3 = new Label();
            this.CmbD04cz = new ComboBox();
            this.GxfD04 = new ComboBox();
            this.label4 = new Label();
            this.CmbD05cz = new ComboBox();
            this.GxfD05 = new ComboBox();
            this.GxfD02 = new ComboBox();
            this.GxfD03 = new ComboBox();
            this.label1 = new Label();
            this.btFind = new Button();
            this.gp = new GroupBox();
            this.label2 = new Label();
            this.cmb_szbz = new ComboBox();
            this.cmbKey = new TextBox();
            this.bt_AddGx = new Button();
            this.btClose = new Button();
            this.ztl = new StatusStrip();
            this.lbl1 = new ToolStripStatusLabel();
            this.tcmenu_copy = new ContextMenuStrip(this.components);
            this.menu01 = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).BeginInit();
            this.gp.SuspendLayout();
            this.ztl.SuspendLayout();
            this.tcmenu_copy.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dgv
            // 
            this.Dgv.AllowUserToAddRows = false;
            this.Dgv.AllowUserToDeleteRows = false;
            this.Dgv.AllowUserToOrderColumns = true;
            this.Dgv.AllowUserToResizeRows = false;
            this.Dgv.BackgroundColor = Color.White;
            this.Dgv.BorderStyle = BorderStyle.Fixed3D;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.Control;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.Dgv.ColumnHeadersDefaultCellStyle = headerStyle;
            this.Dgv.ColumnHeadersHeight = 25;
            this.Dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dgv.Columns.AddRange(new DataGridViewColumn[] {
            this.ygxm,
            this.grszbz,
            this.bz,
            this.cmdAdd});
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = SystemColors.Window;
            cellStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            cellStyle.ForeColor = SystemColors.ControlText;
            cellStyle.SelectionBackColor = Color.Lavender;
            cellStyle.SelectionForeColor = SystemColors.ControlText;
            cellStyle.WrapMode = DataGridViewTriState.False;
            this.Dgv.DefaultCellStyle = cellStyle;
            this.Dgv.Location = new Point(1, 57);
            this.Dgv.MultiSelect = false;
            this.Dgv.Name = "Dgv";
            this.Dgv.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            rowHeaderStyle.ForeColor = Color.Black;
            rowHeaderStyle.SelectionBackColor = SystemColors.InactiveCaptionText;
            rowHeaderStyle.SelectionForeColor = Color.Black;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.Dgv.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.Dgv.RowHeadersVisible = false;
            this.Dgv.RowHeadersWidth = 40;
            rowsStyle.SelectionBackColor = Color.Lavender;
            this.Dgv.RowsDefaultCellStyle = rowsStyle;
            this.Dgv.RowTemplate.Height = 23;
            this.Dgv.ScrollBars = ScrollBars.Vertical;
            this.Dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Dgv.Size = new Size(489, 258);
            this.Dgv.TabIndex = 3;
            this.Dgv.CellDoubleClick += new DataGridViewCellEventHandler(this.DgvHP_CellDoubleClick);
            this.Dgv.CellClick += new DataGridViewCellEventHandler(this.DgvHP_CellClick);
            this.Dgv.Click += new EventHandler(this.DgvHP_Click);
            // 
            // ygxm
            // 
            this.ygxm.HeaderText = "员工姓名";
            this.ygxm.Name = "ygxm";
            this.ygxm.ReadOnly = true;
            this.ygxm.Width = 150;
            // 
            // grszbz
            // 
            this.grszbz.HeaderText = "所在班组";
            this.grszbz.Name = "grszbz";
            this.grszbz.ReadOnly = true;
            // 
            // bz
            // 
            this.bz.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.bz.FillWeight = 150F;
            this.bz.HeaderText = "备注";
            this.bz.MinimumWidth = 150;
            this.bz.Name = "bz";
            this.bz.ReadOnly = true;
            // 
            // cmdAdd
            // 
            this.cmdAdd.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.cmdAdd.HeaderText = "";
            this.cmdAdd.Name = "cmdAdd";
            this.cmdAdd.ReadOnly = true;
            this.cmdAdd.Text = "添加";
            this.cmdAdd.Width = 5;
            // 
            // lineShape1
            // 
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 10;
            this.lineShape1.X2 = 643;
            this.lineShape1.Y1 = 32;
            this.lineShape1.Y2 = 32;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new Point(3, 17);
            this.shapeContainer1.Margin = new Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1});
            this.shapeContainer1.Size = new Size(484, 24);
            this.shapeContainer1.TabIndex = 53;
            this.shapeContainer1.TabStop = false;
            // 
            // LblS05cz
            // 
            this.LblS05cz.AutoSize = true;
            this.LblS05cz.Location = new Point(169, 91);
            this.LblS05cz.Name = "LblS05cz";
            this.LblS05cz.Size = new Size(29, 12);
            this.LblS05cz.TabIndex = 20;
            this.LblS05cz.Text = "单位";
            // 
            // LblS03cz
            // 
            this.LblS03cz.AutoSize = true;
            this.LblS03cz.Location = new Point(11, 120);
            this.LblS03cz.Name = "LblS03cz";
            this.LblS03cz.Size = new Size(53, 12);
            this.LblS03cz.TabIndex = 19;
            this.LblS03cz.Text = "规格型号";
            // 
            // LblS02cz
            // 
            this.LblS02cz.AutoSize = true;
            this.LblS02cz.Location = new Point(169, 62);
            this.LblS02cz.Name = "LblS02cz";
            this.LblS02cz.Size = new Size(29, 12);
            this.LblS02cz.TabIndex = 23;
            this.LblS02cz.Text = "品名";
            // 
            // LblS04cz
            // 
            this.LblS04cz.AutoSize = true;
            this.LblS04cz.Location = new Point(12, 91);
            this.LblS04cz.Name = "LblS04cz";
            this.LblS04cz.Size = new Size(29, 12);
            this.LblS04cz.TabIndex = 25;
            this.LblS04cz.Text = "类别";
            // 
            // LblS07cz
            // 
            this.LblS07cz.AutoSize = true;
            this.LblS07cz.Location = new Point(336, 91);
            this.LblS07cz.Name = "LblS07cz";
            this.LblS07cz.Size = new Size(53, 12);
            this.LblS07cz.TabIndex = 21;
            this.LblS07cz.Text = "初始金额";
            // 
            // LblS06cz
            // 
            this.LblS06cz.AutoSize = true;
            this.LblS06cz.Location = new Point(335, 62);
            this.LblS06cz.Name = "LblS06cz";
            this.LblS06cz.Size = new Size(53, 12);
            this.LblS06cz.TabIndex = 24;
            this.LblS06cz.Text = "初始数量";
            // 
            // LblS01cz
            // 
            this.LblS01cz.AutoSize = true;
            this.LblS01cz.Location = new Point(12, 62);
            this.LblS01cz.Name = "LblS01cz";
            this.LblS01cz.Size = new Size(29, 12);
            this.LblS01cz.TabIndex = 18;
            this.LblS01cz.Text = "编码";
            // 
            // LblS08cz
            // 
            this.LblS08cz.AutoSize = true;
            this.LblS08cz.Location = new Point(497, 120);
            this.LblS08cz.Name = "LblS08cz";
            this.LblS08cz.Size = new Size(53, 12);
            this.LblS08cz.TabIndex = 26;
            this.LblS08cz.Text = "库存均价";
            // 
            // LblS09cz
            // 
            this.LblS09cz.AutoSize = true;
            this.LblS09cz.Location = new Point(168, 120);
            this.LblS09cz.Name = "LblS09cz";
            this.LblS09cz.Size = new Size(53, 12);
            this.LblS09cz.TabIndex = 22;
            this.LblS09cz.Text = "备注信息";
            // 
            // CmbS01cz
            // 
            this.CmbS01cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS01cz.FormattingEnabled = true;
            this.CmbS01cz.Location = new Point(64, 58);
            this.CmbS01cz.Name = "CmbS01cz";
            this.CmbS01cz.Size = new Size(93, 20);
            this.CmbS01cz.TabIndex = 27;
            // 
            // CmbS02cz
            // 
            this.CmbS02cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS02cz.FormattingEnabled = true;
            this.CmbS02cz.Location = new Point(225, 58);
            this.CmbS02cz.Name = "CmbS02cz";
            this.CmbS02cz.Size = new Size(93, 20);
            this.CmbS02cz.TabIndex = 28;
            // 
            // CmbS05cz
            // 
            this.CmbS05cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS05cz.FormattingEnabled = true;
            this.CmbS05cz.Location = new Point(225, 87);
            this.CmbS05cz.Name = "CmbS05cz";
            this.CmbS05cz.Size = new Size(93, 20);
            this.CmbS05cz.TabIndex = 29;
            // 
            // CmbD03cz
            // 
            this.CmbD03cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbD03cz.FormattingEnabled = true;
            this.CmbD03cz.Location = new Point(594, 116);
            this.CmbD03cz.Name = "CmbD03cz";
            this.CmbD03cz.Size = new Size(53, 20);
            this.CmbD03cz.TabIndex = 30;
            // 
            // CmbD01cz
            // 
            this.CmbD01cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbD01cz.FormattingEnabled = true;
            this.CmbD01cz.Location = new Point(432, 58);
            this.CmbD01cz.Name = "CmbD01cz";
            this.CmbD01cz.Size = new Size(53, 20);
            this.CmbD01cz.TabIndex = 32;
            // 
            // CmbS09cz
            // 
            this.CmbS09cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS09cz.FormattingEnabled = true;
            this.CmbS09cz.Location = new Point(225, 116);
            this.CmbS09cz.Name = "CmbS09cz";
            this.CmbS09cz.Size = new Size(260, 20);
            this.CmbS09cz.TabIndex = 33;
            // 
            // CmbS03cz
            // 
            this.CmbS03cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS03cz.FormattingEnabled = true;
            this.CmbS03cz.Location = new Point(64, 116);
            this.CmbS03cz.Name = "CmbS03cz";
            this.CmbS03cz.Size = new Size(93, 20);
            this.CmbS03cz.TabIndex = 34;
            // 
            // CmbS04cz
            // 
            this.CmbS04cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbS04cz.FormattingEnabled = true;
            this.CmbS04cz.Location = new Point(64, 87);
            this.CmbS04cz.Name = "CmbS04cz";
            this.CmbS04cz.Size = new Size(93, 20);
            this.CmbS04cz.TabIndex = 35;
            // 
            // CmbD02cz
            // 
            this.CmbD02cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbD02cz.FormattingEnabled = true;
            this.CmbD02cz.Location = new Point(432, 87);
            this.CmbD02cz.Name = "CmbD02cz";
            this.CmbD02cz.Size = new Size(53, 20);
            this.CmbD02cz.TabIndex = 36;
            // 
            // Bt_Cz
            // 
            this.Bt_Cz.Location = new Point(555, 142);
            this.Bt_Cz.Name = "Bt_Cz";
            this.Bt_Cz.Size = new Size(93, 20);
            this.Bt_Cz.TabIndex = 37;
            this.Bt_Cz.Text = "精确查找(&F)";
            this.Bt_Cz.UseVisualStyleBackColor = true;
            // 
            // GxfD01
            // 
            this.GxfD01.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GxfD01.FormattingEnabled = true;
            this.GxfD01.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD01.Location = new Point(392, 58);
            this.GxfD01.Name = "GxfD01";
            this.GxfD01.Size = new Size(40, 20);
            this.GxfD01.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(497, 62);
            this.label3.Name = "label3";
            this.label3.Size = new Size(53, 12);
            this.label3.TabIndex = 40;
            this.label3.Text = "最低库存";
            // 
            // CmbD04cz
            // 
            this.CmbD04cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbD04cz.FormattingEnabled = true;
            this.CmbD04cz.Location = new Point(594, 58);
            this.CmbD04cz.Name = "CmbD04cz";
            this.CmbD04cz.Size = new Size(53, 20);
            this.CmbD04cz.TabIndex = 41;
            // 
            // GxfD04
            // 
            this.GxfD04.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GxfD04.FormattingEnabled = true;
            this.GxfD04.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD04.Location = new Point(554, 58);
            this.GxfD04.Name = "GxfD04";
            this.GxfD04.Size = new Size(40, 20);
            this.GxfD04.TabIndex = 42;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(497, 91);
            this.label4.Name = "label4";
            this.label4.Size = new Size(53, 12);
            this.label4.TabIndex = 43;
            this.label4.Text = "最高库存";
            // 
            // CmbD05cz
            // 
            this.CmbD05cz.DropDownStyle = ComboBoxStyle.Simple;
            this.CmbD05cz.FormattingEnabled = true;
            this.CmbD05cz.Location = new Point(594, 87);
            this.CmbD05cz.Name = "CmbD05cz";
            this.CmbD05cz.Size = new Size(53, 20);
            this.CmbD05cz.TabIndex = 44;
            // 
            // GxfD05
            // 
            this.GxfD05.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GxfD05.FormattingEnabled = true;
            this.GxfD05.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD05.Location = new Point(554, 87);
            this.GxfD05.Name = "GxfD05";
            this.GxfD05.Size = new Size(40, 20);
            this.GxfD05.TabIndex = 45;
            // 
            // GxfD02
            // 
            this.GxfD02.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GxfD02.FormattingEnabled = true;
            this.GxfD02.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD02.Location = new Point(392, 87);
            this.GxfD02.Name = "GxfD02";
            this.GxfD02.Size = new Size(40, 20);
            this.GxfD02.TabIndex = 46;
            // 
            // GxfD03
            // 
            this.GxfD03.DropDownStyle = ComboBoxStyle.DropDownList;
            this.GxfD03.FormattingEnabled = true;
            this.GxfD03.Items.AddRange(new object[] {
            "",
            ">=",
            "<=",
            "=",
            "<>"});
            this.GxfD03.Location = new Point(554, 116);
            this.GxfD03.Name = "GxfD03";
            this.GxfD03.Size = new Size(40, 20);
            this.GxfD03.TabIndex = 47;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(196, 20);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 48;
            this.label1.Text = "查找关键字";
            // 
            // btFind
            // 
            this.btFind.BackColor = Color.PaleTurquoise;
            this.btFind.Location = new Point(375, 15);
            this.btFind.Name = "btFind";
            this.btFind.Size = new Size(111, 22);
            this.btFind.TabIndex = 50;
            this.btFind.Text = "←模糊查找(&S)";
            this.btFind.UseVisualStyleBackColor = false;
            this.btFind.Click += new EventHandler(this.btFind_Click);
            // 
            // gp
            // 
            this.gp.Controls.Add(this.label2);
            this.gp.Controls.Add(this.cmb_szbz);
            this.gp.Controls.Add(this.cmbKey);
            this.gp.Controls.Add(this.btFind);
            this.gp.Controls.Add(this.label1);
            this.gp.Controls.Add(this.GxfD03);
            this.gp.Controls.Add(this.GxfD02);
            this.gp.Controls.Add(this.GxfD05);
            this.gp.Controls.Add(this.CmbD05cz);
            this.gp.Controls.Add(this.label4);
            this.gp.Controls.Add(this.GxfD04);
            this.gp.Controls.Add(this.CmbD04cz);
            this.gp.Controls.Add(this.label3);
            this.gp.Controls.Add(this.GxfD01);
            this.gp.Controls.Add(this.Bt_Cz);
            this.gp.Controls.Add(this.CmbD02cz);
            this.gp.Controls.Add(this.CmbS04cz);
            this.gp.Controls.Add(this.CmbS03cz);
            this.gp.Controls.Add(this.CmbS09cz);
            this.gp.Controls.Add(this.CmbD01cz);
            this.gp.Controls.Add(this.CmbD03cz);
            this.gp.Controls.Add(this.CmbS05cz);
            this.gp.Controls.Add(this.CmbS02cz);
            this.gp.Controls.Add(this.CmbS01cz);
            this.gp.Controls.Add(this.LblS09cz);
            this.gp.Controls.Add(this.LblS08cz);
            this.gp.Controls.Add(this.LblS01cz);
            this.gp.Controls.Add(this.LblS06cz);
            this.gp.Controls.Add(this.LblS07cz);
            this.gp.Controls.Add(this.LblS04cz);
            this.gp.Controls.Add(this.LblS02cz);
            this.gp.Controls.Add(this.LblS03cz);
            this.gp.Controls.Add(this.LblS05cz);
            this.gp.Controls.Add(this.shapeContainer1);
            this.gp.ForeColor = Color.Black;
            this.gp.Location = new Point(1, 7);
            this.gp.Name = "gp";
            this.gp.Size = new Size(490, 44);
            this.gp.TabIndex = 6;
            this.gp.TabStop = false;
            this.gp.Text = "输入需要查询的关键字之后按【回车键】，或点击【模糊查找】即可";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(6, 20);
            this.label2.Name = "label2";
            this.label2.Size = new Size(53, 12);
            this.label2.TabIndex = 59;
            this.label2.Text = "所在班组";
            // 
            // cmb_szbz
            // 
            this.cmb_szbz.FormattingEnabled = true;
            this.cmb_szbz.Location = new Point(64, 17);
            this.cmb_szbz.Name = "cmb_szbz";
            this.cmb_szbz.Size = new Size(121, 20);
            this.cmb_szbz.TabIndex = 58;
            this.cmb_szbz.SelectedIndexChanged += new EventHandler(this.cmb_szbz_SelectedIndexChanged);
            // 
            // cmbKey
            // 
            this.cmbKey.Location = new Point(265, 16);
            this.cmbKey.Name = "cmbKey";
            this.cmbKey.Size = new Size(104, 21);
            this.cmbKey.TabIndex = 57;
            this.cmbKey.Click += new EventHandler(this.cmbKey_Click);
            this.cmbKey.KeyPress += new KeyPressEventHandler(this.cmbKey_KeyPress);
            // 
            // bt_AddGx
            // 
            this.bt_AddGx.Location = new Point(352, 200);
            this.bt_AddGx.Name = "bt_AddGx";
            this.bt_AddGx.Size = new Size(93, 22);
            this.bt_AddGx.TabIndex = 58;
            this.bt_AddGx.Text = "增加新工序(&A)";
            this.bt_AddGx.UseVisualStyleBackColor = true;
            this.bt_AddGx.Visible = false;
            this.bt_AddGx.Click += new EventHandler(this.bt_AddGx_Click);
            // 
            // btClose
            // 
            this.btClose.Location = new Point(377, 139);
            this.btClose.Name = "btClose";
            this.btClose.Size = new Size(85, 22);
            this.btClose.TabIndex = 54;
            this.btClose.Text = "关闭(&C)";
            this.btClose.UseVisualStyleBackColor = true;
            this.btClose.Visible = false;
            this.btClose.Click += new EventHandler(this.btClose_Click);
            // 
            // ztl
            // 
            this.ztl.Items.AddRange(new ToolStripItem[] {
            this.lbl1});
            this.ztl.Location = new Point(0, 321);
            this.ztl.Name = "ztl";
            this.ztl.Size = new Size(496, 22);
            this.ztl.TabIndex = 7;
            this.ztl.Text = "statusStrip1";
            // 
            // lbl1
            // 
            this.lbl1.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new Size(481, 17);
            this.lbl1.Spring = true;
            // 
            // tcmenu_copy
            // 
            this.tcmenu_copy.Items.AddRange(new ToolStripItem[] {
            this.menu01});
            this.tcmenu_copy.Name = "rMnu_dandetail";
            this.tcmenu_copy.Size = new Size(101, 26);
            // 
            // menu01
            // 
            this.menu01.Name = "menu01";
            this.menu01.Size = new Size(100, 22);
            this.menu01.Text = "复制";
            this.menu01.Click += new EventHandler(this.menu01_Click);
            // 
            // FrmSelectGr
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(496, 343);
            this.Controls.Add(this.bt_AddGx);
            this.Controls.Add(this.btClose);
            this.Controls.Add(this.ztl);
            this.Controls.Add(this.gp);
            this.Controls.Add(this.Dgv);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelectGr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "选择工人(点击【添加】按钮或鼠标双击货品所在行即可！)";
            this.Load += new EventHandler(this.FrmSelectHP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Dgv)).EndInit();
            this.gp.ResumeLayout(false);
            this.gp.PerformLayout();
            this.ztl.ResumeLayout(false);
            this.ztl.PerformLayout();
            this.tcmenu_copy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Read-only, single-selection, full-row grid that holds the search results.
        /// </summary>
        private DataGridView Dgv;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Label LblS05cz;
        private Label LblS03cz;
        private Label LblS02cz;
        private Label LblS04cz;
        private Label LblS07cz;
        private Label LblS06cz;
        private Label LblS01cz;
        private Label LblS08cz;
        private Label LblS09cz;
        private ComboBox CmbS01cz;
        private ComboBox CmbS02cz;
        private ComboBox CmbS05cz;
        private ComboBox CmbD03cz;
        private ComboBox CmbD01cz;
        private ComboBox CmbS09cz;
        private ComboBox CmbS03cz;
        private ComboBox CmbS04cz;
        private ComboBox CmbD02cz;
        private Button Bt_Cz;
        private ComboBox GxfD01;
        private Label label3;
        private ComboBox CmbD04cz;
        private ComboBox GxfD04;
        private Label label4;
        private ComboBox CmbD05cz;
        private ComboBox GxfD05;
        private ComboBox GxfD02;
        private ComboBox GxfD03;
        private Label label1;
        private Button btFind;
        private GroupBox gp;
        private Button btClose;
        private StatusStrip ztl;
        /// <summary>
        /// Status label written by showDb with the total and by DgvHP_Click with the position.
        /// </summary>
        private ToolStripStatusLabel lbl1;
        private ContextMenuStrip tcmenu_copy;
        private ToolStripMenuItem menu01;
        /// <summary>
        /// A TextBox despite its prefix; its text is the search keyword.
        /// </summary>
        private TextBox cmbKey;
        private Button bt_AddGx;
        /// <summary>
        /// The double-click handler reads the name from this column by its Name "ygxm".
        /// </summary>
        private DataGridViewTextBoxColumn ygxm;
        private DataGridViewTextBoxColumn grszbz;
        private DataGridViewTextBoxColumn bz;
        private DataGridViewButtonColumn cmdAdd;
        private Label label2;
        private ComboBox cmb_szbz;
    }
}
