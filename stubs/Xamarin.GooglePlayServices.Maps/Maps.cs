// Stand-in for Play services' Google Maps (Android.Gms.Maps), a renderer of map tiles: a map view hands its map to
// GetMapAsync's callback at once; the map keeps the markers added to it; MapClick is a user's tap (PerformClick), and
// MapLongClick a long press, which no one makes here; a bitmap descriptor is the resource id or default marker it names.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps
{
	public interface IOnMapReadyCallback
	{
		void OnMapReady (GoogleMap googleMap);
	}

	public partial class MapView : Android.Views.View
	{
		readonly GoogleMap map = new GoogleMap ();

		public MapView (Context context) : base (context) { }

		public void GetMapAsync (IOnMapReadyCallback callback) => callback.OnMapReady (map);
	}

	public sealed partial class GoogleMap : Java.Lang.Object
	{
		public List<MarkerOptions> Markers { get; } = new List<MarkerOptions> ();

		public event EventHandler<MapClickEventArgs> MapClick;
		public event EventHandler<MapLongClickEventArgs> MapLongClick;

		public void AddMarker (MarkerOptions options) => Markers.Add (options);

		public void PerformClick (LatLng point) => MapClick?.Invoke (this, new MapClickEventArgs (point));

		public partial class MapClickEventArgs : EventArgs
		{
			public MapClickEventArgs (LatLng point) { Point = point; }
			public LatLng Point { get; }
		}

		public partial class MapLongClickEventArgs : EventArgs
		{
			public MapLongClickEventArgs (LatLng point) { Point = point; }
			public LatLng Point { get; }
		}
	}
}

namespace Android.Gms.Maps.Model
{
	public sealed partial class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude)
		{
			Latitude = latitude;
			Longitude = longitude;
		}

		public double Latitude { get; }
		public double Longitude { get; }
	}

	public sealed partial class BitmapDescriptor : Java.Lang.Object
	{
		public int ResourceId { get; set; }
	}

	public sealed partial class BitmapDescriptorFactory : Java.Lang.Object
	{
		public static BitmapDescriptor DefaultMarker () => new BitmapDescriptor ();
		public static BitmapDescriptor FromResource (int resourceId) => new BitmapDescriptor { ResourceId = resourceId };
	}

	public sealed partial class MarkerOptions : Java.Lang.Object
	{
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }

		public MarkerOptions SetPosition (LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle (string title) { Title = title; return this; }
		public MarkerOptions SetSnippet (string snippet) { Snippet = snippet; return this; }
		public MarkerOptions SetIcon (BitmapDescriptor icon) { Icon = icon; return this; }
	}
}
