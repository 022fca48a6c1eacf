using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using AppData;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class ExcelImportTests
    {
        public ExcelImportTests(Database db) { }

        static string Book(params string[][] rows)
        {
            IWorkbook wb = new XSSFWorkbook();
            ISheet s = wb.CreateSheet("S1");
            for (int i = 0; i < rows.Length; i++)
            {
                IRow r = s.CreateRow(i);
                for (int c = 0; c < rows[i].Length; c++)
                {
                    double d;
                    if (i > 0 && double.TryParse(rows[i][c], out d)) r.CreateCell(c).SetCellValue(d);
                    else r.CreateCell(c).SetCellValue(rows[i][c]);
                }
            }
            string f = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
            using (FileStream fs = File.Create(f)) wb.Write(fs);
            return f;
        }

        // 如用户填入文件后点【导入】，返回下方的报告
        static string Import(Form f, string file)
        {
            Type b = typeof(MiNiCK.UI.FrmExcelBase);
            ((TextBox)b.GetField("txtFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = file;
            b.GetMethod("btOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            return ((Label)b.GetField("lblMsg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text;
        }

        [Fact]
        public void ItemImport_WritesTheGoodRowsToTheItemMasterAndReportsTheRowWithoutCode()
        {
            string f = Book(new[] { "编码", "品名", "规格", "类别", "单位", "出库价" }, new[] { "XL-1", "垫圈", "M10", "标准件", "个", "0.8" }, new[] { "", "无码件" });
            string msg;
            using (var frm = new Inventory.UI.FrmExcelDrhp(0)) msg = Import(frm, f);
            var t = Sub.GetDt("select s02,s03,s04,s05,d10,i99 from tb_01 where s01='XL-1'");
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("垫圈", t.Rows[0]["s02"]);
            Assert.Equal(0.8m, Convert.ToDecimal(t.Rows[0]["d10"]));
            Assert.Equal(0, Sub.GetOneInt("select count(*) from tb_01 where s02='无码件'"));
            Assert.Equal(1, Sub.GetOneInt("select count(*) from tb_03 where s01='标准件'"));
            Assert.Contains("第3行：编码为空", msg);
        }

        [Fact]
        public void SlipLinesImport_HandsBackTheGoodLinesAsTheStockInFormReadsThem()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s03,s05,d03,i99) values ('XL-2','法兰','DN50','片',1.5,0)" });
            int id = Sub.GetOneInt("select id from tb_01 where s01='XL-2'");
            string f = Book(new[] { "编码", "数量", "单价", "备注" }, new[] { "XL-2", "4", "2.5", "急" }, new[] { "", "1" });
            ArrayList back = null;
            string msg;
            using (var frm = new MiNiCK.UI.FrmExcelDan(1))
            {
                frm.e_return_hplst += new MiNiCK.UI.FrmExcelDan.d_return_hplst(l => back = l);
                msg = Import(frm, f);
            }
            Assert.Single(back);
            string[] s = back[0].ToString().Split(AppCore.AppSettings.ch);
            Assert.True(s.Length >= 13);
            Assert.Equal(new[] { id.ToString(), "XL-2", "法兰", "DN50", "片" }, new[] { s[0], s[1], s[2], s[3], s[4] });
            Assert.Equal(new[] { 4m, 2.5m, 10m, 1.5m }, new[] { Convert.ToDecimal(s[5]), Convert.ToDecimal(s[6]), Convert.ToDecimal(s[7]), Convert.ToDecimal(s[9]) });
            Assert.Equal("急", s[8]);
            Assert.Contains("第3行：编码为空", msg);
        }
    }
}
