/*
 * Drives a table's ordering screen. It loads the branch's product list for one table through the
 * shared cache, builds an option panel for the picked product, adds that product with its chosen
 * options to the module's cart, and opens checkout. Loading fills BaseUrl and Items.
 * OptionSelectedCommand resets each option of SelectedItem to its first choice and wraps those
 * same option objects as panel rows, so the choices made in the panel are what AddCartCommand
 * later joins into the cart request. Cart calls go through the ShopViewModel base.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using TabbedApp.Enums;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A table's product list: the products of the branch, the option panel of the product picked,
    /// the module's cart that Done adds to, and Checkout for this table and branch.
    /// </summary>
    public class ProdListingPageViewModel : ShopViewModel
    {
        /// <summary>
        /// This is a separate service from the base class's shop service, and it supplies the
        /// table-order product list endpoint.
        /// </summary>
        TableOrderService _tableOrderService;
        long _order;
        long _tableId;
        long _branchId;

        public ProdListingPageViewModel(INavigation navi, long ModId, long Order, long TableId, string tablenm, long BranchId) : base(navi, ModId)
        {
            _order = Order;
            _tableId = TableId;
            _branchId = BranchId;
            TableNm = tablenm;
            _tableOrderService = new TableOrderService(_modId);
        }

        public string TableNm { get; }

        ObservableCollection<ShoppingCartItem> _Items;
        public ObservableCollection<ShoppingCartItem> Items
        {
            get { return _Items; }
            set
            {
                if (object.Equals(_Items, value))
                    return;
                _Items = value;
                RaisePropertyChanged("Items");
            }
        }

        ShoppingCartItem _SelectedItem;
        public ShoppingCartItem SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (object.Equals(_SelectedItem, value))
                    return;
                _SelectedItem = value;
                RaisePropertyChanged("SelectedItem");
            }
        }

        ObservableCollection<ShoppingCartItem> _Options;
        public ObservableCollection<ShoppingCartItem> Options
        {
            get { return _Options; }
            set
            {
                if (object.Equals(_Options, value))
                    return;
                _Options = value;
                RaisePropertyChanged("Options");
            }
        }

        public async void LoadAsync()
        {
            // The key holds the module and branch but not the table: module 3 and branch 7 give
            // TableProdList_3_7, so two tables of one branch share a key.
            string CACHE_PAGEKEY = "TableProdList_" + _modId + "_" + _branchId;
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var p = CacheSystem.Current;
                var url = _tableOrderService.getProductListEndPoint(_modId, _branchId, _tableId);
                // Replaces any handler a previous page left on the shared cache; the key check
                // drops data for other pages.
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<ProdList_Response>(strData);
                    if (res != null && res.status == enum_Status.Success)
                    {
                        // BaseUrl on the base class comes from the same reply as the items, so the
                        // two always match.
                        BaseUrl = res.BaseUrl;
                        Items = res.Items;
                    }
                };
                await p.LoadAsync2(CACHE_PAGEKEY, url, false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Opens the option panel of the product picked, each option at its first choice.
        /// </summary>
        ICommand _OptionSelectedCommand;
        public ICommand OptionSelectedCommand
        {
            get
            {
                return _OptionSelectedCommand ?? (_OptionSelectedCommand = new Command(() =>
                {
                    if (SelectedItem == null)
                        return;
                    // Every option goes back to its first choice, or to null when it has no
                    // choices, which discards choices made the last time the panel was open for
                    // this product.
                    foreach (var opt in SelectedItem.ProdInfo.Options)
                        opt.Selected = opt.Choices.FirstOrDefault();
                    // Each row wraps the very ProdOption object of SelectedItem.ProdInfo, so a
                    // choice made in a row changes the product's Options list that AddCartCommand
                    // reads.
                    Options = new ObservableCollection<ShoppingCartItem>(SelectedItem.ProdInfo.Options.Select(opt =>
                        new ShoppingCartItem { ItemType = SCItemType.ProductOption, ProdInfo = SelectedItem.ProdInfo, Option = opt }));
                }));
            }
        }

        /// <summary>
        /// Done: one of the product picked, with the options chosen ("Option:Choice", joined by '^'),
        /// into the cart.
        /// </summary>
        Command _AddCartCommand;
        public Command AddCartCommand
        {
            get
            {
                return _AddCartCommand ?? (_AddCartCommand = new Command(async () =>
                {
                    if (SelectedItem == null)
                        return;
                    var prod = SelectedItem.ProdInfo;
                    // Builds the options string: Size picked Large and Ice picked Less give
                    // "Size:Large^Ice:Less", while an option with nothing selected gives "Size:"
                    // with nothing after the colon. The quantity is always 1.
                    await AddToCartAsync(prod.ProdId, 1, string.Join("^", prod.Options.Select(o => o.Nm + ":" + o.Selected?.Nm)));
                }));
            }
        }

        /// <summary>
        /// Passes straight through to the base class's cart load.
        /// </summary>
        public Task LoadAsyncCart() => LoadCartListAsync();

        Command _CheckoutCommand;
        public Command CheckoutCommand
        {
            get
            {
                return _CheckoutCommand ?? (_CheckoutCommand = new Command(async () =>
                {
                    // Checkout gets the module, table and branch ids, and no cart contents are
                    // passed to it.
                    await Navigation.PushAsync(new CheckoutPage(_modId, _tableId, _branchId));
                }));
            }
        }
    }
}
