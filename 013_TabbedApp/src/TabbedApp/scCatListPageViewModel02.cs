using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The new/used product list of scCatListPage02, in rows of two; _catId is the tab's category.
    /// </summary>
    public class scCatListPageViewModel02 : ProductListingPageViewModel04
    {
        public scCatListPageViewModel02(INavigation navi, long ModId, long CatId, long BrandId) : base(navi, ModId, CatId, BrandId)
        {
        }
    }
}
