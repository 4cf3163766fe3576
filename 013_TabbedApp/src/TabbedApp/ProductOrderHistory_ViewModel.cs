/*
 * Two view models back the order history pages: the list model fetches a module's orders and
 * totals their amounts, and when a row is selected it pushes a detail page built around a detail
 * model for that order. Both load through the shared CacheSystem.Current by assigning its
 * OnDataArrived callback and then awaiting LoadAsync2 with a per-request page key. The callback
 * ignores data that arrives under any other key. Responses are deserialized with Newtonsoft.Json
 * and applied only when their status is Success, and IsBusy stops a second LoadAsync from starting
 * while one runs.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    public class ProductOrderHistoryDetailViewModel : BaseViewModel
    {
        INavigation _navigation;
        long _modId;
        long _prodId;
        TableOrderService _service;

        public ProductOrderHistoryDetailViewModel(INavigation navi, long ModId, long ProdId)
        {
            this._navigation = navi;
            this._modId = ModId;
            this._prodId = ProdId;
            // The service is built with the module id, and its detail endpoint also takes both
            // ids.
            this._service = new TableOrderService(_modId);
        }

        ObservableCollection<HistoryItem> _ItemList;
        public ObservableCollection<HistoryItem> ItemList
        {
            get { return _ItemList; }
            set
            {
                if (Equals(_ItemList, value))
                    return;
                _ItemList = value;
                RaisePropertyChanged("ItemList");
            }
        }
        string _Status;
        public string Status
        {
            get { return _Status; }
            set
            {
                if (String.Equals(_Status, value))
                    return;
                _Status = value;
                RaisePropertyChanged("Status");
            }
        }

        decimal _Price;
        public decimal Price
        {
            get { return _Price; }
            set
            {
                if (Equals(_Price, value))
                    return;
                _Price = value;
                RaisePropertyChanged("Price");
            }
        }

        /// <summary>
        /// Being async void, callers cannot await it, so control returns to them at the first
        /// await.
        /// </summary>
        public async void LoadAsync()
        {
            // The key combines both ids, so module 5 and product 42 give "GetHistoryDetail_5_42",
            // and loads for other orders don't match this callback.
            var CACHE_PAGEKEY = "GetHistoryDetail_" + this._modId + "_" + this._prodId;

            if (IsBusy)
                return;

            IsBusy = true;
            try
            {
                CacheSystem _cacheSystem = CacheSystem.Current;
                var url = _service.getOrderHistoryDetailEndPoint(this._modId, this._prodId);
                // OnDataArrived is one delegate on the shared instance, so this assignment
                // replaces any handler the list view model set earlier.
                _cacheSystem.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;

                    // Busy is cleared as soon as matching data arrives, before the awaited load
                    // returns. The finally block also clears it if no callback comes or the load
                    // throws.
                    IsBusy = false;

                    var apiResult = JsonConvert.DeserializeObject<OrderHistoryDetail_Response>(strData);
                    if (apiResult != null && apiResult.status == enum_Status.Success)
                        setData(apiResult);
                };
                await _cacheSystem.LoadAsync2(CACHE_PAGEKEY, url, isCacheOnly: false);
            }
            finally
            {
                IsBusy = false;
            }
        }
        public void setData(OrderHistoryDetail_Response model)
        {
            BaseUrl = model.BaseUrl;
            ItemList = model.ItemList;
            
            // For each item, Price becomes that item's Price plus XCharges, so after the loop it
            // holds the last item's sum: items (10, 2) then (5, 1) leave Price at 6. Each item
            // also gets the response Status in Status02 so its row can bind to it.
            for (int i = 0; i < ItemList.Count; i++)
            {
                Price = model.ItemList[i].Price + model.ItemList[i].XCharges;
                model.ItemList[i].Status02 = model.Status;
            }
        }
    }

    /// <summary>
    /// Lists a module's orders with a running total and opens a detail page for the selected order.
    /// </summary>
    public class ProductOrderHistoryViewModel : BaseViewModel
    {
        INavigation _navigation;
        long _modId;

        decimal _TtlPrice;
        public decimal TtlPrice
        {
            get { return _TtlPrice; }
            set
            {
                if (Equals(_TtlPrice, value))
                    return;
                _TtlPrice = value;
                RaisePropertyChanged("TtlPrice");
            }
        }

        string _LbPrice;
        public string LbPrice
        {
            get { return _LbPrice; }
            set
            {
                if (String.Equals(_LbPrice, value))
                    return;
                _LbPrice = value;
                RaisePropertyChanged("LbPrice");
            }
        }

        TableOrderService _service;

        public ProductOrderHistoryViewModel(INavigation navi, long ModId)
        {
            // Label text set once here; nothing else in the shown code changes it.
            LbPrice = "RM ";
            this._navigation = navi;
            this._modId = ModId;
            this._service = new TableOrderService(_modId);
        }

        ObservableCollection<OrderTrans> _OrderTransList;
        public ObservableCollection<OrderTrans> OrderTransList
        {
            get { return _OrderTransList; }
            set
            {
                if (Equals(_OrderTransList, value))
                    return;
                _OrderTransList = value;
                RaisePropertyChanged("OrderTransList");
            }
        }

        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        public async void LoadAsync()
        {
            // The key depends only on the module id, so module 5 gives "GetHistory_5".
            var CACHE_PAGEKEY = "GetHistory_" + this._modId;

            if (IsBusy)
                return;

            IsBusy = true;
            try
            {
                CacheSystem _cacheSystem = CacheSystem.Current;
                var url = _service.getOrderHistoryEndPoint(this._modId);
                _cacheSystem.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;

                    IsBusy = false;

                    var apiResult = JsonConvert.DeserializeObject<OrderHistory_Response>(strData);
                    if (apiResult != null && apiResult.status == enum_Status.Success)
                        setData(apiResult);
                };
                // Paging state is reset to the first page before each load.
                _IsNextAvailable = true;
                _CurrentPage = 1;
                await _cacheSystem.LoadAsync2(CACHE_PAGEKEY, url, isCacheOnly: false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        OrderTrans _SelectedItem;
        public void setData(OrderHistory_Response model)
        {
            // The total starts at zero and adds each order's TtlAmt, so 12.50 and 7.50 give 20.00,
            // and an empty list leaves 0. Each += raises a change notification, and the total is
            // computed before OrderTransList is replaced.
            TtlPrice = 0;
            for(int i=0;i< model.OrderTransList.Count;i++)            
                TtlPrice += model.OrderTransList[i].TtlAmt;
            OrderTransList = model.OrderTransList;
        }
      
        /// <summary>
        /// Selecting a row runs the detail command and then resets the selection to null, so the
        /// same row can be tapped again. The inner assignment re-enters this setter, stores null
        /// and returns at the null check without notifying, so the explicit RaisePropertyChanged
        /// tells the bound list to clear its selection.
        /// </summary>
        public OrderTrans SelectedItem
        {
            get => _SelectedItem;
            set
            {
                if (Equals(_SelectedItem, value))
                    return;

                _SelectedItem = value;
                if (_SelectedItem == null)
                    return;

                HistoryDtlSelectedCommand.Execute(_SelectedItem);
                SelectedItem = null;
                RaisePropertyChanged("SelectedItem");
            }
        }

        Command<OrderTrans> _HistoryDtlSelectedCommand;
        public Command<OrderTrans> HistoryDtlSelectedCommand
        {
            get
            {
                // Created lazily on first get and then reused. Each execution builds a new detail
                // view model for the order's Id and pushes its page without awaiting the
                // navigation.
                return _HistoryDtlSelectedCommand = _HistoryDtlSelectedCommand ?? new Command<OrderTrans>((OrderTrans model) =>
                {
                    var page = new ProductOrderHistoryDetails(new ProductOrderHistoryDetailViewModel(_navigation, _modId, model.Id));
                    _navigation.PushAsync(page);
                });
            }
        }
    }
}
