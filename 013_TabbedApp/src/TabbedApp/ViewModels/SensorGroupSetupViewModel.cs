/*
 * Loads the current property's sensor groups into GroupList and runs the add command, both through
 * CacheSystem.Current. Each path assigns OnDataArrived, which replaces any handler already there,
 * and then calls LoadAsync2 with a page key built from GlobalVar.PropId. Each handler drops
 * replies whose key differs from its own, so a group-list reply never reaches the add handler, and
 * a sensor-list reply never reaches the group-list handler.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using TabbedApp.SmartHome;
using Xamarin.Forms;

namespace TabbedApp.ViewModels
{
    /// <summary>
    /// The sensor groups of the current property (GlobalVar.PropId). Add fetches the property's
    /// sensors and opens AddSensorGroup with them.
    /// </summary>
    public class SensorGroupSetupViewModel : BaseViewModel
    {
        INavigation _navigation;
        SmartHomeService _service;

        ObservableCollection<SensorGroup> _GroupList;
        /// <summary>
        /// The setter raises the notification on every assignment, even of the same list, so a
        /// bound list refreshes after each successful reply.
        /// </summary>
        public ObservableCollection<SensorGroup> GroupList
        {
            get { return _GroupList; }
            set
            {
                _GroupList = value;
                RaisePropertyChanged("GroupList");
            }
        }

        public SensorGroupSetupViewModel(INavigation navi)
        {
            _navigation = navi;
            _service = new SmartHomeService();
        }

        public async void LoadAsync()
        {
            string CACHE_PAGEKEY = "SensorGroupList_" + GlobalVar.PropId.ToString();

            var o = CacheSystem.Current;
            // Cached replies are accepted too, so the list can first show cached data that a later
            // reply replaces; a null or failed reply leaves the list as it was.
            o.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                var ret = JsonConvert.DeserializeObject<GetSensorGroupList_Response>(strData);
                if (ret != null && ret.status == enum_Status.Success)
                    GroupList = ret.List;
            };

            await o.LoadAsync2(CACHE_PAGEKEY, _service.getSensorGroupListEndPoint(GlobalVar.PropId), false);
        }

        Command _AddCommand;
        public Command AddCommand
        {
            get
            {
                return _AddCommand = _AddCommand ?? new Command(async () =>
                {
                    string CACHE_PAGEKEY = "SensorList_" + GlobalVar.PropId.ToString();

                    var o = CacheSystem.Current;
                    o.OnDataArrived = (pageKey, strData, IsFromCache) =>
                    {
                        // Cached replies are skipped, so the add page only ever opens with a
                        // freshly fetched sensor list.
                        if (pageKey != CACHE_PAGEKEY || IsFromCache)
                            return;

                        var ret = JsonConvert.DeserializeObject<GetSensorList_Response>(strData);
                        if (ret != null && ret.status == enum_Status.Success)
                            _navigation.PushAsync(new AddSensorGroup(this, ret.List));
                    };

                    await o.LoadAsync2(CACHE_PAGEKEY, _service.getSensorListEndPoint(GlobalVar.PropId), false);
                });
            }
        }
    }
}
