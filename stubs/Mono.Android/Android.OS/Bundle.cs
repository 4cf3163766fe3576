// Stand-in for Android.OS.Bundle: a map of keys to values.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		/// <summary>
		/// A null key throws here, unlike Android's Bundle, which accepts one.
		/// </summary>
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public void PutString (string key, string value) => map [key] = value;
		public string GetString (string key) => map.TryGetValue (key, out var v) ? v as string : null;

		public void PutAll (Bundle bundle)
		{
			foreach (var e in bundle.map)
				map [e.Key] = e.Value;
		}
	}
}
