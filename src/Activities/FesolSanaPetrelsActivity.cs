/*
 * Shows the page for one season, built from the seasonId and seasonName extras, and routes taps on
 * "hybrid:" links to other activities. OnCreate stores the "Lang" extra in the static Lang and
 * puts the season id and name into the Model's Id and Name. It then renders a fesol_sana_petrels
 * view and loads its HTML into the WebView. The nested HybridWebViewClient forwards that Lang on
 * every route. The fesol_sana_petrels_stars route also forwards PetrelId, seasonName and seasonId
 * from the tapped link's query. Any URL outside the scheme is left for the WebView to load.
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
    internal class FesolSanaPetrelsActivity : Activity
    {
        /// <summary>
        /// This field is separate from FesolSanaActivity.Lang, and the nested client reads this
        /// one. OnCreate replaces "ar" with the intent's extra, which may be null.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // The client is set before the load, so hybrid: taps in the generated page reach
            // ShouldOverrideUrlLoading.
            webView.SetWebViewClient(new HybridWebViewClient());

            Lang = Intent.GetStringExtra("Lang");
            // GetStringExtra returns null for a missing extra, so a launch without a season leaves
            // Id and Name null in the Model.
            var Id = Intent.GetStringExtra("seasonId");
            var Name = Intent.GetStringExtra("seasonName");

            // Model.Id holds the season id and Model.Name holds the season name for the view.
            var view = new fesol_sana_petrels() { Model = new Model() { Lang = Lang, Id = Id, Name = Name } };

            var html = view.GenerateString();

            // Relative paths in the generated HTML resolve against the app's assets folder.
            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// False hands a non-hybrid URL back to the WebView. True means the tap was handled
            /// here, even when no case matches.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                const string scheme = "hybrid:";

                if (!url.StartsWith(scheme))
                    return false;

                // Only text before the first '?' is the route, and the rest, a second '?' included,
                // is parsed as the query.
                var parts = url.Substring(scheme.Length).Split(new[] { '?' }, 2);
                var method = parts[0];
                NameValueCollection arguments = new NameValueCollection();
                // queryString keeps the raw text after the first '?', while arguments holds the
                // decoded pairs. With no '?', lookups in arguments return null.
                var queryString = "";
                if (parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }


                // This page has no index_inner case, so "hybrid:index_inner" does nothing except
                // return true.
                switch (method)
                {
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
                        // This reopens the season list with only Lang and no season values.
                        Intent fs = new Intent(webView.Context, typeof(FesolSanaActivity));
                        fs.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(fs);
                        break;
                    case "fesol_sana_petrels_stars":
                        {
                            Intent intent = new Intent(webView.Context, typeof(FesolSanaPetrelsStarsActivity));
                            intent.PutExtra("Lang", Lang);
                            // For
                            // "hybrid:fesol_sana_petrels_stars?PetrelId=3&seasonName=x&seasonId=2"
                            // the extras are "3", "x" and "2". Any parameter left out becomes a
                            // null extra.
                            intent.PutExtra("PetrelId", arguments["PetrelId"]);
                            intent.PutExtra("seasonName", arguments["seasonName"]);
                            intent.PutExtra("seasonId", arguments["seasonId"]);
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
                        // The unparsed query becomes the URI for an ACTION_VIEW intent, which
                        // opens whatever app handles it.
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
