using System;
using System.Drawing;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    public partial class FrmGnset : Form
    {
        private void lkSetLogo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AppSettings.IsTrial != Convert.ToInt32(belbenor.StringCipher.Decode("f6GWqlISErk=")))
            {
                this.openFileDialog.Title = "请选择需要显示的logo图片(请注意：文件格式为jpg 图片宽度为：72像素 高度为：39像素)";
                this.openFileDialog.Filter = "*.jpg|*.jpg";
                if (this.openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string str = this.openFileDialog.FileName.ToString();
                    if (str.Substring(str.Length - 4).ToLower() != ".jpg")
                    {
                        str = str + ".jpg";
                    }
                    if (System.IO.File.Exists(str))
                    {
                        Image image = Image.FromFile(str);
                        int num;
                        int num2;
                        SizeF physicalDimension = image.PhysicalDimension;
                        num = Convert.ToInt32(physicalDimension.Width);
                        num2 = Convert.ToInt32(image.PhysicalDimension.Height);
                        if ((num != 0x48) || (num2 != 0x27))
                        {
                            if (MessageBox.Show(string.Format("您选择的LOGO图片大小为：{0}x{1}像素！ 与软件要求的尺寸：72x39像素不一致，为了图片能清晰显示，建议您先对LOGO图片进行处理，再进行设置！\r\n否则，程序会自动将其缩放为：72x39像素的标准尺寸，但是这样很有可能会影响图片的显示效果！\r\n您是否要继续用现在选择的图片进行设置？点[是]继续，点[否]取消！", num, num2), "小贴士", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        string picName = "";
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
                            System.IO.File.Delete(picName);
                        }
                        BomListBuilder.SmallPic(str, picName, 0x48, 0x27);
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

        private void label9_Click(object sender, EventArgs e)
        {
        }
    }
}
