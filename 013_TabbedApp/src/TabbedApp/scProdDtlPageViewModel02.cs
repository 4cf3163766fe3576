using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A product's detail and the option panel that adds it to the cart: each option's choice and
    /// the quantity go to the back end, which answers with the stock's verdict.
    /// </summary>
    public class scProdDtlPageViewModel02 : ShopViewModel
    {
        long _prodId;

        public scProdDtlPageViewModel02(INavigation navi, long ModId, long ProdId) : base(navi, ModId)
        {
            _prodId = ProdId;
            Qty = "1";
        }

        ProdInfo _ProdInfo;
        public ProdInfo ProdInfo
        {
            get { return _ProdInfo; }
            set { SetObservableProperty(ref _ProdInfo, value, "ProdInfo"); }
        }

        public string Qty { get; set; }

        public async Task LoadAsync()
        {
            var model = await GetAsync<ProductDetail_Response>(_service.getProductDetailEndPoint(_prodId));
            if (model == null || model.status != enum_Status.Success)
                return;
            BaseUrl = model.BaseUrl;
            foreach (var opt in model.ProdInfo.Options)
                opt.Selected = opt.Choices.FirstOrDefault();
            ProdInfo = model.ProdInfo;
        }

        /// <summary>
        /// The chosen options as the cart keeps them: "Option:Choice", joined by '^'.
        /// </summary>
        public string SelectedOptions => string.Join("^", ProdInfo.Options.Select(o => o.Nm + ":" + o.Selected?.Nm));

        Command _AddCartCommand;
        public Command AddCartCommand
        {
            get
            {
                return _AddCartCommand ?? (_AddCartCommand = new Command(async () =>
                {
                    int qty;
                    int.TryParse(Qty, out qty);
                    await AddToCartAsync(_prodId, qty, SelectedOptions);
                }));
            }
        }
    }
}
