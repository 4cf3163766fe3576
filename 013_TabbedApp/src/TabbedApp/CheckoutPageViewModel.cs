/*
 * Holds the state of a checkout screen. It loads a cart, a shipping fee and tax settings through
 * CacheSystem, and turns them into totals the page binds to. Each load sets a handler on
 * cache.OnDataArrived that acts only on its own page key. setData adds up the item prices into
 * TtlCartPrice and rewrites each item's option text for display, keeping the raw text in tempsav.
 * setData2 then adds shipping and up to two taxes to that sum to give Prce2 and Prce. The loads
 * share IsBusy and the one handler slot, so they must run one at a time, and Go2Payment opens
 * PaymentPage with Prce.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using Newtonsoft.Json;

namespace TabbedApp
{
    /// <summary>
    /// Uses IsBusy, Navigation and RaisePropertyChanged without declaring them, so it relies on
    /// BaseViewModel or its bases for those members.
    /// </summary>
    public class CheckoutPageViewModel : BaseViewModel
    {
        // properties  
        private long _tableId;
        private INavigation _navigation;
        private long _modId;
        private long _branchId;
        /// <summary>
        /// Built in the constructor from _modId, and supplies the endpoint URL for each load.
        /// </summary>
        private ShoppingCartService _service;

        private string _productopt
        {
            get { return _productoptValue; }
            set
            {
                // The string setters store every value, but notify only when the text differs by
                // ordinal comparison, so "a" to "A" notifies but assigning the same text again
                // does not.
                var changed = !string.Equals(_productoptValue, value, StringComparison.Ordinal);
                _productoptValue = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _productoptValue;

        public decimal final_ttl
        {
            get => _final_ttl;
            set
            {
                // decimal.Equals compares values, so setting 1.0m after 1.00m sends no
                // notification even though the scale differs.
                if (Equals(_final_ttl, value)) return;
                _final_ttl = value;
                RaisePropertyChanged();
            }
        } private decimal _final_ttl;
        public decimal final_ttl2
        {
            get => _final_ttl2;
            set
            {
                if (Equals(_final_ttl2, value)) return;
                _final_ttl2 = value;
                RaisePropertyChanged();
            }
        } private decimal _final_ttl2;

        /// <summary>
        /// Starts true, and in this class only setData2 sets it, always to false, so once hidden
        /// the second tax line stays hidden for this view model.
        /// </summary>
        private bool _Tax2Visible = true;
        public bool Tax2Visible
        {
            get => _Tax2Visible;
            set
            {
                if (_Tax2Visible == value) return;
                _Tax2Visible = value;
                RaisePropertyChanged();
            }
        }
        private bool _TaxVisible = true;
        public bool TaxVisible
        {
            get => _TaxVisible;
            set
            {
                if (_TaxVisible == value) return;
                _TaxVisible = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Raw SelectedOptions text of each cart item, at the same index as the item, filled by
        /// setData before the text is rewritten and read back by Go2Payment.
        /// </summary>
        public string[] tempsav
        {
            get => _tempsav;
            set
            {
                // Arrays compare by reference here, so assigning any new array notifies even if
                // its contents match.
                if (Equals(_tempsav, value)) return;
                _tempsav = value;
                RaisePropertyChanged();
            }
        } private string[] _tempsav;

        public decimal TtlPrice
        {
            get => _TtlPrice;
            set
            {
                if (Equals(_TtlPrice, value)) return;
                _TtlPrice = value;
                RaisePropertyChanged();
            }
        } private decimal _TtlPrice;

        public string LbTtlPrice
        {
            get => _LbTtlPrice;
            set
            {
                var changed = !string.Equals(_LbTtlPrice, value, StringComparison.Ordinal);
                _LbTtlPrice = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _LbTtlPrice;
        public string LbPrice
        {
            get => _LbPrice;
            set {var changed = !string.Equals(_LbPrice, value, StringComparison.Ordinal);
                _LbPrice = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _LbPrice;
        public string LbShipping
        {
            get => _LbShipping;
            set
            {var changed = !string.Equals(_LbShipping, value, StringComparison.Ordinal);
                _LbShipping = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _LbShipping;
        public string displaytxt
        {
            get => _displaytxt;
            set
            {var changed = !string.Equals(_displaytxt, value, StringComparison.Ordinal);
                _displaytxt = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _displaytxt;
        public decimal freeabove
        {
            get => _freeabove;
            set
            {
                if (Equals(_freeabove, value)) return;
                _freeabove = value;
                RaisePropertyChanged();
            }
        } private decimal _freeabove;
        public string alertIcon
        {
            get => _alertIcon;
            set
            {var changed = !string.Equals(_alertIcon, value, StringComparison.Ordinal);
                _alertIcon = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _alertIcon;
        public string GST
        {
            get => _GST;
            set
            {var changed = !string.Equals(_GST, value, StringComparison.Ordinal);
                _GST = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _GST;
        public string btnConfirm
        {
            get => _btnConfirm;
            set
            {var changed = !string.Equals(_btnConfirm, value, StringComparison.Ordinal);
                _btnConfirm = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _btnConfirm;
        public dtAddress _userAddr
        {
            get => _userAddrValue;
            set
            {
                if (Equals(_userAddrValue, value)) return;
                _userAddrValue = value;
                RaisePropertyChanged();
            }
        } private dtAddress _userAddrValue;
        public string secureCheckedTick
        {
            get => _secureCheckedTick;
            set
            {var changed = !string.Equals(_secureCheckedTick, value, StringComparison.Ordinal);
                _secureCheckedTick = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _secureCheckedTick;
        public string secureChecked02
        {
            get => _secureChecked02;
            set
            {var changed = !string.Equals(_secureChecked02, value, StringComparison.Ordinal);
                _secureChecked02 = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _secureChecked02;
        public string secureChecked03
        {
            get => _secureChecked03;
            set
            {
                var changed = !string.Equals(_secureChecked03, value, StringComparison.Ordinal);
                _secureChecked03 = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _secureChecked03;
        public string secureChecked04
        {
            get => _secureChecked04;
            set
            {
                var changed = !string.Equals(_secureChecked04, value, StringComparison.Ordinal);
                _secureChecked04 = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _secureChecked04;
        public string line
        {
            get => _line;
            set
            {
                var changed = !string.Equals(_line, value, StringComparison.Ordinal);
                _line = value;
                if (changed) RaisePropertyChanged();
            }
        } private string _line;
        /// <summary>
        /// The same response object the cart list comes from, so changes made to CartList items
        /// show up here too.
        /// </summary>
        public MyCart_Response secureCart
        {
            get => _secureCart;
            set
            {
                if (Equals(_secureCart, value)) return;
                _secureCart = value;
                RaisePropertyChanged();
            }
        } private MyCart_Response _secureCart;

        /// <summary>
        /// Builds the service and default labels only; nothing is fetched until a Load method or
        /// refreshCommand runs.
        /// </summary>
        public CheckoutPageViewModel(long ModId, long TableId, long BranchId)
        {
            _tableId = TableId;
            _modId = ModId;
            _branchId = BranchId;
            _service = new ShoppingCartService(_modId);
            LbTtlPrice = "SubTotal";

            TtlPrice = 0;
            LbPrice = "RM";
            LbShipping = "Shipping Fees";
            GST = "GST applied where applicable";
            btnConfirm = "Proceed to Pay";
            line = "product/line.png";
        }

        // commands
        Command _CancelSpinnerCommand;
        public Command CancelSpinnerCommand
        {
            get
            {
                // Clears IsBusy so a load whose response never comes no longer blocks later loads;
                // the handler already set stays in place and still applies data that arrives
                // later.
                return _CancelSpinnerCommand ??
                       (_CancelSpinnerCommand = new Command(() =>
                       {
                           IsBusy = false;
                       }));
            }
        }

        private void DeleteData(MyCart_Response model)
        {
        }

        CartItem _selecteditm;
        public CartItem SelectedItm
        {
            get => _selecteditm;
            set
            {
                if (Equals(_selecteditm, value)) return;
                _selecteditm = value;
                RaisePropertyChanged();
            }
        }

        bool _IsRefreshing;
        /// <summary>
        /// Set to true by refreshCommand and back to false when that command's response arrives.
        /// </summary>
        public bool IsRefreshing
        {
            get
            {
                return _IsRefreshing;
            }
            set
            {
                if (_IsRefreshing == value)
                    return;

                _IsRefreshing = value;
                RaisePropertyChanged("IsRefreshing");


            }
        }

        ObservableCollection<CartItem> _CartList;
        public ObservableCollection<CartItem> CartList
        {
            get => _CartList;
            set
            {
                if (Equals(_CartList, value)) return;
                _CartList = value;
                RaisePropertyChanged();
            }
        }

        public int Qty
        {
            get => _Qty;
            set
            {
                if (_Qty == value) return;
                _Qty = value;
                RaisePropertyChanged();
            }
        }

        int _Qty;
        public decimal Prce
        {
            get
            {
                return _Price;
            }
            set
            {
                if (Equals(_Price, value)) return;
                _Price = value;
                RaisePropertyChanged();
            }
        }
        decimal _Price;

        public decimal Prce2
        {
            get => _Price2;
            set
            {
                if (Equals(_Price2, value)) return;
                _Price2 = value;
                RaisePropertyChanged();
            }
        }
        decimal _Price2;

        private decimal _singlePrice;
        public decimal TtPrice
        {
            get => _singlePrice;
            set
            {
                if (Equals(_singlePrice, value)) return;
                _singlePrice = value;
                RaisePropertyChanged();
            }
        }

        decimal _TtlCartPrice;
        /// <summary>
        /// Sum of Qty times (Price plus XTraCharges) over all items, rebuilt from zero by each
        /// setData call.
        /// </summary>
        public decimal TtlCartPrice
        {
            get => _TtlCartPrice;
            set
            {
                if (Equals(_TtlCartPrice, value)) return;
                _TtlCartPrice = value;
                RaisePropertyChanged();
            }
        }

        string _SelectedOption;
        public string SelectedOption
        {
            get => _SelectedOption;
            set
            {
                var changed = !string.Equals(_SelectedOption, value, StringComparison.Ordinal);
                _SelectedOption = value;
                if (changed) RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Returns false without loading when another load is busy; true only means the request was
        /// issued, because the data is applied later in the handler.
        /// </summary>
        public async Task<bool> LoadAsyncCartList()
        {
            string CACHE_PAGEKEY = "CartList_" + _modId;

            if (IsBusy == true)
                return false;

            IsBusy = true;

            CacheSystem cache = CacheSystem.Current;
            string api__url = _service.getCartListEndPoint(_modId);
            // The handler is assigned rather than added, so it serves whichever load set it last;
            // the key check drops data meant for other keys.
            cache.OnDataArrived = delegate(string pageKey, string strData, bool IsFromCache) {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                // IsBusy is cleared before parsing, so a failed or non-success response still
                // frees the view model, while the previous cart stays on screen.
                IsBusy = false;

                var model = JsonConvert.DeserializeObject<MyCart_Response>(strData);
                if (model != null && model.status == enum_Status.Success)
                {
                    setData(model);
                }
            };

            await cache.LoadAsync2(CACHE_PAGEKEY, api__url, false);

            return true;
        }
        /// <summary>
        /// For an item with Price 10, XTraCharges 2 and Qty 3, the item's TtPrice becomes 12 and 36
        /// is added to TtlCartPrice.
        /// </summary>
        private void setData(MyCart_Response model)
        {
            // Resetting first makes a reload sum from scratch instead of adding to the last total.
            TtlCartPrice = 0;

            secureCart = model;
            // This is not a copy. CartList and model.Items are the same collection, so the edits
            // below also change secureCart.Items.
            CartList = model.Items;
            tempsav = new string[CartList.Count];

            // The raw text must be copied before the next loop, which overwrites SelectedOptions
            // on the same item objects.
            for (int ctr = 0; ctr < CartList.Count; ctr++)
            {
                tempsav[ctr] = model.Items[ctr].SelectedOptions;
            }   
            for (int ctr = 0; ctr < CartList.Count; ctr++)
            {
                CartList[ctr].SelectedOptions = ChgOptTexted(model.Items[ctr].SelectedOptions);
                CartList[ctr].TtPrice = model.Items[ctr].ProdInfo.Price + model.Items[ctr].ProdInfo.XTraCharges;
                TtlCartPrice = model.Items[ctr].Qty * CartList[ctr].TtPrice + TtlCartPrice;
            }
            // Reruns the tax math with the last payment info, so the cart and payment info can
            // arrive in either order and the totals still match.
            if (_paymentInfo != null)
            {
                setData2(_paymentInfo);
            }

        }

        /// <summary>
        /// Turns option text into display text in three passes: drop the text around each '.' up to
        /// its ':', turn each '^' into " + ", then remove every '|'.
        /// </summary>
        public string ChgOptTexted(string selopt)
        {
            // Only the empty string returns early; a null argument goes on to IndexOf, which
            // throws.
            if (selopt=="")
            {
                return "";
            }
            string newopt = selopt;
            int p = 0;
            int c = 0;
            int l = 0;
            int j = 0;

            // Trace for "ab.x:y": '.' is at 2 so p is 1, ':' is at 4 so c is 3 and l is 2.
            // Remove(1, 4) gives "ay", Insert gives "a +y", and the next search finds no '.' and
            // ends the loop.
            while (p != -2 && c != -2)
            {
                // Each pass replaces the span from the character before a '.' through the next ':'
                // with " +". The next search starts at c + 1 - l, which equals p + 1, the start of
                // the inserted " +". The loop stops once no '.', or no ':' after it, is found,
                // because IndexOf's -1 minus 1 gives -2.
                p = newopt.IndexOf('.', c + 1 - l) - 1;
                // If a '.' has no ':' after it, c becomes -2 and the loop ends, leaving that '.'
                // and the text after it as they are.
                c = p == -2 ? -2 : newopt.IndexOf(':', p + 1) - 1;
                l = c - p;

                if (p >= 0 && c >= 0)
                {
                    // The length l + 2 runs from the character before the '.' through the ':'
                    // itself.
                    newopt = newopt.Remove(p, l + 2).Insert(p, " +");
                }
                else
                {
                    // Steps past a '.' at index 0, which has no character before it.
                    l--;
                }

            }
            // Each search starts one past the last match, and at index 1 on the first pass, so
            // "a^b" becomes "a + b" while a '^' at index 0 is left in place.
            while ((j = newopt.IndexOf('^', j + 1)) != -1)
            {
                if (j >= 0)
                {
                    newopt = newopt.Remove(j, 1).Insert(j, " + ");
                }
            }

            newopt = newopt.Replace("|", string.Empty);

            return   newopt ;
        }

        decimal _ShippingFee;
        /// <summary>
        /// Set by setData3 and read by setData2, which adds it to the cart total before taxes.
        /// </summary>
        public decimal ShippingFee
        {
            get => _ShippingFee;
            set
            {
                if (Equals(_ShippingFee, value)) return;
                _ShippingFee = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Same flow as LoadAsyncCartList, but a successful response goes to setData2 and is kept
        /// in _paymentInfo.
        /// </summary>
        public async Task<bool> LoadAsyncPaymentInfo()
        {
            string CACHE_PAGEKEY = "PaymentInfo_" + _modId;

            if (IsBusy == true)
                return false;

            IsBusy = true;

            CacheSystem cache = CacheSystem.Current;
            string api__url = _service.getPaymentInfoEndPoint(_modId);
            cache.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;
                IsBusy = false;
                var model = JsonConvert.DeserializeObject<PaymentInfo_Response>(strData);

                if (model != null && model.status == enum_Status.Success)
                {
                    setData2(model);
                }
            };

           await cache.LoadAsync2(CACHE_PAGEKEY, api__url, false);
           
            return true;
        }
        /// <summary>
        /// The delivery fee, loaded before the payment info so that the totals include it.
        /// </summary>
        public async Task LoadAsyncShipmentInfo()
        {
            string CACHE_PAGEKEY = "ShipmentInfo_" + _modId;
            if (IsBusy == true)
                return;
            IsBusy = true;
            CacheSystem cache = CacheSystem.Current;
            cache.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;
                IsBusy = false;
                var model = JsonConvert.DeserializeObject<ShipmentInfo_Response>(strData);
                if (model != null && model.status == enum_Status.Success)
                    setData3(model);
            };
            // setData3 only stores the fee and does not rerun setData2, so a fee that arrives
            // after the payment info stays out of Prce until setData2 runs again.
            await cache.LoadAsync2(CACHE_PAGEKEY, _service.getShipmentInfoEndPoint(), false);
        }

        /// <summary>
        /// Last successful payment info, kept so that setData can recompute the taxes when the cart
        /// changes.
        /// </summary>
        private PaymentInfo_Response _paymentInfo;
        private void setData3(ShipmentInfo_Response model)
        {
            ShippingFee = model.Fees;
        }

        /// <summary>
        /// Applies the second tax first, to shipping plus cart, giving Prce2. It then applies the
        /// first tax to Prce2, giving Prce, with final_ttl2 and final_ttl holding the two tax
        /// amounts.
        /// </summary>
        private void setData2(PaymentInfo_Response model)
        {
            _paymentInfo = model;
            Currency = model.Currency;
            // Reset so branches that compute no tax leave the tax amounts at 0 rather than a stale
            // value.
            final_ttl2 = 0;
            final_ttl = 0;

            if (model.Tax2Nm != null)
            {
                if (model.Tax2Type == enum_GSTType.Inclusive)
                {
                    //If GST is included already by the price.
                    TaxNm2 = model.Tax2Nm;
                    // Only a whole-number rate is copied, with its scale dropped, so 6.00 shows as
                    // 6; a rate like 6.5 leaves TaxRate2 at its earlier value.
                    if (model.Tax2Rate % 1 == 0)
                    {
                        TaxRate2 = Math.Truncate(model.Tax2Rate);
                    }
                    TaxType2 = "Incl.";
                    // Takes the tax out of a price that already holds it, using the cart only: a
                    // cart of 106 at rate 6 gives 106 / 1.06 * 0.06 = 6.
                    decimal tax = TtlCartPrice / (1 + (model.Tax2Rate / 100)) * (model.Tax2Rate / 100);
                    // An inclusive tax adds nothing, so Prce2 is just shipping plus cart.
                    Prce2 = ShippingFee + TtlCartPrice;
                    final_ttl2 = tax;
                }
                else if (model.Tax2Type == enum_GSTType.Exclusive)
                {
                    if (model.Tax2Rate == 0)
                    {
                        Tax2Visible = false;
                    }
                    TaxNm2 = model.Tax2Nm;
                    if (model.Tax2Rate % 1 == 0)
                    {
                        TaxRate2 = Math.Truncate(model.Tax2Rate);
                    }
                    TaxType2 = "Excl.";
                    // Shipping is taxed too: a fee of 10 and a cart of 90 at rate 6 give 6, and
                    // Prce2 becomes 106.
                    final_ttl2 = (ShippingFee + TtlCartPrice) * (model.Tax2Rate / 100);
                    Prce2 = ShippingFee + TtlCartPrice + final_ttl2;
                }
                else if(model.Tax2Type == enum_GSTType.NotApplicable)
                {
                    TaxNm2 = "";
                    Prce2 = ShippingFee + TtlCartPrice;
                    Tax2Visible = false;
                }
            }
            else
            {
                // With no second tax name, Prce2 is shipping plus cart and Tax2Visible keeps its
                // current value.
                TaxNm2 = "";
                Prce2 = ShippingFee + TtlCartPrice;
            }
            
            if (model.TaxNm != null)
            {

                if (model.TaxType == enum_GSTType.Inclusive)
                {
                    //If GST is included already by the price.
                    TaxNm = model.TaxNm;
                    if (model.TaxRate % 1 == 0)
                    {
                        TaxRate = Math.Truncate(model.TaxRate);
                    }
                    TaxType = "Incl.";
                    // This uses the TaxRate property, which is set above only for whole-number
                    // rates, rather than model.TaxRate.
                    decimal tax = TtlCartPrice / (1 + (TaxRate / 100)) * (TaxRate / 100);
                    // Uses Prce2, which includes Tax2 only when Tax2 was exclusive.
                    Prce = Prce2;
                    final_ttl = tax;
                }
                else if (model.TaxType == enum_GSTType.Exclusive)
                {
                    if (model.TaxRate == 0)
                    {
                        TaxVisible = false;
                    }
                    TaxNm = model.TaxNm;
                     if (model.TaxRate % 1 == 0)
                     {
                        TaxRate = Math.Truncate(model.TaxRate);
                     }
                    TaxType = "Excl.";
                    // Taxes Prce2, which already includes an exclusive second tax: with Prce2 at
                    // 106 and rate 10, final_ttl is 10.6 and Prce is 116.6.
                    final_ttl = Prce2 * (model.TaxRate / 100);
                    Prce = Prce2 + final_ttl;
                }
                else if (model.TaxType == enum_GSTType.NotApplicable)
                {
                    TaxNm = "";
                    Prce = Prce2;
                    TaxVisible = false;
                }
               
            }
            else
            {
                // Hides both tax lines, even if a second tax was computed above; Prce still
                // includes any exclusive second tax through Prce2.
                TaxVisible = false;
                Tax2Visible = false;
                TaxNm = "";
                Prce = Prce2;
            }

        }
        public string Currency
        {
            get => _Currency;
            set { var changed = !string.Equals(_Currency, value, StringComparison.Ordinal);
                _Currency = value;
                if (changed) RaisePropertyChanged();
            }
        }
        string _Currency;

        public string TaxNm
        {
            get => _TaxNm;
            set
            {
                var changed = !string.Equals(_TaxNm, value, StringComparison.Ordinal);
                _TaxNm = value;
                if (changed) RaisePropertyChanged();
            }
        }
        string _TaxNm;

        public decimal TaxRate
        {
            get => _TaxRate;
            set
            {
                if (Equals(_TaxRate, value)) return;
                _TaxRate = value;
                RaisePropertyChanged();
            }
        }
        decimal _TaxRate;

        public string TaxType
        {
            get => _TaxType;
            set { var changed = !string.Equals(_TaxType, value, StringComparison.Ordinal);
                _TaxType = value;
                if (changed) RaisePropertyChanged();
            }
        }
        string _TaxType;


        public string TaxNm2
        {
            get => _TaxNm2;
            set { var changed = !string.Equals(_TaxNm2, value, StringComparison.Ordinal);
                _TaxNm2 = value;
                if (changed) RaisePropertyChanged();
            }
        }
        string _TaxNm2;

        public decimal TaxRate2
        {
            get => _TaxRate2;
            set {
                if (Equals(_TaxRate2, value)) return;
                _TaxRate2 = value;
                RaisePropertyChanged();
            }
        }
        decimal _TaxRate2;

        public string TaxType2
        {
            get => _TaxType2;
            set { var changed = !string.Equals(_TaxType2, value, StringComparison.Ordinal);
                _TaxType2 = value;
                if (changed) RaisePropertyChanged();
            }
        }
        string _TaxType2;


        //pull refresh
        public Command refreshCommand
        {

            get
            {
                // Returns a new Command on each get, with the same load flow as LoadAsyncCartList
                // plus the IsRefreshing indicator.
                return new Command(async () =>
                 {
                     string CACHE_PAGEKEY = "CartList_" + _modId;

                     if (IsBusy == true)
                         return;

                     IsBusy = true;
                     IsRefreshing = true;

                     CacheSystem cache = CacheSystem.Current;
                     string api__url = _service.getCartListEndPoint(_modId);
                     cache.OnDataArrived = delegate (string pageKey, string strData, bool IsFromCache)
                     {
                         if (pageKey != CACHE_PAGEKEY)
                             return;

                         IsBusy = false;

                         var model = JsonConvert.DeserializeObject<MyCart_Response>(strData);
                         if (model != null && model.status == enum_Status.Success)
                         {
                             setData(model);
                         }

                         // Cleared after any response for this key, whether or not its status is
                         // Success.
                         IsRefreshing = false;
                     };

                    await cache.LoadAsync2(CACHE_PAGEKEY, api__url, false);
                 });
            }
        }

        Command _refreshCommand;
        Command _Go2Payment;

        public Command Go2Payment
        {
            get
            {
                return _Go2Payment ??
                (_Go2Payment = new Command(async () =>
                {

                    // Does nothing until a cart has loaded, because both values are set only by
                    // setData.
                    if (secureCart == null || tempsav == null)
                        return;
                    //Change orginal selection option 
                    for (int ctr = 0; ctr < secureCart.Items.Count; ctr++)
                    {
                        // Puts the raw option text back on the shared item objects, so CartList
                        // shows the raw text from here on. The indexes match because tempsav was
                        // sized and filled from the same list.
                        secureCart.Items[ctr].SelectedOptions = tempsav[ctr];
                    }
                    // Passes Prce, the total after shipping and both taxes.
                    PaymentPage pg = new PaymentPage(_modId, Prce, _tableId, _branchId);
                    pg.LoadData(secureCart);

                    await Navigation.PushAsync(pg);
                }));
            }
        }

    }
}
