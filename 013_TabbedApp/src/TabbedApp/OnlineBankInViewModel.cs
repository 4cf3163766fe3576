/*
 * Pays one order through the gateway in three awaited steps: place the order through the back end,
 * ask the gateway's entry page about that order id and amount, then write paid or cancelled back
 * to the order. IsBusy covers the whole run and is cleared in finally, even on an early return or
 * an exception.
 */
using System.Net.Http;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// Online banking through iPay88: the order is placed pending payment, the gateway at
    /// iPay88Domain answers the transaction, and its status goes back to the order.
    /// </summary>
    public class OnlineBankInViewModel : BaseViewModel
    {
        long _appId, _modId, _tableId, _branchId;
        bool _chkEwallet;
        string _wpin, _iPay88Domain;
        ShoppingCartService _service;
        dtAddress _usrAddress;
        decimal _totalPrice;
        Page _page;

        public OnlineBankInViewModel(long AppId, bool chkEwallet, string wpin, INavigation navi, ShoppingCartService service, dtAddress usrAddress, long modId, decimal totalPrice, string iPay88Domain, long TableId, long BranchId, Page page)
        {
            _appId = AppId;
            _chkEwallet = chkEwallet;
            _wpin = wpin;
            Navigation = navi;
            _service = service;
            _usrAddress = usrAddress;
            _modId = modId;
            _totalPrice = totalPrice;
            _iPay88Domain = iPay88Domain;
            _tableId = TableId;
            _branchId = BranchId;
            _page = page;
        }

        string _TxnStatus;
        public string TxnStatus
        {
            get { return _TxnStatus; }
            set { SetObservableProperty(ref _TxnStatus, value, "TxnStatus"); }
        }

        /// <summary>
        /// async void, so callers cannot await it or catch its exceptions; its progress shows only
        /// through IsBusy and TxnStatus.
        /// </summary>
        public async void LoadAsyncOnlineBankin()
        {
            IsBusy = true;
            try
            {
                var data = await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(_service.placeOrderEndPoint(enum_PaymentType.IPay88_CreditCard, _chkEwallet, _totalPrice, _usrAddress, _tableId, _branchId));
                var order = data == null ? null : JsonConvert.DeserializeObject<PlaceOrder_Response>(data);
                if (order == null || order.status != enum_Status.Success)
                {
                    // With no reply, order is null and TxnStatus becomes null; otherwise it shows
                    // the back end's error message.
                    TxnStatus = order?.errMessage;
                    return;
                }
                // For order 123 and a total of 45.50, the request ends in
                // entry.asp?RefNo=123&Amount=45.50, and the reply is read as a query string.
                string reply = await new HttpClient().GetStringAsync(string.Format("{0}/ePayment/entry.asp?RefNo={1}&Amount={2}", _iPay88Domain, order.OrderId, _totalPrice));
                var status = System.Web.HttpUtility.ParseQueryString(reply);
                // Status 1 marks the order paid. Any other value, a missing one included, marks it
                // cancelled, and TxnStatus then shows ErrDesc.
                await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(_service.updtPaymentStatusEndPoint(order.OrderId, status["Status"] == "1" ? "paid" : "cancelled"));
                TxnStatus = status["Status"] == "1" ? "Paid" : status["ErrDesc"];
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}
