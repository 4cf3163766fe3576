// Stand-in for the device parts the app's platform services use: the main looper, the public folders (under this
// process's temp folder), AsyncTask (the background work on the thread pool, then OnPostExecute), the user manager,
// the log (the debug output), a location fix, Bluetooth (an adapter with no paired device), java.text dates, and a Java
// object's class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace Android.OS
{
	public sealed partial class Looper : Java.Lang.Object
	{
		static readonly Looper main = new Looper ();
		/// <summary>
		/// This always returns the main looper, even on a thread without one, where Android returns
		/// null.
		/// </summary>
		public static Looper MyLooper () => main;
	}

	public partial class Environment : Java.Lang.Object
	{
		public const string DirectoryDownloads = "Download";
		public const string DirectoryPictures = "Pictures";

		public static Java.IO.File GetExternalStoragePublicDirectory (string type) =>
			new Java.IO.File (Path.Combine (Android.Content.Context.Device, "sdcard", type));
	}

	public abstract partial class AsyncTask<TParams, TProgress, TResult> : Java.Lang.Object
	{
		protected abstract TResult RunInBackground (params TParams [] @params);

		protected virtual void OnPostExecute (TResult result) { }

		public AsyncTask<TParams, TProgress, TResult> Execute (params TParams [] @params)
		{
			// OnPostExecute runs on the pool thread right after the work, where Android runs it on
			// the main thread.
			Task.Run (() => OnPostExecute (RunInBackground (@params)));
			return this;
		}
	}

	public sealed partial class UserHandle : Java.Lang.Object { }

	public partial class Process : Java.Lang.Object
	{
		public static UserHandle MyUserHandle () => new UserHandle ();
	}

	public partial class UserManager : Java.Lang.Object
	{
		public long GetSerialNumberForUser (UserHandle user) => 0;
	}
}

namespace Android.Util
{
	public sealed partial class Log : Java.Lang.Object
	{
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);
		public static int Info (string tag, string msg) => Write ("I", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			System.Diagnostics.Debug.WriteLine (level + "/" + tag + ": " + msg);
			return msg?.Length ?? 0;
		}
	}
}

namespace Android.Locations
{
	public partial class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }

		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Bluetooth
{
	public sealed partial class BluetoothManager : Java.Lang.Object
	{
		public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
	}

	public sealed partial class BluetoothAdapter : Java.Lang.Object
	{
		public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter ();

		public bool IsEnabled { get; private set; }

		public ICollection<BluetoothDevice> BondedDevices { get; } = new List<BluetoothDevice> ();

		/// <summary>
		/// The adapter reports enabled at once; Android's Enable only starts turning the radio on
		/// and returns before that finishes.
		/// </summary>
		public bool Enable () => IsEnabled = true;
	}

	public sealed partial class BluetoothDevice : Java.Lang.Object
	{
		public BluetoothSocket CreateRfcommSocketToServiceRecord (Java.Util.UUID uuid) => throw new IOException ("read failed, socket might closed or timeout");
	}

	public sealed partial class BluetoothSocket : Java.Lang.Object
	{
		public Stream InputStream { get; }
		public Stream OutputStream { get; }
		public void Connect () { }
	}
}

namespace Java.Util
{
	public partial class Date
	{
		internal readonly DateTime value = DateTime.Now;
	}
}

namespace Java.Text
{
	public partial class DateFormat : Java.Lang.Object
	{
		public static DateFormat TimeInstance { get; } = new DateFormat ();

		/// <summary>
		/// The format is always the fixed invariant pattern, where Android follows the device
		/// locale's time format.
		/// </summary>
		public string Format (Java.Util.Date date) => date.value.ToString ("h:mm:ss tt", System.Globalization.CultureInfo.InvariantCulture);
	}
}

namespace Java.Lang
{
	public partial class Object
	{
		public Class Class => new Class (GetType ());
	}

	public sealed partial class Void : Object { }

