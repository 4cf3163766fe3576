/*
 * Checks that the platform picks the app's own Android renderers for its pages and controls, and
 * that those renderers draw what the shared code asks for: tab icons that swap on selection, a
 * cart badge on a toolbar item, and custom pin icons and taps on a map. Each test starts the app
 * with AppRun and reaches the native views through Platform.GetRenderer. The last test checks that
 * BeaconRegion counts regions as equal when only their names and the letter case of their UUIDs
 * differ.
 */
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Support.Design.Widget;
using User.Control;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.Renderers
{
    using Platform = Xamarin.Forms.Platform.Android.Platform; // not 013's namespace Platform

    public class RendererTests
    {
        [Fact]
        public void TheTabBarHasTheCustomTabRendererAndSelectingATabSwapsTheTwoTabsIcons()
        {
            using var run = new AppRun();
            Until(() => run.Tabs.Children.Count == 3);
            var renderer = Platform.GetRenderer(run.Tabs);
            Assert.IsType<Droid.CustomTabbedPageRenderer>(renderer);
            var bar = (TabLayout)renderer.View.FindViewById(Droid.Resource.Id.htab_tabs);
            var shown = new System.Threading.ManualResetEventSlim(); // what the tab changes posted to the main looper is done
            // Posting a marker to the main looper and waiting for it means that everything posted
            // before it has run.
            Xamarin.Forms.Platform.Android.MainLooper.Context.Post(_ => shown.Set(), null);
            shown.Wait();
            Assert.Equal(3, bar.TabCount);

            bar.GetTabAt(1).Select(); // a user's tap on the second tab
            // Selecting tab 1 gives it the selected icon tab2s and leaves tab 0 with its plain
            // tab1 icon.
            Assert.Equal(Droid.Resource.Drawable.tab1, bar.GetTabAt(0).IconResource);
            Assert.Equal(Droid.Resource.Drawable.tab2s, bar.GetTabAt(1).IconResource);
            Assert.Same(run.Tabs.Children[1], run.Tabs.CurrentPage);
        }

        /// <summary>
        /// A view model that raises a change notification for CartCount, so the badge page can
        /// follow it.
        /// </summary>
        sealed class Cart : CalneRen.BaseViewModel
        {
            string count;
            public string CartCount { get => count; set => SetObservableProperty(ref count, value, nameof(CartCount)); }
        }

        [Fact]
        public void TheCartCountOfAPageIsDrawnAsABadgeOverItsToolbarItem()
        {
            using var run = new AppRun();
            var cart = new Cart();
            App.Navi.PushAsync(new ToolBarItemsWithBadgePage { BindingContext = cart }).Wait();
            // Set after the push, so the badge must follow a property change and not only the
            // first binding.
            cart.CartCount = "2";
            // The toolbar belongs to the navigation page, so its renderer is looked up on
            // App.Navi.
            var renderer = Assert.IsType<Droid.PageWithToolbarItemsRenderer>(Platform.GetRenderer(App.Navi));
            var toolbar = renderer.ViewGroup.Children.OfType<global::Android.Support.V7.Widget.Toolbar>().Single();
            var icon = (global::Android.Graphics.Drawables.LayerDrawable)toolbar.Menu.GetItem(0).Icon;
            // The badge is a layer of the item's icon, found by the ic_badge layer id.
            Assert.IsType<CalneRen.Droid.CustomControls.BadgeDrawable>(icon.FindDrawableByLayerId(Droid.Resource.Id.ic_badge));
        }

        sealed class MapReady : Java.Lang.Object, IOnMapReadyCallback
        {
            public GoogleMap Map;
            public void OnMapReady(GoogleMap googleMap) => Map = googleMap;
        }

        [Fact]
        public void AMapTapRunsTheMapsCommandWithThePlaceAndCustomPinsGetTheMarkerIcon()
        {
            using var run = new AppRun();
            Assert.True(CustomMap.IsGooglePlayServicesAvailable); // CustomMaps.Init ran at start
            Xamarin.Forms.Maps.Position tapped = default;
            var map = new CustomMap { MapTappedCommand = new Command<Xamarin.Forms.Maps.Position>(p => tapped = p) };
            map.Pins.Add(new CustomPin { Label = "Shop", Image = "shop", Position = new Xamarin.Forms.Maps.Position(3.1, 101.6) });
            App.Navi.PushAsync(new ContentPage { Content = map }).Wait();

            var renderer = Assert.IsType<CustomMaps.Droid.CustomMapsRenderer>(Platform.GetRenderer(map));
            var ready = new MapReady();
            // ready.Map is read right after this call, so the map must be handed over during it.
            renderer.Control.GetMapAsync(ready);
            Assert.Equal(Droid.Resource.Drawable.icon_gcoding, ready.Map.Markers.Single().Icon.ResourceId);
            // A tap at a map position must reach MapTappedCommand with the same latitude and
            // longitude.
            ready.Map.PerformClick(new LatLng(3.15, 101.7));
            Assert.Equal((3.15, 101.7), (tapped.Latitude, tapped.Longitude));
        }

        [Fact]
        public void EqualBeaconRegionsHaveOneHash()
        {
            var a = new valritec.Models.BeaconRegion("door", "F7826DA6-4FA2-4E98-8024-BC5B71E0893E", 1, 2);
            var b = new valritec.Models.BeaconRegion("entrance", "f7826da6-4fa2-4e98-8024-bc5b71e0893e", 1, 2);
            Assert.Equal(a, b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
        }
    }
}
