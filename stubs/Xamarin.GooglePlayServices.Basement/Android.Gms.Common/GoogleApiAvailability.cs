// Stand-in for Play services' availability check (GoogleApiAvailability): this device has Play services.
using Android.Content;

namespace Android.Gms.Common
{
	public partial class ConnectionResult : Java.Lang.Object
	{
		public const int Success = 0;
	}

	public partial class GoogleApiAvailabilityLight : Java.Lang.Object
	{
		public virtual int IsGooglePlayServicesAvailable (Context context) => ConnectionResult.Success;
	}

	public partial class GoogleApiAvailability : GoogleApiAvailabilityLight
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability ();
	}
}
