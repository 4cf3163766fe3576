using Android.App;
using Android.Content;

namespace PNClientApp
{
    /// <summary>
    /// Asks the device's push service to register the app. The push service answers with the REGISTRATION broadcast,
    /// which MyGCMBroadcastReceiver hands to MyIntentService: it keeps the registration id and posts it (RegAPNS).
    /// </summary>
    [Service(Exported = false)]
    public class RegistrationIntentService : IntentService
    {
        protected override void OnHandleIntent(Intent intent)
        {
            StartService(new Intent("com.google.android.c2dm.intent.REGISTER").SetPackage("com.google.android.gsf"));
        }
    }
}
