/*
 * Lets the user choose which of a property's switches are part of its alarm-on setting, and
 * whether each is on or off. The constructor copies the property's rooms and switches into
 * TemplateRoom and TemplateSwitch lists. LoadAsync fetches the saved alarm-on text, and
 * ConvertConfig copies its values onto matching switches. StatusChanged flags a toggled switch as
 * selected. SaveCommand serializes the lists through UpdateConfig and posts the result. Both
 * requests use the shared CacheSystem.Current and accept only callbacks for their own page key.
 */
using System;
using System.Linq;

using TabbedApp.Helpers;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using System.Collections.ObjectModel;
using Rb.Forms.Barcode.Pcl;

namespace TabbedApp.SmartHome
{
    public class AlarmOnPageViewModel : BaseViewModel
    {
        Xamarin.Forms.INavigation _navigation;
        long _modId;
        SmartHomeService _service;

        /// <summary>
        /// Property received in the constructor. Only its Id and room and switch lists are read.
        /// </summary>
        Property PropModel;

        public string SaveTxt { get; set; }
        int _CurrentPage = 1;
        int _pageSize = 10;
        bool _IsNextAvailable = true;

        long _PropID;
        public long PropID
        {
            get { return _PropID; }
            set
            {
                _PropID = value;
                RaisePropertyChanged("PropID");
            }
        }

        /// <summary>
        /// Text form of the setting: "1|&lt;propId&gt;", then per room "&amp;1|&lt;roomId&gt;:"
        /// followed by switches written as "iotDeviceId|deviceType|switchNo|status|checked;".
        /// </summary>
        string _Config;
        public string Config
        {
            get { return _Config; }
            set
            {
                _Config = value;
                RaisePropertyChanged("Config");
            }
        }


        /// <summary>
        /// Per-room copies of the switches. ConvertConfig and UpdateConfig both work on these
        /// copies, not on the Property model.
        /// </summary>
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

        bool _ShowListView = false;
        public bool ShowListView
        {
            get { return _ShowListView; }
            set
            {
                _ShowListView = value;
                RaisePropertyChanged("ShowListView");
            }

        }

        bool _ShowEmptyRecord = false;
        public bool ShowEmptyRecord
        {
            get { return _ShowEmptyRecord; }
            set
            {
                _ShowEmptyRecord = value;
                RaisePropertyChanged("ShowEmptyRecord");
            }

        }


        bool _IsRefreshing;
        public bool IsRefreshing
        {
            get { return _IsRefreshing; }
            set
            {
                _IsRefreshing = value;
                RaisePropertyChanged("IsRefreshing");
            }
        }



        Command _NextCommand;
        public Command NextCommand
        {
            get
            {
                _NextCommand = _NextCommand ?? new Command(async () =>
                {

                });
                return _NextCommand;
            }
        }

        Command _NextCommand2;
        public Command NextCommand2
        {
            get
            {
                _NextCommand2 = _NextCommand2 ?? new Command(async () =>
                {

                });
                return _NextCommand2;
            }
        }

        /// <summary>
        /// SetPropModel has to come before CloneSwitchList, which reads PropModel, and the list
        /// must be filled before UpdateShowListView counts it. The saved setting is applied only
        /// once the page calls LoadAsync.
        /// </summary>
        public AlarmOnPageViewModel(Xamarin.Forms.INavigation inavi, Property prop)
        {
            _navigation = inavi;
            SetPropModel(prop);
            CloneSwitchList();
            UpdateShowListView();
            SaveTxt = Translation.Forms.Extension.t("Save");
            _service = new SmartHomeService();
        }

        private void SetPropModel(Property prop, string strConfig = null)
        {
            PropModel = prop;
            PropID = PropModel.Id;
        }

        /// <summary>
        /// Each room of the property yields one TemplateRoom, even if it ends up empty, so
        /// RoomList.Count is a count of rooms.
        /// </summary>
        private void CloneSwitchList()
        {
            if (RoomList == null)
                RoomList = new ObservableCollection<TemplateRoom>();
            foreach (var room in PropModel.RoomList)
            {
                TemplateRoom roomTemplate = new TemplateRoom()
                {

                    Name = room.Name
                };
                foreach (var switchamate in room.SwitchList)
                {
                    // A switch with Id 0 is not copied.
                    if (switchamate.Id != 0)
                    {
                        TemplateSwitch switchTemplate = new TemplateSwitch()
                        {

                            RoomId = switchamate.RoomId,
                            Id = switchamate.Id,
                            Name = switchamate.Name,
                            iotDeviceId = switchamate.iotDeviceId,
                            Type = switchamate.Type,
                            DeviceType = switchamate.DeviceType,
                            SwitchNo = switchamate.SwitchNo,
                            Status = switchamate.Status                            
                        };
                        switchTemplate.IsChecked = true;//when first load, switches are selected
                        // A switch that is not connected is forced off and unchecked, regardless
                        // of its stored status.
                        if (!switchamate.IsConnected)//if switch is not connected
                        {
                            switchTemplate.Status = false;
                            switchTemplate.IsChecked = false;
                        }
                        roomTemplate.Add(switchTemplate);
                    }
                }
                RoomList.Add(roomTemplate);
            }
        }

