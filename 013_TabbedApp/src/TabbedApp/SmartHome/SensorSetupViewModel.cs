/*
 * Keeps the sensor list for one page and fills it through the shared CacheSystem loader. The add
 * command gives this same instance to the room list, so a later save can refresh this list.
 */
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// The sensors of the current property (GlobalVar.PropId). Add opens the room list, whose room
    /// opens addSensor; a saved sensor reloads this list through LoadSensorAsycn.
    /// </summary>
    public class SensorSetupViewModel : BaseViewModel
    {
        INavigation _navigation;
        SmartHomeService _service;

        ObservableCollection<Sensor> _SensorList;
        public ObservableCollection<Sensor> SensorList
        {
            get { return _SensorList; }
            set
            {
                _SensorList = value;
                RaisePropertyChanged("SensorList");
            }
        }

        public SensorSetupViewModel(INavigation navi)
        {
            _navigation = navi;
            _service = new SmartHomeService();
        }

        /// <summary>
        /// Async void, so callers cannot await it; the reply arrives through the shared callback,
        /// which the next load by any caller replaces.
        /// </summary>
        public async void LoadSensorAsycn()
        {
            string CACHE_PAGEKEY = "SensorList_" + GlobalVar.PropId.ToString();

            var o = CacheSystem.Current;
            o.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                // The key ends in the property id, so a reply for another property's list is
                // ignored.
                if (pageKey != CACHE_PAGEKEY)
                    return;

                var ret = JsonConvert.DeserializeObject<GetSensorList_Response>(strData);
                // A failed or empty reply leaves the current list unchanged.
                if (ret != null && ret.status == enum_Status.Success)
                    SensorList = ret.List;
            };

            await o.LoadAsync2(CACHE_PAGEKEY, _service.getSensorListEndPoint(GlobalVar.PropId), false);
        }

        Command _AddCommand;
        public Command AddCommand
        {
            get
            {
                return _AddCommand = _AddCommand ?? new Command(() =>
                {
                    // The push is not awaited; the command returns at once.
                    _navigation.PushAsync(new RoomListPage(1, this));
                });
            }
        }
    }
}
