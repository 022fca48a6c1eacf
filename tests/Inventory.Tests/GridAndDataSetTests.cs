/*
 * Checks two pieces of UI support code. Rows copied from tb_01 into the Fprint dataset's hpzl
 * table are read back through its typed row properties. RowMergeView reports the run of equal
 * values around a cell in a merge column.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;
using AppData;
using Inventory.UI;
using Xunit;

namespace Inventory.Tests
{
    [Collection("db")]
    public class GridAndDataSetTests
    {
        public GridAndDataSetTests(Database db) { }

        [Fact]
        public void Fprint_ItemTableTakesRowsFromTheDatabaseAsTypedRows()
        {
            Sub.ExeSqlNonQuery(new ArrayList { "insert into tb_01 (s01,s02,s03,d04) values ('FP-1','垫片','M8',6)" });
            var ds = new Fprint();
            // The aliases give the query's columns the names of hpzl's columns, which ImportRow
            // matches by name.
            foreach (DataRow r in Sub.GetDt("select s01 as bm,s02 as pm,s03 as gg,d04 as cssl from tb_01 where s01='FP-1'").Rows)
                ds.hpzl.ImportRow(r);
            var row = (Fprint.GoodsRow)ds.hpzl.Rows[0];
            Assert.Equal("FP-1", row.Code);
            Assert.Equal("垫片", row.Name);
            // OpeningQuantity comes back as a string, so it is parsed before comparing.
            Assert.Equal(6m, decimal.Parse(row.OpeningQuantity));
        }

        [Fact]
        public void RowMergeView_JoinsARunOfEqualValuesIntoOneCell()
        {
            var grid = new MiNiCK.UI.RowMergeView { AllowUserToAddRows = false };
            grid.Columns.Add("lb", "lb");
            grid.Columns.Add("pm", "pm");
            grid.Rows.Add("A", "x"); grid.Rows.Add("A", "y"); grid.Rows.Add("B", "z");
            grid.MergeColumnNames.Add("lb");
            int first, last;
            // Rows 0 and 1 both hold A in lb, so the range around row 1 is 0..1; row 2's B stands
            // alone, giving 2..2.
            grid.GetMergeRange(0, 1, out first, out last);
            Assert.Equal(0, first); Assert.Equal(1, last);
            grid.GetMergeRange(0, 2, out first, out last);
            Assert.Equal(2, first); Assert.Equal(2, last);
        }
    }
}
