// Stand-in for Android.Graphics.Bitmap: a bitmap keeps the encoded image it was loaded from, and Compress writes that
// image out.
using System.IO;

namespace Android.Graphics
{
	public sealed partial class Bitmap : Java.Lang.Object
	{
		public enum CompressFormat { Jpeg, Png, Webp }

		internal byte [] encoded;

		public Bitmap (byte [] encoded) { this.encoded = encoded; }

		public bool Compress (CompressFormat format, int quality, Stream stream)
		{
			stream.Write (encoded, 0, encoded.Length);
			return true;
		}
	}
}
