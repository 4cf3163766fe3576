/*
 * Passes each fused-location result to the GlobalFunc object in Activity, which must be set before
 * results arrive. It stores the latest location and the current time in the locale's time format,
 * then calls UpdatingLocation.
 */
using Android.Gms.Location;
using Android.Util;
using Java.Text;
using Java.Util;

namespace Platform.Droid
{
    public class LocationCallbackClass : LocationCallback
    {
        #region Properties
        public GlobalFunc Activity { get; set; }
        #endregion
        #region Methods
        public override void OnLocationResult(LocationResult locationResult)
        {
            base.OnLocationResult(locationResult);
            Activity.mCurrentLocation = locationResult.LastLocation;
            Activity.mLastUpdateTime = DateFormat.TimeInstance.Format(new Date());
            Activity.UpdatingLocation();
        }
        #endregion
    }
}
