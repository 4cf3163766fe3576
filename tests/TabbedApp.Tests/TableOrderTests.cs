/*
 * Drives the app end to end against an in-process server. Each fact starts the app on seed "31"
 * and waits with Until for pages and lists to appear. It then taps rows and buttons as a user
 * would, and checks what the lists show, what the server's TableOrders records hold, which sounds
 * played, which dialogs opened and what was printed. Dispose pops every pushed page, clears the
 * sign-in token and app id, and disposes the server, so state does not leak between facts. Most
 * facts first wait for the branch listing before pushing another page.
 */
using System;
using System.Linq;
using System.Threading;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;

namespace TabbedApp.Tests
{
    using Platform = Xamarin.Forms.Platform.Android.Platform;
    using Player = global::Android.Media.MediaPlayer;
    using AlertDialog = global::Android.App.AlertDialog;
    using PrintManager = global::Android.Print.PrintManager;

    public class TableOrderTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each fact, so every fact gets its own server, which
        /// Dispose releases.
        /// </summary>
        readonly TortarexServer.Server server = new TortarexServer.Server();

        /// <summary>
        /// Starts the app as stubs/Host does on the seed whose tab is TableOrder.
        /// </summary>
        public TableOrderTests()
        {
            TabBarTests.Start(server, "31", clearFiles: true); // a first start: no tabs kept from another run
        }

        public void Dispose()
        {
            // Stops at a count of one so the root page stays. Every page pushed by a fact is
            // popped, including any kitchen board.
            while (App.Navi.Navigation.NavigationStack.Count > 1)
                App.Navi.PopAsync(); // a kitchen board stops polling
            // The token and app id are static, so without this reset they would carry into the
            // next fact.
            AppMemory.Current.GUIDMMSS = null;
            GlobalVar.APPID = 0;
            server.Dispose();
        }

        /// <summary>
        /// Read afresh on every call, so the polling waits see each navigation as it happens.
        /// </summary>
        static Page Shown => Platform.Current.ShownPage;

        /// <summary>
        /// Throws if parent has no ListView, so callers first wait until the expected page is
        /// shown.
        /// </summary>
        static ListView List(Element parent) => parent.Descendants().OfType<ListView>().First();

        /// <summary>
        /// The start's tab has loaded its branches (the app's one data slot is free for another page).
        /// </summary>
        static void BranchesShown() => Until(() => Shown is TOBranchListing && List(Shown).ItemsSource != null);

        /// <summary>
        /// Waits for a matching row, then finds its position in ItemsSource order. For example, in
        /// ["Bangsar", "Petaling Jaya"] a match on "Petaling Jaya" gives index 1. It then raises
        /// the tap for that index on the main thread.
        /// </summary>
        static void Tap(ListView list, Func<object, bool> row)
        {
            Until(() => list.ItemsSource?.Cast<object>().Any(row) == true);
            int i = list.ItemsSource.Cast<object>().ToList().FindIndex(r => row(r));
            OnMain(() => list.NotifyRowTapped(i, null));
        }

        /// <summary>
        /// A touch, handled on the main thread as on Android (where the page's fades meet the animation frames).
        /// </summary>
        internal static void OnMain(Action touch) => Xamarin.Forms.Platform.Android.MainLooper.Context.Send(_ => touch(), null);

        [Fact]
        public void TakeAwayTabListsTheBranchesAndAPickOpensTheTablesProductList()
        {
            Until(() => Shown is TOBranchListing);
            Assert.Equal("Order", Shown.Title);
            var branches = List(Shown);
            Until(() => branches.ItemsSource != null);
            // The order is asserted as well as the names.
            Assert.Equal(new[] { "Bangsar", "Petaling Jaya" }, branches.ItemsSource.Cast<Branch>().Select(b => b.Nm));
            Tap(branches, b => ((Branch)b).Nm == "Petaling Jaya");
            Until(() => Shown is ProdListingPage);
            Assert.Equal("Take-away counter", Shown.Title);
            // The product list lives under the view named "Main", not at the top of the page.
            var products = List(Shown.FindByName<View>("Main"));
            Until(() => products.ItemsSource != null);
            Assert.Equal(new[] { "Nasi lemak", "Mee goreng", "Teh tarik" }, products.ItemsSource.Cast<ShoppingCartItem>().Select(p => p.ProdInfo.ProdNm));
        }

