using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace TabbedApp
{
    /// <summary>
    /// Hands every received intent to MyIntentService, which holds a wake lock until it is done.
    /// </summary>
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
