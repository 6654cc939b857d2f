/*
 * Checks the stored alerts each time an intent is handled and fires the ones that are due. Each
 * alert whose Date is at or before the current time goes through three steps. It is shown as a
 * system notification through SendNotification, copied into the notification table with Arabic and
 * English division labels, and then deleted so a later run does not fire it again. Tapping the
 * notification opens MainActivity with a "notification" extra.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;

namespace CalendarAndroid.Models
{
    [Service]
    public class AlarmService : IntentService
    {
        public override void OnCreate()
        {
            base.OnCreate();
        }

        protected override void OnHandleIntent(Intent intent)
        {
            List<Alert> alarms = SQLiteNet.Alerts();

            DateTime date = DateTime.Now;

            foreach (var item in alarms)
            {
                // Local times are compared directly, so an alert set for 09:00 fires on the first
                // run at or after 09:00.
                if (date >= item.Date)
                {
                    SendNotification(item.Details);
                    NotificationTable notification = new NotificationTable();
                    notification.arDivision = "تذكير المواعيد";
                    notification.enDivision = "Appointments reminder";
                    notification.Message = item.Details;
                    SQLiteNet.AddNotification(notification);
                    SQLiteNet.DeleteAlert(item);
                }
            }
        }

        private void SendNotification(string message)
        {
            Intent intent = new Intent(this, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra("notification", "1");
            PendingIntent pendingIntent = PendingIntent.GetActivity(this, 0 , intent , PendingIntentFlags.OneShot);

            Notification.Builder notificationBuilder = new Notification.Builder(this)
                .SetSmallIcon(Resource.Drawable.logo)
                .SetContentTitle("لديك تنبيه")
                .SetContentText(message)
                .SetAutoCancel(true)
                .SetDefaults(NotificationDefaults.Sound)
                .SetContentIntent(pendingIntent);

            NotificationManager notificationManager = (NotificationManager)GetSystemService(Context.NotificationService);
            // The fixed id 0 makes each new notification replace the previous one, so only the
            // last due alert stays visible.
            notificationManager.Notify(0, notificationBuilder.Build());
        }
    }
}
