/*
 * Shows a settings dialog and fills its controls from values held in AppCore.AppSettings and
 * BomListBuilder and from rows of table tb_07, read through AppCore.Sub.GetOneStr and
 * BomListBuilder.GetStrLst. Several tb_07 values are strings split on AppSettings.ch. When such a
 * value is empty, the load step puts defaults into the controls and writes those defaults back
 * with UPDATE (or INSERT) statements run through AppCore.Sub.ExeSqlNonQuery. Substrings of the
 * software title and a few settings decide which controls are hidden, disabled or trimmed.
 * IsNumber is a static string check that the load step does not call, and Cancel only closes the
 * form.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Collections;
using System.IO;

namespace Inventory.UI
{
    public partial class FrmGnset : Form
    {
        public FrmGnset()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Strips commas, then needs all four regex tests to agree: no character other than a
        /// digit, '.' or '-', no second dot, no second minus, and a match of one of the two number
        /// shapes. For example "1,234.5" becomes "1234.5" and passes, "1.2.3" fails the two-dot
        /// test, "--5" fails the two-minus test, and "" fails both shapes because each needs at
        /// least one character. A null argument throws at Replace.
        /// </summary>
        public static bool IsNumber(string strNumber)
        {
            strNumber = strNumber.Replace(",", "");
            Regex notNumberRegex = new Regex("[^0-9.-]");
            Regex twoDot = new Regex(@"[0-9]*[.][0-9]*[.][0-9]*");
            Regex twoMinus = new Regex("[0-9]*[-][0-9]*[-][0-9]*");
            // First shape: one leading '-', '.', "-." or digit, then digits, any dots, and at
            // least one final digit, so "-.5" matches but "5." does not. The second shape allows
            // only an optional leading '-' followed by digits.
            string realNumberString = @"^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";
            string realMinusString = @"^([-]|[0-9])[0-9]*$";
            Regex realNumberRegex = new Regex("(" + realNumberString + ")|(" + realMinusString + ")");
            // The && chain stops at the first failing test, so the combined shape regex runs only
            // for strings the three negative tests have already let through.
            System.Boolean result = !notNumberRegex.IsMatch(strNumber)
                               && !twoDot.IsMatch(strNumber)
                               && !twoMinus.IsMatch(strNumber)
                               && realNumberRegex.IsMatch(strNumber);
            return result;
        }

        private void FrmGnset_Load(object sender, EventArgs e)
        {
            // The auto-review group starts disabled, and only the "ERP" title check below turns it
            // on. Because that check runs after the first title check, a title holding both
            // substrings still ends with the group enabled.
            gp_AutoSh.Enabled = false;
            // A title containing any of the three substrings hides chkNoOutDj, drops the "生产成本价"
            // entry from both default-price combo boxes and disables two groups.
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                this.chkNoOutDj.Visible = false;
                
                // This runs before the stored mrRkj and mrCkj indexes are applied further down, so
                // those indexes select from the shortened lists, and an index at or past the
                // removed entry now points one item later.
                for (int i = 0; i < this.cmbmrrkj.Items.Count; i++)
                {
                    if (this.cmbmrrkj.Items[i].ToString() == ("生产成本价"))
                    {
                        this.cmbmrrkj.Items.RemoveAt(i);
                    }
                }
                for (int i = 0; i < this.cmbmrckj.Items.Count; i++)
                {
                    if (this.cmbmrckj.Items[i].ToString() == ("生产成本价"))
                    {
                        this.cmbmrckj.Items.RemoveAt(i);
                    }
                }
                this.gp_Scxg.Enabled = false;
                this.gp_Cgxxg.Enabled = false;
            }
            if (AppCore.AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                gp_AutoSh.Enabled = true;
            }
            // s02 of row i99=1501 holds five 0/1 flags for the five chk_hp_* boxes, in the order
            // shown. A field equal to 0 clears its box and any other integer checks it. int.Parse
            // throws on a field that is not an integer.
            String bstr = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(bstr))
            {
                string[] temArr = bstr.Split(AppCore.AppSettings.ch);

                // Only a value with more than one field is applied. A one-field value leaves all
                // five boxes in their designer state and writes nothing back.
                if (temArr.Length > 1)
                {
                    bool bHZz1 = true;
                    bool bHZz1s = true;
                    bool bHZz1wz = true;
                    bool bHZz2s = true;
                    bool bHZz2x = true;
                    if (int.Parse(temArr[0]) == 0)
                    {
                        bHZz1 = false;
                    }
                    if (int.Parse(temArr[1]) == 0)
                    {
                        bHZz1s = false;
                    }
                    if (int.Parse(temArr[2]) == 0)
                    {
                        bHZz1wz = false;
                    }
                    if (int.Parse(temArr[3]) == 0)
                    {
                        bHZz2s = false;
                    }
                    if (int.Parse(temArr[4]) == 0)
                    {
                        bHZz2x = false;
                    }

                    chk_hp_wzz1.Checked = bHZz1;
                    chk_hp_wzz2.Checked = bHZz1s;
                    chk_hp_wzz3.Checked = bHZz1wz;
                    chk_hp_szz1.Checked = bHZz2s;
                    chk_hp_szz2.Checked = bHZz2x;
                }
            }
            else
            {
                // No stored value means every box is checked and "1|1|1|1|1" is written. The
                // statement is an UPDATE, so it changes nothing when no i99=1501 row exists, and
                // the defaults reappear on every load.
                chk_hp_wzz1.Checked = true;
                chk_hp_wzz2.Checked = true;
                chk_hp_wzz3.Checked = true;
                chk_hp_szz1.Checked = true;
                chk_hp_szz2.Checked = true;
                ArrayList Lst = new ArrayList();
                Lst.Add(string.Format("update tb_07 set s02='{0}' where i99=1501",
                    string.Format("{0}|{1}|{2}|{3}|{4}",
                    "1", "1", "1", "1", "1")));
                AppCore.Sub.ExeSqlNonQuery(Lst);
            }


            // For a numeric setting, Convert.ToBoolean gives true for any non-zero value, so a
            // stored 2 also checks the box.
            this.chkiPrintZbmc.Checked = Convert.ToBoolean(AppCore.AppSettings.iPrintZbMc);
            this.chkShowLct.Checked = Convert.ToBoolean(AppCore.AppSettings.ShowLct);
            this.chkShowMsg_sctzd.Checked = Convert.ToBoolean(AppCore.AppSettings.ShowMsg_sctzd);
            this.chkShowMsg_khdd.Checked = Convert.ToBoolean(AppCore.AppSettings.ShowMsg_khdd);
            this.chkShowMsg_cgdd.Checked = Convert.ToBoolean(AppCore.AppSettings.ShowMsg_cgdd);

            this.chk_AutoSh_Rkd.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Rkd);
            this.chk_AutoSh_Ckd_Cbj.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Ckd_Cbj);
            this.chk_AutoSh_Ckd_Xsj.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Ckd_Xsj);

            this.chk_AutoSh_Skdj.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Skdj);
            this.chk_AutoSh_Fkdj.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Fkdj);

            this.chk_AutoSh_Khdd.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Khdd);
            this.chk_AutoSh_Lbsgd.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Lbsgd);
            this.chk_AutoSh_Cgjh.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Cgjh);
            this.chk_AutoSh_Cgdd.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Cgdd);
            this.chk_AutoSh_Scd.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Scd);

            this.chk_AutoSh_Grfp.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Grfp);
            this.chk_AutoSh_Gxwcdj.Checked = Convert.ToBoolean(BomListBuilder.Int_AutoSh_Gxwcdj);
            
            this.chkRkdMoreRow.Checked = Convert.ToBoolean(AppCore.AppSettings.RkdMoreRow);
            this.chkCkdMoreRow.Checked = Convert.ToBoolean(AppCore.AppSettings.CkdMoreRow);

            this.txtbtInfo_ckd.Text = AppCore.AppSettings.btInfo_ckd;
            this.txtbtInfo_rkd.Text = AppCore.AppSettings.btInfo_rkd;

            // The three decimal-place combo boxes take the stored numbers as indexes. WinForms
            // throws ArgumentOutOfRangeException for a value below -1 or at or above the item
            // count.
            this.cmbslxsw.SelectedIndex = AppCore.AppSettings.XswSl;
            this.cmbdjxsw.SelectedIndex = AppCore.AppSettings.XswDj;
            this.cmbjexsw.SelectedIndex = AppCore.AppSettings.XswJe;
            this.cmbmrrkj.SelectedIndex = AppCore.AppSettings.mrRkj;
            this.cmbmrckj.SelectedIndex = AppCore.AppSettings.mrCkj;
            // Assigning Text to a combo box shows the stored string even when it is not one of the
            // list items.
            this.cmbrkzdy1.Text = AppCore.AppSettings.DanRkZdy1;
            this.cmbckzdy1.Text = AppCore.AppSettings.DanCkZdy1;
            this.cmbHpzdy1.Text = AppCore.AppSettings.HpZdy1;
            this.cmbHpzdy2.Text = AppCore.AppSettings.HpZdy2;
            this.cmbHpzdy3.Text = AppCore.AppSettings.HpZdy3;
            this.chk_PicNameUseHpid.Checked = Convert.ToBoolean(BomListBuilder.picNameUseHpid);
            this.chk_Xjhp_mrJy.Checked = Convert.ToBoolean(BomListBuilder.Int_Xjhp_mrJy);

            this.cmbRkz1.Text = AppCore.AppSettings.danMxz1Str_rkd;
            this.cmbRkz2.Text = AppCore.AppSettings.danMxz2Str_rkd;
            this.cmbRkz3.Text = AppCore.AppSettings.danMxz3Str_rkd;
            this.chkRkz1.Checked = AppCore.AppSettings.danMxz1Show_rkd;
            this.chkRkz2.Checked = AppCore.AppSettings.danMxz2Show_rkd;
            this.chkRkz3.Checked = AppCore.AppSettings.danMxz3Show_rkd;
            this.chkRkz1Tb.Checked = AppCore.AppSettings.Rkz1Tb;
            this.chkRkz2Tb.Checked = AppCore.AppSettings.Rkz2Tb;
            this.chkRkz3Tb.Checked = AppCore.AppSettings.Rkz3Tb;
            // Unlike the neighbouring Tb checkboxes, which read AppSettings, these Tb combo
            // indexes come from BomListBuilder.
            this.cmbRkz1Tb.SelectedIndex = BomListBuilder.Rz1TbInt;
            this.cmbRkz2Tb.SelectedIndex = BomListBuilder.Rz2TbInt;
            this.cmbRkz3Tb.SelectedIndex = BomListBuilder.Rz3TbInt;
            this.txtKhinfo_rkd.Text = AppCore.AppSettings.khInfo_rkd;
            this.cmbDjmc_rkd.Text = AppCore.AppSettings.Djmc_rkd;

            this.cmbCkz1.Text = AppCore.AppSettings.danMxz1Str_ckd;
            this.cmbCkz2.Text = AppCore.AppSettings.danMxz2Str_ckd;
            this.cmbCkz3.Text = AppCore.AppSettings.danMxz3Str_ckd;
            this.chkCkz1.Checked = AppCore.AppSettings.danMxz1Show_ckd;
            this.chkCkz2.Checked = AppCore.AppSettings.danMxz2Show_ckd;
            this.chkCkz3.Checked = AppCore.AppSettings.danMxz3Show_ckd;
            this.chkCkz1Tb.Checked = AppCore.AppSettings.Ckz1Tb;
            this.chkCkz2Tb.Checked = AppCore.AppSettings.Ckz2Tb;
            this.chkCkz3Tb.Checked = AppCore.AppSettings.Ckz3Tb;
            this.cmbCkz1Tb.SelectedIndex = BomListBuilder.Cz1TbInt;
            this.cmbCkz2Tb.SelectedIndex = BomListBuilder.Cz2TbInt;
            this.cmbCkz3Tb.SelectedIndex = BomListBuilder.Cz3TbInt;

            this.chkNoWGSLdayuJIHUAsl.Checked = AppCore.AppSettings.NowgSlDaYujhSl;


            this.txtKhinfo_ckd.Text = AppCore.AppSettings.khInfo_ckd ; ;
            this.cmbDjmc_ckd.Text = AppCore.AppSettings.Djmc_ckd;
            
            this.chkZl.Checked = AppCore.AppSettings.zlShow;

            this.cmbQzw1_rkd.Text = AppCore.AppSettings.Qzw1_rkd;
            this.cmbQzw2_rkd.Text = AppCore.AppSettings.Qzw2_rkd;
            this.cmbQzw3_rkd.Text = AppCore.AppSettings.Qzw3_rkd;
            this.cmbQzw1_ckd.Text = AppCore.AppSettings.Qzw1_ckd;
            this.cmbQzw2_ckd.Text = AppCore.AppSettings.Qzw2_ckd;
            this.cmbQzw3_ckd.Text = AppCore.AppSettings.Qzw3_ckd;




            // Each integer flag checks its box only when it equals exactly 1, so 0, 2 or -1 all
            // leave it unchecked.
            if (AppCore.AppSettings.PrintLogo == 1)
            {
                this.chkPrinlogo.Checked = true;
            }
            else
            {
                this.chkPrinlogo.Checked = false;
            }
                                                                           
            if(AppCore.AppSettings.INoOut == 1)
            {
                this.chkNoOut.Checked = true;
            }
            else
            {
                this.chkNoOut.Checked = false;
            }
            if (AppCore.AppSettings.INoOutDj == 1)
            {
                this.chkNoOutDj.Checked = true;
            }
            else
            {
                this.chkNoOutDj.Checked = false;
            }
                                                                            
            if(AppCore.AppSettings.Tcts_Kcbz == 1 )
            {
                this.chkTcts_kcbz.Checked = true;
            }
            else
            {
                this.chkTcts_kcbz.Checked = false;
            }


            if(AppCore.AppSettings.OpenKcbj == 1 )
            {
                this.chkOpenKcbj.Checked = true;
            }
            else
            {
                this.chkOpenKcbj.Checked = false;
            }


            if(AppCore.AppSettings.zkRk == 1 )
            {
                this.chkZkRk.Checked = true;
            }
            else
            {
                this.chkZkRk.Checked = false;
            }

            if(AppCore.AppSettings.zkCk == 1)
            {
                this.chkZkCk.Checked = true;
            }
            else
            {
                this.chkZkCk.Checked = false;
            }

            if(AppCore.AppSettings.fkRk == 1 )
            {
                this.chkFkRk.Checked = true;
            }
            else
            {
                this.chkFkRk.Checked = false;
            }


            if(AppCore.AppSettings.skCk == 1)
            {
                this.chkSkCk.Checked = true;
            }
            else
            {
                this.chkSkCk.Checked = false;
            }

            // Only the first string returned for row i01=107 is read, split into i02, i03, s01 and
            // s02. i02 is used directly as the cmb_bm index, while i03 is one-based: a stored 3
            // selects index 2, and a stored 0 gives -1, which clears the selection.
            ArrayList alst1 = BomListBuilder.GetStrLst("select i02,i03,s01,s02 from tb_07 where i01=107", 4);
            string[] tarr1 = alst1[0].ToString().Split(AppCore.AppSettings.ch);
            this.cmb_bm.SelectedIndex = Convert.ToInt32(tarr1[0].ToString());
            this.cmbHplsh.SelectedIndex = Convert.ToInt32(tarr1[1].ToString()) - 1;
            this.cmbHpqz.Text = tarr1[2].ToString();
            this.cmbHphz.Text = tarr1[3].ToString();
            // bstr is reused, and this time holds s01 of row 1501: two names separated by ch for
            // cmb_hp_szz1 and cmb_hp_szz2, trimmed of surrounding spaces.
            bstr = "";
            bstr = AppCore.Sub.GetOneStr("select s01 from tb_07 where i99=1501");
            if (!string.IsNullOrEmpty(bstr))
            {
                string[] temArr = bstr.Split(AppCore.AppSettings.ch);

                if (temArr.Length > 1)
                {
                    this.cmb_hp_szz1.Text = temArr[0].Trim();
                    this.cmb_hp_szz2.Text = temArr[1].Trim();
                }
            }
            else
            {
                // As with s02 of the same row, an empty value shows "自己设置" in both boxes and
                // stores that default through an UPDATE, which needs the row to exist already.
                this.cmb_hp_szz1.Text = "自己设置";
                this.cmb_hp_szz2.Text = "自己设置";

                ArrayList Lst = new ArrayList();
                Lst.Add(string.Format("update tb_07 set s01='{0}' where i99=1501",
                    string.Format("{0}|{1}", "自己设置", "自己设置")));
                AppCore.Sub.ExeSqlNonQuery(Lst);
            }
            #region Production notice detail custom fields

            bstr = "";
            // s01 of row i99=1901 holds five name/flag pairs. Even positions 0 to 8 are names for
            // the five cmbSctzdMxZdy boxes, and odd positions 1 to 9 are flags where only "1"
            // checks the matching chkSctzdMxZdy box.
            bstr = AppCore.Sub.GetOneStr("select s01 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(bstr))
            {
                // The default has all ten fields with every flag "0", so a fresh setup shows the
                // five default names with all five boxes unchecked.
                bstr = "自定义一|0|自定义二|0|自定义三|0|自定义四|0|自定义五|0";
                ArrayList Lst = new ArrayList();
                Lst.Add(string.Format("update tb_07 set s01='{0}' where i99=1901",bstr));
                AppCore.Sub.ExeSqlNonQuery(Lst);
            }
            string[] strArr = bstr.Trim().Split(AppCore.AppSettings.ch);
            this.cmbSctzdMxZdy1.Text = strArr[0].Trim();
            this.cmbSctzdMxZdy2.Text = strArr[2].Trim();
            this.cmbSctzdMxZdy3.Text = strArr[4].Trim();
            this.cmbSctzdMxZdy4.Text = strArr[6].Trim();
            this.cmbSctzdMxZdy5.Text = strArr[8].Trim();
            if (strArr[1].Trim() == "1")
            {
                this.chkSctzdMxZdy1.Checked = true;
            }
            else
            {
                this.chkSctzdMxZdy1.Checked = false;                
            }
            if (strArr[3].Trim() == "1")
            {
                this.chkSctzdMxZdy2.Checked = true;
            }
            else
            {
                this.chkSctzdMxZdy2.Checked = false;
            }
            if (strArr[5].Trim() == "1")
            {
                this.chkSctzdMxZdy3.Checked = true;
            }
            else
            {
                this.chkSctzdMxZdy3.Checked = false;
            }
            if (strArr[7].Trim() == "1")
            {
                this.chkSctzdMxZdy4.Checked = true;
            }
            else
            {
                this.chkSctzdMxZdy4.Checked = false;
            }
            if (strArr[9].Trim() == "1")
            {
                this.chkSctzdMxZdy5.Checked = true;
            }
            else
            {
                this.chkSctzdMxZdy5.Checked = false;
            }
                        #endregion
#region Document custom fields
            bstr = "";
            // bstr keeps this s02 value, or its default, through the three lists below, because
            // none of them reassigns it. It is shown in cmbSctzdDanzdy1 only at the end of this
            // region.
            bstr = AppCore.Sub.GetOneStr("select s02 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(bstr))
            {
                bstr = "自己设置";
                ArrayList Lst = new ArrayList();
                // Only s02 is set here; s01 and s03 of an existing row 1901 are kept, and the row
                // is created if missing. The s03 check further down writes its default if empty.
                Lst.Add(string.Format(AppCore.Sub.Exist("select count(*) from tb_07 where i99=1901") ? "update tb_07 set s02='{0}' where i99=1901" : "insert into tb_07 (s02,i99) values ('{0}',1901)", bstr));
                AppCore.Sub.ExeSqlNonQuery(Lst);
            }

            // One list collects the updates for s01, s02 and s03 of row i01=100. It runs in a
            // single ExeSqlNonQuery call after all three columns have been read, so every read
            // sees the stored values as they were before any reset.
            ArrayList lst = new ArrayList();
            // s01 of row i01=100 holds three names for cmb_gyss1 to cmb_gyss3. A value that is
            // null, empty or at most two characters long counts as missing and is replaced by
            // three "自己设置" defaults.
            string gyss = AppCore.Sub.GetOneStr("select s01 from tb_07 where i01=100");
            if (!string.IsNullOrEmpty(gyss) && gyss.ToString().Length > 2)
            {
                // fal records whether any of the three fields was empty. Empty fields show "自己设置",
                // and the whole triple is then written back joined with '|', with single quotes
                // doubled so the text fits inside the SQL literal. For example, fields "A", "" and
                // "C" are written back as "A|自己设置|C".
                bool fal = false;
                tarr1 = gyss.ToString().Split(AppCore.AppSettings.ch);
                if (!string.IsNullOrEmpty(tarr1[0]))
                {
                    this.cmb_gyss1.Text = tarr1[0];
                }
                else
                {
                    this.cmb_gyss1.Text = "自己设置";
                    fal = true;
                }

                if (!string.IsNullOrEmpty(tarr1[1]))
                {
                    this.cmb_gyss2.Text = tarr1[1];
                }
                else
                {
                    this.cmb_gyss2.Text = "自己设置";
                    fal = true;
                }

                if (!string.IsNullOrEmpty(tarr1[2]))
                {
                    this.cmb_gyss3.Text = tarr1[2];
                }
                else
                {

                    this.cmb_gyss3.Text = "自己设置";
                    fal = true;
                }

                if (fal)
                {
                    lst.Add(string.Format("update tb_07 set s01='{0}' where i01=100",
                                 string.Format("{0}|{1}|{2}", this.cmb_gyss1.Text, this.cmb_gyss2.Text, this.cmb_gyss3.Text).Replace("'", "''")));
                }
            }
            else
            {
                lst.Add(string.Format("update tb_07 set s01='{0}' where i01=100",
                   string.Format("{0}|{1}|{2}", "自己设置", "自己设置", "自己设置")));
                this.cmb_gyss1.Text = "自己设置";
                this.cmb_gyss2.Text = "自己设置";
                this.cmb_gyss3.Text = "自己设置";
            }

            // The same read, default and write-back rules apply to s02 of row i01=100, this time
            // feeding cmb_khs1 to cmb_khs3.
            gyss = AppCore.Sub.GetOneStr("select s02 from tb_07 where i01=100");
            if (!string.IsNullOrEmpty(gyss) && gyss.ToString().Length > 2)
            {
                bool fal = false;
                tarr1 = gyss.ToString().Split(AppCore.AppSettings.ch);

                if (!string.IsNullOrEmpty(tarr1[0]))
                {
                    this.cmb_khs1.Text = tarr1[0];
                }
                else
                {
                    this.cmb_khs1.Text = "自己设置";
                    fal = true;
                }
                if (!string.IsNullOrEmpty(tarr1[1]))
                {
                    this.cmb_khs2.Text = tarr1[1];
                }
                else
                {
                    this.cmb_khs2.Text = "自己设置";
                    fal = true;
                }
                if (!string.IsNullOrEmpty(tarr1[2]))
                {
                    this.cmb_khs3.Text = tarr1[2];
                }
                else
                {
                    this.cmb_khs3.Text = "自己设置";
                    fal = true;
                }

                if (fal)
                {
                    lst.Add(string.Format("update tb_07 set s02='{0}' where i01=100",
                                string.Format("{0}|{1}|{2}", this.cmb_khs1.Text, this.cmb_khs2.Text, this.cmb_khs3.Text).Replace("'", "''")));
                }
            }
            else
            {
                lst.Add(string.Format("update tb_07 set s02='{0}' where i01=100",
                  string.Format("{0}|{1}|{2}", "自己设置", "自己设置", "自己设置")));
                this.cmb_khs1.Text = "自己设置";
                this.cmb_khs2.Text = "自己设置";
                this.cmb_khs3.Text = "自己设置";
            }

            // The same rules apply again to s03 of row i01=100, feeding cmb_bms1 to cmb_bms3.
            gyss = AppCore.Sub.GetOneStr("select s03 from tb_07 where i01=100");
            if (!string.IsNullOrEmpty(gyss) && gyss.ToString().Length > 2)
            {
                bool fal = false;
                tarr1 = gyss.ToString().Split(AppCore.AppSettings.ch);

                if (!string.IsNullOrEmpty(tarr1[0]))
                {
                    this.cmb_bms1.Text = tarr1[0];
                }
                else
                {
                    this.cmb_bms1.Text = "自己设置";
                    fal = true;
                }
                if (!string.IsNullOrEmpty(tarr1[1]))
                {
                    this.cmb_bms2.Text = tarr1[1];
                }
                else
                {
                    this.cmb_bms2.Text = "自己设置";
                    fal = true;
                }
                if (!string.IsNullOrEmpty(tarr1[2]))
                {
                    this.cmb_bms3.Text = tarr1[2];
                }
                else
                {
                    this.cmb_bms3.Text = "自己设置";
                    fal = true;
                }

                if (fal)
                {
                    lst.Add(string.Format("update tb_07 set s03='{0}' where i01=100",
                                string.Format("{0}|{1}|{2}", this.cmb_bms1.Text, this.cmb_bms2.Text, this.cmb_bms3.Text).Replace("'", "''")));
                }
            }
            else
            {
                lst.Add(string.Format("update tb_07 set s03='{0}' where i01=100",
                  string.Format("{0}|{1}|{2}", "自己设置", "自己设置", "自己设置")));
                this.cmb_bms1.Text = "自己设置";
                this.cmb_bms2.Text = "自己设置";
                this.cmb_bms3.Text = "自己设置";
            }
            // All the statements queued for the three columns of row i01=100 run here in one call.
            AppCore.Sub.ExeSqlNonQuery(lst);
         

            // bstr still holds s02 of row 1901, or the "自己设置" default set when that value was
            // empty.
            this.cmbSctzdDanzdy1.Text = bstr;
            #endregion

           #region Customer order custom field
            bstr = "";
            // s03 of row 1901 gets a single default the same way. The SQL text has no placeholder,
            // so the literal "自己设置" is written, which equals the default placed in bstr. If the
            // s02 step above had to insert row 1901, this UPDATE finds that row.
            bstr = AppCore.Sub.GetOneStr("select s03 from tb_07 where i99=1901");
            if (string.IsNullOrEmpty(bstr))
            {
                bstr = "自己设置";
                ArrayList Lst = new ArrayList();
                Lst.Add(string.Format("update tb_07 set s03='自己设置' where i99=1901", bstr));
                AppCore.Sub.ExeSqlNonQuery(Lst);
            }

            cmbKhddZdy1.Text = bstr;
            #endregion

            // The plan-quantity check is visible only when haveScgl is set. Its Checked state was
            // already loaded above either way.
            if (AppCore.AppSettings.haveScgl)
            {
                chkNoWGSLdayuJIHUAsl.Visible = true;
            }
            else
            {
                chkNoWGSLdayuJIHUAsl.Visible = false;
            }

            // chkiPrintZbmc is shown only when the user name equals one of these two exact
            // strings, and stays hidden for every other user.
            if (AppCore.AppSettings.softuser.mc == "示例用户" || AppCore.AppSettings.softuser.mc == "示例客户")
            {
                this.chkiPrintZbmc.Visible = true;
            }
            else
            {
                this.chkiPrintZbmc.Visible = false;
            }

            // chkZl is always hidden after load, whatever zlShow set it to.
            this.chkZl.Visible = false;

            #region Shortcut toolbar
            // The toolbar option depends on marker files in AppPath: "dset.bat" checks it, and
            // otherwise "dset.batNo" unchecks it. With neither file present the designer state
            // stays. AppPath is joined without a separator, so it must end with one for the file
            // to be looked up inside that folder.
            if (File.Exists(string.Format(@"{0}dset.bat", AppCore.AppSettings.AppPath)))
            {
                this.chkRightTsbShow.Checked = true;
            }
            else
                if (File.Exists(string.Format(@"{0}dset.batNo", AppCore.AppSettings.AppPath)))
                {
                    this.chkRightTsbShow.Checked = false;
                }
            #endregion


            alst1.Clear(); 
            // The first string for row i99=2001 gives three names. Each is added as an item and
            // also set as the text of cmbSkdjZ1 to cmbSkdjZ3, so the current name is always in the
            // list.
            alst1 = BomListBuilder.GetStrLst("select s01,s02,s03 from tb_07 where i99=2001", 3);
            tarr1 = alst1[0].ToString().Split(AppCore.AppSettings.ch);
            cmbSkdjZ1.Items.Add(tarr1[0].ToString());
            cmbSkdjZ1.Text = tarr1[0].ToString();
            cmbSkdjZ2.Items.Add(tarr1[1].ToString());
            cmbSkdjZ2.Text = tarr1[1].ToString();
            cmbSkdjZ3.Items.Add(tarr1[2].ToString());
            cmbSkdjZ3.Text = tarr1[2].ToString();

            alst1.Clear();
            // Row i99=2002 fills cmbFkdjZ1 to cmbFkdjZ3 in the same way.
            alst1 = BomListBuilder.GetStrLst("select s01,s02,s03 from tb_07 where i99=2002", 3);
            tarr1 = alst1[0].ToString().Split(AppCore.AppSettings.ch);
            cmbFkdjZ1.Items.Add(tarr1[0].ToString());
            cmbFkdjZ1.Text = tarr1[0].ToString();
            cmbFkdjZ2.Items.Add(tarr1[1].ToString());
            cmbFkdjZ2.Text = tarr1[1].ToString();
            cmbFkdjZ3.Items.Add(tarr1[2].ToString());
            cmbFkdjZ3.Text = tarr1[2].ToString();

            // These three quantity-limit flags come from BomListBuilder integers, where any
            // non-zero value checks the box.
            this.chk_No_Rks_Dayu_Cgs.Checked = Convert.ToBoolean(BomListBuilder.Int_No_Rks_Dayu_Cgs);
            this.chk_No_Rks_Dayu_Scs.Checked = Convert.ToBoolean(BomListBuilder.Int_No_Rks_Dayu_Scs);
            this.chk_No_Cks_Dayu_Khdds.Checked = Convert.ToBoolean(BomListBuilder.Int_No_Cks_Dayu_Khdds);
        }

        /// <summary>
        /// Closes the dialog. This handler writes none of the edited control values back to the
        /// settings or to tb_07.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
