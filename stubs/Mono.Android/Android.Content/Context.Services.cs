// Stand-in for what the app asks of Android through a Context: the system services (one of each a process, made when
// first asked), starting other apps' activities and the bound SDKs' services (kept in Context.Started: no
// other app and no Java code runs on this host), broadcasts to the receivers registered for their action, the application context and its package (its
// name and version are those of the application's assembly, as the manifest gives them on a device), and shared
// preferences (kept for the process).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.PM;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	public abstract partial class Context
	{
		public const string ClipboardService = "clipboard", PrintService = "print", NotificationService = "notification",
			WifiService = "wifi", BluetoothService = "bluetooth", UserService = "user";

		static readonly Dictionary<string, Func<Java.Lang.Object>> serviceMakers = new Dictionary<string, Func<Java.Lang.Object>> {
			[ClipboardService] = () => new ClipboardManager (),
			[PrintService] = () => new Android.Print.PrintManager (),
			[NotificationService] = () => new Android.App.NotificationManager (),
			[WifiService] = () => new Android.Net.Wifi.WifiManager (),
			[BluetoothService] = () => new Android.Bluetooth.BluetoothManager (),
			[UserService] = () => new Android.OS.UserManager (),
		};
		static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object> ();
		static readonly List<(BroadcastReceiver receiver, IntentFilter filter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences> ();

		/// <summary>
		/// The activities started for other apps and the SDK services started, in order.
		/// </summary>
		public static readonly List<Intent> Started = new List<Intent> ();

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (services) {
				if (!services.TryGetValue (name, out var service) && serviceMakers.TryGetValue (name, out var make))
					services [name] = service = make ();
				return service;
			}
		}

		public virtual Context ApplicationContext => Android.App.Application.Context ?? this;

		public virtual string PackageName => ApplicationContext.GetType ().Assembly.GetName ().Name.ToLowerInvariant ();

		public virtual PackageManager PackageManager { get; } = new PackageManager ();

		public virtual void StartActivity (Intent intent)
		{
			lock (Started)
				Started.Add (intent);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((receiver, filter));
			return null;
		}

		public virtual void SendBroadcast (Intent intent)
		{
			List<BroadcastReceiver> to;
			lock (receivers)
				to = receivers.Where (r => r.filter.Action == intent.Action).Select (r => r.receiver).ToList ();
			foreach (var receiver in to)
				receiver.OnReceive (this, intent);
			SendToManifestReceivers (intent);
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (preferences)
				return preferences.TryGetValue (name, out var prefs) ? prefs : preferences [name] = new SharedPreferences ();
		}

		sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
		{
			readonly Dictionary<string, object> values = new Dictionary<string, object> ();

			public bool GetBoolean (string key, bool defValue)
			{
				lock (values)
					return values.TryGetValue (key, out var value) ? (bool) value : defValue;
			}

			public ISharedPreferencesEditor Edit () => this;

			public ISharedPreferencesEditor PutBoolean (string key, bool value)
			{
				lock (values)
					values [key] = value;
				return this;
			}

			public void Apply () { }
		}
	}

	public interface ISharedPreferences
	{
		bool GetBoolean (string key, bool defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		void Apply ();
	}

	public abstract partial class BroadcastReceiver
	{
		protected BroadcastReceiver () { }
	}

	public partial class IntentFilter : Java.Lang.Object
	{
		public IntentFilter (string action) { Action = action; }
		public string Action { get; }
	}

	public sealed partial class ComponentName
	{
		public ComponentName (string pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string PackageName { get; }
		public string ClassName { get; }
	}

	public partial class ActivityNotFoundException : Java.Lang.Exception
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	/// <summary>
	/// The clipboard: keeps the clip last set.
	/// </summary>
	public partial class ClipboardManager : Java.Lang.Object
	{
		public ClipData PrimaryClip { get; set; }
	}

	public partial class ClipData : Java.Lang.Object
	{
		public string Label { get; private set; }
		public string Text { get; private set; }

		public static ClipData NewPlainText (string label, string text) => new ClipData { Label = label, Text = text };
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags { Activities = 1, MatchDefaultOnly = 0x10000 }

	/// <summary>
	/// The packages on this device: the app alone, at the version of its assembly.
	/// </summary>
	public partial class PackageManager : Java.Lang.Object
	{
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags) =>
			packageName == Android.App.Application.Context?.PackageName
				? new PackageInfo { VersionName = Android.App.Application.Context.GetType ().Assembly.GetName ().Version.ToString (2) }
				: throw new NameNotFoundException (packageName);

		public ApplicationInfo GetApplicationInfo (string packageName, PackageInfoFlags flags) =>
			new ApplicationInfo { Enabled = GetPackageInfo (packageName, flags) != null };

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => new List<ResolveInfo> ();

		public ResolveInfo ResolveActivity (Intent intent, PackageInfoFlags flags) => null;

		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}

	public partial class PackageInfo : Java.Lang.Object
	{
		public string VersionName { get; set; }
	}

	public partial class ApplicationInfo : Java.Lang.Object
	{
		public bool Enabled { get; set; }
	}

	public partial class ResolveInfo : Java.Lang.Object { }
}

namespace Android.App
{
	public partial class Application
	{
		/// <summary>
		/// The application of this process, once it is created.
		/// </summary>
		public static Android.Content.Context Context { get; private set; }
	}
}
