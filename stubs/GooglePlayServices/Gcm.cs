// Stand-in for Google Play Services' availability check and GCM (instance IDs, topics and the
// delivery of push messages). GcmNetwork is not part of the API: it plays the GCM servers' part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Gms.Gcm.Iid;

namespace Android.Gms.Common
{
    public sealed class ConnectionResult
    {
        public const int Success = 0;
    }

    public sealed class GoogleApiAvailability
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context) => ConnectionResult.Success;

        public bool IsUserResolvableError(int errorCode) => false;

        public string GetErrorString(int errorCode) => "error " + errorCode;
    }
}

namespace Android.Gms.Gcm.Iid
{
    public sealed class InstanceID
    {
        static readonly InstanceID instance = new InstanceID();

        /// <summary>The current registration token; a refresh drops it so a new one is made.</summary>
        internal static string Token;

        public static InstanceID GetInstance(Context context) => instance;

        public string GetToken(string authorizedEntity, string scope, Bundle options) => Token ??= "token-" + Guid.NewGuid().ToString("N");
    }

    public abstract class InstanceIDListenerService : Service
    {
        public virtual void OnTokenRefresh() { }
    }
}

namespace Android.Gms.Gcm
{
    public sealed class GoogleCloudMessaging
    {
        public const string InstanceIdScope = "GCM";
    }

    public sealed class GcmPubSub
    {
        static readonly GcmPubSub instance = new GcmPubSub();

        /// <summary>The topics subscribed, as given.</summary>
        public static readonly List<string> Topics = new List<string>();

        public static GcmPubSub GetInstance(Context context) => instance;

        public void Subscribe(string registrationToken, string topic, Bundle extras)
        {
            if (!Topics.Contains(topic))
                Topics.Add(topic);
        }
    }

    public abstract class GcmListenerService : Service
    {
        public virtual void OnMessageReceived(string from, Bundle data) { }
    }

    public static class GcmNetwork
    {
        /// <summary>Delivers a message to the app's service filtered for GCM's RECEIVE intent.</summary>
        public static void Deliver(string from, Bundle data) =>
            ((GcmListenerService)Create("com.google.android.c2dm.intent.RECEIVE")).OnMessageReceived(from, data);

        /// <summary>Rotates the token and tells the app's service filtered for InstanceID.</summary>
        public static void RefreshToken()
        {
            InstanceID.Token = null;
            ((InstanceIDListenerService)Create("com.google.android.gms.iid.InstanceID")).OnTokenRefresh();
        }

        static Service Create(string action)
        {
            var type = typeof(GcmNetwork).Assembly.GetTypes().First(t =>
                t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(action)));
            var service = (Service)Activator.CreateInstance(type, true);
            service.OnCreate();
            return service;
        }
    }
}
