/*
 * Handles the stock-alarm actions of the stock report form. One button turns the grid rows into a
 * new purchase plan, after a chain of guards that each stop with a message. Two print actions turn
 * the same grid into a DataTable and open a report form. That report form receives the table, a
 * template name and a list of "name|value" header parameters.
 */
using System.Data;
using System;
using dbBase;
using dll;
using dll.Common;
using cwDLL;
using MiNiCK;
using MiNiCK.BLL;
using MiNiCK.DAL;
using MiNiCK.UI;
using belbenor;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Design;
using System.Management;

namespace MiNiCK.UI
{
	/// <summary>
	/// 库存统计表--库存报警 部分的代码功能实现
	/// </summary>
	public partial class FrmKc2 : Form
	{
		/// <summary>
		/// 根据下面库存报警中最低库存量-实际库存量=差额，将【差额】数量（不为0的情况下）
		/// 的采购量新增加到采购计划表中
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bt_autoCg_Click(object sender, EventArgs e)
		{
			// Index 1 is the "below minimum stock" choice named in the message, so the plan is
			// only built while the grid shows that filtered view.
			if (cmbKcbj.SelectedIndex != 1)
			{
				MessageBox.Show("请先将[库存报警]后面的下拉框选择为[低于最低库存的]之后，再执行本操作！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			if (F.SoftLx != "H" && F.SoftLx != "I") //不是功能最全的ERP系统的用户！
			{
				MessageBox.Show("此功能只提供给功能最全的ERP系统软件使用，其它任何版本都不开放这个功能！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			if (!F.qxpassByDt(35, "i02")) //增加采购单的权限！
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// A row count of one is treated the same as empty, so at least two rows are needed to
			// go on.
			if (Dgv.Rows.Count <= 1) //如果下面的表格里面没有数据，直接返回！
			{
				MessageBox.Show("下面表格中没有可供生成单据的数据，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// Only a Yes answer continues, and No leaves the database untouched. The dialog tells
			// the user that zero or negative shortfalls are skipped.
			if (MessageBox.Show("请注意：\r\n\r\n1.本操作会在系统中自动增加一张【采购计划】，并且会以下面表格中的【最低库存数-现有库存数量】的计算结果作为新增加的采购计划上的采购数量。\r\n\r\n2.如果计算出来的采购数量是负数或者是0，那么就表示这个货品库存足够，不需要进行采购。所以系统就会自动跳过这个货品，不生成采购计划的！\r\n\r\n3.点击【是】继续生成单据，点击【否】取消操作！", "小提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The new plan number is built from the current time, the "JH" prefix and the
				// table name "TB_75".
				string S_Cgdd_id = F.GetNewDanIDbyTbName(DateTime.Now, "JH", -1, 1, "TB_75");  //计划单这里将序号长度固定加了-1
				// The grid and the new number are passed in, with the current operator's name as
				// the maker and two zero amounts. The last dates are now and now plus ten days.
				F.SaveCgdd_Jh_ToDB_FromKc(true, Dgv, S_Cgdd_id, string.Empty, "", "根据不同货品分别选择", "", "", "", Pub.PubCzy.Name, "-", "库存报警自动生成", F.StrToDecimal(0), DateTime.Now, DateTime.Now.AddDays(10), F.StrToDecimal(0));
				ArrayList SQLlist = new ArrayList();
				dbSub.ExeSqlNonQuery(SQLlist);
				MessageBox.Show("采购计划已经成功生成！请到【采购管理-采购计划】中进一步修改录入供应商等信息！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// 打印盘点单
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsbPrintPdb_Click(object sender, EventArgs e)
		{
			// This print action uses permission 9 with "i07", while the barcode test below uses 4.
			if (!F.qxpassByDt(9, "i07"))   //有无查看信息的权限
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			DataSet pDataSet = new DataSet();
			DataTable pSource;

			if (true)
			{
				// The grid rows are copied into a table named "ckchtjb" before being handed to the
				// report form.
				pSource = GetDgvToTable(this.Dgv);
				pSource.TableName = "ckchtjb";
				pDataSet.Tables.Add(pSource);
			}

			string gsmc = string.Empty;   //公司名称           
			string s1 = string.Empty;    //报表名称
			string p1 = string.Empty;    //统计范围
			string p3 = string.Empty;    //制表日期
			string p2 = string.Empty;    //制表人

			// The report title is taken from the form's caption.
			s1 = this.Text;
			// An empty search box prints the all-goods scope line; otherwise the keyword is quoted
			// in it.
			if (string.IsNullOrEmpty(this.cmbSearch.Text))
			{
				p1 = string.Format("统计范围:全部货品");
			}
			else
			{
				p1 = string.Format("统计范围：按模糊查询关键字[{0}]统计", cmbSearch.Text);
			}

			p3 = string.Format("制表日期：{1}", Pub.PubCzy.Name, System.DateTime.Now.ToString("yyyy-MM-dd"));
			p2 = string.Format("制表人：{0}", Pub.PubCzy.Name);
			// When iPrintZbMc is 1 the company line uses zbMc; any other value falls back to the
			// software user's name.
			if (Pub.iPrintZbMc == 1)
				gsmc = Pub.zbMc;
			else
				gsmc = Pub.softuser.mc;

			// Each entry is a parameter name and its value joined by "|". Here p7 to p10 are sent
			// as empty strings.
			ArrayList xx = new ArrayList();
			xx.Add(string.Format("{0}|{1}", "gsmc", gsmc));
			xx.Add(string.Format("{0}|{1}", "s1", s1));
			xx.Add(string.Format("{0}|{1}", "x1", dll.Pub.softuser.bq));
			xx.Add(string.Format("{0}|{1}", "p1", p1));
			xx.Add(string.Format("{0}|{1}", "p2", p2));
			xx.Add(string.Format("{0}|{1}", "p3", p3));
			xx.Add(string.Format("{0}|{1}", "p4", lblzdy1cz.Text));
			xx.Add(string.Format("{0}|{1}", "p5", lblzdy2cz.Text));
			xx.Add(string.Format("{0}|{1}", "p6", lblzdy3cz.Text));
			xx.Add(string.Format("{0}|{1}", "p7", ""));
			xx.Add(string.Format("{0}|{1}", "p8", ""));
			xx.Add(string.Format("{0}|{1}", "p9", ""));
			xx.Add(string.Format("{0}|{1}", "p10", ""));

			ArrayList pHb = new ArrayList();
			pHb.Add("");

			// Show opens the report without blocking, so this handler returns at once.
			Frmfrpt frpt = new Frmfrpt(pSource, "pdb.frx", xx, pHb);
			frpt.Show();

		}

		/// <summary>
		/// Prints the grid with the "hptmtest.frx" template under the fixed title for barcodes. The
		/// three custom labels go in p1 to p3, and the date and maker move to p4 and p5.
		/// </summary>
		private void testToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (!F.qxpassByDt(4, "i07"))   //有无查看信息的权限
			{
				MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			DataSet pDataSet = new DataSet();
			DataTable pSource;

			if (true)
			{
				pSource = GetDgvToTable(this.Dgv, false, 1);
				pSource.TableName = "ckchtjb";
				pDataSet.Tables.Add(pSource);
			}

			string gsmc = "";   //公司名称           
			if (Pub.iPrintZbMc == 1)
				gsmc = Pub.zbMc;
			else
				gsmc = Pub.softuser.mc;

			ArrayList xx = new ArrayList();
			xx.Add(string.Format("{0}|{1}", "gsmc", gsmc)); //公司名称
			xx.Add(string.Format("{0}|{1}", "s1", "货品条形码"));   //表名称
			xx.Add(string.Format("{0}|{1}", "x1", Pub.softuser.bq)); //备注

			xx.Add(string.Format("{0}|{1}", "p1", lblzdy1cz.Text)); //zdy1
			xx.Add(string.Format("{0}|{1}", "p2", lblzdy2cz.Text));  //zdy2
			xx.Add(string.Format("{0}|{1}", "p3", lblzdy3cz.Text)); //zdy3
			xx.Add(string.Format("{0}|{1}", "p4", string.Format("制表日期：{0}", System.DateTime.Now.ToString("yyyy-MM-dd"))));//制表日期
			xx.Add(string.Format("{0}|{1}", "p5", string.Format("制表人：{0}", Pub.PubCzy.Name)));  //制表人
			xx.Add(string.Format("{0}|{1}", "p6", ""));
			xx.Add(string.Format("{0}|{1}", "p7", ""));
			xx.Add(string.Format("{0}|{1}", "p8", ""));
			xx.Add(string.Format("{0}|{1}", "p9", ""));
			xx.Add(string.Format("{0}|{1}", "p10", ""));

			ArrayList pHb = new ArrayList();
			pHb.Add("");

			Frmfrpt frpt = new Frmfrpt(pSource, "hptmtest.frx", xx, pHb);
			frpt.Show();

		}

	}
}
