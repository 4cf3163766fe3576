// Stand-in for Android.Widget.Toast: a shown toast's text is kept in Toast.LastShown (the screen of this host).
using Android.Content;

namespace Android.Widget
{
	public enum ToastLength { Short = 0 }

	public partial class Toast : Java.Lang.Object
	{
		string text;

		public static string LastShown { get; private set; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast { text = text };

		public virtual void Show () => LastShown = text;
	}
}