        public async void LoadAsync()
        {
            // With _modId left at 0 in this class, the key comes out as "AlarmOnPage_0".
            string CACHE_PAGEKEY = "AlarmOnPage_" + _modId.ToString();

            if (IsBusy)
                return;

            IsBusy = true;

            CacheSystem cachesystem = CacheSystem.Current;

            // Overwrites the shared cache's handler. A response under another key returns early
            // and leaves IsBusy and IsRefreshing as they are.
            cachesystem.OnDataArrived = (pageKey, strData, IsFromCache) =>
            {
                if (pageKey != CACHE_PAGEKEY)
                    return;

                // This is the only place LoadAsync clears IsBusy, so the flag stays set until a
                // response for this key arrives.
                IsBusy = false;

                var result = JsonConvert.DeserializeObject<PropertyAlarm_Response>(strData);
                if (result != null)
                {
                    switch (result.status)
                    {
                        case enum_Status.Success:
                            ConvertConfig(result);
                            break;
                    }
                }
                IsRefreshing = false;
            };

            _IsNextAvailable = true;

            IsRefreshing = true;
            // Only PropID goes into the request. The config string comes back in the response's
            // Data field.
            string strUrl = _service.getAONEndPoint(PropID);
            await cachesystem.LoadAsync2(CACHE_PAGEKEY, strUrl, isCacheOnly: false);
        }

        /// <summary>
        /// ShowEmptyRecord is true only when there are no rooms, and ShowListView is set to its
        /// opposite.
        /// </summary>
        void UpdateShowListView()
        {
            if (RoomList.Count > 0)
                ShowEmptyRecord = false;
            else
                ShowEmptyRecord = true;

            ShowListView = (!ShowEmptyRecord);
        }

        void UpdateConfig()
        {
            // An empty RoomList produces an empty Config.
            if (RoomList.Count>0)
            {
                Config = ("1|" + PropID.ToString());
                foreach(TemplateRoom tRoom in RoomList)
                {
                    if(tRoom.Count > 0)
                    {
                        // The first switch supplies the room id, which is why a room without
                        // switches is not written.
                        long roomId = tRoom[0].RoomId;
                        Config += ("&1|" + roomId.ToString() + ":");
                        foreach (TemplateSwitch tSwitch in tRoom)
                        {
                            // For example, PropID 12 and room 5 with two switches give "1|12&1|5:"
                            // followed by two entries, each being iotDeviceId, DeviceType,
                            // SwitchNo, StatusVal and CheckedValue joined by '|' and closed with
                            // ';'.
                            Config += (tSwitch.iotDeviceId + "|" + tSwitch.DeviceType.ToString() + "|" + tSwitch.SwitchNo.ToString() + "|" + (tSwitch.StatusVal) + "|" + (tSwitch.CheckedValue) + ";");
                        }
                    }
                }
            }
            else
                Config = "";
        }

