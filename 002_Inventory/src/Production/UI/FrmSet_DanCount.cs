/*
 * Lets the user choose which of thirteen fixed pending-document notice entries are shown, and
 * whether the whole notice bar is hidden. On load, the grid gets hard-coded rows, and two groups
 * of tb_07 records are read: the record with i99=3012 sets the hide-all checkbox, and records with
 * i99=3015 set each row's show box by matching the stored button name. Saving writes the checkbox
 * back to the 3012 record. It then deletes every 3015 record and inserts one per grid row, sending
 * all statements to dbSub.ExeSqlNonQuery as a single list.
 */
using System;
using System.Windows.Forms;
using Production.UI;
using System.Collections;

namespace Production.UI
{
    public partial class FrmSet_DanCount : Form
    {
        public FrmSet_DanCount()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSet_DanCount_Load(object sender, EventArgs e)
        {
            // The inclusive bound adds 13 rows, indexes 0 to 12, one for each entry filled in
            // below.
            for (int i = 0; i <= 12; i++) 
            {
                dgv.Rows.Add();
            }

            dgv["id", 0].Value = "01";
            // The btnName column is hidden, but its value is the key that saved records are
            // matched on at load and that is stored in s02 on save.
            dgv["btnName", 0].Value = "tsb_dd";
            dgv["cdmc", 0].Value = "客户订单";

            dgv["id", 1].Value = "02";
            dgv["btnName", 1].Value = "tsb_cg";
            dgv["cdmc", 1].Value = "采购单";

            dgv["id", 2].Value = "03";
            dgv["btnName", 2].Value = "tsb_sc";
            dgv["cdmc", 2].Value = "生产单";

            dgv["id", 3].Value = "04";
            dgv["btnName", 3].Value = "tsb_jg";
            dgv["cdmc", 3].Value = "委外单";

            dgv["id", 4].Value = "05";
            dgv["btnName", 4].Value = "tsb_rk0";
            dgv["cdmc", 4].Value = "零散入库";

            dgv["id", 5].Value = "06";
            dgv["btnName", 5].Value = "tsb_rk_cg";
            dgv["cdmc", 5].Value = "采购入库";

            dgv["id", 6].Value = "07";
            dgv["btnName", 6].Value = "tsb_rk_sc";
            dgv["cdmc", 6].Value = "生产入库";

            dgv["id", 7].Value = "08";
            dgv["btnName", 7].Value = "tsb_rk_ww";
            dgv["cdmc", 7].Value = "委外入库";

            dgv["id", 8].Value = "09";
            dgv["btnName", 8].Value = "tsb_ck0";
            dgv["cdmc", 8].Value = "零散销售";

            dgv["id", 9].Value = "10";
            dgv["btnName", 9].Value = "tsb_ck1";
            dgv["cdmc", 9].Value = "内部领用";

            dgv["id", 10].Value = "11";
            dgv["btnName", 10].Value = "tsb_ck_xsfh";
            dgv["cdmc", 10].Value = "订单发货";

            dgv["id", 11].Value = "12";
            dgv["btnName", 11].Value = "tsb_ck_scll";
            dgv["cdmc", 11].Value = "生产领料";

            dgv["id", 12].Value = "13";
            dgv["btnName", 12].Value = "tsb_ck_wwfl";
            dgv["cdmc", 12].Value = "委外发料";

            // A nonzero i01 in the 3012 record checks the box; zero leaves it unchecked.
            this.chkNoshowDancount.Checked = Convert.ToBoolean(dbSub.GetOneInt("select i01 from tb_07 where i99=3012",0));

            ArrayList lst = new ArrayList();
            lst = dbSub.GetStrLst("select s01,s02,s03,i01 from tb_07 where i99=3015 order by s01",4);
            if (lst.Count > 0)
            {                
                for(int i=0;i<lst.Count;i++)
                {
                    // Fields arrive in select order s01, s02, s03, i01, so strs[1] is the saved
                    // button name and strs[3] the show flag. Example: a record with s02 "TSB_DD"
                    // and i01 1 matches row 0 by its lowercased name, and that row's box is
                    // checked.
                    string[] strs = lst[i].ToString().Split(Shared.AppSettings.ch);
                    if (strs.Length > 0)
                    {
                        for (int j = 0; j < dgv.Rows.Count; j++)
                        {
                            if (dgv["btnName",j].EditedFormattedValue.ToString().ToLower().Equals(strs[1].ToLower()))
                            {
                                // Rows with no matching saved record keep an unset show box.
                                dgv["iShow", j].Value = Convert.ToBoolean(AppHelper.StrToDecimal(strs[3]));
                            }
                        }                        
                    }
                }
            }
            else
            {//默认显示所有待审核信息提示栏
                // With no saved records, every entry starts checked.
                for (int j = 0; j < dgv.Rows.Count; j++)
                {                    
                    dgv["iShow", j].Value = true;
                }
            }
        }
       
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (dgv.Rows.Count > 0)
            {
                ArrayList lst = new ArrayList();
                lst.Add(string.Format("update tb_07 set i01={0} where i99=3012", Convert.ToInt32(chkNoshowDancount.Checked)));
                // All old entry records are deleted before the inserts, so the stored set is
                // exactly the current grid rows, with no duplicates from earlier saves.
                lst.Add("delete from tb_07 where i99=3015");
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Single quotes are doubled because the values are placed inside quoted SQL
                    // literals.
                    string strSid = dgv.Rows[i].Cells["id"].EditedFormattedValue.ToString().Replace("'", "''");
                    string strBtnName = dgv.Rows[i].Cells["btnName"].EditedFormattedValue.ToString().Replace("'", "''");
                    string strBtnText = dgv.Rows[i].Cells["cdmc"].EditedFormattedValue.ToString().Replace("'", "''");                                        
                    // EditedFormattedValue also picks up a box toggled but not yet committed;
                    // checked becomes 1, unchecked 0.
                    int iShow = Convert.ToInt32(dgv.Rows[i].Cells["iShow"].EditedFormattedValue);
                    lst.Add(string.Format("insert into tb_07 (s01,s02,s03,i01,i99) values ('{0}','{1}','{2}',{3},{4})", strSid, strBtnName, strBtnText, iShow, 3015));                    
                }

                // The form closes only when the call returns 1; any other result shows the failure
                // message and keeps the form open.
                if (dbSub.ExeSqlNonQuery(lst) == 1)
                {
                    MessageBox.Show("快捷菜单设置成功，即时生效！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
                else
                {
                    MessageBox.Show("快捷菜单设置失败，请检查！", "小提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
