// Stand-in for Android.Support.V4.View.GestureDetectorCompat of the Android Support library (a field type only).
namespace Android.Support.V4.View
{
	public class GestureDetectorCompat : Java.Lang.Object
	{
	}
}
