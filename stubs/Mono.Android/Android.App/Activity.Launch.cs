// Stand-in for Android's launcher: it makes the main activity and runs its OnCreate as on the main thread, whose looper
// runs the app's work one message at a time: what OnCreate starts and awaits resumes on the looper's thread, in order.
using System.Collections.Concurrent;
using System.Threading;

namespace Android.App
{
	public partial class Activity
	{
		static readonly Looper mainLooper = new Looper ();

		public static T Launch<T> () where T : Activity, new ()
		{
			var activity = new T ();
			var caller = SynchronizationContext.Current;
			SynchronizationContext.SetSynchronizationContext (mainLooper);
			try {
				activity.OnCreate (null);
			} finally {
				SynchronizationContext.SetSynchronizationContext (caller);
			}
			return activity;
		}

		sealed class Looper : SynchronizationContext
		{
			readonly BlockingCollection<(SendOrPostCallback callback, object state)> queue = new BlockingCollection<(SendOrPostCallback, object)> ();

			public Looper ()
			{
				new Thread (() => {
					SetSynchronizationContext (this);
					foreach (var message in queue.GetConsumingEnumerable ())
						message.callback (message.state);
				}) { IsBackground = true, Name = "main" }.Start ();
			}

			public override void Post (SendOrPostCallback d, object state) => queue.Add ((d, state));
		}
	}
}
