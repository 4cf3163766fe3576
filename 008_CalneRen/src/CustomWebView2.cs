/*
 * Extends the Xamarin.Forms web view with a bindable load progress and target URI, plus events for
 * page load start, page load end and back requests. Other code raises these events by calling the
 * public Fire methods. FirePageLoadEnd also resets Progress to zero once its handlers have run.
 */
using Xamarin.Forms;
using System;
using System.Linq.Expressions;

namespace CalneRen
{

    public class CustomWebView2 : WebView
    {
        public static readonly BindableProperty ProgressProperty =
          BindableProperty.Create("Progress", typeof(float), typeof(CustomWebView), 0f, BindingMode.OneWay);

        public float Progress
        {
            get
            {
                return (float)base.GetValue(ProgressProperty);
            }
            set
            {
                base.SetValue(ProgressProperty, value);
            }
        }

        public static readonly BindableProperty UriProperty =
            BindableProperty.Create<CustomWebView2, Uri>(p => p.Uri, default(Uri), defaultBindingMode: BindingMode.OneWay);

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

        public bool CanMoveBack { get; set; }

        public event EventHandler GoBackRequested;

        public event EventHandler<WebNavigatingEventArgs> PageLoadStarted;
        public event EventHandler<WebNavigatedEventArgs> PageLoadEnd;

        public void FirePageLoadStarted(WebNavigatingEventArgs e)
        {
            if (PageLoadStarted != null)
            {
                PageLoadStarted(this, e);
            }
        }

        public void FirePageLoadEnd(WebNavigatedEventArgs e)
        {
            if (PageLoadEnd != null)
            {
                PageLoadEnd(this, e);
            }

            // This runs after the handlers, so they can still read the final progress value.
            Progress = 0.0f;
        }

        public void FireGoBackRequested()
        {
            if (GoBackRequested != null)
            {
                GoBackRequested(this, EventArgs.Empty);
            }
        }
    }
}
