using System;
using System.Diagnostics;
using System.Windows.Forms;
using belbenor;

namespace Inventory.UI
{
    internal partial class AboutMe : Form
    {
        public AboutMe()
        {
            InitializeComponent();
        }

        private void AboutMe_Load(object sender, EventArgs e)
        {
            System.Version version = new Version(Application.ProductVersion);
            // bn replaces the major version number. The checks run in order, so a title containing
            // both 进销存 and ERP still gets 6, and any title matching no keyword also keeps 6.
            int bn = 6;
            if (AppCore.AppSettings.SoftTitle.IndexOf("进销存") != -1 || AppCore.AppSettings.SoftTitle.IndexOf("销售") != -1)
            {
                bn = 6;
            }
            else if (AppCore.AppSettings.SoftTitle.IndexOf("手机") != -1)
            {
                bn = 4;
            }
            else if (AppCore.AppSettings.SoftTitle.IndexOf("ERP") != -1)
            {
                bn = 12;
            }

            // When IsTrial equals the decoded value, 免费 is appended to softSb in both the window
            // title and the name label.
            if (AppCore.AppSettings.IsTrial == Convert.ToInt32(StringCipher.Decode("f6GWqlISErk=")))
            {
                this.Text = string.Format("【关于 {0}{1}】", AppCore.AppSettings.softSb + "免费", AppCore.AppSettings.SoftTitle);
                llsoftname.Text = string.Format("软件名称：{0}{1}", AppCore.AppSettings.softSb + "免费", AppCore.AppSettings.SoftTitle);
            }
            else
            {
                this.Text = string.Format("【关于 {0}{1}】", AppCore.AppSettings.softSb, AppCore.AppSettings.SoftTitle);
                llsoftname.Text = string.Format("软件名称：{0}{1}", AppCore.AppSettings.softSb, AppCore.AppSettings.SoftTitle);
            }

            llsoftbb.Text = string.Format("软件版本：{0}.{1}.{2}.{3}", bn, version.Minor, version.Build, version.Revision);
            llsoftbq.Text = "版权所有：" + StringCipher.Decode("ByASOh/RYMnHXzTHEp2e3s28xYNrZJABnft26tMYkmx0=");
            llweb.Text = "官方网站：www.inventory-soft.example";
            textBoxDescription.Text = "\r\n    本软件有免费和收费两种版本,任何用户在不用于商业目的前提下均可免费使用免费版本。如果需要用于商业目的,必须取得软件开发商书面许可。(免费版和收费版在功能上会略有差异)\r\n\r\n    由于用户电脑的操作系统、网络环境、电脑硬件配置等各不相同,以及电脑故障、电脑病毒、黑客攻击、人为误操作等不可控因素都有可能造成数据损坏或者丢失。所以软件开发商不保证也无法保证软件功能之完整性,对于任何原因引起的数据损坏或丢失以及其它后果,软件开发商不承担任何责任！\r\n\r\n    安装使用本软件即表示您同意并接受此声明，自愿承担由此可能产生的风险。否则，请卸载软件。\r\n\r\n    客服热线：010-55501234  客服QQ：10000001\r\n\r\n    我司拥有最终解释权";
        }

        private void llweb_Click(object sender, EventArgs e)
        {
            // MyUrl is passed straight to Process.Start, so the system's handler for that value
            // decides what opens.
            Process.Start(AppCore.AppSettings.MyUrl);
        }
//半角转换
        void btbj_Click(object sender, EventArgs e)
        {
            // Text that IsQuanJiao does not report as full-width is copied unchanged.
            if (BomListBuilder.IsQuanJiao(txtqj.Text))
            {
                txtbj.Text = BomListBuilder.ToBanJiao(txtqj.Text);
            }
            else
            {
                txtbj.Text = txtqj.Text;
            }
        }

    }
}
