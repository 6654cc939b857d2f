/*
 * Shows a Gregorian month calendar in a full-screen WebView and lets the page move between months.
 * OnCreate copies the intent's language into the static Lang, renders the page HTML and installs
 * HybridWebViewClient. The client keeps the displayed month in its date field. Each
 * "hybrid:Right_Left_Cal_melady" URL moves, resets or sets that date, then calls the page's
 * Calendar function with the year, month name and number, a code for the weekday of the month's
 * first day, today's date and the month's length. Other hybrid methods start sibling activities
 * and pass Lang on to them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using System.Collections.Specialized;
using System.Web;
using CalendarAndroid.Views;
using CalendarAndroid.Models;
using System.Globalization;

namespace CalendarAndroid.Activities
{
    [Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    class TaqweemMeladyActivity : Activity
    {
        /// <summary>
        /// This static is separate from the other activities' Lang fields. OnCreate overwrites it,
        /// and the nested client reads it for month names and navigation extras.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            WebView webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // A new client is created on every OnCreate, so its date starts again at the current
            // moment each time the activity is created.
            webView.SetWebViewClient(new HybridWebViewClient());

            // This must be set before the view is built, because the model's Lang is copied from
            // this field.
            Lang = Intent.GetStringExtra("Lang");

            var view = new taqweem_melady() { Model = new Model { Lang = Lang } };
            var text = view.GenerateString();
            webView.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// Holds the month currently shown. Only its year and month are used. AddMonths clamps
            /// the day, so the month can move from 31 January to 29 February without failing.
            /// </summary>
            public DateTime date = DateTime.Now;

            /// <summary>
            /// Same dispatch scheme as the conversion screen: non-hybrid URLs return false, and
            /// every hybrid URL is reported as handled.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                var queryString = "";
                var arguments = new NameValueCollection();

                string protocol = "hybrid:";
                if (!url.StartsWith(protocol))
                {
                    return false;
                }
                string[] parts = url.Substring(protocol.Length).Split(new[] { '?' }, 2);
                string method = parts[0];
                if (parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }

                if (method == "index_inner")
                {
                    Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                    // The raw query string is passed as the language here, not the stored Lang.
                    intent.PutExtra("Lang", queryString);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "Right_Left_Cal_melady")
                {
                    // The keywords "right", "left" and "now" are matched exactly and
                    // case-sensitively against the raw query.
                    if (queryString == "right")
                    {
                        date = date.AddMonths(1);
                    }
                    else if (queryString == "left")
                    {
                        date = date.AddMonths(-1);
                    }
                    else if (queryString == "now")
                    {
                        date = DateTime.Now;
                    }
                    else if (queryString != "right" && queryString != "left" && queryString != "now")
                    {
                        // Any other query is read as a year and month. For example, "2024/3"
                        // becomes "2024/3/1", which the invariant culture parses as 1 March 2024.
                        date = Convert.ToDateTime(queryString + "/1", CultureInfo.InvariantCulture);
                    }

                    string year = date.ToString("yyyy", CultureInfo.InvariantCulture);
                    string monthNumber = date.ToString("MM", CultureInfo.InvariantCulture);
                    string month = TaqweemMeladyActivity.Lang == "ar" ? date.ToString("MMMM", new CultureInfo("ar-EG")) : date.ToString("MMMM", new CultureInfo("en-US"));
                    string today;
                    // Today's Gregorian date is formatted with an unpadded day, so 5 March 2024
                    // becomes "5-03-2024".
                    today = DateTime.Now.ToString("d-MM-yyyy", CultureInfo.InvariantCulture);
                    DateTime monthDate = new DateTime(date.Year, date.Month, 1);
                    // The English weekday name is always used, whatever Lang is, so Helper's
                    // mapping to a number does not depend on the display language.
                    int day = Models.Helper.DayOfWeek(monthDate.ToString("dddd", new CultureInfo("en-US")));
                    monthDate = new DateTime(date.Year, date.Month, 1);
                    monthDate = monthDate.AddMonths(1);
                    // The first day of the next month minus one day gives the last day of the
                    // shown month. For February 2024: 1 March minus one day is 29 February, so
                    // lastDayOfMonth is 29.
                    monthDate = monthDate.AddDays(-1);
                    int lastDayOfMonth = monthDate.Day;
                    // The six arguments must match the order of the parameters of the page's
                    // Calendar function.
                    var js = string.Format("Calendar('{0}','{1}','{2}','{3}','{4}','{5}');", year, month, monthNumber, day, today, lastDayOfMonth);
                    webView.LoadUrl("javascript:" + js);

                    return true;
                }

                else if (method == "taqweem_qamary")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemQamaryActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "taqweem_shamsy")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemShamsyActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "wladt_ahla")
                {
                    Intent intent = new Intent(webView.Context, typeof(WladtAhlaActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "ahdath_falakia")
                {
                    Intent intent = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }


                else if (method == "ta7weel_tawarekh")
                {
                    Intent intent = new Intent(webView.Context, typeof(Ta7weelTawarekhActivity));
                    // Every navigation branch passes this activity's stored Lang on to the next
                    // screen.
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tazakar_mawa3ed")
                {
                    Intent intent = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tawareekh_mohma")
                {
                    Intent intent = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "fesol_sana")
                {
                    Intent intent = new Intent(webView.Context, typeof(FesolSanaActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tanbehat")
                {
                    Intent intent = new Intent(webView.Context, typeof(TanbehatActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "about_us")
                {
                    Intent intent = new Intent(webView.Context, typeof(AboutAppActivity));
                    intent.PutExtra("Lang", TaqweemMeladyActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "Link")
                {
                    // The raw query, including any '?' of its own, is opened as a URI with
                    // ACTION_VIEW.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(queryString);
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                    return true;
                }


                // Unrecognised hybrid methods are consumed without any effect.
                return true;
            }
        }
    }
}
