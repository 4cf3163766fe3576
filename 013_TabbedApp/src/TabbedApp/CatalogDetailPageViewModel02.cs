/*
 * Fetches one product's details and flattens them into a single list for one list view: the
 * product info comes first, then one row per option. Rows are told apart by ItemType and all carry
 * the same ProdInfo.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using TabbedApp.Enums;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A catalog product shown as items of the detail view: its info and one item an option.
    /// </summary>
    public class CatalogDetailPageViewModel02 : ShopViewModel
    {
        long _prodId;

        public CatalogDetailPageViewModel02(INavigation navi, long ModId, long ProdId) : base(navi, ModId)
        {
            _prodId = ProdId;
        }

        ObservableCollection<ShoppingCartItem> _Items;
        public ObservableCollection<ShoppingCartItem> Items
        {
            get { return _Items; }
            set { SetObservableProperty(ref _Items, value, "Items"); }
        }

        public async Task LoadAsync()
        {
            var model = await GetAsync<ProductDetail_Response>(_service.getProductDetailEndPoint(_prodId));
            // On a failed or empty reply Items stays as it was, which is null before the first
            // load.
            if (model == null || model.status != enum_Status.Success)
                return;
            var p = model.ProdInfo;
            var items = new ObservableCollection<ShoppingCartItem>
            {
                new ShoppingCartItem { ItemType = SCItemType.ProductInfo, ProdInfo = p },
            };
            foreach (var opt in p.Options)
                items.Add(new ShoppingCartItem { ItemType = SCItemType.ProductOption, ProdInfo = p, Option = opt });
            // The list is built in full and assigned once, so the view gets a single change
            // notification; for example, a product with two options gives three items.
            Items = items;
        }
    }
}
