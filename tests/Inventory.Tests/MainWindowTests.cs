/*
 * Drives the main window of the inventory program through real logins. Each test first reruns
 * itself in a child test-runner process. It then seeds operators and rights, opens MainForm while
 * a timer answers the login box, and checks the current operator, the status-bar name and which
 * menu items are available. InChild must be the first call of every test, and a LoginAs timer must
 * be running before the step that shows the login box and disposed after it. The static listed
 * field carries the login box's operator list from the timer tick to the assertions.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppCore;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class MainWindowTests
    {
        /// <summary>
        /// Asking for the Database fixture makes xUnit create the db collection's shared fixture
        /// before the test runs; tests in the collection run one at a time, and the body needs
        /// nothing from the fixture.
        /// </summary>
        public MainWindowTests(Database db) { }

        /// <summary>
        /// Written on each LoginAs tick that finds a login box, as the box's items joined with
        /// commas; the Start_ProgramMain test reads it after the login has finished.
        /// </summary>
        static string listed;

        /// <summary>
        /// 主窗体的 returnUserInfo 取 Application.ProductVersion：Mono 从入口程序集读它，在 -noappdomain 下入口是测试运行器，
        /// 其版本号 Version 解析不了。故这些测试在子进程的运行器里、另一个应用程序域中执行（那里没有入口程序集，取 Inventory 的版本）。
        /// 返回 true 表示已在子进程里跑完。
        /// </summary>
        static bool InChild(string method)
        {
            // In the child run, -appdomains required places the test in a non-default domain, so
            // this returns false there and the test body runs.
            if (!AppDomain.CurrentDomain.IsDefaultAppDomain()) return false;
            // The first argument is the runner now executing (the entry assembly), the second is
            // this test assembly, and -method limits the child to the one named test.
            var p = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" \"{1}\" -noshadow -appdomains required -method Inventory.Tests.MainWindowTests.{2}",
                System.Reflection.Assembly.GetEntryAssembly().Location, typeof(MainWindowTests).Assembly.Location, method)) { UseShellExecute = false, RedirectStandardOutput = true });
            // Standard output is read asynchronously before waiting, so a child that fills the
            // pipe cannot block while this process waits on it.
            var o = p.StandardOutput.ReadToEndAsync();
            // After 120 seconds the child is killed, and the assertion below then fails with
            // everything the child printed as its message.
            if (!p.WaitForExit(120000)) p.Kill();
            Assert.True(p.HasExited && p.ExitCode == 0, o.Result);
            return true;
        }

        /// <summary>登录框一出现就以该操作员（空密码）登录；记下登录框列出的操作员</summary>
        static Timer LoginAs(string code)
        {
            // A Forms timer ticks on the UI thread through whatever message loop is running, so it
            // keeps firing while the modal login box runs its own loop.
            var t = new Timer { Interval = 200 };
            t.Tick += delegate
            {
                var l = Application.OpenForms.OfType<FrmLogin>().FirstOrDefault(x => x.Visible);
                if (l == null) return;
                var cmb = Ui.Field<ComboBox>(l, "cmbCzy");
                listed = string.Join(",", cmb.Items.Cast<object>());
                // Matching is by prefix, so code 001 selects an item such as 001.超级管理员; the loop
                // does not break, so a later matching item would win.
                for (int i = 0; i < cmb.Items.Count; i++) if (cmb.Items[i].ToString().StartsWith(code + ".")) cmb.SelectedIndex = i;
                // If the OK handler throws, closing the box ends its modal loop, so the exception
                // can surface instead of leaving the test waiting.
                try { Ui.Click(l, "btOk_Click"); }
                catch { l.Close(); throw; }
            };
            t.Start();
            // The timer keeps polling until the caller disposes it; every caller wraps it in using
            // around the step that shows the login box.
            return t;
        }

        /// <summary>程序目录：有 isFirst.dat（不打开欢迎网页）</summary>
        static string AppDir()
        {
            // The trailing slash is kept because callers append file names directly to the
            // returned path, as isFirst.dat is appended here.
            string d = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "inv21")).FullName + "/";
            File.WriteAllText(d + "isFirst.dat", "");
            return d;
        }

        static MainForm Open(string code)
        {
            // AppPath is set before MainForm is constructed, so the form is built with the
            // prepared directory.
            AppSettings.AppPath = AppDir();
            var f = new MainForm();
            // The login timer lives only for the span of Show, where the login box is expected to
            // appear; message boxes raised meanwhile are answered.
            using (var t = LoginAs(code))
            using (Ui.AnswerMessageBoxes()) f.Show();
            return f;
        }

        /// <summary>操作员及其权限，按 FrmUser 保存的写法</summary>
        static void Operator(string code, string name, params int[] rights)
        {
            // The two deletes make the helper repeatable: seeding the same code again replaces the
            // operator and all its rights instead of adding duplicate rows.
            var lst = new List<KeyValuePair<string, object[]>>
            {
                new KeyValuePair<string, object[]>("delete from tb_06 where s04=@p0", new object[] { code }),
                new KeyValuePair<string, object[]>("delete from tb_06b where s04=@p0", new object[] { code }),
                new KeyValuePair<string, object[]>("insert into tb_06 (s01,s02,i01,i03,i04,s04) values (@p0,@p1,@p2,@p3,@p4,@p5)", new object[] { name, "", 0, 0, 0, code })
            };
            // Each right becomes its own row with flag 1, so Operator("021", "入库员", 5, 6) runs
            // five statements in one call.
            foreach (int r in rights)
                lst.Add(new KeyValuePair<string, object[]>("insert into tb_06b (s04,i00,i01) values (@p0,@p1,@p2)", new object[] { code, r, 1 }));
            BomListBuilder.ExeSqlByParam(lst);
        }

        /// <summary>
        /// Available is used rather than Visible because Visible also reports false while the
        /// item's parent menu is not on screen.
        /// </summary>
        static bool Shown(MainForm f, string item) { return Ui.Field<ToolStripItem>(f, item).Available; }

        [Fact]
        public void Start_ProgramMain_LoginListsOperatorAndMainWindowShowsHisName()
        {
            if (InChild(nameof(Start_ProgramMain_LoginListsOperatorAndMainWindowShowsHisName))) return;
            // The program assembly's configuration file is edited on disk, so Program.Main reads
            // the test connection string and app directory; finally writes the original text back.
            var cfg = ConfigurationManager.OpenExeConfiguration(typeof(MainForm).Assembly.Location);
            string old = File.ReadAllText(cfg.FilePath), lbl = null;
            cfg.ConnectionStrings.ConnectionStrings["inventory"].ConnectionString = AppSettings.cnStr;
            cfg.AppSettings.Settings.Remove("AppPath");
            cfg.AppSettings.Settings.Add("AppPath", AppDir());
            cfg.Save();
            // n counts only the ticks spent waiting while a modal form is open; after 100 such
            // ticks, about 30 seconds at 300 ms, the label is read anyway.
            int n = 0;
            var t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                var f = Application.OpenForms.OfType<MainForm>().FirstOrDefault(x => x.Visible);
                // timer1 在 Load 的末尾才开启
                if (f == null || !Ui.Field<Timer>(f, "timer1").Enabled || (Application.OpenForms.Cast<Form>().Any(x => x.Modal) && ++n < 100)) return;
                // The timer is stopped first, so a later tick cannot touch the form that is
                // disposed below.
                t.Stop();
                try { lbl = Ui.Field<ToolStripStatusLabel>(f, "mdiztl_lbl4").Text; }
                finally { f.Dispose(); }
            };
            try
            {
                using (LoginAs("001"))
                using (Ui.AnswerMessageBoxes())
                {
                    t.Start();
                    // Runs the real Program.Main on this thread; both timers act from inside the
                    // message loops it runs.
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                }
            }
            finally { t.Dispose(); File.WriteAllText(cfg.FilePath, old); }
            // Operator 001 must come first in the login list, and the status label must end with
            // that operator's name.
            Assert.StartsWith("001.超级管理员", listed);
            Assert.EndsWith("超级管理员", lbl);
        }

        [Fact]
        public void Rights_OperatorWithStockInRights_SeesOnlyThoseMenus()
        {
            if (InChild(nameof(Rights_OperatorWithStockInRights_SeesOnlyThoseMenus))) return;
            Operator("021", "入库员", 5, 6);
            var f = Open("021");
            try
            {
                Assert.Equal("021", AppSettings.CurrentOperator.Code);
                Assert.True(Shown(f, "入库单ToolStripMenuItem1"));
                Assert.True(Shown(f, "入库统计报表ToolStripMenuItem"));
                Assert.False(Shown(f, "入库汇总表ToolStripMenuItem"));
                Assert.False(Shown(f, "j基础资料库ToolStripMenuItem"));
                Assert.False(Shown(f, "c出库管理ToolStripMenuItem"));
                Assert.False(Shown(f, "操作员管理ToolStripMenuItem"));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void Rights_ErpEditionOperatorWithoutWorkerAssignmentRight_DoesNotSeeIt()
        {
            if (InChild(nameof(Rights_ErpEditionOperatorWithoutWorkerAssignmentRight_DoesNotSeeIt))) return;
            Operator("023", "生产员", 25);
            // Both settings are changed before Open constructs the form, so MainForm is built
            // under the ERP title and the trial flag.
            AppSettings.SoftTitle = "ERP"; // App.config 的版本名
            AppSettings.IsTrial = 1; // Program.Main 在没有加密狗的机器上设的免费版
            var f = Open("023");
            try
            {
                Assert.True(Shown(f, "生产进度ToolStripMenuItem"));
                Assert.False(Shown(f, "工序分配ToolStripMenuItem"));
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void Navigator_OpenedFromMenu_ButtonOpensItsScreen()
        {
            if (InChild(nameof(Navigator_OpenedFromMenu_ButtonOpensItsScreen))) return;
            var f = Open("001");
            try
            {
                // Disposing the existing MDI children lets Single below see only the navigator
                // opened by the click.
                foreach (Form c in f.MdiChildren) c.Dispose();
                Ui.Click(f, "tsbLct_Click_1");
                var navi = f.MdiChildren.OfType<FrmNavi>().Single();
                // The handler receives the button whose text is 货品, as a real click would pass it,
                // and a ProductForm child must follow.
                Ui.Call(navi, "bt_Click", navi.Controls.OfType<Button>().First(b => b.Text == "货品"), EventArgs.Empty);
                Assert.Contains(f.MdiChildren, c => c is ProductForm);
            }
            finally { f.Dispose(); }
        }

        [Fact]
        public void LockScreen_LogsInAsAnotherOperator()
        {
            if (InChild(nameof(LockScreen_LogsInAsAnotherOperator))) return;
            Operator("022", "仓管二", 9);
            var f = Open("001");
            try
            {
                // A second login timer answers the login box shown by the lock-screen handler,
                // this time choosing operator 022.
                using (LoginAs("022"))
                using (Ui.AnswerMessageBoxes()) Ui.Click(f, "更换操作员锁屏ToolStripMenuItem_Click");
                Assert.Equal("022", AppSettings.CurrentOperator.Code);
                Assert.EndsWith("022.仓管二", Ui.Field<ToolStripStatusLabel>(f, "mdiztl_lbl4").Text);
                // Operator 022 holds only right 9, so the stock-in menu that 001 could see must
                // now be unavailable.
                Assert.False(Shown(f, "入库单ToolStripMenuItem1"));
            }
            finally { f.Dispose(); }
        }
    }
}
