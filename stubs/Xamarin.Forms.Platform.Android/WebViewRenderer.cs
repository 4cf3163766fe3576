// Stand-in for the stock WebViewRenderer of Xamarin.Forms.Platform.Android: it makes an Android web view and loads
// the element's source into it (a page address, or HTML with its base address).
using Android.Content;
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
}
