/*
 * A started-only background service that stops itself about 20 seconds after each start command.
 * OnStartCommand queues a task that calls DoWork, which queues another task that sleeps and then
 * calls StopSelf. Returning Sticky lets the system recreate the service if it is killed.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using Java.Lang;

namespace TabbedApp.Android
{
    [Service]
    public class myBGService : global::Android.App.Service
    {
        public override global::Android.OS.IBinder OnBind(global::Android.Content.Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            new System.Threading.Tasks.Task(() =>
            {
                DoWork();
            }).Start();
            return StartCommandResult.Sticky;
        }

        public void DoWork()
        {
            new System.Threading.Tasks.Task(() => {
                System.Threading.Thread.Sleep(20000);
                StopSelf();
            }).Start();
        }
    }
}
