// Stand-in for Android.Net.Uri (named by the payment binding 004).
using Android.Runtime;

namespace Android.Net
{
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object { }
}
