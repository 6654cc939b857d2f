/*
 * Fills the date converter's Gregorian, Hijri and Solar Hijri forms by tapping their hybrid:
 * routes with day, month and year in the query. Each test then checks the Set...ConvertDateText
 * script run on the page, or the toast shown instead.
 */
using CalendarAndroid.Activities;
using StandIn;
using Xunit;

namespace CalendarAndroid.Tests
{
    /// <summary>The date converter's three forms and their errors.</summary>
    public class ConverterTests
    {
        static void OpenConverter(string lang) => App.Open("hybrid:index?" + lang, "hybrid:index_inner?" + lang, "hybrid:ta7weel_tawarekh");

        [Fact]
        public void GregorianDateAnswersItsHijriAndSolarHijriDates()
        {
            OpenConverter("en");
            Device.Tap("hybrid:ta7weel_tawarekh_form_melady?day=13&month=12&year=2026");

            // 13 December 2026 is 04/07/1448 Hijri and 22/9/1405 Solar Hijri. The Hijri day and
            // month are zero-padded, but the Solar Hijri month stays 9.
            Assert.Equal("SetMeladyConvertDateText('Sunday','December','04','Ragab','07','1448','22','Sagittarius','9','1405');", App.LastScript);
        }

        [Fact]
        public void HijriAndSolarHijriDatesAnswerTheGregorianDate()
        {
            OpenConverter("ar");
            Device.Tap("hybrid:ta7weel_tawarekh_form_qamary?day=4&month=7&year=1448");
            // Each form orders its values differently, and the Arabic run gives Arabic weekday and
            // month names.
            Assert.Equal("SetQamaryConvertDateText('الأحد','13','ديسمبر','12','2026','رجب','22','القوس','9','1405');", App.LastScript);

            Device.Tap("hybrid:ta7weel_tawarekh_form_shamsy?day=22&month=9&year=1405");
            Assert.Equal("SetShamsyConvertDateText('الأحد','13','ديسمبر','12','2026','04','رجب','07','1448','القوس');", App.LastScript);
        }

        [Fact]
        public void ImpossibleDateShowsTheCheckDataToast()
        {
            OpenConverter("en");
            // 31 February is no date, so it gives one toast and no script.
            Device.Tap("hybrid:ta7weel_tawarekh_form_melady?day=31&month=2&year=2026");

            Assert.Equal(new[] { "Please,check data" }, Device.Toasts);
            Assert.Empty(Device.ForegroundWebView.Scripts);
        }

        [Fact]
        public void MissingFieldDoesNothing()
        {
            OpenConverter("en");
            // An empty month ends handling quietly: no toast, no script, and the converter stays
            // in front.
            Device.Tap("hybrid:ta7weel_tawarekh_form_qamary?day=4&month=&year=1448");

            Assert.Empty(Device.Toasts);
            Assert.Empty(Device.ForegroundWebView.Scripts);
            Assert.IsType<Ta7weelTawarekhActivity>(Device.Foreground);
        }

        [Fact]
        public void FormErrorShowsTheToast()
        {
            OpenConverter("ar");
            Device.Tap("hybrid:ta7weel_tawarekh_form_error");

            Assert.Equal(new[] { "تأكد من البيانات" }, Device.Toasts);
        }
    }
}
