/*
 * Calls the tool's input checks directly, without the App fixture: a theory table for the
 * contribution check, where each row gives the expected code first and then the plate kind and the
 * six contribution fields, and a fact for the width check.
 */
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

namespace ApplyTool.Tests
{
    public class CheckTests
    {
        /// <summary>
        /// Most rows change one field of the first row, so each row shows which rule comes first. E
        /// with 1000 and group 3 gives "01". The same row with 1000100, 900 or 1050 gives "19",
        /// "20" or "21". The same fields with plate G give "26".
        /// </summary>
        [Theory]
        // 寄附対象の標板（E, G, I）で証明書番号なし
        [InlineData("01", "E", "1000", "寄附者", "", "住所", "3", "")]
        [InlineData("01", "I", "1000000", "寄附者", "1000001", "住所", "5", "")]
        [InlineData("03", "E", "", "寄附者", "", "住所", "3", "")]
        [InlineData("19", "E", "1000100", "寄附者", "", "住所", "3", "")]
        [InlineData("20", "E", "900", "寄附者", "", "住所", "3", "")]
        [InlineData("21", "E", "1050", "寄附者", "", "住所", "3", "")]
        [InlineData("05", "E", "1000", "", "", "住所", "3", "")]
        [InlineData("06", "E", "1000", "寄附者", "", "", "3", "")]
        [InlineData("07", "E", "1000", "寄附者", "", "住所", "", "")]
        [InlineData("26", "G", "1000", "寄附者", "", "住所", "3", "")]
        // 寄附対象の標板で証明書番号あり
        [InlineData("01", "G", "", "寄附者", "", "", "", "1234567890")]
        [InlineData("02", "G", "1000", "寄附者", "", "", "", "1234567890")]
        [InlineData("09", "G", "", "", "", "", "", "1234567890")]
        [InlineData("10", "G", "", "寄附者", "1000001", "", "", "1234567890")]
        [InlineData("11", "G", "", "寄附者", "", "住所", "", "1234567890")]
        [InlineData("12", "G", "", "寄附者", "", "", "4", "1234567890")]
        // 寄附が不要な標板
        [InlineData("01", "1", "", "", "", "", "", "")]
        [InlineData("13", "F", "", "", "", "", "", "1234567890")]
        [InlineData("02", "F", "1000", "", "", "", "", "")]
        [InlineData("22", "F", "", "寄附者", "", "", "", "")]
        [InlineData("23", "F", "", "", "1000001", "", "", "")]
        [InlineData("24", "F", "", "", "", "住所", "", "")]
        [InlineData("25", "F", "", "", "", "", "3", "")]
        public void ContributionCheckGivesTheFirstRuleThatApplies(string expected, string pkind, string contribution,
            string contributor, string zip, string address, string groupDiv, string certificateNo)
        {
            // The first argument is "1" in every case, so only the other seven values vary.
            Assert.Equal(expected, new InputCheck().ContributionCheck("1", pkind, contribution, contributor, zip, address, groupDiv, certificateNo));
        }

        [Fact]
        public void CheckWidthIncludedTellsHalfFromFullWidth()
        {
            // CheckWidthIncluded tells whether the string holds at least one character of the
            // given width. The ASCII space in "山田 太郎" counts as half width, the ideographic space
            // in the third string does not, and "~ABCｱ" has no full-width character.
            Assert.True(CommonCheck.CheckWidthIncluded("山田 太郎", CommonCheck.FullHalfFlg.Half));
            Assert.True(CommonCheck.CheckWidthIncluded("ﾔﾏﾀﾞ", CommonCheck.FullHalfFlg.Half));
            Assert.False(CommonCheck.CheckWidthIncluded("山田　太郎ヤマダ", CommonCheck.FullHalfFlg.Half));
            Assert.True(CommonCheck.CheckWidthIncluded("ABC１", CommonCheck.FullHalfFlg.Full));
            Assert.False(CommonCheck.CheckWidthIncluded("~ABCｱ", CommonCheck.FullHalfFlg.Full));
        }
    }
}
