/*
 * The change callback of the Uri bindable property is the only link to the page. Each change
 * replaces Source with a URL source built from Uri.AbsoluteUri, while the getter and setter just
 * wrap GetValue and SetValue.
 */
using System;
using Xamarin.Forms;

namespace CalneRen
{
    /// <summary>
    /// A WebView that loads the address set in Uri.
    /// </summary>
    public class CustomWebView : WebView
    {
        /// <summary>
        /// AbsoluteUri throws for a relative Uri, so only absolute Uris can be assigned.
        /// </summary>
        public static readonly BindableProperty UriProperty =
            BindableProperty.Create("Uri", typeof(Uri), typeof(CustomWebView), default(Uri),
                propertyChanged: (b, o, n) => ((CustomWebView)b).Source = (UrlWebViewSource)((Uri)n)?.AbsoluteUri);

        public Uri Uri
        {
            get
            {
                return (Uri)base.GetValue(UriProperty);
            }
            set
            {
                base.SetValue(UriProperty, value);
            }
        }
    }
}
