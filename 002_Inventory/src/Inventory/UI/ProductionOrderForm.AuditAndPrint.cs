/*
 * Handles the production order form's toolbar actions: approving, reversing approval, closing and
 * reopening orders, plus export, import, printing and some grid and editing events. Each status
 * action first checks a permission code through BomListBuilder.qxpass. It then branches on
 * Tc.SelectedIndex: tab 0 works on every checked row of listGrid as one batch, and any other tab
 * works on the current row, which must match orderNumberBox. SQL is gathered in the shared
 * pendingSqlList field and sent through Sub.ExeSqlNonQuery, whose result is kept in exesqlreturn;
 * only a result of 1 leads to a list reload via Bt_Cz_Click or to in-place updates of the current
 * row.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using FastReport;
using AppCore;

namespace Inventory.UI
{
	public partial class ProductionOrderForm : Form
	{

		/// <summary>
		/// Approves orders. On tab 0 an order passes only if tb_55 still has it with s08 and s11
		/// both "-" and its scbm cell is not the department placeholder. Each passing order is
		/// queued for i01=1 with s08 set to the operator name, and is also kept in passedOrders for
		/// BomListBuilder.pass_scd. Passed and failed rows are counted for the summary.
		/// </summary>
		private void tsbSh_Click(object sender, EventArgs e)
		{
			// On a failed permission check the handler shows a message and returns before anything
			// is read or written.
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i08"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int successCount = 0;
			int failCount = 0;
			string message = string.Empty;
			if (Tc.SelectedIndex == 0)
			{
				ArrayList passedOrders = new ArrayList();
				pendingSqlList.Clear();
				foreach (DataGridViewRow row in listGrid.Rows)
				{
					DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
					// EditedFormattedValue is read instead of Value, so a box the user has just
					// toggled but not committed still counts.
					if (!(bool)checkCell.EditedFormattedValue)
					{
						continue;
					}
					string orderNo = row.Cells["scdh"].Value.ToString();
					// The escaped order number fills {0} and "-" fills {1}, so the query asks for
					// s08 = "-" and s11 = "-". An order whose s08 already holds a name fails here,
					// and so does one whose scbm cell still shows the placeholder.
					if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='{1}' and s11='{1}' and s01='{0}'", EscapeSqlLiteral(orderNo), "-")) && row.Cells["scbm"].Value.ToString() != "请选择生产部门")
					{
						pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", EscapeSqlLiteral(AppSettings.CurrentOperator.Name), EscapeSqlLiteral(orderNo)));
						passedOrders.Add(orderNo);
						successCount++;
					}
					else
					{
						failCount++;
					}
				}
				// pendingSqlList is cleared before the loop, so only the new updates are sent.
				// Only a result of 1 is treated as success.
				exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
				if (exesqlreturn == 1)
				{
					// pass_scd runs only after the batch returned 1, and its result decides
					// whether Bt_Cz_Click reloads the list.
					bool passed = BomListBuilder.pass_scd(passedOrders);
					if (passed)
					{
						Bt_Cz_Click(null, null);
					}
					// The summary text is assigned only inside this branch.
					message = string.Format("审核操作执行完成！\n审核成功：{0}条数据\n审核失败：{1}条数据！\n生产单审核后，可以到【领料分析】和【工序分析】进行下一步操作了", successCount.ToString(), failCount.ToString());
				}
			}
			else
			{
				// The current row must exist and must not be the new-row index, orderNumberBox
				// must be non-empty, and the row's scdh must equal orderNumberBox.Text. This ties
				// the action to the order shown on the detail tab; otherwise the user is told to
				// click a row first.
				if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
				{
					MessageBox.Show("要先点击需要审核的行，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				// This path checks the department in prodDeptBox, while the batch path reads each
				// row's scbm cell.
				if (prodDeptBox.Text == "请选择生产部门")
				{
					MessageBox.Show("请先选择好生产部门，然后再点击上方的【审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string orderNo = orderNumberBox.Text;
				// Same s08 and s11 "-" test as the batch path, run for this one order.
				if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08='{1}' and s11='{1}' and s01='{0}'", EscapeSqlLiteral(orderNo), "-")))
				{
					pendingSqlList.Clear();
					pendingSqlList.Add(string.Format("update tb_55 set i01=1, s08='{0}' where s01='{1}'", EscapeSqlLiteral(AppSettings.CurrentOperator.Name), EscapeSqlLiteral(orderNo)));
					// The success text is assigned before the update runs and is not changed
					// afterwards.
					message = string.Format("单号为【{0}】的生产单已经成功审核！", orderNumberBox.Text);
					exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
					if (exesqlreturn == 1)
					{
						ArrayList auditedOrders = new ArrayList();
						auditedOrders.Add(orderNumberBox.Text);
						bool auditPassed = BomListBuilder.pass_scd(auditedOrders);
						// When approval passes, the row's shr cell (both Value and Tag) and
						// lblright are updated in place instead of reloading the list. CurrentRow
						// is checked again before it is indexed.
						if (auditPassed && listGrid.CurrentRow != null)
						{
							listGrid["shr", listGrid.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
							listGrid["shr", listGrid.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
							lblright.Text = string.Format("审核人：{0}", AppSettings.CurrentOperator.Name);
						}
					}
				}
				else
				{
					message = string.Format("单据【{0}】已经被审核或已经结单，不能执行此操作！", orderNo);
				}
			}
			// Calls the list grid's cell-click handler with null arguments before the message is
			// shown.
			dgvlb_CellClick(null, null);
			MessageBox.Show($"{message}", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Reverses approval. An order qualifies when tb_55 has it with s08 not "-" and both s11
		/// and s12 equal to "-". For each one, three statements are queued: i01 goes back to 0 and
		/// s08 to "-", and rows whose s10 equals the order number are deleted from tb_55c and
		/// tb_65c.
		/// </summary>
		private void tsbFs_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i09"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int successCount = 0;
			int failCount = 0;
			string message = string.Empty;
			if (Tc.SelectedIndex == 0)
			{
				pendingSqlList.Clear();
				foreach (DataGridViewRow row in listGrid.Rows)
				{
					DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
					if (!(bool)checkCell.EditedFormattedValue)
					{
						continue;
					}
					// The order number is escaped once as it is read, then reused in the check and
					// in all three statements.
					string orderNo = EscapeSqlLiteral(row.Cells["scdh"].Value.ToString());
					// The format arguments are the other way round from approval: {0} is "-" and
					// {1} is the order number.
					if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08<>'{0}' and s11='{0}' and s12='{0}' and s01='{1}'", "-", orderNo)))
					{
						pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", orderNo));
						pendingSqlList.Add(string.Format("delete from tb_55c where s10='{0}'", orderNo));
						pendingSqlList.Add(string.Format("delete from tb_65c where s10='{0}'", orderNo));
						successCount++;
					}
					else
					{
						failCount++;
					}
				}
				// As in approval, pendingSqlList is cleared before the bulk batch.
				exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
				// Unlike approval, no pass_scd step follows; a result of 1 only reloads the list.
				if (exesqlreturn == 1)
				{
					Bt_Cz_Click(null, null);
					message = string.Format("反审操作执行完成！\n\n反审核成功：{0}条数据\n\n反审核失败：{1}条数据！\n\n如果单据处于以下几种情况，是不能执行此操作的！\r\n1.未审核 2.已结单 3.已经在工序分析里被审核\r\n请仔细检查！", successCount.ToString(), failCount.ToString());
				}
			}
			else
			{
				if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
				{
					MessageBox.Show("请先点击需要反审核的行，然后再点击上方的【反审核】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string orderNo = orderNumberBox.Text;
				string safeOrderNo = EscapeSqlLiteral(orderNo);
				if (BomListBuilder.Exist(string.Format("select top 1 id from tb_55 where s08<>'{0}' and s11='{0}' and s12='{0}' and s01='{1}'", "-", safeOrderNo)))
				{
					pendingSqlList.Clear();
					pendingSqlList.Add(string.Format("update tb_55 set i01=0, s08='{0}' where s01='{1}'", "-", safeOrderNo));
					pendingSqlList.Add(string.Format("delete from tb_55c where s10='{0}'", safeOrderNo));
					pendingSqlList.Add(string.Format("delete from tb_65c where s10='{0}'", safeOrderNo));
					message = string.Format("单号为【{0}】的生产单已经成功反审核了，您现在可以对它进行修改/删除操作了！", orderNo);
					exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
					// On success shr and lblright go back to "-", matching the s08 reset in tb_55.
					if (exesqlreturn == 1 && listGrid.CurrentRow != null)
					{
						listGrid["shr", listGrid.CurrentRow.Index].Value = "-";
						listGrid["shr", listGrid.CurrentRow.Index].Tag = "-";
						lblright.Text = string.Format("审核人：{0}", "-");
					}
				}
				else
				{
					message = string.Format("操作失败！\r\n如果单据【{0}】处于以下几种情况，是不能执行此操作的！\r\n1.未审核 2.已结单 3.已经在工序分析里被审核\r\n请仔细检查！", orderNo);
				}
			}
			dgvlb_CellClick(null, null);
			MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// When saveButton is visible and detailGrid has more than one row, closing asks for
		/// confirmation, and choosing Cancel keeps the form open. GC.Collect runs in every case.
		/// </summary>
		private void FrmSctzd_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (saveButton.Visible && detailGrid.Rows.Count > 1 && MessageBox.Show("您现在有正在编辑的单据信息还没有保存！\r\n点击【确定】不保存单据继续关闭本窗口，点击【取消】继续操作！", "警告", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
			{
				e.Cancel = true;
			}
			GC.Collect();
		}

		/// <summary>
		/// Exports to CSV. Tab 0 exports listGrid under a timestamped name; any other tab exports
		/// detailGrid named after the order number, with header lines built from the form fields.
		/// </summary>
		private void tsbDC_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i06"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			if (Tc.SelectedIndex == 0)
			{
				// The name suffix has minute resolution, so two exports in the same minute get the
				// same base name.
				BomListBuilder.dgvtocsv(listGrid, "生产单列表" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, string.Format("{0}", "生产单列表"), string.Format("{0}", DateTime.Now.ToString()));
				return;
			}
			string headerLine = string.Format("生产单号：{0} 订单号码：{1} 下单日期：{2} 预计完成日期：{3}", orderNumberBox.Text, sourceOrderBox.Text, orderDatePicker.Value.ToString("yyyy-MM-dd"), expectedFinishDatePicker.Value.ToString("yyyy-MM-dd"));
			string customerLine = string.Format("订单客户：{0} 生产部门：{1}", orderCustomerBox.Text, prodDeptBox.Text);
			string operatorLine = string.Format("经办人：{0} {1} {2}", operatorBox.Text, lblleft.Text, lblright.Text);
			// An empty string is passed in this position of the header lines.
			string extraLine = "";
			string remarkLine = string.Format("单据附注：{0}", remarkBox.Text);
			BomListBuilder.dgvtocsv_dandetail(detailGrid, "生产单" + orderNumberBox.Text, 1, headerLine, customerLine, operatorLine, extraLine, remarkLine);
		}

		/// <summary>
		/// Closes orders. Here eligibility comes from the grid's jdr cell, not from a database
		/// query: "-" means open. Each open order gets s11 set to the operator name.
		/// </summary>
		private void tsbJd_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i10"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int successCount = 0;
			int failCount = 0;
			string message = string.Empty;
			if (Tc.SelectedIndex == 0)
			{
				pendingSqlList.Clear();
				foreach (DataGridViewRow row in listGrid.Rows)
				{
					DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
					if (!(bool)checkCell.EditedFormattedValue)
					{
						continue;
					}
					string orderNo = row.Cells["scdh"].Value.ToString();
					// The value is trimmed before it is compared, so " - " also counts as open.
					if (row.Cells["jdr"].Value.ToString().Trim() == "-")
					{
						pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", EscapeSqlLiteral(AppSettings.CurrentOperator.Name), EscapeSqlLiteral(orderNo)));
						successCount++;
					}
					else
					{
						failCount++;
					}
				}
				// The message below is built whether or not the batch succeeds.
				exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
				if (exesqlreturn == 1)
				{
					Bt_Cz_Click(null, null);
				}
				message = string.Format("结单操作执行完成！\n\n结单成功：{0}条数据\n\n结单失败：{1}条数据！", successCount.ToString(), failCount.ToString());
			}
			else
			{
				if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
				{
					MessageBox.Show("要先点击需要结单的行，然后再点击上方的【结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string orderNo = orderNumberBox.Text;
				// The single path reads closerLabel instead of the grid. The trimmed text must
				// exactly equal the label prefix followed by "-", the form this handler and the
				// reopen handler write after a successful update.
				if (closerLabel.Text.Trim() == "结单人：-")
				{
					pendingSqlList.Clear();
					pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", EscapeSqlLiteral(AppSettings.CurrentOperator.Name), EscapeSqlLiteral(orderNo)));
					message = string.Format("单号为【{0}】的生产单已经成功结单！", orderNumberBox.Text);
					exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
					if (exesqlreturn == 1 && listGrid.CurrentRow != null)
					{
						listGrid["jdr", listGrid.CurrentRow.Index].Value = AppSettings.CurrentOperator.Name;
						listGrid["jdr", listGrid.CurrentRow.Index].Tag = AppSettings.CurrentOperator.Name;
						closerLabel.Text = string.Format("结单人：{0}", AppSettings.CurrentOperator.Name);
					}
				}
				else
				{
					message = string.Format("单据【{0}】已经结单，不需要重复执行此操作！", orderNo);
				}
			}
			// Here the message appears before dgvlb_CellClick runs; approval and its reversal do
			// the opposite.
			MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			dgvlb_CellClick(null, null);
		}

		/// <summary>
		/// Reopens orders, mirroring closing: checked rows whose jdr is not "-" get s11 reset to
		/// "-", and the others count as failures.
		/// </summary>
		private void tsbFjd_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i11"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			int successCount = 0;
			int failCount = 0;
			string message = string.Empty;
			if (Tc.SelectedIndex == 0)
			{
				pendingSqlList.Clear();
				foreach (DataGridViewRow row in listGrid.Rows)
				{
					DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
					if (!(bool)checkCell.EditedFormattedValue)
					{
						continue;
					}
					string orderNo = row.Cells["scdh"].Value.ToString();
					if (row.Cells["jdr"].Value.ToString().Trim() != "-")
					{
						pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", EscapeSqlLiteral(orderNo)));
						successCount++;
					}
					else
					{
						failCount++;
					}
				}
				// A result of 1 reloads the list. The summary below is built in either case.
				exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
				if (exesqlreturn == 1)
				{
					Bt_Cz_Click(null, null);
				}
				message = string.Format("反结单操作执行完成！\n\n反结单成功：{0}条数据\n\n反结单失败：{1}条数据！", successCount.ToString(), failCount.ToString());
			}
			else
			{
				if (listGrid.CurrentRow == null || listGrid.CurrentRow.Index == -1 || listGrid.CurrentRow.Index == listGrid.NewRowIndex || string.IsNullOrEmpty(orderNumberBox.Text) || string.IsNullOrEmpty(listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString()) || listGrid["scdh", listGrid.CurrentRow.Index].Value.ToString() != orderNumberBox.Text)
				{
					MessageBox.Show("要先点击需要反结单的行，然后再点击上方的【反结单】按钮！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
				string orderNo = orderNumberBox.Text;
				// Reopening is allowed only when the label shows a closer other than "-".
				if (closerLabel.Text.Trim() != "结单人：-")
				{
					pendingSqlList.Clear();
					pendingSqlList.Add(string.Format("update tb_55 set s11='{0}' where s01='{1}'", "-", EscapeSqlLiteral(orderNo)));
					message = string.Format("单号为【{0}】的生产单已经成功反结单！", orderNumberBox.Text);
					exesqlreturn = Sub.ExeSqlNonQuery(pendingSqlList);
					if (exesqlreturn == 1 && listGrid.CurrentRow != null)
					{
						listGrid["jdr", listGrid.CurrentRow.Index].Value = "-";
						listGrid["jdr", listGrid.CurrentRow.Index].Tag = "-";
						closerLabel.Text = string.Format("结单人：{0}", "-");
					}
				}
				else
				{
					message = string.Format("单据【{0}】还没有被结单，不需要执行此操作！", orderNo);
				}
			}
			MessageBox.Show(message, "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			dgvlb_CellClick(null, null);
		}

		/// <summary>
		/// Switching tabs swaps which print button is visible. On the detail tab it also writes
		/// into the bm cell of the last detailGrid row: the add-goods prompt when cancelButton is
		/// visible, otherwise an empty string. The code therefore expects detailGrid to have at
		/// least one row.
		/// </summary>
		private void Tc_Selected(object sender, TabControlEventArgs e)
		{
			DataGridView dataGridView = detailGrid;
			if (e.TabPageIndex == 0)
			{
				tsbPrinDanLb01.Visible = true;
				tsbPrintNew.Visible = false;
			}
			else if (e.TabPageIndex == 1)
			{
				if (cancelButton.Visible)
				{
					dataGridView["bm", dataGridView.Rows.Count - 1].Value = "点击这里添加货品";
				}
				else
				{
					dataGridView["bm", dataGridView.Rows.Count - 1].Value = "";
				}
				tsbPrinDanLb01.Visible = false;
				tsbPrintNew.Visible = true;
			}
		}

		/// <summary>
		/// After an sl cell edit the quantity is normalised. Full-width characters become
		/// half-width, and empty or non-numeric text becomes 1; the value is then formatted with
		/// XswFmtStr_Sl. For example, if that format were "{0:0.00}", "１２" would become "12" and
		/// then "12.00", while "abc" would become "1.00".
		/// </summary>
		private void dgvmx_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			DataGridView dataGridView = (DataGridView)sender;
			if (dataGridView.Columns[e.ColumnIndex].Name == "sl")
			{
				string quantityText = dataGridView["sl", e.RowIndex].EditedFormattedValue.ToString().Trim();
				if (BomListBuilder.IsQuanJiao(quantityText))
				{
					quantityText = BomListBuilder.ToBanJiao(quantityText);
				}
				if (string.IsNullOrEmpty(quantityText) || !BomListBuilder.IsNumberByRegex(quantityText))
				{
					// The cell and quantityText are both set to the fallback, so the two stay
					// equal.
					dataGridView["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, 1);
					quantityText = string.Format(AppSettings.XswFmtStr_Sl, 1);
				}
				else
				{
					dataGridView["sl", e.RowIndex].Value = string.Format(AppSettings.XswFmtStr_Sl, Convert.ToDecimal(quantityText));
				}
				// After dgvsum runs, the total is read back from the sl cell of the new row and
				// copied into quantityTotalBox.
				BomListBuilder.dgvsum(dataGridView, 5, AppSettings.XswFmtStr_Sl);
				quantityTotalBox.Text = dataGridView["sl", dataGridView.NewRowIndex].Value.ToString();
			}
		}

		/// <summary>
		/// Selects all text on click, so the next keystroke replaces the value.
		/// </summary>
		private void scslcz_Click(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.SelectAll();
			textBox.Focus();
		}

		private void txtslsum_Click(object sender, EventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			textBox.SelectAll();
			textBox.Focus();
		}

		/// <summary>
		/// Import opens FrmExcelDan modally with argument 0; return_hplst is subscribed to its
		/// e_return_hplst event before ShowDialog.
		/// </summary>
		private void tsbDr_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i05"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			FrmExcelDan frmExcelDan = new FrmExcelDan(0);
			frmExcelDan.e_return_hplst += return_hplst;
			frmExcelDan.ShowDialog();
		}

		/// <summary>
		/// Only the permission check happens here; when it fails a message is shown.
		/// </summary>
		private void tsbDY_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// This uses the same template name as the fifth 240x140 menu item.
		/// </summary>
		private void printdan04b_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z5");
		}

		/// <summary>
		/// Prints the list. listGrid is turned into a DataTable named sctzdlb, and the header and
		/// footer texts are passed as "key|value" strings. The company name comes from zbMc when
		/// iPrintZbMc is 1, otherwise from softuser.mc; footerRight stays empty.
		/// </summary>
		private void tsbPrinDanLb01_Click(object sender, EventArgs e)
		{
			if (!BomListBuilder.qxpass(AppSettings.CurrentOperator.Code, (int)QxCode.生产单管理, "i07"))
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			DataSet dataSet = new DataSet();
			DataTable dgvToTable = GetDgvToTable(listGrid);
			dgvToTable.TableName = "sctzdlb";
			dataSet.Tables.Add(dgvToTable);
			string companyName = string.Empty;
			string dateRange = string.Empty;
			string makerLine = string.Empty;
			string customText = string.Empty;
			string footerLeft = string.Empty;
			string logoUrl = string.Empty;
			string footerRight = string.Empty;
			companyName = ((AppSettings.iPrintZbMc != 1) ? AppSettings.softuser.mc : AppSettings.zbMc);
			dateRange = string.Format("下单日期：{0} 至 {1}", dtxdrqfrom.Value.ToString("yyyy-MM-dd"), dtxdrqto.Value.ToString("yyyy-MM-dd"));
			makerLine = string.Format("制表人：{0}　　　制表日期：{1}", AppSettings.CurrentOperator.Name, DateTime.Now.ToString("yyyy-MM-dd"));
			customText = lbldanzdy1.Text;
			footerLeft = AppSettings.softuser.bq;
			ArrayList printParams = new ArrayList();
			printParams.Add(string.Format("{0}|{1}", "tm1", companyName));
			printParams.Add(string.Format("{0}|{1}", "tm2", Text));
			printParams.Add(string.Format("{0}|{1}", "ml", dateRange));
			printParams.Add(string.Format("{0}|{1}", "mm", customText));
			printParams.Add(string.Format("{0}|{1}", "mr", makerLine));
			printParams.Add(string.Format("{0}|{1}", "bl", footerLeft));
			printParams.Add(string.Format("{0}|{1}", "br", footerRight));
			if (AppSettings.PrintLogo == 1)
			{
				logoUrl = string.Format("file:///{0}{1}", AppSettings.AppPath, AppSettings.PrintLogoFilename);
				printParams.Add(string.Format("{0}|{1}", "bm", logoUrl));
			}
			// The report form is shown without blocking, so this handler returns at once.
			FrmRptPrint frmRptPrint = new FrmRptPrint(dataSet, "sctzdlb", printParams, dgvToTable.TableName);
			frmRptPrint.Show();
		}

		private void p自定义纸张设置ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Starts PrintSet.exe; AppPath is concatenated directly and so has to end with a
			// separator.
			Process.Start(string.Format("{0}PrintSet.exe", AppSettings.AppPath));
		}

		/// <summary>
		/// Shows all eight status and edit buttons when the box is checked and hides them when it
		/// is unchecked.
		/// </summary>
		private void chkEasyShow_CheckedChanged(object sender, EventArgs e)
		{
			if (!chkEasyShow.Checked)
			{
				tsbZJ.Visible = false;
				tsbXG.Visible = false;
				tsbSC.Visible = false;
				auditButton.Visible = false;
				tsbFs.Visible = false;
				tsbJd.Visible = false;
				tsbFjd.Visible = false;
				tsbDY.Visible = false;
			}
			else
			{
				tsbZJ.Visible = true;
				tsbXG.Visible = true;
				tsbSC.Visible = true;
				auditButton.Visible = true;
				tsbFs.Visible = true;
				tsbJd.Visible = true;
				tsbFjd.Visible = true;
				tsbDY.Visible = true;
			}
		}

		/// <summary>
		/// Clicking the header of column 0 toggles select-all. When the header reads 全选, every row
		/// except the new row is checked and the header becomes 反选. Otherwise every row is
		/// unchecked and the header goes back to 全选. Headers of other columns are ignored.
		/// </summary>
		private void dgvlb_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			DataGridView dataGridView = listGrid;
			if (e.ColumnIndex != 0)
			{
				return;
			}
			if (dataGridView.Columns["chk"].HeaderText == "全选")
			{
				if (dataGridView.Rows.Count >= 0)
				{
					foreach (DataGridViewRow row in dataGridView.Rows)
					{
						if (row.Index != dataGridView.NewRowIndex)
						{
							DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
							checkCell.Value = true;
						}
					}
					dataGridView.Columns["chk"].HeaderText = "反选";
				}
			}
			else if (dataGridView.Rows.Count >= 0)
			{
				foreach (DataGridViewRow row in dataGridView.Rows)
				{
					// The clearing loop does not skip the new row, unlike the checking loop.
					DataGridViewCheckBoxCell checkCell = (DataGridViewCheckBoxCell)row.Cells["chk"];
					checkCell.Value = false;
				}
				dataGridView.Columns["chk"].HeaderText = "全选";
			}
			if (dataGridView.Rows.Count > 1)
			{
				// CurrentCell is cleared only when the grid has more than one row.
				dataGridView.CurrentCell = null;
			}
		}

		/// <summary>
		/// Each print menu item passes one template name to PrintDan: sctzd02b (240x140), sctzd03b
		/// (240x93) or sctzd01b (A4), with suffixes _z1 to _z5 for the custom layouts.
		/// </summary>
		private void 标准240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b");
		}

		private void 自一240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z1");
		}

		private void 自二240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z2");
		}

		private void 自三240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z3");
		}

		private void 自四240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z4");
		}

		private void 自五240x140ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd02b_z5");
		}

		private void 标准240x93ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b");
		}

		private void 自一240xToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b_z1");
		}

		private void 自二240x93ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b_z2");
		}

		private void 自三240x93ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b_z3");
		}

		private void 自四240x93ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b_z4");
		}

		private void 自五240x93ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd03b_z5");
		}

		private void 标准A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b");
		}

		private void 自一A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b_z1");
		}

		private void 自二A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b_z2");
		}

		private void 自三A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b_z3");
		}

		private void 自四A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b_z4");
		}

		private void 自五A4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PrintDan("sctzd01b_z5");
		}

		/// <summary>
		/// These two buttons pass .frx report file names to PrintDanNew instead.
		/// </summary>
		private void tsbPrint21_24_Click(object sender, EventArgs e)
		{
			PrintDanNew("sctzdmx.frx");
		}

		private void tsbPrint19_Click(object sender, EventArgs e)
		{
			PrintDanNew("sctzdmx190.frx");
		}

		/// <summary>
		/// Both select buttons open FrmSelectXgdw modally, with first argument 20 or 2, and
		/// subscribe a different result handler to myEvent.
		/// </summary>
		private void btn_Select_Click(object sender, EventArgs e)
		{
			FrmSelectXgdw frmSelectXgdw = new FrmSelectXgdw(20, "");
			frmSelectXgdw.myEvent += s_r_xgdw;
			frmSelectXgdw.ShowDialog();
		}

		private void btn_Select2_Click(object sender, EventArgs e)
		{
			FrmSelectXgdw frmSelectXgdw = new FrmSelectXgdw(2, "");
			frmSelectXgdw.myEvent += s_r_xgdw2;
			frmSelectXgdw.ShowDialog();
		}

		/// <summary>
		/// Only while an existing order is being edited (saveButton visible and isAdd false):
		/// moving the date to a different day than the one stored in orderDatePicker.Tag shows a
		/// warning and regenerates the number with GetNewSctzDanID(date, "SC", 1). The days are
		/// compared as yyyy-MM-dd text, so a change of time alone does nothing; Tag must hold a
		/// string that Convert.ToDateTime can parse.
		/// </summary>
		private void dtxdrq_ValueChanged(object sender, EventArgs e)
		{
			if (saveButton.Visible && !isAdd)
			{
				DateTime value = orderDatePicker.Value;
				if (value.ToString("yyyy-MM-dd") != Convert.ToDateTime(orderDatePicker.Tag.ToString()).ToString("yyyy-MM-dd"))
				{
					MessageBox.Show("请注意：您修改了单据日期，单据号码将会发生改变！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					orderNumberBox.Text = Sub.GetNewSctzDanID(orderDatePicker.Value, "SC", 1);
				}
			}
		}
	}
}
