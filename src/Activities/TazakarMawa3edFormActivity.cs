/*
 * Shows a form for adding or editing a stored Alert in a full-screen WebView and handles the
 * page's actions. OnCreate reads the Lang and edit extras, loads the matching Alert when the edit
 * ID exists, and renders the tazakar_mawa3ed_form view into HTML. Page links using the hybrid:
 * scheme reach HybridWebViewClient. It either opens another activity, opens a URL, or adds, edits
 * or deletes an Alert through SQLiteNet and then starts TazakarMawa3edActivity. The client reads
 * the static Lang, so OnCreate must set it before the page can issue any hybrid: link.
 */
using System.Linq;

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
using System.Globalization;
using Uri = Android.Net.Uri;
using Android.Database;
using Android.Provider;
using Java.Util;
using Xamarin.Facebook;
using Xamarin.Facebook.Share.Widget;

namespace CalendarAndroid.Activities
{
	/// <summary>
	/// The activity handles rotation and screen-size changes itself, so it is not recreated and
	/// OnCreate does not rerun to rebuild the page.
	/// </summary>
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize)]
	class TazakarMawa3edFormActivity : Activity
	{
		/// <summary>
		/// Every HybridWebViewClient of this class reads this static field. OnCreate overwrites it
		/// with the Lang extra, which is null when the extra is absent, and the last activity
		/// created sets it for all.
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
			string id = this.Intent.GetStringExtra("edit");
			string type = "";
			Alert edit = new Alert();
			// A found ID gives type "edit" and the stored Alert. A missing extra or an unknown ID
			// leaves an empty Alert and an empty type, the same model as a new entry.
			if(!String.IsNullOrEmpty(id)){
				type = "edit";
				// Convert.ToInt32 runs inside the lambda once per Alert and throws FormatException
				// if the extra is not an integer string.
				edit = SQLiteNet.Alerts().FirstOrDefault(x => x.ID == Convert.ToInt32(id));
				if(edit==null) { edit = new Alert(); type = ""; }
			}

			CalendarAndroid.Views.tazakar_mawa3ed_form View=new CalendarAndroid.Views.tazakar_mawa3ed_form(){Model=new CalendarAndroid.Models.Model(){Lang = Lang,Name=type, Alert=edit}};
			string Html = View.GenerateString ();
			// The asset base URL lets relative paths in the generated HTML resolve against the
			// app's assets folder.
			webView.LoadDataWithBaseURL ("file:///android_asset/", Html, "text/html", "UTF-8", null);
		}

		//*************************************************************************WebViewClient***********************************************************
		public class HybridWebViewClient : WebViewClient
		{
			/// <summary>
			/// Non-hybrid URLs return false and the WebView loads them itself. Every hybrid: URL
			/// returns true, so the WebView never loads it, even when no task matches.
			/// </summary>
			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				const string call = "hybrid:";
				if (!url.StartsWith (call)) {
					return false;
				}
				// Only the first '?' splits, so split[1] holds the rest whole. For
				// "hybrid:Link?a?b", id is "a?b".
				string[] split = url.Substring (call.Length).Split(new[] { '?' }, 2);
				string task = split [0];
				NameValueCollection queryString = new NameValueCollection();
				string id = "";
				if(split.Length>1){
					// ParseQueryString URL-decodes the pairs and reads a missing key as null,
					// while id keeps the raw undecoded text.
					queryString = HttpUtility.ParseQueryString(split[1]);
					id = split [1];
				}

				// Each navigation branch starts its activity from the WebView's context and
				// forwards the static Lang as the Lang extra.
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
				else if(task=="Add_mawa3ed"){
					// Date, Hour and Details must all be present, or nothing is saved and no
					// message appears. Day is optional and is stored as null when absent.
					if (!string.IsNullOrEmpty (queryString ["Date"]) && !string.IsNullOrEmpty (queryString ["Hour"]) && !string.IsNullOrEmpty (queryString ["Details"])) {
						string Date = queryString ["Date"];
						string Hour = queryString ["Hour"];
						// Date must be MM/dd/yyyy and Hour a 24-hour HH:mm such as "09:30", joined
						// by one space. ParseExact throws FormatException on any other shape.
						var SelectedDate = DateTime.ParseExact (Date + " " + Hour, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
						// A time equal to now passes. An earlier one shows the Arabic or English
						// toast, chosen by Lang, and saves nothing.
						if (SelectedDate >= DateTime.Now) {
							Alert model = new Alert ();
							model.Day = queryString ["Day"];
							model.Details = queryString ["Details"];
							model.Date = DateTime.ParseExact (Date + " " + Hour, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
							model.IsActive = true;
							SQLiteNet.AddAlert (model);
							// Calling the dispatcher with the tazakar_mawa3ed task starts
							// TazakarMawa3edActivity after the save.
							ShouldOverrideUrlLoading (webView, "hybrid:tazakar_mawa3ed");
						} else {
							Toast.MakeText (webView.Context, (Lang == "ar" ? "تأكد من الموعد" : "Please,check your appointment"), ToastLength.Long).Show ();
						}
					}
					return true;
				}
				else if(task=="Edit_mawa3ed"){
					// Same checks as Add_mawa3ed, plus a required ID naming the Alert to update.
					if (!string.IsNullOrEmpty (queryString ["Date"]) && !string.IsNullOrEmpty (queryString ["Hour"]) && !string.IsNullOrEmpty (queryString ["Details"])&& !string.IsNullOrEmpty (queryString ["ID"])) {
						string Date = queryString ["Date"];
						string Hour = queryString ["Hour"];
						var SelectedDate = DateTime.ParseExact (Date + " " + Hour, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
						if (SelectedDate >= DateTime.Now) {
							Alert model = SQLiteNet.Alerts().FirstOrDefault(x => x.ID == Convert.ToInt32(queryString ["ID"]));
							// An ID with no stored Alert saves nothing but still moves on to
							// TazakarMawa3edActivity.
							if(model!=null) {
								model.Day = queryString ["Day"];
								model.Details = queryString ["Details"];
								model.Date = DateTime.ParseExact (Date + " " + Hour, "MM/dd/yyyy HH:mm", CultureInfo.InvariantCulture);
								model.IsActive = true;
								SQLiteNet.EditAlert (model);
							}
							ShouldOverrideUrlLoading (webView, "hybrid:tazakar_mawa3ed");
						} else {
							Toast.MakeText (webView.Context, (Lang == "ar" ? "تأكد من الموعد" : "Please,check your appointment"), ToastLength.Long).Show ();
						}
					}
					return true;
				}
				else if(task=="Delete_mawa3ed"){
					// Only ID is read here. The Alert found for it goes to DeleteAlert, and the
					// same navigation as after a save follows.
					if (!string.IsNullOrEmpty (queryString ["ID"])) {
						Alert model = SQLiteNet.Alerts().FirstOrDefault(x => x.ID == Convert.ToInt32(queryString ["ID"]));
						SQLiteNet.DeleteAlert (model);
						ShouldOverrideUrlLoading (webView, "hybrid:tazakar_mawa3ed");
					}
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
					// The raw text after the first '?' becomes the URI. An ActionView intent lets
					// the system choose an app to show it.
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
