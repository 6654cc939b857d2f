/*
 * Starts the app through App.Launch or App.Open and checks what launching and the two index
 * screens do. That covers the page shown and its language, the alarm and push registration made at
 * launch, and the screen and Lang extra each menu link opens. It also covers links handed to other
 * apps and how Back reshapes the back stack. The assertions read the back stack, alarms, sent
 * intents and toasts from Device.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Gcm;
using CalendarAndroid.Activities;
using CalendarAndroid.Models;
using StandIn;
using Xunit;

namespace CalendarAndroid.Tests
{
    public class LaunchTests
    {
        [Fact]
        public void LaunchShowsArabicIndexSchedulesTheAlarmAndRegistersForPush()
        {
            // devicetoken is static and App.Launch leaves it alone, so it is emptied here to show
            // that this launch fills it.
            MainActivity.HybridWebViewClient.devicetoken = null;
            App.Launch();

            Assert.IsType<MainActivity>(Device.Foreground);
            Assert.Single(Device.BackStack);
            Assert.Contains("dir=\"rtl\"", App.Page);
            Assert.Contains("التقويم الشامل", App.Page);
            Assert.Contains("href=\"hybrid:index_inner?ar\"", App.Page);
            // Expects one repeating RTC wakeup alarm, every 30 000 ms, aimed at AlarmReceiver.
            var alarm = Assert.Single(Device.Alarms.Alarms);
            Assert.Equal(AlarmType.RtcWakeup, alarm.Type);
            Assert.Equal(30 * 1000, alarm.IntervalMillis);
            Assert.Equal(typeof(AlarmReceiver), alarm.Operation.Intent.Component);
            Assert.False(string.IsNullOrEmpty(MainActivity.HybridWebViewClient.devicetoken));
            // Registration subscribes to the one global topic.
            Assert.Equal(new[] { "/topics/global" }, GcmPubSub.Topics);
        }

        [Fact]
        public void LaunchingAgainReplacesTheAlarm()
        {
            App.Launch();
            // A second launch of MainActivity on the same device still leaves one alarm, so the
            // earlier alarm is replaced rather than joined.
            Device.Launch(typeof(MainActivity));

            Assert.Single(Device.Alarms.Alarms);
        }

        [Fact]
        public void LaunchFromANotificationOpensTheNotificationListOnTop()
        {
            // The notification extra puts the notification list on top of the main screen and
            // passes the language on.
            App.Launch(new Intent(null, typeof(MainActivity)).PutExtra("notification", "1"));

            Assert.Equal(new[] { typeof(MainActivity), typeof(TanbehatActivity) }, Device.BackStack.Select(a => a.GetType()));
            Assert.Equal("ar", Device.Foreground.Intent.GetStringExtra("Lang"));
        }

        [Fact]
        public void IndexEnReloadsTheIndexInEnglish()
        {
            // index?en reloads the main page in place: still one activity, no rtl, and links to
            // both languages.
            App.Open("hybrid:index?en");

            Assert.Single(Device.BackStack);
            Assert.DoesNotContain("dir=\"rtl\"", App.Page);
            Assert.Contains("The Comprehensive Calendar", App.Page);
            Assert.Contains("href=\"hybrid:index?ar\"", App.Page);
            Assert.Contains("href=\"hybrid:index?en\"", App.Page);
            Assert.Contains("href=\"hybrid:index_inner?en\"", App.Page);
        }

        [Theory]
        [InlineData("taqweem_melady", typeof(TaqweemMeladyActivity))]
        [InlineData("taqweem_qamary", typeof(TaqweemQamaryActivity))]
        [InlineData("taqweem_shamsy", typeof(TaqweemShamsyActivity))]
        [InlineData("wladt_ahla", typeof(WladtAhlaActivity))]
        [InlineData("ahdath_falakia", typeof(AhdathFalakiaActivity))]
        [InlineData("ta7weel_tawarekh", typeof(Ta7weelTawarekhActivity))]
        [InlineData("tazakar_mawa3ed", typeof(TazakarMawa3edActivity))]
        [InlineData("tawareekh_mohma", typeof(TawareekhMohmaActivity))]
        [InlineData("fesol_sana", typeof(FesolSanaActivity))]
        [InlineData("tanbehat", typeof(TanbehatActivity))]
        [InlineData("about_us", typeof(AboutAppActivity))]
        public void InnerIndexMenuOpensEachScreenInItsLanguage(string route, Type screen)
        {
            App.Open("hybrid:index_inner?ar");
            Assert.IsType<IndexInnerActivity>(Device.Foreground);
            Assert.Contains("href=\"hybrid:" + route + "\"", App.Page);

            // Each route in the Arabic inner menu opens its screen with Lang ar and a
            // right-to-left page.
            Device.Tap("hybrid:" + route);

            Assert.IsType(screen, Device.Foreground);
            Assert.Equal("ar", Device.Foreground.Intent.GetStringExtra("Lang"));
            Assert.Contains("dir=\"rtl\"", App.Page);
        }

        [Fact]
        public void LinkSendsTheAddressToAViewer()
        {
            // Link hands the address to another app as an ACTION_VIEW intent with no component,
            // leaving the choice of viewer to the system.
            App.Open("hybrid:Link?http://www.webmaker.example/");

            var sent = Assert.Single(Device.SentIntents);
            Assert.Equal(Intent.ActionView, sent.Action);
            Assert.Equal("http://www.webmaker.example/", sent.Data.ToString());
            Assert.Null(sent.Component);

            Device.Tap("hybrid:index_inner?ar");
            // Everything after the first ? is the address, so its own query, & included, comes
            // through whole. SentIntents still holds the first intent at index 0.
            Device.Tap("hybrid:Link?http://www.webmaker.example/find?q=1&lang=ar");
            Assert.Equal("http://www.webmaker.example/find?q=1&lang=ar", Device.SentIntents[1].Data.ToString());
        }

        [Fact]
        public void BackOnTheMainScreenClosesEveryScreen()
        {
            // index from the inner menu pushes a new main screen, giving Main, Inner, Main.
            App.Open("hybrid:index_inner?ar", "hybrid:index");
            Assert.Equal(3, Device.BackStack.Count);

            // Back on that main screen finishes all three.
            Device.Back();

            Assert.Empty(Device.BackStack);
        }

        [Fact]
        public void BackOnTheInnerIndexOpensTheMainScreen()
        {
            App.Open("hybrid:index_inner?ar");

            // Afterwards the inner index is gone and a second main screen sits on the first,
            // rather than Back returning to it.
            Device.Back();

            Assert.Equal(new[] { typeof(MainActivity), typeof(MainActivity) }, Device.BackStack.Select(a => a.GetType()));
        }
    }
}