        /// <summary>
        /// Opens the kitchen board of branch 1, department 1, signed in when a token is given.
        /// </summary>
        static SupplierPage Board(string token = "staff")
        {
            // Set before the page is built, so a null token means the board starts with nobody
            // signed in.
            AppMemory.Current.GUIDMMSS = token;
            var board = new SupplierPage(31, 1, 1, "Kitchen");
            // Not awaited; callers wait on the board's data with Until.
            App.Navi.PushAsync(board);
            return board;
        }

        /// <summary>
        /// The null-conditional yields null while the view model has no list, which the sign-in
        /// fact checks.
        /// </summary>
        static PendingOrder[] Orders(SupplierPage board) => ((SupplierPageViewModel)board.BindingContext).pendingOrderList?.ToArray();

        [Fact]
        public void KitchenBoardChimesOnceForTheFirstOrdersAndOnceForANewOrderOnTheNextPoll()
        {
            // Player.Started is the list that started sounds are added to. It is cleared under its
            // lock so chimes from earlier facts are not counted.
            lock (Player.Started)
                Player.Started.Clear();
            BranchesShown();
            var board = Board();
            var vm = (SupplierPageViewModel)board.BindingContext;
            Until(() => vm.CompareOldLastItem != null); // set last by the load, after the chime
            // Orders 1 and 4 are the seeded lines that match this board.
            Assert.Equal(new long[] { 1, 4 }, Orders(board).Select(o => o.Id)); // its branch and department, not yet done
            Assert.Equal(new[] { "Ding.mp3" }, Player.Started);
            // Branch 1, department 1 and status 1 make the new line match the board's filter.
            server.TableOrders.Add(Newtonsoft.Json.Linq.JObject.FromObject(new { Id = 9, BrchId = 1, Dept = 1, TblNm = "T9", DT = DateTime.Now, Status = 1, Nm = "Mee goreng", Qty = 1, Opts = "Sugar:0.5" }));
            // A wait of 25 s allows for up to two 10 s polls plus the reload.
            Until(() => vm.CompareOldLastItem.Id == 9, seconds: 25); // polled every 10 s
            Assert.Equal("Sugar:0.5", vm.CompareOldLastItem.Opts); // a period with no ':' after it stays as it is
            // Orders 1, 4 and 9 are now on the board, so the list length and pendingCount are both
            // 3.
            Assert.Equal(3, Orders(board).Length);
            Assert.Equal(3, vm.pendingCount);
            // The second chime is for order 9.
            Assert.Equal(2, Player.Started.Count);
            Thread.Sleep(10500); // the next poll finds the same newest order
            // Still two: a poll with no new newest order adds no chime.
            Assert.Equal(2, Player.Started.Count);
        }

        [Fact]
        public void KitchenBoardAsksForLoginWhenNobodyIsSignedIn()
        {
            BranchesShown();
            var board = Board(token: null);
            Until(() => Shown is NewLoginPage);
            // Gives the board time to load if it were going to; a null list shows nothing was
            // loaded.
            Thread.Sleep(300);
            Assert.Null(Orders(board));
        }

        [Fact]
        public void PreOrderPickOpensTheTableOrderHomeWhoseMenuButtonOpensTheProductList()
        {
            BranchesShown();
            // Pushed over the branch listing, which was waited for first.
            App.Navi.PushAsync(new TOBranchListing02(31, "Pre-order"));
            Tap(List(Shown), b => ((Branch)b).Nm == "Bangsar");
            Until(() => Shown is TOMainPage);
            Assert.Equal("Pre-order pickup", Shown.Title);
            ((IButtonController)Shown.Descendants().OfType<ImageButton>().Single()).SendClicked();
            Until(() => Shown is ProdListingPage);
            // The product list keeps the title given to the pre-order listing.
            Assert.Equal("Pre-order pickup", Shown.Title);
        }

