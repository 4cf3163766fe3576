/*
 * Holds the context a cart screen needs and loads its parts through the inherited GetAsync and
 * service. LoadAsync loads the cart list, while the shipment and payment calls fill ShippingFee
 * and Currency. MealType and DT are fixed at construction.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The cart of a meal and day, its delivery fee and the module's currency.
    /// </summary>
    public class CartItemListingViewModel : ShopViewModel
    {
        public CartItemListingViewModel(INavigation navi, long ModId, enum_MealType MealType, DateTime DT) : base(navi, ModId)
        {
            this.MealType = MealType;
            this.DT = DT;
        }

        public enum_MealType MealType { get; }
        public DateTime DT { get; }

        decimal _ShippingFee;
        public decimal ShippingFee
        {
            get { return _ShippingFee; }
            set { SetObservableProperty(ref _ShippingFee, value, "ShippingFee"); }
        }

        string _Currency;
        public string Currency
        {
            get { return _Currency; }
            set { SetObservableProperty(ref _Currency, value, "Currency"); }
        }

        public Task LoadAsync()
        {
            return LoadCartListAsync();
        }

        public async Task LoadShipmentAddressInfo()
        {
            var model = await GetAsync<ShipmentInfo_Response>(_service.getShipmentInfoEndPoint());
            // A failed or empty reply leaves the previous fee in place rather than setting it to
            // zero.
            if (model != null && model.status == enum_Status.Success)
                ShippingFee = model.Fees;
        }

        public async Task LoadAsyncPaymentInfo()
        {
            var model = await GetAsync<PaymentInfo_Response>(_service.getPaymentInfoEndPoint(_modId));
            // On failure Currency keeps its last value, which is null until a load succeeds.
            if (model != null && model.status == enum_Status.Success)
                Currency = model.Currency;
        }
    }
}
