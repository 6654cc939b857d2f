/*
 * Checks push-message handling and the share links from the outside. Each test launches or opens
 * the app, then feeds a message through GcmNetwork.Deliver or taps hybrid: links. It then checks
 * the stored notification rows, the posted device notifications, the foreground activity, the
 * shown share dialog or the sent intent. Window rewrites one category's time window in SQLiteNet,
 * so it must run before the Push it should affect.
 */
using System;
using System.Linq;
using Android.Content;
using Android.Gms.Gcm;
using Android.OS;
using CalendarAndroid.Models;
using StandIn;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Xunit;

namespace CalendarAndroid.Tests
{
    /// <summary>Push messages filtered by category and time window, and sharing.</summary>
    public class PushAndShareTests
    {
        /// <summary>
        /// Only enDivision varies, so each test picks a category to accept or drop; the other keys
        /// match the stored columns checked below.
        /// </summary>
        static void Push(string enDivision)
        {
            var data = new Bundle();
            data.PutString("message", "Spring begins");
            data.PutString("arDivision", "فصول السنة");
            data.PutString("enDivision", enDivision);
            data.PutString("method", "fesol_sana");
            data.PutString("lang", "ar");
            GcmNetwork.Deliver("/topics/global", data);
        }

        /// <summary>
        /// Single throws unless exactly one appointment has this exact division text, so callers
        /// must spell it as stored. Both times are anchored to today, so only the time of day
        /// counts.
        /// </summary>
        static void Window(string division, TimeSpan from, TimeSpan to)
        {
            var appointment = SQLiteNet.Appointments().Single(a => a.Division == division);
            appointment.TimeFrom = DateTime.Today + from;
            appointment.TimeTo = DateTime.Today + to;
            SQLiteNet.AppointmentEdit(appointment);
        }

        [Fact]
        public void MessageOfASeededCategoryIsStoredAndShown()
        {
            App.Launch();
            // Other tests store this category as "Seasons", so accepting the upper-case form shows
            // the category match ignores case.
            Push("SEASONS");

            var row = Assert.Single(SQLiteNet.Notifications());
            Assert.Equal(("Spring begins", "فصول السنة", "SEASONS", "fesol_sana", "ar"), (row.Message, row.arDivision, row.enDivision, row.Method, row.Lang));
            Assert.Equal("Spring begins", Assert.Single(Device.Notifications.Posted).Value.Text);

            Device.TapNotification();
            Assert.IsType<CalendarAndroid.Activities.TanbehatActivity>(Device.Foreground);
        }

        [Fact]
        public void UnknownCategoryOrAWindowThatExcludesNowDropsTheMessage()
        {
            App.Launch();
            Push("Weather");
            TimeSpan now = DateTime.Now.TimeOfDay;
            // Puts a one-hour window in the other half of the day. At 09:00 it is 13:00–14:00; at
            // 15:00 it is 01:00–02:00. Now is never inside it.
            Window("Seasons", now < TimeSpan.FromHours(12) ? TimeSpan.FromHours(13) : TimeSpan.FromHours(1), now < TimeSpan.FromHours(12) ? TimeSpan.FromHours(14) : TimeSpan.FromHours(2));
            Push("Seasons");
            // From lies after To, so the window wraps past midnight. It covers everything except
            // the two minutes around now, which excludes now.
            Window("Important dates", now + TimeSpan.FromMinutes(1), now - TimeSpan.FromMinutes(1));
            Push("Important dates");

            // All three messages are dropped: the first for its unknown category, the other two
            // for their windows.
            Assert.Empty(SQLiteNet.Notifications());
            Assert.Empty(Device.Notifications.Posted);
        }

        [Fact]
        public void WindowThatSpansMidnightKeepsTheMessage()
        {
            App.Launch();
            TimeSpan now = DateTime.Now.TimeOfDay;
            // Runs from one minute ago round midnight to two minutes ago, so now falls inside the
            // wrapped window. The curly apostrophe must match the stored division for Single.
            Window("Crescents’ birth", now - TimeSpan.FromMinutes(1), now - TimeSpan.FromMinutes(2));

            Push("Crescents’ birth");

            Assert.Single(SQLiteNet.Notifications());
        }

        [Fact]
        public void TokenRefreshRegistersAgain()
        {
            App.Launch();
            string first = MainActivity.HybridWebViewClient.devicetoken;
            // Clearing the topics first proves the refresh subscribes to the global topic again,
            // exactly once.
            GcmPubSub.Topics.Clear();

            GcmNetwork.RefreshToken();

            Assert.NotEqual(first, MainActivity.HybridWebViewClient.devicetoken);
            Assert.Equal(new[] { "/topics/global" }, GcmPubSub.Topics);
        }

        [Fact]
        public void ShareFacebookShowsTheTitle()
        {
            // The last link carries the text escaped, since it holds Arabic and spaces.
            App.Open("hybrid:index_inner?ar", "hybrid:tawareekh_mohma", "hybrid:ShareFacebook?text=" + Uri.EscapeDataString("عيد الفطر 1448"));

            // The cast fails the test if any other content type was shown.
            var shown = (ShareLinkContent)Assert.Single(ShareDialog.Shown);
            Assert.Equal("عيد الفطر 1448", shown.ContentTitle);
            Assert.Equal("http://www.calendar-service.example/", shown.ContentUrl.ToString());
        }

        [Fact]
        public void ShareTwitterSendsTheTweetAddressWithTheTextCutTo110Characters()
        {
            // 150 characters, which is 40 over the 110 that the tweet keeps.
            string text = new string('x', 150);
            App.Open("hybrid:index_inner?ar", "hybrid:wladt_ahla", "hybrid:wladt_ahla_details?1", "hybrid:ShareTwitter?text=" + text);

            var sent = Assert.Single(Device.SentIntents);
            Assert.Equal(Intent.ActionView, sent.Action);
            // The first 110 characters are followed by a newline, a space and the site link. These
            // are percent-encoded in the tweet address (%0A, %20, and %3A and %2F in the link).
            Assert.Equal("http://www.twitter.com/intent/tweet?text=" + new string('x', 110) + "%0A%20http%3A%2F%2Fwww.calendar-service.example", sent.Data.ToString());
        }

        [Fact]
        public void ShareWhatsappSendsTheTextAndTheLink()
        {
            App.Open("hybrid:index_inner?ar", "hybrid:ahdath_falakia", "hybrid:ahdath_falakia_monthes?1", "hybrid:ShareWhatsapp?text=Eclipse");

            var sent = Assert.Single(Device.SentIntents);
            Assert.Equal((Intent.ActionSend, "com.whatsapp", "text/plain"), (sent.Action, sent.Package, sent.Type));
            // The text travels as an intent extra, not in a URI, so the newline and link stay
            // unencoded.
            Assert.Equal("Eclipse\n http://www.calendar-service.example", sent.GetStringExtra(Intent.ExtraText));
        }
    }
}
