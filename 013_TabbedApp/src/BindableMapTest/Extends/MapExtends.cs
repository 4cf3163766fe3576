/*
 * Turns map models into Google Maps pins. AsPin copies the name, the details and the location's
 * latitude and longitude into a new Pin.
 */
using System.Collections.Generic;
using System.Linq;
using BindableMapTest.Interfaces;
using Xamarin.Forms.GoogleMaps;
namespace BindableMapTest.Extends
{
    public static class MapExtends
    {
        public static IList<Pin> ToPins<T>(this IEnumerable<T> items)
            where T : IMapModel
        {
            // ToList runs AsPin on every item right away, so later changes to the source do not
            // reach the returned list.
            return items.Select(i => i.AsPin()).ToList();
        }

        public static Pin AsPin(this IMapModel item)
        {
            var ref_location = item.Location;
            var position = new Position(ref_location.Latitude, ref_location.Longitude);
            return new Pin
            {
                Label = item.Name,
                Address = item.Details,
                Position = position
            };
        }
    }
}
