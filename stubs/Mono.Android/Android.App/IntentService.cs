// Stand-in for Android.App.IntentService: a service that handles each intent it is started with in OnHandleIntent.
using System;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		protected IntentService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public override Android.OS.IBinder OnBind (Android.Content.Intent intent) => null;

		protected abstract void OnHandleIntent (Android.Content.Intent intent);
	}
}
