/*
 * Checks that DateRangeParser pulls a year, a year and month, or a month alone only out of text in
 * shapes it recognises, and returns null otherwise. It also checks that Parse reads a bracketed
 * date pair and leaves any missing or unreadable side open.
 */
using System;
using GA.Shared.Utilities;
using Xunit;

namespace Governance.Utilities.Tests
{
    public class DateRangeParserTests
    {
        [Fact]
        public void YearsAndMonthsComeFromMatchingTextOnly()
        {
            Assert.Equal(2023, DateRangeParser.GetYear("FY2023/24"));
            Assert.Null(DateRangeParser.GetYear("FY23"));
            Assert.Equal((2024, 3), DateRangeParser.GetYearMonth("03/2024"));
            Assert.Equal((2024, 3), DateRangeParser.GetYearMonth("Mar 24"));
            // A year-first form is not a recognised shape, so both parts come back null rather
            // than as a partial result.
            Assert.Equal((null, null), DateRangeParser.GetYearMonth("2024-03"));
            Assert.Equal(3, DateRangeParser.GetMonth("Mar"));
            Assert.Null(DateRangeParser.GetMonth("March 2024"));
        }

        [Fact]
        public void RangeReadsBothSidesAndOpensMissingOnes()
        {
            Assert.Equal((new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)), DateRangeParser.Parse("[01/03/2024,31 Mar 2024]"));
            Assert.Equal((new DateTime(2024, 3, 1), new DateTime(2024, 3, 31)), DateRangeParser.Parse("[01/03/2024, 31/03/2024]"));
            // A missing second date means no upper bound, so it becomes MaxValue.
            Assert.Equal((new DateTime(2024, 3, 1), DateTime.MaxValue), DateRangeParser.Parse("[01/03/2024]"));
            // Unreadable text on either side falls back to MinValue or MaxValue instead of
            // throwing.
            Assert.Equal((DateTime.MinValue, DateTime.MaxValue), DateRangeParser.Parse("[soon,later]"));
        }
    }
}
