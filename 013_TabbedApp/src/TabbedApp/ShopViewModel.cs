using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// What the shop's view models share: the signed-in cart behind the badge, and the cart
    /// command that opens the checkout.
    /// </summary>
    public class ShopViewModel : BaseViewModel
    {
        protected long _modId;
        protected ShoppingCartService _service;

        public ShopViewModel(INavigation navi, long ModId)
        {
            Navigation = navi;
            _modId = ModId;
            _service = new ShoppingCartService(ModId);
        }

        protected static async Task<T> GetAsync<T>(string url) where T : BaseServerResponse
        {
            var data = await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(url);
            return data == null ? null : JsonConvert.DeserializeObject<T>(data);
        }

        ObservableCollection<CartItem> _CartList;
        public ObservableCollection<CartItem> CartList
        {
            get { return _CartList; }
            set { SetObservableProperty(ref _CartList, value, "CartList"); }
        }

        string _CartCount;
        public string CartCount
        {
            get { return _CartCount; }
            set { SetObservableProperty(ref _CartCount, value, "CartCount"); }
        }

        /// <summary>
        /// The cart of the signed-in user; the badge counts its pieces.
        /// </summary>
        public async Task LoadCartListAsync()
        {
            var model = await GetAsync<MyCart_Response>(_service.getCartListEndPoint(_modId));
            if (model == null || model.status != enum_Status.Success)
                return;
            CartList = model.Items;
            int count = 0;
            foreach (var item in model.Items)
                count += item.Qty;
            CartCount = count.ToString();
        }

        /// <summary>
        /// Adds the product to the cart; the back end's refusal (e.g. out of stock) is shown, else the cart reloads.
        /// </summary>
        protected async Task AddToCartAsync(long prodId, int qty, string selectedOptions)
        {
            var res = await GetAsync<BaseServerResponse>(_service.addToCartEndPoint(prodId, qty, selectedOptions));
            if (res == null)
                return;
            if (res.status != enum_Status.Success)
            {
                await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Sorry"), res.errMessage, Translation.Forms.Extension.t("OK"));
                return;
            }
            await LoadCartListAsync();
        }

        Command _CartItemCommand;
        public Command CartItemCommand
        {
            get
            {
                return _CartItemCommand ?? (_CartItemCommand = new Command(async () =>
                {
                    await Navigation.PushAsync(new CheckoutPage(_modId, 0, 0));
                }));
            }
        }
    }
}
