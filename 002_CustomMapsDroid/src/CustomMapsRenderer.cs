/*
 * Android renderer for CustomMap that passes taps and long presses on the native Google map to the
 * Forms element's commands as positions, and sets a drawable icon on markers for CustomPin pins.
 * OnElementChanged detaches handlers from the old map and asks for the new map asynchronously.
 * OnMapReady then attaches the click handlers. CreateMarker starts from the base marker options
 * and sets an icon on every path, using the default marker when no drawable is found.
 */
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Views;
using User.Control;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomMap), typeof(CustomMaps.Droid.CustomMapsRenderer))]
namespace CustomMaps.Droid
{
    public class CustomMapsRenderer : MapRenderer
    {
        /// <summary>
        /// Null when the element is a plain Map rather than a CustomMap, so each handler checks it
        /// before use.
        /// </summary>
        private CustomMap FormsMap => Element as CustomMap;
        public CustomMapsRenderer(Context context) : base (context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            // Detaches from the previous native map before base swaps the element, so a stale map
            // no longer fires the commands.
            if (e.OldElement != null && NativeMap != null)
            {
                NativeMap.MapClick -= OnMapClick;
                NativeMap.MapLongClick -= OnMapLongClick;
            }

            base.OnElementChanged(e);

            if (Control == null)
                return;

            // Passing this as the callback leads to OnMapReady, where the handlers are attached.
            if (e.NewElement != null)
                Control.GetMapAsync(this);
        }

        protected override void OnMapReady(GoogleMap map)
        {
            base.OnMapReady(map);

            // Removing before adding keeps exactly one subscription per event if OnMapReady runs
            // more than once for the same map.
            map.MapClick -= OnMapClick;
            map.MapLongClick -= OnMapLongClick;
            map.MapClick += OnMapClick;
            map.MapLongClick += OnMapLongClick;
        }

        void OnMapLongClick(object sender, GoogleMap.MapLongClickEventArgs e)
        {
            if (FormsMap != null && FormsMap.MapLongPressedCommand != null)
            {
                var position = e.Point.ToPosition();
                // CanExecute gets the same position that Execute receives, so a command can reject
                // particular points.
                if (FormsMap.MapLongPressedCommand.CanExecute(position))
                    FormsMap.MapLongPressedCommand.Execute(position);
            }
        }

        void OnMapClick(object sender, GoogleMap.MapClickEventArgs e)
        {
            if (FormsMap != null && FormsMap.MapTappedCommand != null)
            {
                var position = e.Point.ToPosition();
                if (FormsMap.MapTappedCommand.CanExecute(position))
                    FormsMap.MapTappedCommand.Execute(position);
            }
        }

        protected override MarkerOptions CreateMarker(Pin pin)
        {
            var marker = base.CreateMarker(pin);
            var customPin = pin as CustomPin;
           
            // Stays the icon when the pin is not a CustomPin, its Image is null, the resource is
            // missing or the lookup throws.
            var icon = BitmapDescriptorFactory.DefaultMarker();

            try
            {
                if (customPin != null && customPin.Image != null)
                {
                    customPin.Image = "icon_gcoding";
                    var iconId = this.Resources.GetIdentifier(customPin.Image, "drawable", Context.PackageName);
                    // GetIdentifier returns 0 when the package has no drawable with that name.
                    if (iconId != 0)
                    {
                        icon = BitmapDescriptorFactory.FromResource(iconId);
                    }
                    else
                    {
                        System.Console.WriteLine($"Couldn't find resource {customPin.Image}");
                    }
                }
            }
            catch (Java.Lang.Exception e)
            {
                System.Console.WriteLine(e);
            }
            finally
            {
                // In finally, so the marker still gets an icon after a caught Java exception.
                marker.SetIcon(icon);
            }

            return marker;
        }
    }
}
