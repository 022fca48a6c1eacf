/*
 * Shows a topmost modal message that a 100 ms timer closes once AppCore.AppSettings.EndTD turns
 * true; under Mono the constructor builds nothing and ShowDialog polls the flag every 50 ms
 * instead.
 */
global using frmWaiting = Inventory.UI.frmWaiting;
using System;
using System.Windows.Forms;

namespace Inventory.UI
{
    /// <summary>等待提示：在工作线程上 ShowDialog，显示传入的文字；AppSettings.EndTD 置位或线程结束时关闭。</summary>
    public partial class frmWaiting : Form
    {
        public frmWaiting(string _msg)
        {
            if (Type.GetType("Mono.Runtime") != null) return; // 不显示（见 ShowDialog），也不在工作线程上建控件
            InitializeComponent();
            lblMsg.Text = _msg;
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate { if (AppCore.AppSettings.EndTD) { t.Stop(); Close(); } };
            t.Start();
        }

        // Mono 的 WinForms 在第二个界面线程上跑消息循环会崩溃或死锁：在 Mono 下不显示，只等到 EndTD 置位或线程被中止
        public new DialogResult ShowDialog()
        {
            // Declared with new, not override, so ShowDialog called through a Form reference runs
            // the base method and skips this check.
            if (Type.GetType("Mono.Runtime") == null) return base.ShowDialog();
            while (!AppCore.AppSettings.EndTD) System.Threading.Thread.Sleep(50);
            return DialogResult.OK;
        }
    }
}
