/*
 * Passes c2dm registration and message broadcasts to MyIntentService and reports Ok as the
 * broadcast result. The Permission on the attribute limits delivery to senders that hold the c2dm
 * SEND permission. The empty catch swallows any failure.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace TabbedApp
{
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "@PACKAGE_NAME@" })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { "@PACKAGE_NAME@" })]
    public class MyGCMBroadcastReceiver : BroadcastReceiver
    {
        private const string TAG = "PushHandlerBroadcastReceiver";

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                MyIntentService.RunIntentInService(context, intent);
                this.SetResult(Result.Ok, null, null);
            }
            catch
            {
            }
        }
    }
}
