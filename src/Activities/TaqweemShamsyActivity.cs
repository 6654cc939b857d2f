/*
 * Shows a Persian-calendar month page in a full-screen WebView and handles the page's "hybrid:"
 * links. OnCreate reads the Lang extra into a static field, renders the taqweem_shamsy view with
 * it and loads the HTML, and the nested client then intercepts the page's navigations. Most hybrid
 * methods open another activity and pass Lang on. "Link" opens a URL in another app, and
 * Right_Left_Cal_shams moves a stored date by Persian months, then calls the page's Calendar
 * function with that month's figures. The client reads the static Lang, so it sees whatever the
 * latest OnCreate of this activity stored.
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
using System.Globalization;
using System.Web;

namespace CalendarAndroid.Activities
{
	/// <summary>
	/// ConfigChanges lists orientation, screen size and keyboard changes, so rotating the device
	/// does not recreate the activity; the WebView and the client's month state survive a turn.
	/// </summary>
	[Activity(Theme = "@android:style/Theme.NoTitleBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize)]
	internal class TaqweemShamsyActivity : Activity
	{
		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);

			SetContentView(Resource.Layout.Main);
			WebView webview = FindViewById<WebView>(Resource.Id.webView);
			// JavaScript must be on because the client later runs the page's Calendar function
			// through a javascript: URL.
			webview.Settings.JavaScriptEnabled = true;
			// Links the page follows pass through this client, which turns hybrid: links into
			// activity launches instead of page loads.
			webview.SetWebViewClient (new HybridWebViewClient ());


			// Replaces the static default "ar". If the launching intent has no Lang extra,
			// GetStringExtra returns null, and that null reaches both the page model and every
			// activity launched from here.
			Lang = Intent.GetStringExtra("Lang");

			taqweem_shamsy page = new taqweem_shamsy() {
				Model = new Model(){
					Lang = Lang

				}
			};
			string html = page.GenerateString ();
			webview.LoadDataWithBaseURL("file:///android_asset/", html, "text/html", "UTF-8", null);
		}

		/// <summary>
		/// Static so the nested client can read it without a reference to the activity; each
		/// OnCreate of this activity overwrites it.
		/// </summary>
		public static string Lang = "ar";
		public class HybridWebViewClient : WebViewClient
		{
			/// <summary>
			/// The month currently shown. It starts at the client's creation time and carries over
			/// between navigation calls for as long as this client lives, so "right" twice moves
			/// two months from it.
			/// </summary>
			public DateTime date = DateTime.Now;

			public override bool ShouldOverrideUrlLoading (WebView webView, string url)
			{
				string hybridString = "hybrid:";
				if (url.StartsWith (hybridString)) {
					// A link looks like "hybrid:method?query". Everything after the first '?' is
					// kept raw in queryString and also parsed into arguments; a later '?' stays in
					// it.
					string[] parts = url.Substring (hybridString.Length).Split (new[] { '?' }, 2);
					string method = parts [0];
					NameValueCollection arguments = new NameValueCollection ();
					string queryString = "";

					// Without a query, queryString stays empty and arguments stays empty, so the
					// branches below read "" rather than null.
					if (parts.Length > 1) {
						arguments = HttpUtility.ParseQueryString (parts [1]);
						queryString = parts [1];
					}
					if (method == "index_inner") {
						Intent act = new Intent (webView.Context, typeof(IndexInnerActivity));
						// index_inner receives the raw query string as its Lang extra, while every
						// other target here receives the static Lang.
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
                    else if (method == "Right_Left_Cal_shams")
                    {
                        // PersianCalendar holds no navigation state, so a new one per call is
                        // enough; all month state lives in date.
                        PersianCalendar PersianCal = new PersianCalendar();
                        if (queryString == "right")
                        {
                            // Months are added in the Persian calendar, so each step lands in
                            // the next or previous Persian month.
                            date = PersianCal.AddMonths(date, +1);
                        }
                        else if (queryString == "left")
                        {
                            date = PersianCal.AddMonths(date, -1);
                        }
                        else if (queryString == "now")
                        {
                            date = DateTime.Now;
                        }
                        else if (queryString != "right" && queryString != "left"&& queryString != "now")
                        {
                            // Any other query is read as a Persian month number in the current
                            // Persian year, so "3" gives day 1 of month 3. A non-numeric query
                            // makes Convert.ToInt32 throw FormatException, and a number outside
                            // the year's months makes the DateTime constructor throw.
                            date = DateTime.Now;
                            date = new DateTime(PersianCal.GetYear(date), Convert.ToInt32(queryString), 1, PersianCal);
                        }

                        // Year and a two-digit month come from the navigated date. Persian month 7
                        // becomes "07", which is also the form handed to Helper.PersianMonthName.
                        string Year = PersianCal.GetYear(date).ToString();
                        string Month = PersianCal.GetMonth(date).ToString("00");
                        string MonthName = Helper.PersianMonthName(Month, Lang);
                        // Today's Persian date as day-month-year, independent of the navigated
                        // date. Day 5 of month 7 gives "5-07-" followed by the year, with the day
                        // left unpadded.
                        string CurrentDate = PersianCal.GetDayOfMonth(DateTime.Now).ToString() +
                            "-" + PersianCal.GetMonth(DateTime.Now).ToString("00") +
                            "-" + PersianCal.GetYear(DateTime.Now).ToString();
                        DateTime FirstDateOfCurrentMonth = new DateTime(PersianCal.GetYear(date),
                            PersianCal.GetMonth(date), 1, PersianCal);
                        // The weekday of the shown month's first day goes to Helper.DayOfWeek as a
                        // System.DayOfWeek name such as "Saturday", and comes back as an int.
                        int DayOfWeek = Helper.DayOfWeek(PersianCal.GetDayOfWeek(FirstDateOfCurrentMonth).ToString());
                        // The shown month's length, so the page fills only the days it has.
                        int LastDayOfMonth = PersianCal.GetDaysInMonth(PersianCal.GetYear(date), PersianCal.GetMonth(date));

                        string code = string.Format("Calendar('{0}','{1}','{2}','{3}','{4}','{5}');",
                                                      Year, MonthName, Month, DayOfWeek, CurrentDate, LastDayOfMonth);
                        // Each value is wrapped in single quotes and run as a javascript: URL
                        // inside the already loaded page, so the page updates its month without
                        // reloading the HTML.
                        webView.LoadUrl("javascript:" + code);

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
						// The whole raw query is used as the URI and handed to whichever app
						// handles ACTION_VIEW for it.
						Android.Net.Uri uri = Android.Net.Uri.Parse(queryString); 
						Intent i = new Intent(Intent.ActionView, uri);
						webView.Context.StartActivity(i);
						return true;
					}
					// Hybrid methods with no branch still return true, so the WebView does not
					// navigate and nothing happens.
					return true;
				}
                // URLs that do not start with "hybrid:" return false, and the WebView loads them
                // itself.
                return false;
            }

		}
	}
}
