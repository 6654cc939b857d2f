/*
 * Hosts a full-screen WebView page for converting dates and turns "hybrid:" links clicked in that
 * page into native actions. OnCreate copies the language from the launching intent into the static
 * Lang, renders the page's HTML from a view object and installs HybridWebViewClient. The client
 * splits each hybrid URL into a method name and a query string. Navigation methods start another
 * activity and hand Lang on to it. The three form methods parse day, month and year, convert that
 * date between the Gregorian, Hijri and Persian calendars, and push the results back into the page
 * by running a JavaScript function. The client reads Lang statically, so it sees whatever value
 * the most recent OnCreate stored.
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
    /// <summary>
    /// Listing Orientation and ScreenSize in ConfigurationChanges keeps Android from recreating the
    /// activity on rotation, so OnCreate does not run again and the page is not regenerated.
    /// </summary>
    [Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    class Ta7weelTawarekhActivity : Activity
    {
        /// <summary>
        /// Static so the nested client can read it without holding a reference to the activity.
        /// OnCreate replaces the "ar" default with the "Lang" extra. If the intent has no such
        /// extra, GetStringExtra returns null, and every comparison with "ar" below then takes the
        /// English branch.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            WebView webView = FindViewById<WebView>(Resource.Id.webView);
            // Needed both for the page's own scripts and for the "javascript:" URLs the client
            // loads to deliver conversion results.
            webView.Settings.JavaScriptEnabled = true;
            // The client has to be installed before the page loads, or link clicks in the page
            // never reach ShouldOverrideUrlLoading.
            webView.SetWebViewClient(new HybridWebViewClient());

            // This has to run before the view is built, because the model's Lang is taken from
            // this field on the next line.
            Lang = Intent.GetStringExtra("Lang");  

            var view = new ta7weel_tawarekh() { Model = new Model { Lang = Lang } };
            var text = view.GenerateString();
            webView.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// Returning true tells the WebView that the URL has been handled and must not be
            /// loaded. Returning false lets the WebView load it normally. Only URLs without the
            /// "hybrid:" prefix return false. Every hybrid URL returns true, even one whose method
            /// name matches no branch.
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
                // Only the first '?' separates the method from its query. A second '?' stays in the
                // query.
                string[] parts = url.Substring(protocol.Length).Split(new[] { '?' }, 2);
                // Example: "hybrid:ta7weel_tawarekh_form_melady?day=5&month=3&year=2020" gives the
                // method "ta7weel_tawarekh_form_melady" and the query "day=5&month=3&year=2020". A
                // URL with no '?' yields a single part, so arguments stays empty and queryString
                // stays "".
                string method = parts[0];
                if (parts.Length > 1)
                {
                    // ParseQueryString URL-decodes the values into arguments. queryString keeps
                    // the raw, undecoded text, which the index_inner and Link branches use as it
                    // is.
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }

                if (method == "index_inner")
                {
                    Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                    // This branch passes the raw query string as the language instead of the
                    // stored Lang; for example, "hybrid:index_inner?en" sends "en".
                    intent.PutExtra("Lang", queryString);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "taqweem_melady")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemMeladyActivity));
                    // This branch and every other navigation branch pass the stored Lang on, so
                    // the next screen renders in the same language.
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "taqweem_qamary")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemQamaryActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "taqweem_shamsy")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemShamsyActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "wladt_ahla")
                {
                    Intent intent = new Intent(webView.Context, typeof(WladtAhlaActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "ahdath_falakia")
                {
                    Intent intent = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "ta7weel_tawarekh_form_melady")
                {
                    // All three fields must be non-empty. If any is missing, nothing is converted
                    // and no toast is shown, but the method still returns true.
                    if (!string.IsNullOrEmpty(arguments["day"])
                    && !string.IsNullOrEmpty(arguments["month"])
                    && !string.IsNullOrEmpty(arguments["year"]))
                    {
                        // The catch covers int.Parse failures on non-numeric or oversized text,
                        // and DateTime rejecting an impossible date such as day 31 of month 2.
                        // Either case shows the toast and leaves the page unchanged.
                        try
                        {
                            int day = int.Parse(arguments["day"]);
                            int month = int.Parse(arguments["month"]);
                            int year = int.Parse(arguments["year"]);

                            // The Hijri fields come from the ar-SA culture below.
                            PersianCalendar persian = new PersianCalendar();
                            GregorianCalendar gregorian = new GregorianCalendar();
                            // A DateTime always stores its value as a Gregorian instant. The
                            // calendar argument only decides how year, month and day are
                            // interpreted, so each later ToString or calendar getter can reread
                            // the same instant in another calendar.
                            DateTime mydate = new DateTime(year, month, day, gregorian);


                            // The weekday name comes from ar-EG in Arabic and en-US otherwise. The
                            // same pattern is used for the Gregorian month name on the next line.
                            string gregorianDayOfWeek = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("dddd", new CultureInfo("ar-EG")) : mydate.ToString("dddd", new CultureInfo("en-US"));
                            string gregorianMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-EG")) : mydate.ToString("MMMM", new CultureInfo("en-US"));
                            // Formatting with the ar-SA culture uses that culture's default Hijri
                            // calendar. So "dd", "MM" and "yyyy" give the Hijri day, month and
                            // year of the entered Gregorian date.
                            string hijriDay = mydate.ToString("dd", new CultureInfo("ar-SA"));
                            string hijriMonthNumber = mydate.ToString("MM", new CultureInfo("ar-SA"));
                            // In English the month name comes from Helper, keyed by the two-digit
                            // Hijri month string taken from the line above.
                            string hijriMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-SA")) : Models.Helper.HijriMonthName(hijriMonthNumber);
                            string hijriYear = mydate.ToString("yyyy", new CultureInfo("ar-SA"));
                            int persianDay = persian.GetDayOfMonth(mydate);
                            // PersianMonthName is given the month as two digits, so month 3
                            // becomes "03", together with the current Lang.
                            string persianMonth = Models.Helper.PersianMonthName(persian.GetMonth(mydate).ToString("00"), Ta7weelTawarekhActivity.Lang);
                            int persianMonthNumber = persian.GetMonth(mydate);
                            int persianYear = persian.GetYear(mydate);

                            // The ten values are inserted as single-quoted JavaScript string
                            // literals. Their order must match the parameters of the page's
                            // SetMeladyConvertDateText. The Gregorian day number and year are not
                            // included.
                            var js = string.Format("SetMeladyConvertDateText('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}');", gregorianDayOfWeek, gregorianMonth, hijriDay, hijriMonth, hijriMonthNumber, hijriYear, persianDay, persianMonth, persianMonthNumber, persianYear);
                            // Loading a "javascript:" URL runs the call inside the current page
                            // instead of navigating away from it.
                            webView.LoadUrl("javascript:" + js);

                        }
                        catch (Exception)
                        {
                            // This is the same validation message that ta7weel_tawarekh_form_error
                            // shows.
                            Toast.MakeText(webView.Context, Ta7weelTawarekhActivity.Lang == "ar" ? "تأكد من البيانات" : "Please,check data", ToastLength.Short).Show();
                        }
                    }
                    // Reached when a field is missing or the conversion failed; the hybrid URL is
                    // still treated as handled.
                    return true;
                }
                else if (method == "ta7weel_tawarekh_form_qamary")
                {
                    if (!string.IsNullOrEmpty(arguments["day"])
                    && !string.IsNullOrEmpty(arguments["month"])
                    && !string.IsNullOrEmpty(arguments["year"]))
                    {
                        try
                        {
                            int day = int.Parse(arguments["day"]);
                            int month = int.Parse(arguments["month"]);
                            int year = int.Parse(arguments["year"]);

                            UmAlQuraCalendar hijri = new UmAlQuraCalendar();
                            PersianCalendar persian = new PersianCalendar();
                            // The entered numbers are read as an Um al-Qura Hijri date. A year,
                            // month or day that the calendar does not support throws, and the
                            // catch below handles it.
                            DateTime mydate = new DateTime(year, month, day, hijri);

                            string gregorianDayOfWeek = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("dddd", new CultureInfo("ar-EG")) : mydate.ToString("dddd", new CultureInfo("en-US"));
                            // InvariantCulture gives the Gregorian numbers with two-digit day and
                            // month padding, for example "07".
                            string gregorianDay = mydate.ToString("dd", CultureInfo.InvariantCulture);
                            string gregorianMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-EG")) : mydate.ToString("MMMM", new CultureInfo("en-US"));
                            string gregorianMonthNumber = mydate.ToString("MM", CultureInfo.InvariantCulture);
                            string gregorianYear = mydate.ToString("yyyy", CultureInfo.InvariantCulture);
                            // In English the Hijri month name is looked up from the entered month
                            // number, so month 9 becomes "09". Nothing is reread from mydate here.
                            string hijriMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-SA")) : Models.Helper.HijriMonthName(month.ToString("00"));
                            int persianDay = persian.GetDayOfMonth(mydate);
                            string persianMonth = Models.Helper.PersianMonthName(persian.GetMonth(mydate).ToString("00"), Ta7weelTawarekhActivity.Lang);
                            int persianMonthNumber = persian.GetMonth(mydate);
                            int persianYear = persian.GetYear(mydate);

                            // The order must match SetQamaryConvertDateText in the page. No Hijri
                            // day, month number or year is sent.
                            var js = string.Format("SetQamaryConvertDateText('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}');", gregorianDayOfWeek, gregorianDay, gregorianMonth, gregorianMonthNumber, gregorianYear, hijriMonth, persianDay, persianMonth, persianMonthNumber, persianYear);
                            webView.LoadUrl("javascript:" + js);

                            // Success returns from inside the try. The return after the catch
                            // covers both missing fields and failed conversions.
                            return true;
                        }
                        catch (Exception)
                        {
                            Toast.MakeText(webView.Context, Ta7weelTawarekhActivity.Lang == "ar" ? "تأكد من البيانات" : "Please,check data", ToastLength.Short).Show();
                        }
                    }
                    return true;
                }
                else if (method == "ta7weel_tawarekh_form_shamsy")
                {
                    if (!string.IsNullOrEmpty(arguments["day"])
                    && !string.IsNullOrEmpty(arguments["month"])
                    && !string.IsNullOrEmpty(arguments["year"]))
                    {
                        try
                        {
                            int day = int.Parse(arguments["day"]);
                            int month = int.Parse(arguments["month"]);
                            int year = int.Parse(arguments["year"]);

                            PersianCalendar persian = new PersianCalendar();
                            // The entered numbers are read as a Persian date and stored as the
                            // matching Gregorian instant.
                            DateTime mydate = new DateTime(year, month, day, persian);

                            string gregorianDayOfWeek = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("dddd", new CultureInfo("ar-EG")) : mydate.ToString("dddd", new CultureInfo("en-US"));
                            string gregorianDay = mydate.ToString("dd", CultureInfo.InvariantCulture);
                            string gregorianMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-EG")) : mydate.ToString("MMMM", new CultureInfo("en-US"));
                            string gregorianMonthNumber = mydate.ToString("MM", CultureInfo.InvariantCulture);
                            string gregorianYear = mydate.ToString("yyyy", CultureInfo.InvariantCulture);

                            // The Hijri fields are produced through the ar-SA culture, in the same
                            // way as in the Gregorian form.
                            string hijriDay = mydate.ToString("dd", new CultureInfo("ar-SA"));
                            string hijriMonthNumber = mydate.ToString("MM", new CultureInfo("ar-SA"));
                            string hijriMonth = Ta7weelTawarekhActivity.Lang == "ar" ? mydate.ToString("MMMM", new CultureInfo("ar-SA")) : Models.Helper.HijriMonthName(hijriMonthNumber);
                            string hijriYear = mydate.ToString("yyyy", new CultureInfo("ar-SA"));

                            string persianMonth = Models.Helper.PersianMonthName(persian.GetMonth(mydate).ToString("00"), Ta7weelTawarekhActivity.Lang);
                            // The order must match SetShamsyConvertDateText. Of the Persian
                            // values, only the month name is sent.
                            var js = string.Format("SetShamsyConvertDateText('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}');", gregorianDayOfWeek, gregorianDay, gregorianMonth, gregorianMonthNumber, gregorianYear, hijriDay, hijriMonth, hijriMonthNumber, hijriYear, persianMonth);
                            webView.LoadUrl("javascript:" + js);

                            return true;
                        }
                        catch (Exception)
                        {
                            Toast.MakeText(webView.Context, Ta7weelTawarekhActivity.Lang == "ar" ? "تأكد من البيانات" : "Please,check data", ToastLength.Short).Show();
                        }
                    }
                    return true;
                }
                else if (method == "ta7weel_tawarekh_form_error")
                {
                    // The page can call this to show the validation toast without any native
                    // conversion being attempted.
                    Toast.MakeText(webView.Context, Ta7weelTawarekhActivity.Lang =="ar" ? "تأكد من البيانات" : "Please,check data", ToastLength.Short).Show();
                    return true;
                }

                else if (method == "tazakar_mawa3ed")
                {
                    Intent intent = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tawareekh_mohma")
                {
                    Intent intent = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "fesol_sana")
                {
                    Intent intent = new Intent(webView.Context, typeof(FesolSanaActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "tanbehat")
                {
                    Intent intent = new Intent(webView.Context, typeof(TanbehatActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "about_us")
                {
                    Intent intent = new Intent(webView.Context, typeof(AboutAppActivity));
                    intent.PutExtra("Lang", Ta7weelTawarekhActivity.Lang);
                    webView.Context.StartActivity(intent);
                    return true;
                }
                else if (method == "Link")
                {
                    // The raw query becomes the target URI and is opened with ACTION_VIEW. Because
                    // the split keeps everything after the first '?', a target URI's own '?' and
                    // query survive intact.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(queryString);
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                    return true;
                }



                // Hybrid methods that match no branch are swallowed: nothing happens, and the
                // WebView does not load them.
                return true;
            }
        }
    }
}
