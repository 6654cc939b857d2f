/*
 * Shows one HTML page built on the device and turns taps on "hybrid:" links in it into moves to
 * other activities. OnCreate reads the "Lang" extra into the static Lang, renders a fesol_sana
 * view from a Model that holds it, and loads the HTML into the layout's WebView. The nested
 * HybridWebViewClient then reads that same static Lang for each route it starts. The
 * fesol_sana_petrels route also carries the seasonId and seasonName values from the link's query
 * on to FesolSanaPetrelsActivity. Any URL outside the "hybrid:" scheme is left for the WebView to
 * load.
 */
using Android.App;
using CalendarAndroid.Models;
using CalendarAndroid.Views;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using System;
using System.Collections.Specialized;
using Android.Content;
using Android.Net;
using Android.Runtime;
using Android.Content.PM;
using System.Web;
using Android.Views;

namespace CalendarAndroid.Activities
{
    /// <summary>
    /// KeyboardHidden, Orientation and ScreenSize changes do not recreate the activity, so the page
    /// is not rebuilt on rotation.
    /// </summary>
    [Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.KeyboardHidden | ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
    internal class FesolSanaActivity : Activity
    {
        /// <summary>
        /// It is static so the nested client can read it without a reference to the activity. "ar"
        /// lasts only until OnCreate overwrites it, and GetStringExtra gives null when the intent
        /// has no "Lang" extra.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // The client must be set before the page loads, so that taps on hybrid: links in it
            // reach ShouldOverrideUrlLoading below.
            webView.SetWebViewClient(new HybridWebViewClient());

            Lang = Intent.GetStringExtra("Lang");
            
            // Only Lang feeds this page. GenerateString turns the view and its model into the HTML
            // text passed to the WebView.
            var view = new fesol_sana() { Model = new Model() { Lang = Lang } };

            var html = view.GenerateString();

            // With this base URL, relative paths in the generated HTML resolve against the app's
            // assets folder.
            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// Returning false lets the WebView load the URL itself. Returning true keeps the
            /// current page. Every hybrid: URL returns true, so a route with no matching case is
            /// silently dropped.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                const string scheme = "hybrid:";

                if (!url.StartsWith(scheme))
                    return false;

                // Only the first '?' matters. "hybrid:fesol_sana_petrels?seasonId=2&seasonName=x"
                // gives method "fesol_sana_petrels" and query "seasonId=2&seasonName=x"; a second
                // '?' stays in the query.
                var parts = url.Substring(scheme.Length).Split(new[] { '?' }, 2);
                var method = parts[0];
                NameValueCollection arguments = new NameValueCollection();
                // queryString keeps the raw text after the first '?'. arguments holds the decoded
                // name/value pairs from ParseQueryString. With no '?', both stay empty, and
                // arguments["x"] gives null.
                var queryString = "";
                if (parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }

                // Routes match exactly and are case-sensitive. Each case builds an explicit intent
                // for one activity.
                switch (method)
                {
                    case "index_inner":
                        {
                            Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                            // This case sends the raw query, not Lang, as the "Lang" extra, so
                            // "hybrid:index_inner?en" passes "en".
                            intent.PutExtra("Lang", queryString);
                            webView.Context.StartActivity(intent);
                        }
                        break;
                    case "taqweem_melady":
                        Intent tMelady = new Intent(webView.Context, typeof(TaqweemMeladyActivity));
                        tMelady.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tMelady);
                        break;
                    case "taqweem_qamary":
                        Intent tQamary = new Intent(webView.Context, typeof(TaqweemQamaryActivity));
                        tQamary.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tQamary);
                        break;
                    case "taqweem_shamsy":
                        Intent tShamsy = new Intent(webView.Context, typeof(TaqweemShamsyActivity));
                        tShamsy.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tShamsy);
                        break;
                    case "wladt_ahla":
                        Intent wa = new Intent(webView.Context, typeof(WladtAhlaActivity));
                        wa.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(wa);
                        break;
                    case "ahdath_falakia":
                        Intent af = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
                        af.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(af);
                        break;
                    case "ta7weel_tawarekh":
                        Intent tt = new Intent(webView.Context, typeof(Ta7weelTawarekhActivity));
                        tt.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tt);
                        break;
                    case "tazakar_mawa3ed":
                        Intent tm = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
                        tm.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tm);
                        break;
                    case "tawareekh_mohma":
                        Intent tmo = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
                        tmo.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tmo);
                        break;
                    case "fesol_sana_petrels":
                        {
                            Intent intent = new Intent(webView.Context, typeof(FesolSanaPetrelsActivity));
                            intent.PutExtra("Lang", Lang);
                            // A parameter missing from the link gives null here, and
                            // FesolSanaPetrelsActivity then reads null for it.
                            intent.PutExtra("seasonId", arguments["seasonId"]);
                            intent.PutExtra("seasonName", arguments["seasonName"]);
                            webView.Context.StartActivity(intent);
                        }
                        break;

                    case "tanbehat":
                        Intent tb = new Intent(webView.Context, typeof(TanbehatActivity));
                        tb.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(tb);
                        break;

                    case "about_us":
                        Intent au = new Intent(webView.Context, typeof(AboutAppActivity));
                        au.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(au);
                        break;
                    case "Link":
                        // The target is the whole unparsed query, so a URI with its own '?' and
                        // '&' arrives intact. It is handed to whichever app handles ACTION_VIEW
                        // for it.
                        Android.Net.Uri uri = Android.Net.Uri.Parse(queryString);
                        Intent webIntent = new Intent(Intent.ActionView, uri);
                        webView.Context.StartActivity(webIntent);
                        break;
                }

                return true;
            }
        }
    }
}
