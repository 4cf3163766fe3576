// Stand-in for Android.Webkit types named by the payment binding (004): the web view and its clients.
using System;
using Android.Runtime;

namespace Android.Webkit
{
	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Android.Views.View { }

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public partial class WebChromeClient : Java.Lang.Object
	{
		/// <summary>
		/// Only the handle constructor exists in this stub. Mono.Android's WebChromeClient also has
		/// a public parameterless one.
		/// </summary>
		protected WebChromeClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public partial class WebViewClient : Java.Lang.Object
	{
		protected WebViewClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("android/webkit/SslErrorHandler", DoNotGenerateAcw = true)]
	public partial class SslErrorHandler : Java.Lang.Object { }
}

namespace Android.Net.Http
{
	[Register ("android/net/http/SslError", DoNotGenerateAcw = true)]
	public partial class SslError : Java.Lang.Object { }
}