        /// <summary>
        /// Copies values from a saved config onto RoomList. Every switch entry with five fields
        /// updates the first local switch whose iotDeviceId and SwitchNo match, and entries without
        /// a match are dropped. Matching ignores which room the entry was listed under. A missing
        /// "1|" prefix, a room segment that does not split into two parts on ':', or a switch entry
        /// with a field count other than five sets noSupport, and the outdated-app message is then
        /// shown a single time.
        /// </summary>
        private void ConvertConfig(PropertyAlarm_Response data)
        {
            Config = data.Data;
            bool noSupport = false;
            if (!string.IsNullOrEmpty(Config))
            {
                if (Config.StartsWith("1|", StringComparison.Ordinal))
                {
                    // The first piece is the "1|<propId>" header. A later piece with exactly the
                    // same text is also skipped.
                    string[] cRoom = Config.Split('&');
                    string strRoot = cRoom[0];
                    foreach (string roomSwitchsOp in cRoom)
                    {
                        if (roomSwitchsOp != strRoot)
                        {
                            string[] roomSwitchs = roomSwitchsOp.Split(':');
                            if (roomSwitchs.Length == 2)
                            {
                                string roomNo = roomSwitchs[0];
                                roomSwitchs = roomSwitchs[1].Split(';');
                                foreach (string switchOp in roomSwitchs)
                                {
                                    // The empty string left after the final ';' is skipped.
                                    if (!string.IsNullOrEmpty(switchOp))
                                    {
                                        string[] cSwitch = switchOp.Split('|');
                                        if (cSwitch.Length == 5)
                                        {
                                            try
                                            {
                                                string iotDeviceId = cSwitch[0];
                                                string deviceType = cSwitch[1];
                                                string switchNo = cSwitch[2];
                                                string status = cSwitch[3];
                                                string isChecked = cSwitch[4];
                                                bool isFoundSwitch = false;
                                                foreach (TemplateRoom tRoom in RoomList)
                                                {
                                                    foreach (TemplateSwitch tSwitch in tRoom)
                                                    {
                                                        // A non-numeric switch number or device type makes
                                                        // Int32.Parse or Byte.Parse throw. The catch
                                                        // displays the exception message and parsing moves
                                                        // on to the next entry.
                                                        if (tSwitch.iotDeviceId == iotDeviceId && tSwitch.SwitchNo == Int32.Parse(switchNo))
                                                        {
                                                            tSwitch.DeviceType = Byte.Parse(deviceType);
                                                            tSwitch.SwitchNo = Int32.Parse(switchNo);
                                                            // Status and checked are true only for the text "1".
                                                            tSwitch.Status = status == "1" ? true : false;
                                                            tSwitch.IsChecked = isChecked == "1" ? true : false;
                                                            // Stores the loaded on/off state for StatusChanged
                                                            // to consult.
                                                            tSwitch.InitToggled = tSwitch.Status;
                                                            isFoundSwitch = true;
                                                            break;
                                                        }
                                                    }
                                                    if (isFoundSwitch)
                                                        break;
                                                }
                                            }
                                            catch (Exception ex)
                                            {
                                                DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage("Sorry!!!", ex.Message);
                                            }
                                        }
                                        else
                                        {
                                            noSupport = true;
                                            // Leaves this room's remaining entries unread, while
                                            // later rooms are still processed.
                                            break;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                noSupport = true;
                            }
                        }
                    }
                }
                else
                    noSupport = true;
                if (noSupport)
                    DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage("Sorry!!!", "Your app might be outdated. Please update from AppStore.");
            }
        }

        /// <summary>
        /// The sender must be a Switch bound to a TemplateSwitch. For a switch loaded as on, a
        /// Toggled handler marks it checked on a later change, and every call attaches one more
        /// handler. For a switch loaded as off, it is marked checked immediately.
        /// </summary>
        public void StatusChanged(object sender)
        {
            Xamarin.Forms.Switch switchButton = sender as Xamarin.Forms.Switch;

            TemplateSwitch model = switchButton.BindingContext as TemplateSwitch;
            model.StatusTxt = "";
            if (model.InitToggled)
            {
                switchButton.Toggled += (objSender, toggledEvtArgs) =>
                {
                    model.IsChecked = true;
                };
            }
            else
            {
                model.IsChecked = true;
            }
        }

        Command _SaveCommand;
        public Command SaveCommand
        {
            get
            {
                _SaveCommand = _SaveCommand ?? new Command(async () =>
                {
                    string CACHE_PAGEKEY = "EditPropertyAlarmOnPage_" + _modId.ToString();

                    if (IsBusy)
                        return;

                    IsBusy = true;

                    try
                    {
                        // Config is rebuilt from the lists before posting, so the server gets the
                        // current selections.
                        UpdateConfig();
                        var cachesystem = CacheSystem.Current;

                        cachesystem.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                        {
                            if (pageKey != CACHE_PAGEKEY)
                                return;

                            IsBusy = false;

                            var result = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                            if (result != null)
                            {
                                switch (result.status)
                                {
                                    case enum_Status.Success:
                                        await DependencyService.Get<Platform.Forms.IGlobalFunc>().DisplayMessage(Translation.Forms.Extension.t("Save successfully."), "", Translation.Forms.Extension.t("OK"));
                                        await _navigation.PopAsync();
                                        break;
                                }
                            }
                        };

                        // The URL is built from PropID and the full serialized config.
                        string strUrl = _service.editPropertyAlarmON(PropID, Config);
                        await cachesystem.LoadAsync2(CACHE_PAGEKEY, strUrl, isCacheOnly: false);
                    }
                    finally
                    {
                        // Clears the busy flag once LoadAsync2 completes or throws, independent of
                        // the callback.
                        IsBusy = false;
                    }
                });
                return _SaveCommand;
            }
        }
    }
}
