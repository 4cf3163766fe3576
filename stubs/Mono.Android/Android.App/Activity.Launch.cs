// Stand-in for Android's launcher: it makes the main activity, with the intent that starts it (a link the app is opened
// with, as its data), and runs its OnCreate, as on the main thread: what the activity sets as the thread's
// synchronization context (its main looper) is current for OnCreate alone, and the caller's comes back after it.
using System.Threading;
using Android.Content;

namespace Android.App
{
	public partial class Activity
	{
		public static T Launch<T> (Intent intent = null) where T : Activity, new ()
		{
			var caller = SynchronizationContext.Current;
			var activity = new T { Intent = intent };
			try {
				activity.OnCreate (null);
			} finally {
				SynchronizationContext.SetSynchronizationContext (caller);
			}
			return activity;
		}
	}
}
