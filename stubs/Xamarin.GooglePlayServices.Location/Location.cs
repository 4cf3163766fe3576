// Stand-in for Google Play services Location and Tasks (Android.Gms.Location, Android.Gms.Tasks): the fused location
// provider of a device whose location is on. The settings check succeeds; a location request registers its callback,
// which gets each fix the device's GPS takes (FusedLocationProviderClient.Fix, as an emulator's "geo fix" gives one)
// until the request is removed. Tasks are complete when returned, so their listeners run as they are added.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;

namespace Android.Gms.Location
{
	public static partial class LocationServices
	{
		public static FusedLocationProviderClient GetFusedLocationProviderClient (Context context) => new FusedLocationProviderClient ();
		public static SettingsClient GetSettingsClient (Context context) => new SettingsClient ();
	}

	public partial class FusedLocationProviderClient : Java.Lang.Object
	{
		static readonly List<LocationCallback> callbacks = new List<LocationCallback> ();

		/// <summary>
		/// The device's GPS takes a fix: each requested callback gets it.
		/// </summary>
		public static void Fix (double latitude, double longitude)
		{
			List<LocationCallback> to;
			lock (callbacks)
				to = callbacks.ToList ();
			var location = new Android.Locations.Location ("fused") { Latitude = latitude, Longitude = longitude };
			foreach (var callback in to)
				callback.OnLocationResult (new LocationResult (location));
		}

		/// <summary>
		/// The request and looper are ignored: every later Fix reaches the callback at once, on the
		/// caller's thread, while the real client paces results by the request's intervals and
		/// delivers them on the looper.
		/// </summary>
		public Tasks.Task RequestLocationUpdates (LocationRequest request, LocationCallback callback, Looper looper)
		{
			lock (callbacks)
				callbacks.Add (callback);
			return new Tasks.Task (null);
		}

		public Tasks.Task RemoveLocationUpdates (LocationCallback callback)
		{
			lock (callbacks)
				callbacks.Remove (callback);
			return new Tasks.Task (null);
		}
	}

	public partial class SettingsClient : Java.Lang.Object
	{
		public Tasks.Task CheckLocationSettings (LocationSettingsRequest locationSettingsRequest) => new Tasks.Task (new LocationSettingsResponse ());
	}

	public partial class LocationSettingsResponse : Java.Lang.Object { }

	public partial class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;

		public long Interval { get; private set; }
		public long FastestInterval { get; private set; }
		public int Priority { get; private set; }

		public LocationRequest SetInterval (long millis) { Interval = millis; return this; }
		public LocationRequest SetFastestInterval (long millis) { FastestInterval = millis; return this; }
		public LocationRequest SetPriority (int priority) { Priority = priority; return this; }
	}

	public partial class LocationSettingsRequest : Java.Lang.Object
	{
		public IList<LocationRequest> Requests { get; } = new List<LocationRequest> ();

		public partial class Builder : Java.Lang.Object
		{
			readonly LocationSettingsRequest request = new LocationSettingsRequest ();

			public Builder AddLocationRequest (LocationRequest request) { this.request.Requests.Add (request); return this; }
			public LocationSettingsRequest Build () => request;
		}
	}

	public partial class LocationCallback : Java.Lang.Object
	{
		public virtual void OnLocationResult (LocationResult result) { }
	}

	public partial class LocationResult : Java.Lang.Object
	{
		internal LocationResult (Android.Locations.Location location) { LastLocation = location; }
		public Android.Locations.Location LastLocation { get; }
	}
}

namespace Android.Gms.Tasks
{
	public partial class Task : Java.Lang.Object
	{
		readonly Java.Lang.Object result;

		internal Task (Java.Lang.Object result) { this.result = result; }

		public bool IsSuccessful => true;

		public Task AddOnSuccessListener (Activity activity, IOnSuccessListener listener)
		{
			listener.OnSuccess (result);
			return this;
		}

		/// <summary>
		/// The failure listener is never called, as these tasks never fail.
		/// </summary>
		public Task AddOnFailureListener (Activity activity, IOnFailureListener listener) => this;

		public Task AddOnCompleteListener (Activity activity, IOnCompleteListener listener)
		{
			listener.OnComplete (this);
			return this;
		}
	}

	public interface IOnSuccessListener
	{
		void OnSuccess (Java.Lang.Object result);
	}

	public interface IOnFailureListener
	{
		void OnFailure (Java.Lang.Exception e);
	}

	public interface IOnCompleteListener
	{
		void OnComplete (Task task);
	}
}

namespace Android.Gms.Common.Apis
{
	public partial class ResolvableApiException : Java.Lang.Exception
	{
		public ResolvableApiException (string message) : base (message) { }

		/// <summary>
		/// Does nothing in this stub, whereas Play services shows the resolution dialog and reports
		/// the result to the activity.
		/// </summary>
		public void StartResolutionForResult (Activity activity, int requestCode) { }
	}
}
