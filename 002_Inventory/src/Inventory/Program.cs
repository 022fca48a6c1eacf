using System;
using System.Configuration;
using System.Windows.Forms;
using AppCore;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Inventory.Tests")]

namespace Inventory
{
    static class Program
    {
        /// <summary>
        /// 程序入口：读设置文件（数据库连接、CnDbType、AppPath、版本名称），按无加密锁的免费版设定授权状态。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSettings();
        }

        public static void LoadSettings()
        {
            var set = ConfigurationManager.AppSettings;
            AppSettings.CnDbType = Convert.ToInt32(set["CnDbType"] ?? "1");
            AppSettings.cnStr = ConfigurationManager.ConnectionStrings["inventory"].ConnectionString;
            AppSettings.AppPath = set["AppPath"] ?? AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "\\";
            AppSettings.SoftTitle = set["SoftTitle"] ?? "";
            AppSettings.softSb = set["softSb"] ?? "";
            AppSettings.zbMc = set["zbMc"] ?? "";
            AppSettings.IsTrial = 1;
            belbenor.App.getusername2();
        }
    }
}
