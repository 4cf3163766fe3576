// Stand-in for the image source handlers of Xamarin.Forms.Platform.Android: each loads the image of its kind of
// ImageSource (a file, a stream, an address) into a Bitmap; null when there is none, or when its address can't be loaded.
using System.IO;
using System.Net.Http;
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
			return Task.FromResult (File.Exists (file) ? new Bitmap (File.ReadAllBytes (file)) : null);
		}
	}

	public sealed class StreamImagesourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			using var stream = imagesource is StreamImageSource source ? await source.Stream (cancelationToken) : null;
			if (stream == null)
				return null;
			var bytes = new MemoryStream ();
			await stream.CopyToAsync (bytes, cancelationToken);
			return new Bitmap (bytes.ToArray ());
		}
	}

	public sealed class ImageLoaderSourceHandler : IImageSourceHandler
	{
		public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			if (imagesource is not UriImageSource uri)
				return null;
			try {
				return new Bitmap (await new HttpClient ().GetByteArrayAsync (uri.Uri, cancelationToken));
			} catch (HttpRequestException) {
				return null;
			}
		}
	}
}
