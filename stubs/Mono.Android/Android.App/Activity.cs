// Stand-in for Android.App.Activity and Android.App.Application. The host part kept: an activity started for a
// result is created and its OnCreate run; when it finishes, its result goes to the caller's OnActivityResult.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	public enum Result { Ok = -1 }

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : Context
	{
		Activity caller;
		int requestCode;
		Result resultCode;
		Intent resultData;

		public Activity () { }
		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public Intent Intent { get; set; }

		protected virtual void OnCreate (Bundle savedInstanceState) { }

		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			// The started activity is created and its OnCreate run at once, inside this call,
			// unlike Android, which starts it later through the system.
			var started = (Activity) Activator.CreateInstance (intent.component);
			started.Intent = intent;
			started.caller = this;
			started.requestCode = requestCode;
			started.OnCreate (null);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		public virtual void Finish ()
		{
			var to = caller;
			caller = null;
			to?.OnActivityResult (requestCode, resultCode, resultData);
		}
	}

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : Context
	{
		public Application () { }
		public Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public virtual void OnCreate () => Context = this;
	}
}
