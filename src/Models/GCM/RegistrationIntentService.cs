/*
 * Fetches the device's GCM registration token on the IntentService worker thread and publishes it
 * in the static MainActivity.HybridWebViewClient.devicetoken field. It then subscribes the token
 * to every name in Topics. Any exception is logged and swallowed, which leaves devicetoken at its
 * previous value.
 */
using System;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Widget;
using Android.OS;
using Android.Gms.Gcm;
using Android.Gms.Gcm.Iid;

namespace CalendarAndroid.Models.GCM
{
    [Service(Exported = false)]
    class RegistrationIntentService : IntentService
    {
        /// <summary>
        /// Each entry becomes "/topics/&lt;name&gt;", so "global" gives "/topics/global".
        /// </summary>
        static readonly string[] Topics = { "global" };

        public RegistrationIntentService() : base("RegistrationIntentService") { }

        protected override void OnHandleIntent(Intent intent)
        {
            try
            {
                Log.Info("RegistrationIntentService", "Calling InstanceID.GetToken");

                // Fetching the token, storing it and subscribing run together under one lock on
                // this service instance.
                lock (this)
                {
                    // Get the InstanceID token
                    InstanceID instanceID = InstanceID.GetInstance(this);
                    string token = instanceID.GetToken("YOUR_GCM_SENDER_ID", GoogleCloudMessaging.InstanceIdScope, null);
                    Log.Info("RegistrationIntentService", "GCM Registration Token received");
                    // The token is stored before subscribing, so it is kept even if a subscription
                    // then throws.
                    MainActivity.HybridWebViewClient.devicetoken = token;

                    // Subscribe to any topics
                    SubscribeToTopics(token, Topics);
                }
            }
            catch (Exception)
            {
                Log.Debug("RegistrationIntentService", "Failed to get a registration token");
                return;
            }

        }
        void SendRegistrationToAppServer(string token)
        {
            GcmPubSub pubSub = GcmPubSub.GetInstance(this);
            pubSub.Subscribe(token, "/topics/global", null);
        }
        void SubscribeToTopics(string token, string[] topics)
        {
            foreach (var topic in topics)
            {
                GcmPubSub pubSub = GcmPubSub.GetInstance(this);
                pubSub.Subscribe(token, "/topics/" + topic, null);
            }
        }
    }
}
