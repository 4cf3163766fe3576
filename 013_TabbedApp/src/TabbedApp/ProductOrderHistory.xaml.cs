/*
 * Hosts the order history list: it builds its view model from ModId and starts loading the first
 * time the page appears.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class ProductOrderHistory : BaseContentPage
    {
        private ProductOrderHistoryViewModel _vm;

        public ProductOrderHistory(long ModId)
        {
            InitializeComponent();

            _vm = new ProductOrderHistoryViewModel(Navigation, ModId);
            BindingContext = _vm;
        }

        private bool IsFirstTime = true;
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // OnAppearing runs again after a pushed detail page is popped, so the flag prevents a
            // reload.
            if (IsFirstTime)
            {
                IsFirstTime = false;
                _vm.LoadAsync();
            }
        }
    }
}
