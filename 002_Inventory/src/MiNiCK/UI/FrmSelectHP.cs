/*
 * Searches the goods table by keyword and category and hands each chosen item to the subscriber in
 * a separate call. Load fills the category list and runs the search; Find and Enter rerun it. OK
 * builds an 18-value array for each selected row and passes its leading values to whatever
 * delegate Evt yields, then closes. With no row selected it does nothing. The global alias here
 * lets other files name the form without its namespace.
 */
global using FrmSelectHP = MiNiCK.UI.FrmSelectHP;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MiNiCK.UI
{
    /// <summary>
    /// 选择货品（tb_01）：按编码/品名/规格关键字和类别查询，选中的每个货品经 MyEvnt 传回一次。
    /// _iHpLx：0 全部，1 有BOM的，2 有工序的，3 有BOM或工序的；_isMore 可多选，_isShowKc 显示库存列；日期、_iLx 与相关单位不影响所列货品。
    /// Inventory.UI 的同名窗体沿用本窗体，只把事件换成该命名空间的 14 参数委托。
    /// </summary>
    public partial class FrmSelectHP : Form
    {
        /// <summary>
        /// This is the default source for Evt. A subclass that overrides Evt replaces it, and
        /// handlers added here are then not called.
        /// </summary>
        public event delegate_return_hp MyEvnt;
        /// <summary>传回所用的事件；按其委托的参数个数截取 18 项传回值</summary>
        protected virtual Delegate Evt { get { return MyEvnt; } }
        /// <summary>
        /// Picks the extra filter in btFind_Click: 1 requires i05=1, 2 requires i06=1 and 3 accepts
        /// either. Any other value adds no filter.
        /// </summary>
        int iHpLx;

        public FrmSelectHP(DateTime _dt, int _iLx, int _iHpLx, bool _isMore, bool _isShowKc) : this(_dt, _iLx, _iHpLx, _isMore, _isShowKc, "") { }

        public FrmSelectHP(DateTime _dt, int _iLx, int _iHpLx, bool _isMore, bool _isShowKc, string _xgdw)
        {
            InitializeComponent();
            iHpLx = _iHpLx;
            Dgv.MultiSelect = _isMore;
            // Hiding the column does not remove kcsl from the query or from the returned values.
            kcsl.Visible = _isShowKc;
        }

        private void FrmSelectHP_Load(object sender, EventArgs e)
        {
            BomListBuilder.setDbtocmb("select s01 from tb_03 order by s01", cmbLb);
            // Choosing the empty first item makes @p1 '', so every category passes.
            cmbLb.Items.Insert(0, "");
            btFind_Click(btFind, null);
        }

        private void btFind_Click(object sender, EventArgs e)
        {
            string typeFilter = iHpLx == 1 ? " and i05=1" : iHpLx == 2 ? " and i06=1" : iHpLx == 3 ? " and (i05=1 or i06=1)" : "";
            Dgv.DataSource = BomListBuilder.ParamTable("select id,s01 as bm,s02 as pm,s03 as gg,s05 as dw,s04 as lb,d04 as kcsl,d05 as kcjj,d09 as rkj,d10 as ckj,d03 as zl,s11 as z1,s12 as z2,s13 as z3,d11 as hpsz1,d12 as hpsz2 from tb_01 where i99=0 and (s01 like @p0 or s02 like @p0 or s03 like @p0) and (@p1='' or s04=@p1)" + typeFilter + " order by s01",
                "%" + txtKey.Text.Trim() + "%", cmbLb.Text.Trim());
            lbl1.Text = Dgv.Rows.Count.ToString();
        }

        private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btFind_Click(btFind, null);
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            var rows = Dgv.Rows.Cast<DataGridViewRow>().Where(r => r.Selected).ToList();
            if (rows.Count == 0) return;
            Delegate d = Evt;
            foreach (DataGridViewRow r in rows)
            {
                DataRowView v = (DataRowView)r.DataBoundItem;
                object[] a = { Convert.ToInt32(v["id"]), v["bm"].ToString(), v["pm"].ToString(), v["gg"].ToString(), v["dw"].ToString(),
                    Convert.ToDecimal(v["rkj"]), Convert.ToDecimal(v["ckj"]), Convert.ToDecimal(v["kcsl"]), Convert.ToDecimal(v["kcjj"]), Convert.ToDecimal(v["zl"]),
                    v["z1"].ToString(), v["z2"].ToString(), v["z3"].ToString(), v["lb"].ToString(), v["hpsz1"].ToString(), v["hpsz2"].ToString(), "", "" };
                // Example: a 14-parameter delegate receives id through lb and drops hpsz1, hpsz2
                // and the two empty strings. The value types must match the delegate's parameters
                // in order. A delegate with more than 18 parameters cannot be filled.
                if (d != null) d.DynamicInvoke(a.Take(d.GetType().GetMethod("Invoke").GetParameters().Length).ToArray());
            }
            Close();
        }

        private void Dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1) btOk_Click(btOk, null);
        }

        private void btClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
