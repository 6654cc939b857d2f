/*
 * Shows the stored notifications as an HTML page and lets the page mark one as read. OnCreate
 * clears the app's posted notifications, stores the "Lang" extra in the static Lang, and loads the
 * list from SQLiteNet.Notifications() into the Model. It then renders a tanbehat view into the
 * WebView. The nested HybridWebViewClient routes hybrid: taps to other activities, like the other
 * pages. Its tanbehat_IsRead route instead stays on the page: it passes an id to
 * SQLiteNet.EditNotification and calls the page's Readable script with the returned item's Id.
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
    internal class TanbehatActivity : Activity
    {
        /// <summary>
        /// Besides naming the target, this value picks the label sent to Readable. The Arabic label
        /// is used only when it is exactly "ar".
        /// </summary>
        public static string Lang = "ar";
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set our view from the "main" layout resource
            SetContentView(Resource.Layout.Main);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            // The client is set before the load, so hybrid: taps reach ShouldOverrideUrlLoading.
            webView.SetWebViewClient(new HybridWebViewClient());

            var notificationManager = (NotificationManager)webView.Context.GetSystemService(Service.NotificationService);
            // Every notification this app has posted is cleared as soon as the list opens, before
            // the list is read.
            notificationManager.CancelAll();


            Lang = Intent.GetStringExtra("Lang");

            // The list is read once, when the activity is created. Entries stored later appear
            // only when the activity is created again.
            var notifications = SQLiteNet.Notifications();

            var view = new tanbehat() { Model = new Model() { Lang = Lang, Notifications = notifications } };

            var html = view.GenerateString();

            webView.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
        }

        public class HybridWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView webView, string url)
            {
                const string scheme = "hybrid:";

                // False lets the WebView load a non-hybrid URL. True keeps the page, whether or
                // not a case matches.
                if (!url.StartsWith(scheme))
                    return false;

                // A count of 2 splits only at the first '?'. "hybrid:tanbehat_IsRead?7" gives
                // route "tanbehat_IsRead" and query "7".
                var parts = url.Substring(scheme.Length).Split(new[] { '?' }, 2);
                var method = parts[0];
                NameValueCollection arguments = new NameValueCollection();
                // The raw query is what tanbehat_IsRead and Link use. arguments holds the decoded
                // pairs and is empty when there is no '?'.
                var queryString = "";
                if(parts.Length > 1)
                {
                    arguments = HttpUtility.ParseQueryString(parts[1]);
                    queryString = parts[1];
                }

                switch (method)
                {
                    case "index_inner":
                        {
                            Intent intent = new Intent(webView.Context, typeof(IndexInnerActivity));
                            // This sends the raw query, not Lang, as the "Lang" extra to
                            // IndexInnerActivity.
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
                    case "fesol_sana":
                        Intent fs = new Intent(webView.Context, typeof(FesolSanaActivity));
                        fs.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(fs);
                        break;
                    case "tanbehat_IsRead":
                        {
                            // The query must be plain integer text, such as "7". Convert.ToInt32
                            // throws on an empty or non-numeric string.
                            var item = SQLiteNet.EditNotification(Convert.ToInt32(queryString));
                            // The result is "Readable('<Id>','<label>');", with both values quoted
                            // as script strings. The label is the Arabic word when Lang is "ar"
                            // and "readable" otherwise.
                            var function = String.Format("Readable('{0}','{1}');", item.Id, Lang == "ar" ? "مقروء" : "readable");
                            // A javascript: URL runs the call in the page already loaded, so the
                            // list is not reloaded or navigated away from.
                            webView.LoadUrl("javascript:" + function);
                        }
                        
                        break;
                    case "about_us":
                        Intent au = new Intent(webView.Context, typeof(AboutAppActivity));
                        au.PutExtra("Lang", Lang);
                        webView.Context.StartActivity(au);
                        break;
                    case "Link":
                        // The whole unparsed query becomes the URI of an ACTION_VIEW intent for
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
