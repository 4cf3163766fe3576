/*
 * Runs the add-group screen on a sensor list handed in by the parent, so nothing is fetched here.
 * Three picker indexes start at -1 for no pick and become sensor codes only at save time. The save
 * goes through the shared CacheSystem callback and, on a fresh successful reply, confirms, starts
 * the parent's reload and pops the page.
 */
using System;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Platform.Forms;
using TabbedApp.SmartHome;
using Translation.Forms;
using Xamarin.Forms;

namespace TabbedApp.ViewModels
{
    /// <summary>
    /// A new sensor group of up to three of the property's sensors, picked in order.
    /// </summary>
    public class AddSensorGroupViewModel : BaseViewModel
    {
        INavigation _navigation;
        /// <summary>
        /// Kept only to reload the group list after a save.
        /// </summary>
        SensorGroupSetupViewModel _parentVM;
        SmartHomeService _service;

        /// <summary>
        /// Shared with the parent; the picker indexes point into this list, so reordering it would
        /// map them to other sensors.
        /// </summary>
        public ObservableCollection<Sensor> SensorList { get; set; }

        string _txtName;
        public string txtName
        {
            get { return _txtName; }
            set
            {
                _txtName = value;
                RaisePropertyChanged("txtName");
            }
        }

        /// <summary>
        /// -1 means nothing picked, matching a Xamarin.Forms Picker's SelectedIndex with no
        /// selection.
        /// </summary>
        int _SelectedIndex01 = -1, _SelectedIndex02 = -1, _SelectedIndex03 = -1;
        public int SelectedIndex01
        {
            get { return _SelectedIndex01; }
            set
            {
                _SelectedIndex01 = value;
                RaisePropertyChanged("SelectedIndex01");
            }
        }
        public int SelectedIndex02
        {
            get { return _SelectedIndex02; }
            set
            {
                _SelectedIndex02 = value;
                RaisePropertyChanged("SelectedIndex02");
            }
        }
        public int SelectedIndex03
        {
            get { return _SelectedIndex03; }
            set
            {
                _SelectedIndex03 = value;
                RaisePropertyChanged("SelectedIndex03");
            }
        }

        /// <summary>
        /// Both start false.
        /// </summary>
        bool _IsUnlocked02, _IsUnlocked03;
        public bool IsUnlocked02
        {
            get { return _IsUnlocked02; }
            set
            {
                _IsUnlocked02 = value;
                RaisePropertyChanged("IsUnlocked02");
            }
        }
        public bool IsUnlocked03
        {
            get { return _IsUnlocked03; }
            set
            {
                _IsUnlocked03 = value;
                RaisePropertyChanged("IsUnlocked03");
            }
        }

        public AddSensorGroupViewModel(INavigation navi, SensorGroupSetupViewModel parentVM, ObservableCollection<Sensor> sensorList)
        {
            _navigation = navi;
            _parentVM = parentVM;
            _service = new SmartHomeService();
            SensorList = sensorList;
        }

        /// <summary>
        /// The code of the sensor picked at index, or 0 for none.
        /// </summary>
        long Code(int index) => index < 0 ? 0 : SensorList[index].SensorCode;

        Command _SaveCommand;
        public Command SaveCommand
        {
            get
            {
                return _SaveCommand = _SaveCommand ?? new Command(async () =>
                {
                    // Only the name and the first sensor are required; pickers two and three may
                    // stay at -1.
                    if (String.IsNullOrWhiteSpace(txtName) || SelectedIndex01 < 0)
                    {
                        await DependencyService.Get<IGlobalFunc>().DisplayMessage("Please fill up the * fields.".t(), "", "OK".t());
                        return;
                    }

                    // The key holds only the property id; the callback ignores other keys and
                    // cached replies, so only the server's answer counts.
                    string CACHE_PAGEKEY = "SaveSensorGroup_" + GlobalVar.PropId.ToString();
                    var o = CacheSystem.Current;
                    o.OnDataArrived = async (pageKey, strData, IsFromCache) =>
                    {
                        if (pageKey != CACHE_PAGEKEY || IsFromCache)
                            return;

                        var ret = JsonConvert.DeserializeObject<BaseServerResponse>(strData);
                        if (ret != null && ret.status == enum_Status.Success)
                        {
                            await DependencyService.Get<IGlobalFunc>().DisplayMessage("Sensor group added successfully.".t(), "", "OK".t());
                            // Not awaited: the parent reload is started and the pop follows at
                            // once.
                            _parentVM.LoadAsync();
                            await _navigation.PopAsync();
                        }
                    };

                    // Example: with sensors coded 11, 22 and 33, picks 0 and 2 and a third picker
                    // at -1 send 11, 33 and 0.
                    await o.LoadAsync2(CACHE_PAGEKEY, _service.addNewSensorGroupEndPoint(GlobalVar.PropId, txtName, Code(SelectedIndex01), Code(SelectedIndex02), Code(SelectedIndex03)), false);
                });
            }
        }
    }
}
