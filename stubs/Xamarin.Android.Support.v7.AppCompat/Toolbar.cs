// Stand-in for Android.Support.V7.Widget.Toolbar of the Android Support library: the app bar, holding its options
// menu.
using Android.Content;

namespace Android.Support.V7.Widget
{
	public partial class Toolbar : Android.Views.ViewGroup
	{
		public Toolbar (Context context) : base (context) { }

		public Android.Views.IMenu Menu { get; } = new Android.Views.Menu ();
	}
}
