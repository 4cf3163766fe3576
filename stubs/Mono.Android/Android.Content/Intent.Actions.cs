// Stand-in for the parts of Android.Content.Intent that address other apps: an action, its data URI, MIME type and
// flags, a named component, and extras of other kinds; all kept as set.
using System;
using Android.OS;

namespace Android.Content
{
	[Flags]
	public enum ActivityFlags { NewTask = 0x10000000 }

	public partial class Intent
	{
		public const string ActionSend = "android.intent.action.SEND", ActionView = "android.intent.action.VIEW",
			ActionChooser = "android.intent.action.CHOOSER", ExtraSubject = "android.intent.extra.SUBJECT",
			ExtraText = "android.intent.extra.TEXT", ExtraStream = "android.intent.extra.STREAM", ExtraIntent = "android.intent.extra.INTENT",
			ExtraTitle = "android.intent.extra.TITLE";

		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) : this (action) { Data = uri; }

		public string Action { get; private set; }
		public Android.Net.Uri Data { get; }
		public string DataString => Data?.ToString ();
		public string Type { get; private set; }
		public ActivityFlags Flags { get; private set; }
		public ComponentName Component { get; private set; }

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetType (string type) { Type = type; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent SetComponent (ComponentName component) { Component = component; return this; }
		public Intent SetClassName (string packageName, string className) => SetComponent (new ComponentName (packageName, className));

		public Intent PutExtra (string name, int value) => Put (name, value);
		public Intent PutExtra (string name, bool value) => Put (name, value);
		public Intent PutExtra (string name, Android.Net.Uri value) => Put (name, value);

		Intent Put (string name, object value)
		{
			(Extras ??= new Bundle ()).Put (name, value);
			return this;
		}

		public static Intent CreateChooser (Intent target, string title) =>
			new Intent (ActionChooser).Put (ExtraIntent, target).Put (ExtraTitle, title);
	}
}

namespace Android.OS
{
	public sealed partial class Bundle
	{
		internal void Put (string key, object value) => map [key] = value;
		internal object Get (string key) => map.TryGetValue (key, out var v) ? v : null;
	}
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		public static Uri Parse (string uriString) => new StringUri (uriString);
		/// <summary>
		/// The path goes in exactly as given; Android's FromFile encodes characters such as spaces
		/// (as %20) in the string form.
		/// </summary>
		public static Uri FromFile (Java.IO.File file) => new StringUri ("file://" + file.AbsolutePath);

		sealed class StringUri : Uri
		{
			readonly string uri;
			public StringUri (string uri) { this.uri = uri; }
			public override string ToString () => uri;
		}
	}
}
