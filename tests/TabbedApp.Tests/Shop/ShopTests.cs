/*
 * Walks the shop's catalogue pages in the running app and checks what their lists show, how the
 * product listing sorts and filters, and what adding to the cart does. Names turns any list's
 * items into the names their rows show, whatever their type, and gives an empty array while a list
 * has no items, so Until can poll it without a null check. OpenDetail brings up a product's detail
 * page from the listing on the third tab and waits for its name label. The cart tests then press
 * Add to cart, and their checks cover both the page and the cart the server keeps.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;
using static TabbedApp.Tests.Shop.ShopRun;

namespace TabbedApp.Tests.Shop
{
    public class ShopTests
    {
        /// <summary>
        /// Each item maps to the name its row shows: a category's name, a product's name or a cart
        /// item's product name, with ToString as the fallback.
        /// </summary>
        static string[] Names(ListView list) => list.ItemsSource?.Cast<object>().Select(i => i switch
        {
            Category c => c.Nm,
            ProductInfoSimple p => p.ProdNm,
            CartItem c => c.ProdInfo.ProdNm,
            _ => i.ToString(),
        }).ToArray() ?? new string[0];

        [Fact]
        public void Shopping_tab_walks_the_categories_down_to_a_product_list_and_its_detail()
        {
            using var run = new ShopRun();
            run.Shows<CatalogCatPage>();
            var list = run.Find<ListView>();
            // The top categories load after the page shows, so the test waits rather than
            // asserting at once.
            Until(() => Names(list).SequenceEqual(new[] { "Clothing", "Shoes" }));

            // Each category level's tap opens the next level's page.
            Tap(list, list.ItemsSource.Cast<Category>().First());
            run.Shows<CatalogCatPage02>();
            list = run.Find<ListView>();
            Assert.Equal(new[] { "Men", "Women" }, Names(list));

            Tap(list, list.ItemsSource.Cast<Category>().First(c => c.Nm == "Women"));
            run.Shows<CatalogCatPage03>();
            list = run.Find<ListView>();
            Assert.Equal(new[] { "Dresses" }, Names(list));

            Tap(list, list.ItemsSource.Cast<Category>().Single());
            run.Shows<CatalogListingPage>();
            list = run.Find<ListView>();
            Until(() => Names(list).SequenceEqual(new[] { "Summer Dress" }));

            Tap(list, list.ItemsSource.Cast<ProductInfoSimple>().Single());
            run.Shows<ZoomCatalogPage>();
            list = run.Find<ListView>(); // the detail: the product, then one row an option
            // The detail list holds one ShoppingCartItem for the product and one for each option,
            // so two rows mean one option.
            Until(() => list.ItemsSource?.Cast<ShoppingCartItem>().Count() == 2);
            // Option rows are named by their option; the product row has no Option and falls back
            // to the product's name.
            Assert.Equal(new[] { "Summer Dress", "Colour" }, list.ItemsSource.Cast<ShoppingCartItem>().Select(i => i.Option?.Nm ?? i.ProdInfo.ProdNm));

            Tap(list, list.ItemsSource.Cast<ShoppingCartItem>().Last()); // the option row opens the option panel
            // The option panel counts as shown once its opacity reaches 1.
            Until(() => run.Find<StackLayout>(s => s.StyleId == "OptDtl").Opacity == 1);
            // The panel's own list repeats the product and option names as text cells.
            Assert.Equal(new[] { "Summer Dress", "Colour" }, run.Find<ListView>(l => l.StyleId == "lv2").TemplatedItems.Cast<TextCell>().Select(c => c.Text));
        }

        [Fact]
        public void Product_list_sorts_by_price_and_filters_by_brand()
        {
            using var run = new ShopRun();
            // The third tab holds the product listing.
            run.Tabs.CurrentPage = run.Tabs.Children[2];
            run.Shows<ProductListingPage>();
            var list = run.Find<CalneRen.CustomControls.InfiniteListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<ProductInfoSimple>);
            Until(() => Names(list).Length == 6);
            Assert.Equal(new[] { "Linen Shirt", "Runner", "Oxford Shirt", "Chino Pants", "Summer Dress", "Loafer" }, Names(list)); // latest first

            run.Click("Sort");
            run.Click("Name A-Z");
            run.Click("Price low-high"); // while the name query is in flight: the price query's list
            // Latest-first order also starts with Linen Shirt, so the second name is checked too,
            // and the length check rules out a list that is only partly filled.
            Until(() => Names(list).FirstOrDefault() == "Linen Shirt" && Names(list).Length == 6 && Names(list)[1] == "Oxford Shirt");
            Assert.Equal(new[] { "Linen Shirt", "Oxford Shirt", "Chino Pants", "Summer Dress", "Runner", "Loafer" }, Names(list));

            run.Click("Brand");
            var brands = run.Find<CalneRen.CustomControls.InfiniteListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<Brand>);
            Until(() => brands.ItemsSource != null);
            // Picking a brand reloads the listing with only that brand's products.
            Tap(brands, brands.ItemsSource.Cast<Brand>().Single(b => b.Nm == "Zeta"));
            Until(() => Names(list).Length == 3);
            Assert.Equal(new[] { "Linen Shirt", "Summer Dress", "Loafer" }, Names(list)); // still by price
        }

        [Fact]
        public void A_product_added_with_an_option_shows_in_the_cart_with_its_price_and_the_badge_count()
        {
            using var run = new ShopRun();
            run.Tabs.CurrentPage = run.Tabs.Children[2];
            var listing = run.Shows<ProductListingPage>();
            var list = run.Find<CalneRen.CustomControls.InfiniteListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<ProductInfoSimple>);
            Until(() => Names(list).Length == 6);
            Tap(list, list.ItemsSource.Cast<ProductInfoSimple>().Single(p => p.ProdNm == "Oxford Shirt"));
            var detail = run.Shows<scProdDtlPage02>();
            Until(() => run.Find<Label>().Text == "Oxford Shirt");

            run.Click("Add to cart");
            // The option picker is the view of the cart list's first templated cell, and its Title
            // names the option.
            var size = (Picker)((ViewCell)run.Find<shoppingcartListView>().TemplatedItems[0]).View;
            Assert.Equal("Size", size.Title);
            size.SelectedItem = size.ItemsSource.Cast<OptionChoice>().Single(c => c.Nm == "L");
            // The quantity entry is the one with a numeric keyboard.
            run.Find<Entry>(e => e.Keyboard == Keyboard.Numeric).Text = "2";
            run.Click("Add");

            var cart = run.Find<ListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<CartItem>);
            Until(() => Names(cart).Length == 1);
            var item = cart.ItemsSource.Cast<CartItem>().Single();
            Assert.Equal(("Oxford Shirt", "Size:L", 2, 64.90m), (item.ProdInfo.ProdNm, item.SelectedOptions, item.Qty, item.TtPrice));
            // The detail page's only toolbar item shows 2 for one cart line of quantity 2, so the
            // count is units, not lines.
            Assert.Equal("2", detail.ToolbarItems.Single().Text);

            detail.Navigation.PopAsync();
            Until(() => listing.ToolbarItems.Single().Text == "2"); // the list's badge reads the cart back
        }

        /// <summary>
        /// Waits for all six listed products before tapping, so Single finds the named one.
        /// </summary>
        static scProdDtlPage02 OpenDetail(ShopRun run, string product)
        {
            run.Tabs.CurrentPage = run.Tabs.Children[2];
            run.Shows<ProductListingPage>();
            var list = run.Find<CalneRen.CustomControls.InfiniteListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<ProductInfoSimple>);
            Until(() => Names(list).Length == 6);
            Tap(list, list.ItemsSource.Cast<ProductInfoSimple>().Single(p => p.ProdNm == product));
            var detail = run.Shows<scProdDtlPage02>();
            Until(() => run.Find<Label>().Text == product);
            return detail;
        }

        [Fact]
        public void A_sold_out_product_or_more_than_the_stock_gives_the_out_of_stock_message_and_adds_nothing()
        {
            using var run = new ShopRun();
            // Alerts left over from earlier tests are cleared, so Single sees only this test's
            // message.
            global::Android.App.AlertDialog.Showing.Clear();
            OpenDetail(run, "Chino Pants"); // stock 0
            run.Click("Add to cart");
            Until(() => global::Android.App.AlertDialog.Showing.Any());
            Assert.Equal("This product is temporarily out of stock.", global::Android.App.AlertDialog.Showing.Single().Message);
            // For a sold-out product the option panel stays hidden.
            Assert.False(run.Find<StackLayout>(s => s.StyleId == "OptDtl").IsVisible);
            global::Android.App.AlertDialog.Showing.Single().Press("OK");

            App.Navi.PopAsync();
            OpenDetail(run, "Linen Shirt"); // stock 5
            run.Click("Add to cart");
            // Six is more than the five in stock, so the add is refused with the same message.
            run.Find<Entry>(e => e.Keyboard == Keyboard.Numeric).Text = "6";
            run.Click("Add");
            Until(() => global::Android.App.AlertDialog.Showing.Any());
            Assert.Equal("This product is temporarily out of stock.", global::Android.App.AlertDialog.Showing.Single().Message);
            global::Android.App.AlertDialog.Showing.Single().Press("OK");
            // Neither attempt put anything into the cart on the server.
            Assert.Empty(run.Server.Carts["60123456789/43"]);
        }
    }
}
