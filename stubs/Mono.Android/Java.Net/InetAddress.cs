// Stand-in for Java.Net.InetAddress (named by the Wi-Fi provisioning binding 006).
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object { }
}
