/*
 * Handles the product form's search, export, import, clipboard and field-editing events. The
 * search handler turns each filled filter box and its operator combo into an AND clause on TB_01.
 * It stores the finished query in AppCore.AppSettings.SqlStr and passes it to ShowDB, while
 * ShowWaitFrm runs on its own thread until EndTD is set back to true. Editing handlers normalise
 * numeric boxes when focus leaves them, limit keystrokes to signed decimals, and keep the process
 * grid's buttons and menu in step with the clicked row. The data refresh handler passes every
 * TB_01 id to BomListBuilder.SxJccmx and then reruns the search so the grid is reloaded.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.IO;
using System.Text;
using System.Threading;
using System.Management;

namespace Inventory.UI
{
    public partial class ProductForm : Form
    {
         /// <summary>
         /// Builds and runs the filtered product query. Every non-empty filter appends a clause
         /// that begins with " and ", and the leading one is cut off before WHERE is added, so
         /// clauses can be added in any order. For a text filter that has content, its operator
         /// combo must have a selected item, because SelectedItem.ToString() is called on it
         /// without a null check.
         /// </summary>
         void Bt_Cz_Click(object sender, EventArgs e)
        {
            
            // EndTD is cleared before the wait thread starts, and the finally block sets it back
            // to true. Any exit path, including an exception from ShowDB, therefore sets the flag
            // again.
            AppCore.AppSettings.EndTD = false;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
            this.Cursor = Cursors.WaitCursor;
            try
            {
            string sqlStr;
            string whereStr = ""; //声明一个字符串变量用于存放WHERE后面的SQL语句
            // The row cap depends on the product type setting: 1000 rows when SoftType is 3, and
            // 10000 for any other value.
            if (AppCore.AppSettings.SoftType != 3)
            {
                sqlStr = @"SELECT top 10000 * FROM TB_01"; //声明一个字符串变量用于存放SQL查询语句
            }
            else
            {
                sqlStr = @"SELECT top 1000 * FROM TB_01"; //声明一个字符串变量用于存放SQL查询语句
            }
           
            //条码
            if (!string.IsNullOrEmpty(txtbmcz.Text.Trim()))
            {
                // Text filters share one pattern. "包含" gives LIKE '%v%', "不包含" gives NOT LIKE,
                // "等于" gives =, and "不等于" gives <>. Any other selection falls back to LIKE. Single
                // quotes are doubled so the value stays inside its SQL string literal; for
                // example, O'Neil becomes O''Neil.
                switch (gxfbm.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s01 like '%{0}%')", txtbmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s01 not like '%{0}%')", txtbmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s01 = '{0}')", txtbmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s01 <> '{0}')", txtbmcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s01 like '%{0}%')", txtbmcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //品名
            if (!string.IsNullOrEmpty(txtpmcz.Text.Trim()))
            {
                switch (gxfpm.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s02 like '%{0}%')", txtpmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s02 not like '%{0}%')", txtpmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s02 = '{0}')", txtpmcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s02 <> '{0}')", txtpmcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s02 like '%{0}%')", txtpmcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //规格
            if (!string.IsNullOrEmpty(txtggcz.Text.Trim()))
            {
                switch (gxfgg.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s03 like '%{0}%')", txtggcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s03 not like '%{0}%')", txtggcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s03 = '{0}')", txtggcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s03 <> '{0}')", txtggcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s03 like '%{0}%')", txtggcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //类别
            if (!string.IsNullOrEmpty(cmblbcz.Text.Trim()))
            {
                switch (gxflb.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s04 like '%{0}%')", cmblbcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s04 not like '%{0}%')", cmblbcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s04 = '{0}')", cmblbcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s04 <> '{0}')", cmblbcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s04 like '%{0}%')", cmblbcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //单位
            if (!string.IsNullOrEmpty(cmbdwcz.Text.Trim()))
            {
                switch (gxfdw.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s05 like '%{0}%')", cmbdwcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s05 not like '%{0}%')", cmbdwcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s05 = '{0}')", cmbdwcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s05 <> '{0}')", cmbdwcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s05 like '%{0}%')", cmbdwcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //备注
            if (!string.IsNullOrEmpty(txtbzcz.Text.Trim()))
            {
                switch (gxfbz.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s09 like '%{0}%')", txtbzcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s09 not like '%{0}%')", txtbzcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s09 = '{0}')", txtbzcz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s09 <> '{0}')", txtbzcz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s09 like '%{0}%')", txtbzcz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //自定义一
            if (!string.IsNullOrEmpty(txtzdy1cz.Text.Trim()))
            {
                switch (gxfzdy1.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s11 not like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s11 = '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s11 <> '{0}')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s11 like '%{0}%')", txtzdy1cz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }


            //自定义二
            if (!string.IsNullOrEmpty(txtzdy2cz.Text.Trim()))
            {
                switch (gxfzdy2.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s12 not like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s12 = '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s12 <> '{0}')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s12 like '%{0}%')", txtzdy2cz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //自定义三
            if (!string.IsNullOrEmpty(txtzdy3cz.Text.Trim()))
            {
                switch (gxfzdy3.SelectedItem.ToString())
                {
                    case "包含":
                        whereStr += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不包含":
                        whereStr += string.Format(" and (s13 not like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (s13 = '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (s13 <> '{0}')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                        break;
                    default:
                        whereStr += string.Format(" and (s13 like '%{0}%')", txtzdy3cz.Text.Trim().Replace("'", "''"));
                        break;
                }
            }

            //自动最低库存
            if (!string.IsNullOrEmpty(txtzdkccz.Text.Trim()) && BomListBuilder.IsNumberByRegex(txtzdkccz.Text.Trim()))
            {
                // Numeric operators are "大于" (>), "小于" (<), "等于" (=) and "不等于" (<>). Any other
                // selection falls back to equality, unlike the text filters, which fall back to
                // LIKE.
                switch (gxfzdkc.SelectedItem.ToString())
                {
                    case "大于":
                        whereStr += string.Format(" and (d07 > {0})", Convert.ToDecimal(txtzdkccz.Text.Trim()));
                        break;
                    case "小于":
                        whereStr += string.Format(" and (d07 < {0})", Convert.ToDecimal(txtzdkccz.Text.Trim()));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (d07 = {0})", Convert.ToDecimal(txtzdkccz.Text.Trim()));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (d07 <> {0})", Convert.ToDecimal(txtzdkccz.Text.Trim()));
                        break;
                    default:
                        whereStr += string.Format(" and (d07 = {0})", Convert.ToDecimal(txtzdkccz.Text.Trim()));
                        break;
                }
            }

            //自动最高库存
            if (!string.IsNullOrEmpty(txtzgkccz.Text.Trim()) && BomListBuilder.IsNumberByRegex(txtzgkccz.Text.Trim()))
            {
                switch (gxfzgkc.SelectedItem.ToString())
                {
                    case "大于":
                        whereStr += string.Format(" and (d08 > {0})", Convert.ToDecimal(txtzgkccz.Text.Trim()));
                        break;
                    case "小于":
                        whereStr += string.Format(" and (d08 < {0})", Convert.ToDecimal(txtzgkccz.Text.Trim()));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (d08 = {0})", Convert.ToDecimal(txtzgkccz.Text.Trim()));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (d08 <> {0})", Convert.ToDecimal(txtzgkccz.Text.Trim()));
                        break;
                    default:
                        whereStr += string.Format(" and (d08 = {0})", Convert.ToDecimal(txtzgkccz.Text.Trim()));
                        break;
                }
            }


            //初始数量
            if (!string.IsNullOrEmpty(txtcsslcz.Text.Trim()) && BomListBuilder.IsNumberByRegex(txtcsslcz.Text.Trim()))
            {
                switch (gxfcssl.SelectedItem.ToString())
                {
                    case "大于":
                        whereStr += string.Format(" and (d01 > {0})", Convert.ToDecimal(txtcsslcz.Text.Trim()));
                        break;
                    case "小于":
                        whereStr += string.Format(" and (d01 < {0})", Convert.ToDecimal(txtcsslcz.Text.Trim()));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (d01 = {0})", Convert.ToDecimal(txtcsslcz.Text.Trim()));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (d01 <> {0})", Convert.ToDecimal(txtcsslcz.Text.Trim()));
                        break;
                    default:
                        whereStr += string.Format(" and (d01 = {0})", Convert.ToDecimal(txtcsslcz.Text.Trim()));
                        break;
                }
            }

            //初始金额
            if (!string.IsNullOrEmpty(txtcsjecz.Text.Trim()) && BomListBuilder.IsNumberByRegex(txtcsjecz.Text.Trim()))
            {
                switch (gxfcsje.SelectedItem.ToString())
                {
                    case "大于":
                        whereStr += string.Format(" and (d02 > {0})", Convert.ToDecimal(txtcsjecz.Text.Trim()));
                        break;
                    case "小于":
                        whereStr += string.Format(" and (d02 < {0})", Convert.ToDecimal(txtcsjecz.Text.Trim()));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (d02 = {0})", Convert.ToDecimal(txtcsjecz.Text.Trim()));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (d02 <> {0})", Convert.ToDecimal(txtcsjecz.Text.Trim()));
                        break;
                    default:
                        whereStr += string.Format(" and (d02 = {0})", Convert.ToDecimal(txtcsjecz.Text.Trim()));
                        break;
                }
            }

            //库存均价
            if (!string.IsNullOrEmpty(txtkcjjcz.Text.Trim()) && BomListBuilder.IsNumberByRegex(txtkcjjcz.Text.Trim()))
            {
                switch (gxfkcjj.SelectedItem.ToString())
                {
                    case "大于":
                        whereStr += string.Format(" and (d05 > {0})", Convert.ToDecimal(txtkcjjcz.Text.Trim()));
                        break;
                    case "小于":
                        whereStr += string.Format(" and (d05 < {0})", Convert.ToDecimal(txtkcjjcz.Text.Trim()));
                        break;
                    case "等于":
                        whereStr += string.Format(" and (d05 = {0})", Convert.ToDecimal(txtkcjjcz.Text.Trim()));
                        break;
                    case "不等于":
                        whereStr += string.Format(" and (d05 <> {0})", Convert.ToDecimal(txtkcjjcz.Text.Trim()));
                        break;
                    default:
                        whereStr += string.Format(" and (d05 = {0})", Convert.ToDecimal(txtkcjjcz.Text.Trim()));
                        break;
                }
            }

            //停用
            if (!string.IsNullOrEmpty(cmbtjfw.Text.Trim()))
            {
                // The scope combo matches its exact display text. Every option except "已停用的" also
                // requires i99=0. The BOM options test i05 against 1 and the process options test
                // i06 against 1. Unrecognised text adds no clause.
                switch (cmbtjfw.Text.Trim())
                {
                    case "全部(不包括已停用的)":
                        whereStr += string.Format(" and i99=0" );
                        break;
                    case "有BOM表的(不包括已停用的)":
                        whereStr += string.Format(" and (i05=1) and i99=0");
                        break;
                    case "无BOM表的(不包括已停用的)":
                        whereStr += string.Format(" and (i05<>1) and i99=0");
                        break;
                    case "有工序表的(不包括已停用的)":
                        whereStr += string.Format(" and (i06=1) and i99=0");
                        break;
                    case "无工序表的(不包括已停用的)":
                        whereStr += string.Format(" and (i06<>1) and i99=0");
                        break;
                    case "已停用的":
                        whereStr += string.Format(" and i99=1");
                        break;
                    default:
                        break;
                }
            }

            //去除前导的and
            if (whereStr.Trim().Length > 4)
            {
                // Each clause starts with the five characters " and ", so Substring(5) removes
                // exactly the first one. For example, " and (s01 like '%ab%') and i99=0" becomes
                // "(s01 like '%ab%') and i99=0". With no filters whereStr stays empty and no WHERE
                // is added.
                whereStr = whereStr.Substring(5, whereStr.Length - 5);
                sqlStr += " WHERE " + whereStr;
            }

            // The ORDER BY is appended after WHERE so that it applies in both cases. The query is
            // saved in AppSettings.SqlStr before it runs, so other code can read the last query
            // from there.
            sqlStr += " order by s04,s02,s01";
            AppCore.AppSettings.SqlStr = sqlStr;

            ShowDB(AppCore.AppSettings.SqlStr);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                AppCore.AppSettings.EndTD = true;
            }
        }
        

        private void tsbDY_Click(object sender, EventArgs e)
        {

        }

        private void tsbCZ_Click(object sender, EventArgs e)
        {

        }

        private void LblGb_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Although the handler name refers to D01, it checks txtCssl. Empty or non-numeric text is
        /// replaced with "0" during validation.
        /// </summary>
        private void txtD01_Validating(object sender, CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(txtCssl.Text) || !IsNumber(txtCssl.Text))
            {
                txtCssl.Text = "0";
            }
        }

        /// <summary>
        /// The export runs only if BomListBuilder.qxpass accepts the current operator's code for
        /// permission group 4, column "i06". The file name is "货品资料" followed by the current time
        /// as yyyyMMddHHmm, and 1 is passed as the count of trailing columns to leave out.
        /// </summary>
        private void tsbDC_Click(object sender, EventArgs e)
        {
            //控制权限
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i06"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            BomListBuilder.dgvtocsv(DgvXm, "货品资料" + DateTime.Now.ToString("yyyyMMddHHmm"), 1, string.Empty, string.Empty); 
        }

        /// <summary> 
        /// DataGridView数据导出 
        /// </summary> 
        /// <param name="dgv">DataGridView实体</param> 
        /// <param name="fileName">文件名，将作为Excel保存时的文件名，如 人员信息</param> 
        private void ExportGridToCsv(DataGridView dgv, string fileName, int ix)
        {
           
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Excel文件(*.xls)|*.xls";
            saveFileDialog.FilterIndex = 0;
            saveFileDialog.Title = "将数据保存为Excel文件";
            saveFileDialog.FileName = fileName;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Stream myStream; 
                myStream = saveFileDialog.OpenFile(); 
                // Encoding.GetEncoding(0) returns the platform's default encoding, so the bytes in
                // the file depend on the machine that writes it.
                StreamWriter sw = new StreamWriter(myStream, System.Text.Encoding.GetEncoding(0)); 
                string str = ""; 
                sw.WriteLine("new Excel.Book(["); 
                //写列标题  
                for (int i = 0; i < dgv.ColumnCount - ix; i++) 
                {  
                    if (i > 0) 
                    { 
                        str += "\t"; 
                    } 
                    str += dgv.Columns[i].HeaderText;  
                }  
                sw.WriteLine(str);

                //导出限制行数
                int countRow =AppCore.AppSettings.IntZs;
                if (countRow==Convert.ToInt32(belbenor.StringCipher.Decode("omtfwamS7JE=")) && AppCore.AppSettings.IsTrial!=Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
                {
                    countRow = dgv.Rows.Count;
                }
                else if (dgv.Rows.Count < countRow)
                {
                    countRow = dgv.Rows.Count;
                }


                //写内容  
                for (int j = 0; j < countRow; j++) 
                { 
                    string tempStr = ""; 
                    for (int k = 0; k < dgv.Columns.Count - ix; k++)  
                    { 
                        if (k > 0)  
                        { 
                            tempStr += "\t"; 
                        }  
                        // A null cell appends nothing, so its column becomes an empty field
                        // between two tabs. Non-null values are trimmed before they are written.
                        if (dgv.Rows[j].Cells[k].Value == null)
                        {
                            tempStr = tempStr ?? "";
                        }
                        else
                        {
                            tempStr += dgv.Rows[j].Cells[k].Value.ToString().Trim();
                        }
                    }
                    sw.WriteLine(tempStr);
                }
                // Both the writer and the stream are closed before the open prompt. The file is
                // then complete on disk when Process.Start hands it to the program associated with
                // its extension.
                sw.Close(); myStream.Close();  
                //如果数据已经成功保存，提示是否打开该文件 
                if (MessageBox.Show("数据已经成功保存为Excel文件,现在是否需要打开该文件?", "操作提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) 
                { 
                    System.Diagnostics.Process.Start(saveFileDialog.FileName); 
                }
                
            }
        }

        /// <summary>
        /// While tsbQX is visible, a switch to the first tab is redirected to the second tab and
        /// the original switch is cancelled. Entering the second tab loads the detail of the
        /// current grid row by its "id" cell, except while isAdd is set.
        /// </summary>
        private void TcXM_Selecting(object sender, TabControlCancelEventArgs e)
        {
            if (e.TabPageIndex == 0)
            {
                if (tsbQX.Visible)
                {
                    TcXM.SelectedIndex = 1;
                    e.Cancel = true;
                }
            }
            else if (e.TabPageIndex == 1)
            {
                if (DgvXm.CurrentRow != null && !isAdd)
                {
                    showDetail(Convert.ToInt32(DgvXm["id", DgvXm.CurrentRow.Index].Value.ToString()));
                }
            }

        }

        private void DgvXm_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //点击第一列 进入修改 
            if (e.RowIndex != DgvXm.NewRowIndex && e.RowIndex != -1)
            {
                DgvXm_CellClick(sender, e);
                TcXM.SelectedIndex = 1;
            }
        }

        //按品名的拼音首字母生成编码
        private void CmbPm_TextChanged(object sender, EventArgs e)
        {
            // Only when hpbmlx is 1 and tsbQX is visible is the code box overwritten with
            // AppCore.Sub.GetPYString of the name. Every keystroke in the name replaces the code
            // completely, so earlier manual edits to the code are lost.
            if (hpbmlx == 1 && tsbQX.Visible)
                CmbBm.Text = AppCore.Sub.GetPYString(CmbPm.Text);
        }

        //Excel读取货品信息
        private void tsbDr_Click(object sender, EventArgs e)
        {
            //控制权限
            if (!BomListBuilder.qxpass(AppCore.AppSettings.CurrentOperator.Code, 4, "i05"))
            {
                MessageBox.Show("您没有执行此操作的权限，请更换具有此操作权限的操作员帐号重新登录系统进行操作，或联系超级管理员修改操作权限！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            FrmExcelDrhp frm = new FrmExcelDrhp(1);
            frm.e_sxhp += new FrmExcelDrhp.ImportDoneHandler(sxhp);
            frm.ShowDialog();

        }

        /// <summary>
        /// On a right-click over a non-empty cell, the copy menu text is set to show the cell
        /// value. The stock refresh item is shown only when the current row's "bm" cell has a
        /// non-null Tag, and its caption uses the row's "pm" value.
        /// </summary>
        private void DgvXm_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView) sender;
            if (e.Button == MouseButtons.Right)
            {
                if (dgv.CurrentCell != null && !string.IsNullOrEmpty(Convert.ToString(dgv.CurrentCell.Value)))
                {
                    //显示鼠标右键菜单  
                    menu01.Text = "复制【" + dgv.CurrentCell.Value.ToString() + "】";
                    if (dgv.CurrentRow.Cells["bm"].Tag != null)
                    {
                        menu_cs.Text = string.Format("刷新【{0}】的库存信息", dgv.CurrentRow.Cells["pm"].Value.ToString());
                        menu_cs.Visible = true;
                    }
                    else
                    {
                        menu_cs.Visible = false;
                    }
                }
            }
        }

        private void menu01_Click(object sender, EventArgs e)
        {
            try
            {
                if (DgvXm.CurrentCell != null && !string.IsNullOrEmpty(DgvXm.CurrentCell.Value.ToString()))
                {
                    Clipboard.Clear();
                    // SetDataObject copies the text so it stays on the clipboard after the program
                    // exits, and it retries twice, 2000 ms apart, if the clipboard is busy. Any
                    // exception, including a null cell value, is swallowed, so a failed copy does
                    // nothing.
                    Clipboard.SetDataObject(DgvXm.CurrentCell.Value.ToString(), true, 2, 2000);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the category form with argument true. Frm_Evnt_Returnhplblst receives the returned
        /// category list.
        /// </summary>
        private void btlb_Click(object sender, EventArgs e)
        {
            CategoryForm frm = new CategoryForm(true);
            frm.Evnt_Returnhplblst += new  CategoryForm.delegate_return_hplblst(frm_Evnt_Returnhplblst);
            frm.ShowDialog();
        }

        /// <summary>
        /// The current text is saved in CmbLb.Tag before Items.Clear and restored afterwards. This
        /// keeps the category the user had entered even if the refreshed list no longer contains
        /// it.
        /// </summary>
        void frm_Evnt_Returnhplblst(ArrayList tmplst)
        {
            CmbLb.Tag = CmbLb.Text;
            CmbLb.Items.Clear();
            for (int i = 0; i < tmplst.Count; i++)
            {
                CmbLb.Items.Add(tmplst[i].ToString());
            }
            CmbLb.Text = CmbLb.Tag.ToString();
        }

        private void lkhelp_Click(object sender, EventArgs e)
        {
            MessageBox.Show("[初始存量]是指：开始使用软件时您仓库里就已经存有此货品的数量!\n\n[初始金额]是指：开始使用软件时您仓库里就已经存有的这么多个货品总的成本金额!\n\n[库存均价]是指：此货品此时此刻的平均成本价(请注意：这个价格不是指初始金额除以初始数量算出来的哦,它还和入库价格有关系的,不要理解错了)\n\n[最低库存]是指：仓库里最少要存有此货品的数量!\n\n[最高库存]是指：仓库里最多存有此货品的数量!\n\n最低库存和最高库存设置好后,在后面的统计报表-仓库存货统计表中会用到,与库存报警功能有关!", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Full-width characters are converted to half-width before the numeric check, so
        /// full-width digits are kept rather than reset to zero. Invalid text becomes "0". The
        /// value is then formatted with the amount format XswFmtStr_Je.
        /// </summary>
        private void txtCsje_Leave(object sender, EventArgs e)
        {
            
            if (BomListBuilder.IsQuanJiao(txtCsje.Text))
            {
                txtCsje.Text =BomListBuilder.ToBanJiao(txtCsje.Text);
            }
            if (!IsNumber(txtCsje.Text))
            {
                txtCsje.Text = "0";
            }
            txtCsje.Text = string.Format(AppCore.AppSettings.XswFmtStr_Je, Convert.ToDecimal(txtCsje.Text));
        }

        /// <summary>
        /// Uses the same normalisation as the amount box but formats with the quantity format
        /// XswFmtStr_Sl. The saved text therefore always has the configured quantity decimals.
        /// </summary>
        private void txtCssl_Leave(object sender, EventArgs e)
        {
            
            if (BomListBuilder.IsQuanJiao(txtCssl.Text))
            {
                txtCssl.Text = BomListBuilder.ToBanJiao(txtCssl.Text);
            }
            if (!IsNumber(txtCssl.Text))
            {
                txtCssl.Text = "0";
            }
            txtCssl.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(txtCssl.Text));
        }

        /// <summary>
        /// The box is read from sender, so this handler works for any TextBox it is attached to. It
        /// follows the same steps as the quantity handler.
        /// </summary>
        private void txtZdkc_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (BomListBuilder.IsQuanJiao(txt.Text))
            {
                txt.Text = BomListBuilder.ToBanJiao(txt.Text);
            }
            if (!IsNumber(txt.Text))
            {
                txt.Text = "0";
            }
            txt.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(txt.Text));
        }

        private void txtZgkc_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (BomListBuilder.IsQuanJiao(txt.Text))
            {
                txt.Text = BomListBuilder.ToBanJiao(txt.Text);
            }
            if (!IsNumber(txt.Text))
            {
                txt.Text = "0";
            }
            txt.Text = string.Format(AppCore.AppSettings.XswFmtStr_Sl, Convert.ToDecimal(txt.Text));
        }

        /// <summary>
        /// Showing or hiding the process table also shows or hides its import and export buttons.
        /// Column 1 of the blank new row gets the prompt "添加工序" when the box is checked and is
        /// cleared when it is unchecked.
        /// </summary>
        private void chkHaveGx_Click(object sender, EventArgs e)
        {
            if (chkHaveGx.Checked)
            {
                dgvgx.Visible = true;
                bt_daoru_gx.Visible = true;
                btDaoChuGx.Visible = true;
                dgvgx[1, dgvgx.NewRowIndex].Value = "添加工序";
            }
            else
            {
                dgvgx.Visible = false;
                bt_daoru_gx.Visible = false;
                btDaoChuGx.Visible = false;
                dgvgx[1, dgvgx.NewRowIndex].Value = "";
            }
        }

        private void dgvgx_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = dgvgx;
            // The process context menu is attached only to a non-empty cell outside the new row,
            // so right-clicking a blank or new-row cell shows no menu.
            if (dgv.CurrentCell != null && Convert.ToString(dgv.CurrentCell.Value).Trim().Length > 0 && dgv.CurrentRow.Index != dgv.NewRowIndex)
                dgv.CurrentCell.ContextMenuStrip = mnuGx;

            // A click in the "delGx" column runs the same handler as the menu's delete item,
            // passing null for both arguments.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgv.Columns[e.ColumnIndex].Name == "delGx")
            {
                mnuGx_002_Click(null, null);
            }
            //如果点的是最后一行则无效
            btn_gxUp.Enabled = false;
            btn_gxDn.Enabled = false;

            if (tsbQX.Visible && e.RowIndex != -1)
            {
                //在第二列显示工序选择窗口
                if (e.ColumnIndex >= 0 && dgvgx.Columns[e.ColumnIndex].Name == "gxmc")
                {
                    // A click on the "gxmc" column opens the process picker with argument -1. The
                    // chosen process comes back through selectgx_MyEvnt.
                    FrmSelectGx frm = new FrmSelectGx(-1);
                    frm.MyEvnt += new delegate_return_gx(selectgx_MyEvnt);
                    frm.ShowDialog();
                }

                if (e.RowIndex != dgvgx.NewRowIndex)
                {
                    btn_gxUp.Enabled = true;
                    btn_gxDn.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Accepts only digits, '.', '-' and backspace (char 8), and rejects any other key with a
        /// message. The loop rejects a leading '.', a second '.', a second '-', and a third decimal
        /// digit typed near the end. For example, with "12.34" and the caret at the end, the digits
        /// after the point bring iIndex to 2, Length minus SelectionStart is 0, and typing '5' is
        /// refused.
        /// </summary>
        private void txtinput_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || (e.KeyChar == '.' || e.KeyChar == '-' || e.KeyChar == (char)8))
            {
                e.Handled = false;
                int iPoint = 0;
                int iNegative = 0;
                int iIndex = 0;
                bool isb = false;
                if (txt.Text.Length == 0)
                {
                    if (e.KeyChar == '.')
                    {
                        MessageBox.Show("请注意，必须输入数字！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Handled = true;
                    }
                }
                for (int i = 0; i < txt.Text.Length; i++)
                {
                    if (txt.Text[i] == '.')
                    {
                        iPoint++;
                        isb = true;
                    }
                    if (txt.Text[i] == '-')
                    {
                        iNegative++;
                    }
                    // iIndex counts digits that follow the first '.'. Backspace never increments
                    // it, so deleting is always allowed.
                    if (isb && char.IsNumber(txt.Text[i]) && e.KeyChar !=8)
                    {
                        iIndex++;
                    }
                    
                    
                    if (iPoint >= 1 && e.KeyChar == '.')
                    {
                        MessageBox.Show("请注意，必须输入数字！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Handled = true;
                    }
                    if (iNegative >= 1 && e.KeyChar == '-')
                    {
                        MessageBox.Show("请注意，必须输入数字！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Handled = true;
                    }
                    // The check is skipped when the whole text is selected, because typing would
                    // then replace everything. It is also skipped when the caret is three or more
                    // characters from the end, so digits can still be typed in the integer part.
                    if ((iIndex == 2) && char.IsNumber(txt.Text[i]) && e.KeyChar != (char)8 && e.KeyChar != '-' && txt.Text.Length - txt.SelectionStart < 3 && txt.SelectedText!=txt.Text)
                    {
                        MessageBox.Show("请注意，必须输入数字！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        e.Handled = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("请注意，必须输入数字！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Loads every TB_01 row with no row cap and no filters, using the same ordering as the
        /// filtered search. The query is also saved in AppSettings.SqlStr.
        /// </summary>
        private void btFindall_Click(object sender, EventArgs e)
        {
            AppCore.AppSettings.EndTD = false;
            TD = new Thread(new ThreadStart(ShowWaitFrm));
            TD.Start();
            DateTime dt = System.DateTime.Now; 
            this.Cursor = Cursors.WaitCursor;
            AppCore.AppSettings.SqlStr = @"SELECT * FROM TB_01 order by s04,s02,s01";  

            ShowDB(AppCore.AppSettings.SqlStr);
            this.Cursor = Cursors.Default;
            TimeSpan ts = DateTime.Now - dt;
            AppCore.AppSettings.EndTD = true;
        }


        private void label5_Click(object sender, EventArgs e)
        {
            // Generates 100000 insert statements for TB_01 with values built from the loop index
            // and runs them in a single ExeSqlNonQuery call.
            string sqlStr = string.Empty;
            System.Collections.ArrayList sqllst = new System.Collections.ArrayList();
            for (int i = 0; i < 100000; i++)
            {
                sqllst.Add(string.Format(@"insert into tb_01 (s01,s02,s03,s04,s05) values ('{0}','{1}','{2}','{3}','{4}')", "abcd" + i.ToString(), "abcd" + i.ToString(), i.ToString(), i.ToString(), i.ToString()));
            }
            
            AppCore.Sub.ExeSqlNonQuery(sqllst);
            MessageBox.Show("十万条数据插入成功！");
            
        }

        //数据刷新
        private void btR_Click(object sender, EventArgs e)
        {
            // Nothing runs unless the user confirms with OK. The form is disabled and its title
            // replaced while all ids from tb_01 are passed to BomListBuilder.SxJccmx, and the
            // title is restored afterwards.
            if (MessageBox.Show("【数据刷新】功能是来让程序将软件里的所有货品的入库，出库，库存数据重新计算一遍，不会影响您已录入的单据数据。\n\n一般是在您觉得货品的库存数量，单价，金额或统计报表【不准确】的时候才使用此功能，平时不需要频繁使用。\n\n根据系统内数据量的多少不同，数据刷新所需要的时间也不同，刷新过程中请勿做其它任何操作，刷新完成后会有提示信息，请耐心等待...\n\n按【确定】按钮进行数据刷新，按【取消】按钮关闭本窗口。", "小贴士", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                string titleStr = this.Text;
                this.Text = "正在对所有货品的库存信息进行刷新,请稍候...为保证您的数据完整性,刷新过程中请勿做任何操作,谢谢!";
                this.Enabled = false;
                ArrayList lst = AppCore.Sub.GetStrLst("select id from tb_01");

                BomListBuilder.SxJccmx(lst);

                this.Enabled = true;
                this.Text = titleStr;
                // Calling the search handler with null arguments reloads the grid with the current
                // filters, so the recalculated figures show before the completion message.
                Bt_Cz_Click(null, null);
                MessageBox.Show("刷新完成，现在已经的已经是您目前最新的库存信息了！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
        }




    }
} 
