/*
 * View model for the customer list of one delivery-order slot. Init copies the slot's time and
 * meal fields into bindable properties. LoadAsync then builds a detail request from the module,
 * branch, date, product id, time slot and option, and fetches it through the shared CacheSystem.
 * On a successful response, setData publishes the customers. Init must run before LoadAsync,
 * because the URL is built from the values Init sets.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Collections.Concurrent;

namespace TabbedApp
{
    public class DODtlViewModel : BaseViewModel 
    {
        INavigation _navigation;
        long _modId;
        long _brchId;
        /// <summary>
        /// Holds the Id of the last meal Init looped over, and is sent as the product in the detail
        /// request.
        /// </summary>
        long _prodId;
        TableOrderService _service;
        DateTime _date;
        Slot _model;

        public DODtlViewModel(INavigation navi, long ModId , long BrchId,DateTime Dt)
        {
            _navigation = navi;
            _modId = ModId;
            _brchId = BrchId;
            this.date = Dt;
            _service = new TableOrderService(_modId);
        }
        public DateTime date
        {
            get { return _date; }
            set
            {
                // Each setter here skips equal values, so bindings are notified only on a real
                // change. Strings compare ordinally (case-sensitive), and collections and dates
                // compare with object.Equals.
                if (object.Equals(_date, value))
                    return;
                 _date = value;
                RaisePropertyChanged("date");
            }
        }

        /// <summary>
        /// Each loop pass overwrites _prodId, Nm, Opt and Opt02. With three meals, only the third
        /// meal's values remain; with an empty list, they keep their previous values.
        /// </summary>
        public void Init(Slot model)
        {
            _model = model;
            this.TimeSlot = model.Tm;
            this.Meal = model.Meals;
            foreach (var m in this.Meal)
            {
                _prodId = m.Id;
                Nm = m.Nm;
                Opt = m.Opt;
                // Opt02 is the display copy of Opt and shows a dash when the option is null.
                if (m.Opt == null) 
                {
                    Opt02 = "-";
                }
                else
                {
                    Opt02 = m.Opt;
                }
            }
        }
        public async void LoadAsync()
        {
            // The callback below ignores deliveries for any other key. The key depends only on the
            // module id.
            string CACHE_PAGEKEY = "PendingDeliveryOrderDtl_" + _modId;
            // A second call while a load is running returns at once.
            if (IsBusy)
                return;
            
            IsBusy = true;

            try
            {
                var p = CacheSystem.Current;
                var url = _service.getDetailInfoDeliveryOrderEndPoint(_modId, _brchId, this.date , _prodId, this.TimeSlot,this.Opt);
                // Assigning the handler replaces whatever handler the shared CacheSystem.Current
                // held before. IsFromCache is not consulted, so cached and fresh data are handled
                // alike.
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<GetDetailInfoDeliveryOrder_Response>(strData);
                    // A null result or a non-success status leaves the current Customers
                    // unchanged.
                    if (res != null && res.status == enum_Status.Success)
                    {
                        setData(res);
                    }
                };
                await p.LoadAsync2(CACHE_PAGEKEY, url, false);
            }
            finally
            {
                // This runs even if LoadAsync2 throws, so the busy flag is cleared on every exit
                // path.
                IsBusy = false;
            }
        }

        public async void setData(GetDetailInfoDeliveryOrder_Response data)
        {
            Customers = data.Customers;
        }

        string _TimeSlot;
        public string TimeSlot
        {
            get { return _TimeSlot; }
            set
            {
                if (string.Equals(_TimeSlot, value, System.StringComparison.Ordinal))
                    return;
                 _TimeSlot= value;
                RaisePropertyChanged("TimeSlot");
            }
        }

        string _Nm;
        public string Nm
        {
            get { return _Nm; }
            set
            {
                if (string.Equals(_Nm, value, System.StringComparison.Ordinal))
                    return;
                _Nm = value;
                RaisePropertyChanged("Nm");
            }
        }
        string _Opt;
        public string Opt
        {
            get { return _Opt; }
            set
            {
                if (string.Equals(_Opt, value, System.StringComparison.Ordinal))
                    return;
                _Opt = value;
                RaisePropertyChanged("Opt");
            }
        }
        string _Opt02;
        public string Opt02
        {
            get { return _Opt02; }
            set
            {
                if (string.Equals(_Opt02, value, System.StringComparison.Ordinal))
                    return;
                _Opt02 = value;
                RaisePropertyChanged("Opt02");
            }
        }

        ObservableCollection<Meal> _Meal;
        public ObservableCollection<Meal> Meal
        {
            get { return _Meal; }
            set
            {
                if (object.Equals(_Meal, value))
                    return;
                _Meal = value;
                RaisePropertyChanged("Meal");
            }
        }

        ObservableCollection<Customer> _Customers;
        public ObservableCollection<Customer> Customers
        {
            get { return _Customers; }
            set
            {
                if (object.Equals(_Customers, value))
                    return;
                _Customers = value;
                RaisePropertyChanged("Customers");
            }
        }
    }
}
