using Android.App;
using Android.Content;

namespace PNClientApp
{
    /// <summary>
    /// Asks the device's push service to register this app. Its answer comes back as the REGISTRATION
    /// broadcast, which MyIntentService stores and posts to the back end (RegAPNS).
    /// </summary>
    public class RegistrationIntentService : IntentService
    {
        protected override void OnHandleIntent(Intent intent)
        {
            StartService(new Intent("com.google.android.c2dm.intent.REGISTER"));
        }
    }
}
