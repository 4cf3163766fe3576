using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using CloudHomeServer;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace TabbedApp.SmartHome
{
    /// <summary>
    /// The smart-home main page: the signed-in user's property with its rooms and their switches,
    /// and the way to the property's sensors, sensor groups, authorized users and alarm settings.
    /// </summary>
    public class SmartHomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by a page that changed a switch on the server: the main page reloads when it shows
        /// again.
        /// </summary>
        public static bool IsEditSaved;

        INavigation _navigation;
        long _modId;
        SmartHomeService _service;
        IMobileClientContext _context = DependencyService.Get<IMobileClientContext>();
        bool _connected;

        public Property Prop { get; private set; }

        string _PropName;
        public string PropName
        {
            get { return _PropName; }
            set
            {
                _PropName = value;
                RaisePropertyChanged("PropName");
            }
        }

        ObservableCollection<TemplateRoom> _RoomList;
        public ObservableCollection<TemplateRoom> RoomList
        {
            get { return _RoomList; }
            set
            {
                _RoomList = value;
                RaisePropertyChanged("RoomList");
            }
        }

        string _StatusMessage;
        public string StatusMessage
        {
            get { return _StatusMessage; }
            set
            {
                _StatusMessage = value;
                RaisePropertyChanged("StatusMessage");
            }
        }

        public SmartHomeViewModel(INavigation navi, long modId)
        {
            _navigation = navi;
            _modId = modId;
            _service = new SmartHomeService();
            _context.OnSwitchStatus += (context, iotId, switchNo, value) => Device.BeginInvokeOnMainThread(() =>
            {
                foreach (var sw in RoomList?.SelectMany(r => r).Where(s => s.iotDeviceId == iotId && s.SwitchNo == switchNo) ?? Enumerable.Empty<TemplateSwitch>())
                {
                    sw.Status = value != 0;
                    sw.StatusTxt = "StatusTxt";
                    sw.Photo = "Photo";
                }
            });
            _context.OnStatusMessage += (context, message) => Device.BeginInvokeOnMainThread(() => StatusMessage = message);
            _context.OnErrMessage += (context, message) => Device.BeginInvokeOnMainThread(() => StatusMessage = message);
        }

        /// <summary>
        /// Once signed in, connects the smart-home TCP client to the server of the settings and
        /// logs the app in; the client keeps the connection from then on.
        /// </summary>
        public void Connect()
        {
            if (_connected || _context.IsLoginSuccess || string.IsNullOrEmpty(AppMemory.Current.GUIDMMSS))
                return;
            _connected = true;
            Task.Run(() =>
            {
                _context.ConnectServer(GlobalVar.CloudHomeServerIp, GlobalVar.CloudHomeServerPort);
                _context.doAppLogin(AppMemory.Current.GUIDMMSS);
            });
        }

        /// <summary>
        /// An IR controller opens its air conditioner's learning page; any other switch is turned
        /// the other way through the device, and its row follows the status the device reports.
        /// </summary>
        public void SwitchTapped(TemplateSwitch sw)
        {
            if (sw.Type == enum_SwitchType.IRController)
                _navigation.PushAsync(new RecordingAirCondSettingPage(sw.Id, sw.iotDeviceId, sw.Name));
            else
                _context.sendCommand2Device(sw.iotDeviceId, sw.DeviceType, sw.SwitchNo, sw.Status ? 0 : 1);
        }

        public async void LoadAsync()
        {
            string CACHE_PAGEKEY = "SmartHome_" + _modId.ToString();

            if (IsBusy)
                return;

            IsBusy = true;

            try
            {
                var o = CacheSystem.Current;
                o.OnDataArrived = (pageKey, strData, IsFromCache) =>
                {
                    if (pageKey != CACHE_PAGEKEY)
                        return;

                    IsBusy = false;

                    var ret = JsonConvert.DeserializeObject<GetPropertyList_Response>(strData);
                    if (ret != null && ret.status == enum_Status.Success && ret.List.Count > 0)
                        setData(ret.List[0]);
                };

                await o.LoadAsync2(CACHE_PAGEKEY, _service.getPropertyListEndPoint(1, 10), false);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The property becomes the current one (GlobalVar.PropId) of the smart-home screens.
        /// </summary>
        void setData(Property prop)
        {
            Prop = prop;
            GlobalVar.PropId = prop.Id;
            PropName = prop.Name;

            var rooms = new ObservableCollection<TemplateRoom>();
            foreach (var room in prop.RoomList)
            {
                var roomTemplate = new TemplateRoom { Name = room.Name };
                foreach (var sw in room.SwitchList)
                    roomTemplate.Add(new TemplateSwitch { RoomId = sw.RoomId, Id = sw.Id, Name = sw.Name, iotDeviceId = sw.iotDeviceId, Type = sw.Type, DeviceType = sw.DeviceType, SwitchNo = sw.SwitchNo, Status = sw.Status });
                rooms.Add(roomTemplate);
            }
            RoomList = rooms;
        }

        Command Push(Func<Page> page) => new Command(() =>
        {
            if (Prop != null)
                _navigation.PushAsync(page());
        });

        Command _SensorCommand, _SensorGroupCommand, _AuthorizeUserCommand, _RoomUserCommand, _AlarmOnCommand, _AlarmOffCommand;
        public Command SensorCommand => _SensorCommand = _SensorCommand ?? Push(() => new SensorSetupPage());
        public Command SensorGroupCommand => _SensorGroupCommand = _SensorGroupCommand ?? Push(() => new SensorGroupSetupPage());
        public Command AuthorizeUserCommand => _AuthorizeUserCommand = _AuthorizeUserCommand ?? Push(() => new addAuthorizeUserPage());
        public Command RoomUserCommand => _RoomUserCommand = _RoomUserCommand ?? Push(() => new RoomListPage(2, null));
        public Command AlarmOnCommand => _AlarmOnCommand = _AlarmOnCommand ?? Push(() => new AlarmOnPage(Prop));
        public Command AlarmOffCommand => _AlarmOffCommand = _AlarmOffCommand ?? Push(() => new AlarmOffPage(Prop));
    }
}
