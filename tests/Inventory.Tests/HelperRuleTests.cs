/*
 * Checks BomListBuilder helpers against the shared database. It covers the right check for an
 * operator and module, a customer order saved from one grid and shown in another, and the stock
 * position up to a date summed from the ledger.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class HelperRuleTests
    {
        public HelperRuleTests(Database db) { }

        [Fact]
        public void Qxpass_GrantsOnlyTheRightColumnsSetForTheOperator()
        {
            // Operator 002 has a right row only for module 24, with i01 and i07 set. Operator 001,
            // the fixture's operator, passes without any row.
            Sub.ExeSqlNonQuery(new ArrayList {
                "insert into tb_06 (s04,s01,s02) values ('002','clerk','')",
                "insert into tb_06b (s04,i00,i01,i07) values ('002',24,1,1)" });
            Assert.True(BomListBuilder.qxpass("002", 24, "i07"));
            Assert.False(BomListBuilder.qxpass("002", 24, "i04"));
            Assert.False(BomListBuilder.qxpass("002", 25, "i01"));
            Assert.False(BomListBuilder.qxpass("003", 24, "i01"));
            Assert.True(BomListBuilder.qxpass("001", 25, "i04"));
        }

        /// <summary>
        /// Rows.Add fills cells by position, so this column order puts 3 in sl, 2.5 in dj, 7.5 in
        /// je and the remark in bz.
        /// </summary>
        static DataGridView Grid()
        {
            var g = new DataGridView();
            foreach (string c in "del,bm,pm,gg,dw,sl,dj,je,bz,hpz1,hpz2,hpz3,szz1,szz2".Split(',')) g.Columns.Add(c, c);
            return g;
        }

        [Fact]
        public void SavedCustomerOrder_IsReadBackByTheOrderDetailList()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s13) values ('KD-1','齿轮','蓝')" });
            int hpid = Sub.GetOneInt("select id from tb_01 where s01='KD-1'");
            var g = Grid();
            int r = g.Rows.Add("", "KD-1", "齿轮", "", "", "3", "2.5", "7.5", "急");
            // The item id travels in the bm cell's Tag, and the detail list sets it back the same
            // way.
            g["bm", r].Tag = hpid.ToString();
            BomListBuilder.SaveKhddDanToDB(true, g, "KD2403050001", "", "", "客户甲", "", "", "", "", "", "", 3m, new DateTime(2024, 3, 5), new DateTime(2024, 3, 9), 7.5m);

            var shown = Grid();
            BomListBuilder.ShowDanDetail_KhddByDt(shown, "KD2403050001");
            Assert.Equal(hpid.ToString(), shown["bm", 0].Tag);
            Assert.Equal(3m, Convert.ToDecimal(shown["sl", 0].Value));
            Assert.Equal(7.5m, Convert.ToDecimal(shown["je", 0].Value));
            Assert.Equal("急", shown["bz", 0].Value);
            // hpz3 was never in the saved grid; the expected value is the item's s13.
            Assert.Equal("蓝", shown["hpz3", 0].Value);
        }

        [Fact]
        public void StockByDate_SumsTheLedgerUpToThatDay()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01) values ('KC-1')" });
            int hpid = Sub.GetOneInt("select id from tb_01 where s01='KC-1'");
            string line = "insert into tb_05b (i02,d01,d03,st,i09,i05,i99) values ({0},{1},{2},'{3}',right('{3}',1),1,0)";
            Sub.ExeSqlNonQuery(new ArrayList {
                string.Format(line, hpid, 10, 50, "B20240301000100011"),
                string.Format(line, hpid, -4, -20, "B20240302000100010"),
                string.Format(line, hpid, 6, 36, "B20240310000100011") });
            AppData.AppConfig.XswSl = 2; AppData.AppConfig.XswDj = 2; AppData.AppConfig.XswJe = 2;
            // Up to the first date, only the first two rows count: quantity 10 − 4 = 6, amount 50
            // − 20 = 30, price 30 / 6 = 5. With the third row it is 12, 66 and 66 / 12 = 5.5. The
            // array is quantity, price, amount.
            Assert.Equal(new[] { 6m, 5m, 30m }, BomListBuilder.GetKcByDt(hpid, new DateTime(2024, 3, 5)));
            Assert.Equal(new[] { 12m, 5.5m, 66m }, BomListBuilder.GetKcByDt(hpid, new DateTime(2024, 3, 10)));
        }
    }
}
