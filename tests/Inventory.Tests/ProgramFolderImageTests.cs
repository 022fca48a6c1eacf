/*
 * Covers two screens that depend on program-folder paths: an item's picture and the stock summary
 * report. The constructor loads the program's startup settings so that AppPath points at the
 * program folder, then puts back the test connection string. The picture test copies a generated
 * PNG into the folder through the item form and checks that it survives closing and reopening the
 * form. The summary test seeds three slips and reads one report row.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    // 程序目录下的图片（货品图片、忙光标 mouse.png）：程序目录按程序启动时的设置（Program.LoadSettings）
    [Collection("db")]
    public class ProgramFolderImageTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test in the class.
        /// </summary>
        public ProgramFolderImageTests(Database db)
        {
            string cn = AppCore.AppSettings.cnStr;
            // LoadSettings also sets cnStr, which is why the test value is saved before the call
            // and put back afterwards.
            Program.LoadSettings();
            AppCore.AppSettings.cnStr = cn; // 测试用的数据库
        }

        /// <summary>
        /// Opens the item form and selects the row whose bm equals code; First throws if there is
        /// no such row. DoEvents lets the form finish loading its grid. Setting CurrentCell does
        /// not raise CellClick, so the handler is called directly, and the form then switches to
        /// tab 1, which holds the picture box.
        /// </summary>
        static ProductForm OpenItem(string code)
        {
            var f = new ProductForm();
            f.Show();
            Application.DoEvents();
            var g = Ui.Field<DataGridView>(f, "DgvXm");
            int r = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells["bm"].Value) == code).Index;
            g.CurrentCell = g["bm", r];
            Ui.Call(f, "DgvXm_CellClick", g, new DataGridViewCellEventArgs(g.Columns["bm"].Index, r));
            Ui.Field<TabControl>(f, "TcXM").SelectedIndex = 1;
            return f;
        }

        [Fact]
        public void ChosenPicture_ShowsAndIsKeptWithTheItem()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05) values ('PF-P','带图件','个')" });
            // A GUID in the name keeps each run's file distinct, both in the temp folder and in
            // its copy under the picture folder.
            string name = "pf-" + Guid.NewGuid().ToString("N") + ".png", src = Path.Combine(Path.GetTempPath(), name);
            // Saves a 4×4 bitmap as PNG, a small but valid image to choose.
            using (var b = new System.Drawing.Bitmap(4, 4)) b.Save(src, System.Drawing.Imaging.ImageFormat.Png);
            var f = OpenItem("PF-P");
            // Edit mode is entered first. Ui.FileDialog makes the picture chooser return src.
            Ui.Click(f, "tsbXG_Click");
            using (Ui.FileDialog(src)) Ui.Click(f, "lkbt_selectPic_Click");
            Assert.NotNull(Ui.Field<PictureBox>(f, "hpPic").Image);
            Ui.Click(f, "tsbXgBC_Click");
            f.Close();
            // Reopening the item shows that the picture is loaded again from what was saved, not
            // from the form that was still open.
            f = OpenItem("PF-P");
            Assert.NotNull(Ui.Field<PictureBox>(f, "hpPic").Image);
            // s20 holds only the file name; the copy lives under AppPath plus 货品图片 and is deleted
            // below.
            Assert.Equal(name, Sub.GetOneStr("select s20 from tb_01 where s01='PF-P'"));
            f.Close();
            File.Delete(src);
            File.Delete(Path.Combine(AppCore.AppSettings.AppPath + "货品图片", name));
        }

        // 2032-03-05 入库 10（期初），04-10 入库 6，04-20 出库 4，单价 2；查 4 月
        [Fact]
        public void StockSummary_ShowsOpeningInOutAndClosing()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s05,i99) values ('PF-S','螺丝','个',0)" });
            int id = Sub.GetOneInt("select id from tb_01 where s01='PF-S'");
            // h is the slip header template and l the slip line template. The numbered
            // placeholders are filled in by the batch below.
            string h = "insert into tb_05 (s01,s03,s20,dt01,st,i09,i99) values ('{0}','单位甲','{1}','{2}','{3}',{4},0)";
            string l = "insert into tb_05b (st,s01,i02,i05,i09,i99,d01,d02,d03,d07,d08,d09) values ('{0}','{1}',{2},1,{3},0,{4},2,{5},{6},2,{7})";
            // Running totals in d07 and d09 are 10/20, then 16/32, then 12/24. The outgoing line
            // carries −4 and −8.
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format(h, "RK-PF1", "采购入库", "2032-03-05", "B203203050001", 1), string.Format(l, "B20320305000100011", "RK-PF1", id, 1, 10, 20, 10, 20),
                string.Format(h, "RK-PF2", "采购入库", "2032-04-10", "B203204100001", 1), string.Format(l, "B20320410000100011", "RK-PF2", id, 1, 6, 12, 16, 32),
                string.Format(h, "CK-PF1", "领料出库", "2032-04-20", "B203204200001", 0), string.Format(l, "B20320420000100010", "CK-PF1", id, 0, -4, -8, 12, 24) });
            var f = new FrmJccHz();
            f.Show();
            // The range covers only the month of the second and third slips, so the first slip
            // counts only toward the opening balance.
            Ui.Field<DateTimePicker>(f, "dtFrom").Value = new DateTime(2032, 4, 1);
            Ui.Field<DateTimePicker>(f, "dtTo").Value = new DateTime(2032, 4, 30);
            Ui.Click(f, "btSearch_Click");
            var g = Ui.Field<DataGridView>(f, "Dgv");
            var row = g.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["bm"].Value) == "PF-S");
            // Expected: opening 10 and 20; in 6 and 12; out 4 and 8, shown positive; closing 10 +
            // 6 − 4 = 12 and 20 + 12 − 8 = 24. The column names are read in that order.
            Assert.Equal("10.00|20.00|6.00|12.00|4.00|8.00|12.00|24.00", string.Join("|", "sqsl,sqje,rsl,rje,csl,cje,jcsl,jcje".Split(',').Select(c => Convert.ToString(row.Cells[c].Value))));
            f.Dispose();
        }
    }
}
