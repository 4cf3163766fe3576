// Stand-in for Android.Support.V7.Widget.AppCompatCheckBox of the Android Support library: the platform check box.
using Android.Content;

namespace Android.Support.V7.Widget
{
	public class AppCompatCheckBox : Android.Widget.CheckBox
	{
		public AppCompatCheckBox (Context context) : base (context) { }
	}
}
