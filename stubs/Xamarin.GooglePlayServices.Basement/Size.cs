// Stand-in for Play services' Android.Gms.Common.Images.Size (named by the vision binding 001).
using Android.Runtime;

namespace Android.Gms.Common.Images
{
	[Register ("com/google/android/gms/common/images/Size", DoNotGenerateAcw = true)]
	public sealed partial class Size : Java.Lang.Object { }
}
