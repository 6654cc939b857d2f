// Stand-in for Android.Views and Android.Webkit: the WebView that shows a page and hands the
// page's link taps to its WebViewClient.
using System.Collections.Generic;
using Android.Content;
using StandIn;

namespace Android.Views
{
    public enum Keycode
    {
        Back = 4
    }

    public enum KeyEventActions
    {
        Down = 0
    }

    public class KeyEvent
    {
        public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

        public KeyEventActions Action { get; }
        public Keycode KeyCode { get; }
    }

    public class View
    {
        public View(Context context) { Context = context; }

        public int Id { get; set; }
        public Context Context { get; }
    }
}

namespace Android.Webkit
{
    public class WebSettings
    {
        public bool JavaScriptEnabled { get; set; }
    }

    public class WebViewClient
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;
    }

    public class WebView : Android.Views.View
    {
        WebViewClient client;

        public WebView(Context context) : base(context) { }

        public WebSettings Settings { get; } = new WebSettings();
        public WebViewClient WebViewClient => client;
        public string BaseUrl { get; private set; }
        /// <summary>The page shown, as loaded; null once the WebView navigated to a URL.</summary>
        public string Data { get; private set; }
        public string Url { get; private set; }
        /// <summary>The scripts run on the page shown, in order.</summary>
        public List<string> Scripts { get; } = new List<string>();

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            BaseUrl = Url = baseUrl;
            Data = data;
            Scripts.Clear();
        }

        /// <summary>A "javascript:" URL runs on the page; any other is loaded in place of it.</summary>
        public void LoadUrl(string url)
        {
            if (url.StartsWith("javascript:"))
            {
                Scripts.Add(url.Substring("javascript:".Length));
                Device.Report("script: " + Scripts[Scripts.Count - 1]);
                return;
            }
            Url = url;
            Data = null;
            Scripts.Clear();
        }

        /// <summary>A tap on a link: the client may take it, else the WebView loads it.</summary>
        public void Tap(string url)
        {
            if (client == null || !client.ShouldOverrideUrlLoading(this, url))
                LoadUrl(url);
        }
    }
}
