// Stand-in for Android.Content.Intent: the activity (component) to start and the extras, kept in a Bundle.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		internal Type component;

		public Intent () { }
		public Intent (Context packageContext, Type type) { component = type; }

		public Bundle Extras { get; private set; }

		public Intent PutExtras (Bundle extras)
		{
			(Extras ??= new Bundle ()).PutAll (extras);
			return this;
		}

		public Intent PutExtra (string name, string value)
		{
			(Extras ??= new Bundle ()).PutString (name, value);
			return this;
		}

		public string GetStringExtra (string name) => Extras?.GetString (name);
	}
}
