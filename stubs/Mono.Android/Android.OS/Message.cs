// Stand-in for Android.OS.Message (named by the payment binding 004).
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/Message", DoNotGenerateAcw = true)]
	public sealed partial class Message : Java.Lang.Object { }
}
