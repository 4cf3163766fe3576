/*
 * View model that loads take-away or pre-order branches and turns a chosen branch into a link run
 * by the hosting view. LoadAsync picks an endpoint and cache key from _tblType, fetches through
 * the shared CacheSystem and hands a successful response to setData, which replaces Branches.
 * BranchSelectedCommand builds a link from the module id, table id, table name and branch id, and
 * chooses its page id by the type of View.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Collections.Concurrent;

namespace TabbedApp
{
    public class TOBranchListingViewModel : BaseViewModel
    {
        long _modId;
        INavigation _navigation;
        TableOrderService _service;
        /// <summary>
        /// This field decides which endpoint LoadAsync calls. It is public and read on every load,
        /// so changing it switches the target of the next load.
        /// </summary>
        public enum_TableType _tblType;
        long _branchId;

        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        public TOBranchListingViewModel(INavigation navi, long ModId,enum_TableType TblType)
        {
            _navigation = navi;
            _modId = ModId;
            _tblType = TblType;
            _service = new TableOrderService(_modId);
        }

        ObservableCollection<Branch> _Branches;
        public ObservableCollection<Branch> Branches
        {
            get { return _Branches; }
            set
            {
                if (object.Equals(_Branches, value))
                    return;
                _Branches = value;
                RaisePropertyChanged("Branches");
            }
        }

        public async void LoadAsync()
        {
            // Only TakeAway and PreOrder are handled; any other table type makes LoadAsync do
            // nothing.
            if(_tblType == enum_TableType.TakeAway) {
                // Each table type has its own cache key. For example, module 5 gives TakeAway_5 or
                // PreOrder_5, so a callback registered for one type ignores data for the other.
                string CACHE_PAGEKEY = "TakeAway_" + _modId;
                if (IsBusy)
                    return;
                IsBusy = true;

                try
                {
                    var p = CacheSystem.Current;
                    var url = _service.takeAwayEndPoint(_modId, _CurrentPage, _pageSize);
                    // This handler replaces any earlier handler on the shared cache object. It
                    // reacts only to its own key.
                    p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY)
                            return;
                        IsBusy = false;
                        var res = JsonConvert.DeserializeObject<GetBranch_Response>(strData);
                        if (res != null && res.status == enum_Status.Success)
                        {
                            setData(res);
                        }
                    };

                    _IsNextAvailable = true;
                    // The reset comes after the URL is built. Nothing in this class changes the
                    // page, so every request asks for page 1 with 10 rows.
                    _CurrentPage = 1;
                    await p.LoadAsync2(CACHE_PAGEKEY, url, false);
                }
                finally
                {
                    IsBusy = false;
                }
            } else if(_tblType == enum_TableType.PreOrder) {
                string CACHE_PAGEKEY = "PreOrder_" + _modId;
                if (IsBusy)
                    return;
                IsBusy = true;

                try
                {
                    var p = CacheSystem.Current;
                    var url = _service.preOrderEndPoint(_modId, _CurrentPage, _pageSize);
                    // Follows the same flow as the take-away branch, but against the pre-order
                    // endpoint.
                    p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY)
                            return;
                        IsBusy = false;
                        var res = JsonConvert.DeserializeObject<GetBranch_Response>(strData);
                        if (res != null && res.status == enum_Status.Success)
                        {
                            setData(res);
                        }
                    };

                    _IsNextAvailable = true;
                    _CurrentPage = 1;
                    await p.LoadAsync2(CACHE_PAGEKEY, url, false);
                }
                finally
                {
                    // Clears the busy flag even if the load throws.
                    IsBusy = false;
                }
            }
        }

        public async void setData(GetBranch_Response data)
        {
            // Branches is replaced as a whole. NxtPg records whether more pages exist.
            _IsNextAvailable = data.NxtPg;
            Branches = data.Branches;
        }

        Branch _SelectedItem;
        public Branch SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (object.Equals(_SelectedItem, value))
                    return;
                // A non-null selection is stored and then cleared through a recursive set to null,
                // and the change is raised, so the list shows no selected row.
                _SelectedItem = value;
                if (_SelectedItem == null)
                    return;
                SelectedItem = null;
                RaisePropertyChanged("SelectedItem");
            }
        }

        Command<Branch> _BranchSelectedCommand;
        public Command<Branch> BranchSelectedCommand
        {
            get
            {
                return _BranchSelectedCommand ?? (_BranchSelectedCommand = new Command<Branch>(
                    (Branch model) =>
                    {
                        // View == View as TOBranchListing is true when View is a TOBranchListing
                        // and also when View is null. The inner null check then skips a null view,
                        // so nothing runs without a view.
                        if(View == View as TOBranchListing) {
                            if (View != null)
                            {
                                // The ids and the table name are concatenated directly into the
                                // query string. Only the pid value differs from the second branch.
                                string link = "mbzmod:NT?pid=MSGPL01&modid=" + _modId + "&tableid=" + model.TblId + "&tablenm=" + model.TblNm + "&branchid=" + model.BrchId;
                                View?.mbzmodRun(link);
                            }
                        } else if(View == View as TOBranchListing02) {
                            if (View != null)
                            {
                                string link = "mbzmod:NT?pid=MTOP01&modid=" + _modId + "&tableid=" + model.TblId + "&tablenm=" + model.TblNm + "&branchid=" + model.BrchId;
                                View?.mbzmodRun(link);
                            }
                        }
                    }
                    ));
            }
        }
    }
}
