/*
 * Lists stored reminders in a full-screen WebView and routes the page's "hybrid:" links. OnCreate
 * reads the Lang extra into a static field, fetches the alerts through Models.SQLiteNet.Alerts and
 * renders both into the tazakar_mawa3ed view. For each known method, the nested client opens an
 * activity with Lang or opens an external link. The reminder form also receives an edit value
 * taken from the link.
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
using System.Collections.Generic;
using System.Web;

namespace CalendarAndroid.Activities
{
	/// <summary>
	/// Rotation and keyboard changes are handled without recreating the activity, so the page and
	/// its alert list survive a turn.
	/// </summary>
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize)]
	internal class TazakarMawa3edActivity : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Main);
			WebView webview = FindViewById<WebView>(Resource.Id.webView);
			webview.Settings.JavaScriptEnabled = true;
			webview.SetWebViewClient (new HybridWebViewClient ());

			// This is null when the intent carries no Lang extra, and the page model and launches
			// then receive null.
			Lang = Intent.GetStringExtra("Lang");

			// Alerts are read once, when OnCreate runs. Since the listed configuration changes do
			// not recreate the activity, the list is not reloaded on rotation either.
			List<Models.Alert> alerts = Models.SQLiteNet.Alerts ();
			tazakar_mawa3ed page = new tazakar_mawa3ed {
				Model = new Model () {
					Lang = Lang,
					Alerts = alerts,
                    
				}
			};
			string html = page.GenerateString ();
			// The asset base URL lets relative paths in the HTML resolve to bundled assets.
			webview.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
		}

		/// <summary>
		/// Static so the nested client can read it; each OnCreate here overwrites it.
		/// </summary>
		public static string Lang = "ar";
		public class HybridWebViewClient : WebViewClient
		{
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				string hybridString = "hybrid:";
				if (url.StartsWith (hybridString)) {
					// The method name comes before '?', and the raw query is kept in queryString.
					string[] parts = url.Substring (hybridString.Length).Split (new[] { '?' }, 2);
					string method = parts [0];
					NameValueCollection arguments = new NameValueCollection ();
					string queryString = "";

					if (parts.Length > 1) {
						// Decoding the query here means the edit value read below arrives
						// unescaped.
						arguments = HttpUtility.ParseQueryString (parts [1]);
						queryString = parts [1];
					}
					if (method == "index_inner") {
						Intent act = new Intent (webView.Context, typeof(IndexInnerActivity));
						// index_inner receives the raw query string as its Lang rather than the
						// static Lang.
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
					else if (method == "tazakar_mawa3ed_form")
					{
						Intent act = new Intent(webView.Context, typeof(TazakarMawa3edFormActivity));
						act.PutExtra("Lang", Lang);
						// With "edit=4" in the link the form receives "4". Without an edit key,
						// arguments["edit"] is null, and the form gets a null edit extra.
						act.PutExtra ("edit", arguments ["edit"]);
						webView.Context.StartActivity(act);
						return true;
					}
					else if (method == "tawareekh_mohma")
					{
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
						// The raw query string is used as the whole URI for ACTION_VIEW.
						Android.Net.Uri uri = Android.Net.Uri.Parse(queryString); 
						Intent i = new Intent(Intent.ActionView, uri);
						webView.Context.StartActivity(i);
						return true;
					}
					// Hybrid methods without a branch return true, so the WebView stays on this
					// page and nothing is launched.
					return true;
				}
			
				// URLs outside the hybrid: scheme return false and load in the WebView as usual.
				return false;
			}

		}
	}
}
