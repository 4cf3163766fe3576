// Stand-in for Android.Hardware.Camera (named by the vision binding 001).
using Android.Runtime;

namespace Android.Hardware
{
	[Register ("android/hardware/Camera", DoNotGenerateAcw = true)]
	public sealed partial class Camera : Java.Lang.Object { }
}
