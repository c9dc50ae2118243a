/*
 * Tests ExcelGenerator by building workbooks in memory and, where layout matters, writing and
 * re-reading them so the assertions see what a saved file would hold. The tests cover merges,
 * heading fonts, column widths, date cells and hyperlinks. They then cover how StyleSettings maps
 * onto fills, borders, alignment, fonts, wrapping and number formats, and its value equality.
 */
using System;
using System.IO;
using Governance.Utilities.Excel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace Governance.Utilities.Tests
{
    public class ExcelGeneratorTests
    {
        /// <summary>
        /// Serialises the workbook to bytes and opens a new one from them, so only what survives
        /// the xlsx format is checked. ToArray copies the buffer, so disposing the first stream
        /// does not affect the second.
        /// </summary>
        private static XSSFWorkbook RoundTrip(XSSFWorkbook workbook)
        {
            using var stream = new MemoryStream();
            workbook.Write(stream);
            return new XSSFWorkbook(new MemoryStream(stream.ToArray()));
        }

        [Fact]
        public void WrittenSheetKeepsStylesMergeHyperlinkAndWidth()
        {
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("Report");
            var row = sheet.CreateRow(0);
            ExcelGenerator.CreateCell(row, 0, ExcelGenerator.CreateHeadingCellStyle(workbook), "Heading");
            ExcelGenerator.MergeColumns(sheet, 0, 0, 3);
            // A merge spanning a single column is expected to add no region, since only one merged
            // region is read back.
            ExcelGenerator.MergeColumns(sheet, 0, 3, 1);
            var regular = ExcelGenerator.CreateRegularCellStyle(workbook);
            // Widths are in 1/256ths of a character, so 5120 makes column 3 twenty characters
            // wide.
            ExcelGenerator.AddStyleAndValueToRow(sheet, row, regular, 3, "Text", 5120);
            // A null width leaves column 4 at the sheet default, which is checked against
            // DefaultColumnWidth * 256 below.
            ExcelGenerator.AddStyleAndValueToRow(sheet, row, regular, 4, new DateTime(2024, 3, 1), null);
            ExcelGenerator.AddStyleAndValueToRowHyperLink(sheet, row, ExcelGenerator.CreateHyperLinkCellStyle(workbook),
                5, "Link", "https://example.com/a", null);

            var read = RoundTrip(workbook).GetSheetAt(0);

            Assert.Equal(1, read.NumMergedRegions);
            Assert.Equal("A1:C1", read.GetMergedRegion(0).FormatAsString());
            var readRow = read.GetRow(0);
            var font = readRow.GetCell(0).CellStyle.GetFont(read.Workbook);
            Assert.True(font.IsBold);
            // The heading style must come back bold, 20 point and Arial after the round trip.
            Assert.Equal(20, font.FontHeightInPoints);
            Assert.Equal("Arial", font.FontName);
            Assert.Equal(5120, read.GetColumnWidth(3));
            Assert.Equal(sheet.DefaultColumnWidth * 256, read.GetColumnWidth(4));
            Assert.Equal(new DateTime(2024, 3, 1), readRow.GetCell(4).DateCellValue);
            Assert.Equal("https://example.com/a", readRow.GetCell(5).Hyperlink.Address);
            Assert.Equal(FontUnderlineType.Single, readRow.GetCell(5).CellStyle.GetFont(read.Workbook).Underline);
        }

        [Theory]
        [InlineData("#FFEB9C", new byte[] { 0xFF, 0xEB, 0x9C })]
        [InlineData("Red", new byte[] { 0xFF, 0x00, 0x00 })]
        public void BackgroundColorGivesSolidFillWithHairBorders(string color, byte[] rgb)
        {
            // Both a hex code and a colour name become a solid foreground fill, and setting any
            // background colour also adds hair borders on the top and bottom.
            var style = (XSSFCellStyle)ExcelGenerator.CreateCellStyle(new XSSFWorkbook(),
                new ExcelGenerator.StyleSettings { BackgroundColor = color });

            Assert.Equal(rgb, style.FillForegroundXSSFColor.RGB);
            Assert.Equal(FillPattern.SolidForeground, style.FillPattern);
            Assert.Equal(BorderStyle.Hair, style.BorderBottom);
            Assert.Equal(BorderStyle.Hair, style.BorderTop);
        }

        [Fact]
        public void UnknownBackgroundColorThrows()
        {
            // A colour that is neither a hex code nor a known name throws ArgumentException rather
            // than falling back to no fill.
            Assert.Throws<ArgumentException>(() => ExcelGenerator.CreateCellStyle(new XSSFWorkbook(),
                new ExcelGenerator.StyleSettings { BackgroundColor = "NoSuchColour" }));
        }

        [Theory]
        [InlineData(0, HorizontalAlignment.Left, VerticalAlignment.Top)]
        [InlineData(1, HorizontalAlignment.Center, VerticalAlignment.Center)]
        [InlineData(2, HorizontalAlignment.Right, VerticalAlignment.Bottom)]
        public void AlignCodesMapAsDocumented(int code, HorizontalAlignment horizontal, VerticalAlignment vertical)
        {
            // One integer drives both axes: 0 gives left and top, 1 gives centre, and 2 gives
            // right and bottom. With no BackgroundColor the style keeps no fill.
            var style = ExcelGenerator.CreateCellStyle(new XSSFWorkbook(),
                new ExcelGenerator.StyleSettings { TextAlign = code, VerticalAlign = code });

            Assert.Equal(horizontal, style.Alignment);
            Assert.Equal(vertical, style.VerticalAlignment);
            Assert.Equal(FillPattern.NoFill, style.FillPattern);
        }

        [Fact]
        public void SettingsShapeFontWrapAndNumberFormat()
        {
            var workbook = new XSSFWorkbook();
            var whole = ExcelGenerator.CreateCellStyle(workbook, new ExcelGenerator.StyleSettings
                { IsBold = true, FontSize = 14, FontName = "Calibri", WrapText = true });
            var decimals = ExcelGenerator.CreateCellStyle(workbook, new ExcelGenerator.StyleSettings { DecimalPlaces = 2 });

            var font = whole.GetFont(workbook);
            Assert.True(font.IsBold);
            Assert.Equal(14, font.FontHeightInPoints);
            Assert.Equal("Calibri", font.FontName);
            Assert.True(whole.WrapText);
            // With DecimalPlaces unset the style gets the "0" format, while DecimalPlaces = 2
            // gives General. An unset FontSize comes out as 11 points.
            Assert.Equal("0", whole.GetDataFormatString());
            Assert.Equal("General", decimals.GetDataFormatString());
            Assert.Equal(11, decimals.GetFont(workbook).FontHeightInPoints);
        }

        [Fact]
        public void EqualSettingsShareEqualityAndHash()
        {
            // Settings that differ only in WrapText must compare unequal, so every field, WrapText
            // included, takes part in Equals. Equal settings must also produce equal hash codes.
            ExcelGenerator.StyleSettings Make(bool wrap) => new ExcelGenerator.StyleSettings
                { IsBold = true, FontSize = 12, DecimalPlaces = 2, TextAlign = 1, VerticalAlign = 2, BackgroundColor = "Red", FontName = "Arial", WrapText = wrap };

            Assert.Equal(Make(false), Make(false));
            Assert.Equal(Make(false).GetHashCode(), Make(false).GetHashCode());
            Assert.NotEqual(Make(false), Make(true));
        }
    }
}
