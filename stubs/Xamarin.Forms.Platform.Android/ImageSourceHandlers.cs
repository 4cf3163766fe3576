// Stand-in for the image source handlers of Xamarin.Forms.Platform.Android: each loads the image of its kind of
// ImageSource (a file, a stream, an address) into a Bitmap; null when there is none.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
	public interface IImageSourceHandler : IRegisterable
	{
		Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default);
	}

	public sealed class FileImageSourceHandler : IImageSourceHandler
	{
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			string file = (imagesource as FileImageSource)?.File;
			if (!File.Exists (file))
				return Task.FromResult<Bitmap> (null);
			using var stream = File.OpenRead (file);
			return Task.FromResult (BitmapFactory.DecodeStream (stream));
		}
	}

	public sealed class StreamImagesourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			using var stream = imagesource is StreamImageSource source ? await source.Stream (cancelationToken) : null;
			return stream == null ? null : BitmapFactory.DecodeStream (stream);
		}
	}

	public sealed class ImageLoaderSourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			if (imagesource is not UriImageSource source)
				return null;
			using var stream = await Device.PlatformServices.GetStreamAsync (source.Uri, cancelationToken);
			return BitmapFactory.DecodeStream (stream);
		}
	}
}
