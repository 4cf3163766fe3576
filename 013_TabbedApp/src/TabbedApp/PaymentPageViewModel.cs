/*
 * Lists the payment methods and carries out the one the user picks. LoadAsync has to finish first,
 * because it sets the wallet balance and the iPay88 domain that payCommand passes on to the
 * online-banking page. getBalance both works out the amount to show and records the wallet choice
 * that payCommand sends with the order, so it must be called for the current checkbox state before
 * paying; until then the wallet is not used.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// The payment methods the back end offers for the cart: wallet, cash or card on delivery and
    /// manual bank-in place the order through the back end; an online bank (iPay88) pays on its
    /// page. The wallet checkbox takes the wallet balance off the amount to pay. A placed order
    /// goes back to the start.
    /// </summary>
    public class PaymentPageViewModel : BaseViewModel
    {
        Page _page;
        long _modId, _tableId, _branchId;
        decimal _ttlPrice, _walletBalance;
        bool _useWallet;
        string _iPay88Domain;
        dtAddress _userAddr;
        ShoppingCartService _service;
        MyCart_Response _cart;

        /// <summary>
        /// Used when there is no address: it chains to the full constructor with a null address,
        /// and that null is passed on when the order is placed.
        /// </summary>
        public PaymentPageViewModel(Page page, INavigation navi, long ModId, decimal TtlPrice, long TableId, long BranchId)
            : this(page, navi, ModId, null, TtlPrice, TableId, BranchId)
        {
        }

        public PaymentPageViewModel(Page page, INavigation navi, long ModId, dtAddress userAddr, decimal TtlPrice, long TableId, long BranchId)
        {
            _page = page;
            Navigation = navi;
            _modId = ModId;
            _userAddr = userAddr;
            _ttlPrice = TtlPrice;
            _tableId = TableId;
            _branchId = BranchId;
            // The service is built here from the module id, not passed in from outside.
            _service = new ShoppingCartService(ModId);
        }

        ObservableCollection<PaymentMethod> _Methods;
        public ObservableCollection<PaymentMethod> Methods
        {
            get { return _Methods; }
            set { SetObservableProperty(ref _Methods, value, "Methods"); }
        }

        public decimal WalletBalance { get { return _walletBalance; } }

        /// <summary>
        /// These visibility flags only notify; nothing in this class sets them.
        /// </summary>
        bool _creditCardVisible, _IPay88Visible, _paypalVisible, _walletVisible;
        public bool creditCardVisible { get { return _creditCardVisible; } set { SetObservableProperty(ref _creditCardVisible, value, "creditCardVisible"); } }
        public bool IPay88Visible { get { return _IPay88Visible; } set { SetObservableProperty(ref _IPay88Visible, value, "IPay88Visible"); } }
        public bool paypalVisible { get { return _paypalVisible; } set { SetObservableProperty(ref _paypalVisible, value, "paypalVisible"); } }
        public bool walletVisible { get { return _walletVisible; } set { SetObservableProperty(ref _walletVisible, value, "walletVisible"); } }

        public void Init(MyCart_Response model)
        {
            _cart = model;
        }

        public async Task LoadAsync()
        {
            IsBusy = true;
            try
            {
                var data = await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(_service.getPaymentMethodEndPoint());
                var model = data == null ? null : JsonConvert.DeserializeObject<PaymentMethod_Response>(data);
                // On failure the methods, balance and domain keep their previous values.
                if (model == null || model.status != enum_Status.Success)
                    return;
                _walletBalance = model.WalletBalance;
                // The balance has no setter, so the change is announced by hand for bindings.
                RaisePropertyChanged("WalletBalance");
                _iPay88Domain = model.iPay88Domain;
                Methods = model.Methods;
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The amount left to pay: with the wallet ticked, its balance comes off the total.
        /// </summary>
        public decimal getBalance(bool useWallet)
        {
            // Side effect: this choice is the one payCommand later sends with the order.
            _useWallet = useWallet;
            // With a total of 50 and a balance of 20 this gives 30; a balance of 80 gives 0, not
            // -30, because of Math.Max.
            return useWallet ? Math.Max(0, _ttlPrice - _walletBalance) : _ttlPrice;
        }

        Command _CancelSpinnerCommand;
        public Command CancelSpinnerCommand
        {
            // Only clears the busy flag; no running request is stopped.
            get { return _CancelSpinnerCommand ?? (_CancelSpinnerCommand = new Command(() => IsBusy = false)); }
        }

        Command<PaymentMethod> _payCommand;
        public Command<PaymentMethod> payCommand
        {
            get
            {
                return _payCommand ?? (_payCommand = new Command<PaymentMethod>(async method =>
                {
                    // A null parameter from the binding does nothing.
                    if (method == null)
                        return;
                    switch (method.PaymentType)
                    {
                        case enum_PaymentType.IPay88_CreditCard:
                        case enum_PaymentType.IPay88_Maybank2U:
                        case enum_PaymentType.IPay88_Alliance_Online_Transfer:
                        case enum_PaymentType.IPay88_RHB:
                        case enum_PaymentType.IPay88_Hong_Leong_Bank_Transfer:
                        case enum_PaymentType.IPay88_MobileMoney:
                        case enum_PaymentType.IPay88_CIMB_Click:
                            // Every iPay88 type goes to the online-banking page with the full
                            // total, the recorded wallet choice and an empty wallet PIN; no order
                            // is placed on this path.
                            await Navigation.PushAsync(new OnlineBankIn(GlobalVar.APPID, _useWallet, "", Navigation, _service, _userAddr, _modId, _ttlPrice, _iPay88Domain, _tableId, _branchId));
                            return;
                    }
                    var data = await Tortarex.GlobalJSon.GetJSonDataSimpleAsync(_service.placeOrderEndPoint(method.PaymentType, _useWallet, _ttlPrice, _userAddr, _tableId, _branchId));
                    var res = data == null ? null : JsonConvert.DeserializeObject<PlaceOrder_Response>(data);
                    // No reply at all: the method returns without showing any message.
                    if (res == null)
                        return;
                    if (res.status != enum_Status.Success)
                    {
                        // A refused order shows the back end's message and stays on this page.
                        await _page.DisplayAlert(Translation.Forms.Extension.t("Sorry"), res.errMessage, Translation.Forms.Extension.t("OK"));
                        return;
                    }
                    await _page.DisplayAlert(Translation.Forms.Extension.t("Thank you"), Translation.Forms.Extension.t("Order") + " " + res.OrderId + ": " + res.Status, Translation.Forms.Extension.t("OK"));
                    // After the thank-you alert is closed, the stack pops to its root, leaving the
                    // cart flow.
                    await Navigation.PopToRootAsync();
                }));
            }
        }
    }
}
