/*
 * Tests the calendar helpers. They cover stepping forward by business days, counting business and
 * non-business days in a range, listing a year's holidays with weekend ones moved to a weekday,
 * and finding the nth or last weekday of a month.
 */
using System;
using Xunit;

namespace BELMEZA.TOS.Shared.Tests
{
    public class UtilCalendarTests
    {
        [Fact]
        public void BusinessDaysAheadSkipTheWeekend()
        {
            // From a Friday, two business days skip Saturday and Sunday and land on Tuesday. The
            // result is a MM/dd/yyyy string.
            Assert.Equal("12/15/2026", Util.GetDWDDateAfterNBusinessDays(new DateTime(2026, 12, 11), 2));
        }

        [Fact]
        public void BusinessDaysAheadSkipAHolidayWhetherOrNotTheStartHasATime()
        {
            // From a Wednesday, Thursday counts as one, the Friday holiday and the weekend are
            // skipped, and Monday counts as two; the same result with a time of day shows the time
            // is ignored.
            Assert.Equal("12/28/2026", Util.GetDWDDateAfterNBusinessDays(new DateTime(2026, 12, 23), 2));
            Assert.Equal("12/28/2026", Util.GetDWDDateAfterNBusinessDays(new DateTime(2026, 12, 23, 9, 30, 0), 2));
        }

        [Fact]
        public void NextBusinessDateIsALaterWeekdayThatIsNoHoliday()
        {
            // The result depends on today, so the test checks its properties rather than a fixed
            // day.
            DateTime next = Util.GetDWDNextBusinessDate(2);

            Assert.True(next > DateTime.Now);
            Assert.NotEqual(DayOfWeek.Saturday, next.DayOfWeek);
            Assert.NotEqual(DayOfWeek.Sunday, next.DayOfWeek);
            Assert.False(Util.IsDayAHoliday(next.Date));
        }

        [Fact]
        public void RangeCountsIncludeBothEndsAndAddUpToTheDaysInTheRange()
        {
            // Monday 12/21/2026 to Sunday 01/03/2027: Christmas and New Year's Day fall inside.
            DateTime start = new DateTime(2026, 12, 21);
            DateTime end = new DateTime(2027, 1, 3);

            // Of the 14 days, 10 are weekdays and two holidays fall on those weekdays, which
            // leaves 8; the other 6 are four weekend days plus those two holidays.
            Assert.Equal(8, Util.GetBusinessDaysInRange(start, end));
            Assert.Equal(6, Util.GetNonBusinessDaysInRange(start, end));
        }

        [Fact]
        public void RangeWithTheStartAfterTheEndThrows()
        {
            // Assert.Throws matches exactly, so one range method throws ApplicationException and
            // the other throws plain Exception.
            Assert.Throws<ApplicationException>(() => Util.GetBusinessDaysInRange(new DateTime(2026, 12, 2), new DateTime(2026, 12, 1)));
            Assert.Throws<Exception>(() => Util.GetNonBusinessDaysInRange(new DateTime(2026, 12, 2), new DateTime(2026, 12, 1)));
        }

        [Fact]
        public void YearHasElevenHolidaysWithASaturdayHolidayMovedToFriday()
        {
            Assert.Equal(
                new[]
                {
                    new DateTime(2026, 1, 1), new DateTime(2026, 1, 19), new DateTime(2026, 2, 16), new DateTime(2026, 3, 30),
                    new DateTime(2026, 5, 25), new DateTime(2026, 6, 19), new DateTime(2026, 7, 3), new DateTime(2026, 9, 7),
                    new DateTime(2026, 11, 11), new DateTime(2026, 11, 26), new DateTime(2026, 12, 25)
                },
                Util.GetDWDHolidaysForYear(2026));
            Assert.Equal(new[] { new DateTime(2026, 7, 3) }, Util.GetDWDHolidaysByMonthAndYear(7, 2026));
        }

        [Fact]
        public void SundayHolidayMovesToMonday()
        {
            Assert.True(Util.IsDayAHoliday(new DateTime(2027, 7, 5)));
            // Once the holiday moves to Monday, the Sunday itself does not count.
            Assert.False(Util.IsDayAHoliday(new DateTime(2027, 7, 4)));
        }

        [Fact]
        public void NthAndLastWeekdayOfAMonth()
        {
            Assert.Equal(new DateTime(2026, 6, 1), Util.DayOccurrence(2026, 6, DayOfWeek.Monday, 1));
            Assert.Equal(new DateTime(2026, 11, 26), Util.DayOccurrence(2026, 11, DayOfWeek.Thursday, 4));
            Assert.Equal(new DateTime(2026, 8, 31), Util.LastDayOfMonth(2026, 8, DayOfWeek.Monday));
            // May ends on a Sunday here, so the last Monday comes six days before the month's end;
            // August ends on a Monday, which is returned itself.
            Assert.Equal(new DateTime(2026, 5, 25), Util.LastDayOfMonth(2026, 5, DayOfWeek.Monday));
        }
    }
}
