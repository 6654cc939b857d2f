// Stand-in for the Facebook SDK's share dialog: it keeps each link share as shown.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using StandIn;
using Xamarin.Facebook.Share.Model;

namespace Xamarin.Facebook
{
    public static class FacebookSdk
    {
        public static void SdkInitialize(Context applicationContext) { }
    }
}

namespace Xamarin.Facebook.Share { }

namespace Xamarin.Facebook.Share.Model
{
    public abstract class ShareContent
    {
    }

    public sealed class ShareLinkContent : ShareContent
    {
        public string ContentTitle { get; private set; }
        public Android.Net.Uri ContentUrl { get; private set; }
        public Android.Net.Uri ImageUrl { get; private set; }

        public override string ToString() => "facebook share: " + ContentTitle + " " + ContentUrl + " " + ImageUrl;

        public sealed class Builder
        {
            readonly ShareLinkContent built = new ShareLinkContent();

            public Builder SetContentUrl(Android.Net.Uri url) { built.ContentUrl = url; return this; }
            public Builder SetContentTitle(string title) { built.ContentTitle = title; return this; }
            public Builder SetImageUrl(Android.Net.Uri url) { built.ImageUrl = url; return this; }

            public ShareLinkContent Build() => built;
        }
    }
}

namespace Xamarin.Facebook.Share.Widget
{
    public sealed class ShareDialog
    {
        /// <summary>The contents shown, in order.</summary>
        public static readonly List<ShareContent> Shown = new List<ShareContent>();

        public ShareDialog(Activity activity) { }

        /// <summary>
        /// Show only appends the content to Shown and reports its text, whereas the SDK's dialog
        /// puts a share screen in front of the user.
        /// </summary>
        public void Show(ShareContent content)
        {
            Shown.Add(content);
            Device.Report(content.ToString());
        }
    }
}
