// Stand-in for an Android device: the back stack of screens, the system services and what the
// app sends out of itself. Not part of the Android API; the launcher and the tests drive it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Gms.Gcm;
using Android.Views;
using Android.Webkit;
using Xamarin.Facebook.Share.Widget;

namespace StandIn
{
    public static class Device
    {
        /// <summary>Open screens, the foreground one last.</summary>
        public static readonly List<Activity> BackStack = new List<Activity>();
        /// <summary>Intents for other apps (no class named): kept as sent, since none is installed.</summary>
        public static readonly List<Intent> SentIntents = new List<Intent>();
        public static readonly List<string> Toasts = new List<string>();
        /// <summary>What happened, in words, since the last <see cref="TakeEvents"/>.</summary>
        static readonly List<string> events = new List<string>();

        public static readonly AlarmManager Alarms = new AlarmManager();
        public static readonly NotificationManager Notifications = new NotificationManager();

        public static Activity Foreground => BackStack.LastOrDefault();

        public static WebView ForegroundWebView => Foreground?.Content.OfType<WebView>().FirstOrDefault();

        /// <summary>Starts an activity as the launcher icon does: an intent with no extras.</summary>
        public static void Launch(Type activity) => Application.Instance.StartActivity(new Intent(Application.Instance, activity));

        /// <summary>A tap on a link in the foreground screen's WebView.</summary>
        public static void Tap(string url) => ForegroundWebView?.Tap(url);

        /// <summary>The Back key on the foreground screen.</summary>
        public static void Back() => Foreground?.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back));

        /// <summary>A tap on the newest notification.</summary>
        public static void TapNotification() => Notifications.TapNewest();

        public static void Report(string what) => events.Add(what);

        public static List<string> TakeEvents()
        {
            var taken = events.ToList();
            events.Clear();
            return taken;
        }

        /// <summary>Back to a device with nothing open, posted, scheduled or sent.</summary>
        public static void Reset()
        {
            BackStack.Clear();
            SentIntents.Clear();
            Toasts.Clear();
            events.Clear();
            Alarms.Clear();
            Notifications.CancelAll();
            PendingIntent.Live.Clear();
            GcmPubSub.Topics.Clear();
            ShareDialog.Shown.Clear();
        }

        public static void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                SentIntents.Add(intent);
                Report("intent sent: " + intent);
                return;
            }
            if ((intent.Flags & ActivityFlags.ClearTop) != 0)
            {
                int open = BackStack.FindLastIndex(a => a.GetType() == intent.Component);
                if (open >= 0)
                    BackStack.RemoveRange(open, BackStack.Count - open);
            }
            var activity = (Activity)Activator.CreateInstance(intent.Component, true);
            activity.Intent = intent;
            BackStack.Add(activity);
            activity.PerformCreate();
        }

        internal static void StartService(Intent intent)
        {
            var service = (Service)Activator.CreateInstance(intent.Component, true);
            service.OnCreate();
            (service as IntentService)?.PerformHandleIntent(intent);
        }

        internal static object SystemService(string name)
        {
            switch (name)
            {
                case Context.AlarmService: return Alarms;
                case Context.NotificationService: return Notifications;
                default: return null;
            }
        }
    }
}
