// Stand-in for Android.App.IntentService: a service that handles each intent it is started with in OnHandleIntent,
// on a worker thread, then stops.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		protected IntentService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;

		// as Android does: the intent is handled on a worker thread, then the service stops
		public override StartCommandResult OnStartCommand (Android.Content.Intent intent, StartCommandFlags flags, int startId)
		{
			System.Threading.Tasks.Task.Run (() => {
				OnHandleIntent (intent);
				StopSelf ();
			});
			return StartCommandResult.NotSticky;
		}

		protected abstract void OnHandleIntent (Android.Content.Intent intent);
	}
}
