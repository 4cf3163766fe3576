/*
 * After the device boots, passes the boot intent to MyIntentService. There its action matches
 * neither branch, so only the wake lock is released. Any exception here is swallowed.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace TabbedApp
{
    [BroadcastReceiver]
    [IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED" })]
    public class MyGCMBootReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                MyIntentService.RunIntentInService(context, intent);
                this.SetResult(Result.Ok, null, null);
            }
            catch { }
        }
    }
}
