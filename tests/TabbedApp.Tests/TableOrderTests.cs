using System;
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform;

    public class TableOrderTests : IDisposable
    {
        readonly TortarexServer.Server server = new TortarexServer.Server();

        /// <summary>
        /// Starts the app as stubs/Host does on the seed whose tab is TableOrder.
        /// </summary>
        public TableOrderTests()
        {
            Environment.SetEnvironmentVariable("TORTAREX_API_URL", server.Url);
            Environment.SetEnvironmentVariable("TABBEDAPP_APPID", "31");
            new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>();
        }

        public void Dispose()
        {
            GlobalVar.APPID = 0;
            server.Dispose();
        }

        static Page Shown => Platform.Current.ShownPage;

        static ListView List(Element parent) => parent.Descendants().OfType<ListView>().First();

        static void Tap(ListView list, Func<object, bool> row)
        {
            Until(() => list.ItemsSource?.Cast<object>().Any(row) == true);
            int i = list.ItemsSource.Cast<object>().ToList().FindIndex(r => row(r));
            list.NotifyRowTapped(i, null);
        }

        [Fact]
        public void TakeAwayTabListsTheBranchesAndAPickOpensTheTablesProductList()
        {
            Until(() => Shown is TOBranchListing);
            Assert.Equal("Order", Shown.Title);
            var branches = List(Shown);
            Until(() => branches.ItemsSource != null);
            Assert.Equal(new[] { "Bangsar", "Petaling Jaya" }, branches.ItemsSource.Cast<Branch>().Select(b => b.Nm));
            Tap(branches, b => ((Branch)b).Nm == "Petaling Jaya");
            Until(() => Shown is ProdListingPage);
            Assert.Equal("Take-away counter", Shown.Title);
            var products = List(Shown.FindByName<View>("Main"));
            Until(() => products.ItemsSource != null);
            Assert.Equal(new[] { "Nasi lemak", "Mee goreng", "Teh tarik" }, products.ItemsSource.Cast<ShoppingCartItem>().Select(p => p.ProdNm));
        }
    }
}
