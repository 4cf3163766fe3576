/*
 * Drives the shop's checkout and payment pages through ShopRun and checks the amounts and outcomes
 * their view models and the server end up with. ProceedToPay opens checkout for a tab, presses
 * Proceed to Pay and waits for the payment methods to load. Pay then selects a method by name in
 * that list, and the selection is what starts the payment. Tests that open several checkouts pop
 * each page with App.Navi.PopAsync before the next one, and each test disposes its ShopRun at the
 * end.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;
using static TabbedApp.Tests.Login.LoginRun;
using static TabbedApp.Tests.Shop.ShopRun;

namespace TabbedApp.Tests.Shop
{
    using Platform = Xamarin.Forms.Platform.Android.Platform;

    public class CheckoutTests
    {
        [Fact]
        public void Checkout_works_out_an_inclusive_and_an_exclusive_tax()
        {
            using var run = new ShopRun();
            run.AddToCart(42, 101, 2, "Size:L");
            var vm = (CheckoutPageViewModel)run.Checkout(1).BindingContext; // GST 6% inclusive, service 10% exclusive
            Assert.Equal((129.80m, 5.00m), (vm.TtlCartPrice, vm.ShippingFee));
            // The inclusive tax is only the share already inside 129.80, that is 129.80 / 1.06 *
            // 0.06, about 7.35, so it is not added to the total.
            Assert.Equal(("Incl.", 129.80m / 1.06m * 0.06m), (vm.TaxType, vm.final_ttl)); // in the goods' price
            // The exclusive 10% is charged on goods plus shipping: (129.80 + 5.00) * 0.10 = 13.48.
            Assert.Equal(("Excl.", 13.48m), (vm.TaxType2, vm.final_ttl2)); // on goods and shipping
            // Only the exclusive tax is added to the total: 129.80 + 5.00 + 13.48 = 148.28.
            Assert.Equal(148.28m, vm.Prce);

            App.Navi.PopAsync();
            run.AddToCart(43, 201, 1, "Size:44");
            vm = (CheckoutPageViewModel)run.Checkout(2).BindingContext; // SST 6% exclusive, no second tax
            // 6% of 130.00 + 10.00 gives 8.40, and the empty second tax name means no second tax
            // applies.
            Assert.Equal((130.00m, 10.00m, "Excl.", 8.40m, ""), (vm.TtlCartPrice, vm.ShippingFee, vm.TaxType, vm.final_ttl, vm.TaxNm2));
            // 130.00 + 10.00 + 8.40 = 148.40.
            Assert.Equal(148.40m, vm.Prce);

            App.Navi.PopAsync();
            run.AddToCart(41, 101, 2, "Size:L");
            var shopping = new CheckoutPage(41, 0, 0); // the Shopping tab's cart; GST 6% and service 10%, both inclusive
            App.Navi.PushAsync(shopping);
            vm = (CheckoutPageViewModel)shopping.BindingContext;
            // The page fills in its amounts after it is shown, so the test waits until both the
            // total and the tax are set before reading them.
            Until(() => vm.Prce != 0 && vm.final_ttl != 0);
            // With both taxes inclusive, the total is goods plus shipping only: 129.80 + 8.00 =
            // 137.80.
            Assert.Equal((129.80m, 8.00m, 137.80m), (vm.TtlCartPrice, vm.ShippingFee, vm.Prce)); // both in the goods' price
        }

        /// <summary>
        /// Returns the payment page only once its view model's Methods is set, so Pay can find the
        /// methods list straight away.
        /// </summary>
        static PaymentPage ProceedToPay(ShopRun run, int tab)
        {
            run.Checkout(tab);
            run.Click("Proceed to Pay");
            var payment = run.Shows<PaymentPage>();
            Until(() => ((PaymentPageViewModel)payment.BindingContext).Methods != null);
            return payment;
        }

        static void Pay(ShopRun run, string method)
        {
            // The methods list is picked out from any other ListView by the type of its items.
            var methods = run.Find<ListView>(l => l.ItemsSource is System.Collections.ObjectModel.ObservableCollection<PaymentMethod>);
            // Single throws if no method, or more than one, has this name, so a wrong name fails
            // the test here.
            methods.SelectedItem = methods.ItemsSource.Cast<PaymentMethod>().Single(m => m.Nm == method);
        }

        [Fact]
        public void Cash_on_delivery_places_the_order_and_empties_the_cart_and_the_history_shows_it_with_its_items()
        {
            using var run = new ShopRun();
            run.AddToCart(43, 101, 2, "Size:M");
            ProceedToPay(run, 2);
            Pay(run, "Cash on delivery");

            // Once the order is placed, the app goes back to the tab's first page, so the shown
            // page equals the tab bar's current page.
            Until(() => run.Shown == run.Tabs.CurrentPage); // placed: back at the start
            Assert.Empty(run.Server.Carts["60123456789/43"]);

            App.Navi.PushAsync(new ProductOrderHistory(43)); // no page of the code opens the history
            run.Shows<ProductOrderHistory>();
            var orders = run.Find<ListView>();
            Until(() => orders.ItemsSource?.Cast<OrderTrans>().Count() == 1);
            var order = orders.ItemsSource.Cast<OrderTrans>().Single();
            // (119.80 + 10.00) * 1.06 = 137.588, kept unrounded.
            Assert.Equal(("placed", 137.588m), (order.Status, order.TtlAmt)); // 119.80, 10.00 shipping and 6% SST

            Tap(orders, order);
            run.Shows<ProductOrderHistoryDetails>();
            var items = run.Find<ListView>();
            Until(() => items.ItemsSource != null);
            var item = items.ItemsSource.Cast<HistoryItem>().Single();
            Assert.Equal(("Oxford Shirt", "Size:M", 2, "placed"), (item.ProdNm, item.SelectedOptions, item.Qty, item.Status02));
        }

        [Fact]
        public void An_online_bank_payment_ends_cancelled_and_the_order_stays_unpaid()
        {
            using var run = new ShopRun();
            run.AddToCart(43, 202, 1, "");
            ProceedToPay(run, 2);
            Pay(run, "Credit card (iPay88)");

            run.Shows<OnlineBankIn>();
            // The cancel message is read from a label on the bank page, and the order on the
            // server keeps its unpaid status.
            Until(() => run.Shown.Descendants().OfType<Label>().Any(l => l.Text == "Customer Cancel Transaction"));
            var order = run.Server.Orders.Single();
            Assert.Equal(("pending payment", "cancelled"), ((string)order["Status"], (string)order["PaymentStatus"]));
        }

        [Fact]
        public void Ticking_the_wallet_takes_its_balance_off_the_amount_and_wallet_pay_needs_enough()
        {
            using var run = new ShopRun();
            run.AddToCart(43, 201, 1, "Size:40"); // 120.00, 10.00 shipping and 6% SST: 137.80
            var payment = ProceedToPay(run, 2);
            // The labels are compared in order, and the balance of 100.0 is below 137.80, which
            // the Wallet payment below relies on.
            Until(() => payment.Descendants().OfType<Label>().Select(l => l.Text).SequenceEqual(new[] { "137.800", "Wallet", "100.0" })); // the amount to pay; the balance
            run.Find<CustomCheckBox>().IsChecked = true;
            // Ticking the wallet leaves 137.80 - 100.0 = 37.80 to pay some other way.
            Assert.Equal(37.80m, payment.Balance_Amt);

            Pay(run, "Wallet");
            // Wallet pay is refused because 100.0 does not cover 137.80, and no order reaches the
            // server.
            Until(() => Platform.Alerts.Any(a => a.Message == "Insufficient wallet balance"));
            Assert.Empty(run.Server.Orders);
        }

        [Fact]
        public void The_eGHL_sale_page_shows_the_SDKs_cancelled_answer()
        {
            using var run = new ShopRun();
            var page = new evnoRelOnlineBankIn();
            App.Navi.PushAsync(page);
            run.Click("Pay");
            // The SDK's reply appears as an alert whose text contains TxnStatus, and a toast
            // reports the cancel.
            Until(() => Platform.Alerts.Any(a => a.Message?.Contains("TxnStatus") == true));
            Assert.Equal("Payment cancelled", global::Android.Widget.Toast.LastShown);
        }
    }
}
