/*
 * Builds and saves quote documents in a WinForms editor with a list grid (dgvlb) of saved
 * documents and a detail grid (dgvmx) of item rows. The new-row cell of dgvmx holds a placeholder
 * text. When an item is picked, selecthp_MyEvnt either bumps the quantity of a matching row or
 * fills a row with prices looked up in the database, then recomputes the totals kept in the grid's
 * new row. tsbZJ_Click (add) and tsbXG_Click (edit) switch the form into edit mode and set isAdd.
 * tsbBC_Click reads isAdd, validates, saves, and mirrors the result into dgvlb. txtddhm.Tag
 * carries the saved document number between these handlers.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using dll;
namespace MiNiCK.UI
{
    public partial class FrmBjd : Form
	{
		/// <summary>
		/// Handler for an item being picked; the parameters carry the item's id, display texts,
		/// stock, weight and custom fields. Only some of them are written to the grid. Any
		/// exception, including a null CurrentCell, is caught at the end and shown as a message
		/// box.
		/// </summary>
		private void selecthp_MyEvnt(int hpID, string hpBM, string hpPM, string hpGG, string hpDW,
			decimal hpRkj, decimal hpCkj, decimal hpKcsl, decimal hpKcjj, decimal hpDz,
			string hpz1, string hpz2, string hpz3, string hpLb, string hpszz1, string hpszz2,string by1,string by2)
		{
			try
			{
				DataGridView _dgv = dgvmx;
				// _ckj1 is the item's d15 from tb_01, and _ckj2 is the customer-specific d01 from
				// tb_66 keyed by item id and the customer box text. Quotes in the name are doubled
				// before being placed in the SQL string.
				decimal _ckj1 = dbSub.GetOneDecimal(String.Format("select d15 from tb_01 where id={0}", hpID));
				decimal _ckj2 = dbSub.GetOneDecimal(String.Format("select d01 from tb_66 where i01={0} and s01='{1}'", hpID, txtddkh.Text.Replace("'", "''")));
				decimal _zkl = 1;
				// Each price stands in for the other when it is not positive, so a missing value
				// never yields a zero or infinite ratio; if both are non-positive they end up
				// equal and _zkl stays 1.
				if (_ckj2 <= 0) { _ckj2 = _ckj1; }
				if (_ckj1 <= 0) { _ckj1 = _ckj2; }
				// Example with F.Xsw_zkl at 2 decimals: _ckj1=20 and _ckj2=18 give _zkl = 0.90;
				// with _ckj1=20 and _ckj2 missing, both are 20 and _zkl stays 1.
				if (_ckj1 != _ckj2 && _ckj1 != 0) { _zkl = Math.Round(_ckj2 / _ckj1, F.Xsw_zkl, MidpointRounding.AwayFromZero); }
				//
				if (_dgv.CurrentCell.Value.ToString() == "点击这里添加货品")
				{
					// zy_jx stays true unless a row with the same item id is found, in which case
					// that row is updated instead of adding a duplicate.
					bool zy_jx = true;
					// The bound is Rows.Count - 1, which skips the trailing new row; that row
					// holds the placeholder and the totals, not an item.
					for (int j1 = 0; j1 < _dgv.Rows.Count - 1; ++j1)
					{
						// The item id is stored in the Tag of the bm cell, because the cell Value
						// shows the item code instead.
						if (Convert.ToInt32(_dgv["bm", j1].Tag.ToString()) == hpID)
						{
							decimal _sl = F.StrToDecimal(_dgv["sl", j1].EditedFormattedValue.ToString());
							// Example: sl 2 with dj 18 becomes sl 3, so je becomes 54. je_zq uses
							// the row's own dj_zq, not a freshly looked-up price.
							_sl++;
							decimal dj = F.StrToDecimal(_dgv["dj", j1].EditedFormattedValue.ToString());
							_dgv["sl", j1].Value = String.Format(dll.Pub.XswFmtStr_Sl, _sl);
							// The sl Tag and tooltip are refreshed with the stock passed in this
							// call, so they reflect the latest pick.
							_dgv["sl", j1].Tag = String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
							_dgv["sl", j1].ToolTipText = String.Format("当前库存数：{0}", String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl));
							// zl is the weight per piece times the new quantity, and the per-piece
							// value is also kept in the Tag for later recalculation.
							_dgv["zl", j1].Value = String.Format(F.XswFmtStr_Zl, hpDz * _sl);
							_dgv["zl", j1].Tag = String.Format(F.XswFmtStr_Zl, hpDz);
							_dgv["zl", j1].ToolTipText = String.Format("单件重量：{0}", String.Format(F.XswFmtStr_Zl, hpDz));
							_dgv["je", j1].Value = String.Format(dll.Pub.XswFmtStr_Je, _sl * dj);
							_dgv["je_zq", j1].Value = String.Format(dll.Pub.XswFmtStr_Je, _sl * F.StrToDecimal(_dgv["dj_zq", j1].EditedFormattedValue));
							//
							ArrayList alZdy = new ArrayList();
							// Each spec is "column|1|format"; after F.dgvSumOrAvg runs with these,
							// the sl and je cells of the new row are copied into the summary text
							// boxes.
							alZdy.Add(String.Format("zl|1|{0}", F.XswFmtStr_Zl));
							alZdy.Add(String.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
							alZdy.Add(String.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
							alZdy.Add(String.Format("je_zq|1|{0}", dll.Pub.XswFmtStr_Je));
							F.dgvSumOrAvg(_dgv, alZdy);
							txtslsum.Text = _dgv["sl", _dgv.NewRowIndex].EditedFormattedValue.ToString();
							txtjesum.Text = _dgv["je", _dgv.NewRowIndex].EditedFormattedValue.ToString();
							zy_jx = false;
							break;
						}
					}
					// Returning here skips both the add-row code and the second totals pass below,
					// because the totals were already refreshed inside the loop.
					if (zy_jx == false) { return; }
					_dgv.Rows.Add();
					// Rows.Add inserts above the new row, so NewRowIndex - 1 is the row just
					// created.
					int x1 = _dgv.NewRowIndex - 1;
					_dgv["del", x1].Value = "X";
					_dgv["bm", x1].Value = hpBM;
					_dgv["bm", x1].Tag = hpID;
					_dgv["pm", x1].Value = hpPM;
					_dgv["gg", x1].Value = hpGG;
					_dgv["dw", x1].Value = hpDW;
					// A fresh row starts at quantity 1, so je equals the unit price: dj/je use the
					// customer price _ckj2, and dj_zq/je_zq use the base price _ckj1.
					_dgv["sl", x1].Value = String.Format(dll.Pub.XswFmtStr_Sl, 1);
					_dgv["sl", x1].Tag = String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
					_dgv["sl", x1].ToolTipText = String.Format("当前库存数：{0}", String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl));
					_dgv["zl", x1].Value = String.Format(F.XswFmtStr_Zl, hpDz);
					_dgv["zl", x1].Tag = String.Format(F.XswFmtStr_Zl, hpDz);
					_dgv["zl", x1].ToolTipText = String.Format("单件重量：{0}", String.Format(F.XswFmtStr_Zl, hpDz));
					_dgv["dj", x1].Value = String.Format(dll.Pub.XswFmtStr_Dj, _ckj2);
					_dgv["je", x1].Value = String.Format(dll.Pub.XswFmtStr_Je, _ckj2);
					_dgv["zk", x1].Value = String.Format(F.XswFmtStr_zkl, _zkl);
					_dgv["dj_zq", x1].Value = String.Format(dll.Pub.XswFmtStr_Dj, _ckj1);
					_dgv["je_zq", x1].Value = String.Format(dll.Pub.XswFmtStr_Je, _ckj1);
					_dgv["bz", x1].Value = "";
					_dgv["hpz1", x1].Value = hpz1;
					_dgv["hpz2", x1].Value = hpz2;
					_dgv["hpz3", x1].Value = hpz3;
					_dgv["szz1", x1].Value = "0";
					_dgv["szz2", x1].Value = "0";
				}
				else
				{
					// When the current cell is not the placeholder, the selected row is
					// overwritten in place. Here hpCkj from the caller is used for both price
					// columns and zk is forced to 1, not the database lookup above.
					int _x = _dgv.CurrentCell.RowIndex;
					_dgv["del", _x].Value = "X";
					_dgv["bm", _x].Value = hpBM;
					_dgv["bm", _x].Tag = hpID;
					_dgv["pm", _x].Value = hpPM;
					_dgv["gg", _x].Value = hpGG;
					_dgv["dw", _x].Value = hpDW;
					_dgv["sl", _x].Value = String.Format(dll.Pub.XswFmtStr_Sl, 1);
					_dgv["sl", _x].Tag = String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl);
					_dgv["sl", _x].ToolTipText = String.Format("当前库存数：{0}", String.Format(dll.Pub.XswFmtStr_Sl, hpKcsl));
					_dgv["zl", _x].Value = String.Format(F.XswFmtStr_Zl, hpDz);
					_dgv["zl", _x].Tag = String.Format(F.XswFmtStr_Zl, hpDz);
					_dgv["zl", _x].ToolTipText = String.Format("单件重量：{0}", String.Format(F.XswFmtStr_Zl, hpDz));
					_dgv["dj", _x].Value = String.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
					_dgv["je", _x].Value = String.Format(dll.Pub.XswFmtStr_Je, hpCkj);
					_dgv["zk", _x].Value = String.Format(F.XswFmtStr_zkl, 1);
					_dgv["dj_zq", _x].Value = String.Format(dll.Pub.XswFmtStr_Dj, hpCkj);
					_dgv["je_zq", _x].Value = String.Format(dll.Pub.XswFmtStr_Je, hpCkj);
					_dgv["bz", _x].Value = "";
					_dgv["hpz1", _x].Value = hpz1;
					_dgv["hpz2", _x].Value = hpz2;
					_dgv["hpz3", _x].Value = hpz3;
					_dgv["szz1", _x].Value = "0";
					_dgv["szz2", _x].Value = "0";
				}
				//
				ArrayList aZdy = new ArrayList();
				aZdy.Add(String.Format("zl|1|{0}", F.XswFmtStr_Zl));
				aZdy.Add(String.Format("sl|1|{0}", dll.Pub.XswFmtStr_Sl));
				aZdy.Add(String.Format("je|1|{0}", dll.Pub.XswFmtStr_Je));
				aZdy.Add(String.Format("je_zq|1|{0}", dll.Pub.XswFmtStr_Je));
				F.dgvSumOrAvg(_dgv, aZdy);
				txtslsum.Text = _dgv["sl", _dgv.NewRowIndex].EditedFormattedValue.ToString();
				txtjesum.Text = _dgv["je", _dgv.NewRowIndex].EditedFormattedValue.ToString();
			}
			catch (Exception ex) { MessageBox.Show(ex.Message); }
		}

        /// <summary>
        /// Sets up the form for viewing. Filter defaults cover the current month, and the detail
        /// columns follow the configuration flags. The last step runs Bt_Cz_Click with a null event
        /// argument to load the list.
        /// </summary>
        private void FrmBjd_Load(object sender, EventArgs e)
		{
			if (F.frm_Is_Left0_Top0)
			{
				this.Left = 0;
				this.Top = 0;
			}
			//
			UnEditUI();
			dtFrom.Value = F.FirstDay(DateTime.Now);
			dtTo.Value = DateTime.Now;
			dtyjjhrqfrom.Value = F.FirstDay(DateTime.Now);
			dtyjjhrqto.Value = F.LastDay(DateTime.Now);
			// SelectedIndex 1 assumes each of these filter combos already holds at least two
			// entries; fewer would throw here.
			gxfddkh.SelectedIndex = 1;
			gxfscbm.SelectedIndex = 1;
			gxfddhm.SelectedIndex = 1;
			gxfysdh.SelectedIndex = 1;
			gxfjbr.SelectedIndex = 1;
			gxfzdr.SelectedIndex = 1;
			gxfshr.SelectedIndex = 1;
			gxfjdr.SelectedIndex = 1;
			gxfdjfz.SelectedIndex = 1;
			cmbFw.SelectedIndex = 0;
			gxfscsl.SelectedIndex = 1;
			gxfdgje.SelectedIndex = 1;
			//
			timer1.Enabled = true;
			F.showColsOrder("bjdlb", dgvlb);
			F.showColsOrder("bjdmx", dgvmx);
			//
			bool zkyn = false;
			if (F.iOpenZk == 1) { zkyn = true; }
			// The zk, dj_zq and je_zq columns show only when F.iOpenZk is 1. The price-hiding
			// block further down runs later and can hide them again.
			dgvmx.Columns["zk"].Visible = zkyn;
			dgvmx.Columns["dj_zq"].Visible = zkyn;
			dgvmx.Columns["je_zq"].Visible = zkyn;
			//
			dgvmx.Columns["addz1"].HeaderText = F.BjdmxAdd1_txt;
			dgvmx.Columns["addz2"].HeaderText = F.BjdmxAdd2_txt;
			dgvmx.Columns["addz3"].HeaderText = F.BjdmxAdd3_txt;
			dgvmx.Columns["addz1"].Visible = Convert.ToBoolean(F.iChkBjdmxAdd1);
			dgvmx.Columns["addz2"].Visible = Convert.ToBoolean(F.iChkBjdmxAdd2);
			dgvmx.Columns["addz3"].Visible = Convert.ToBoolean(F.iChkBjdmxAdd3);
			//订单明细货品自定义显示与否
			dgvmx.Columns["hpz1"].HeaderText = Pub.HpZdy1;
			dgvmx.Columns["hpz2"].HeaderText = Pub.HpZdy2;
			dgvmx.Columns["hpz3"].HeaderText = Pub.HpZdy3;
			dgvmx.Columns["szz1"].HeaderText = F.HpZdy4;
			dgvmx.Columns["szz2"].HeaderText = F.HpZdy5;
			// Both flags must be on: with 1 + 1 the sum is 2 and the column shows, while 1 + 0
			// gives 1 and hides it.
			dgvmx.Columns["hpz1"].Visible = (F.iBjd_ShowHpz1 + Convert.ToInt32(F.HpZdy1Show) >= 2)?true:false;
			dgvmx.Columns["hpz2"].Visible = (F.iBjd_ShowHpz2 + Convert.ToInt32(F.HpZdy2Show) >= 2) ? true : false;
			dgvmx.Columns["hpz3"].Visible = (F.iBjd_ShowHpz3 + Convert.ToInt32(F.HpZdy3Show) >= 2) ? true : false;
			dgvmx.Columns["szz1"].Visible = (F.iBjd_ShowHpszz1 + Convert.ToInt32(F.HpZdy4Show) >= 2) ? true : false;
			dgvmx.Columns["szz2"].Visible = (F.iBjd_ShowHpszz2 + Convert.ToInt32(F.HpZdy5Show) >= 2) ? true : false;
			//
			if (F.NoSeeXsj(dll.Pub.PubCzy.Bm))
			{
				dgvlb.Columns["dgje"].Visible = false;
				dgvmx.Columns["dj"].Visible = false;
				dgvmx.Columns["je"].Visible = false;
				dgvmx.Columns["dj_zq"].Visible = false;
				dgvmx.Columns["je_zq"].Visible = false;
				dgvmx.Columns["zk"].Visible = false;
				标准格式ToolStripMenuItem.Visible = false;
				标准格式ToolStripMenuItem1.Visible = false;
				标准格式ToolStripMenuItem2.Visible = false;
				标准格式ToolStripMenuItem3.Visible = false;
				标准格式ToolStripMenuItem4.Visible = false;
			}
			dgvmx.Columns["zl"].Visible = dll.Pub.zlShow;
			Bt_Cz_Click(Bt_Cz, null);
		}

        private void tsbGb_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Starts a new document. After the permission check for entry 51/i02, it clears the detail
        /// grid, defaults the dates (delivery ten days out) and refills the lookup combos.
        /// </summary>
        private void tsbZJ_Click(object sender, EventArgs e)
        {
			if (!F.qxpassByDt(51, "i02"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.EditUI();
            this.isAdd = true;
            this.dgvmx.Rows.Clear();
            this.dtxdrq.Value = DateTime.Now;
            this.dtyjjhrq.Value = DateTime.Now.AddDays(10);
            //
			if (F.iNoAutoLoad == 0)
			{
				// The customer list is loaded only when F.iNoAutoLoad is 0. It excludes three
				// fixed names and rows with i99 other than 0.
				F.setDbtocmb_ForXgdw("select s01 as mc from tb_02 where s01<>'根据不同货品分别选择' and s01<>'请选择供应商' and s01<>'费用支出'and (i01=0 or (i02=1 and i01=1)) and i99=0", txtddkh, 1,F.NoSeeOtherYwy(dll.Pub.PubCzy.Bm));
			}
			F.setDbtocmb("select distinct s01 from tb_06 where i99=0 order by s01", txtscbm, 1);
            if(txtscbm.Items.Count>0) 
            {
                txtscbm.SelectedIndex=0;
            }
			F.setDbtocmb("select distinct s06 from tb_207 order by s06", txtjbr, 1);
            if (txtjbr.Items.Count > 0)
            {
                txtjbr.SelectedIndex = 0;
            }
            // This exact text makes tsbBC_Click generate a real number at save time, so it must
            // match the string tested there.
            this.txtddhm.Text= "系统自动生成";
            this.txtysdh.Text= "";
            this.txtdjfz.Text = "";
            this.txtslsum.Text="0";
            // lblleft has the four-character prefix "制单人：", and tsbBC_Click strips it with
            // Substring(4) to get the name back.
            this.lblleft.Text=string.Format("制单人：{0}",dll.Pub.PubCzy.Name);
            this.lblright.Text = string.Format("审核人：-");
            this.lblGxshr.Text = string.Format("工序审核人：-");
            this.lblJdr.Text = string.Format("结单人：-");
            //
            if (this.dgvmx.Rows.Count > 0)
            {
                this.dgvmx.CurrentCell = this.dgvmx["bm", 0];
                this.dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
		}

        /// <summary>
        /// Switches the shown document into edit mode after the permission check for entry 51/i03.
        /// Editing is refused when the list selection does not match the number in txtddhm, or when
        /// tb_207 shows the document with s08 other than '-'.
        /// </summary>
        private void tsbXG_Click(object sender, EventArgs e)
        {
            if (!F.qxpassByDt(51, "i03"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //当前记录行获取失败，再次判断1
            if (!String.IsNullOrEmpty(this.txtddhm.Text) && this.txtddhm.Text.IndexOf("自动") < 0)
            {
                for (int _x = 0; _x < this.dgvlb.Rows.Count; ++_x)
                {
                    if (Convert.ToString(this.dgvlb[1, _x].Value) == this.txtddhm.Text)
                    {
                        this.dgvlb.CurrentCell = this.dgvlb[1, _x];
                        break;
                    }
                }
            }
            //
            if (this.dgvlb.CurrentRow == null || this.dgvlb.CurrentRow.Index == -1 || this.dgvlb.CurrentRow.Index == this.dgvlb.NewRowIndex || this.txtddhm.Text == "" ||
                this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() == "" || this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value.ToString() != this.txtddhm.Text)
            {
                MessageBox.Show("要先点击需要修改的货品所在的行，然后再点击上方的【修改】按钮！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string _bjddh = this.txtddhm.Text;
            if (F.Exist(string.Format("select top 1 id from tb_207 where s01='{0}' and s08<>'-'", _bjddh.Replace("'", "''"))))
            {
                MessageBox.Show("单据已经被审核或者已经被结单，不允许修改！", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            //
            this.isAdd = false;
            this.EditUI();
            // The current texts are parked in Tag because refilling the combos can change the box
            // text; they are written back right after.
            this.txtddkh.Tag = txtddkh.Text;
			if (F.iNoAutoLoad == 0)
			{
				F.setDbtocmb_ForXgdw("select s01 as mc from tb_02 where s01<>'根据不同货品分别选择' and s01<>'请选择供应商' and s01<>'费用支出'and (i01=0 or (i02=1 and i01=1)) and i99=0", txtddkh, 1, F.NoSeeOtherYwy(dll.Pub.PubCzy.Bm));
			}
			this.txtddkh.Text = this.txtddkh.Tag.ToString();
            this.txtscbm.Tag = txtscbm.Text;
            F.setDbtocmb("select distinct s01 from tb_06 where i99=0 order by s01", txtscbm, 1);
            this.txtscbm.Text = this.txtscbm.Tag.ToString();
            //
            if (this.dgvmx.Rows.Count > 0)
            {
                // Rows.Count - 1 is the new row, so the placeholder goes there and picked items
                // are appended, not written over an existing line.
                this.dgvmx.CurrentCell = this.dgvmx["bm", this.dgvmx.Rows.Count - 1];
                this.dgvmx.CurrentCell.Value = "点击这里添加货品";
            }
		}

        /// <summary>
        /// Saves the document. The checks run first and each failure returns before anything is
        /// written. The add or edit path then saves through F.SaveBjdDanToDB and updates the list
        /// grid. After that the customer record is created if absent, the details are reloaded and
        /// the form returns to view mode.
        /// </summary>
        private void tsbBC_Click(object sender, EventArgs e)
        {
			//判断是否可以保存
            if (this.dgvmx.Rows.Count <= 1) { MessageBox.Show("不能保存没有货品的空单据,请将信息填写完整!", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }
            if (string.IsNullOrEmpty(txtddhm.Text)) { MessageBox.Show("单据号码不能为空,请将信息填写完整!", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information); txtddhm.Focus(); return; }
            if (string.IsNullOrEmpty(txtddkh.Text)) { MessageBox.Show("客户名称不能为空,请将信息填写完整!", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information); txtddkh.Focus(); return; }
			if (F.getXgdwLx(txtddkh.Text) == -1) { MessageBox.Show("系统中不存在此相关单位,请检查，并将信息填写完整!", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information); txtddkh.Focus(); return; }
			if (string.IsNullOrEmpty(txtslsum.Text)){MessageBox.Show("数量不能为空且必须为数字,请将信息填写完整!","智能小机器人(肥仔)提示您",MessageBoxButtons.OK,MessageBoxIcon.Information); txtslsum.Focus(); return; }			
			// Moving focus off the grid commits any cell still being edited, so the totals read
			// next include it.
			txtdjfz.Focus();
            //先读取变量
			string _s1 = string.Empty;
			decimal sl = 0;
			decimal je = 0;
            // The last row is the new row, where the totals computed by F.dgvSumOrAvg are held. sl
            // and je are therefore document totals, not one line.
            sl =F.StrToDecimal(this.dgvmx.Rows[this.dgvmx.Rows.Count - 1].Cells["sl"].EditedFormattedValue.ToString());
            je = F.StrToDecimal(this.dgvmx.Rows[this.dgvmx.Rows.Count - 1].Cells["je"].EditedFormattedValue.ToString());
            //
            if (isAdd)
            {
				if (F.bNoAddNewDan(txtddkh.Text))
				{
					MessageBox.Show("此相关单位已经被锁定，禁止新开单据，请检查！", "操作失败", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				if (txtddhm.Text == "系统自动生成")
				{
					// Only the placeholder set by tsbZJ_Click triggers number generation from the
					// order date with the "BJ" prefix; a typed number is kept.
					txtddhm.Text = F.GetNewBjdDanID(dtxdrq.Value, "BJ", 1);
				}
				//
				if (F.IsQuanJiao(txtddhm.Text))
				{
					// Full-width characters are converted to half-width before the duplicate
					// check, so both forms of a number compare the same.
					txtddhm.Text = F.ToBanJiao(txtddhm.Text);
				}
				_s1 = this.txtddhm.Text;
				if (dbSub.Exist(string.Format("select count(s01) from tb_207 where i99=0 and s01='{0}'", this.txtddhm.Text.Replace("'", "''"))))
				{
					MessageBox.Show(String.Format("系统中已经有一张号码为[{0}]的报价单了，单号是不能重复的哦，请重输入一个新的单号！", txtddhm.Text), "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				// The save button is disabled while F.SaveBjdDanToDB runs and re-enabled after. An
				// exception in the save would leave it disabled.
				this.tsbBC.Enabled = false;
				F.SaveBjdDanToDB(true, dgvmx, txtddhm.Text, string.Empty, txtysdh.Text, txtddkh.Text, txtscbm.Text, "", txtjbr.Text, dll.Pub.PubCzy.Name, "-", txtdjfz.Text,
					sl, dtxdrq.Value, dtyjjhrq.Value, je);
				this.tsbBC.Enabled = true;
				this.lblGxshr.Text = "工序审核人：-";
                this.lblJdr.Text = "结单人：-";
				#region 添加到datagridview
				// Cells are added in the list grid's column order: check box, number (also in
				// Tag), second number, two dates, customer, department, totals, handler, maker,
				// three '-' status cells and the group text. Changing the columns means changing
				// this order too.
				System.Windows.Forms.DataGridViewRow row = new DataGridViewRow();
                DataGridViewCell cell = null;
                //
                cell = new DataGridViewCheckBoxCell();
                cell.Value = false;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = this.txtddhm.Text;
                cell.Tag = this.txtddhm.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = this.txtysdh.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value =  dtxdrq.Value.ToString(F.fat_datestr_show); ;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value =  dtyjjhrq.Value.ToString(F.fat_datestr_show); ;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = this.txtddkh.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = this.txtscbm.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = String.Format(dll.Pub.XswFmtStr_Sl, sl);
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = String.Format(dll.Pub.XswFmtStr_Je, je);
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = txtjbr.Text;
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                // Substring(4) drops the prefix "制单人：" so only the operator name is stored, e.g.
                // "制单人：Li" gives "Li".
                cell.Value = this.lblleft.Text.Substring(4);
                row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = "-";
                cell.Tag = "-";
                row.Cells.Add(cell);
				cell = new DataGridViewTextBoxCell();
				cell.Value = "-";
				cell.Tag = "-";
				row.Cells.Add(cell);
				cell = new DataGridViewTextBoxCell();
				cell.Value = "-";
				cell.Tag = "-";
				row.Cells.Add(cell);
                cell = new DataGridViewTextBoxCell();
                cell.Value = this.txtdjfz.Text;
                row.Cells.Add(cell);
                //
                this.dgvlb.Rows.Add(row);
                // NewRowIndex - 1 is the row just added, so the list selection follows the new
                // document.
                this.dgvlb.CurrentCell = this.dgvlb[0, this.dgvlb.NewRowIndex - 1];
				#endregion
			}
            else
            {
                // In edit mode Tag holds the number as last saved. The row is looked up by Tag,
                // and the text may hold a changed number that is passed alongside it.
                if (string.IsNullOrEmpty(this.txtddhm.Tag.ToString()))
                {
                    MessageBox.Show("单据号码TAG信息不能为空,请将信息填写完整!", "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                _s1 = this.txtddhm.Tag.ToString();
                if (!dbSub.Exist(string.Format("select count(s01) from tb_207 where i99=0 and s01='{0}'", this.txtddhm.Tag.ToString().Replace("'", "''"))))
                {
                    MessageBox.Show(String.Format("系统里都没有号码为[{0}]的报价单，不能进行修改哦！", txtddhm.Text), "智能小机器人(肥仔)提示您", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
				tsbBC.Enabled = false;
				F.SaveBjdDanToDB(false, dgvmx, txtddhm.Text, txtddhm.Tag.ToString(), txtysdh.Text, txtddkh.Text,txtscbm.Text, "", txtjbr.Text, dll.Pub.PubCzy.Name, "-", txtdjfz.Text,
					sl, dtxdrq.Value, dtyjjhrq.Value, je);
				tsbBC.Enabled = true;
                // The current list row is updated in place by column name. The status cells reset
                // to '-' because an edited document goes back to unaudited.
                if (this.dgvlb.CurrentRow.Index > -1)
                {
                    this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Value = this.txtddhm.Text;
                    this.dgvlb["ddhm", this.dgvlb.CurrentRow.Index].Tag = this.txtddhm.Text;
                    this.dgvlb["ysdh", this.dgvlb.CurrentRow.Index].Value = this.txtysdh.Text;
                    this.dgvlb["ddkh", this.dgvlb.CurrentRow.Index].Value = this.txtddkh.Text;
                    this.dgvlb["ywry", this.dgvlb.CurrentRow.Index].Value = this.txtscbm.Text;
                    this.dgvlb["jbr", this.dgvlb.CurrentRow.Index].Value = txtjbr.Text;
                    this.dgvlb["zdr", this.dgvlb.CurrentRow.Index].Value = this.lblleft.Text.Substring(4);
                    this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Value ="-";
                    this.dgvlb["shr", this.dgvlb.CurrentRow.Index].Tag ="-";
                    this.dgvlb["z1", this.dgvlb.CurrentRow.Index].Value = "-";
                    this.dgvlb["z1", this.dgvlb.CurrentRow.Index].Tag = "-";
                    this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Value = "-";
                    this.dgvlb["jdr", this.dgvlb.CurrentRow.Index].Tag = "-";
                    this.dgvlb["djfz", this.dgvlb.CurrentRow.Index].Value = this.txtdjfz.Text;
                    this.dgvlb["dgsl", this.dgvlb.CurrentRow.Index].Value = String.Format(dll.Pub.XswFmtStr_Sl,sl);
                    this.dgvlb["dgje", this.dgvlb.CurrentRow.Index].Value = String.Format(dll.Pub.XswFmtStr_Je, je);
                    this.dgvlb["xdrq", this.dgvlb.CurrentRow.Index].Value = dtxdrq.Value.ToString(F.fat_datestr_show);
                    this.dgvlb["yjjhrq", this.dgvlb.CurrentRow.Index].Value = dtyjjhrq.Value.ToString(F.fat_datestr_show);
                }
            }
            #region 更新合计l
            ArrayList alx = new System.Collections.ArrayList();
			alx.Add(String.Format("dgsl|1|{0}", dll.Pub.XswFmtStr_Sl));
			alx.Add(String.Format("dgje|1|{0}", dll.Pub.XswFmtStr_Je));
			F.dgvSumOrAvg(this.dgvlb, alx);
			// For adds, the status label shows position/total with the new row left out: 5 rows
			// including the new row with index 2 current gives "3/4".
			if (this.dgvlb.Rows.Count > 0 && isAdd)
            {
                if(this.dgvlb.CurrentRow!=null && this.dgvlb.CurrentRow.Index != this.dgvlb.NewRowIndex)
                {
                    this.ztl_lbl1.Text =string.Format("{0}/{1}",(this.dgvlb.CurrentRow.Index + 1),Convert.ToString(this.dgvlb.Rows.Count-1));
                }
                else
                {
                    this.ztl_lbl1.Text = Convert.ToString(this.dgvlb.Rows.Count - 1);
                }
            }
			#endregion
			#region 客户表
			// The shared SQL list is cleared first so the batch holds at most the one insert
			// below. When the customer already exists in tb_02, an empty list is executed.
			this.tmpsqlstrlst.Clear();
			if (!F.Exist(String.Format("select top 1 id from tb_02 where s01='{0}'", txtddkh.Text.Replace("'", "''"))))
			{
				tmpsqlstrlst.Add(string.Format("insert into tb_02 (s01,i01) values ('{0}',0)", txtddkh.Text.Replace("'", "''")));
			}
			dbSub.ExeSqlNonQuery(this.tmpsqlstrlst);
			#endregion
			F.ShowDanDetail_BjdByDt(this.dgvmx, this.txtddhm.Text);
			UnEditUI();
			// Storing the saved number in Tag lets a following edit and save find this document by
			// its saved number.
			txtddhm.Tag = txtddhm.Text;
			// When F.Int_AutoSh_Khdd is 1, the audit handler runs straight after every save, for
			// both new and edited documents.
			if (F.Int_AutoSh_Khdd == 1)//自动审核客户报价单
			{
				tsbSh_Click(tsbSh, null);
			}
		}

        /// <summary>
        /// Cancel only calls UnEditUI; nothing entered is written to the database here.
        /// </summary>
        private void tsbQX_Click(object sender, EventArgs e)
        {
            this.UnEditUI();
		}
    }
}
