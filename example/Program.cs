/*
 * Builds a one-sheet workbook and writes it to the path given as the first command-line argument.
 * The sheet holds a merged heading, a row with text, a date and a hyperlink, and a highlighted
 * cell. The program then prints what the query-string, where-filter, date-range, colour and
 * property helpers return. Each style helper takes the workbook that the styled cell belongs to,
 * and styles are built before the cells that use them are written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GA.Shared.Utilities;
using Governance.Utilities;
using Governance.Utilities.Excel;
using Governance.Utilities.Extensions;
using Governance.Utilities.SmartEnums;
using NPOI.XSSF.UserModel;

var workbook = new XSSFWorkbook();
var sheet = workbook.CreateSheet("Report");

var heading = sheet.CreateRow(0);
ExcelGenerator.CreateCell(heading, 0, ExcelGenerator.CreateHeadingCellStyle(workbook), "Governance report");
// Merges three columns of row 0 starting at column 0, so the heading spans A1:C1, which is the
// region the generator tests read back.
ExcelGenerator.MergeColumns(sheet, 0, 0, 3);

var row = sheet.CreateRow(1);
ExcelGenerator.AddStyleAndValueToRow(sheet, row, ExcelGenerator.CreateSubheadingCellStyle(workbook), 0, "Centres", 5120);
var dateStyle = ExcelGenerator.CreateRegularCellStyle(workbook);
// The date format is set on the style, not the cell, so without it the date would show as Excel's
// plain serial number.
dateStyle.DataFormat = workbook.CreateDataFormat().GetFormat("dd MMM yyyy");
ExcelGenerator.AddStyleAndValueToRow(sheet, row, dateStyle, 1, new DateTime(2024, 3, 1), 3840);
ExcelGenerator.AddStyleAndValueToRowHyperLink(sheet, row, ExcelGenerator.CreateHyperLinkCellStyle(workbook), 2,
    "Details", "https://example.com/centres", null);
var highlighted = new ExcelGenerator.StyleSettings { BackgroundColor = "#FFEB9C", IsBold = true };
ExcelGenerator.CreateCell(sheet.CreateRow(2), 0, ExcelGenerator.CreateCellStyle(workbook, highlighted), "Due");

// With no argument, args[0] throws before any file is created. An existing file at that path is
// overwritten, and the using block closes it after Write.
using (var file = File.Create(args[0]))
{
    workbook.Write(file);
}
Console.WriteLine($"Wrote {args[0]}");

Console.WriteLine("api/centres".WithWOSTQueryParameters("Name == \"A&B\"", "Name", 0, 20));
Console.WriteLine("(Name == null ? \"\" : Name).ToLower().Contains(\"ab\".ToLower())"
    .ConvertWhereFilters(new Dictionary<string, string> { ["Name"] = "CentreName" }));
// Each side of the bracketed pair can be in slash form or short-month-name form, and both come
// back as DateTime values.
var (from, to) = DateRangeParser.Parse("[01/03/2024,31 Mar 2024]");
Console.WriteLine($"{from:yyyy-MM-dd} to {to:yyyy-MM-dd}");
Console.WriteLine(UiColor.FromValue("#FF962D").Name);
Console.WriteLine(highlighted.GetPropertyValue("BackgroundColor"));
