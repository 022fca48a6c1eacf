/*
 * Starts the WinForms application: enables visual styles, copies settings from the configuration
 * file beside the assembly into the static AppSettings fields, then runs MainForm until it closes.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using AppCore;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Inventory.Tests")]

namespace Inventory
{
    static class Program
    {
        /// <summary>
        /// 程序入口：读设置文件（数据库连接、CnDbType、AppPath、版本名称），按无加密锁的免费版设定授权状态，运行主窗体。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Must run before MainForm is constructed so the form reads filled settings.
            LoadSettings();
            Application.Run(new Inventory.UI.MainForm());
        }

        /// <summary>设置文件为程序旁的 Inventory.exe.config</summary>
        public static void LoadSettings()
        {
            string exe = typeof(Program).Assembly.Location;
            Configuration cfg = ConfigurationManager.OpenExeConfiguration(exe);
            // The default is used only when a key is absent; a key with an empty value yields an
            // empty string.
            Func<string, string, string> setting = (k, d) => cfg.AppSettings.Settings[k]?.Value ?? d;
            AppSettings.CnDbType = Convert.ToInt32(setting("CnDbType", "1"));
            // There is no default here: a missing inventory connection string makes the indexer
            // return null and this line throw.
            AppSettings.cnStr = cfg.ConnectionStrings.ConnectionStrings["inventory"].ConnectionString;
            AppSettings.AppPath = setting("AppPath", Path.GetDirectoryName(exe) + Path.DirectorySeparatorChar);
            AppSettings.SoftTitle = setting("SoftTitle", "");
            AppSettings.softSb = setting("softSb", "");
            AppSettings.zbMc = setting("zbMc", "");
            AppSettings.IsTrial = 1;
            belbenor.App.getusername2();
        }
    }
}
