/*
 * Shows the inner index page in the chosen language, routes taps on "hybrid:" links to other
 * activities, and sends the Back key to MainActivity. OnCreate stores the "Lang" extra in the
 * static Lang, renders an index_inner view, and loads its HTML into the WebView. The WebView is
 * kept in a field so that OnKeyDown can reach it later. The nested HybridWebViewClient forwards
 * Lang on each route, except "index", which starts MainActivity with no extras. Any URL outside
 * the scheme is left for the WebView.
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
    internal class IndexInnerActivity : Activity
    {
        /// <summary>
        /// This is read by the nested client. OnCreate overwrites it, and it becomes null if the
        /// intent has no "Lang" extra.
        /// </summary>
        public static string Lang = "ar";
        /// <summary>
        /// It is a field because OnKeyDown uses its Context. It is unset until OnCreate runs.
        /// </summary>
        private WebView webView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new HybridWebViewClient());

            // Senders such as the index_inner routes in FesolSanaActivity and TanbehatActivity put
            // their raw query string here.
            Lang = Intent.GetStringExtra("Lang");

            var view = new index_inner() { Model = new Model() { Lang = Lang } };

            var html = view.GenerateString();

            // Relative paths in the generated HTML resolve against the app's assets folder.
            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }

        /// <summary>
        /// Only Back is handled here, and all other keys go straight to the base class.
        /// </summary>
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Check if the key event was the Back button
            if ((keyCode == Keycode.Back))
            {
                // This starts MainActivity, and then the event still goes to base.OnKeyDown, so
                // the default Back handling also runs.
                webView.Context.StartActivity(typeof(MainActivity));
            }

            return base.OnKeyDown(keyCode, e);
        }



        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// False returns a non-hybrid URL to the WebView. True keeps the page, including for
            /// unmatched routes.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                const string scheme = "hybrid:";

                if (!url.StartsWith(scheme))
                    return false;

                // The route is the text before the first '?', and the rest is the query.
                var parts = url.Substring(scheme.Length).Split(new[] { '?' }, 2);
                var method = parts[0];
                NameValueCollection arguments = new NameValueCollection();
                // queryString is the raw text after the first '?', and arguments holds the decoded
                // pairs. Both stay empty with no '?'.
                var queryString = "";
                if (parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }


                // Apart from "index" and "Link", each case passes only Lang. Query parameters in a
                // link are ignored here.
                switch (method)
                {
                    case "index":
                        // The Type overload builds an intent with no extras, so MainActivity gets
                        // no "Lang" value from this page.
                        webView.Context.StartActivity(typeof(MainActivity));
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
                    case "fesol_sana":
                        Intent fs = new Intent(webView.Context, typeof(FesolSanaActivity));
                        fs.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(fs);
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
                        // The whole unparsed query becomes the URI of an ACTION_VIEW intent.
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
