/*
 * View model that fetches the module's delivery branches through CacheSystem and exposes them for
 * a list, with two commands that open per-branch pages. LoadAsync builds a paged request and
 * registers a callback keyed to this module; setData then stores the returned branches and the
 * next-page flag. Tapping a branch runs BranchSelectedCommand, which pushes a PendingDO page.
 * BranchSelectedCommand02 pushes a PendingDOReport page for the same branch.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Newtonsoft.Json;
using System.Collections.Concurrent;

namespace TabbedApp
{
    public class DeliveryBranchViewModel : BaseViewModel
    {
        // Get branches with delivery facility.
        long _modId;
        INavigation _navigation;
        TableOrderService _service;

        /// <summary>
        /// Paging state: the request asks for page _CurrentPage with _pageSize rows. Nothing here
        /// advances the page, so every load requests page 1 with 10 rows.
        /// </summary>
        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        public DeliveryBranchViewModel(INavigation navi, long ModId)
        {
            _navigation = navi;
            _modId = ModId;
            _service = new TableOrderService(_modId);
        }

        ObservableCollection<Brch> _Branches;
        public ObservableCollection<Brch> Branches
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
            // Only deliveries tagged with this key reach setData.
            string CACHE_PAGEKEY = "DeliveryBranches_" + _modId;
            if (IsBusy)
                return;
            IsBusy = true;

            try
            {
                // to get branches with delivery feature
                var p = CacheSystem.Current;
                var url = _service.getDeliveryBranchEndPoint(_modId, _CurrentPage, _pageSize);
                // This handler replaces any handler set earlier on the shared cache object.
                p.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;
                    IsBusy = false;
                    var res = JsonConvert.DeserializeObject<GetBranchWithDelivery_Response>(strData);
                    if (res != null && res.status == enum_Status.Success)
                    {
                        setData(res);
                    }
                };

                // The reset happens after the URL is built, so it affects only later requests.
                _IsNextAvailable = true;
                _CurrentPage = 1;
                await p.LoadAsync2(CACHE_PAGEKEY, url, false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        public async void setData(GetBranchWithDelivery_Response data)
        {
            // NxtPg records whether another page exists. Branches is replaced as a whole
            // collection, not appended to.
            _IsNextAvailable = data.NxtPg;
            Branches = data.Branch;
        }

        Brch _SelectedItem;
        public Brch SelectedItem
        {
            get { return _SelectedItem; }
            set
            {
                if (object.Equals(_SelectedItem, value))
                    return;
                // A non-null value is stored, then the property is set to null recursively. That
                // inner call stores null and returns early, and the outer call then raises the
                // change, so the bound list ends with no selected row.
                _SelectedItem = value;
                if (_SelectedItem == null)
                    return;
                SelectedItem = null;
                RaisePropertyChanged("SelectedItem");
            }
        }

        Command<Brch> _BranchSelectedCommand;
        public Command<Brch> BranchSelectedCommand
        {
            get
            {
                // The command is created on first access and reused afterwards.
                return _BranchSelectedCommand ?? (_BranchSelectedCommand = new Command<Brch>(
                    async (Brch model) =>
                    {
                        // model must not be null here, because its BrchId and Name are read.
                        PendingDO frm = new PendingDO(_modId, model.BrchId, model.Name);
                        await _navigation.PushAsync(frm);
                    }
                    ));
            }
        }

        Brch _SelectedItem02;
        public Brch SelectedItem02
        {
            get { return _SelectedItem02; }
            set
            {
                if (object.Equals(_SelectedItem02, value))
                    return;
                // Uses the same select-then-clear pattern as SelectedItem.
                _SelectedItem02 = value;
                if (_SelectedItem02 == null)
                    return;
                SelectedItem02 = null;
                RaisePropertyChanged("SelectedItem02");
            }
        }

        Command<Brch> _BranchSelectedCommand02;
        public Command<Brch> BranchSelectedCommand02
        {
            get
            {
                // Works like BranchSelectedCommand, but pushes the report page for the branch.
                return _BranchSelectedCommand02 ?? (_BranchSelectedCommand02 = new Command<Brch>(
                    async (Brch model) =>
                    {
                        PendingDOReport frm = new PendingDOReport(_modId, model.BrchId, model.Name);
                        await _navigation.PushAsync(frm);
                    }
                    ));
            }
        }
    }
}
