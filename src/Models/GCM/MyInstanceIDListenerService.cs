/*
 * When the GCM registration token is refreshed, starts RegistrationIntentService to fetch, store
 * and subscribe a new token.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Gms.Gcm.Iid;

namespace CalendarAndroid.Models.GCM
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.android.gms.iid.InstanceID" })]
    class MyInstanceIDListenerService : InstanceIDListenerService
    {
        public override void OnTokenRefresh()
        {
            var intent = new Intent(this, typeof(RegistrationIntentService));
            StartService(intent);
        }
    }
}
