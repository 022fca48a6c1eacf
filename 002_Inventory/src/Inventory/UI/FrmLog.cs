/*
 * Lists log records from tb_99 in a grid, filtered by date range and by operator, operation and
 * detail text. On load, the range is set from the first of the current month to now, and a search
 * runs at once. Bt_Cz_Click builds the SQL from those inputs. ShowDB runs it through Sub's reader
 * for the configured database type and adds one grid row per record.
 */
using System;
using System.Windows.Forms;
using AppCore;
using System.Data.SqlClient;
using System.Data.OleDb;
 
 
namespace Inventory.UI
{
    /// <summary>
    /// 重要操作日志
    /// </summary>
    public partial class FrmLog : Form
    {
        public FrmLog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the grid while filling it, then copies id, sj, czy, sq and bz of each record into
        /// five text cells in that order, which must match the grid's column order. Only Access and
        /// SqlServer are read; any other type leaves the grid empty.
        /// </summary>
        public static void ShowDB(DataGridView dgv, string sqlstr,  FrmLog frm)
        {
            dgv.Rows.Clear();
            dgv.Visible = false;
            int cnt = 0;
            string title = frm.Text;
            if(AppSettings.CnDbType==MiNiPb.DataModel.DbType.Access)
            {
                using (OleDbDataReader m_reader = Sub.GetOleDbReader(sqlstr))
                while (m_reader.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["id"].ToString(); row.Cells.Add(cell);
                    // Formats sj as 24-hour yyyy-MM-dd HH:mm:ss; a DBNull in sj makes
                    // Convert.ToDateTime throw.
                    cell = new DataGridViewTextBoxCell(); cell.Value = Convert.ToDateTime(m_reader["sj"]).ToString("yyyy-MM-dd HH:mm:ss"); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["czy"].ToString(); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["sq"].ToString(); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["bz"].ToString(); row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                     cnt++;
                    // Shows a running row count in the title. DoEvents repaints it but also lets
                    // clicks run during the loop, which m_loading guards against.
                    frm.Text =string.Format( "{0}-正在生成数据，请稍等【{1}】",title,cnt.ToString());
                    Application.DoEvents(); 
                }
            }
            else if (AppSettings.CnDbType == MiNiPb.DataModel.DbType.SqlServer)
            {
                using (SqlDataReader m_reader = Sub.GetSqlReader(sqlstr))
                while (m_reader.Read())
                {
                    DataGridViewRow row = new DataGridViewRow();
                    DataGridViewCell cell = null;
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["id"].ToString(); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = Convert.ToDateTime(m_reader["sj"]).ToString("yyyy-MM-dd HH:mm:ss"); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["czy"].ToString(); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["sq"].ToString(); row.Cells.Add(cell);
                    cell = new DataGridViewTextBoxCell(); cell.Value = m_reader["bz"].ToString(); row.Cells.Add(cell);
                    dgv.Rows.Add(row);
                    cnt++;
                    frm.Text = string.Format("{0}-正在生成数据，请稍等【{1}】", title, cnt.ToString());
                    Application.DoEvents();
                }
            } 
            dgv.Visible = true;
            frm.Text = title;
            GC.Collect();
        }

        private void FrmLog_Load(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            // Steps back Day-1 days to reach the first of the month: on day 17, AddDays(-16) gives
            // day 1 at the same time of day.
            DateTime firstDay = now.AddDays(-1 * now.Day + 1);

            this.dtFrom.Value = firstDay;
            this.dtTo.Value = now;

            cmbJbrGxf.SelectedIndex = 1;//包含
            // Index 1 is the second item of each comparison list, so all three filters start as
            // substring matches.
            gxfsq.SelectedIndex = 1;
            gxfbz.SelectedIndex = 1;
            BomListBuilder.setDbtocmb("select distinct s01 from tb_06 order by s01", CmbJbrCz, 1);
            // Runs a first search so the grid opens with this month's records.
            Bt_Cz_Click(this.Bt_Cz, null);
            
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal: a'b becomes
        /// a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// True only while ShowDB runs, so a click that arrives through DoEvents returns at once
        /// instead of refilling the grid mid-read.
        /// </summary>
        private bool m_loading = false;

        private void Bt_Cz_Click(object sender, EventArgs e)
        { 
            if (m_loading) return;
            string sqlstr = "";
            string sqlstr2 = "";
            if(AppSettings.CnDbType==MiNiPb.DataModel.DbType.Access)
            {
                // Access takes date literals between # marks and SQL Server takes quoted strings.
                // Using 00:00:00 on the From day and 23:59:59 on the To day includes both whole
                // days.
                sqlstr = string.Format("select id,s01 as sq,s02 as bz,s03 as czy,dt99 as sj from tb_99 where (dt99 between #{0}# and #{1}#)", this.dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), this.dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            else
            {
                sqlstr = string.Format("select id,s01 as sq,s02 as bz,s03 as czy,dt99 as sj from tb_99 where (dt99 between '{0}' and '{1}')", this.dtFrom.Value.ToString("yyyy-MM-dd 00:00:00"), this.dtTo.Value.ToString("yyyy-MM-dd 23:59:59"));
            }
            if (this.CmbJbrCz.Text.Trim().Length > 0)
            {
                // A blank or 包含 comparison gives a LIKE '%value%' match. Any other choice is
                // compared exactly, using the operator Sub.Gxf returns for it. The same rule
                // repeats for s01 and s02 below.
                if (this.cmbJbrGxf.Text.Trim().Length > 0 && this.cmbJbrGxf.Text != "包含")
                {
                    sqlstr2 += string.Format(" and s03 {0} '{1}'", AppCore.Sub.Gxf(this.cmbJbrGxf.Text), SqlText(this.CmbJbrCz.Text.Trim()));
                }
                else
                {
                    sqlstr2 += string.Format(" and s03 like '%{0}%'", SqlText(this.CmbJbrCz.Text.Trim()));
                }
            }
            if (this.cmbsq.Text.Trim().Length > 0)
            {
                if (this.gxfsq.Text.Trim().Length > 0 && this.gxfsq.Text != "包含")
                {
                    sqlstr2 += string.Format(" and s01 {0} '{1}'", AppCore.Sub.Gxf(this.gxfsq.Text), SqlText(this.cmbsq.Text.Trim()));
                }
                else
                {
                    sqlstr2 += string.Format(" and s01 like '%{0}%'", SqlText(this.cmbsq.Text.Trim()));
                }
            }
            if (this.cmbbz.Text.Trim().Length > 0)
            {
                if (this.gxfbz.Text.Trim().Length > 0 && this.gxfbz.Text != "包含")
                {
                    sqlstr2 += string.Format(" and s02 {0} '{1}'", AppCore.Sub.Gxf(this.gxfbz.Text), SqlText(this.cmbbz.Text.Trim()));
                }
                else
                {
                    sqlstr2 += string.Format(" and s02 like '%{0}%'", SqlText(this.cmbbz.Text.Trim()));
                }
            }
            // Each condition begins with ' and ', so more than four characters after trimming
            // means at least one condition was added.
            if (sqlstr2.Trim().Length > 4)
            {
                sqlstr += sqlstr2;
            }
            sqlstr += " order by dt99 DESC";
            // Cleared in finally so a failing query does not block later searches.
            m_loading = true;
            try
            {
                ShowDB(this.dgvLog, sqlstr, this);
            }
            finally
            {
                m_loading = false;
            }
        }
    }
}
