/*
 * Success listeners that start fused location updates for the GlobalFunc object in Activity, which
 * must be set before the task completes. On success, each one registers Activity's location
 * callback with its location request and sets both requesting flags to true. Updates are delivered
 * on the Looper of the thread that runs OnSuccess. The first listener also logs that the location
 * settings are satisfied.
 */
using System;
using Android.Gms.Tasks;
using Android.OS;
using Android.Util;
using Java.Lang;

namespace Platform.Droid
{
    public class StartLocationUpdatesOnSuccessListener : Java.Lang.Object, IOnSuccessListener
    {
        #region Properties
        public GlobalFunc Activity { get; set; }
        #endregion
        #region Methods
        public void OnSuccess(Java.Lang.Object result)
        {
            Log.Info(Activity.Tag, "All location settings are satisfied.");
            Activity.mFusedLocationClient.RequestLocationUpdates(Activity.mLocationRequest,
                                                Activity.mLocationCallback, Looper.MyLooper());
            Activity.mRequestingLocationUpdates = true;
            Activity.IsLocationRequested = true;
        }
        #endregion
    }
    public class StartLocationRequestListener : Java.Lang.Object, IOnSuccessListener
    {
        #region Properties
        public GlobalFunc Activity { get; set; }
        #endregion
        #region Methods
        public void OnSuccess(Java.Lang.Object result)
        {
            Activity.mFusedLocationClient.RequestLocationUpdates(Activity.mLocationRequest,
                                                Activity.mLocationCallback, Looper.MyLooper());
            Activity.mRequestingLocationUpdates = true;
            Activity.IsLocationRequested = true;
        }
        #endregion
    }
}
