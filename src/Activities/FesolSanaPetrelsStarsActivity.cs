/*
 * Shows the page for one petrel within a season and routes taps on "hybrid:" links to other
 * activities. OnCreate stores the "Lang" extra in the static Lang and packs the PetrelId,
 * seasonName and seasonId extras into the Model's Id, Name and Text. It then renders a
 * fesol_sana_petrels_stars view and loads its HTML into the WebView. The nested
 * HybridWebViewClient forwards Lang on each route. Its fesol_sana_petrels route rebuilds a season
 * page from the seasonId and seasonName in the tapped link's query. Any URL outside the scheme
 * stays with the WebView.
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
    internal class FesolSanaPetrelsStarsActivity : Activity
    {
        /// <summary>
        /// The nested client reads this static field. OnCreate sets it from the intent, so it is
        /// null when the extra is absent.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // The client is in place before the load, so hybrid: taps reach
            // ShouldOverrideUrlLoading.
            webView.SetWebViewClient(new HybridWebViewClient());

            Lang = Intent.GetStringExtra("Lang");
            var PetrelId = Intent.GetStringExtra("PetrelId");
            var seasonName = Intent.GetStringExtra("seasonName");
            // Each of the three may be null if the starting intent lacks that extra.
            var seasonId = Intent.GetStringExtra("seasonId");

            // The Model's fields are reused here: Id carries the petrel id, Name the season name
            // and Text the season id. With extras "3", "x" and "2", the view gets Id "3", Name "x"
            // and Text "2".
            var view = new fesol_sana_petrels_stars() { Model = new Model() { Lang = Lang, Id = PetrelId, Name = seasonName, Text = seasonId } };

            var html = view.GenerateString();

            // Relative paths in the generated HTML resolve against the app's assets folder.
            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            /// <summary>
            /// False lets the WebView load a non-hybrid URL. Every hybrid: URL returns true,
            /// whether or not a case matches.
            /// </summary>
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                const string scheme = "hybrid:";

                if (!url.StartsWith(scheme))
                    return false;

                // A count of 2 splits only at the first '?'. "hybrid:about_us" gives one part, and
                // "hybrid:Link?a?b" gives route "Link" and query "a?b".
                var parts = url.Substring(scheme.Length).Split(new[] { '?' }, 2);
                var method = parts[0];
                // These stay empty when the URL has no query, so arguments lookups then return
                // null.
                NameValueCollection arguments = new NameValueCollection();
                var queryString = "";
                if (parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }


                // This page has no index_inner and no fesol_sana_petrels_stars case. Those routes
                // are dropped with true returned.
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

                    case "fesol_sana_petrels":
                        {
                            Intent intent = new Intent(webView.Context, typeof(FesolSanaPetrelsActivity));
                            intent.PutExtra("Lang", Lang);
                            // The season values come from the tapped link, not from this
                            // activity's extras. A link without them opens the season page with
                            // null values.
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
                        // The raw query, unparsed, becomes the URI of an ACTION_VIEW intent for
                        // another app to handle.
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
