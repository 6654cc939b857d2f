/*
 * Renders the wladt_ahla view with the current language in a full-screen WebView and dispatches
 * the page's hybrid: links. HybridWebViewClient starts the activity named by each task, forwarding
 * the static Lang that OnCreate sets from the incoming extra, or opens an external URL. The
 * wladt_ahla_details task carries the text after '?' on to WladtAhlaDetailsActivity as its Id
 * extra, and that activity renders it.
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
	class WladtAhlaActivity : Activity
	{
		/// <summary>
		/// This static field is shared by every client of this class. OnCreate sets it and leaves
		/// it null when the Lang extra is missing.
		/// </summary>
		public static string Lang="ar";

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView (Resource.Layout.webview);
			WebView webView = FindViewById<WebView> (Resource.Id.webView);
			webView.Settings.JavaScriptEnabled = true;
			webView.SetWebViewClient(new HybridWebViewClient ());

			Lang = this.Intent.GetStringExtra("Lang");

			// Only Lang is set on the model. This view receives no Id or Alert.
			CalendarAndroid.Views.wladt_ahla View=new CalendarAndroid.Views.wladt_ahla(){Model=new CalendarAndroid.Models.Model(){Lang = Lang}};
			string Html = View.GenerateString ();
			webView.LoadDataWithBaseURL ("file:///android_asset/", Html, "text/html", "UTF-8", null);
		}

		//*************************************************************************WebViewClient***********************************************************
		public class HybridWebViewClient : WebViewClient
		{
			/// <summary>
			/// Non-hybrid URLs return false and load normally. Hybrid: URLs always return true,
			/// including unmatched tasks, which are dropped.
			/// </summary>
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				const string call = "hybrid:";
				if (!url.StartsWith (call)) {
					return false;
				}
				// All the text after the first '?' reaches id and the query parser.
				string[] split = url.Substring (call.Length).Split(new[] { '?' }, 2);
				string task = split [0];
				NameValueCollection queryString = new NameValueCollection();
				string id = "";
				if(split.Length>1){
					// id keeps the raw text after the first '?', undecoded, for the branches that
					// forward it.
					queryString = HttpUtility.ParseQueryString(split[1]);
					id = split [1];
				}

				// Unlike the other branches, this Lang extra is the raw text after '?', not the
				// static Lang. So "hybrid:index_inner?en" passes "en", and a URL with no '?'
				// passes an empty string.
				if(task=="index_inner"){
					Intent intent = new Intent ( webView.Context,typeof(IndexInnerActivity));
					intent.PutExtra ("Lang",id);
					webView.Context.StartActivity (intent);
					return true;
				}
				else if(task=="taqweem_melady"){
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
				else if(task=="wladt_ahla_details"){
					Intent intent = new Intent ( webView.Context,typeof(WladtAhlaDetailsActivity));
					//Pass your param like this...
					intent.PutExtra ("Lang",Lang);
					intent.PutExtra ("Id",id);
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
					// The text after the first '?' is parsed as a URI and shown by whichever app
					// handles ActionView for it.
					var uri = Uri.Parse(id);
					var intent = new Intent(Intent.ActionView, uri);
					webView.Context.StartActivity(intent);
					return true;
				}
				return true;
			}
		}

	}
}
