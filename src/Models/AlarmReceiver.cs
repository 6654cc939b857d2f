using Android.App;
using Android.Content;

namespace CalendarAndroid.Models
{
    /// <summary>
    /// Receives the repeating alarm that MainActivity schedules and hands the work to AlarmService,
    /// which checks the stored reminders.
    /// </summary>
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            context.StartService(new Intent(context, typeof(AlarmService)));
        }
    }
}
