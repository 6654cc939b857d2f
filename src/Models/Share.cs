/*
 * Opens a share flow for a piece of text on Facebook, Twitter or WhatsApp. Each one uses the
 * WebView's context to start the dialog or activity and attaches the service's home link.
 */
using Android.Content;
using Android.Net;
using Android.Webkit;
using System;
using Xamarin.Facebook;
using Xamarin.Facebook.Share.Widget;
using Xamarin.Facebook.Share.Model;

namespace CalendarAndroid.Models
{
    public static class Share
    {
        public static void ShareFacebook(string text, WebView webView)
        {
            // The WebView's context must be an Activity; otherwise the as-cast hands null to the
            // dialog.
            ShareDialog shareDialog = new ShareDialog(webView.Context as Android.App.Activity);
            ShareLinkContent.Builder builder = new ShareLinkContent.Builder();
            builder.SetContentUrl(Android.Net.Uri.Parse("http://www.calendar-service.example/"));
            builder.SetContentTitle(text);
            builder.SetImageUrl(Android.Net.Uri.Parse("http://www.calendar-service.example/Content/images/logo.png"));
            var shareContent = builder.Build();
            shareDialog.Show(shareContent);
        }

        public static void ShareTwitter(string text, WebView webView)
        {
            // Keeps at most 110 characters before the link is appended, so a 150-character text is
            // cut to its first 110.
            text = text.Length > 110 ? text.Substring(0, 110) : text;
            var intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse("http://www.twitter.com/intent/tweet?text=" + Android.Net.Uri.Encode(text + "\n http://www.calendar-service.example")));
            webView.Context.StartActivity(intent);
        }

        public static void ShareWhatsapp(string text, WebView webView)
        {
            var whatsappIntent = new Intent();
            whatsappIntent.SetAction(Intent.ActionSend);
            whatsappIntent.PutExtra(Intent.ExtraText, text + "\n http://www.calendar-service.example");
            whatsappIntent.SetType("text/plain");
            // Setting the package sends the text straight to WhatsApp instead of through the
            // system chooser.
            whatsappIntent.SetPackage("com.whatsapp");
            webView.Context.StartActivity(whatsappIntent);
        }
    }
}
