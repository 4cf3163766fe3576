/*
 * Shows one order's details, binding to a caller-built view model and loading it only on first
 * appearance.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    public partial class ProductOrderHistoryDetails : BaseContentPage
    {
        private ProductOrderHistoryDetailViewModel _vm;

        public ProductOrderHistoryDetails(ProductOrderHistoryDetailViewModel vm)
        {
            InitializeComponent();

            _vm = vm;
            BindingContext = _vm;
        }

        private bool IsFirstTime = true;
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Later appearances keep the data already loaded instead of requesting it again.
            if (IsFirstTime)
            {
                IsFirstTime = false;
                _vm.LoadAsync();
            }
        }
    }
}
