// Stand-in for the Xamarin.Forms.Maps package (not served): the map view, its pins and positions, FormsMaps.Init, and
// its Android renderer, which shows the map in a Play services MapView and puts a marker on it for each pin.
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms.Maps
{
	public struct Position
	{
		public Position (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }
	}

	public class Pin : Element
	{
		public string Label { get; set; }
		public string Address { get; set; }
		public Position Position { get; set; }
	}

	public class Map : View
	{
		public IList<Pin> Pins { get; } = new List<Pin> ();
	}
}

namespace Xamarin
{
	public static class FormsMaps
	{
		public static bool IsInitialized { get; private set; }

		public static void Init (Android.App.Activity activity, Android.OS.Bundle bundle) => IsInitialized = true;
	}
}

namespace Xamarin.Forms.Maps.Android
{
	public class MapRenderer : ViewRenderer<Map, MapView>, IOnMapReadyCallback
	{
		public MapRenderer (Context context) : base (context) { }

		protected GoogleMap NativeMap { get; private set; }

		protected override void OnElementChanged (ElementChangedEventArgs<Map> e)
		{
			if (Control == null && e.NewElement != null) {
				SetNativeControl (new MapView (Context));
				Control.GetMapAsync (this);
			}
		}

		void IOnMapReadyCallback.OnMapReady (GoogleMap map) => OnMapReady (map);

		protected virtual void OnMapReady (GoogleMap map)
		{
			if (NativeMap == map)
				return;
			NativeMap = map;
			foreach (var pin in Element.Pins)
				map.AddMarker (CreateMarker (pin));
		}

		protected virtual MarkerOptions CreateMarker (Pin pin) =>
			new MarkerOptions ().SetPosition (new LatLng (pin.Position.Latitude, pin.Position.Longitude)).SetTitle (pin.Label).SetSnippet (pin.Address);
	}
}