        [Fact]
        public void DeliveryBranchOpensItsSlotsReportAndASlotItsCustomers()
        {
            BranchesShown();
            App.Navi.PushAsync(new DeliveryBranchListing(31, "Deliveries"));
            var branches = List(Shown);
            Until(() => branches.ItemsSource != null);
            ((IButtonController)((ViewCell)branches.TemplatedItems[0]).View.Descendants().OfType<Button>().Single(b => b.Text == "Report")).SendClicked();
            Until(() => Shown is PendingDOReport);
            var report = List(Shown);
            Until(() => report.ItemsSource != null);
            // Each report slot carries exactly one meal here, so Single would throw on more.
            Assert.Equal(new[] { "Nasi lemak 3", "Mee goreng 1" }, report.ItemsSource.Cast<Slot>().Select(x => x.Meals.Single().Nm + " " + x.Meals.Single().Qty));
            // Back to the delivery listing, whose list is still referenced by branches.
            App.Navi.PopAsync();
            Tap(branches, b => ((Brch)b).Name == "Bangsar");
            Until(() => Shown is PendingDO);
            var slots = List(Shown);
            Until(() => slots.ItemsSource != null);
            // Slots are listed with their time range first, in the order shown.
            Assert.Equal(new[] { "12:00-13:00 Nasi lemak 3", "18:00-19:00 Mee goreng 1" },
                slots.ItemsSource.Cast<Slot>().Select(x => x.Tm + " " + x.Meals.Single().Nm + " " + x.Meals.Single().Qty));
            Tap(slots, x => ((Slot)x).Tm == "12:00-13:00");
            Until(() => Shown is DODtl);
            var customers = List(Shown);
            Until(() => customers.ItemsSource != null);
            Assert.Equal(new[] { "Aminah", "Wei Ming" }, customers.ItemsSource.Cast<Customer>().Select(c => c.Nm));
        }

        /// <summary>
        /// Takes the first Button whose text matches on the shown page and clicks it on the main
        /// thread.
        /// </summary>
        static void Click(string text) => OnMain(((IButtonController)Shown.Descendants().OfType<Button>().First(b => b.Text == text)).SendClicked);

        [Fact]
        public void AnOrderPlacedAtATableGoesToTheKitchenBoardOfItsBranch()
        {
            BranchesShown();
            Assert.NotNull(new LoginModule.LoginService().LoginAsync("60123456789", "secret12").Result);
            Tap(List(Shown), b => ((Branch)b).Nm == "Bangsar");
            Until(() => Shown is ProdListingPage);
            var page = (ProdListingPage)Shown;
            Tap(List(page.FindByName<View>("Main")), p => ((ShoppingCartItem)p).ProdInfo.ProdNm == "Nasi lemak");
            var egg = List(page.FindByName<View>("Opt"));
            Until(() => egg.ItemsSource?.Cast<object>().Count() == 1);
            var option = egg.ItemsSource.Cast<ShoppingCartItem>().Single().Option;
            // Picks an option before Done so the cart line carries it.
            option.Selected = option.Choices.Single(c => c.Nm == "Boiled");
            Click("Done");
            var vm = (ProdListingPageViewModel)page.BindingContext;
            // The cart must hold the first item before the second is tapped, or the counts would
            // mix.
            Until(() => vm.CartList?.Count == 1);
            Tap(List(page.FindByName<View>("Main")), p => ((ShoppingCartItem)p).ProdInfo.ProdNm == "Mee goreng"); // no options
            Click("Done");
            Until(() => vm.CartList?.Count == 2);
            Click("Checkout");
            Until(() => Shown is CheckoutPage);
            var checkout = (CheckoutPageViewModel)Shown.BindingContext;
            Until(() => checkout.Prce != 0 && checkout.final_ttl != 0); // the cart and the payment info have loaded
            Click("Proceed to Pay");
            Until(() => Shown is PaymentPage);
            var methods = Shown.FindByName<ListView>("blackScreen");
            Until(() => methods.ItemsSource != null);
            // Selecting cash on delivery is the step that places the order; no further button is
            // pressed.
            methods.SelectedItem = methods.ItemsSource.Cast<PaymentMethod>().Single(m => m.PaymentType == enum_PaymentType.CashOnDeliv);
            Until(() => Shown is TOBranchListing); // placed: back at the start

            var board = Board(AppMemory.Current.GUIDMMSS);
            // Two seeded lines plus the two just ordered make 4.
            Until(() => Orders(board)?.Length == 4);
            Assert.Equal(new[] { ("Nasi lemak", "Take-away counter", "Egg:Boiled", 1), ("Mee goreng", "Take-away counter", null, 1) },
                Orders(board).Skip(2).Select(line => (line.Nm, line.TblNm, line.Opts, line.Qty)));
        }

