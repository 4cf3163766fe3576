/*
 * Maps a menu item to the page for its module type and copies the menu title onto that page. The
 * two profile types share one ProfilePage, and any type not listed falls through to null, which
 * callers must handle.
 */
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Module type → page. A type whose page is not in the build gives null.
    /// </summary>
    public class ContentPageFactory
    {
        public ContentPageFactory(INavigation navigation)
        {
        }

        public BaseContentPage GeneratePage(MenuItem mi)
        {
            switch (mi.ModType)
            {
                case enum_ModuleType.Shopping:
                    return new CatalogCatPage(mi.ModId, 0) { Title = mi.Ti };
                case enum_ModuleType.MainShoppingPage:
                    return new scCatListPage(mi.ModId, 0) { Title = mi.Ti };
                case enum_ModuleType.ProductListingPage:
                    return new ProductListingPage(mi.ModId, 0, 0) { Title = mi.Ti };
                case enum_ModuleType.Website:
                    // These two pages take the title in their constructors instead of through
                    // Title.
                    return new UriWebPage(mi.strUrl, mi.Ti);
                case enum_ModuleType.TableOrder:
                    return new TOBranchListing(mi.ModId, mi.Ti);
                case enum_ModuleType.MyProfilePage:
                case enum_ModuleType.ProfileUpdate:
                    // A new ProfileService is created for each page generated.
                    return new ProfilePage(new ProfileService()) { Title = mi.Ti };
                case enum_ModuleType.CustomNativeModule:
                    return new SmartHome.SmartHomePage(mi.ModId) { Title = mi.Ti };
            }
            return null;
        }
    }
}
