/*
 * Runs the data-access helpers against the fixture's new database. It checks that a statement list
 * that fails part way leaves nothing behind, that reads come back typed, that nested readers work
 * row by row, that slip numbers count up per day, and that pro_jcchz gives the same figures as
 * GetJccHz. One database serves the whole collection, so each test writes under its own code
 * prefix (tx-, RT-, JC-) and counts or sums only those rows.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class DataAccessTests
    {
        public DataAccessTests(Database db) { }

        static ArrayList List(params string[] sql) { return new ArrayList(sql); }

        [Fact]
        public void ExeSqlNonQuery_RollsBackTheWholeListWhenOneStatementFails()
        {
            // The second statement names a table that does not exist, so the call throws. The next
            // assertion shows the first insert was undone too, so the list is applied as one unit.
            Assert.ThrowsAny<Exception>(() => Sub.ExeSqlNonQuery(List(
                "insert into tb_03 (s01) values ('tx-a')",
                "insert into no_such_table (s01) values ('x')")));
            Assert.False(Sub.Exist("select top 1 id from tb_03 where s01='tx-a'"));

            // Two good statements commit together. The count is 2 only because the failed run
            // above left no tx- rows behind.
            Sub.ExeSqlNonQuery(List("insert into tb_03 (s01) values ('tx-a')", "insert into tb_03 (s01) values ('tx-b')"));
            Assert.Equal("2", Sub.GetOneStr("select count(id) from tb_03 where s01 like 'tx-%'"));
        }

        [Fact]
        public void Reads_ReturnTheTypesThatWereWritten()
        {
            Sub.ExeSqlNonQuery(List(
                "insert into tb_01 (s01,s02,d01,d04,i05) values ('RT-1','螺丝',12.5,3,0)",
                "insert into tb_01 (s01,s02,d01,d04,i05) values ('RT-2','螺母',7.25,4,1)"));
            DataTable dt = Sub.GetDt("select id,s01,d01,i05 from tb_01 where s01 like 'RT-%' order by s01");
            Assert.Equal(typeof(int), dt.Columns["id"].DataType);
            Assert.Equal(typeof(string), dt.Columns["s01"].DataType);
            Assert.Equal(typeof(decimal), dt.Columns["d01"].DataType);
            // 12.5 + 7.25 = 19.75: summed here on the client by DataTable.Compute, and below on
            // the server by sum().
            Assert.Equal(19.75m, Convert.ToDecimal(dt.Compute("sum(d01)", "")));
            // The code is given in lower case, so the test expects the database comparison to
            // ignore case.
            Assert.Equal("螺母", Sub.GetOneStr("select s02 from tb_01 where s01='rt-2'"));
            Assert.Equal(19.75m, Sub.GetOneDecimal("select sum(d01) from tb_01 where s01 like 'RT-%'"));
            Assert.Equal(1, Sub.GetOneInt("select i05 from tb_01 where s01='RT-2'"));

            // a reader loop that opens a second reader for each row, as the screens do
            var names = new System.Collections.Generic.List<string>();
            // Each inner reader opens while the outer one is still open and is closed before the
            // next Read. Rows come in s01 order, so the names follow RT-1, then RT-2.
            SqlDataReader outer = Sub.GetSqlReader("select id from tb_01 where s01 like 'RT-%' order by s01");
            SqlConnection outerCn = AppConfig.sqlCnTemp;
            while (outer.Read())
            {
                SqlDataReader inner = Sub.GetSqlReader("select s02 from tb_01 where id=" + outer.GetInt32(0));
                if (inner.Read()) names.Add(inner.GetString(0));
                inner.Close();
            }
            outer.Close();
            Assert.Equal(new[] { "螺丝", "螺母" }, names);
        }

        [Fact]
        public void GetNewDanID_CountsUpWithinTheDay()
        {
            var day = new DateTime(2024, 3, 5);
            // The number is the prefix, the day as yyMMdd and a four-digit counter. With no slip
            // on that day yet, the counter is 0001.
            string first = Sub.GetNewDanID(day, "RK", 1, 1);
            Assert.Equal("RK2403050001", first);
            // Once a tb_05 row carries that number on that day, the next call gives 0002, while
            // another day starts again at 0001.
            Sub.ExeSqlNonQuery(List(string.Format("insert into tb_05 (s01,dt01,st) values ('{0}','2024-03-05 10:00:00','B2024030500011')", first)));
            Assert.Equal("RK2403050002", Sub.GetNewDanID(day, "RK", 1, 1));
            Assert.Equal("RK2403060001", Sub.GetNewDanID(day.AddDays(1), "RK", 1, 1));
        }

        [Fact]
        public void ProJcchz_GivesTheFiguresOfGetJccHz()
        {
            Sub.ExeSqlNonQuery(List("insert into tb_01 (s01,s02) values ('JC-1','轴承')"));
            int hpid = Sub.GetOneInt("select id from tb_01 where s01='JC-1'");
            // Each ledger row stores quantity in d01 and amount in d03, and i09 copies the last
            // character of st. The one row with a negative quantity has an st ending in 0; the
            // others end in 1.
            string line = "insert into tb_05b (i02,d01,d03,st,i09,i05,i99) values ({0},{1},{2},'{3}',right('{3}',1),1,0)";
            Sub.ExeSqlNonQuery(List(
                string.Format(line, hpid, 10, 100, "B20240110000100011"),
                string.Format(line, hpid, 5, 55, "B20240203000100011"),
                string.Format(line, hpid, -4, -41, "B20240210000200010"),
                string.Format(line, hpid, 2, 30, "B20240305000100011")));
            // Both settings are 2, matching the 2,2 passed to the procedure below, so both
            // computations run with the same settings.
            AppConfig.XswSl = 2; AppConfig.XswJe = 2;
            // GetJccHz returns a '|'-separated string; the first field is dropped and the
            // remaining eight are parsed as decimals.
            decimal[] expected = Sub.GetJccHz(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29), hpid.ToString())
                .Split('|').Skip(1).Select(decimal.Parse).ToArray();

            // The item query is passed as a string literal, so its inner quotes are doubled. The
            // results land in tmpTb_jcchz, one row per item id, with the figures in d01 to d08.
            Sub.ExeSqlNonQuery(List(string.Format("pro_jcchz 0,B20240201,B20240229,2,2,'select id as hpid from tb_01 where s01=''JC-1'''")));
            DataRow row = Sub.GetDt("select * from tmpTb_jcchz where id=" + hpid).Rows[0];
            decimal[] actual = Enumerable.Range(1, 8).Select(i => Convert.ToDecimal(row["d0" + i])).ToArray();
            Assert.Equal(expected, actual);
            // Opening is 10/100 from the first row, inflow 5/55, and outflow 4/41 shown positive.
            // Closing is 10+5−4 = 11 and 100+55−41 = 114. The last row lies past the upper bound
            // and adds nothing.
            Assert.Equal(new[] { 10m, 100m, 5m, 55m, 4m, 41m, 11m, 114m }, actual);
        }
    }
}
