/*
 * Renders the details page for one Id in a full-screen WebView and dispatches its hybrid: links.
 * OnCreate initializes the Facebook SDK, reads the Lang and Id extras, and passes both into the
 * wladt_ahla_details view model before loading the HTML. HybridWebViewClient opens other
 * activities with the static Lang and opens external URLs. It hands share requests, with their
 * text and the WebView, to the Share helpers.
 */
using CalendarAndroid.Models;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Widget;
using Android.OS;
using Android.Webkit;
using System;
using Android.Net;
using Android.Views;
using System.Collections.Specialized;
using System.Web;
using Android.Views.InputMethods;
using Environment = System.Environment;
using Android.Media;
using Android.Runtime;
using Java.IO;
using Android.Graphics.Drawables;
using Uri = Android.Net.Uri;
using Android.Database;
using Android.Provider;
using Java.Util;
using Xamarin.Facebook;
using Xamarin.Facebook.Share.Widget;

namespace CalendarAndroid.Activities
{
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	class WladtAhlaDetailsActivity : Activity
	{
		/// <summary>
		/// This static field is shared with every client of this class. Each OnCreate replaces it,
		/// with null when the extra is absent.
		/// </summary>
		public static string Lang="ar";

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// initialize the SDK before executing any other operations,
			FacebookSdk.SdkInitialize(this.ApplicationContext);

			SetContentView (Resource.Layout.webview);
			WebView webView = FindViewById<WebView> (Resource.Id.webView);
			webView.Settings.JavaScriptEnabled = true;
			// The client is set before the page loads, so every hybrid: link from the first render
			// reaches ShouldOverrideUrlLoading.
			webView.SetWebViewClient(new HybridWebViewClient ());

			Lang = this.Intent.GetStringExtra("Lang");
			// Id is the raw text WladtAhlaActivity sent after '?'. It is null when the activity
			// starts without the extra.
			string id = this.Intent.GetStringExtra("Id");

			CalendarAndroid.Views.wladt_ahla_details View=new CalendarAndroid.Views.wladt_ahla_details(){Model=new CalendarAndroid.Models.Model(){Id = id,Lang = Lang}};
			string Html = View.GenerateString ();
			// This base URL makes relative paths in the HTML resolve under the app's assets
			// folder.
			webView.LoadDataWithBaseURL ("file:///android_asset/", Html, "text/html", "UTF-8", null);
		}
		//*************************************************************************WebViewClient***********************************************************
		public class HybridWebViewClient : WebViewClient
		{
			/// <summary>
			/// Non-hybrid URLs return false and go back to the WebView. Every hybrid: URL returns
			/// true, so unmatched tasks are consumed silently.
			/// </summary>
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				const string call = "hybrid:";
				if (!url.StartsWith (call)) {
					return false;
				}
				// A second '?' in the URL stays in both id and the parsed query.
				string[] split = url.Substring (call.Length).Split(new[] { '?' }, 2);
				string task = split [0];
				NameValueCollection queryString = new NameValueCollection();
				string id = "";
				if(split.Length>1){
					queryString = HttpUtility.ParseQueryString(split[1]);
					id = split [1];
				}

				// The navigation branches start their activity from the WebView's context and
				// forward the static Lang.
				if(task=="taqweem_melady"){
					Intent intent = new Intent ( webView.Context,typeof(TaqweemMeladyActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="taqweem_qamary"){
					Intent intent = new Intent ( webView.Context,typeof(TaqweemQamaryActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="taqweem_shamsy"){
					Intent intent = new Intent ( webView.Context,typeof(TaqweemShamsyActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="wladt_ahla"){
					Intent intent = new Intent ( webView.Context,typeof(WladtAhlaActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="ahdath_falakia"){
					Intent intent = new Intent ( webView.Context,typeof(AhdathFalakiaActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="ta7weel_tawarekh"){
					Intent intent = new Intent ( webView.Context,typeof(Ta7weelTawarekhActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="tazakar_mawa3ed"){
					Intent intent = new Intent ( webView.Context,typeof(TazakarMawa3edActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="tawareekh_mohma"){
					Intent intent = new Intent ( webView.Context,typeof(TawareekhMohmaActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="fesol_sana"){
					Intent intent = new Intent ( webView.Context,typeof(FesolSanaActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="tanbehat"){
					Intent intent = new Intent ( webView.Context,typeof(TanbehatActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="about_us"){
					Intent intent = new Intent ( webView.Context,typeof(AboutAppActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="Link"){
					// The whole text after the first '?' is parsed as the URI, not as a decoded
					// parameter.
					var uri = Uri.Parse(id);
					var intent = new Intent(Intent.ActionView, uri);
					webView.Context.StartActivity(intent);
					return true;
				}
				else if(task=="ShareFacebook"){
					// ParseQueryString URL-decodes the text parameter, so
					// "hybrid:ShareFacebook?text=a%20b" shares "a b". With no text key the helper
					// receives null.
					string text = queryString ["text"];
					CalendarAndroid.Models.Share.ShareFacebook(text,webView);
					return true;
				}
				else if(task=="ShareTwitter"){
					// Decoding works as in ShareFacebook; only the helper called differs.
					string text = queryString ["text"];
					CalendarAndroid.Models.Share.ShareTwitter(text,webView);
					return true;
				}
				else if(task=="ShareWhatsapp"){
					string text = queryString ["text"];
					CalendarAndroid.Models.Share.ShareWhatsapp(text,webView);
					return true;
				}
				return true;
			}
		}
	}
}
