/*
 * Prepares the Android side of the custom map: Init starts the Xamarin.Forms maps platform with
 * the activity and its saved state, then records on CustomMap whether Google Play services are
 * available.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Graphics;
using Java.Lang;
using Android.Gms.Common;
using Activity = Android.App.Activity;
using User.Control;

namespace CustomMaps.Droid
{
    public static class CustomMaps
    {
        public static void Init(Activity activity, Bundle bundle)
        {
            Xamarin.FormsMaps.Init(activity, bundle);

            // Any result other than Success, such as services being missing or out of date, stores
            // false.
            CustomMap.IsGooglePlayServicesAvailable = ((GoogleApiAvailabilityLight)GoogleApiAvailability.Instance).IsGooglePlayServicesAvailable(activity) == ConnectionResult.Success;
        }
    }
}
