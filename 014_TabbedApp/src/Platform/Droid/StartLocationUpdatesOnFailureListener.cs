using Android.Gms.Common.Apis;
using Android.Gms.Tasks;

namespace Platform.Droid
{
    /// <summary>
    /// Runs when the location settings check fails. Where the user can mend the settings, the
    /// system's dialog for it is shown; the answer comes back with RequestCheckSettings.
    /// </summary>
    public class StartLocationUpdatesOnFailureListener : Java.Lang.Object, IOnFailureListener
    {
        #region Properties
        public GlobalFunc Activity { get; set; }
        #endregion
        #region Methods
        public void OnFailure(Java.Lang.Exception e)
        {
            if (e is ResolvableApiException resolvable)
                resolvable.StartResolutionForResult(Activity.activity, Activity.RequestCheckSettings);
        }
        #endregion
    }
}
