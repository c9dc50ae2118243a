/*
 * Builds NPOI cell styles, fonts and cells for .xlsx workbooks. Each style or font factory adds a
 * new object to the workbook it is given, and callers pass the returned style to the cell helpers,
 * which create the cell, set its value and style, and can set the column width. StyleSettings
 * describes a style as plain values with value equality, and CreateCellStyle(workbook,
 * StyleSettings) turns it into a workbook style. The factories cast to XSSF types, so they need an
 * XSSF workbook, and an HSSF one throws InvalidCastException.
 */
using System;
using System.Drawing;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Governance.Utilities.Excel
{
    public static class ExcelGenerator
    {
        /// <summary>
        /// Heading style: a fixed RGB solid fill, centred text unless horzAlignment is given, and
        /// thin black borders. When no font is passed it gets a new bold 20-point Arial font.
        /// noFill only turns the fill pattern off, and the colour is still set.
        /// </summary>
        public static ICellStyle CreateHeadingCellStyle(IWorkbook workbook, HorizontalAlignment? horzAlignment = null, IFont font = null, bool noFill = false, 
            bool? wrap = null)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.SetFillForegroundColor(new XSSFColor(Color.FromArgb(204, 215, 234)));
            cellStyle.FillPattern = noFill ? FillPattern.NoFill : FillPattern.SolidForeground;
            cellStyle.Alignment = horzAlignment ?? HorizontalAlignment.Center;
            cellStyle.VerticalAlignment = VerticalAlignment.Center;
            
            // A font passed in is shared by reference, so any later change to it alters every
            // style that uses it.
            if (font == null)
            {
                font = workbook.CreateFont();
                font.FontName = "Arial";
                font.FontHeightInPoints = 20;
                font.IsBold = true;
            }
            cellStyle.SetFont(font);
            
            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.BottomBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.LeftBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.RightBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.TopBorderColor = HSSFColor.Black.Index;

            // Null leaves WrapText at the style default, and only an explicit true or false
            // changes it.
            if (wrap != null)
            {
                cellStyle.WrapText = wrap.Value;
            }
            return cellStyle;
        }

        /// <summary>
        /// Subheading style with its own fixed fill, centred text, thin borders and a new bold font
        /// on each call: 16 points unless customFontSize is given, in customFontName.
        /// </summary>
        public static ICellStyle CreateSubheadingCellStyle(IWorkbook workbook, short? customFontSize = null, string customFontName = "Arial", bool? wrap = null)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.SetFillForegroundColor(new XSSFColor(Color.FromArgb(220, 223, 229)));
            cellStyle.FillPattern = FillPattern.SolidForeground;
            cellStyle.Alignment = HorizontalAlignment.Center;
            cellStyle.VerticalAlignment = VerticalAlignment.Center;

            var font = workbook.CreateFont();
            font.FontName = customFontName;
            font.FontHeightInPoints = customFontSize ?? 16;
            font.IsBold = true;
            cellStyle.SetFont(font);

            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.BottomBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.LeftBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.RightBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.TopBorderColor = HSSFColor.Black.Index;

            if (wrap != null)
            {
                cellStyle.WrapText = wrap.Value;
            }
            return cellStyle;
        }

        /// <summary>
        /// Marker style: a solid RGB fill with thin borders in a second RGB colour, set as
        /// XSSFColor objects rather than indexed colours. It sets no font and no alignment.
        /// </summary>
        public static ICellStyle CreateMarkerCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.SetFillForegroundColor(new XSSFColor(Color.FromArgb(224, 89, 134)));
            cellStyle.FillPattern = FillPattern.SolidForeground;
            var borderColor = new XSSFColor(Color.FromArgb(224, 0, 74));
            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.SetBottomBorderColor(borderColor);
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.SetLeftBorderColor(borderColor);
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.SetRightBorderColor(borderColor);
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.SetTopBorderColor(borderColor);
            return cellStyle;
        }

        /// <summary>
        /// Carries only a 14-point Arial font, with no fill, borders or alignment, unlike
        /// CreateHeadingCellStyle.
        /// </summary>
        public static ICellStyle CreateColumnHeadingCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            var font = workbook.CreateFont();
            font.FontName = "Arial";
            font.FontHeightInPoints = 14;
            cellStyle.SetFont(font);
            return cellStyle;
        }

        /// <summary>
        /// Same as the column heading style but at 12 points.
        /// </summary>
        public static ICellStyle CreateColumnSubheadingCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            var font = workbook.CreateFont();
            font.FontName = "Arial";
            font.FontHeightInPoints = 12;
            cellStyle.SetFont(font);
            return cellStyle;
        }

        /// <summary>
        /// Sets wrapping only, so cells keep the workbook default font and have no borders.
        /// </summary>
        public static ICellStyle CreateColumnWrapCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.WrapText = true;
            return cellStyle;
        }

        /// <summary>
        /// Returns a font, not a style. Apply it through CreateCellStyle(workbook, font) or pass it
        /// as the heading style font. The height is 10 points by default.
        /// </summary>
        public static XSSFFont CreateColumnBoldFont(IWorkbook workbook, int fontHeightInPoinst = 10)
        {
            var font = (XSSFFont)workbook.CreateFont();
            font.FontName = "Arial";
            font.IsBold = true;
            font.FontHeightInPoints = fontHeightInPoinst;
            return font;
        }

        public static XSSFFont CreateColumnSmallFont(IWorkbook workbook)
        {
            var font = (XSSFFont)workbook.CreateFont();
            font.FontName = "Arial";
            font.FontHeightInPoints = 8;
            return font;
        }

        /// <summary>
        /// A null font falls back to CreteDefautltFont, so the style then gets a newly created
        /// 11-point font.
        /// </summary>
        public static ICellStyle CreateCellStyle(IWorkbook workbook, IFont font)
        {
            var cellSyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellSyle.SetFont(font ?? CreteDefautltFont(workbook));
            return cellSyle;
        }

        /// <summary>
        /// Sets only the height, so the font name stays at the library default rather than Arial.
        /// </summary>
        public static XSSFFont CreteDefautltFont(IWorkbook workbook)
        {
            var font = (XSSFFont)workbook.CreateFont();
            font.FontHeightInPoints = 11;
            return font;
        }

        /// <summary>
        /// Writes the value as a string cell, so numbers passed as text stay text in Excel.
        /// </summary>
        public static ICell CreateCell(IRow row, int columnIndex, ICellStyle style, string cellValue)
        {
            var cell = row.CreateCell(columnIndex);
            cell.CellStyle = style;

            cell.SetCellValue(cellValue);

            return cell;
        }

        /// <summary>
        /// Merges count cells across one row starting at columnIndex; for example, row 2, column 3
        /// and count 4 merge columns 3 to 6. A count of 1 or less adds no region.
        /// </summary>
        public static void MergeColumns(ISheet sheet, int rowIndex, int columnIndex, int count)
        {
            if (count > 1)
            {
                sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, columnIndex, columnIndex + count - 1));
            }
        }

        /// <summary>
        /// Makes a text cell that opens url when clicked. The style is not changed to look like a
        /// link, so pair it with CreateHyperLinkCellStyle. columnWidth is in 1/256ths of a
        /// character width and applies to the whole column.
        /// </summary>
        public static void AddStyleAndValueToRowHyperLink(ISheet sheet, IRow row, ICellStyle style,
            int columnIndex, string columnValue, string url, int? columnWidth)
        {
            var cell = row.CreateCell(columnIndex);
            cell.SetCellValue(columnValue);
            cell.Hyperlink = new XSSFHyperlink(HyperlinkType.Url);
            cell.Hyperlink.Address = url;
            cell.CellStyle = style;

            if (columnWidth.HasValue)
                sheet.SetColumnWidth(columnIndex, columnWidth.Value);
        }
        
        /// <summary>
        /// Same as the hyperlink variant but without the link; a null width leaves the column width
        /// unchanged.
        /// </summary>
        public static void AddStyleAndValueToRow(ISheet sheet, IRow row, ICellStyle style,
            int columnIndex, string columnValue, int? columnWidth)
        {
            var cell = row.CreateCell(columnIndex);
            cell.SetCellValue(columnValue);
            cell.CellStyle = style;

            if (columnWidth.HasValue)
                sheet.SetColumnWidth(columnIndex, columnWidth.Value);
        }

        /// <summary>
        /// Excel stores a DateTime as a serial number, so the style passed in needs a date data
        /// format or the cell shows a plain number.
        /// </summary>
        public static void AddStyleAndValueToRow(ISheet sheet, IRow row, ICellStyle style,
            int columnIndex, DateTime columnValue, int? columnWidth)
        {
            var cell = row.CreateCell(columnIndex);
            cell.SetCellValue(columnValue);
            cell.CellStyle = style;

            if (columnWidth.HasValue)
                sheet.SetColumnWidth(columnIndex, columnWidth.Value);
        }

        /// <summary>
        /// Thin black borders on all four sides, with no font or fill. CreateHyperLinkCellStyle
        /// builds on this style.
        /// </summary>
        public static ICellStyle CreateRegularCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.BottomBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.LeftBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.RightBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.TopBorderColor = HSSFColor.Black.Index;

            return cellStyle;
        }

        /// <summary>
        /// Same borders as CreateRegularCellStyle, with wrapping turned on.
        /// </summary>
        public static ICellStyle CreateTextWrapRegularCellStyle(IWorkbook workbook)
        {
            var cellStyle = (XSSFCellStyle)workbook.CreateCellStyle();
            cellStyle.BorderBottom = BorderStyle.Thin;
            cellStyle.BottomBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderLeft = BorderStyle.Thin;
            cellStyle.LeftBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderRight = BorderStyle.Thin;
            cellStyle.RightBorderColor = HSSFColor.Black.Index;
            cellStyle.BorderTop = BorderStyle.Thin;
            cellStyle.TopBorderColor = HSSFColor.Black.Index;
            cellStyle.WrapText = true;
            return cellStyle;
        }
        
        /// <summary>
        /// Bordered style with a blue, single-underlined 11-point font, matching cells filled by
        /// AddStyleAndValueToRowHyperLink.
        /// </summary>
        public static ICellStyle CreateHyperLinkCellStyle(IWorkbook workbook)
        {
            var cellStyle = CreateRegularCellStyle(workbook);
            
            var font = CreteDefautltFont(workbook);
            font.Color = IndexedColors.Blue.Index;
            font.Underline = FontUnderlineType.Single;
            cellStyle.SetFont(font);
            
            return cellStyle;
        }
        
        /// <summary>
        /// Value description of a style for CreateCellStyle(workbook, StyleSettings). Value
        /// equality lets it key a dictionary so that equal settings reuse one workbook style. The
        /// properties are settable, so changing one after the object is used as a key breaks
        /// lookups.
        /// </summary>
        public class StyleSettings
        {
            public bool IsBold { get; set; }
            public bool WrapText { get; set; }
            public short? FontSize { get; set; }
            public int DecimalPlaces { get; set; }
            /// <summary>
            /// 1 means centre, 2 means right, and any other value means left.
            /// </summary>
            public int TextAlign { get; set; }
            /// <summary>
            /// 1 means centre, 2 means bottom, and any other value means top.
            /// </summary>
            public int VerticalAlign { get; set; }
            /// <summary>
            /// Any string that System.Drawing.ColorConverter accepts, such as a colour name or
            /// #RRGGBB; null or empty means no fill.
            /// </summary>
            public string BackgroundColor { get; set; }
            public string FontName { get; set; }

            /// <summary>
            /// Compares all eight properties; strings compare ordinally, and two nulls count as
            /// equal.
            /// </summary>
            protected bool Equals(StyleSettings other)
            {
                return IsBold == other.IsBold && WrapText == other.WrapText && FontSize == other.FontSize && DecimalPlaces == other.DecimalPlaces && 
                       TextAlign == other.TextAlign && VerticalAlign == other.VerticalAlign && string.Equals(BackgroundColor, other.BackgroundColor) && string.Equals(FontName, other.FontName);
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                // Exact type check, so a derived instance never equals a base one.
                if (obj.GetType() != GetType()) return false;
                return Equals((StyleSettings)obj);
            }

            /// <summary>
            /// Combines seven properties and leaves WrapText out, which still gives equal objects
            /// equal hashes. unchecked lets the multiply by 397 wrap on overflow instead of
            /// throwing.
            /// </summary>
            public override int GetHashCode()
            {
                unchecked
                {
                    var hashCode = IsBold.GetHashCode();
                    hashCode = (hashCode * 397) ^ DecimalPlaces;
                    hashCode = (hashCode * 397) ^ TextAlign;
                    hashCode = (hashCode * 397) ^ FontSize.GetHashCode();
                    hashCode = (hashCode * 397) ^ VerticalAlign;
                    hashCode = (hashCode * 397) ^ (BackgroundColor != null ? BackgroundColor.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (FontName != null ? FontName.GetHashCode() : 0);
                    return hashCode;
                }
            }
        }

        /// <summary>
        /// Makes a new style and font on every call. For example, FontSize null and FontName empty
        /// give an 11-point font with the default name, and TextAlign 2 with VerticalAlign 0 gives
        /// right and top alignment.
        /// </summary>
        public static ICellStyle CreateCellStyle(IWorkbook workbook, StyleSettings styleSettings)
        {
            var cellSyle = (XSSFCellStyle)workbook.CreateCellStyle();
            
            var font = CreteDefautltFont(workbook);
            font.IsBold = styleSettings.IsBold;
            font.FontHeightInPoints = styleSettings.FontSize ?? font.FontHeightInPoints;
            font.FontName = !string.IsNullOrEmpty(styleSettings.FontName) ? styleSettings.FontName : font.FontName;

            // Zero decimal places applies the "0" format, so 2.6 shows as 3; any other value
            // leaves the data format as created.
            if (styleSettings.DecimalPlaces == 0)
            {
                cellSyle.DataFormat = workbook.CreateDataFormat().GetFormat("0");
            }

            // A background colour also adds hair-thin dark grey borders, and without one the style
            // has neither fill nor borders. A colour string ColorConverter cannot parse makes it
            // throw.
            if (!string.IsNullOrEmpty(styleSettings.BackgroundColor))
            {
                cellSyle.SetFillForegroundColor(new XSSFColor((Color)new ColorConverter().ConvertFromString(styleSettings.BackgroundColor)));
                cellSyle.BorderBottom = BorderStyle.Hair;
                cellSyle.BottomBorderColor = IndexedColors.Grey80Percent.Index;
                cellSyle.BorderLeft = BorderStyle.Hair;
                cellSyle.LeftBorderColor = IndexedColors.Grey80Percent.Index;
                cellSyle.BorderRight = BorderStyle.Hair;
                cellSyle.RightBorderColor = IndexedColors.Grey80Percent.Index;
                cellSyle.BorderTop = BorderStyle.Hair;
                cellSyle.TopBorderColor = IndexedColors.Grey80Percent.Index;
                cellSyle.FillPattern = FillPattern.SolidForeground;
            }
            
            cellSyle.Alignment = styleSettings.TextAlign == 1 ? HorizontalAlignment.Center : styleSettings.TextAlign == 2 ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            cellSyle.VerticalAlignment = styleSettings.VerticalAlign == 1 ? VerticalAlignment.Center : styleSettings.VerticalAlign == 2 ? VerticalAlignment.Bottom : VerticalAlignment.Top;
            cellSyle.WrapText = styleSettings.WrapText;
            cellSyle.SetFont(font);
            return cellSyle;
        }
    }
}
