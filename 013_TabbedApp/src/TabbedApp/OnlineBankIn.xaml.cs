/*
 * Shows the online banking payment screen for an order. The constructor translates the page title,
 * then builds an OnlineBankInViewModel from the order details plus a reference to this page, and
 * binds it. The view model's load runs only on the first OnAppearing.
 */
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class OnlineBankIn: BaseContentPage
    {
        OnlineBankInViewModel vm;
        public OnlineBankIn(
            long AppId,
            bool chkewallet,
            string _wpin,
            INavigation _navigation,
            ShoppingCartService _service,
            dtAddress _usrAddress,
            long _modId,
            decimal _totalprice,
            string iPay88Domain,
            long TableId,
            long BranchId
            )
        {
            InitializeComponent();

            this.Title = Translation.Forms.Extension.t( "Online Banking");
            
            vm = new OnlineBankInViewModel(AppId, chkewallet, _wpin, _navigation, _service, _usrAddress, _modId, _totalprice, iPay88Domain, TableId,BranchId,this);
            this.BindingContext = vm;
            
        }

        /// <summary>
        /// Starts true and is cleared on the first appearance, so coming back to this page from a
        /// pushed page does not run the load again.
        /// </summary>
        bool IsFirstTime = true;
        protected override void OnAppearing()
         {
            base.OnAppearing();
            if (IsFirstTime)
            {
                IsFirstTime = false;
                // The call is not awaited, so OnAppearing returns before loading ends.
                this.vm.LoadAsyncOnlineBankin();

            }

        }



    }
}
