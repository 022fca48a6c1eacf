/*
 * Shows wx.jpg from the application folder when the file exists, leaving the picture empty
 * otherwise, and the configured phone number below it.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using AppCore;

namespace Inventory.UI
{
    /// <summary>客服微信：显示程序目录下的 wx.jpg 二维码与联系电话</summary>
    public partial class FrmWx : Form
    {
        public FrmWx()
        {
            InitializeComponent();
        }

        private void FrmWx_Load(object sender, EventArgs e)
        {
            string picFile = AppSettings.AppPath + "wx.jpg";
            if (File.Exists(picFile)) picWx.Image = Image.FromFile(picFile);
            lblTel.Text = AppSettings.MyTel;
        }
    }
}
