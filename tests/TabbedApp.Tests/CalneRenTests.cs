/*
 * Tests two CalneRen controls: CustomWebView2's page-load events and progress, and CalendarDay's
 * label colours. The first test fires the start and end events by hand, checks that each handler
 * received the page address, and checks that Progress reads 0 afterwards. The second starts the
 * app, then sets one reused cell to several days in a row and reads the text colour of its last
 * label.
 */
using System;
using System.Linq;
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

            // Setting progress to half before the events means the final 0 can only come from the
            // load events resetting it.
            web.Progress = 0.5f;
            web.FirePageLoadStarted(new WebNavigatingEventArgs(WebNavigationEvent.NewPage, null, web.Uri.AbsoluteUri));
            web.FirePageLoadEnd(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, null, web.Uri.AbsoluteUri, WebNavigationResult.Success));

            Assert.Equal("http://127.0.0.1/page", started);
            Assert.Equal("http://127.0.0.1/page", ended);
            Assert.Equal(0f, web.Progress);
        }

        [Fact]
        public void CalendarDay_takes_the_colours_of_each_day_it_is_set_to()
        {
            using var run = new Renderers.AppRun(); // Forms started, as a page holding the cell would have it
            var cell = new CalendarDay();
            // The last Label among the cell layout's children is the one whose colour both checks
            // read.
            var label = ((AbsoluteLayout)cell.Content).Children.OfType<Label>().Last();

            cell.setDay(1, 11, 2026, false); // a first day of another month
            Assert.Equal(Color.FromHex("#D0D3D4"), label.TextColor);
            cell.setDay(1, 11, 2026, true); // a Sunday
            cell.setDay(2, 11, 2026, true); // the Monday after, in the same reused cell
            // The reused cell must show the colour for its latest day, whatever the previous call
            // set.
            Assert.Equal(Color.FromHex("#1C2833"), label.TextColor);
        }
    }
}
