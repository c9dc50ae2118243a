/*
 * Turns loosely formatted text into years, months and date ranges, and returns null or open-ended
 * bounds instead of throwing when the text does not parse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Governance.Utilities.Constants;

namespace GA.Shared.Utilities
{
    public static class DateRangeParser
    {
        public static int? GetYear(string str)
        {
            // Takes the first four-digit run anywhere in the text, so "ab 12345" gives 1234. With
            // no run the match value is empty, TryParse fails and the method returns null.
            var yearMatch = Regex.Match(str, @"\d{4}");
            int yearInt;
            if (!int.TryParse(yearMatch.Value, out yearInt))
                return null;
            return yearInt;
        }

        public static (int? year, int? month) GetYearMonth(string str)
        {
            DateTime date;
            // Accepts a numeric or abbreviated month with a two- or four-digit year. Because of
            // the invariant culture, month names must be English abbreviations.
            if (!DateTime.TryParseExact(str, new[] { "MM/yyyy", "MM/yy", "MMM yyyy", "MMM yy" }, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out date))
            {
                return (null, null);
            }

            return (date.Year, date.Month);
        }

        public static int? GetMonth(string str)
        {
            DateTime date;
            if (!DateTime.TryParseExact(str, new[] { "MMM" }, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out date))
            {
                return null;
            }

            return date.Month;
        }

        /// <summary>
        /// Expects "[from, to]" with optional brackets. Each side first tries the fixed formats,
        /// then DateTime.TryParse in the current culture. A missing or unparseable start becomes
        /// DateTime.MinValue and a missing or unparseable end becomes DateTime.MaxValue, so
        /// one-sided ranges stay open. A null argument throws.
        /// </summary>
        public static (DateTime? dateFrom, DateTime? dateTo) Parse(string dateRange)
        {
            DateTime from = DateTime.Now;
            DateTime to = DateTime.Now;

            var parts = dateRange.Trim('[', ']').Split(',', StringSplitOptions.TrimEntries);
            var fromIsOk = parts.Any() && DateTime.TryParseExact(parts[0],
                new[] { "dd/MM/yyyy", "dd/MM/yy", "dd MMM yy", "dd MMM yyyy", DateFormats.ShortDateFormat }, CultureInfo.InvariantCulture, DateTimeStyles.None, out from);
            if (!fromIsOk)
                fromIsOk = (parts.Any() && DateTime.TryParse(parts[0], out from));

            var toIsOk = parts.Length > 1 && DateTime.TryParseExact(parts[1],
                new[] { "dd/MM/yyyy", "dd/MM/yy", "dd MMM yy", "dd MMM yyyy", DateFormats.ShortDateFormat }, CultureInfo.InvariantCulture, DateTimeStyles.None, out to);
            if (!toIsOk)
                toIsOk = (parts.Length > 1 && DateTime.TryParse(parts[1], out to));

            return (fromIsOk ? from : DateTime.MinValue, toIsOk ? to : DateTime.MaxValue);
        }
    }
}
