/*
 * Loads a branch's pending delivery slots through the shared cache and opens a slot's detail page.
 * LoadAsync builds a page key from the module and branch ids, puts a callback on the shared
 * CacheSystem instance and asks it to fetch the endpoint. The callback sets Slots when a reply for
 * that key parses as a success. DtlCommand hands the chosen slot to a DODtl page and pushes it on
 * the navigation passed in.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp
{
    /// <summary>
    /// A branch's pending delivery slots; a slot opens its detail with the customers.
    /// </summary>
    public class PendingDOViewModel : BaseViewModel
    {
        long _modId;
        long _branchId;
        INavigation _navigation;
        TableOrderService _service;

        public PendingDOViewModel(INavigation navi, long ModId, long BranchId)
        {
            _navigation = navi;
            _modId = ModId;
            _branchId = BranchId;
            _service = new TableOrderService(_modId);
        }

        ObservableCollection<Slot> _Slots;
        public ObservableCollection<Slot> Slots
        {
            get { return _Slots; }
            set
            {
                if (object.Equals(_Slots, value))
                    return;
                _Slots = value;
                RaisePropertyChanged("Slots");
            }
        }

        public async void LoadAsync()
        {
            // The key ties replies to this module and branch: module 3 and branch 7 give
            // PendingDeliveryOrder_3_7, and the callback ignores data that arrives under any other
            // key.
            string CACHE_PAGEKEY = "PendingDeliveryOrder_" + _modId + "_" + _branchId;
            if (IsBusy)
                return;
            IsBusy = true;
            try
            {
                var p = CacheSystem.Current;
                var url = _service.getPendingDeliveryOrderEndPoint(_modId, _branchId);
                // OnDataArrived is one assignable slot on the shared instance, so the last loader
                // to assign it gets every reply; the key check drops replies meant for other
                // pages.
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<GetPendingDeliveryOrder_Response>(strData);
                    // A null or non-success reply leaves the previous Slots in place.
                    if (res != null && res.status == enum_Status.Success)
                        Slots = res.Slots;
                };
                await p.LoadAsync2(CACHE_PAGEKEY, url, false);
            }
            finally
            {
                // Clears the busy flag even when the fetch throws, so later loads are not blocked.
                IsBusy = false;
            }
        }

        Command<Slot> _DtlCommand;
        public Command<Slot> DtlCommand
        {
            get
            {
                return _DtlCommand ?? (_DtlCommand = new Command<Slot>(
                    async (Slot model) =>
                    {
                        // The detail page gets the ids and the slot's Dt, and is given the slot
                        // itself through LoadData before it is pushed.
                        DODtl frm = new DODtl(_modId, _branchId, model.Dt);
                        frm.LoadData(model);
                        await _navigation.PushAsync(frm);
                    }
                    ));
            }
        }
    }
}
