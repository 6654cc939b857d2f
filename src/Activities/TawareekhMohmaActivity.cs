/*
 * Shows the tawareekh_mohma page in a full-screen WebView and routes its "hybrid:" links. OnCreate
 * initializes the Facebook SDK with the application context, stores the Lang extra in a static
 * field and loads the rendered HTML. For each known method, the nested client opens an activity
 * with that Lang or opens an external link. It can also pass a page-supplied text to the Share
 * helpers for Facebook, Twitter or WhatsApp.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Webkit;
using CalendarAndroid.Models;
using CalendarAndroid.Views;
using Java.IO;
using System;
using System.Collections.Specialized;
using System.Web;

namespace CalendarAndroid.Activities
{
	/// <summary>
	/// Because these configuration changes are listed, rotation and keyboard changes do not
	/// recreate the activity, so neither OnCreate nor the SDK initialization reruns on a turn.
	/// </summary>
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize)]
	internal class TawareekhMohmaActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// This runs before the page is loaded, so the SDK is set up before any ShareFacebook
			// link can be followed.
			Xamarin.Facebook.FacebookSdk.SdkInitialize(this.ApplicationContext);
		
			SetContentView (Resource.Layout.Main);
			WebView webview = FindViewById<WebView> (Resource.Id.webView);
			webview.Settings.JavaScriptEnabled = true;
			webview.SetWebViewClient (new HybridWebViewClient ());

			// If the launching intent has no Lang extra, this stores null, and every later launch
			// passes that null on.
			Lang = Intent.GetStringExtra ("Lang");
			
			tawareekh_mohma page = new tawareekh_mohma(){
				Model = new Model () {
					Lang = Lang
				}
			};
			string html = page.GenerateString ();
			// The asset base URL lets relative paths in the generated HTML reach the app's bundled
			// files.
			webview.LoadDataWithBaseURL ("file:///android_asset/", html, "text/html", "UTF-8", null);
		}

		/// <summary>
		/// Shared with the nested client, which reads it for every launch; each OnCreate of this
		/// activity replaces it.
		/// </summary>
		public static string Lang = "ar";
		public class HybridWebViewClient : WebViewClient
		{
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				string hybridString = "hybrid:";
				if (url.StartsWith (hybridString)) {
					// Splitting at the first '?' only means a later '?' stays inside the query
					// part.
					string[] parts = url.Substring (hybridString.Length).Split (new[] { '?' }, 2);
					string method = parts [0];
					NameValueCollection arguments = new NameValueCollection ();
					string queryString = "";

					if (parts.Length > 1) {
						// ParseQueryString percent-decodes the values, so arguments["text"] below
						// arrives decoded while queryString keeps the raw form.
						arguments = HttpUtility.ParseQueryString (parts [1]);
						queryString = parts [1];
					}
					if (method == "index_inner") {
						Intent act = new Intent (webView.Context, typeof(IndexInnerActivity));
						// index_inner gets the raw query string as its Lang, not the static Lang.
						act.PutExtra ("Lang", queryString);
						webView.Context.StartActivity (act);
						return true;
					} 
					else if (method == "taqweem_melady") {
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
					else if (method == "wladt_ahla") {
						Intent act = new Intent (webView.Context, typeof(WladtAhlaActivity));
						act.PutExtra ("Lang", Lang);
						webView.Context.StartActivity (act);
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
					else if (method == "tawareekh_mohma_table")
					{
						// The table view is reached from here, but this client has no
						// tawareekh_mohma branch, so a link to this same page ends at the final
						// return true.
						Intent act = new Intent(webView.Context, typeof(TawareekhMohmaTableActivity));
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
						Android.Net.Uri uri = Android.Net.Uri.Parse(queryString); 
						Intent i = new Intent(Intent.ActionView, uri);
						webView.Context.StartActivity(i);
						return true;
					}
					else if (method == "ShareFacebook")
					{
						// arguments["text"] is null when the query has no text key, and that null
						// is passed to the Share helper unchanged.
						string body = arguments["text"];
						Models.Share.ShareFacebook (body, webView);
						return true;
					}
					else if (method == "ShareTwitter")
					{
						string body = arguments["text"];
						Models.Share.ShareTwitter (body, webView);
						return true;
					}
					else if (method == "ShareWhatsapp")
					{
						string body = arguments["text"];
						Models.Share.ShareWhatsapp (body, webView);
						return true;
					}
					// Unknown hybrid methods are consumed: true is returned and nothing is opened.
					return true;
				}

				// Non-hybrid URLs return false so the WebView navigates to them normally.
				return false;
			}

		}

	}
}
