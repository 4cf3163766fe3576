/*
 * Page that binds to a CartItemListingViewModel built from the module id, meal type and date, and
 * reloads its data on every appearance.
 */
using System;
using Newtonsoft.Json;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TabbedApp
{
    public partial class CartItemListingPage : BaseContentPage
    {
        CartItemListingViewModel _vm;
        bool IsFirstTime = true;
        public CartItemListingPage(long ModId, enum_MealType MealType,DateTime DT)
        {
            InitializeComponent();
            _vm = new CartItemListingViewModel(this.Navigation , ModId, MealType , DT);
            this.BindingContext = _vm;
        }
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // The three loads are awaited one after another, so the shipment address and payment
            // loads start only after the item load has finished.
            await _vm.LoadAsync();
            await _vm.LoadShipmentAddressInfo();
            await _vm.LoadAsyncPaymentInfo();
        }
    }
}
