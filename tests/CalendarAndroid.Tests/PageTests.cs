/*
 * Opens each page through the links the app shows and checks the page its activity loads. The
 * checks cover text direction, back links, links to other screens and the web service routes its
 * scripts read. Where a page leads on, the test taps the link and checks the new screen and the
 * value it received, as a hidden input or an intent extra.
 */
using System;
using System.Linq;
using CalendarAndroid.Activities;
using CalendarAndroid.Models;
using StandIn;
using Xunit;

namespace CalendarAndroid.Tests
{
    /// <summary>Each page that src/Views lacked, through its activity as the app opens it.</summary>
    public class PageTests
    {
        [Fact]
        public void AboutUsInEnglish()
        {
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:about_us");

            Assert.IsType<AboutAppActivity>(Device.Foreground);
            Assert.DoesNotContain("dir=\"rtl\"", App.Page);
            Assert.Contains("About App", App.Page);
            Assert.Contains("href=\"hybrid:index_inner?en\"", App.Page);
            // The English page takes its stylesheet from the En folder.
            Assert.Contains("En/css/index.css", App.Page);
            Assert.Contains("js/jquery-3.1.1.min.js", App.Page);
            Assert.Contains("href=\"hybrid:Link?http://www.webmaker.example/\"", App.Page);
            // The page has no link to itself.
            Assert.DoesNotContain("hybrid:about_us", App.Page);
        }

        [Fact]
        public void AhdathFalakiaLinksTwelveMonthsToTheirEvents()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:ahdath_falakia");

            // Each of the twelve months has its own link; the closing quote keeps ?1 from matching
            // ?10.
            for (int month = 1; month <= 12; month++)
                Assert.Contains("href=\"hybrid:ahdath_falakia_monthes?" + month + "\"", App.Page);
            Assert.DoesNotContain("href=\"hybrid:ahdath_falakia\"", App.Page);

            Device.Tap("hybrid:ahdath_falakia_monthes?3");
            Assert.IsType<AhdathFalakiaMonthesActivity>(Device.Foreground);
            // The chosen month reaches the months page as a hidden monthId input.
            Assert.Contains("id=\"monthId\" value=\"3\"", App.Page);
        }

        [Fact]
        public void FesolSanaLinksTheFourSeasonsToTheirPetrels()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:fesol_sana");

            // The season ids are 5, 4, 3 and 6 for spring, summer, autumn and winter, not in
            // order. The Arabic name travels percent-escaped in the link.
            Assert.Contains("hybrid:fesol_sana_petrels?seasonId=5&seasonName=" + Uri.EscapeDataString("الربيع"), App.Page);
            Assert.Contains("hybrid:fesol_sana_petrels?seasonId=4&seasonName=" + Uri.EscapeDataString("الصيف"), App.Page);
            Assert.Contains("hybrid:fesol_sana_petrels?seasonId=3&seasonName=" + Uri.EscapeDataString("الخريف"), App.Page);
            Assert.Contains("hybrid:fesol_sana_petrels?seasonId=6&seasonName=" + Uri.EscapeDataString("الشتاء"), App.Page);

            Device.Tap("hybrid:fesol_sana_petrels?seasonId=5&seasonName=" + Uri.EscapeDataString("الربيع"));
            Assert.IsType<FesolSanaPetrelsActivity>(Device.Foreground);
            // Both query values arrive as string extras, with the name unescaped.
            Assert.Equal("5", Device.Foreground.Intent.GetStringExtra("seasonId"));
            Assert.Equal("الربيع", Device.Foreground.Intent.GetStringExtra("seasonName"));
        }

        [Fact]
        public void TaqweemQamaryAsksForTheMonthAndPicksMonthsOfTheShownYear()
        {
            App.Open("hybrid:index?en", "hybrid:index_inner?en", "hybrid:taqweem_qamary");

            Assert.Contains("hybrid:Right_Left_Cal_qamar?", App.Page);
            // The month picker sends month/year for the year on screen, the same form as 3/1448.
            Assert.Contains("right_left_cal('3/' + shownYear)", App.Page);
            Assert.Contains("Rabi al-awal", App.Page);
            // islamic-umalqura is the JavaScript Intl name of the Umm al-Qura calendar.
            Assert.Contains("islamic-umalqura", App.Page);
            Assert.Contains("href=\"hybrid:index_inner?en\"", App.Page);
        }

        [Fact]
        public void TawareekhMohmaReadsTheDatesAndLinksTheTable()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:tawareekh_mohma");

            // The page reads ImportantDates from the web service with the language appended, and
            // offers sharing by Facebook, Twitter and WhatsApp.
            Assert.Contains("http://www.calendar-service.example/webService/ImportantDates?lang=", App.Page);
            Assert.Contains("hybrid:ShareFacebook?text=", App.Page);
            Assert.Contains("hybrid:ShareTwitter?text=", App.Page);
            Assert.Contains("hybrid:ShareWhatsapp?text=", App.Page);
            Assert.Contains("id=\"net\"", App.Page);

            // The table reads the same route, and its back link returns to the dates page rather
            // than the inner menu.
            Device.Tap("hybrid:tawareekh_mohma_table");
            Assert.IsType<TawareekhMohmaTableActivity>(Device.Foreground);
            Assert.Contains("ImportantDates?lang=", App.Page);
            Assert.Contains("href=\"hybrid:tawareekh_mohma\"", App.Page);
            Assert.DoesNotContain("hybrid:index_inner", App.Page);
        }

        [Fact]
        public void WladtAhlaDetailsReadsTheCrescentItWasOpenedFor()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:wladt_ahla", "hybrid:wladt_ahla_details?2");

            Assert.IsType<WladtAhlaDetailsActivity>(Device.Foreground);
            // The 2 from the tapped link becomes the hidden Id input, which the page script joins
            // into the service's CrescentDetails/{id}?lang= route.
            Assert.Contains("id=\"Id\" value=\"2\"", App.Page);
            Assert.Contains("webService/CrescentDetails/' + Id + '?lang=' + Lang", App.Page);
            // The WhatsApp share link starts with empty text.
            Assert.Contains("href=\"hybrid:ShareWhatsapp?text=\"", App.Page);
            Assert.Contains("href=\"hybrid:wladt_ahla\"", App.Page);
            Assert.DoesNotContain("hybrid:index_inner", App.Page);
        }
    }
}
