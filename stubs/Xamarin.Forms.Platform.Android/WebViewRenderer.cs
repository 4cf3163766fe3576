// Stand-in for the stock WebViewRenderer and ImageLoaderSourceHandler of Xamarin.Forms.Platform.Android: the renderer
// makes an Android web view and loads the element's source into it (a page address, or HTML with its base address);
// the handler loads an image from its address as a Bitmap (null for any other source, or when the load fails).
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AWebView = Android.Webkit.WebView;

[assembly: ExportRenderer (typeof (WebView), typeof (WebViewRenderer))]
namespace Xamarin.Forms.Platform.Android
{
	public class WebViewRenderer : ViewRenderer<WebView, AWebView>, IWebViewDelegate
	{
		public WebViewRenderer (Context context) : base (context) { }

		protected override void OnElementChanged (ElementChangedEventArgs<WebView> e)
		{
			if (Control == null)
				SetNativeControl (new AWebView (Context));
			e.NewElement?.Source?.Load (this);
		}

		public void LoadHtml (string html, string baseUrl) => Control.LoadDataWithBaseURL (baseUrl, html, "text/html", "UTF-8", null);

		public void LoadUrl (string url) => Control.LoadUrl (url);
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
