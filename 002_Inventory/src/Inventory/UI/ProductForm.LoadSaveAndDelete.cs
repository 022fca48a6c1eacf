/*
 * Loads products from tb_01 into the list grid, switches the form between browse and edit modes,
 * and saves or deletes one product together with its BOM, process and opening-balance rows. Every
 * write is queued as an object[] pair (an SQL string and an object[] bound to @p0, @p1 and so on)
 * and the list goes to BomListBuilder.ExecParamBatch. A new product's tb_01 row is written first
 * and its id read back before the child rows are queued. HpCols and HpValues must stay aligned
 * position by position, because both insert and update bind parameter i to column i. After a save
 * or delete, Bt_Cz_Click reloads the list and LockUI returns to browse mode.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductForm : Form
    {
        private Thread TD;
        /// <summary>
        /// LockUI resets this to false; AfterSave reads it to decide whether to start another add
        /// after saving.
        /// </summary>
        private bool isAdd = false;
        //货品编码方式（tb_07 i01=107）：0/1 人工输入，2 前缀+流水号(+后缀)
        private int hpbmlx = 0, lsh = 4;
        private string hpqz = "", hphz = "";

        public ProductForm()
        {
            InitializeComponent();
        }

        //等待窗口：在 TD 线程上显示，AppSettings.EndTD 为真时关闭
        private void ShowWaitFrm()
        {
            frmWaiting frm = new frmWaiting("正在努力加载中！请稍候...");
            // ShowDialog blocks until this timer, polling every 100 ms on the dialog's own message
            // loop, sees EndTD and closes the form.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 100;
            t.Tick += delegate { if (AppCore.AppSettings.EndTD) { t.Stop(); frm.Close(); } };
            t.Start();
            frm.ShowDialog();
        }

        public bool IsNumber(string s) { return BomListBuilder.IsNumber(s); }

        public DataTable GetDgvToTable(DataGridView dgv) { return BomListBuilder.GetDgvToTable(dgv); }

        //打印条码：bChk 为真时只取勾选的行；每行重复 n 份
        public DataTable GetDgvToTable(DataGridView dgv, bool bChk, int n)
        {
            // Clone copies only the schema, so r starts empty; row j of t is used as the
            // counterpart of grid row j.
            DataTable t = BomListBuilder.GetDgvToTable(dgv), r = t.Clone();
            // The new-entry row is skipped; with n=3 and two checked rows, r ends with 6 rows.
            for (int j = 0; j < dgv.Rows.Count; j++)
                if (!dgv.Rows[j].IsNewRow && (!bChk || Convert.ToBoolean(dgv["chk", j].EditedFormattedValue)))
                    for (int k = 0; k < n; k++) r.ImportRow(t.Rows[j]);
            return r;
        }

        //Excel 导入货品后刷新列表
        private void sxhp() { Bt_Cz_Click(null, null); }

        //按 sql 显示货品列表：列的 DataPropertyName 为 tb_01 的字段
        private void ShowDB(string sqlstr)
        {
            DataTable dt = AppCore.Sub.GetDt(sqlstr);
            DgvXm.Rows.Clear();
            foreach (DataRow r in dt.Rows)
            {
                DataGridViewRow g = DgvXm.Rows[DgvXm.Rows.Add()];
                foreach (DataGridViewColumn c in DgvXm.Columns)
                {
                    string f = c.DataPropertyName;
                    // Columns bound to a field starting with "d" are formatted as decimals: d02
                    // uses the Je format, d05/d09/d10 the Dj format, any other d field the Sl
                    // format.
                    if (f.StartsWith("d"))
                        g.Cells[c.Index].Value = string.Format(f == "d02" ? AppCore.AppSettings.XswFmtStr_Je : f == "d05" || f == "d09" || f == "d10" ? AppCore.AppSettings.XswFmtStr_Dj : AppCore.AppSettings.XswFmtStr_Sl, BomListBuilder.StrToDecimal(r[f]));
                    else if (f == "i99")
                        g.Cells[c.Index].Value = r[f].ToString() == "1" ? "停用" : "";
                    else if (f != "")
                        g.Cells[c.Index].Value = r[f].ToString();
                }
                g.Cells["chk"].Value = false;
                // The row's database id is kept in the Tag of its bm cell.
                g.Cells["bm"].Tag = r["id"].ToString();
            }
            lbl1.Text = DgvXm.Rows.Count.ToString();
        }

        //浏览状态
        private void LockUI()
        {
            isAdd = false;
            gp01.Enabled = false;
            dgvBom.ReadOnly = true;
            dgvgx.ReadOnly = true;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDC.Visible = tsbDr.Visible = tsbDY.Visible = true;
            tsbBC.Visible = tsbXgBC.Visible = tsbQX.Visible = chkAutoAdd.Visible = false;
            // Operators flagged NoSeeCbj do not see the cost field or its label.
            txtKcjj.Visible = LblS08.Visible = !AppCore.AppSettings.CurrentOperator.NoSeeCbj;
            // -1 is passed when no product is selected.
            showDetail(string.IsNullOrEmpty(LblID.Text) ? -1 : Convert.ToInt32(LblID.Text));
            TcXM_Selected(null, null);
        }

        //编辑状态（新增或修改）
        private void EditUI()
        {
            gp01.Enabled = true;
            dgvBom.ReadOnly = false;
            dgvgx.ReadOnly = false;
            tsbZJ.Visible = tsbXG.Visible = tsbSC.Visible = tsbDC.Visible = tsbDr.Visible = tsbDY.Visible = false;
            tsbQX.Visible = true;
            // Edit mode always opens on the second tab.
            TcXM.SelectedIndex = 1;
            TcXM_Selected(null, null);
        }

        private decimal Dec(TextBox t) { return BomListBuilder.StrToDecimal(t.Text); }

        //保存前检查编码、品名、单位；编码不能与其它货品重复
        private bool CheckHp(int id)
        {
            string msg = "";
            // Checks run in order and only the first failure is shown.
            if (string.IsNullOrEmpty(CmbBm.Text.Trim())) msg = "请输入货品编码！";
            else if (string.IsNullOrEmpty(CmbPm.Text.Trim())) msg = "请输入货品品名！";
            else if (CmbDw.Text == "自己填写") msg = "请填写货品的单位！";
            else if (BomListBuilder.ParamDecimal("select count(id) from tb_01 where s01=@p0 and id<>@p1", CmbBm.Text.Trim(), id) > 0)
                msg = string.Format("编码为【{0}】的货品已经存在，请重新输入！", CmbBm.Text.Trim());
            if (msg != "") MessageBox.Show(msg, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return msg == "";
        }

        //tb_01 的字段与值（新增、修改共用）
        private object[] HpValues(int id)
        {
            // NewRowIndex > 0 means at least one filled row sits above the new-entry row, so a
            // ticked box with an empty grid still stores 0.
            bool bom = chkBom.Checked && dgvBom.NewRowIndex > 0, gx = chkHaveGx.Checked && dgvgx.NewRowIndex > 0;
            // Returns 25 values: the 24 columns in HpCols order, then id at index 24, which only
            // the update's where id=@p24 uses. (int) truncates the two integer fields.
            return new object[] { CmbBm.Text.Trim(), CmbPm.Text.Trim(), CmbGg.Text.Trim(), CmbLb.Text.Trim(), CmbDw.Text.Trim(), TxtBz.Text, txtZdy1.Text, txtZdy2.Text, txtZdy3.Text,
                Convert.ToString(hpPic.Tag), Dec(txtCssl), Dec(txtCsje), Dec(txtzl), Dec(txtZdkc), Dec(txtZgkc), Dec(txtZjrkj), Dec(txtZjckj), Dec(txtszz1), Dec(txtszz2),
                (int)Dec(txtShl), (int)Dec(txtFd), bom ? 1 : 0, gx ? 1 : 0, chkI99.Checked ? 1 : 0, id };
        }
        private const string HpCols = "s01,s02,s03,s04,s05,s09,s11,s12,s13,s20,d01,d02,d03,d07,d08,d09,d10,d11,d12,i01,i02,i05,i06,i99";

        //BOM表（tb_04）、工序表（tb_33）、新类别、新单位；初始数量/金额变了时重写期初行（tb_05b s01='-1'）
        private void SaveChildren(List<object[]> l, int id, bool bQc)
        {
            // Existing BOM and process rows are always deleted and rewritten from the grids, so
            // rows removed in the grid disappear.
            l.Add(new object[] { "delete from tb_04 where i01=@p0", new object[] { id } });
            l.Add(new object[] { "delete from tb_33 where i01=@p0", new object[] { id } });
            if (chkBom.Checked)
                for (int i = 0; i < dgvBom.NewRowIndex; i++)
                    if (dgvBom["pjbm", i].Tag != null)
                        l.Add(new object[] { "insert into tb_04 (i01,i02,d01,s04) values (@p0,@p1,@p2,@p3)", new object[] { id, Convert.ToInt32(dgvBom["pjbm", i].Tag), BomListBuilder.StrToDecimal(dgvBom["pjyl", i].Value), Convert.ToString(dgvBom["pjbz", i].Value) } });
            if (chkHaveGx.Checked)
                for (int i = 0; i < dgvgx.NewRowIndex; i++)
                    l.Add(new object[] { "insert into tb_33 (i01,i02,s01,d01,s09,i99) values (@p0,@p1,@p2,@p3,@p4,0)", new object[] { id, i, Convert.ToString(dgvgx["gxmc", i].Value), BomListBuilder.StrToDecimal(dgvgx["gj", i].Value), Convert.ToString(dgvgx["gxbz", i].Value) } });
            // These existence checks run now, before the batch executes; a category or unit
            // already in the tables is not inserted again.
            if (CmbLb.Text.Trim() != "" && BomListBuilder.ParamDecimal("select count(id) from tb_03 where s01=@p0", CmbLb.Text.Trim()) == 0)
                l.Add(new object[] { "insert into tb_03 (s01) values (@p0)", new object[] { CmbLb.Text.Trim() } });
            if (CmbDw.Text.Trim() != "" && BomListBuilder.ParamDecimal("select count(id) from tb_07 where i01=3 and s01=@p0", CmbDw.Text.Trim()) == 0)
                l.Add(new object[] { "insert into tb_07 (i01,s01) values (3,@p0)", new object[] { CmbDw.Text.Trim() } });
            // The opening-balance rows are rewritten only when bQc is true.
            if (!bQc) return;
            // Unit price is amount over quantity, rounded away from zero to XswDj places; e.g.
            // quantity 3, amount 10, XswDj 2 gives 3.33. Zero quantity gives 0 instead of
            // dividing.
            decimal sl = Dec(txtCssl), je = Dec(txtCsje), dj = sl == 0 ? 0 : Math.Round(je / sl, AppCore.AppSettings.XswDj, MidpointRounding.AwayFromZero);
            l.Add(new object[] { "delete from tb_05b where s01='-1' and i02=@p0", new object[] { id } });
            // With both quantity and amount zero, the opening row is removed and none is inserted.
            if (sl != 0 || je != 0)
                l.Add(new object[] { "insert into tb_05b (s01,st,i02,i05,i09,i99,d01,d02,d03,d04,d05,d06,d07,d08,d09) values ('-1','B00000000000000001',@p0,1,1,0,@p1,@p2,@p3,@p1,@p2,@p3,@p1,@p2,@p3)", new object[] { id, sl, dj, je } });
            // The product's d04/d05/d06 take the opening figures only if it has no tb_05b rows
            // other than the opening one.
            l.Add(new object[] { "update tb_01 set d04=@p1,d05=@p2,d06=@p3 where id=@p0 and not exists (select id from tb_05b where i02=@p0 and s01<>'-1')", new object[] { id, sl, dj, je } });
        }

        //保存后：刷新列表，停在这个货品上（勾选了“保存后继续新增”则接着新增）
        private void AfterSave(int id, ArrayList sx)
        {
            // Only the edit path passes a list, and only when the opening figures changed.
            if (sx != null) BomListBuilder.SxJccmx(sx);
            LblID.Text = id.ToString();
            CmbBm.Tag = CmbBm.Text.Trim();
            // Read before LockUI, which clears isAdd.
            bool again = isAdd && chkAutoAdd.Checked;
            Bt_Cz_Click(null, null);
            LockUI();
            if (again) tsbZJ_Click(null, null);
        }

        //新增保存
        private void BcDB()
        {
            if (!CheckHp(-1)) return;
            List<object[]> l = new List<object[]>();
            // The product row is executed on its own first so that its id exists before the child
            // rows reference it.
            l.Add(new object[] { "insert into tb_01 (" + HpCols + ") values (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,@p10,@p11,@p12,@p13,@p14,@p15,@p16,@p17,@p18,@p19,@p20,@p21,@p22,@p23)", HpValues(0) });
            BomListBuilder.ExecParamBatch(l);
            // The id is read back as the largest id with this code; CheckHp has already rejected
            // any other product with the same code.
            int id = (int)BomListBuilder.ParamDecimal("select max(id) from tb_01 where s01=@p0", CmbBm.Text.Trim());
            l.Clear();
            // bQc is true here, so a non-zero initial quantity or amount always gets an opening
            // row.
            SaveChildren(l, id, true);
            BomListBuilder.ExecParamBatch(l);
            AfterSave(id, null);
        }

        //修改保存
        private void BcDBxg()
        {
            int id = Convert.ToInt32(LblID.Text);
            if (!CheckHp(id)) return;
            // The opening figures are rewritten only if either text differs from the value kept in
            // its Tag.
            bool bQc = Dec(txtCssl) != BomListBuilder.StrToDecimal(txtCssl.Tag) || Dec(txtCsje) != BomListBuilder.StrToDecimal(txtCsje.Tag);
            List<object[]> l = new List<object[]>();
            string[] cols = HpCols.Split(',');
            // Produces "s01=@p0" up to "i99=@p23", leaving @p24 for the id.
            for (int i = 0; i < cols.Length; i++) cols[i] += "=@p" + i;
            l.Add(new object[] { "update tb_01 set " + string.Join(",", cols) + " where id=@p24", HpValues(id) });
            // Unlike an add, the update and all child statements go to the server in one batch.
            SaveChildren(l, id, bQc);
            BomListBuilder.ExecParamBatch(l);
            AfterSave(id, bQc ? new ArrayList { id } : null);
        }

        //删除：单据、订单或其它货品的BOM表用到的货品不能删除
        private void ScDB()
        {
            if (string.IsNullOrEmpty(LblID.Text))
            {
                MessageBox.Show("请先点击要删除的货品！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            int id = Convert.ToInt32(LblID.Text);
            // Each fragment completes to "select count(id) from ... where col=@p0"; the first
            // table that references the product stops the delete. tb_05b excludes the opening row,
            // which the delete removes itself.
            foreach (string s in new string[] { "tb_05b where s01<>'-1' and i02", "tb_04 where i02", "tb_35b where i01", "tb_45b where i01", "tb_55b where i01", "tb_55c where i01", "tb_206 where d10" })
            {
                if (BomListBuilder.ParamDecimal("select count(id) from " + s + "=@p0", id) > 0)
                {
                    MessageBox.Show("此货品已经被单据或其它货品的BOM表使用，不能删除！如不再使用，可以将它停用。", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            List<object[]> l = new List<object[]>();
            // Removes the product, its BOM and process rows, and its opening row.
            foreach (string s in new string[] { "tb_01 where id", "tb_04 where i01", "tb_33 where i01", "tb_05b where s01='-1' and i02" })
                l.Add(new object[] { "delete from " + s + "=@p0", new object[] { id } });
            // A log row records the deleted code and the operator's name.
            l.Add(new object[] { "insert into tb_99 (s01,s02,s03) values ('删除货品',@p0,@p1)", new object[] { CmbBm.Text, AppCore.AppSettings.CurrentOperator.Name } });
            BomListBuilder.ExecParamBatch(l);
            // With LblID cleared, LockUI shows the detail for -1, meaning no product.
            LblID.Text = "";
            Bt_Cz_Click(null, null);
            LockUI();
        }
    }
}
