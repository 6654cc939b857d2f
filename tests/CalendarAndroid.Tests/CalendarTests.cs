/*
 * Checks the three month calendars by tapping their hybrid: routes through App and Device, then
 * reading the Calendar(...) script that each calendar activity last ran on its page. Arguments
 * splits that script into its quoted values. SaturdayFirst turns a weekday into the first-day
 * column the scripts carry. The tests can then compare each value with what DateTime,
 * UmAlQuraCalendar or PersianCalendar give for the same month. Several tests tap left before now,
 * so now has to bring the calendar back from another month rather than just repeat what was
 * already on screen.
 */
using System;
using System.Globalization;
using System.Text.RegularExpressions;
using CalendarAndroid.Activities;
using StandIn;
using Xunit;

namespace CalendarAndroid.Tests
{
    /// <summary>The three month calendars: the Calendar(...) call each activity runs on its page.</summary>
    public class CalendarTests
    {
        /// <summary>
        /// Takes the text between Calendar( and ); trims the outer quotes and splits on ','. For
        /// Calendar('1448','Ragab','07','3','4-07-1448'); that gives five values. A script that is
        /// not a Calendar call gives a single empty string. The tests read index 0 as the year, 1
        /// as the month name, 2 as the two-digit month, 3 as the first-day column, 4 as today and 5
        /// as the day count.
        /// </summary>
        static string[] Arguments(string script) => Regex.Match(script, @"^Calendar\((.*)\);$").Groups[1].Value.Trim('\'').Split("','");

        /// <summary>
        /// Moves Saturday to 0: Saturday (6) gives 0, Sunday (0) gives 1 and Friday (5) gives 6.
        /// The result is the column of a month's first day in a week that starts on Saturday.
        /// </summary>
        static int SaturdayFirst(DayOfWeek day) => ((int)day + 1) % 7;

        [Fact]
        public void GregorianNowAnswersThisMonth()
        {
            DateTime now = DateTime.Now;
            // Going left first means now must return from the previous month instead of leaving
            // the launch month in place.
            App.Open("hybrid:index_inner?ar", "hybrid:taqweem_melady", "hybrid:Right_Left_Cal_melady?left", "hybrid:Right_Left_Cal_melady?now");

            // The expected values are the year, the Arabic month name, the two-digit month, the
            // first-day column, today as d-MM-yyyy with an unpadded day, and the month's day
            // count.
            Assert.Equal(new[]
            {
                now.ToString("yyyy", CultureInfo.InvariantCulture), now.ToString("MMMM", new CultureInfo("ar-EG")), now.ToString("MM", CultureInfo.InvariantCulture),
                SaturdayFirst(new DateTime(now.Year, now.Month, 1).DayOfWeek).ToString(), now.ToString("d-MM-yyyy", CultureInfo.InvariantCulture),
                DateTime.DaysInMonth(now.Year, now.Month).ToString()
            }, Arguments(App.LastScript));
        }

        [Fact]
        public void GregorianPagesByMonthAndJumpsToAMonthInEnglish()
        {
            DateTime now = DateTime.Now;
            // Starting from the current month, right should show the next one.
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:taqweem_melady", "hybrid:Right_Left_Cal_melady?right");
            Assert.Equal(now.AddMonths(1).ToString("MM"), Arguments(App.LastScript)[2]);

            // From next month, two lefts land on the month before the current one.
            Device.Tap("hybrid:Right_Left_Cal_melady?left");
            Device.Tap("hybrid:Right_Left_Cal_melady?left");
            Assert.Equal(now.AddMonths(-1).ToString("MM"), Arguments(App.LastScript)[2]);

            // A bare month number jumps to that month of the current year; March's day count is
            // 31.
            Device.Tap("hybrid:Right_Left_Cal_melady?3");
            var march = Arguments(App.LastScript);
            Assert.Equal(new[] { now.Year.ToString(), "March", "03", SaturdayFirst(new DateTime(now.Year, 3, 1).DayOfWeek).ToString() }, march[..4]);
            Assert.Equal("31", march[5]);

            // Counts the empty day cells in the page's grid. Every month's first-day column plus
            // its day count must fit in them; for example, 31 days starting in column 6 need 37
            // cells.
            int cells = Regex.Matches(App.Page, @"<td>\s*<i></i>\s*</td>").Count;
            for (int month = 1; month <= 12; month++)
            {
                Device.Tap("hybrid:Right_Left_Cal_melady?" + month);
                var args = Arguments(App.LastScript);
                Assert.True(cells >= int.Parse(args[3]) + int.Parse(args[5]), $"month {month}: {cells} cells");
            }
        }

        [Fact]
        public void LunarHijriNowAnswersThisHijriMonth()
        {
            var hijri = new UmAlQuraCalendar();
            DateTime now = DateTime.Now;
            App.Open("hybrid:index_inner?ar", "hybrid:taqweem_qamary", "hybrid:Right_Left_Cal_qamar?left", "hybrid:Right_Left_Cal_qamar?now");

            var args = Arguments(App.LastScript);
            // Five values: unlike the Gregorian call, the Hijri one carries no day count.
            Assert.Equal(5, args.Length);
            Assert.Equal(hijri.GetYear(now).ToString(), args[0]);
            Assert.Equal(now.ToString("MMMM", new CultureInfo("ar-SA")), args[1]);
            Assert.Equal(hijri.GetMonth(now).ToString("00"), args[2]);
            Assert.Equal(SaturdayFirst(hijri.ToDateTime(hijri.GetYear(now), hijri.GetMonth(now), 1, 0, 0, 0, 0).DayOfWeek).ToString(), args[3]);
            // Today is written day-MM-year with the day unpadded, as in 4-07-1448.
            Assert.Equal(hijri.GetDayOfMonth(now) + "-" + hijri.GetMonth(now).ToString("00") + "-" + hijri.GetYear(now), args[4]);
        }