	public sealed partial class Class : Object
	{
		internal Class (Type type) { Name = type.FullName; }
		public string Name { get; }
	}

	public partial class Throwable
	{
		/// <summary>
		/// The trace goes to the debug output, not to standard error as on Android.
		/// </summary>
		public void PrintStackTrace () => System.Diagnostics.Debug.WriteLine (ToString ());
	}

	public partial class Exception
	{
		public Exception (string message) : base (message) { }
	}
}

namespace Java.IO
{
	public partial class File
	{
		public static readonly string Separator = "/";
	}
}

namespace Android.App
{
	[Flags]
	public enum NotificationDefaults { Sound = 1, Vibrate = 2 }

	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000 }

	public partial class Notification : Java.Lang.Object
	{
		public string Title { get; private set; }
		public string Text { get; private set; }
		public int SmallIcon { get; private set; }
		public PendingIntent ContentIntent { get; private set; }

		public partial class Builder : Java.Lang.Object
		{
			readonly Notification notification = new Notification ();

			public Builder (Android.Content.Context context) { }

			/// <summary>
			/// Auto-cancel and the defaults are ignored here, so the notification keeps neither
			/// setting.
			/// </summary>
			public Builder SetAutoCancel (bool autoCancel) => this;
			public Builder SetContentTitle (string title) { notification.Title = title; return this; }
			public Builder SetContentText (string text) { notification.Text = text; return this; }
			public Builder SetDefaults (NotificationDefaults defaults) => this;
			public Builder SetSmallIcon (int icon) { notification.SmallIcon = icon; return this; }
			public Builder SetContentIntent (PendingIntent intent) { notification.ContentIntent = intent; return this; }
			public Notification Build () => notification;
		}
	}

	/// <summary>
	/// The status bar: the notifications posted, by id.
	/// </summary>
	public partial class NotificationManager : Java.Lang.Object
	{
		public readonly Dictionary<int, Notification> Posted = new Dictionary<int, Notification> ();

		public void Notify (int id, Notification notification)
		{
			lock (Posted)
				Posted [id] = notification;
		}
	}

	public sealed partial class PendingIntent : Java.Lang.Object
	{
		public Android.Content.Intent Intent { get; private set; }

		/// <summary>
		/// The request code and flags are ignored here, so every call wraps its intent in a new
		/// PendingIntent.
		/// </summary>
		public static PendingIntent GetActivity (Android.Content.Context context, int requestCode, Android.Content.Intent intent, PendingIntentFlags flags) =>
			new PendingIntent { Intent = intent };
	}
}

namespace Java.IO
{
	public partial class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}
}

namespace Java.Lang
{
	public sealed partial class Integer
	{
		public static int ParseInt (string s) => int.Parse (s);
		public static explicit operator Integer (int value) => new Integer (value);
		public static explicit operator int (Integer value) => value.value;
	}

	/// <summary>
	/// The device's shell: it has none of the programs the app names, so a command cannot be run.
	/// </summary>
	public partial class Runtime : Object
	{
		public static Runtime GetRuntime () => new Runtime ();
		public Process Exec (string command) => throw new Java.IO.IOException ("Cannot run program \"" + command.Split (' ') [0] + "\": error=2, No such file or directory");
	}

	public abstract partial class Process : Object { }
}

namespace Android.Content
{
	public partial class ContentResolver : Java.Lang.Object { }

	public abstract partial class Context
	{
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();
	}
}

namespace Android.Provider
{
	public sealed partial class Settings : Java.Lang.Object
	{
		/// <summary>
		/// The device's secure settings: its Android ID, 16 hex digits this device (process) makes once.
		/// </summary>
		public sealed partial class Secure : Java.Lang.Object
		{
			public const string AndroidId = "android_id";
			static readonly string androidId = System.Guid.NewGuid ().ToString ("N").Substring (0, 16);

			public static string GetString (Android.Content.ContentResolver resolver, string name) => name == AndroidId ? androidId : null;
		}
	}
}
