using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The products of a catalog category; a tap opens the product's catalog detail.
    /// </summary>
    public partial class CatalogListingPage : BaseContentPage
    {
        CatalogListingViewModel _vm;

        public CatalogListingPage(CatalogListingViewModel vm)
        {
            InitializeComponent();
            _vm = vm;
            BindingContext = _vm;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            if (_vm.Products.Count == 0)
                await _vm.LoadAsync();
        }

        void Handle_ItemTapped(object sender, ItemTappedEventArgs e)
        {
            _vm.CatalogDtlCommand.Execute(e.Item as ProductInfoSimple);
        }
    }
}
