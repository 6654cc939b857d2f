/*
 * Shows a generated HTML page in a full-screen WebView and turns in-page links into screen
 * changes. OnCreate copies the "Lang" extra into the static Lang field, renders the about_us view
 * with a Model holding that language, and loads the markup against the app's asset folder.
 * HybridWebViewClient then catches every link that starts with "hybrid:". It uses the text before
 * the first "?" to choose an activity to start and forwards Lang, so the next screen renders in
 * the same language. Any other URL is left to the WebView.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using Android.Views;

namespace CalendarAndroid.Activities
{
    /// <summary>
    /// Because Orientation and ScreenSize are listed, a rotation does not recreate the activity, so
    /// OnCreate does not run again and the loaded page stays in place.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@android:style/Theme.NoTitleBar.Fullscreen")]
    class AboutAppActivity : Activity
    {
        /// <summary>
        /// Static, so every instance of this activity and the nested client share one value, which
        /// the client reads when it builds intents. The "ar" default lasts only until OnCreate
        /// first runs, and each later OnCreate overwrites it.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PagesLayout);

            // PagesLayout must contain a WebView with id webpage; otherwise FindViewById returns
            // null and the next line fails.
            WebView wv = FindViewById<WebView>(Resource.Id.webpage);
            wv.Settings.JavaScriptEnabled = true;

            // The client is attached before any page loads, so the first tap on a hybrid: link
            // already goes through ShouldOverrideUrlLoading.
            WebViewClient webViewClient = new HybridWebViewClient();
            wv.SetWebViewClient(webViewClient);

            // GetStringExtra returns null when the starting intent has no "Lang" extra. That null
            // replaces the default and is passed to the view model and to every activity started
            // from this page.
            Lang = Intent.GetStringExtra("Lang");
            CalendarAndroid.Views.about_us view = new CalendarAndroid.Views.about_us
            {
                Model = new CalendarAndroid.Models.Model
                {
                    Lang = Lang
                }
            };
            string text = view.GenerateString();
            wv.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8", null);


        }

        /// <summary>
        /// Routes the page's "hybrid:" links by name. Every branch that starts an activity returns
        /// true, so the WebView does not try to load the URL itself.
        /// </summary>
        public class HybridWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                var prefix = "hybrid:";

                // Returning false hands ordinary URLs back to the WebView. The match is
                // case-sensitive, so "HYBRID:" is not routed.
                if (!url.StartsWith(prefix))
                {
                    return false;
                }

                // Only the first "?" separates name from arguments; any later "?" stays in the
                // arguments.
                var parts = url.Substring(prefix.Length).Split(new[] { '?' }, 2);
                // Example: "hybrid:fesol_sana" yields function "fesol_sana" and a single part, so
                // text stays "". "hybrid:index_inner?en" yields function "index_inner" and text
                // "en".
                var function = parts[0];
                var query = new NameValueCollection();
                var text = "";

                if (parts.Length > 1)
                {
                    query = HttpUtility.ParseQueryString(parts[1]);
                    // text keeps the argument exactly as written, with no URL-decoding.
                    text = parts[1];
                }



                // Names are matched exactly and case-sensitively, and the first equal name wins.
                if (function == "index_inner")
                {
                    Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                    // This branch sends the argument text, not the page's Lang, as the "Lang"
                    // extra. "hybrid:index_inner?en" opens that screen with "en", and a link with
                    // no "?" sends "".
                    intent.PutExtra("Lang", text);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "taqweem_melady")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemMeladyActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "taqweem_qamary")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemQamaryActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "taqweem_shamsy")
                {
                    Intent intent = new Intent(webView.Context, typeof(TaqweemShamsyActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "wladt_ahla")
                {
                    Intent intent = new Intent(webView.Context, typeof(WladtAhlaActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "ahdath_falakia")
                {
                    Intent intent = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "ta7weel_tawarekh")
                {
                    Intent intent = new Intent(webView.Context, typeof(Ta7weelTawarekhActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "tazakar_mawa3ed")
                {
                    Intent intent = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "tawareekh_mohma")
                {
                    Intent intent = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "fesol_sana")
                {
                    Intent intent = new Intent(webView.Context, typeof(FesolSanaActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "tanbehat")
                {
                    Intent intent = new Intent(webView.Context, typeof(TanbehatActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "Link")
                {

                    // Only the first "?" splits the URL, so a target URI that has its own query
                    // string arrives in text intact.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(text);
                    // ActionView hands the URI to whichever app handles it, and this WebView stays
                    // on its current page.
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                }




                // Reached by Link and by any unrecognised name. Returning true stops the WebView
                // from loading such URLs, so an unknown hybrid: link does nothing.
                return true;
            }
        }
    }
}
