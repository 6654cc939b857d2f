/*
 * Renders the ahdath_falakia_monthes view for the item named by the "Id" extra and routes the
 * page's "hybrid:" links. OnCreate first initialises the Facebook SDK, then reads "Lang" and "Id"
 * into a Model and loads the generated markup against the asset folder. The nested client splits
 * each hybrid link into a name and an argument. Navigation names start another activity with the
 * current Lang. The three share names instead read the "text" query parameter and pass it, with
 * the WebView, to the Share class.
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
using CalendarAndroid.Models;
using Android.Net;
using Xamarin.Facebook;
using Java.Net;
using Java.Lang;
using Xamarin.Facebook.Share.Model;
using Xamarin.Facebook.Share.Widget;
using Xamarin.Facebook.Share;

namespace CalendarAndroid.Activities
{
    /// <summary>
    /// Rotation does not restart the activity, so OnCreate, including SDK initialisation and page
    /// rendering, runs once per launch.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@android:style/Theme.NoTitleBar.Fullscreen")]
    class AhdathFalakiaMonthesActivity : Activity
    {
        /// <summary>
        /// Static and shared with the nested client, which copies it into every intent it starts.
        /// The "ar" default holds only until OnCreate assigns the extra.
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);


            // Initialisation runs before the page is loaded, so it has already happened by the
            // time a ShareFacebook link can be tapped.
            FacebookSdk.SdkInitialize(this.ApplicationContext);

            SetContentView(Resource.Layout.PagesLayout);

            WebView wv = FindViewById<WebView>(Resource.Id.webpage);
            wv.Settings.JavaScriptEnabled = true;

            WebViewClient webViewClient = new HybridWebViewClient();
            wv.SetWebViewClient(webViewClient);

            Lang = Intent.GetStringExtra("Lang");
            // Id comes from the previous page's link argument. It is "" when that link had no "?",
            // and null when no "Id" extra was put at all.
            string Id = Intent.GetStringExtra("Id");



            CalendarAndroid.Views.ahdath_falakia_monthes view = new CalendarAndroid.Views.ahdath_falakia_monthes
            {
                Model = new CalendarAndroid.Models.Model
                {
                    Lang = Lang,
                    Id =  Id
                }
            };
            string text = view.GenerateString();



            // The asset folder serves as base, so relative resources in the markup load from the
            // app's assets.
            wv.LoadDataWithBaseURL("file:///android_asset/", text, "text/html", "UTF-8", null);


        }

        /// <summary>
        /// The only client in these pages that reads the parsed query, which it does for the share
        /// names.
        /// </summary>
        public class HybridWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                var prefix = "hybrid:";

                if (!url.StartsWith(prefix))
                {
                    return false;
                }

                // Only the first "?" separates name from arguments; any later "?" stays in them.
                var parts = url.Substring(prefix.Length).Split(new[] { '?' }, 2);
                // Example: "hybrid:ShareTwitter?text=hello" gives function "ShareTwitter" and the
                // argument "text=hello".
                var function = parts[0];
                var query = new NameValueCollection();
                var text = "";

                if (parts.Length > 1)
                {
                    // ParseQueryString decodes percent escapes and "+", so "text=a%20b+c" yields
                    // "a b c" under the key "text".
                    query = HttpUtility.ParseQueryString(parts[1]);
                    text = parts[1];
                }



                // Names are compared exactly and case-sensitively; the first match decides the
                // target.
                if (function == "taqweem_melady")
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
                else if (function == "about_us")
                {
                    Intent intent = new Intent(webView.Context, typeof(AboutAppActivity));
                    intent.PutExtra("Lang", Lang);
                    webView.Context.StartActivity(intent);

                    return true;
                }
                else if (function == "Link")
                {

                    // Only the first "?" splits the link, so the target URI keeps any query of its
                    // own.
                    Android.Net.Uri uri = Android.Net.Uri.Parse(text);
                    Intent intent = new Intent(Intent.ActionView, uri);
                    webView.Context.StartActivity(intent);
                }
                else if (function == "ShareFacebook")
                {
                    // The value is null when the argument has no "text=" pair. When "text" appears
                    // twice, the values come back joined by a comma.
                    var name = query["text"];
                    Share.ShareFacebook(name, webView);

                    return true;
                }
                else if (function == "ShareTwitter")
                {
                    var name = query["text"];
                    Share.ShareTwitter(name, webView);

                    return true;
                }
                else if (function == "ShareWhatsapp")
                {
                    var name = query["text"];
                    Share.ShareWhatsapp(name, webView);

                    return true;
                }


                // Link and any unrecognised name end here; true keeps the WebView from loading
                // them.
                return true;
            }
        }
    }
}
