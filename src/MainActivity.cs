/*
 * Hosts the app's full-screen WebView, which renders HTML generated by the index view against the
 * asset folder and turns "hybrid:" links from that page into native actions. On creation it
 * schedules a repeating alarm broadcast and starts the registration service when Google Play
 * Services is available. When launched with a non-empty "notification" extra, it also opens
 * TanbehatActivity. The static Lang field is shared state: the web client overwrites it from
 * hybrid links and passes it as the "Lang" extra to the activities it starts.
 */
namespace CalendarAndroid
{
    using Android.App;
    using Android.Content;
    using Android.OS;
    using Android.Runtime;
    using Android.Views;
    using Android.Webkit;
    using Android.Gms.Common;
    using Android.Widget;
    using Android;
    using CalendarAndroid.Models.GCM;
    using System;
    using CalendarAndroid.Models;

    /// <summary>
    /// Handling orientation, screen size and keyboard changes here keeps rotation from recreating
    /// the activity and reloading the page.
    /// </summary>
    [Activity(Label = "التقويم الشامل", MainLauncher = true , Icon = "@drawable/Icon" , Theme ="@android:style/Theme.NoTitleBar.Fullscreen",ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.KeyboardHidden | Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MainActivity : Activity
    {     
        WebView webView;
        /// <summary>
        /// Static, so the nested client and every activity instance share one value; it starts as
        /// "ar" and is replaced by the raw query text of index and index_inner links.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {               
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main); 
            webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new HybridWebViewClient());
            // Runs on every creation, but an alarm set with an equal PendingIntent replaces the
            // earlier one, so alarms do not stack.
            scheduleAlarm();
           
            if (IsPlayServicesAvailable())
            {
           
                var intent = new Intent(this, typeof(RegistrationIntentService));
                StartService(intent);
            }
            // TanbehatActivity is started on top, while this activity still goes on to load its
            // own page below it.
            if (!String.IsNullOrEmpty(Intent.GetStringExtra("notification")))
            {
                var intent = new Intent(webView.Context, typeof(CalendarAndroid.Activities.TanbehatActivity));
                intent.PutExtra("Lang", Lang);
                webView.Context.StartActivity(intent);
            }
         
            Views.index view = new CalendarAndroid.Views.index();
            string html = view.GenerateString();
            // The asset base URL lets relative links in the generated HTML resolve to files
            // bundled in the app's assets.
            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }
       
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // FinishAffinity closes this activity and those below it in the task; the base handler
            // still runs afterwards.
            if (keyCode == Keycode.Back)
            {
                Activity activity = (Activity)webView.Context;
                activity.FinishAffinity();
            }
            return base.OnKeyDown(keyCode, e);
        }
        public class HybridWebViewClient : WebViewClient
        {
            public static string devicetoken;

            public override bool ShouldOverrideUrlLoading(
                    WebView webView, string url)
            {
                string prefix = "hybrid:";
                if (!url.StartsWith(prefix))
                {
                    // Returning false lets the WebView load ordinary URLs itself.
                    return false;
                }
                // Only the first '?' splits, so split[1] holds the rest whole:
                // "hybrid:Link?a?b" yields "a?b".
                string[] split = url.Substring(prefix.Length).Split(new char[] { '?' }, 2);
                string functionName = split[0];
                System.Collections.Specialized.NameValueCollection args = new System.Collections.Specialized.NameValueCollection();

                string argsOrig = "";
                if (split.Length > 1)
                {
                    args = System.Web.HttpUtility.ParseQueryString(split[1]);
                    argsOrig = split[1];
                }

                if (functionName == "index")
                {
                 
                    // Takes the unparsed remainder, so "hybrid:index?en" sets Lang to "en" before
                    // the page is regenerated in place.
                    Lang = argsOrig;
                    Views.index view = new CalendarAndroid.Views.index();
                    string html = view.GenerateString();
                    webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
                    
                }
                else if (functionName == "index_inner")
                {

                    Lang = argsOrig;
                    var intent = new Intent(webView.Context, typeof(CalendarAndroid.Activities.IndexInnerActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);
                                                       
                }

                else if (functionName == "Link")
                {
                    // The whole remainder is treated as a URI for ACTION_VIEW; if no app can
                    // handle it, StartActivity throws ActivityNotFoundException.
                    var uri = Android.Net.Uri.Parse(argsOrig);
                    var intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                }
                
                // Every hybrid URL is consumed, including unknown function names, so the WebView
                // never tries to navigate to one.
                return true;
            }
            public DateTime date = DateTime.Now;          
        }
        public void scheduleAlarm()
        {
            var intent = new Intent(this, typeof(AlarmReceiver));
            var pintent = PendingIntent.GetBroadcast(this, 0, intent, 0);  
            AlarmManager alarm = (AlarmManager)GetSystemService(Context.AlarmService);
            // The first broadcast is due now, and later ones repeat every 30 * 1000 = 30,000 ms;
            // RtcWakeup wakes the device to deliver them.
            alarm.SetRepeating(AlarmType.RtcWakeup, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), 30 * 1000, pintent);
        }
        public bool IsPlayServicesAvailable()
        {
            string msg;
            // Only ConnectionResult.Success yields true; any other code yields false.
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                    msg = GoogleApiAvailability.Instance.GetErrorString(resultCode);
                else
                {
                    msg = "Sorry, this device is not supported";
                    // On an error the user cannot resolve, the activity is finished, yet OnCreate
                    // carries on after this returns.
                    Finish();
                }
                return false;
            }
            else
            {
                msg = "Google Play Services is available.";
                return true;
            }
        }
    }
}
