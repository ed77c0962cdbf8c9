/*
 * Checks that TSPLParser.DateTimeFormat turns a style name into a US-English date text, and
 * returns an empty string for an unknown style.
 */
using System;
using Customized_Panel.MainView.Label;
using Xunit;

namespace Tests
{
    public class TSPLParserTests
    {
        [Fact]
        public void DateTimeFormat_WritesTheStyleInUsEnglish()
        {
            // 13 December 2026 falls on a Sunday, so "dddd" yields that weekday name and "ddddd"
            // the month/day/year short date.
            var day = new DateTime(2026, 12, 13, 21, 5, 7);
            Assert.Equal("Sunday", TSPLParser.DateTimeFormat("dddd", day));
            Assert.Equal("12/13/2026", TSPLParser.DateTimeFormat("ddddd", day));
            Assert.Equal("", TSPLParser.DateTimeFormat("unknown", day));
        }
    }
}
