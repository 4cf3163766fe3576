// Stand-in for the file and stream image source handlers of Xamarin.Forms.Platform.Android: each loads its kind of
// image source as a Bitmap of the image's bytes (a file: the file's, when it exists; a stream: what it gives), null
// for any other source.
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android
{
	public sealed class FileImageSourceHandler
	{
		public Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default) =>
			Task.FromResult (imagesource is FileImageSource file && File.Exists (file.File) ? new Bitmap (File.ReadAllBytes (file.File)) : null);
	}

	public sealed class StreamImagesourceHandler
	{
		public async Task<Bitmap> LoadImageAsync (ImageSource imagesource, Context context, CancellationToken cancelationToken = default)
		{
			if (imagesource is not StreamImageSource source)
				return null;
			using var stream = await source.Stream (cancelationToken);
			using var bytes = new MemoryStream ();
			await stream.CopyToAsync (bytes, cancelationToken);
			return new Bitmap (bytes.ToArray ());
		}
	}
}
