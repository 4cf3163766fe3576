using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform;
    using Player = global::Android.Media.MediaPlayer;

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
            var application = new Droid.MainApplication(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            foreach (var file in Directory.GetFiles(application.FilesDir.AbsolutePath))
                File.Delete(file); // no cached reply comes before the server's
            application.OnCreate();
            global::Android.App.Activity.Launch<Droid.MainActivity>();
        }

        public void Dispose()
        {
            while (App.Navi.Navigation.NavigationStack.Count > 1)
                App.Navi.PopAsync(); // a kitchen board stops polling
            AppMemory.Current.GUIDMMSS = null;
            GlobalVar.APPID = 0;
            server.Dispose();
        }

        static Page Shown => Platform.Current.ShownPage;

        static ListView List(Element parent) => parent.Descendants().OfType<ListView>().First();

        /// <summary>
        /// The start's tab has loaded its branches (the app's one data slot is free for another page).
        /// </summary>
        static void BranchesShown() => Until(() => Shown is TOBranchListing && List(Shown).ItemsSource != null);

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

        /// <summary>
        /// Opens the kitchen board of branch 1, department 1, signed in when a token is given.
        /// </summary>
        static SupplierPage Board(string token = "staff")
        {
            BranchesShown();
            AppMemory.Current.GUIDMMSS = token;
            var board = new SupplierPage(31, 1, 1, "Kitchen");
            App.Navi.PushAsync(board);
            return board;
        }

        static PendingOrder[] Orders(SupplierPage board) => ((SupplierPageViewModel)board.BindingContext).pendingOrderList?.ToArray();

        [Fact]
        public void KitchenBoardChimesOnceForTheFirstOrdersAndOnceForANewOrderOnTheNextPoll()
        {
            lock (Player.Started)
                Player.Started.Clear();
            var board = Board();
            Until(() => Orders(board) != null);
            Assert.Equal(new long[] { 1 }, Orders(board).Select(o => o.Id)); // its branch and department, not yet done
            Assert.Equal(" + Fried", Orders(board)[0].Opts);
            Assert.Equal(new[] { "Ding.mp3" }, Player.Started);
            server.TableOrders.Add(Newtonsoft.Json.Linq.JObject.FromObject(new { Id = 9, BrchId = 1, Dept = 1, TblNm = "T9", DT = DateTime.Now, Status = 1, Nm = "Mee goreng", Qty = 1 }));
            for (int i = 0; i < 3 && Orders(board).Length < 2; i++)
                Until(() => Orders(board).Length == 2); // polled every 10 s
            Assert.Equal(1, ((SupplierPageViewModel)board.BindingContext).pendingCount);
            Assert.Equal(2, Player.Started.Count);
            Thread.Sleep(10500); // the next poll finds the same newest order
            Assert.Equal(2, Player.Started.Count);
        }

        [Fact]
        public void KitchenBoardAsksForLoginWhenNobodyIsSignedIn()
        {
            var board = Board(token: null);
            Until(() => Shown is NewLoginPage);
            Thread.Sleep(300);
            Assert.Null(Orders(board));
        }

        [Fact]
        public void PreOrderPickOpensTheTableOrderHomeWhoseMenuButtonOpensTheProductList()
        {
            BranchesShown();
            App.Navi.PushAsync(new TOBranchListing02(31, "Pre-order"));
            Tap(List(Shown), b => ((Branch)b).Nm == "Bangsar");
            Until(() => Shown is TOMainPage);
            Assert.Equal("Pre-order pickup", Shown.Title);
            ((IButtonController)Shown.Descendants().OfType<ImageButton>().Single()).SendClicked();
            Until(() => Shown is ProdListingPage);
            Assert.Equal("Pre-order pickup", Shown.Title);
        }

        [Fact]
        public void DeliveryBranchOpensItsSlotsAndASlotItsCustomers()
        {
            BranchesShown();
            App.Navi.PushAsync(new DeliveryBranchListing(31, "Deliveries"));
            var branches = List(Shown);
            Tap(branches, b => ((Brch)b).Name == "Bangsar");
            Until(() => Shown is PendingDO);
            var slots = List(Shown);
            Until(() => slots.ItemsSource != null);
            Assert.Equal(new[] { "12:00-13:00 Nasi lemak 3", "18:00-19:00 Mee goreng 1" },
                slots.ItemsSource.Cast<Slot>().Select(x => x.Tm + " " + x.Meals.Single().Nm + " " + x.Meals.Single().Qty));
            Tap(slots, x => ((Slot)x).Tm == "12:00-13:00");
            Until(() => Shown is DODtl);
            var customers = List(Shown);
            Until(() => customers.ItemsSource != null);
            Assert.Equal(new[] { "Aminah", "Wei Ming" }, customers.ItemsSource.Cast<Customer>().Select(c => c.Nm));
        }
    }
}
