/*
 * Holds the state and commands behind the supplier order page, plus two ListView subclasses with a
 * bindable AllowsSelection flag. LoadAsync fetches page one of pending orders through the shared
 * CacheSystem, cleans each order's option text with ChgOptText and hands the result to setData.
 * setData sorts the orders by date, counts the pending ones and plays a sound when the newest
 * order changes. The status and cancel actions each install their own OnDataArrived callback,
 * filtered by a page key, and reload the list on success. All of these requests share IsBusy, so a
 * new one is dropped while another is pending.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using System.Linq;
using System.Collections.ObjectModel;
using System.Net.Http;
using Newtonsoft.Json;
using System.Threading.Tasks;

using Translation.Forms;
using Platform.Forms;

namespace TabbedApp
{
    /// <summary>
    /// ListView with an AllowsSelection flag that defaults to true; the setter skips unchanged
    /// values, otherwise it stores the value and raises a change notification.
    /// </summary>
    public class myListView : ListView
    {
        public static readonly BindableProperty AllowsSelectionProperty =
        BindableProperty.Create("AllowsSelection", typeof(bool), typeof(myListView), true, BindingMode.OneWay);

        public bool AllowsSelection
        {
            get { return (bool)GetValue(AllowsSelectionProperty); }
            set
            {
                if (this.AllowsSelection == value)
                    return;

                SetValue(AllowsSelectionProperty, value);
                base.OnPropertyChanged("AllowsSelection");

            }
        }

    }

    /// <summary>
    /// Copy of myListView's AllowsSelection flag on a second ListView type.
    /// </summary>
    public class myListView02 : ListView
    {
        public static readonly BindableProperty AllowsSelectionProperty =
        BindableProperty.Create("AllowsSelection", typeof(bool), typeof(myListView), true, BindingMode.OneWay);

        public bool AllowsSelection
        {
            get { return (bool)GetValue(AllowsSelectionProperty); }
            set
            {
                if (this.AllowsSelection == value)
                    return;

                SetValue(AllowsSelectionProperty, value);
                base.OnPropertyChanged("AllowsSelection");

            }
        }

    }

    /// <summary>
    /// View model for SupplierPage; the page polls LoadAsync and calls the commands from row
    /// buttons and menu items.
    /// </summary>
    public class SupplierPageViewModel: BaseViewModel
    {
        long _modId;
        INavigation _navigation;
        TableOrderService _service;
        long _branchId;
        long _deptId;
        /// <summary>
        /// _id and _status hold the order id and target status for the update request being built;
        /// ConfirmPending2Progress and ConfirmDone set them just before reading them.
        /// </summary>
        long _id;
        public bool sound;
        enum_TableOrderStatus _status;
        /// <summary>
        /// Last order of the previous sorted list, used by setData to notice a new newest order.
        /// </summary>
        PendingOrder compareOldLastItem;


        string receiptIcon;
        string imgPrint;
        string emptyImg;
        string emptyTi;
        string emptyMsg;

        public PendingOrder CompareOldLastItem
        {

            get { return compareOldLastItem; }
            set
            {
                if (object.Equals(compareOldLastItem, value))
                    return;
                compareOldLastItem = value;
                RaisePropertyChanged("CompareOldLastItem");
                
                
                
            }
        }
        public string ReceiptIcon
        {
            get { return receiptIcon; }
            set
            {
                if (string.Equals(receiptIcon, value, StringComparison.Ordinal))
                    return;
                receiptIcon = value;
                RaisePropertyChanged("ReceiptIcon");
            }
        }

        public  string ImgPrint
        {
            get { return imgPrint; }
            set
            {
                if (string.Equals(imgPrint, value, StringComparison.Ordinal))
                    return;
                imgPrint = value;
                RaisePropertyChanged("ImgPrint");
            }
        }

        /// <summary>
        /// Returns a new collection ordered by DT ascending, so the last item is the latest order;
        /// OrderBy is stable, so equal dates keep the server's order. Because the instance is new,
        /// the pendingOrderList setter raises its change on every load.
        /// </summary>
        public ObservableCollection<PendingOrder> _SortByDateList(ObservableCollection<PendingOrder> unsortedOrders)
        {
            return new ObservableCollection<PendingOrder>(unsortedOrders.OrderBy(x => x.DT).ToList<PendingOrder>());

        }

        public string EmptyImg
        {
            get { return emptyImg; }
            set
            {
                if (string.Equals(emptyImg, value, StringComparison.Ordinal))
                    return;
                emptyImg = value;
                RaisePropertyChanged("EmptyImg");
            }
        }
        public string EmptyTi
        {
            get { return emptyTi; }
            set
            {
                if (string.Equals(emptyTi, value, StringComparison.Ordinal))
                    return;
                emptyTi = value;
                RaisePropertyChanged("EmptyTi");
            }
        }
        public string EmptyMsg
        {
            get { return emptyMsg; }
            set
            {
                if (string.Equals(emptyMsg, value, StringComparison.Ordinal))
                    return;
                emptyMsg = value;
                RaisePropertyChanged("EmptyMsg");
            }
        }

        /// <summary>
        /// Paging state: LoadAsync resets the page to 1 and always asks for 40 orders, and setData
        /// stores the server's next-page flag.
        /// </summary>
        int _CurrentPage = 1;
        int _pageSize = 40;
        bool _IsNextAvailable = true;
        bool wasEmpty = true;
        
        /// <summary>
        /// Sets the fixed image paths and the empty-list title and creates a TableOrderService for
        /// the module; no data is loaded until LoadAsync runs.
        /// </summary>
        public SupplierPageViewModel(INavigation navi, long ModId, long BranchId, long DeptId )
        {
            ImgPrint = "TableOrder/printOrdImg.png";
            _navigation = navi;
            _modId = ModId;
            _service = new TableOrderService(_modId);
            _branchId = BranchId;
            _deptId = DeptId;
            this.ReceiptIcon = "TableOrder/receipt.png";
            IAudioPlayerService player = DependencyService.Get<IAudioPlayerService>();
              
            EmptyImg = "TableOrder/noOrder.png";
            EmptyTi = "Temporarily, no order";


        }

        /// <summary>
        /// Page background: #f4f4f4 while orders are listed and #fefefe when the list is empty,
        /// switched in LoadAsync.
        /// </summary>
        string _backColor = "#f4f4f4";

        public String backColor
        {
            get { return _backColor; }
            set
            {
                if (string.Equals(_backColor, value, StringComparison.Ordinal))
                    return;
                _backColor = value;
                RaisePropertyChanged("backColor");
            }
        }

        /// <summary>
        /// Requests page one of pending orders. The busy check drops a call made while any request
        /// of this view model is pending, which keeps the page's ten-second polling from stacking
        /// requests. The result arrives through CacheSystem.OnDataArrived, a single slot that other
        /// methods also replace, hence the page-key filter in the callback.
        /// </summary>
        public async void LoadAsync()
        {
            string CACHE_PAGEKEY = "GetPendingOrder_" + _modId;
            if (IsBusy == true) return;
            this.IsBusy = true;
            try
            {
                CacheSystem cacheSystem = CacheSystem.Current;
                String strEndPoint = _service.getPendingOrderEndPoint(_modId, _branchId, _deptId, 1, _pageSize);
                // IsBusy is cleared as soon as data arrives, before processing, and again in the
                // finally block after LoadAsync2 finishes.
                cacheSystem.OnDataArrived = (string pageKey, String strData, bool IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return; //this is not the callback i'm looking for
                    this.IsBusy = false;
                    GetPendingOrder_Response response = JsonConvert.DeserializeObject<GetPendingOrder_Response>(strData);
                    if (response != null && response.status == enum_Status.Success)
                    {
                        // An empty list switches the view to the empty-record image and a lighter
                        // background; any orders bring the list back.
                        if (response.Orders.Count == 0)
                        {   ShowEmptyRecord = true;                
                            ShowListView = false;
                            backColor = "#fefefe";
                        }
                        else
                        {
                            ShowListView = true;
                            ShowEmptyRecord = false;
                            backColor = "#f4f4f4";
                        }
                        for (int i = 0; i < response.Orders.Count; i++)
                        {    
                            if (response.Orders[i].Opts != null)
                            {

                                // Strips every '|' from the options before ChgOptText rewrites the
                                // '.' to ':' segments.
                                foreach (char item in new[] { '|' })
                                {
                                    response.Orders[i].Opts = response.Orders[i].Opts.Replace(item.ToString(), string.Empty);
                                }
                                response.Orders[i].Opts = ChgOptText(response.Orders[i].Opts);
                            }
                        }
                        setData(response);
                    }
                };
                this._IsNextAvailable = true;
                this._CurrentPage = 1;
                await cacheSystem.LoadAsync2(CACHE_PAGEKEY, strEndPoint, false);

            }
            finally
            {
                this.IsBusy = false;
            }
        }
        

        /// <summary>
        /// Replaces the list with the sorted orders and counts those still Pending; billCount comes
        /// from the response. The sound plays when the first non-empty list arrives (no previous
        /// last item) or when the latest order's Id differs from the remembered one. For example, a
        /// previous last Id of 7 and a new last Id of 9 plays it, while the same last Id of 7 stays
        /// silent. An empty response skips this block, so the remembered item survives until orders
        /// return. Any exception here is swallowed.
        /// </summary>
        public async void setData(GetPendingOrder_Response data)
        {
            BaseUrl = data.BaseUrl;
            pendingCount = 0;
            pendingOrderList = _SortByDateList(data.Orders);
            _IsNextAvailable = data.NxtPg;
            billCount = data.Orders.Count;

            try
            {
                if (pendingOrderList.Count > 0)
                {
                   
                    for (int i = 0; i < pendingOrderList.Count; i++)
                    {
                        if (pendingOrderList[i].Status == enum_TableOrderStatus.Pending)
                        {
                            pendingCount = pendingCount + 1;
                        }
                    }

                    if (pendingOrderList.Count > 0)
                    {
                        wasEmpty = false;
                    }
                    else if (pendingOrderList.Count == 0)
                    {
                        wasEmpty = true;
                    }             
                
                    if (CompareOldLastItem == null && !wasEmpty)
                    {
                        DependencyService.Get<IAudioPlayerService>().Play("Ding.mp3");
                    }
                    if (CompareOldLastItem != null && !object.Equals(pendingOrderList[pendingOrderList.Count - 1].Id, CompareOldLastItem.Id))
                    {
                        DependencyService.Get<IAudioPlayerService>().Play("Ding.mp3");  
                    }


                    // Remembered for the next poll's comparison.
                    CompareOldLastItem = pendingOrderList[pendingOrderList.Count - 1];
                }
            }
            catch { }

           
        }
        
        /// <summary>
        /// Rewrites option text. The first loop finds each '.', then the next ':' after it, and
        /// replaces the span from the character before the '.' through the ':' with " + ". Tracing
        /// "a.b:c.d:", the first pass gives " + c.d:", the second gives " +  + ", and the third
        /// finds no '.' and ends. The loop also ends when a '.' has no later ':'. The second loop
        /// then replaces each '^' found after index 0 with " + ".
        /// </summary>
        public string ChgOptText(string selopt)
        {
            string temp = selopt;

            int IndOpen = 0;
            int IndClose = 0;
            int Counts2 = 0;
            int IndPos = 0;
            while (IndOpen != -2 && IndClose != -2)
            {
                // The search restarts at IndClose + 1 - Counts2, which equals IndOpen + 1, just
                // inside the " + " inserted on the previous pass.
                IndOpen = temp.IndexOf('.', IndClose + 1 - Counts2) - 1;
                IndClose = IndOpen == -2 ? -2 : temp.IndexOf(':', IndOpen + 1) - 1;
                Counts2 = IndClose - IndOpen;

                if (IndOpen >= 0 && IndClose >= 0)
                {
                    // Remove takes Counts2 + 2 characters: the one before the '.', the '.', the
                    // text between, and the ':'.
                    temp = temp.Remove(IndOpen, Counts2 + 2)
                    .Insert(IndOpen, " + ");
                }
                else
                {
                    // Steps past a '.' at index 0, which has no character before it.
                    Counts2--;
                }
            }
            while (IndPos != -1)
            {
                IndPos = temp.IndexOf('^', IndPos + 1);

                if (IndPos >= 0)
                {
                    temp = temp.Remove(IndPos, 1).Insert(IndPos, " + ");
                }
            }

            return temp;
        }

        ObservableCollection<PendingOrder> _pendingOrderList;
        public ObservableCollection<PendingOrder> pendingOrderList
        {
            get { return _pendingOrderList; }
            set
            {
                if (object.Equals(_pendingOrderList, value))
                    return;
                _pendingOrderList = value;
                RaisePropertyChanged("pendingOrderList");
            }
        }
        int _pendingCount;
        public int pendingCount
        {
            get { return _pendingCount; }
            set
            {
                if (_pendingCount == value)
                    return;
                _pendingCount = value;
                RaisePropertyChanged("pendingCount");
            }
        }

        int _billCount;
        public int billCount
        {
            get { return _billCount; }
            set
            {
                if (_billCount == value)
                    return;
                _billCount = value;
                RaisePropertyChanged("billCount");
            }
        }

        /// <summary>
        /// Marks the order InProgress locally, then asks the server to store that status. The local
        /// change happens before the busy check, so it stays even when the request is skipped. On
        /// success the list is reloaded. The returned value is always 0.
        /// </summary>
        public async Task<int> ConfirmPending2Progress(PendingOrder model)
        {
            model.Status = enum_TableOrderStatus.InProgress;
            _status = model.Status;
            _id = model.Id;
           


            string CACHE_PAGEKEY = "InProgress_" + _modId;
            if (IsBusy == true) return 0;
            this.IsBusy = true;
            try
            {
                CacheSystem cacheSystem = CacheSystem.Current;
                String strEndPoint = _service.getUpdateStatusEndPoint(_modId, _id, _status);
                cacheSystem.OnDataArrived = (string pageKey, String strData, bool IsFromCache) =>
                {
                    
                    if (pageKey != CACHE_PAGEKEY)
                        return; //this is not the callback i'm looking for
                    // Clearing IsBusy here lets the LoadAsync triggered below pass its busy check.
                    this.IsBusy = false;
                    BaseServerResponse response = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                    if (response != null && response.status == enum_Status.Success)
                    {

                        LoadAsync();
                    }
                };


                await cacheSystem.LoadAsync2(CACHE_PAGEKEY, strEndPoint, false);
            }
            finally
            {
                this.IsBusy = false;
            }
         

            return 0;
        }

        /// <summary>
        /// Created once on first read and cached. Only a Pending order gets the confirmation
        /// prompt. Either accepted result, -2 or 1, moves it to InProgress, and any other result
        /// does nothing. An order in any other status only gets a message.
        /// </summary>
        Command<PendingOrder> _pendingClicked;
        public Command<PendingOrder> pendingClicked
        {

            get
            {
                return _pendingClicked ?? (_pendingClicked = new Command<PendingOrder>(async (model) =>
                {
                    if (model.Status == enum_TableOrderStatus.Pending)
                    {
                        var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Confirm handle the order?".t(), "", "NO".t(), "YES".t());
                        switch (result)
                        {
                            case -2:
                                // the result is 2nd button
                                await ConfirmPending2Progress(model);
                                break;
                            case 1:
                                // the result is 1st button
                                await ConfirmPending2Progress(model);
                                break;
                        }
                    }
                    else
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("In Progress".t(), 
                        "Order has been taken, please handle another order".t(), "OK".t());
                    }
                }));
            }
        }

        /// <summary>
        /// Asks before printing; here -2 does nothing and only 1 prints. The slip is an HTML page
        /// built from the order's table name, date, quantity, name and options, each escaped with
        /// HtmlText. It is shown in a WebView that the IGlobalFunc service prints.
        /// </summary>
        Command<PendingOrder> _printOrder;
        public Command<PendingOrder> printOrder
        {
            get
            {
                return _printOrder ?? (_printOrder = new Command<PendingOrder>(async (model) =>
                {
                    var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Would you like to print this order".t(),"","No".t(),"Yes".t());
                    switch (result)
                    {
                        case -2:
                            break;
                        case 1:
                            var webview = new WebView();
                            var source = new HtmlWebViewSource();
                    
                            var html = "<html><head>* ORDER SLIP *</head><body><br><font size=\"8\">TABLE#:" + HtmlText(model.TblNm) 
                            + "</font></br>" + HtmlText(model.DT) 
                            + "<br></br><div>===============================</div>"
                            + "<table ><tr ><th align=\"top\" rowspan=2 ><font size=\"7\">" + HtmlText(model.Qty) 
                            + "</font></th><td style=\"padding: 5px 5px 3px 10px;\"align =\"left\"><font size=\"5\">" + HtmlText(model.Nm)
                            + "</font></th></tr><tr><td style=\"padding: 5px 5px 3px 10px;\"align=\"left\"><font size=\"5\">" + HtmlText(model.Opts)
                            + "</font></th></tr></table><div>===============================</div>\n<br>\n" 
                            + "<font size=\"8\">TABLE#:" + HtmlText(model.TblNm) + "</font></body></html>";

                            source.Html = html;
                            webview.Source = source;
                            DependencyService.Get<IGlobalFunc>().Print(webview);
                            break;
                    }
                }));
            }
        }

        /// <summary>
        /// Converts the value to text, with null giving an empty string, and escapes the five
        /// HTML-special characters. '&amp;' is replaced first so the entities added afterwards
        /// aren't escaped again; "a&lt;b" becomes "a&amp;lt;b".
        /// </summary>
        private static string HtmlText(object value)
        {
            string text = value == null ? string.Empty : value.ToString();
            if (text == null) return string.Empty;
            return text.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;")
                .Replace("\"", "&quot;").Replace("'", "&#39;");
        }

        /// <summary>
        /// Works like ConfirmPending2Progress but sends Completed and leaves the model object
        /// untouched, so the list changes only through the reload on success. Always returns 0.
        /// </summary>
        public async Task<int> ConfirmDone(PendingOrder model)
        {
            _status = enum_TableOrderStatus.Completed;
            _id = model.Id;
            string CACHE_PAGEKEY = "Done_" + _modId;
            if (IsBusy == true) return 0;
            this.IsBusy = true;
            try
            {
                CacheSystem cacheSystem = CacheSystem.Current;
                String strEndPoint = _service.getUpdateStatusEndPoint(_modId, _id, _status);
                cacheSystem.OnDataArrived = (string pageKey, String strData, bool IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return; //this is not the callback i'm looking for
                    this.IsBusy = false;
                    BaseServerResponse response = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                    if (response != null && response.status == enum_Status.Success)
                    {
                        LoadAsync();
                    }
                };


                await cacheSystem.LoadAsync2(CACHE_PAGEKEY, strEndPoint, false);
            }
            finally
            {
                this.IsBusy = false;
            }
           
            return 0;
        }

        /// <summary>
        /// Both accepted prompt results, -2 and 1, call ConfirmDone; any other result does nothing.
        /// </summary>
        Command<PendingOrder> _doneClicked;
        public Command<PendingOrder> doneClicked
        {

            get
            {
                return _doneClicked ?? (_doneClicked = new Command<PendingOrder>(async (model) =>
                {
                    var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Confirm done the cooking?".t(), "", "NO".t(), "YES".t());
                    switch (result)
                    {
                        case -2:
                            // the result is 2nd button
                            await ConfirmDone(model);
                            break;
                        case 1:
                            // the result is 1st button
                            await ConfirmDone(model);
                            break;
                    }
                }));
            }
        }
        Command _NextCommand;
        /// <summary>
        /// Opens the receipt listing for this module and branch; the command parameter is ignored.
        /// </summary>
        public Command NextCommand
        {

            get
            {
                    return _NextCommand ?? (_NextCommand = new Command(async (model) =>
                    {
                        ReceiptListingPage newContentPage = new ReceiptListingPage(_modId, _branchId);
                        await _navigation.PushAsync(newContentPage);
                    }));
            }
        }
        PendingOrder _SelectedItem;
        /// <summary>
        /// Keeps the list from holding a selection. Assigning an item stores it, then the nested
        /// assignment of null stores null and returns. The outer call then raises the change, so
        /// the bound list sees null.
        /// </summary>
        public PendingOrder SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (object.Equals(_SelectedItem, value))
                    return;

                _SelectedItem = value;


                if (_SelectedItem == null)
                {
                    return; //de-select
                }

                SelectedItem = null;
                RaisePropertyChanged("SelectedItem");

            }
        }

        /// <summary>
        /// After confirmation (-2 or 1), sends a cancel request for the order through the
        /// CacheSystem under the CancelOrder_ key. On success it shows the server's message,
        /// downloads the HTML at the response's ReceiptUrl with a new HttpClient and prints it with
        /// a preview. A call made while IsBusy is set returns without a request.
        /// </summary>
        Command<PendingOrder> _DeleteItem;
        public Command<PendingOrder> DeleteItem
        {
            get
            {
                return _DeleteItem ?? (_DeleteItem = new Command<PendingOrder>(async (model) =>
                {
                    var result = await DependencyService.Get<IGlobalFunc>().ShowAlert("Confirm cancel the order?".t(), "", "NO".t(), "YES".t());
                    switch (result)
                    {
                        case -2:
                        case 1:
                            string CACHE_PAGEKEY = "CancelOrder_" + this._modId;
                            if (IsBusy == true) return;
                            this.IsBusy = true;
                            try
                            {
                                CacheSystem cacheSystem = CacheSystem.Current;
                                String strEndPoint = _service.cancelOrderEndPoint(_modId, model.Id);
                                cacheSystem.OnDataArrived = async (string pageKey, String strData, bool IsFromCache) =>
                                {
                                    if (pageKey != CACHE_PAGEKEY)
                                        return; //this is not the callback i'm looking for
                                    this.IsBusy = false;
                                    ProductCancellation_Response response = Newtonsoft.Json.JsonConvert.DeserializeObject<ProductCancellation_Response>(strData);
                                    if (response != null && response.status == enum_Status.Success)
                                    {
                                        DependencyService.Get<IGlobalFunc>().DisplayMessage("", response.SuccessMessage, "OK".t());
                                        var webview = new WebView();
                                        string theResult = await new HttpClient().GetStringAsync(new Uri(response.ReceiptUrl));
                                        var source = new HtmlWebViewSource();
                                        source.Html = theResult;
                                        webview.Source = source;
                                        DependencyService.Get<IGlobalFunc>().PrintwPreview(webview);

                                    }
                                };


                                await cacheSystem.LoadAsync2(CACHE_PAGEKEY, strEndPoint, false);
                            }
                            finally
                            {
                                IsBusy = false;
                            }
                            break;
                    }
                }));
            }
        }
        string _ReceiptUrl;
        public string ReceiptUrl
        {
            get { return _ReceiptUrl; }
            set
            {
                if (string.Equals(_ReceiptUrl, value, StringComparison.Ordinal))
                    return;
                _ReceiptUrl = value;
                RaisePropertyChanged("ReceiptUrl");

            }
        }

        bool _ShowEmptyRecord;
        public bool ShowEmptyRecord
        {
            get { return _ShowEmptyRecord; }
            set
            {
                if (_ShowEmptyRecord == value)
                    return;
                _ShowEmptyRecord = value;
                RaisePropertyChanged("ShowEmptyRecord");

            }
        }

        /// <summary>
        /// Starts true so the list, not the empty-record view, shows before the first load.
        /// </summary>
        bool _ShowListView = true;
        public bool ShowListView
        {
            get { return _ShowListView; }
            set
            {
                if (_ShowListView == value)
                    return;
                _ShowListView = value;
                RaisePropertyChanged("ShowListView");

            }
        }
    }
}
