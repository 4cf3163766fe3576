/*
 * Converts between Google Maps LatLng and Xamarin.Forms Position by copying latitude and
 * longitude. It also loads an ImageSource into an Android Bitmap by choosing the Forms handler
 * that matches the source's concrete type.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Maps.Model;
using Android.Graphics;
using AView = Android.Views.View;
using Android.Gms.Maps;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using CancellationTokenSource = System.Threading.CancellationTokenSource;

namespace CustomMaps.Droid
{
    public static class Extensions
    {
        /// <summary>
        /// The renderer uses this to turn tapped points into the positions passed to map commands.
        /// </summary>
        public static Xamarin.Forms.Maps.Position ToPosition(this LatLng self)
        {
            return new Xamarin.Forms.Maps.Position(self.Latitude, self.Longitude);
        }

        public static LatLng ToLatLng(this Xamarin.Forms.Maps.Position self)
        {
            return new LatLng(self.Latitude, self.Longitude);
        }

        /// <summary>
        /// Checks for file, then URI, then stream sources; any other kind, including null, returns
        /// null without loading anything.
        /// </summary>
        public static async Task<Bitmap> ToBitmap(this ImageSource source, Android.Content.Context context)
        {
            if (source is FileImageSource)
            {
                return await new FileImageSourceHandler().LoadImageAsync(source, context);
            }
            if (source is UriImageSource)
            {
                return await new ImageLoaderSourceHandler().LoadImageAsync(source, context);
            }
            if (source is StreamImageSource)
            {
               return await new StreamImagesourceHandler().LoadImageAsync(source, context);
            }
            return null;
        }
    }
}
