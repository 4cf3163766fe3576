/*
 * Builds the checkout screen around a CheckoutPageViewModel made from the three ids and the page's
 * Navigation, used as binding context. On the first appearance only, it loads the cart, shipment
 * and payment info one after another, then collapses the tax row if the rate is zero. Spinner
 * cancellation is forwarded to the view model's cancel command.
 */
using System;

using Xamarin.Forms;

namespace TabbedApp
{
    public partial class CheckoutPage : BaseContentPage
    {
        CheckoutPageViewModel _vm;


        bool IsFirstTime = true;
        public CheckoutPage(long ModId, long TableId, long BranchId)
        {
            InitializeComponent();
            _vm = new CheckoutPageViewModel(ModId, TableId, BranchId) { Navigation = Navigation };
            BindingContext = _vm;

           

        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                
                // The flag is cleared before the first await, so an OnAppearing that fires again
                // while the loads run does not start them a second time.
                this.IsFirstTime = false;
                await _vm.LoadAsyncCartList();
                await _vm.LoadAsyncShipmentInfo();
                await _vm.LoadAsyncPaymentInfo();


                // Checked only after the loads have been awaited, so TaxRate reflects the loaded
                // payment info. A rate of exactly 0 collapses the tax row.
                if(_vm.TaxRate==0)
                {
                    zeroHide.Height = 0;
                }
            }

        }


        void SpinnerCancelled(object sender, EventArgs e)
        {
            if (_vm.CancelSpinnerCommand.CanExecute(null))
                _vm.CancelSpinnerCommand.Execute(null);
        }


      

    }
}
