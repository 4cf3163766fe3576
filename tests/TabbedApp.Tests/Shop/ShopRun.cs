using System;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests.Shop
{
    using Platform = Xamarin.Forms.Platform.Android.Platform;
    /// <summary>
    /// Starts the app on the shop's app id as stubs/Host does, signs in as the seeded user on the login page the start
    /// shows, and taps through its pages.
    /// </summary>
    sealed class ShopRun : IDisposable
    {
        public readonly TortarexServer.Server Server = new TortarexServer.Server();
        public readonly TabbedPage Tabs;

        public ShopRun()
        {
            Platform.Alerts.Clear();
            Platform.AlertAnswer = true;
            Tabs = TabBarTests.Start(Server, "11", clearFiles: true); // one tab reply, not the cached one and the fresh one
            TabBarTests.SignIn(); // the shop's start asks for the login
            Until(() => Tabs.Children.Count == 3 && Tabs.CurrentPage != null);
        }

        public Page Shown => Platform.Current.ShownPage;

        public T Shows<T>() where T : Page
        {
            Until(() => Shown is T);
            return (T)Shown;
        }

        public T Find<T>(Func<T, bool> match = null) where T : Element =>
            Shown.Descendants().OfType<T>().First(e => match == null || match(e));

        public void Click(string text) => Find<Button>(b => b.Text == text).SendClicked();

        /// <summary>
        /// Puts a product in the signed-in cart of a module through the app's own shop service.
        /// </summary>
        public void AddToCart(long modId, long prodId, int qty, string options) =>
            Assert.Contains("\"status\":1", Tortarex.GlobalJSon.GetJSonDataSimpleAsync(new ShoppingCartService(modId).addToCartEndPoint(prodId, qty, options)).Result);

        /// <summary>
        /// Opens the cart from the tab's cart badge: the checkout, once its totals are in.
        /// </summary>
        public CheckoutPage Checkout(int tab)
        {
            Tabs.CurrentPage = Tabs.Children[tab];
            Until(() => Tabs.CurrentPage.ToolbarItems.Single().Text != null);
            Tabs.CurrentPage.ToolbarItems.Single().Command.Execute(null);
            var checkout = Shows<CheckoutPage>();
            var vm = (CheckoutPageViewModel)checkout.BindingContext;
            Until(() => vm.Prce != 0 && vm.final_ttl != 0); // the last load's last values (each seeded module has a first tax)
            return checkout;
        }

        /// <summary>
        /// Taps the row of the list that shows this item, as a user would (the tap selects it).
        /// </summary>
        public static void Tap(ListView list, object item) =>
            list.NotifyRowTapped(list.TemplatedItems.GetGlobalIndexOfItem(item), null);

        public void Dispose()
        {
            AppMemory.Current.GUIDMMSS = "";
            GlobalVar.APPID = 0; // the login module's tests read the code's own app id
            GlobalVar.StartUp = new DataStruc_StartUp_Resp(); // the next start refused by the back end keeps none of this one's
            Server.Dispose();
        }
    }
}
