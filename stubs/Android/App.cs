// Stand-in for Android.App: activities, services, pending intents, the alarm and notification
// managers, as the app calls them. They act on the StandIn.Device back stack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using StandIn;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
    }

    /// <summary>The app's process-wide context.</summary>
    public sealed class Application : Context
    {
        internal static readonly Application Instance = new Application();
    }

    public class Activity : Context
    {
        readonly Dictionary<int, View> views = new Dictionary<int, View>();
        internal readonly List<View> Content = new List<View>();

        public Intent Intent { get; set; }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        internal void PerformCreate() => OnCreate(null);

        /// <summary>Inflates Resources/layout/{name}.axml: a WebView for each element, under the id it names.</summary>
        public void SetContentView(int layoutResID)
        {
            var resource = GetType().Assembly.GetCustomAttribute<ResourceDesignerAttribute>().FullName;
            Type layouts = GetType().Assembly.GetType(resource + "+Layout"), ids = GetType().Assembly.GetType(resource + "+Id");
            string name = layouts.GetFields().First(f => (int)f.GetValue(null) == layoutResID).Name;
            XNamespace android = "http://schemas.android.com/apk/res/android";
            views.Clear();
            Content.Clear();
            foreach (var element in XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "layout", name + ".axml")).Descendants())
            {
                // Each element, the layout containers too, becomes a WebView in this stub, while
                // Android inflates every element as the view class it names.
                var view = new WebView(this);
                string id = (string)element.Attribute(android + "id");
                if (id != null)
                {
                    view.Id = (int)ids.GetField(id.Substring(id.IndexOf('/') + 1)).GetValue(null);
                    views[view.Id] = view;
                }
                Content.Add(view);
            }
        }

        public T FindViewById<T>(int id) where T : View => views.TryGetValue(id, out var view) ? view as T : null;

        /// <summary>
        /// This stub drops the screen from the back stack at once with no lifecycle calls, where
        /// Android finishes it afterwards through onPause and onDestroy.
        /// </summary>
        public void Finish() => Device.BackStack.Remove(this);

        /// <summary>Closes every screen of the task.</summary>
        public void FinishAffinity() => Device.BackStack.Clear();

        public virtual bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // This stub finishes on the Back key's down event; Android's default tracks the down
            // event and finishes on key up through onBackPressed.
            if (keyCode != Keycode.Back)
                return false;
            Finish();
            return true;
        }
    }

    public abstract class Service : Context
    {
        public virtual void OnCreate() { }
    }

    public abstract class IntentService : Service
    {
        protected IntentService() { }

        protected IntentService(string name) { }

        protected abstract void OnHandleIntent(Intent intent);

        /// <summary>
        /// The intent is handled at once on the calling thread in this stub, where Android queues
        /// it for a worker thread and stops the service when the queue empties.
        /// </summary>
        internal void PerformHandleIntent(Intent intent) => OnHandleIntent(intent);
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000
    }

    public sealed class PendingIntent
    {
        /// <summary>The pending intents not yet cancelled: asking again for an equal one gives it back.</summary>
        internal static readonly List<PendingIntent> Live = new List<PendingIntent>();

        readonly Context context;
        readonly bool broadcast;
        readonly int requestCode;
        readonly PendingIntentFlags flags;

        PendingIntent(Context context, bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            this.context = context;
            this.broadcast = broadcast;
            this.requestCode = requestCode;
            this.flags = flags;
            Intent = intent;
        }

        public Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(context, false, requestCode, intent, flags);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => Get(context, true, requestCode, intent, flags);

        static PendingIntent Get(Context context, bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            var same = Live.FirstOrDefault(p => p.broadcast == broadcast && p.requestCode == requestCode && p.Intent.FilterEquals(intent));
            if (same != null)
                return same;
            var created = new PendingIntent(context, broadcast, requestCode, intent, flags);
            Live.Add(created);
            return created;
        }

        /// <summary>Starts the activity, or creates the receiver and calls OnReceive; a OneShot one works once.</summary>
        public void Send()
        {
            // A cancelled or already used one-shot intent is skipped silently here, where
            // Android's send throws PendingIntent.CanceledException.
            if (!Live.Contains(this))
                return;
            if ((flags & PendingIntentFlags.OneShot) != 0)
                Live.Remove(this);
            if (broadcast)
                ((BroadcastReceiver)Activator.CreateInstance(Intent.Component, true)).OnReceive(context, Intent);
            else
                context.StartActivity(Intent);
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0
    }

    public sealed class AlarmManager
    {
        public sealed class Alarm
        {
            public AlarmType Type { get; internal set; }
            public long TriggerAtMillis { get; internal set; }
            public long IntervalMillis { get; internal set; }
            public PendingIntent Operation { get; internal set; }
        }

        readonly List<Alarm> alarms = new List<Alarm>();

        public IReadOnlyList<Alarm> Alarms => alarms;

        /// <summary>Set again with the same PendingIntent, the alarm replaces the earlier one.</summary>
        public void SetRepeating(AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation)
        {
            alarms.RemoveAll(a => a.Operation == operation);
            alarms.Add(new Alarm { Type = type, TriggerAtMillis = triggerAtMillis, IntervalMillis = intervalMillis, Operation = operation });
        }

        /// <summary>Sends the PendingIntent of each alarm whose time has come, and sets its next time.</summary>
        public void FireDue()
        {
            long now = DateTimeOffset.Now.ToUnixTimeMilliseconds();
            foreach (var alarm in alarms.Where(a => a.TriggerAtMillis <= now).ToList())
            {
                alarm.TriggerAtMillis = now + alarm.IntervalMillis;
                alarm.Operation.Send();
            }
        }

        internal void Clear() => alarms.Clear();
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1
    }

    public sealed class Notification
    {
        public int Icon { get; private set; }
        public string Title { get; private set; }
        public string Text { get; private set; }
        public bool AutoCancel { get; private set; }
        public NotificationDefaults Defaults { get; private set; }
        public PendingIntent ContentIntent { get; private set; }

        public override string ToString() => "notification: " + Title + " / " + Text;

        public sealed class Builder
        {
            readonly Notification built = new Notification();

            public Builder(Context context) { }

            public Builder SetSmallIcon(int icon) { built.Icon = icon; return this; }
            public Builder SetContentTitle(string title) { built.Title = title; return this; }
            public Builder SetContentText(string text) { built.Text = text; return this; }
            public Builder SetAutoCancel(bool autoCancel) { built.AutoCancel = autoCancel; return this; }
            public Builder SetDefaults(NotificationDefaults defaults) { built.Defaults = defaults; return this; }
            public Builder SetContentIntent(PendingIntent intent) { built.ContentIntent = intent; return this; }

            /// <summary>
            /// Returns the single object the builder fills, so setters called after Build still
            /// change it, unlike Android, which builds a new Notification on each call.
            /// </summary>
            public Notification Build() => built;
        }
    }

    public sealed class NotificationManager
    {
        /// <summary>Posted notifications by id, the newest last.</summary>
        readonly List<KeyValuePair<int, Notification>> posted = new List<KeyValuePair<int, Notification>>();

        public IReadOnlyList<KeyValuePair<int, Notification>> Posted => posted;

        /// <summary>Posts the notification under its id, replacing one with the same id.</summary>
        public void Notify(int id, Notification notification)
        {
            posted.RemoveAll(p => p.Key == id);
            posted.Add(new KeyValuePair<int, Notification>(id, notification));
            Device.Report(notification.ToString());
        }

        public void CancelAll() => posted.Clear();

        /// <summary>Sends the newest notification's content intent, and removes it when it auto-cancels.</summary>
        internal void TapNewest()
        {
            if (posted.Count == 0)
                return;
            var newest = posted[posted.Count - 1];
            if (newest.Value.AutoCancel)
                posted.Remove(newest);
            newest.Value.ContentIntent?.Send();
        }
    }
}
