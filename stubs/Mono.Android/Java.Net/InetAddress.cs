// Stand-in for Java.Net.InetAddress (named by the Wi-Fi provisioning binding 006; a provisioned device's address).
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetAddress", DoNotGenerateAcw = true)]
	public partial class InetAddress : Java.Lang.Object
	{
		internal byte [] address;

		public virtual byte [] GetAddress () => address;
	}
}
