/*
 * Checks that CustomWebView2 passes the address of its load-start and load-end events to
 * subscribed handlers, and that its Progress is back at 0 once a load is reported.
 */
using System;
using CalneRen;
using Xamarin.Forms;
using Xunit;

namespace TabbedApp.Tests
{
    public class CalneRenTests
    {
        [Fact]
        public void CustomWebView2_load_events_reach_handlers_and_progress_restarts_at_zero()
        {
            var web = new CustomWebView2 { Uri = new Uri("http://127.0.0.1/page") };
            string started = null, ended = null;
            web.PageLoadStarted += (s, e) => started = e.Url;
            web.PageLoadEnd += (s, e) => ended = e.Url;

            // A nonzero value before the events, so the final 0 shows that the load events reset
            // Progress and is not just its default.
            web.Progress = 0.5f;
            web.FirePageLoadStarted(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, web.Uri.AbsoluteUri));
            web.FirePageLoadEnd(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, web.Uri.AbsoluteUri, WebNavigationResult.Success));

            Assert.Equal("http://127.0.0.1/page", started);
            Assert.Equal("http://127.0.0.1/page", ended);
            Assert.Equal(0f, web.Progress);
        }
    }
}
