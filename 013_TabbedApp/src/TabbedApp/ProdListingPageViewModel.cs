using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    public class ProdList_Response : BaseServerResponse
    {
        public ObservableCollection<ShoppingCartItem> Items { get; set; }
    }

    /// <summary>
    /// A table's product list: the products of the branch, the option panel of the product picked,
    /// the module's cart that Done adds to, and Checkout for this table and branch.
    /// </summary>
    public class ProdListingPageViewModel : BaseViewModel
    {
        INavigation _navigation;
        TableOrderService _service;
        long _modId;
        long _order;
        long _tableId;
        long _branchId;

        public ProdListingPageViewModel(INavigation navi, long ModId, long Order, long TableId, string tablenm, long BranchId)
        {
            _navigation = navi;
            _modId = ModId;
            _order = Order;
            _tableId = TableId;
            _branchId = BranchId;
            TableNm = tablenm;
            _service = new TableOrderService(_modId);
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

        ICollection _CartList;
        public ICollection CartList
        {
            get { return _CartList; }
            set
            {
                if (object.Equals(_CartList, value))
                    return;
                _CartList = value;
                RaisePropertyChanged("CartList");
            }
        }

        public async void LoadAsync()
        {
            string CACHE_PAGEKEY = "TableProdList_" + _modId + "_" + _branchId;
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var p = CacheSystem.Current;
                var url = _service.getProductListEndPoint(_modId, _branchId, _tableId);
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<ProdList_Response>(strData);
                    if (res != null && res.status == enum_Status.Success)
                    {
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
        /// Opens the option panel of the product picked, each option at its first value.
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
                    foreach (var opt in SelectedItem.Options ?? Enumerable.Empty<ShoppingCartItem>())
                        opt.Value = opt.Values?.FirstOrDefault();
                    Options = new ObservableCollection<ShoppingCartItem>(SelectedItem.Options ?? Enumerable.Empty<ShoppingCartItem>());
                }));
            }
        }

        public async Task LoadAsyncCart()
        {
        }
    }
}
