/*
 * Turns incoming push messages into stored and displayed notifications when a saved appointment
 * matches. OnMessageReceived copies the message fields into instance fields, which
 * checkAppointments, AddNotification and SendNotification then read, so those fields must be
 * filled before the check runs. An appointment matches when its Division equals the message's
 * enDivision and its time window contains the current time. Each matching appointment saves one
 * NotificationTable row and posts one system notification that reopens MainActivity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Gms.Gcm;
using Android.Util;

namespace CalendarAndroid.Models.GCM
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" })]
    public class MyGcmListenerService : GcmListenerService
    {
        // Per-message state, overwritten by each OnMessageReceived; a key missing from the bundle
        // leaves its field null.
        string message;
        string arDivision;
        string enDivision;
        string method;
        string lang;

        public override void OnMessageReceived(string from, Bundle data)
        {
            message = data.GetString("message");
            arDivision = data.GetString("arDivision");
            enDivision = data.GetString("enDivision");
            method = data.GetString("method");
            lang = data.GetString("lang");

            Log.Debug("MyGcmListenerService", "From:    " + from);
            Log.Debug("MyGcmListenerService", "Message: " + message);

            checkAppointments();


        }

        void checkAppointments()
        {

              List<Appointment> appointments = SQLiteNet.Appointments();

            foreach (Appointment appointment in appointments)
            {
                // Case is ignored, so "seasons" in a message matches the seeded "Seasons" row.
                if (appointment.Division.ToLower() == enDivision.ToLower())
                {

                    var timeNow = DateTime.Now.TimeOfDay;
                    var timeFrom = appointment.TimeFrom.TimeOfDay;
                    var timeTo = appointment.TimeTo.TimeOfDay;

                    // Both times at midnight, as on a freshly seeded row with default dates, count
                    // as no window, so the message always notifies.
                    if (timeFrom == TimeSpan.Zero && timeTo == TimeSpan.Zero)
                    {
                        AddNotification();
                    }
                    else
                    {

                        // A start later than the end means the window crosses midnight. For
                        // 22:00–06:00, 23:00 passes the first test and 03:00 the second, while
                        // 12:00 fails both.
                        if (timeFrom > timeTo)
                        {
                            if (timeNow > timeFrom || timeNow < timeTo)
                            {
                                AddNotification();
                            }
                        }
                        else
                        {
                            // Both bounds are exclusive: for 09:00–17:00, exactly 09:00 or 17:00
                            // does not notify.
                            if (timeNow > timeFrom && timeNow < timeTo)
                            {
                                AddNotification();
                            }
                        }
                    }
                }
            }
        }

        void AddNotification()
        {
            NotificationTable model = new NotificationTable();
            model.arDivision = arDivision;
            model.enDivision = enDivision;
            model.Message = message;
            model.Method = method;
            model.Lang = lang;
            // The row is stored before the system notification is built and posted.
            SQLiteNet.AddNotification(model);
            SendNotification();
        }

        void SendNotification()
        {
            var intent = new Intent(this, typeof(MainActivity));
            // ClearTop closes any activities above an existing MainActivity in the task instead of
            // stacking a new copy on top.
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra("notification", "1");
            intent.PutExtra("lang", lang);
            // With request code 0 and OneShot, the pending intent can be sent only once.
            var pendingIntent = PendingIntent.GetActivity(this, 0 /* Request code */, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new Notification.Builder(this)
                .SetSmallIcon(Resource.Drawable.Test)
                .SetContentTitle("يوجد لديك رسالة جديدة")
                .SetContentText(message)
                .SetAutoCancel(true)
                .SetDefaults(NotificationDefaults.Sound)
                .SetContentIntent(pendingIntent);
            var notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            // A fixed id of 0 makes each new notification replace the one already shown instead of
            // adding another.
            notificationManager.Notify(0 /* ID of notification */, notificationBuilder.Build());
        }
    }
}