        [Fact]
        public void LunarHijriThirtyTapsRightStepThroughConsecutiveMonths()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:taqweem_qamary", "hybrid:Right_Left_Cal_qamar?now");
            var shown = Arguments(App.LastScript);
            // The loop tracks the expected month. For month 12, month / 12 adds 1 to the year and
            // the month wraps to 1, so 12/1447 becomes 01/1448. Any other month adds 0 and steps
            // by one. Thirty taps cross at least two year ends.
            int year = int.Parse(shown[0]), month = int.Parse(shown[2]);

            for (int tap = 0; tap < 30; tap++)
            {
                Device.Tap("hybrid:Right_Left_Cal_qamar?right");
                year += month / 12;
                month = month % 12 + 1;
                shown = Arguments(App.LastScript);
                Assert.Equal((year.ToString(), month.ToString("00")), (shown[0], shown[2]));
            }
        }

        [Fact]
        public void LunarHijriMonthOfYearShowsThatMonth()
        {
            // 3/1448 names both the month and the Hijri year; in English the month comes back as
            // Rabi al-awal.
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:taqweem_qamary", "hybrid:Right_Left_Cal_qamar?3/1448");

            var args = Arguments(App.LastScript);
            Assert.Equal(new[] { "1448", "Rabi al-awal", "03" }, args[..3]);
            Assert.Equal(SaturdayFirst(new UmAlQuraCalendar().ToDateTime(1448, 3, 1, 0, 0, 0, 0).DayOfWeek).ToString(), args[3]);
        }

        [Fact]
        public void SolarHijriNowAnswersThisMonth()
        {
            var persian = new PersianCalendar();
            DateTime now = DateTime.Now;
            App.Open("hybrid:index_inner?ar", "hybrid:taqweem_shamsy", "hybrid:Right_Left_Cal_shams?left", "hybrid:Right_Left_Cal_shams?now");

            Assert.Equal(new[] { persian.GetYear(now).ToString(), persian.GetMonth(now).ToString("00") },
                new[] { Arguments(App.LastScript)[0], Arguments(App.LastScript)[2] });
            // Today is day-MM-year, with only the month padded.
            Assert.Equal(persian.GetDayOfMonth(now) + "-" + persian.GetMonth(now).ToString("00") + "-" + persian.GetYear(now), Arguments(App.LastScript)[4]);
        }

        [Fact]
        public void SolarHijriMonthNumberAndRightAcrossTheYearsEnd()
        {
            var persian = new PersianCalendar();
            int year = persian.GetYear(DateTime.Now);
            // A bare 11 shows month 11 of the current Solar Hijri year.
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:taqweem_shamsy", "hybrid:Right_Left_Cal_shams?11");
            Assert.Equal(new[] { year.ToString(), "Acquarius", "11", SaturdayFirst(persian.ToDateTime(year, 11, 1, 0, 0, 0, 0).DayOfWeek).ToString() },
                Arguments(App.LastScript)[..4]);

            Device.Tap("hybrid:Right_Left_Cal_shams?right");
            Assert.Equal(new[] { year.ToString(), "Pisces", "12" }, Arguments(App.LastScript)[..3]);
            // Month 12 has 29 or 30 days depending on the leap year, so the expected count comes
            // from PersianCalendar.
            Assert.Equal(persian.GetDaysInMonth(year, 12).ToString(), Arguments(App.LastScript)[5]);
            Device.Tap("hybrid:Right_Left_Cal_shams?right");
            // A second right crosses into month 01 of the next year.
            Assert.Equal(new[] { (year + 1).ToString(), "Aries", "01" }, Arguments(App.LastScript)[..3]);

            // A bare number goes back to the current year, not the year shown after crossing;
            // month 7 has 30 days.
            Device.Tap("hybrid:Right_Left_Cal_shams?7");
            Assert.Equal(new[] { year.ToString(), "Libra", "07" }, Arguments(App.LastScript)[..3]);
            Assert.Equal("30", Arguments(App.LastScript)[5]);
        }

        [Fact]
        public void SolarHijriRightFromTheEndOfAMonthGoesToTheNextMonth()
        {
            // The test then sets the client's date field to 2027-01-20, the 30th and last day of
            // month 10 of 1405. Each right has to reach 11 and then 12 from that last day.
            App.Open("hybrid:index_inner?ar", "hybrid:taqweem_shamsy");
            ((TaqweemShamsyActivity.HybridWebViewClient)Device.ForegroundWebView.WebViewClient).date = new DateTime(2027, 1, 20);

            Device.Tap("hybrid:Right_Left_Cal_shams?right");
            Assert.Equal(new[] { "1405", "11" }, new[] { Arguments(App.LastScript)[0], Arguments(App.LastScript)[2] });
            Device.Tap("hybrid:Right_Left_Cal_shams?right");
            Assert.Equal(new[] { "1405", "12" }, new[] { Arguments(App.LastScript)[0], Arguments(App.LastScript)[2] });
        }
    }
}
