/*
 * Handles two actions of the settings form: choosing a company logo picture and saving every
 * setting. The logo handler checks the chosen JPG's size, asks before accepting a size other than
 * 72x39, and has BomListBuilder.SmallPic write a 72x39 copy into the application folder. The save
 * handler turns control values into one parameterized SQL statement per tb_07 row through Put. It
 * runs all of them together through ExeSqlByParam, shows or hides the toolbar by renaming
 * dset.bat, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class FrmGnset : Form
    {
        private void lkSetLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file dialog opens only when AppSettings.IsTrial differs from the decoded
            // constant; otherwise the handler only shows a message box.
            if (AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
            {
                this.openFileDialog.Title = "请选择需要显示的logo图片(请注意：文件格式为jpg 图片宽度为：72像素 高度为：39像素)";
                this.openFileDialog.Filter = "*.jpg|*.jpg";
                if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string fileName = this.openFileDialog.FileName;
                    // ToLower lets ".JPG" pass. Any other ending gets ".jpg" appended, so
                    // "logo.jpeg" becomes "logo.jpeg.jpg", which usually does not exist and falls
                    // to the not-found message.
                    if (fileName.Substring(fileName.Length - 4).ToLower() != ".jpg")
                    {
                        fileName = fileName + ".jpg";
                    }
                    if (System.IO.File.Exists(fileName))
                    {
                        Image image = Image.FromFile(fileName);
                        // The picture's PhysicalDimension width and height are converted to int
                        // and compared below as its pixel size.
                        int width = Convert.ToInt32(image.PhysicalDimension.Width);
                        int height = Convert.ToInt32(image.PhysicalDimension.Height);
                        // 0x48 and 0x27 are 72 and 39, the size named in the dialog title. Any
                        // other size asks the user first, and any answer but Yes abandons the
                        // change.
                        if ((width != 0x48) || (height != 0x27))
                        {
                            if (MessageBox.Show(string.Format("您选择的LOGO图片大小为：{0}x{1}像素！ 与软件要求的尺寸：72x39像素不一致，为了图片能清晰显示，建议您先对LOGO图片进行处理，再进行设置！\r\n否则，程序会自动将其缩放为：72x39像素的标准尺寸，但是这样很有可能会影响图片的显示效果！\r\n您是否要继续用现在选择的图片进行设置？点[是]继续，点[否]取消！", width, height), "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        string picName = "";
                        // If a file named plogo.jpg_ exists, the new logo replaces it under that
                        // name; otherwise plogo.jpg is used. This keeps whichever of the two names
                        // is already present.
                        if (System.IO.File.Exists(string.Format("{0}plogo.jpg_", AppSettings.AppPath)))
                        {
                            picName = string.Format("{0}plogo.jpg_", AppSettings.AppPath);
                        }
                        else
                        {
                            picName = string.Format("{0}plogo.jpg", AppSettings.AppPath);
                        }
                        if (System.IO.File.Exists(picName))
                        {
                            // The old target is deleted before SmallPic writes the new one to the
                            // same path.
                            System.IO.File.Delete(picName);
                        }
                        BomListBuilder.SmallPic(fileName, picName, 0x48, 0x27);
                        MessageBox.Show("您的公司LOGO图片设置成功！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        MessageBox.Show("您选择的LOGO图片文件不存在，请检查！", "小贴士", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            else
            {
                MessageBox.Show(belbenor.StringCipher.Decode(""), belbenor.StringCipher.Decode(""), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        //保存：各项写回 tb_07（与主窗体 getSysSet 读取的行、列一致）
        private void btbc_tp01_Click(object sender, EventArgs e)
        {
            List<KeyValuePair<string, object[]>> lst = new List<KeyValuePair<string, object[]>>();
            // AppSettings.ch is the separator that packs several values into one string column.
            // For example, supplier texts "A", "B" and "C" are stored as "A", ch, "B", ch, "C" in
            // s01.
            string ch = AppSettings.ch.ToString();
            // The values are bound in order to the listed columns: SelectedIndex goes to i02, and
            // the three joined strings go to s01, s02 and s03.
            Put(lst, "i01=100", "i02,s01,s02,s03", cmbslxsw.SelectedIndex, string.Join(ch, cmb_gyss1.Text, cmb_gyss2.Text, cmb_gyss3.Text), string.Join(ch, cmb_khs1.Text, cmb_khs2.Text, cmb_khs3.Text), string.Join(ch, cmb_bms1.Text, cmb_bms2.Text, cmb_bms3.Text));
            Put(lst, "i01=101", "i02", cmbdjxsw.SelectedIndex);
            Put(lst, "i01=102", "i02", cmbjexsw.SelectedIndex);
            Put(lst, "i01=103", "i02", cmbmrrkj.SelectedIndex);
            Put(lst, "i01=104", "i02", cmbmrckj.SelectedIndex);
            Put(lst, "i01=105", "i02,i03,i99,s01,s02", B(chkNoOut), B(chkOpenKcbj), B(chkNoOutDj), string.Join(ch, B(chkShowLct), B(chkShowMsg_sctzd), B(chkShowMsg_khdd), B(chkShowMsg_cgdd)),
                string.Join(ch, B(chk_AutoSh_Rkd), B(chk_AutoSh_Ckd_Cbj), B(chk_AutoSh_Ckd_Xsj), B(chk_AutoSh_Skdj), B(chk_AutoSh_Fkdj), B(chk_AutoSh_Khdd), B(chk_AutoSh_Lbsgd), B(chk_AutoSh_Cgjh), B(chk_AutoSh_Cgdd), B(chk_AutoSh_Scd), B(chk_AutoSh_Grfp), B(chk_AutoSh_Gxwcdj)));
            Put(lst, "i01=106", "i02", B(chkTcts_kcbz));
            // The serial-length index is stored plus one, so the first entry (index 0) is saved as
            // 1. The other combo indexes are stored raw, which is -1 when nothing is selected.
            Put(lst, "i01=107", "i02,i03,s01,s02", cmb_bm.SelectedIndex, cmbHplsh.SelectedIndex + 1, cmbHpqz.Text, cmbHphz.Text);
            Put(lst, "i01=301", "i02,i03", B(chkPrinlogo), B(chkNoWGSLdayuJIHUAsl));
            Put(lst, "i01=401", "s01,s02,s03,i02,i03", cmbHpzdy1.Text, cmbHpzdy2.Text, cmbHpzdy3.Text, B(chk_PicNameUseHpid), B(chk_Xjhp_mrJy));
            Put(lst, "i01=501", "s01,s02", cmbrkzdy1.Text, cmbckzdy1.Text);
            Put(lst, "i01=901", "i02,i03", B(chkZkRk), B(chkFkRk));
            Put(lst, "i01=1001", "i02,i03", B(chkZkCk), B(chkSkCk));
            // From here on, rows are found by i99 instead of i01, so i01 becomes an ordinary value
            // column in these rows.
            Put(lst, "i99=1101", "i01,i02,i03,s01,s02,s03", B(chkRkz1), B(chkRkz2), B(chkRkz3), cmbRkz1.Text, cmbRkz2.Text, cmbRkz3.Text);
            Put(lst, "i99=1201", "s01,s02,s03", txtKhinfo_rkd.Text, cmbDjmc_rkd.Text, txtbtInfo_rkd.Text);
            Put(lst, "i99=1301", "i01,i02,i03,s01,s02,s03", B(chkCkz1), B(chkCkz2), B(chkCkz3), cmbCkz1.Text, cmbCkz2.Text, cmbCkz3.Text);
            Put(lst, "i99=1401", "s01,s02,s03", txtKhinfo_ckd.Text, cmbDjmc_ckd.Text, txtbtInfo_ckd.Text);
            Put(lst, "i99=1501", "i01,i03,s01,s02", B(chkZl), B(chkiPrintZbmc), string.Join(ch, cmb_hp_szz1.Text, cmb_hp_szz2.Text), string.Join(ch, B(chk_hp_wzz1), B(chk_hp_wzz2), B(chk_hp_wzz3), B(chk_hp_szz1), B(chk_hp_szz2)));
            Put(lst, "i99=1601", "i01,s01,s02,s03", B(chkRkdMoreRow), cmbQzw1_rkd.Text, cmbQzw2_rkd.Text, cmbQzw3_rkd.Text);
            Put(lst, "i99=1701", "i01,s01,s02,s03", B(chkCkdMoreRow), cmbQzw1_ckd.Text, cmbQzw2_ckd.Text, cmbQzw3_ckd.Text);
            Put(lst, "i99=1901", "s01,s02,s03", string.Join(ch, cmbSctzdMxZdy1.Text, B(chkSctzdMxZdy1), cmbSctzdMxZdy2.Text, B(chkSctzdMxZdy2), cmbSctzdMxZdy3.Text, B(chkSctzdMxZdy3), cmbSctzdMxZdy4.Text, B(chkSctzdMxZdy4), cmbSctzdMxZdy5.Text, B(chkSctzdMxZdy5)), cmbSctzdDanzdy1.Text, cmbKhddZdy1.Text);
            Put(lst, "i99=2001", "i01,s01,s02,s03", B(chk_No_Cks_Dayu_Khdds), cmbSkdjZ1.Text, cmbSkdjZ2.Text, cmbSkdjZ3.Text);
            Put(lst, "i99=2002", "i01,i02,s01,s02,s03", B(chk_No_Rks_Dayu_Cgs), B(chk_No_Rks_Dayu_Scs), cmbFkdjZ1.Text, cmbFkdjZ2.Text, cmbFkdjZ3.Text);
            // The selected indexes are saved as text in string columns, e.g. index 2 becomes "2".
            Put(lst, "i99=2101", "i01,i02,i03,s01,s02,s03", B(chkRkz1Tb), B(chkRkz2Tb), B(chkRkz3Tb), cmbRkz1Tb.SelectedIndex.ToString(), cmbRkz2Tb.SelectedIndex.ToString(), cmbRkz3Tb.SelectedIndex.ToString());
            Put(lst, "i99=2301", "i01,i02,i03,s01,s02,s03", B(chkCkz1Tb), B(chkCkz2Tb), B(chkCkz3Tb), cmbCkz1Tb.SelectedIndex.ToString(), cmbCkz2Tb.SelectedIndex.ToString(), cmbCkz3Tb.SelectedIndex.ToString());
            // Each statement chose update or insert when Put checked the table, before any of them
            // run here.
            BomListBuilder.ExeSqlByParam(lst);
            //快捷工具栏：AppPath 下 dset.bat 显示，dset.batNo 不显示
            string bat = string.Format("{0}dset.bat", AppSettings.AppPath);
            if (chkRightTsbShow.Checked)
            {
                // Showing the toolbar restores dset.batNo to dset.bat, or creates an empty
                // dset.bat if neither file exists.
                if (System.IO.File.Exists(bat + "No")) System.IO.File.Move(bat + "No", bat);
                else if (!System.IO.File.Exists(bat)) System.IO.File.WriteAllText(bat, "");
            }
            else if (System.IO.File.Exists(bat))
            {
                // File.Delete does nothing when dset.batNo is absent, so the following Move
                // usually has a free target name.
                System.IO.File.Delete(bat + "No");
                System.IO.File.Move(bat, bat + "No");
            }
            this.Close();
        }

        /// <summary>
        /// Turns a checkbox into the 1 or 0 stored in integer columns.
        /// </summary>
        static int B(CheckBox chk) { return chk.Checked ? 1 : 0; }

        //有 key 行则更新，没有则插入
        static void Put(List<KeyValuePair<string, object[]>> lst, string key, string cols, params object[] vals)
        {
            // Each column name gets the matching parameter @p0, @p1 and so on, so vals must list
            // its values in the same order and number as cols.
            string[] columns = cols.Split(',');
            string[] set = new string[columns.Length], par = new string[columns.Length];
            for (int i = 0; i < columns.Length; i++) { par[i] = "@p" + i; set[i] = columns[i] + "=" + par[i]; }
            // The key's column name and literal value are split apart so an insert can add both.
            // For example, key "i99=1201" with cols "s01,s02,s03" gives either "update tb_07 set
            // s01=@p0,s02=@p1,s03=@p2 where i99=1201" or "insert into tb_07 (s01,s02,s03,i99)
            // values (@p0,@p1,@p2,1201)".
            string[] keyParts = key.Split('=');
            if (BomListBuilder.GetDtByParam("select id from tb_07 where " + key).Rows.Count > 0)
                lst.Add(new KeyValuePair<string, object[]>(string.Format("update tb_07 set {0} where {1}", string.Join(",", set), key), vals));
            else
                lst.Add(new KeyValuePair<string, object[]>(string.Format("insert into tb_07 ({0},{1}) values ({2},{3})", cols, keyParts[0], string.Join(",", par), keyParts[1]), vals));
        }

        private void label9_Click(object sender, EventArgs e)
        {
        }
    }
}
