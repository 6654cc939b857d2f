/*
 * Shows the tawareekh_mohma_table page in a full-screen WebView and routes its "hybrid:" links.
 * OnCreate stores the Lang extra in a static field, renders the view with it and loads the HTML.
 * For each known method, the nested client opens the matching activity with that Lang. "Link"
 * opens the raw query as a URI in another app.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using CalendarAndroid.Models;
using CalendarAndroid.Views;
using System;
using System.Collections.Specialized;
using System.Web;

namespace CalendarAndroid.Activities
{
	/// <summary>
	/// Orientation, screen size and keyboard changes are handled in place, so the loaded table
	/// stays and OnCreate does not run again on rotation.
	/// </summary>
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize)]
	internal class TawareekhMohmaTableActivity : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Main);
			WebView webview = FindViewById<WebView>(Resource.Id.webView);
			webview.Settings.JavaScriptEnabled = true;
			webview.SetWebViewClient (new HybridWebViewClient ());

			// A missing Lang extra makes this null, and that null is what later launches pass on.
			Lang = Intent.GetStringExtra("Lang");

			tawareekh_mohma_table page = new tawareekh_mohma_table() {
				Model = new Model(){
					Lang = Lang
				}
			};
			string html = page.GenerateString ();
			// With the asset base URL, relative resources in the generated HTML load from the
			// app's assets folder.
			webview.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
		}

		/// <summary>
		/// Read by the nested client for every launch and reset by each OnCreate of this activity.
		/// </summary>
		public static string Lang = "ar";
		public class HybridWebViewClient : WebViewClient
		{
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				string hybridString = "hybrid:";
				if (url.StartsWith (hybridString)) {
					// After "hybrid:", the part before '?' picks the target page, and the raw
					// remainder is kept in queryString.
					string[] parts = url.Substring (hybridString.Length).Split (new[] { '?' }, 2);
					string method = parts [0];
					NameValueCollection arguments = new NameValueCollection ();
					string queryString = "";

					if (parts.Length > 1) {
						arguments = HttpUtility.ParseQueryString (parts [1]);
						queryString = parts [1];
					}
					 // There is no index_inner branch here, so a hybrid:index_inner link reaches
					 // the final return true and does nothing.
					 if (method == "taqweem_melady") {
						Intent act = new Intent (webView.Context, typeof(TaqweemMeladyActivity));
						act.PutExtra ("Lang", Lang);
						webView.Context.StartActivity (act);
						return true;
					} 
					else if (method == "taqweem_qamary") {
						Intent act = new Intent (webView.Context, typeof(TaqweemQamaryActivity));
						act.PutExtra ("Lang", Lang);
						webView.Context.StartActivity (act);
						return true;
					} 
					else if (method == "taqweem_shamsy") {
						Intent act = new Intent (webView.Context, typeof(TaqweemShamsyActivity));
						act.PutExtra ("Lang", Lang);
						webView.Context.StartActivity (act);
						return true;
					} 
					else if (method == "wladt_ahla")
					{
						Intent act = new Intent(webView.Context, typeof(WladtAhlaActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "ahdath_falakia")
					{
						Intent act = new Intent(webView.Context, typeof(AhdathFalakiaActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "ta7weel_tawarekh")
					{
						Intent act = new Intent(webView.Context, typeof(Ta7weelTawarekhActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "tazakar_mawa3ed")
					{
						Intent act = new Intent(webView.Context, typeof(TazakarMawa3edActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "tawareekh_mohma")
					{
						// This leads back to the non-table view of the same content, with the
						// current Lang.
						Intent act = new Intent(webView.Context, typeof(TawareekhMohmaActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "fesol_sana")
					{
						Intent act = new Intent(webView.Context, typeof(FesolSanaActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "tanbehat")
					{
						Intent act = new Intent(webView.Context, typeof(TanbehatActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "about_us")
					{
						Intent act = new Intent(webView.Context, typeof(AboutAppActivity));
						act.PutExtra("Lang", Lang);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "Link")
					{
						// The raw, undecoded query becomes the URI given to ACTION_VIEW.
						Android.Net.Uri uri = Android.Net.Uri.Parse(queryString); 
						Intent i = new Intent(Intent.ActionView, uri);
						webView.Context.StartActivity(i);
						return true;
					}
					// Any other hybrid method is swallowed by returning true without acting.
					return true;
				}
				// Only non-hybrid URLs are left for the WebView to load itself.
				return false;
			}

		}
	}
}
