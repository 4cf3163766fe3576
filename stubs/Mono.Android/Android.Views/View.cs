// Stand-in for Android.Views.View: the base of the host's views.
using Android.Runtime;

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		public View () { }
	}
}
