/*
 * Drives the payment screen. Each constructor builds a PaymentPageViewModel from the page, its
 * Navigation and the ids, and binds it as context; one of them also passes a user address. On
 * first appearance the page initialises the beacon service, loads the view model and computes
 * Balance_Amt from the wallet check box, and toggling that box recomputes it. Selecting a list
 * item dims the screen with two overlay views and runs payCommand. The close button undoes the
 * overlay changes and hides all four payment panels.
 */
using CalneRen;
using System;
using Xamarin.Forms;
using Crypto.Forms;

namespace TabbedApp
{
    public partial class PaymentPage : BaseContentPage
    {
        PaymentPageViewModel _vm;


        private decimal _Balance_Amt;
        /// <summary>
        /// Change notification is raised only when the value differs, so setting the same balance
        /// again does not refresh bindings.
        /// </summary>
        public decimal Balance_Amt { get { return _Balance_Amt; } set { if (Equals(_Balance_Amt, value)) return; _Balance_Amt = value; OnPropertyChanged("Balance_Amt"); } }

        bool IsFirstTime = true;
        public PaymentPage(long ModId, Decimal TtlPrice, long TableId, long BranchId)
        {
            InitializeComponent();
            _vm = new PaymentPageViewModel(this, Navigation, ModId, TtlPrice, TableId, BranchId);
            BindingContext = _vm;
        }

        public PaymentPage(long ModId, dtAddress userAddr, Decimal TtlPrice, long TableId, long BranchId)
        {
            InitializeComponent();
            _vm = new PaymentPageViewModel(this, Navigation, ModId, userAddr, TtlPrice, TableId, BranchId);
            BindingContext = _vm;
        }

        void Handle_ItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {

            blackScreen03.BackgroundColor = Color.FromHex("#100f0f0f");
            blackScreen03.Opacity = 0.5;
            blackScreen03.FadeTo(0.5, 250);
            blackScreen04.FadeTo(1, 250);
            blackScreen04.IsVisible = true;

            // The selected item is passed as the command parameter, and the overlay is shown even
            // when the command refuses it.
            if (_vm.payCommand.CanExecute(e.SelectedItem))
            {
                _vm.payCommand.Execute(e.SelectedItem);
                // Clearing the selection lets the same item be picked again, since ItemSelected
                // fires only when the selection changes.
                blackScreen.SelectedItem = null;
            }


        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;

                await App.BeaconService.Init("YOUR_BEACON_APP_ID", "YOUR_BEACON_APP_TOKEN");
                // Runs only after the beacon service has finished initialising; then the amount to pay.
                await _vm.LoadAsync();
                Balance_Amt = _vm.getBalance(chkWallet.IsChecked);
            }
        }


        internal void LoadData(MyCart_Response model)
        {

            _vm.Init(model);
        }

        /// <summary>
        /// The bool argument is the new checked state, passed on so the balance includes or leaves
        /// out the wallet accordingly.
        /// </summary>
        void Handle_CheckedChanged(object sender, bool e)
        {
            {

                this.Balance_Amt = _vm.getBalance(e);
            }
        }



        void SpinnerCancelled(object sender, EventArgs e)
        {
            if (_vm.CancelSpinnerCommand.CanExecute(null))
                _vm.CancelSpinnerCommand.Execute(null);
        }


        private void Closed_Clicked(object sender, EventArgs e)
        {
            // Reverses the overlay changes made in Handle_ItemSelected: the backdrop returns to
            // full opacity and the second overlay fades out and is hidden.
            blackScreen03.BackgroundColor = Color.FromHex("#e4e4e4");
            blackScreen03.FadeTo(1, 250);
            blackScreen03.Opacity = 1;
            blackScreen04.FadeTo(0, 250);
            blackScreen04.IsVisible = false;


            _vm.creditCardVisible = false;
            _vm.IPay88Visible = false;
            _vm.paypalVisible = false;
            _vm.walletVisible = false;
        }


    }
}
