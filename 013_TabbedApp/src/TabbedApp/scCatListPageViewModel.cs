using Xamarin.Forms;

namespace TabbedApp.UI.ShoppingCart.ViewModel.CategoryPages
{
    /// <summary>
    /// The main shopping page's product list of a category (0: all).
    /// </summary>
    public class scCatListPageViewModel : ProductListingPageViewModel
    {
        public scCatListPageViewModel(INavigation navi, long ModId, long CatId) : base(navi, ModId, CatId, 0)
        {
        }
    }
}
