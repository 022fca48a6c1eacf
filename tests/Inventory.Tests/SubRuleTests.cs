/*
 * Pins the input rules and string formats of helper methods in Sub with fixed inputs, without
 * touching forms.
 */
using System;
using System.Data;
using AppData;
using Xunit;

namespace Inventory.Tests
{
    public class SubRuleTests
    {
        /// <summary>
        /// The accepted cases show that a comma group separator also passes, while a second dot, an
        /// inner minus or a letter fails.
        /// </summary>
        [Theory]
        [InlineData("12", true)]
        [InlineData("-3.5", true)]
        [InlineData("1,234.5", true)]
        [InlineData("1.2.3", false)]
        [InlineData("1-2", false)]
        [InlineData("12a", false)]
        public void IsNumberByRegex_AcceptsOnlyOneSignAndOneDot(string text, bool expected)
        {
            Assert.Equal(expected, Sub.IsNumberByRegex(text));
        }

        [Theory]
        [InlineData("", false)]
        [InlineData("-", false)]
        [InlineData("3.25", true)]
        [InlineData("abc", false)]
        public void IsNumber_RejectsEmptyAndLoneMinus(string text, bool expected)
        {
            Assert.Equal(expected, Sub.IsNumber(text));
        }

        [Fact]
        public void DetailSortKey_PutsRowNumberBeforeTheInOutFlag()
        {
            // "B2024010500031" splits into "B202401050003" and its final 1, and row 12, padded to
            // 0012, goes between them.
            Assert.Equal("B20240105000300121", Sub.GetNewDanDetailSortStr("B2024010500031", 12));
        }

        [Fact]
        public void CompareOperator_MapsConditionWords()
        {
            Assert.Equal("not like", Sub.GetCompareOperator("不包含"));
            Assert.Equal(">=", Sub.GetCompareOperator("大于等于"));
            // A word with no mapping yields an empty string.
            Assert.Equal("", Sub.GetCompareOperator("?"));
        }

        [Fact]
        public void JccHzByDt_SumsOpeningAndReceiptsFromMovementRows()
        {
            var dt = new DataTable();
            dt.Columns.Add("d01", typeof(decimal)); dt.Columns.Add("d03", typeof(decimal)); dt.Columns.Add("i02", typeof(int)); dt.Columns.Add("st", typeof(string));
            dt.Rows.Add(3m, 30m, 7, "B00000000000000001");
            dt.Rows.Add(5m, 50m, 7, "B20240105000100011");
            dt.Rows.Add(-2m, -20m, 7, "B20240301000100010");
            // The expected string reads item 7, opening 3 and 30 from the first row, receipts 5
            // and 50 from the January row, no issues, and closing 8 and 80. The March row lies
            // past the range and changes nothing.
            Assert.Equal("7|3|30|5|50|0|0|8|80", Sub.GetJccHzByDt(new DateTime(2024, 1, 1), new DateTime(2024, 1, 31), "7", dt));
        }
    }
}
