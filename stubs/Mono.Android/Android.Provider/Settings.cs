// Stand-in for the device's own data: Settings.Secure.AndroidId is this device's id, made once a process (as a device
// makes its own at first start), read through the context's ContentResolver; the screen is 1080 x 1920 pixels.
using System;
using Android.Content;

namespace Android.Provider
{
	public static partial class Settings
	{
		public static partial class Secure
		{
			public const string AndroidId = "android_id";

			static readonly string androidId = Guid.NewGuid ().ToString ("N").Substring (0, 16);

			public static string GetString (ContentResolver resolver, string name) => name == AndroidId ? androidId : null;
		}
	}
}

namespace Android.Content
{
	public partial class ContentResolver : Java.Lang.Object { }

	public abstract partial class Context
	{
		public virtual ContentResolver ContentResolver { get; } = new ContentResolver ();
	}
}

namespace Android.Util
{
	public partial class DisplayMetrics
	{
		public int WidthPixels { get; set; } = 1080;
		public int HeightPixels { get; set; } = 1920;
	}
}
