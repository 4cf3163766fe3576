/*
 * View model for a wallet transfer screen. It exposes bindable text and image paths that the
 * constructor fills with fixed defaults, plus commands the pages bind to. The two button commands
 * push transfer pages, each backed by a fresh copy of this view model. The two transfer commands
 * read Amt (and LoginId for the ID transfer), build an endpoint through WalletService and load it
 * through the shared CacheSystem, whose OnDataArrived callback handles the reply. A successful
 * face-to-face reply stores a QR code URL and opens Page_Scan modally on this same instance, which
 * btnClose later pops.
 */
using System;
using Platform.Forms;
using Translation.Forms;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
	public class MyTransactionViewModel : BaseViewModel
	{
		Xamarin.Forms.INavigation _navigation;
		WalletService _service;

		/// <summary>
		/// _modId and _walletId are fixed at construction and go into every endpoint and cache key;
		/// _loginId and _amt are snapshots copied from LoginId and Amt when a transfer command
		/// runs.
		/// </summary>
		long _modId;
		int _walletId;
		string _loginId;
		decimal _amt;

		string _amount;
		string _id;
		string _currency;
		string _ftoF;
		string _login;
		string _lbTransfer;
		string _patternBg;
		string _f2FImg;
		string _loginIdImg;
		string _scanDesc;
		string _btnXText;
		string _w1BnImg;

        /// <summary>
        /// Every string setter here compares case-insensitively, so changing "abc" to "ABC" neither
        /// stores the new text nor raises PropertyChanged.
        /// </summary>
        public string Amount
        {
            get { return _amount; }
            set
            {
                if (string.Equals(_amount, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _amount = value;
                RaisePropertyChanged("Amount");
            }
        }
        public string ID
        {
            get { return _id; }
            set
            {
                if (string.Equals(_id, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _id = value;
                RaisePropertyChanged("ID");
            }
        }
        public string Currency
        {
            get { return _currency; }
            set
            {
                if (string.Equals(_currency, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _currency = value;
                RaisePropertyChanged("Currency");
            }
        }
        public string FtoF
        {
            get { return _ftoF; }
            set
            {
                if (string.Equals(_ftoF, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _ftoF = value;
                RaisePropertyChanged("FtoF");
            }
        }
        public string Login
        {
            get { return _login; }
            set
            {
                if (string.Equals(_login, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _login = value;
                RaisePropertyChanged("Login");
            }
        }
        public string LbTransfer
        {
            get { return _lbTransfer; }
            set
            {
                if (string.Equals(_lbTransfer, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _lbTransfer = value;
                RaisePropertyChanged("LbTransfer");
            }
        }
        public string PatternBg
        {
            get { return _patternBg; }
            set
            {
                if (string.Equals(_patternBg, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _patternBg = value;
                RaisePropertyChanged("PatternBg");
            }
        }
        public string F2FImg
        {
            get { return _f2FImg; }
            set
            {
                if (string.Equals(_f2FImg, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _f2FImg = value;
                RaisePropertyChanged("F2FImg");
            }
        }
        public string LoginIdImg
        {
            get { return _loginIdImg; }
            set
            {
                if (string.Equals(_loginIdImg, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _loginIdImg = value;
                RaisePropertyChanged("LoginIdImg");
            }
        }
        public string ScanDesc
        {
            get { return _scanDesc; }
            set
            {
                if (string.Equals(_scanDesc, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _scanDesc = value;
                RaisePropertyChanged("ScanDesc");
            }
        }
        public string btnX
        {
            get { return _btnXText; }
            set
            {
                if (string.Equals(_btnXText, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _btnXText = value;
                RaisePropertyChanged("btnX");
            }
        }
        public string W1BnImg
        {
            get { return _w1BnImg; }
            set
            {
                if (string.Equals(_w1BnImg, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _w1BnImg = value;
                RaisePropertyChanged("W1BnImg");
            }
        }


        /// <summary>
        /// Amount and ID receive example placeholder text, not real values; the LoginId and Amt
        /// properties keep null and 0 until the bound page sets them.
        /// </summary>
        public MyTransactionViewModel(INavigation navi, WalletService service,long modId ,int walletId, string LoginId, decimal Amt)
		{
			_navigation = navi;
			_service = service;

			_modId = modId;
			_walletId = walletId;

            W1BnImg = "Wallet/CloudBg.jpg";
            Amount = "Eg 10";
            ID = "Eg me@mail.example";
            Currency = "¥";
            PatternBg = "Wallet/PatternBg.jpg";
            F2FImg = "Wallet/F2F.png";
            LoginIdImg = "Wallet/LoginIdImg.png";

            FtoF = "Face to Face Transfer".t();
            Login = "Login ID Transfer".t();
            LbTransfer = "Transfer".t();

            ScanDesc = "Scan the Barcode for Transaction".t();
            btnX = "X";
        }

        string _QRcodeurl;
        public string QRcodeurl
        {
            get { return _QRcodeurl; }
            set
            {
                if (string.Equals(_QRcodeurl, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _QRcodeurl = value;
                RaisePropertyChanged("QRcodeurl");
            }
        }

        /// <summary>
        /// decimal.Equals compares numeric value, so setting 10.00 over 10.0 counts as no change
        /// and raises nothing.
        /// </summary>
        public decimal Amt
        {
            get { return _Amt; }
            set
            {
                if (_Amt.Equals(value))
                    return;
                _Amt = value;
                RaisePropertyChanged("Amt");
            }
        }
        decimal _Amt;


        public string LoginId
        {
            get { return _LoginId; }
            set
            {
                if (string.Equals(_LoginId, value, StringComparison.InvariantCultureIgnoreCase))
                    return;
                _LoginId = value;
                RaisePropertyChanged("LoginId");
            }
        }
        string _LoginId;


        Command _btnTransferF2FClicked;
        public Command btnTransferF2FClicked
        {
            get
            {
                // Created once on first read and cached. Each run pushes Page_Transaction2 with a
                // new view model that shares this navigation, service, ids and BaseUrl, so that
                // page's requests use the same base.
                return _btnTransferF2FClicked ?? (_btnTransferF2FClicked = new Command(async () =>
                {
                    var model = new Page_Transaction2
                    (
                        new MyTransactionViewModel(_navigation, _service, _modId, _walletId, _loginId, _amt) { BaseUrl = this.BaseUrl }
                    );
                    await _navigation.PushAsync(model);
                }));
            }
        }


        Command _btnTransferIDClicked;
        public Command btnTransferIDClicked
        {
            get
            {
                // Same lazy pattern as btnTransferF2FClicked, but it pushes Page_Transaction.
                return _btnTransferIDClicked ?? (_btnTransferIDClicked = new Command(async () =>
                {
                    var model = new Page_Transaction
                    (
                        new MyTransactionViewModel(_navigation, _service, _modId, _walletId, _loginId, _amt) { BaseUrl = this.BaseUrl }
                    );
                    await _navigation.PushAsync(model);
                }));
            }
        }


        Command _IDTransferCommand;
        public Command IDTransferCommand
        {
            get
            {
				return _IDTransferCommand ?? (_IDTransferCommand = new Command(async () =>
				{
                    // Both values are copied before the checks, so the request uses what was bound
                    // at tap time.
                    _amt = Amt;
                    _loginId = LoginId;

                    // An amount of 0 or less, e.g. -5, only shows the message; no request is sent
                    // and IsBusy is never touched.
                    if (_amt <= 0)
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Amount cannot be 0", "", "OK");
                    }
                    else
                    {
                        // With _modId 42 the key is "TransferID_42"; the callback uses it to
                        // recognise its own reply.
                        string CACHE_PAGEKEY = "TransferID_" + _modId;

                        IGlobalFunc globFunc = DependencyService.Get<IGlobalFunc>();
                        // A second tap while a request is outstanding returns silently.
                        if (IsBusy) return;


                        IsBusy = true;

                        try
                        {
                            var cache = CacheSystem.Current;
                            var url = _service.getTransferIDEndPoint(_modId, _walletId, _amt, _loginId);
                            // Assigning with = replaces whatever handler the shared cache held, so
                            // only the most recent command run receives replies; data for any
                            // other key is ignored.
                            cache.OnDataArrived = (pageKey, strData, IsFromCache) =>
                            {
                                if (pageKey != CACHE_PAGEKEY)
                                    return;

                                IsBusy = false;

                                var model = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                                // Any other status shows the server's message. A body that
                                // deserializes to null ends without a message.
                                if (model is BaseServerResponse && model.status == enum_Status.Success)
                                {
                                    // Even on success a non-blank errMessage from the server is
                                    // shown in place of the fixed success text.
                                    if (string.IsNullOrWhiteSpace(model.errMessage))
                                        globFunc.DisplayMessage("Transfer Successful!!", "", "OK");
                                    else
                                    {
                                        globFunc.DisplayMessage(model.errMessage, "", "OK");
                                    }

                                }
                                else if (model is BaseServerResponse)
                                {
                                    // A failure with a blank errMessage falls back to "Transfer
                                    // failed".
                                    globFunc.DisplayMessage(string.IsNullOrWhiteSpace(model.errMessage) ? "Transfer failed".t() : model.errMessage, "", "OK");
                                }
                            };

                            // The finally block clears IsBusy even if the load throws or no
                            // matching data arrives, so the command can run again.
                            await cache.LoadAsync2(CACHE_PAGEKEY, url, false);
                        }
                        finally
                        {
                            IsBusy = false;
                        }
                    }
				}));
            }
        }


        Command _F2FTransferCommand;
        public Command F2FTransferCommand
        {
            get
            {
                // A new Command is built on every read. Unlike IDTransferCommand, the amount is
                // not checked before the request is sent.
                return new Command(async () =>
                {
                    _amt = Amt;
                    // The "TransferF2F_" prefix keeps this key apart from the ID transfer key,
                    // e.g. "TransferF2F_42" against "TransferID_42".
                    string CACHE_PAGEKEY = "TransferF2F_" + _modId;

                    if (IsBusy) return;


                    IsBusy = true;

                    try
                    {
                        var cache = CacheSystem.Current;
                        var url = _service.getTransferF2FEndPoint(_modId, _walletId, _amt);
                        cache.OnDataArrived = (pageKey, strData, IsFromCache) =>
                        {
                            if (pageKey != CACHE_PAGEKEY)
                                return;

                            IsBusy = false;

                            var model = JsonConvert.DeserializeObject<Face2FaceTransfer_Response>(strData);
                            // Any non-success status, or a body that deserializes to null, ends
                            // with nothing shown apart from IsBusy being cleared.
                            if (model is Face2FaceTransfer_Response && model.status == enum_Status.Success)
                            {

                                // The URL is stored before navigating, so Page_Scan already sees
                                // QRcodeurl when it binds.
                                setData(model);
                                // When the snapshot amount is 0 or less, the server's message is
                                // shown instead of opening the scan page.
                                if (_amt <= 0)
                                {
                                    DependencyService.Get<IGlobalFunc>().DisplayMessage(model.errMessage, "", "OK");
                                }
                                else
                                {
                                    // Page_Scan gets this same instance, so it binds to QRcodeurl,
                                    // ScanDesc and btnX, and its close button runs btnClose.
                                    var showmodel = new Page_Scan
                                    (
                                        this
                                    );
                                    _navigation.PushModalAsync(showmodel);
                                }
                            }
                        };

                        await cache.LoadAsync2(CACHE_PAGEKEY, url, false);
                    }
                    finally
                    {
                        IsBusy = false;
                    }
                });
            }
        }

        /// <summary>
        /// Going through the QRcodeurl setter raises the notification for bound views; IsPageLoaded
        /// is set afterwards.
        /// </summary>
        void setData(Face2FaceTransfer_Response model)
        {
            QRcodeurl = model.url;

            IsPageLoaded = true;
        }


        Command _btnClose;
        public Command btnClose
        {
            get
            {
                // Pops the top modal page, which is the Page_Scan pushed by F2FTransferCommand
                // when that is the current modal.
                return new Command(async () =>
                {
                    await _navigation.PopModalAsync();
                });
            }
        }


	}
}
