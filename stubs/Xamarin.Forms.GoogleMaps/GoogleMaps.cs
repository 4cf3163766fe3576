// Stand-in for the Xamarin.Forms.GoogleMaps package (not served): the pin and position that the shared code builds.
namespace Xamarin.Forms.GoogleMaps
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

	public class Pin
	{
		public string Label { get; set; }
		public string Address { get; set; }
		public Position Position { get; set; }
	}
}
