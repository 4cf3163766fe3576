// Java-side stand-in of the beacon SDK (com.dravovia.sdk) for what the app calls through the binding 009:
// Dravovia.initialize, BeaconManager (constructor, connect, start/stop ranging with its listener, start/stop
// monitoring), Region and SecureRegion. It is a device: connect reports the service ready through the callback into
// .NET, each scan reports the ranged regions with no beacon in them, and no monitored region is ever entered. Found by
// the JNI layer through [JavaClass]; callbacks go in through their native methods (Mono.Android JNIEnv.Classic.cs).
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace JavaSdks.Dravovia
{
	[JavaClass ("com/dravovia/sdk/Dravovia")]
	public static class Dravovia
	{
		// The credentials are for the SDK's cloud; the device has none.
		public static void initialize (Context context, string appId, string appToken) { }
	}

	[JavaClass ("com/dravovia/sdk/BeaconManager")]
	public sealed class BeaconManager
	{
		readonly List<Region> ranged = new List<Region> ();
		object rangingListener;
		bool ready;

		public BeaconManager (Context context) { }

		public void connect (object callback)
		{
			ready = true;
			JNIEnv.CallNative (callback, "onServiceReady", "()V");
			Scan ();
		}

		public void setRangingListener (object listener) => rangingListener = listener;

		public void startRanging (Region region)
		{
			ranged.Add (region);
			Scan ();
		}

		public void stopRanging (Region region) => ranged.Remove (region);

		// With no beacon around, no monitored region is ever entered.
		public void startMonitoring (Region region) { }
		public void stopMonitoring (Region region) { }

		// One scan cycle while the service runs: the radio hears no beacon.
		void Scan ()
		{
			if (!ready || rangingListener == null)
				return;
			foreach (var region in ranged.ToArray ())
				JNIEnv.CallNative (rangingListener, "onBeaconsDiscovered", "(Lcom/dravovia/sdk/Region;Ljava/util/List;)V", region, new List<object> ());
		}
	}

	// Regions of one class are equal when identifier, UUID, major and minor are.
	[JavaClass ("com/dravovia/sdk/Region")]
	public class Region
	{
		readonly string identifier;
		readonly UUID proximityUUID;
		readonly Integer major, minor;

		public Region (string identifier, UUID proximityUUID, Integer major, Integer minor)
		{
			this.identifier = identifier;
			this.proximityUUID = proximityUUID;
			this.major = major;
			this.minor = minor;
		}

		public string getIdentifier () => identifier;

		string Key => identifier + "|" + proximityUUID + "|" + major + "|" + minor;
		public override bool Equals (object obj) => obj?.GetType () == GetType () && ((Region) obj).Key == Key;
		public override int GetHashCode () => Key.GetHashCode ();
	}

	[JavaClass ("com/dravovia/sdk/SecureRegion", "com/dravovia/sdk/Region")]
	public sealed class SecureRegion : Region
	{
		public SecureRegion (string identifier, UUID proximityUUID, Integer major, Integer minor) : base (identifier, proximityUUID, major, minor) { }
	}
}
