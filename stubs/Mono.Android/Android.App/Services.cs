// Stand-in for how Android starts the app's services and hands out broadcasts, as the manifest declares them
// ([Service], [BroadcastReceiver] with [IntentFilter] on the app's classes):
// - Context.StartService: an intent for a class of the app makes that service and sends it the intent (OnStartCommand;
//   an IntentService handles it on a worker thread of its own, then stops); an intent for a service of the device
//   (the push service, PushService.cs) goes to that service.
// - Context.SendBroadcast: each receiver of the app whose intent filter has the intent's action is made and gets the
//   intent (OnReceive).
// - PowerManager: a wake lock counts its acquires; releasing one more than it holds throws, as Android's does.
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	public enum StartCommandResult { NotSticky = 2, Sticky = 1 }

	[Flags]
	public enum StartCommandFlags { }

	public abstract partial class Service
	{
		protected Service () { }

		public virtual StartCommandResult OnStartCommand (Android.Content.Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.NotSticky;

		public void StopSelf () { }
	}
}

namespace Android.Content
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) => Actions = actions;
		public string [] Actions { get; }
		public string [] Categories { get; set; }
	}

	public abstract partial class BroadcastReceiver
	{
		public void SetResult (Result code, string data, Bundle extras) { }
	}

	public abstract partial class Context
	{
		public virtual ComponentName StartService (Intent service)
		{
			if (service.component == null) {
				PushService.Start (this, service);
				return null;
			}
			if (service.component.GetCustomAttributes (typeof (RegisterAttribute), false).Cast<RegisterAttribute> ().Any (r => r.DoNotGenerateAcw)) {
				lock (Started) // a bound SDK's service: Java code, which does not run on this host
					Started.Add (service);
				return new ComponentName (PackageName, service.component.FullName);
			}
			var started = (Service) Activator.CreateInstance (service.component);
			started.OnStartCommand (service, 0, 1);
			return new ComponentName (PackageName, service.component.FullName);
		}

		// the receivers the app's manifest declares for the intent's action, after those registered at run time
		void SendToManifestReceivers (Intent intent)
		{
			var receivers = AppDomain.CurrentDomain.GetAssemblies ().SelectMany (a => a.GetTypes ()).Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract
				&& t.GetCustomAttributes (typeof (IntentFilterAttribute), false).Cast<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)));
			foreach (var receiver in receivers.ToList ())
				((BroadcastReceiver) Activator.CreateInstance (receiver)).OnReceive (this, intent);
		}
	}

	public partial class Intent
	{
		public string Package { get; private set; }

		public Intent SetClass (Context packageContext, Type cls)
		{
			component = cls;
			return this;
		}

		public Intent SetPackage (string packageName)
		{
			Package = packageName;
			return this;
		}
	}
}

namespace Android.OS
{
	public enum WakeLockFlags { Partial = 1 }

	public sealed class PowerManager : Java.Lang.Object
	{
		public static PowerManager FromContext (Android.Content.Context context) => new PowerManager ();

		public WakeLock NewWakeLock (WakeLockFlags levelAndFlags, string tag) => new WakeLock ();

		public sealed class WakeLock : Java.Lang.Object
		{
			int held;

			public void Acquire ()
			{
				lock (this)
					held++;
			}

			public void Release ()
			{
				lock (this) {
					if (held == 0)
						throw new Java.Lang.Throwable ("WakeLock under-locked");
					held--;
				}
			}
		}
	}
}
