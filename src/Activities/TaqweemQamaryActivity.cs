/*
 * Shows an Um al-Qura Hijri month calendar in a full-screen WebView and lets the page move between
 * Hijri months. OnCreate stores the intent's language in the static Lang, renders the page and
 * installs HybridWebViewClient. The client's date field holds a Gregorian instant. Each
 * "hybrid:Right_Left_Cal_qamar" URL shifts it by Hijri months, resets it or sets it. The client
 * then reads the Hijri year and month back from that instant and calls the page's Calendar
 * function. Other hybrid methods start sibling activities and pass Lang on to them.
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
    class TaqweemQamaryActivity : Activity
    {
        /// <summary>
        /// A static per activity, read by the nested client. It becomes null if the launching
        /// intent has no "Lang" extra, and English names are then used.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            WebView webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // A new client per OnCreate means the shown month restarts at the current Hijri month
            // whenever the activity is created.
            webView.SetWebViewClient(new HybridWebViewClient());

            Lang = Intent.GetStringExtra("Lang");

            var view = new taqweem_qamary() { Model = new Model { Lang = Lang } };
            var text = view.GenerateString();
            webView.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8",null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// Kept as a Gregorian DateTime. Paging below moves by Um al-Qura months, and the Hijri
            /// month is then read from the result.
            /// </summary>
            public DateTime date = DateTime.Now;
            /// <summary>
            /// Non-hybrid URLs return false so the WebView loads them itself. Every hybrid URL
            /// returns true, whether or not a branch matches.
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
                    // Here the raw query string is used as the language rather than the stored
                    // Lang.
                    intent.PutExtra("Lang", queryString);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "taqweem_melady")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemMeladyActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "Right_Left_Cal_qamar")
                {
                    // Months are added in the Um al-Qura calendar, so each step lands in the next
                    // or previous Hijri month.
                    if (queryString == "right")
                    {
                        date = new UmAlQuraCalendar().AddMonths(date, 1);
                    }
                    else if (queryString == "left")
                    {
                        date = new UmAlQuraCalendar().AddMonths(date, -1);
                    }
                    else if (queryString == "now")
                    {
                        date = DateTime.Now;
                    }
                    else if (queryString != "right" && queryString != "left" && queryString != "now")
                    {
                        // The leading "1/" supplies day 1. The rest of the query is read through
                        // the ar-SA culture's date patterns and calendar, and the result is stored
                        // as the matching Gregorian instant.
                        date = Convert.ToDateTime("1/" + queryString, new CultureInfo("ar-SA"));
                    }

                    UmAlQuraCalendar hijri = new UmAlQuraCalendar();
                    // The year and month are read back through Um al-Qura, because the stored date
                    // is Gregorian.
                    string year = hijri.GetYear(date).ToString();
                    string monthNumber = hijri.GetMonth(date).ToString("00");
                    // In English the name comes from Helper, keyed by the two-digit Hijri month
                    // number such as "09".
                    string month = TaqweemQamaryActivity.Lang == "ar" ? date.ToString("MMMM", new CultureInfo("ar-SA")) : Models.Helper.HijriMonthName(monthNumber);
                    string today;
                    // Today's Hijri date is built by hand in the same "d-MM-yyyy" shape as the
                    // Gregorian calendar page. For example, day 5 of month 9 of 1445 becomes
                    // "5-09-1445".
                    today = hijri.GetDayOfMonth(DateTime.Now).ToString() + "-" + hijri.GetMonth(DateTime.Now).ToString("00") + "-" + hijri.GetYear(DateTime.Now).ToString();
                    // Builds day 1 of the displayed Hijri month through the Um al-Qura calendar,
                    // so its weekday is the weekday of that month's first day.
                    DateTime monthDate = new DateTime(hijri.GetYear(date), hijri.GetMonth(date), 1, hijri);
                    // DayOfWeek.ToString gives an English name such as "Monday". That is the same
                    // input form the Gregorian page passes from en-US "dddd", so Helper maps both
                    // pages the same way.
                    int day = Models.Helper.DayOfWeek(hijri.GetDayOfWeek(monthDate).ToString());
                    // Unlike the Gregorian page, only five arguments are sent and the month length
                    // is not included. The order must match the page's Calendar parameters.
                    var js = string.Format("Calendar('{0}','{1}','{2}','{3}','{4}');", year, month, monthNumber, day, today);
                    webView.LoadUrl("javascript:" + js);

                    return true;
                }
                else if (method == "taqweem_shamsy")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemShamsyActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "wladt_ahla")
                {
                    Intent intent = new Intent(webView.Context, typeof(WladtAhlaActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "ahdath_falakia")
                {
                    Intent intent = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }


                else if (method == "ta7weel_tawarekh")
                {
                    Intent intent = new Intent(webView.Context, typeof(Ta7weelTawarekhActivity));
                    // Navigation branches pass this activity's stored Lang on to the next screen.
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tazakar_mawa3ed")
                {
                    Intent intent = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tawareekh_mohma")
                {
                    Intent intent = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "fesol_sana")
                {
                    Intent intent = new Intent(webView.Context, typeof(FesolSanaActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tanbehat")
                {
                    Intent intent = new Intent(webView.Context, typeof(TanbehatActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "about_us")
                {
                    Intent intent = new Intent(webView.Context, typeof(AboutAppActivity));
                    intent.PutExtra("Lang", TaqweemQamaryActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "Link")
                {
                    // The undecoded query, including any '?' of its own, is opened as a URI with
                    // ACTION_VIEW.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(queryString);
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                    return true;
                }


                // Unmatched hybrid methods end here and are reported as handled without any
                // effect.
                return true;
            }
        }
    }
}
