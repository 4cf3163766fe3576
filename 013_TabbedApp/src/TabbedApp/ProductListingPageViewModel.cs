/*
 * Lists a category's products a page at a time, filtered by brand and price range and sorted by a
 * chosen field and order. Each filter or sort command changes its field and calls LoadAsync, which
 * starts a new query number, clears the list and fetches page 1. LoadMoreCommand fetches the next
 * page while the server reports one and nothing is loading. The query number lets a reply that
 * comes back after a newer query be thrown away. Subclasses override AddProducts to lay out
 * fetched items, and DtlCommand builds the command that opens a product's detail page.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Products of a category (0: all) with brand, price range and sort order, a page at a time; a
    /// product opens its detail page. Most hits, top sales and latest count as ranks, so ASC gives
    /// the first rank first.
    /// </summary>
    public class ProductListingPageViewModel : ShopViewModel
    {
        /// <summary>
        /// Category id sent with the brand and product list requests.
        /// </summary>
        public long _catId;
        long _brandId;
        SortBy _sortBy = SortBy.Latest;
        Order _order = Order.ASC;
        /// <summary>
        /// Page numbers start at 1; LoadAsync resets the page and LoadMoreCommand raises it.
        /// </summary>
        int _page = 1;
        /// <summary>
        /// The server's flag that another page exists, taken from the last accepted reply; it stays
        /// false until a page arrives, so LoadMore does nothing before the first load.
        /// </summary>
        bool _nxtPg;
        /// <summary>
        /// A generation counter. Each LoadAsync raises it, and a page fetch whose captured value no
        /// longer matches ignores its reply.
        /// </summary>
        int _query;
        /// <summary>
        /// Sent as the range query value with every page request.
        /// </summary>
        const int PageSize = 20;

        public ProductListingPageViewModel(INavigation navi, long ModId, long CatId, long BrandId) : base(navi, ModId)
        {
            _catId = CatId;
            _brandId = BrandId;
            Products = new ObservableCollection<ProductInfoSimple>();
        }

        public ObservableCollection<ProductInfoSimple> Products { get; set; }

        ObservableCollection<Brand> _Brands;
        public ObservableCollection<Brand> Brands
        {
            get { return _Brands; }
            set { SetObservableProperty(ref _Brands, value, "Brands"); }
        }

        public Brand SelectedItem2 { get; set; }
        public string MinPrice { get; set; }
        public string MaxPrice { get; set; }

        public async Task LoadBrandAsync()
        {
            var model = await GetAsync<Brand_Response>(_service.getBrandEndPoint(_catId));
            if (model != null && model.status == enum_Status.Success)
                Brands = model.Brands;
        }

        /// <summary>
        /// Reloads from the first page with the current brand, price range and order. The new query
        /// replaces one in flight, whose reply is then dropped.
        /// </summary>
        public Task LoadAsync()
        {
            // Raised before clearing, so a fetch still in flight sees a newer query and drops its
            // reply instead of adding old products to the new list.
            _query++;
            _page = 1;
            Products.Clear();
            return LoadPageAsync();
        }

        async Task LoadPageAsync()
        {
            // Captures the generation this fetch belongs to.
            var query = _query;
            IsBusy = true;
            try
            {
                decimal min, max;
                // Blank or non-numeric text leaves the bound at 0: MinPrice "" and MaxPrice "50"
                // send 0 and 50. Parsing follows the current culture.
                decimal.TryParse(MinPrice, out min);
                decimal.TryParse(MaxPrice, out max);
                var model = await GetAsync<ProductList_Response>(_service.getProductListEndPoint(_catId, _brandId, _sortBy, _order, min, max, _page, PageSize));
                // A stale or failed reply changes nothing, and BaseUrl, _nxtPg and Products keep
                // their values.
                if (query != _query || model == null || model.status != enum_Status.Success)
                    return;
                BaseUrl = model.BaseUrl;
                _nxtPg = model.NxtPg;
                AddProducts(model.Products);
            }
            finally
            {
                // Only the current query clears the flag; a superseded fetch leaves it to the
                // newer one, which set it when it started.
                if (query == _query)
                    IsBusy = false;
            }
        }

        protected virtual void AddProducts(ObservableCollection<ProductInfoSimple> products)
        {
            foreach (var p in products)
                Products.Add(p);
        }

        Command _LoadMoreCommand;
        public Command LoadMoreCommand
        {
            get
            {
                return _LoadMoreCommand ?? (_LoadMoreCommand = new Command(async () =>
                {
                    // Skips while any fetch runs, so two quick scrolls cannot both advance the
                    // page.
                    if (!_nxtPg || IsBusy)
                        return;
                    _page++;
                    await LoadPageAsync();
                }));
            }
        }

        Command<long> _BrandSelectedCommand;
        public Command<long> BrandSelectedCommand
        {
            get
            {
                return _BrandSelectedCommand ?? (_BrandSelectedCommand = new Command<long>(async id =>
                {
                    _brandId = id;
                    await LoadAsync();
                }));
            }
        }

        Command _btnSearchPrice;
        public Command btnSearchPrice
        {
            get { return _btnSearchPrice ?? (_btnSearchPrice = new Command(async () => await LoadAsync())); }
        }

        /// <summary>
        /// Builds a command that sets both sort fields and reloads from page 1; each button
        /// property below caches one.
        /// </summary>
        Command SortCommand(SortBy sortBy, Order order)
        {
            return new Command(async () =>
            {
                _sortBy = sortBy;
                _order = order;
                await LoadAsync();
            });
        }

        /// <summary>
        /// Name and price have buttons for both orders, and the ranked sorts have only ASC.
        /// </summary>
        Command _btnNmASC, _btnNmDESC, _btnPrASC, _btnPrDESC, _btnMhASC, _btnTsASC, _btnLtASC;
        public Command btnNmASC { get { return _btnNmASC ?? (_btnNmASC = SortCommand(SortBy.Name, Order.ASC)); } }
        public Command btnNmDESC { get { return _btnNmDESC ?? (_btnNmDESC = SortCommand(SortBy.Name, Order.DESC)); } }
        public Command btnPrASC { get { return _btnPrASC ?? (_btnPrASC = SortCommand(SortBy.Price, Order.ASC)); } }
        public Command btnPrDESC { get { return _btnPrDESC ?? (_btnPrDESC = SortCommand(SortBy.Price, Order.DESC)); } }
        public Command btnMhASC { get { return _btnMhASC ?? (_btnMhASC = SortCommand(SortBy.MostHits, Order.ASC)); } }
        public Command btnTsASC { get { return _btnTsASC ?? (_btnTsASC = SortCommand(SortBy.TopSales, Order.ASC)); } }
        public Command btnLtASC { get { return _btnLtASC ?? (_btnLtASC = SortCommand(SortBy.Latest, Order.ASC)); } }

        Command<ProductInfoSimple> _DtlSelectedCommand;
        public Command<ProductInfoSimple> DtlSelectedCommand
        {
            // In a row built by a subclass, P1 holds the left product; a plain item has no P1 and
            // opens itself.
            get { return _DtlSelectedCommand ?? (_DtlSelectedCommand = DtlCommand(model => model.P1 ?? model)); }
        }

        /// <summary>
        /// The selector picks which product of the tapped item to open, and it is called twice,
        /// once for the null check and once for the id. A null item or a null pick, such as an
        /// empty right cell, opens nothing.
        /// </summary>
        protected Command<ProductInfoSimple> DtlCommand(System.Func<ProductInfoSimple, ProductInfoSimple> product)
        {
            return new Command<ProductInfoSimple>(async model =>
            {
                if (model == null || product(model) == null)
                    return;
                await Navigation.PushAsync(new scProdDtlPage02(_modId, product(model).ProdId));
            });
        }
    }
}
