/*
 * Reuses the product listing for a catalog and adds a command that opens the zoomable catalog
 * detail for the tapped product.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The products of a catalog category; a product opens its catalog detail.
    /// </summary>
    public class CatalogListingViewModel : ProductListingPageViewModel
    {
        public CatalogListingViewModel(INavigation navi, long ModId, long CatId, long BrandId) : base(navi, ModId, CatId, BrandId)
        {
        }

        Command<ProductInfoSimple> _CatalogDtlCommand;
        public Command<ProductInfoSimple> CatalogDtlCommand
        {
            get
            {
                // Created on first read and then cached. The page is pushed before LoadAsync runs,
                // so it shows while its items are still null and fills in when the load ends.
                return _CatalogDtlCommand ?? (_CatalogDtlCommand = new Command<ProductInfoSimple>(async model =>
                {
                    var vm = new CatalogDetailPageViewModel02(Navigation, _modId, model.ProdId);
                    await Navigation.PushAsync(new ZoomCatalogPage(vm));
                    await vm.LoadAsync();
                }));
            }
        }
    }
}
