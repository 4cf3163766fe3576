/*
 * Clears both location-request flags on Activity once the stop task completes. OnComplete ignores
 * the task's outcome, so this happens whether the task succeeded or failed.
 */
using System;
using Android.Gms.Location;
using Android.Gms.Tasks;

namespace Platform.Droid
{
    public class StopLocationUpdatesOnCompleteListener : Java.Lang.Object, IOnCompleteListener
    {
        #region Properties
        public GlobalFunc Activity { get; set; }
        #endregion
        #region Methods

        public void OnComplete(Task task)
        {
            Activity.mRequestingLocationUpdates = false;
            Activity.IsLocationRequested = false;
        }
        #endregion
    }
}
