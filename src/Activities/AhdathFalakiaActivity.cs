/*
 * Renders the ahdath_falakia view in a full-screen WebView and routes its "hybrid:" links to other
 * activities. OnCreate stores the incoming "Lang" extra in the static Lang field, builds a Model
 * with it, and loads the generated markup with the asset folder as base. The nested
 * HybridWebViewClient splits each hybrid link into a name and an argument string, then starts the
 * activity the name selects, passing the current Lang. For ahdath_falakia_monthes it also passes
 * the argument as an "Id" extra, which the next screen places in its own Model.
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
    /// A rotation leaves the activity alive instead of recreating it, so the page is not rendered
    /// again.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@android:style/Theme.NoTitleBar.Fullscreen")]
    class AhdathFalakiaActivity : Activity
    {
        /// <summary>
        /// Shared by all instances of this activity and read by the nested client. OnCreate
        /// replaces the "ar" default with the incoming extra, which may be null.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PagesLayout);

            WebView wv = FindViewById<WebView>(Resource.Id.webpage);
            wv.Settings.JavaScriptEnabled = true;

            WebViewClient webViewClient = new HybridWebViewClient();
            wv.SetWebViewClient(webViewClient);

            // When the intent has no "Lang" extra this becomes null, and that null flows into the
            // Model and into every intent the client builds.
            Lang = Intent.GetStringExtra("Lang");
            CalendarAndroid.Views.ahdath_falakia view = new CalendarAndroid.Views.ahdath_falakia
            {
                Model = new CalendarAndroid.Models.Model
                {
                    Lang = Lang
                }
            };
            string text = view.GenerateString();
            // Relative paths in the markup resolve against the app's assets folder.
            wv.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8", null);


        }

        /// <summary>
        /// Unlike the client in AboutAppActivity, this one can open AboutAppActivity and can pass
        /// an argument on as "Id".
        /// </summary>
        public class HybridWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                var prefix = "hybrid:";

                if (!url.StartsWith(prefix))
                {
                    // Only links with the exact, case-sensitive "hybrid:" prefix are intercepted;
                    // every other URL loads normally in the WebView.
                    return false;
                }

                // Only the first "?" separates name from arguments; any later "?" stays in them.
                var parts = url.Substring(prefix.Length).Split(new[] { '?' }, 2);
                // Example: "hybrid:ahdath_falakia_monthes?3" gives function
                // "ahdath_falakia_monthes" and text "3"; without a "?" there is one part and text
                // stays "".
                var function = parts[0];
                var query = new NameValueCollection();
                var text = "";

                if (parts.Length > 1)
                {
                    query = HttpUtility.ParseQueryString(parts[1]);
                    // The raw argument is kept undecoded. Only the ahdath_falakia_monthes and Link
                    // branches forward it.
                    text = parts[1];
                }



                if (function == "index_inner")
                {
                    Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                    // The argument text, not Lang, becomes the "Lang" extra here, so a link with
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
                else if (function == "ahdath_falakia_monthes")
                {
                    Intent intent = new Intent(webView.Context, typeof(AhdathFalakiaMonthesActivity));
                    intent.PutExtra("Lang", Lang);
                    // The whole argument is forwarded unparsed, so
                    // "hybrid:ahdath_falakia_monthes?3" opens that screen with Id "3", and a link
                    // with "&" pairs passes them through as one string.
                    intent.PutExtra("Id", text);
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
                else if (function == "about_us")
                {
                    // Lang is forwarded so the about page renders in the language this page was
                    // opened with.
                    Intent intent = new Intent(webView.Context, typeof(AboutAppActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "Link")
                {

                    // Only the first "?" splits the link, so a target URI with its own query
                    // survives whole.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(text);
                    // ActionView leaves it to the system to pick an app for the URI; this WebView
                    // does not navigate.
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                }




                // Link and any unmatched name end here. True suppresses loading, so unknown
                // hybrid: names are ignored.
                return true;
            }
        }
    }
}
