/*
 * Sets one category on every checked product row of the grid in a single batch. The toolbar
 * handler acts only on the first tab and only for the operator whose code is "001". It builds a
 * list of SQL statements: one update per checked row, an optional category insert and a log row.
 * The whole list then goes to AppCore.Sub.ExeSqlNonQuery.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace Inventory.UI
{
    public partial class ProductForm : System.Windows.Forms.Form
    {
        private static bool isRuning = false;

        #region 执行菜单事件
        private void tsb_SzLb_Click(object sender, EventArgs e)
        {
            if (this.TcXM.SelectedIndex == 0)
            {
                if (AppCore.AppSettings.CurrentOperator.Code != "001")
                {
                    MessageBox.Show("此操作会对数据进行批量修改，存在一定危险性，请用[001.超级管理员]这个帐号登录软件进行操作！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                string category = "";
                category = Interaction.InputBox("请先勾选要修改的货品，然后输入货品新的所属类别（如果系统中不存在此类别信息，将会自动新增），最后点击[确定]按钮即可：", "小贴士");
                if (!string.IsNullOrEmpty(category))
                {
                    {
                        // Doubling single quotes keeps a quote inside the category from ending the
                        // string literal in each statement built below.
                        string safeCategory = category.Replace("'", "''");
                        System.Collections.ArrayList arr = new System.Collections.ArrayList();
                        foreach (DataGridViewRow r in DgvXm.Rows)
                        {
                            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)r.Cells["chk"];
                            // EditedFormattedValue reads the checkbox as currently shown, so a
                            // tick still in edit mode counts.
                            if ((bool)chk.EditedFormattedValue)
                            {
                                arr.Add(string.Format("update tb_01 set s04='{0}' where id={1}", safeCategory, Convert.ToInt32(r.Cells["id"].Value)));
                            }
                        }
                        int updateCount = 0;
                        if (arr.Count > 0)
                        {
                            // Taken before the category insert and log statements are appended, so
                            // it counts only row updates; for example, 3 checked rows report 3
                            // even when the list grows to 5.
                            updateCount = arr.Count;
                            if (!BomListBuilder.Exist(string.Format("select top 1 s01 from tb_03 where s01='{0}'", safeCategory)))
                                arr.Add(string.Format("insert into tb_03 (s01) values ('{0}')", safeCategory));
                            string operatorName = AppCore.AppSettings.CurrentOperator.Name;
                            arr.Add(string.Format("insert into tb_99 (s01,s02,s03) values ('{0}','{1}','{2}')", "批量设置货品类别", string.Format("共{0}条", updateCount), operatorName == null ? null : operatorName.Replace("'", "''")));
                            // Only a return of 1 shows the message and calls Bt_Cz_Click; any
                            // other result shows nothing.
                            if (AppCore.Sub.ExeSqlNonQuery(arr) == 1)
                            {
                                MessageBox.Show(string.Format("执行完成！共成功设置了{0}个货品的所属类别！", updateCount), "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                Bt_Cz_Click(this.Bt_Cz, null);
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