        /// <summary>
        /// The row of the board's line, as shown.
        /// </summary>
        static ViewCell Row(SupplierPage board, long id)
        {
            var list = board.FindByName<ListView>("Highlight");
            // TemplatedItems follow ItemsSource order, so the same index picks the cell for that
            // order id.
            return (ViewCell)list.TemplatedItems[list.ItemsSource.Cast<PendingOrder>().ToList().FindIndex(o => o.Id == id)];
        }

        static void Answer(string button)
        {
            // Answers the newest dialog, which is the one the last action opened.
            Until(() => AlertDialog.Showing.Count > 0);
            AlertDialog.Showing.Last().Press(button);
        }

        [Fact]
        public void TakeAndDoneMoveALineThroughItsStatusesPrintPrintsItsSlipAndCancelItsReceipt()
        {
            BranchesShown();
            var board = Board();
            Until(() => Orders(board)?.Length == 2);
            // Cleared so that Answer only sees dialogs opened by this fact.
            AlertDialog.Showing.Clear();
            // Reads the server's raw record, so stored statuses can be checked independently of
            // the board.
            JObject Line(long id) => server.TableOrders.Single(o => (long)o["Id"] == id);

            var vm = (SupplierPageViewModel)board.BindingContext;
            // Kept so the wait below can tell when the board has swapped in a reloaded list.
            var shown = vm.pendingOrderList;
            ((IButtonController)Row(board, 1).View.Descendants().OfType<Button>().First(b => b.Text == "Take")).SendClicked();
            Answer("YES");
            // the board reloads after the change; a command while it loads does nothing
            Until(() => vm.pendingOrderList != shown && !vm.IsBusy && Orders(board).First().Status == enum_TableOrderStatus.InProgress);
            // The server stores InProgress as status 2.
            Assert.Equal(2, (int)Line(1)["Status"]);
            ((IButtonController)Row(board, 1).View.Descendants().OfType<Button>().First(b => b.Text == "Done")).SendClicked();
            Answer("YES");
            Until(() => Orders(board).Length == 1); // completed: off the board
            Assert.Equal(3, (int)Line(1)["Status"]);

            var printer = (PrintManager)Xamarin.Forms.Forms.Context.GetSystemService("print");
            ((IButtonController)Row(board, 4).View.Descendants().OfType<ImageButton>().Single()).SendClicked();
            Answer("Yes");
            // Waits for a print job whose HTML contains this order's table line.
            Until(() => printer.Jobs.Count > 0 && ((global::Android.Webkit.WebView.PrintAdapter)printer.Jobs.Last().Document).Html.Contains("TABLE#:Take-away counter"));
            Assert.Contains("Mee goreng", ((global::Android.Webkit.WebView.PrintAdapter)printer.Jobs.Last().Document).Html); // the order slip

            ((IMenuItemController)Row(board, 4).ContextActions.Single()).Activate();
            // Declining the cancel leaves the stored status at 1.
            Answer("NO");
            Thread.Sleep(300);
            Assert.Equal(1, (int)Line(4)["Status"]);
            ((IMenuItemController)Row(board, 4).ContextActions.Single()).Activate();
            Answer("YES");
            // Confirming prints a receipt marked as cancelled, and a dialog reports the
            // cancellation.
            Until(() => printer.Jobs.Count > 0 && ((global::Android.Webkit.WebView.PrintAdapter)printer.Jobs.Last().Document).Html.Contains("RECEIPT #4 (CANCELLED)"));
            Assert.Equal("Order 4 cancelled", AlertDialog.Showing.Last().Message);

            ((IMenuItemController)board.ToolbarItems.Single()).Activate();
            Until(() => Shown is ReceiptListingPage);
            var receipts = List(Shown);
            Until(() => receipts.ItemsSource != null);
            // The receipts list shows order 4 first, then order 1.
            Assert.Equal(new long[] { 4, 1 }, receipts.ItemsSource.Cast<Receipt>().Select(r => r.Id));
        }
    }
}
